/*
 * Turns the full text of a property registry note into structured fields. It finds fixed Spanish
 * and Catalan phrases with IndexOf and cuts the text between them. Procesar runs four stages on
 * one NotaSimple, each writing onto the note: pending diary entries, property data, ownership,
 * then charges. Each Obtener helper tries alternative phrasings in a fixed order, and the first
 * branch that matches decides the value, so a new phrasing must not be shadowed by an earlier,
 * looser one. Helpers catch exceptions and return fixed error sentences, except arreglarFecha,
 * which rethrows. Charges need ownership first, because the ownership notary string, joined with "
 * , ", is their fallback.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Derives from UtilesProcesarNotas and uses its members unqualified: the markers
    /// DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas, SinAsientosPendientes
    /// and FinCargas, the LongitudMaxima* length limits, the separadorC string and the
    /// DefinicionTitulos array of charge titles. No helper writes to a field. Only Procesar and the
    /// three Extraer methods change anything, and they only change the note passed in, so one
    /// instance can process notes one after another.
    /// </summary>
    public class IJVinaros : UtilesProcesarNotas
    {
        #region IUtilesProcesarNotas Members

        /// <summary>
        /// Fills the note in place and hands back the same instance, so a caller may ignore the
        /// return value. Each stage reads pNota.TextoCompleto. The charge stage also reads
        /// pNota.Titularidad, so it must run after the ownership stage has built it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Independent of the other stages. The stored value is the diary text,
            // SinAsientosPendientes, DatoNoHallado or the helper's error sentence.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // Shares no values with the ownership or charge stages, so its position among them
            // does not change their results.
            ExtraerDatosFinca(pNota);

            ExtraerTitularidades(pNota);

            // Must follow ExtraerTitularidades. The owner's notary text passed here is split on "
            // , " inside ObtenerNotarioCarga and becomes the fallback notary for charges that
            // contain none of the recognised notary phrasings. Calling it earlier would pass
            // whatever Titularidad held before this run built a new one.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #endregion

        #region Metodos Auxiliares

        /// <summary>
        /// Cuts the ownership section out of the full text once and runs every ownership helper on
        /// that section, so fields are not picked up from the description or the charges. Folio,
        /// Tomo and Libro are retried on the whole text when the section gives DatoNoHallado or an
        /// empty string. An error sentence such as "Error" is neither, so it is kept without a
        /// retry.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when the TITULARIDAD heading or its closing charges heading is missing. The
            // helpers below then receive an empty string and mostly return empty values, which
            // triggers the whole-text retries for Folio, Tomo and Libro.
            String bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any previous one, so processing the same note twice does
            // not merge old and new values.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            // When the section names several notaries, the string produced here joins them with "
            // , ". ObtenerNotarioCarga later splits it on exactly that separator, so the two
            // methods must keep the same format.
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // A folio missing from the ownership section comes back empty, which triggers a search
            // of the whole text. There ObtenerFolio uses the last lower-case "folio " anywhere in
            // the note.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // Same retry as the folio. In the section search, the lower-case branch of ObtenerTomo
            // already uses the last "tomo " it finds.
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            // Same retry again. Inside ObtenerLibro, a numeric check on the "Libro: " token
            // decides whether the value ends at the next space or at the line end.
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds DatosFinca from the full text. The description is extracted first. Address, share
        /// coefficient, IDUFIR and cadastral reference are then searched in that description, and
        /// retried on the whole text only when it yields an empty string. Area, property number and
        /// section are always read from the whole text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            String textoCompletoNotaSimple = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // Must come first, because four later fields search this value before the whole text.
            // It is empty when no DESCRIPCION heading exists, which sends those fields straight to
            // the whole-text search.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // Searching the description first keeps address words such as "calle" or "planta" from
            // matching inside the ownership or charges text, where the same words can appear.
            // ObtenerDescripcionFinca has already turned line breaks into spaces, which the "Vía
            // Pública:" branch of the address helper relies on.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // Same empty-string retry as the address. Any non-empty result from the description is
            // kept, whether it is a value, a marker or an error sentence.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR and cadastral reference are regex matches. An empty description gives no
            // match and therefore an empty string, so the whole-text search runs.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extracts the charges section and removes its two sub-heading phrases. It stores the
        /// remaining text in BloqueCompletoCargas and turns it into a new list of Cargas, so the
        /// list is always replaced and never appended to. pNotarioTitular is the ownership notary
        /// string, passed down so a charge without its own notary phrase can still be matched
        /// against the owner's notaries.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, String pNotarioTitular)
        {
            // The sub-heading phrases are removed before the marker comparisons below, so those
            // comparisons see the cleaned text. ObtenerBloqueCargas returns an empty string both
            // when no heading matches and on any failure; that empty string falls through to the
            // splitting branch.
            String bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "")
                                                          .Replace("Cargas propias", "");

            // Keeps the whole cleaned block, so the unsplit charge text stays available even when
            // splitting merges or loses parts.
            pNota.BloqueCompletoCargas = bloqueCargas;

            pNota.Cargas = new List<Cargas>();

            // There are three outcomes. A block equal to DatoNoHallado gives one placeholder row.
            // FincaLibreCargas, or a case-insensitive match of NoHayCargasRegistradas, leaves the
            // list empty to mean no charges. Anything else is split into individual charges. The
            // middle test upper-cases both sides, so letter case in the note does not matter.
            if (bloqueCargas == DatoNoHallado)
            {
                // The placeholder sets its six text fields to DatoNoHallado. Hipoteca, Capital,
                // Costas and the remaining fields keep whatever the Cargas constructor gives them.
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
            else if (bloqueCargas == FincaLibreCargas ||
                     bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
            }
            else
            {
                // Each string in the returned list is one charge. SepararBloqueCargas returns an
                // empty list on any failure, which leaves pNota.Cargas empty, the same result as a
                // property with no charges.
                List<String> listaCargas = SepararBloqueCargas(bloqueCargas);
                foreach (String carga in listaCargas)
                {
                    // Every field is extracted independently from the same charge text, so a wrong
                    // split shows up in all fields of that row at once. Descripcion keeps the raw
                    // charge with line breaks turned into spaces. The notary helper gets the
                    // owner's notary list as its last fallback.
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
                                     });
                }
            }
        }


        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Delegates entirely to ObtenerBloqueAsientosPendientesDiario, which substitutes
            // DatoNoHallado when it finds no diary text.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }


        /// <summary>
        /// Finds the registry property number. Two layouts are recognised: a "Nº:" label whose
        /// value runs to the end of its line, and a "Finca: " label followed by a number. The
        /// result is trimmed. It is empty when neither label appears, and any failed cut gives a
        /// fixed error sentence.
        /// </summary>
        private String ObtenerNumeroFinca(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                // The "Nº:" form takes precedence. A newline must follow the label somewhere;
                // otherwise Substring gets a negative length and the catch answers.
                if (pText.IndexOf("Nº:") != -1)
                {
                    p1 = pText.IndexOf("Nº:");
                    p1 += "Nº:".Length;
                    p2 = pText.IndexOf("\n", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                    // Values of up to six characters, and values ending in BIS, are kept as they
                    // are. Longer ones are cut at the first of IDUFIR, "de la sección", a period
                    // or a newline, checked in that priority order rather than by position.
                    // Example: "12345 IDUFIR: 0001" is 18 characters and contains IDUFIR, so it
                    // becomes "12345 ", trimmed to "12345".
                    if (texto.Length > 6 && !texto.EndsWith("BIS"))
                    {
                        if (texto.IndexOf("IDUFIR") != -1)
                        {
                            texto = texto.Substring(0, texto.IndexOf("IDUFIR"));
                        }
                        else if (texto.IndexOf("de la sección") != -1)
                        {
                            texto = texto.Substring(0, texto.IndexOf("de la sección"));
                        }
                        else if (texto.IndexOf(".") != -1)
                        {
                            texto = texto.Substring(0, texto.IndexOf("."));
                        }
                        else if (texto.IndexOf("\n") != -1)
                        {
                            texto = texto.Substring(0, texto.IndexOf("\n"));
                        }
                    }
                    // A value still longer than LongitudMaximaNumFinca keeps only its first word.
                    // A value with no space is left whole, however long it is.
                    if (texto.Length > LongitudMaximaNumFinca)
                    {
                        p2 = texto.IndexOf(" ");
                        if (p2 != -1)
                            texto = texto.Substring(0, p2);
                    }
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    // The "Finca: " form first assumes a number that ends at the next space. If
                    // that token does not parse as a long, the value runs to the end of the line
                    // instead. Example: "Finca: 4567 de..." gives "4567", while "Finca:
                    // 4567-A\n..." fails the parse and gives "4567-A".
                    p1 = pText.IndexOf("Finca: ");
                    p1 += "Finca: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    long numero;
                    if (!long.TryParse(pText.Substring(p1, p2 - p1), out numero))
                    {
                        p2 = 0;
                        if (pText.IndexOf("\n", p1) != -1)
                        {
                            p2 = pText.IndexOf("\n", p1);
                        }
                    }
                    // p2 is set to zero when the token is not numeric and no newline follows;
                    // nothing is then taken and the result is empty.
                    if (p2 != 0)
                        texto = pText.Substring(p1, p2 - p1);
                }

                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Any exception from a missing delimiter ends here with a fixed sentence instead
                // of a number. ExtraerDatosFinca stores that sentence unchanged, because it has no
                // retry for this field.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Returns the street address of the property. Fifteen phrasings are tried in a fixed
        /// order, from explicit labels such as "Vía Pública: " through descriptive openings such as
        /// "Vivienda situada" to bare words such as "calle", "carretera" and "Local". Only the
        /// first matching branch runs. Its result is cut at a "\nSUPERFICIE" line, all line breaks
        /// become spaces, and the value is trimmed.
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                // The case-insensitive "Vía Pública: " label wins over every other form. Its value
                // normally ends at the line break. When no line break follows, as in a description
                // already flattened to one line, it ends at "Referencia Catastral:", or at
                // "Situación:" when that comes earlier.
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    // The label length is added without its trailing space; the Trim after
                    // Substring removes that space.
                    p1 += "Vía Pública:".Length;
                    p2 = pText.IndexOf("\n", p1);
                    if (p2 == -1 && pText.IndexOf("Referencia Catastral:", p1) != -1)
                    {
                        p2 = pText.IndexOf("Referencia Catastral:", p1);
                        if (pText.IndexOf("Situación:", p1) != -1 && p2 > pText.IndexOf("Situación:", p1))
                            p2 = pText.IndexOf("Situación:", p1);
                    }
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // Takes everything after "Lindante:" up to the first period. Without a period,
                    // Substring throws and the error sentence is returned.
                    p1 = pText.IndexOf("Lindante:");
                    p1 += "Lindante:".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The sector branch starts at the word "sector" but moves the start to a
                    // following "calle" or "Avenida" when one exists. p2 first marks the next
                    // comma and p3 the next period, both measured from "sector"; the shorter span
                    // wins below.
                    p1 = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    p2 = pText.IndexOf(",", p1);
                    int p3 = pText.IndexOf(".", p1);
                    if (pText.IndexOf("calle", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        p1 = pText.IndexOf("calle", p1, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        p1 = pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase);

                    // A "números A y B" list would otherwise end at the comma after "números", so
                    // the end moves past " y " to the comma after the second number. Example:
                    // "sector Norte, calle Mayor, números 3 y 5, con..." starts at "calle" and
                    // ends before the comma after 5, giving "calle Mayor, números 3 y 5" when no
                    // period comes earlier.
                    if (pText.IndexOf(" números", p1) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", p1) + " números".Length) != -1)
                        {
                            p2 = pText.IndexOf("y", pText.IndexOf(" números", p1) + " números".Length);
                            if (pText.IndexOf(",", p2) != -1)
                                p2 = pText.IndexOf(",", p2);
                        }
                    }
                    else if (pText.IndexOf(" número", p1) != -1)
                        p2 = pText.IndexOf(",", pText.IndexOf(" número", p1) + " número".Length);
                    // The period wins only when it exists and comes before p2. Otherwise the comma
                    // end is used, and when neither exists texto stays empty.
                    if (p3 < p2 && p3 != -1)
                        texto = pText.Substring(p1, p3 - p1);
                    else if (p2 != -1)
                        texto = pText.Substring(p1, p2 - p1);
                    // An upper-case SUPERFICIE clause that follows on the same span is cut off
                    // here, before line breaks are flattened.
                    if (texto.IndexOf("SUPERFICIE") != -1)
                        texto = texto.Substring(0, texto.IndexOf("SUPERFICIE"));
                    texto = texto.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is searched without the leading "- Vivienda", so it lands on the
                    // first "identificada como" anywhere in the text. The value ends at the next
                    // ".-" and stays empty when there is none.
                    p1 = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "identificada como".Length;
                    p2 = pText.IndexOf(".-", p1);
                    if (p2 != -1)
                        texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Reached only when "planta" is absent or appears after "Vivienda situada"; a
                    // floor mention earlier in the text leads to the planta branch instead. The
                    // value ends at ".-", or at the first period when there is none. It is cut
                    // back further to "Tiene una superficie " when that comes before the chosen
                    // end.
                    p1 = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Vivienda situada ".Length;
                    p2 = pText.IndexOf(".-", p1);
                    if (p2 == -1 && pText.IndexOf(".", p1) != -1)
                        p2 = pText.IndexOf(".", p1);
                    if (p2 != -1 && pText.IndexOf("Tiene una superficie ", p1) != -1 && p2 > pText.IndexOf("Tiene una superficie ", p1))
                        p2 = pText.IndexOf("Tiene una superficie ", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    // Skipped when the text contains the lower-case "situada en la planta", so
                    // floor locations are not taken as addresses. The end is normally the first
                    // period.
                    p1 = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Situada en ".Length;
                    p2 = pText.IndexOf(".", p1);
                    // An "AV." abbreviation would put the first period inside the street name.
                    // When that period is exactly the one after "AV", the end is dropped and the
                    // search falls back to " una superficie". Example: "Situada en AV. del Mar, 4,
                    // con una superficie..." is cut before " una superficie" and, after the
                    // cleanup below, gives "AV. del Mar, 4".
                    if (pText.IndexOf("AV.", p1) != -1 && pText.IndexOf("AV.", p1) + "AV".Length == p2)
                        p2 = -1;
                    if (p2 == -1 || (p2 != -1 && pText.IndexOf(" una superficie", p1) != -1 && p2 > pText.IndexOf(" una superficie", p1)))
                        p2 = pText.IndexOf(" una superficie", p1);
                    // A later "Avenida" moves the start forward, dropping any words between
                    // "Situada en" and the avenue.
                    if (pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        p1 = pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase);
                    texto = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                    // Every occurrence of the character sequences " y" and " con" is deleted, and
                    // a trailing comma is removed. This tidies an ending such as "..., con" left
                    // by the cut at " una superficie".
                    texto = texto.Replace(" y", "");
                    texto = texto.Replace(" con", "");
                    if (texto.EndsWith(","))
                        texto = texto.Remove(texto.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Skipped for parking-space wording, and when "planta" appears before the
                    // phrase. The end is ".-", or the first period when that comes earlier or ".-"
                    // is missing. With neither, texto stays empty.
                    p1 = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "señalada con ".Length;
                    p2 = pText.IndexOf(".-", p1);
                    if (p2 == -1 || (p2 != -1 && pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < p2))
                        p2 = pText.IndexOf(".", p1);
                    if (p2 != -1)
                        texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For horizontal-property notes the address sits between "URBANA:" and the
                    // "Número de Propiedad Horizontal:" label. When a period appears before the
                    // end of the URBANA line, or no line break follows, the start moves past that
                    // period and the words before it are dropped.
                    p1 = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    if ((pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < pText.IndexOf("\n", p1)) || pText.IndexOf("\n", p1) == -1)
                        p1 = pText.IndexOf(".", p1) + 1;
                    p2 = pText.IndexOf("Número de Propiedad Horizontal:", p1, StringComparison.CurrentCultureIgnoreCase);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The planta branch looks for a street keyword anywhere in the text, not only
                    // after the floor. It tries calle, carretera, polígono, avinguda, avenida,
                    // RONDA and PLAZA in that priority. calle counts only if it comes before any
                    // carretera, carretera only if it comes before any polígono, and avinguda only
                    // if it comes after "planta". p4 ends at the keyword, p2 at its closing comma
                    // and p3 at its first period.
                    p1 = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    p2 = -1;
                    int p3 = -1;
                    int p4 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (p4 != -1 && (p4 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        p2 = pText.IndexOf(",", p4);
                        p3 = pText.IndexOf(".", p4);
                        // The same handling of "números A y B" and ", número N," as in the sector
                        // branch keeps the house numbers inside the address.
                        if (pText.IndexOf(", números", p4) != -1 && p2 == pText.IndexOf(", números", p4))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", p4) + ", números".Length) != -1)
                            {
                                p2 = pText.IndexOf("y", pText.IndexOf(", números", p4) + ", números".Length);
                                if (pText.IndexOf(",", p2) != -1)
                                    p2 = pText.IndexOf(",", p2);
                            }
                        }
                        if (pText.IndexOf(", número", p4) != -1 && p2 == pText.IndexOf(", número", p4))
                            p2 = pText.IndexOf(",", pText.IndexOf(", número", p4) + ", número".Length);
                    }
                    else
                    {
                        p4 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (p4 != -1 && (p4 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            p2 = pText.IndexOf(",", p4);
                            p3 = pText.IndexOf(".", p4);
                        }
                        else
                        {
                            p4 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (p4 != -1)
                            {
                                p2 = pText.IndexOf(",", p4);
                                p3 = pText.IndexOf(".", p4);
                            }
                            else
                            {
                                p4 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (p4 > p1 && p4 != -1)
                                {
                                    p2 = pText.IndexOf(",", p4);
                                    p3 = pText.IndexOf(".", p4);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p4 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (p4 != -1)
                                    {
                                        p2 = pText.IndexOf(",", p4);
                                        p3 = pText.IndexOf(".", p4);
                                        if (pText.IndexOf(", número", p4) != -1 && p2 == pText.IndexOf(", número", p4))
                                            p2 = pText.IndexOf(",", pText.IndexOf(", número", p4) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // A RONDA address runs to a later "Planta". It is extended to
                                    // the end of the line holding "Puerta" when that word comes
                                    // after Planta. Without Planta, the value ends at the line
                                    // break.
                                    p4 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (p4 != -1)
                                    {
                                        if (pText.IndexOf("Planta", p4, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            p2 = pText.IndexOf("Planta", p4, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", p4, StringComparison.CurrentCultureIgnoreCase) != -1 && p2 != -1 && pText.IndexOf("Puerta", p4, StringComparison.CurrentCultureIgnoreCase) > p2)
                                            {
                                                p2 = pText.IndexOf("Puerta", p4, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", p2) != -1)
                                                    p2 = pText.IndexOf("\n", p2);
                                            }
                                        }
                                        else
                                            p2 = pText.IndexOf("\n", p4, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p4 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (p4 != -1)
                                        p2 = pText.IndexOf(".", p4, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }

                    // With no keyword, the address is the text from "planta" to the next period. A
                    // keyword found before "planta" becomes the start; a keyword found after it
                    // leaves the start at "planta", so the floor is kept in front of the street.
                    // Example: "calle Mayor 5, planta 2." starts at "calle", ends at the comma and
                    // gives "calle Mayor 5".
                    if (p4 == -1)
                        p2 = pText.IndexOf(".", p1);
                    else if (p4 < p1)
                        p1 = p4;

                    // The period wins when it exists and comes before p2. Otherwise the comma end
                    // is used, and DatoNoHallado is stored when neither end was found.
                    if (p3 < p2 && p3 != -1)
                        texto = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                    else if (p2 != -1)
                        texto = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                    else
                        texto = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The bare "calle" branch ends at the first period. When the text has no
                    // period, it ends at the word after "número ". A comma before that end wins,
                    // except that a comma opening ", número" is skipped in favour of the comma
                    // after the number.
                    p1 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    p2 = pText.IndexOf(".", p1);
                    int p3 = pText.IndexOf(",", p1);
                    if (p2 == -1 && pText.IndexOf("número ", p1) != -1)
                    {
                        p2 = pText.IndexOf("número ", p1);
                        if (pText.IndexOf(" ", p2 + "número ".Length) != -1)
                            p2 = pText.IndexOf(" ", p2 + "número ".Length);
                    }
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == p3)
                        p3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    if (p3 < p2 && p3 != -1)
                        texto = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                    else
                    {
                        // When the period is the end but the span crosses a line break, the
                        // address ends at the line break instead.
                        if (pText.Substring(p1, p2 - p1).Contains("\n"))
                            p2 = pText.IndexOf("\n", p1);
                        texto = pText.Substring(p1, p2 - p1);
                        // The match is dropped when "domicilio profesional" appears after "CARGAS
                        // DE LA FINCA". This test looks at the whole text, not at where "calle"
                        // was found.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            texto = "";
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    p1 = pText.IndexOf("Vía Pública:");
                    p1 += "Vía Pública:".Length;
                    p2 = pText.IndexOf("\n", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The Catalan street word runs to the next comma, or to the line break when
                    // that comes earlier. A comma must exist after it.
                    p1 = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    p2 = pText.IndexOf(",", p1);
                    if (pText.Substring(p1, p2 - p1).Contains("\n"))
                        p2 = pText.IndexOf("\n", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // Starts after "acceso por el " and runs to the next comma, with CRLF pairs
                    // turned into spaces.
                    p1 = pText.IndexOf("acceso por el ");
                    p1 += "acesso por el ".Length;
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Starts at "Carretera", matched case-insensitively, and takes the shorter
                    // span, to a period or to a comma. When the period is missing or comes later,
                    // a comma must exist.
                    p1 = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    p2 = pText.IndexOf(".", p1);
                    int p3 = pText.IndexOf(",", p1);
                    if (p2 != -1 && p2 < p3)
                        texto = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                    else
                        texto = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same rule for a "Local" mention. It is last in the cascade, so it runs only
                    // when no street word matched.
                    p1 = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    p2 = pText.IndexOf(".", p1);
                    int p3 = pText.IndexOf(",", p1);
                    if (p2 != -1 && p2 < p3)
                        texto = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                    else
                        texto = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                }

                // Applies to every branch: an area heading that starts on a later line is cut off.
                if (texto.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p2 = texto.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (p2 != -1)
                        texto = texto.Substring(0, p2);
                }

                // All three line-break forms become spaces, CRLF first, so that a pair turns into
                // one space rather than two.
                texto = texto.Replace("\r\n", " ");
                texto = texto.Replace("\n", " ");
                texto = texto.Replace("\r", " ");

                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Returns the built area as text, normally ending in "cuadrados" or "quadrats". Line
        /// breaks become spaces at the start, so phrases split across lines still match. Phrases
        /// are tried from the most specific, "superficie construida de", down to bare "superficie"
        /// and " mide ". Two branches return DatoMultiple when their phrase occurs more than once,
        /// rather than picking one of the values.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            string texto = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int p1, p2;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // Accepted only when the first and last occurrences are the same, so the
                    // phrase occurs exactly once. The value runs up to and including "cuadrados".
                    // Example: "...superficie construida de noventa metros cuadrados, ..." gives "
                    // noventa metros cuadrados", trimmed at the end to "noventa metros cuadrados".
                    if (p1 == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        p1 += "superficie construida de".Length;
                        p2 = pText.IndexOf("cuadrados", p1, StringComparison.CurrentCultureIgnoreCase);
                        p2 += "cuadrados".Length;
                        texto = pText.Substring(p1, p2 - p1);
                    }
                    else
                        texto = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The accented Catalan word looks for the Spanish "cuadrados" first, then for
                    // the Catalan "quadrats". Either ending word is kept in the value.
                    p1 = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "superfície ".Length;
                    p2 = pText.IndexOf("cuadrados", p1, StringComparison.CurrentCultureIgnoreCase);
                    if (p2 == -1)
                    {
                        p2 = pText.IndexOf("quadrats", p1, StringComparison.CurrentCultureIgnoreCase);
                        p2 += "quadrats".Length;
                    }
                    else
                        p2 += "cuadrados".Length;

                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // The labelled forms stop before "cuadrados", so their result keeps "metros"
                    // but not "cuadrados".
                    p1 = pText.IndexOf("Superficies: Construida:");
                    p1 += "Superficies: Construida:".Length;
                    p2 = pText.IndexOf("cuadrados", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    p1 = pText.IndexOf("Construída:");
                    p1 += "Construída:".Length;
                    p2 = pText.IndexOf("cuadrados", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // "EXTENSION:" runs up to " de superficie útil", which is searched from the
                    // start of the text. The slice is taken only when that phrase lies after the
                    // label.
                    p1 = pText.IndexOf("EXTENSION:");
                    p1 += "EXTENSION:".Length;
                    p2 = pText.IndexOf(" de superficie útil");
                    if (p2 > p1)
                        texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "m²" is searched from the start of the text, so it counts only when it comes
                    // after the label. "cuadrados" after the label is used only when the text has
                    // no "m²" at all.
                    p1 = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "SUPERFICIE CONSTRUIDA:".Length;
                    p2 = pText.IndexOf("m²");
                    if (p2 == -1 && pText.IndexOf("cuadrados", p1) != -1)
                        p2 = pText.IndexOf("cuadrados", p1);
                    if (p2 > p1)
                        texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lower-case "construida" without "de": when "de " appears before "cuadrados",
                    // the start moves just past "de", and a comma left at the front is removed.
                    // When "cuadrados" is missing, p2 stays -1 and Substring throws.
                    p1 = pText.IndexOf("construida");
                    p1 += "construida".Length;
                    p2 = pText.IndexOf("cuadrados", p1);
                    if (p2 != -1)
                        p2 += "cuadrados".Length;
                    if (pText.IndexOf("de ", p1) != -1 && pText.IndexOf("de ", p1) < p2)
                        p1 = pText.IndexOf("de ", p1) + "de".Length;
                    texto = pText.Substring(p1, p2 - p1).Trim();
                    if (texto.IndexOf(",") == 0)
                        texto = texto.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Takes everything between "edificada:" and the TITULARIDAD heading.
                    p1 = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "edificada:".Length;
                    p2 = pText.IndexOf("TITULARIDAD");
                    if (p2 > p1)
                        texto = pText.Substring(p1, p2 - p1);
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // The generic "superficie " form is used only when it is the sole
                        // occurrence; the last-occurrence check searches "superficie" without the
                        // trailing space. Otherwise DatoMultiple is returned.
                        if (p1 == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            p1 += "superficie ".Length;
                            p2 = 0;
                            // The end is CUADRADOS in any letter case, moved back to an earlier
                            // period, and the start moves past a "de " that comes before it.
                            // Otherwise the end is "m²", "m2" or a comma. The upper-cased copy
                            // keeps the same character positions, so its index is valid in pText.
                            if (pText.ToUpper().IndexOf("CUADRADOS", p1) != -1)
                            {
                                p2 = pText.ToUpper().IndexOf("CUADRADOS", p1);
                                if (pText.IndexOf(".", p1) < p2)
                                    p2 = pText.IndexOf(".", p1);
                                if (pText.IndexOf("de ", p1) != -1 && pText.IndexOf("de ", p1) < p2)
                                    p1 = pText.IndexOf("de ", p1) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", p1) != -1)
                                p2 = pText.IndexOf("m²", p1);
                            else if (pText.IndexOf("m2", p1) != -1)
                                p2 = pText.IndexOf("m2", p1);
                            else if (pText.IndexOf(",", p1) != -1)
                                p2 = pText.IndexOf(",", p1);
                            // p2 stays 0 when no end marker exists, and then nothing is taken. A
                            // semicolon cuts off anything after the first measure.
                            if (p2 != 0)
                                texto = pText.Substring(p1, p2 - p1);
                            if (texto.Contains(";"))
                                texto = texto.Substring(0, texto.IndexOf(";"));
                        }
                        else
                            texto = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        p1 = pText.IndexOf("EXTENSION:");
                        p1 += "EXTENSION:".Length;
                        p2 = pText.IndexOf("cuadrados", p1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        p1 += " mide ".Length;
                        p2 = pText.IndexOf("cuadrados", p1);
                        if (p2 != -1)
                            p2 += "cuadrados".Length;
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                }

                // Cleanup shared by all branches: every "aproximada " is removed when the value
                // starts with it, and every "de " is removed when the value starts with "de ".
                // "útil:" and all colons are removed as well.
                texto = texto.Replace("\n", " ");
                if (texto.StartsWith("aproximada "))
                    texto = texto.Replace("aproximada ", String.Empty);
                if (texto.StartsWith("de "))
                    texto = texto.Replace("de ", String.Empty);
                texto = texto.Replace("útil:", "");
                texto = texto.Replace(":", "");
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the DESCRIPCION (or DESCRIPCIÓN) heading line and the
        /// TITULARIDAD heading line, flattened to one line. It returns an empty string when neither
        /// heading exists, which ExtraerDatosFinca takes as the signal to search the whole text
        /// instead.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            string texto = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    int p1 = pText.IndexOf("\nDESCRIPCION\n");
                    if (p1 == -1)
                        p1 = pText.IndexOf("\nDESCRIPCIÓN\n");
                    // Both heading spellings are thirteen characters long including their line
                    // breaks, so one Length serves either match.
                    p1 += "\nDESCRIPCION\n".Length;
                    // A TITULARIDAD line must follow the description. Without it, p2 is -1,
                    // Substring throws, and the error sentence becomes the description that the
                    // dependent fields then search.
                    int p2 = pText.IndexOf("\nTITULARIDAD\n", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }

                // Flattening here means the address and coefficient helpers see no line breaks
                // when they search the description.
                texto = texto.Replace("\n", " ");
                texto = texto.Replace("\r", " ");

                texto = texto.TrimEnd().TrimStart();
                return texto;
            }
            catch (Exception ex)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Returns the property's share coefficient, usually a percentage. Eighteen labels are
        /// tried in a fixed order, each taking the value up to a terminator, typically the next
        /// period. After the cascade, a value containing "por ciento" or "%" more than once becomes
        /// DatoMultiple.
        /// </summary>
        private String ObtenerCoeficienteFinca(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "CUOTA.-".Length;
                    p2 = pText.IndexOf(".", p1);
                    // When " de " appears between the label and the period, the value starts after
                    // it. Example: "CUOTA.- Tiene asignada una cuota de 2,50 por ciento." gives
                    // "2,50 por ciento"; the decimal comma does not end the value.
                    if (pText.IndexOf(" de ", p1, p2 - p1) != -1 && p1 < pText.IndexOf(" de ", p1, p2 - p1))
                        p1 = pText.IndexOf(" de ", p1, p2 - p1) + " de ".Length;
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Coeficiente:".Length;
                    p2 = pText.IndexOf(".", p1);
                    // A value written with a decimal comma passes the period cut intact. An
                    // OBSERVACIONES heading that falls before the period is removed.
                    texto = pText.Substring(p1, p2 - p1).Trim();
                    if (texto.Contains("OBSERVACIONES"))
                        texto = texto.Substring(0, texto.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "General:".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Total cuota de participación".Length;
                    if (pText.IndexOf(":", p1) != -1)
                        p1 = pText.IndexOf(":", p1) + 1;
                    p2 = pText.IndexOf(".", p1);
                    if (p2 > p1)
                        texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    p1 = pText.IndexOf("Cuota de Participación:");
                    p1 += "Cuota de Participación:".Length;
                    p2 = pText.IndexOf(".", p1);
                    if (p2 > p1)
                        texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "cuota de ".Length;
                    // Skips an immediately following "participación" plus one more character. The
                    // value is then what follows the last "del ", or else the last "de ", unless
                    // "de otro " appears. Example: "cuota de participación en el total del 4,10
                    // por ciento." gives "4,10 por ciento".
                    if (pText.IndexOf("participación", p1, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", p1, StringComparison.CurrentCultureIgnoreCase) == p1)
                        p1 = pText.IndexOf("participación", p1, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                    if (texto.IndexOf("del ") != -1)
                    {
                        p1 = texto.LastIndexOf("del ");
                        p1 += "del ".Length;
                        texto = texto.Substring(p1);
                    }
                    else if (texto.LastIndexOf("de ") != -1 && texto.LastIndexOf("de otro ") == -1)
                    {
                        p1 = texto.LastIndexOf("de ");
                        p1 += "de ".Length;
                        texto = texto.Substring(p1);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // "Cuota:" has the same length as the searched "CUOTA:", so the offset is
                    // right whatever the letter case.
                    p1 += "Cuota:".Length;
                    int p3 = pText.IndexOf(".", p1);
                    int p4 = pText.IndexOf("\n", p1);
                    // The period ends the value when it comes before the line break, when there is
                    // no line break, or when the line break is within 15 characters of the start.
                    // Otherwise the line break ends it; with neither, a comma or "por ciento"
                    // does. Example: "CUOTA: 1,5\n por ciento." has its line break four characters
                    // in, so the period wins and the value is "1,5 por ciento" after flattening.
                    if (p3 != -1 && (p3 < p4 || p4 == -1 || p4 - p1 < 15))
                        texto = pText.Substring(p1, p3 - p1).Trim();
                    else
                    {
                        if (p4 != -1)
                            texto = pText.Substring(p1, p4 - p1).Trim();
                        else if (pText.IndexOf(",", p1) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", p1) < pText.IndexOf("por ciento"))
                                texto = pText.Substring(p1, pText.IndexOf("por ciento", p1) - p1).Trim();
                            else
                                texto = pText.Substring(p1, pText.IndexOf(",", p1) - p1).Trim();
                        }
                    }
                    // Keeps text only up to "por ciento", completes a value ending in " por" with
                    // " ciento.", and cuts off a trailing " Nro" or REFERENCIA part.
                    if (texto.IndexOf("por ciento") != -1)
                        texto = texto.Substring(0, texto.IndexOf("por ciento") + "por ciento".Length);
                    if (texto.EndsWith(" por"))
                        texto += " ciento.";
                    if (texto.IndexOf(" Nro") != -1)
                        texto = texto.Substring(0, texto.IndexOf(" Nro"));
                    if (texto.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        texto = texto.Remove(texto.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    p1 = pText.IndexOf("cuota del ");
                    p1 += "cuota del ".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    p1 = pText.IndexOf("COEFICIENTES:");
                    p1 += "COEFICIENTES:".Length;
                    texto = pText.Substring(p1).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    p1 = pText.IndexOf("COEFICIENTE GENERAL:");
                    p1 += "COEFICIENTE GENERAL:".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    p1 = pText.IndexOf("CUOTA GENERAL:");
                    p1 += "CUOTA GENERAL:".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    p1 = pText.IndexOf("CUOTA GENERAL de");
                    p1 += "CUOTA GENERAL de".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // Unlike the neighbouring branches, this one keeps the label itself in the
                    // value.
                    p1 = pText.IndexOf("COEFICIENTE GENERAL");
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    p1 = pText.IndexOf("CUOTAS: General: ");
                    p1 += "CUOTAS: General: ".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    p1 = pText.IndexOf("Cuota ");
                    p1 += "Cuota ".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "CUOTAS:".Length;
                    // Ends at the last "POR CIENTO." anywhere in the text, so every share listed
                    // after the label is kept. The multiple-percentage check below may then turn
                    // the value into DatoMultiple.
                    p2 = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (p2 != -1)
                        p2 += "POR CIENTO.".Length;
                    else if (p2 == -1 && pText.IndexOf(".", p1) != -1)
                        p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    p1 = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    p1 += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    p2 = pText.IndexOf(".", p1);
                    // A period fewer than four characters after the label is passed over for the
                    // next one. Example: "CUOTA GENERAL DEL EDIFICIO: 1.234 por ciento." finds a
                    // period one character in, moves on to the final period, and gives "1.234 por
                    // ciento".
                    if (p2 - p1 < 4)
                        p2 = pText.IndexOf(".", p2 + 1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    p1 = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    p1 += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }

                // Repetition is detected by comparing first and last positions: two or more "por
                // ciento" (in any letter case) or two or more "%" signs make the value
                // DatoMultiple.
                if (texto.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && texto.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != texto.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    texto = DatoMultiple;
                else if (texto.IndexOf("%") != -1 && texto.IndexOf("%") != texto.LastIndexOf("%"))
                    texto = DatoMultiple;

                texto = texto.Replace("\r\n", " ");
                texto = texto.Replace("\r", " ");
                texto = texto.Replace("\n", " ");

                return texto.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
        }


        /// <summary>
        /// Returns the registry section number from one of four layouts. It is empty when none
        /// appears.
        /// </summary>
        private String ObtenerSeccion(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("SECC.") != -1)
                {
                    p1 = pText.IndexOf("SECC.");
                    p1 += "SECC.".Length;
                    p2 = pText.IndexOf(" ", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Takes the word ending in "ª" before " Sección ". The text is cut just after
                    // the ª and the part after its last space is kept. Example: "...de la 2ª
                    // Sección de..." gives "2ª".
                    String p = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    p1 = p.LastIndexOf(" ");
                    texto = p.Substring(p1);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    p1 = pText.IndexOf("Sección ");
                    p1 += "Sección ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    // The value must end within four characters of the label. The next space is
                    // tried first, then the next period, then the next line break; if none is
                    // close enough, nothing is taken. Example: "Sección 3ª de ..." ends at the
                    // space two characters in and gives "3ª".
                    if (p2 > p1 + 4)
                        p2 = pText.IndexOf(".", p1);
                    if (p2 > p1 + 4)
                        p2 = pText.IndexOf("\n", p1);
                    if (p2 <= p1 + 4)
                        texto = pText.Substring(p1, p2 - p1).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "de la sección ".Length;
                    p2 = pText.IndexOf("de", p1);
                    // The lower-case "de la sección " layout runs to the next occurrence of the
                    // letters "de".
                    texto = pText.Substring(p1, p2 - p1).Replace("\n", "\r\n");
                }

                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Finds the IDUFIR registry identifier with one case-insensitive, single-line regex. A
        /// lookbehind accepts the IDUFIR label with optional dashes, brackets, spaces and colon, or
        /// the spelled-out "Identificador Único de Finca Registral" forms and their variants. The
        /// match is the run of digits, which must be followed by whitespace, a closing bracket, a
        /// period, a dash or a literal backslash-n. No match gives an empty string.
        /// </summary>
        private String ObtenerIdufir(String pDatosFinca)
        {
            string texto = "";
            try
            {
                // The .NET engine allows variable-length lookbehind, so only the digits land in
                // Value and no group extraction is needed.
                Match m = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    texto = m.Value;
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Finds the cadastral reference with a regex whose lookbehind accepts "Referencia
        /// catastral", "Ref. cat." and similar forms, with an optional "número" or "nº", colons,
        /// middle dots and line breaks. The inline (?i) sits inside the lookbehind, so only the
        /// label ignores case. The reference itself must be 14 to 50 digits, upper-case letters,
        /// slashes or dashes, followed by a terminator such as punctuation, a line break, a
        /// capitalised word, up to five numbers, middle dots, " y" or the end of text.
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            string texto = "";
            try
            {
                // The greedy 14-to-50 quantifier backtracks until the lookahead holds, so a
                // reference followed directly by a period stops before it.
                Match m = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.|ª)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=(\\s+|)\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    texto = m.Value;

                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }


        /// <summary>
        /// Cuts the ownership section from the "TITULARIDAD" line to the charges heading. The end
        /// is "CARGAS DE LA FINCA", matched through an upper-cased copy, or "CARGAS VIGENTES" as a
        /// fallback. Any failure returns an empty string rather than an error sentence.
        /// </summary>
        private String ObtenerBloqueTitularidades(String pText)
        {
            string texto = "";
            try
            {
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    int p1 = pText.IndexOf("TITULARIDAD\n");
                    // Upper-casing changes only letters, so the index found in the copy is valid
                    // in pText.
                    int p2 = pText.ToUpperInvariant().IndexOf("CARGAS DE LA FINCA\n", p1);
                    if (p2 == -1 && pText.IndexOf("CARGAS VIGENTES\n", p1) != -1)
                    {
                        p2 = pText.IndexOf("CARGAS VIGENTES\n", p1);
                        // Only the CARGAS VIGENTES path moves the start past the heading. The
                        // other path leaves "TITULARIDAD" at the front of the section, where the
                        // field helpers see it as ordinary text.
                        p1 += "TITULARIDAD\n".Length;
                    }
                    // Without either closing heading, p2 is -1, Substring throws, and the catch
                    // returns an empty section.
                    texto = pText.Substring(p1, p2 - p1);
                }

                return texto.TrimEnd().TrimStart();
            }
            catch (Exception x)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns the owners' names separated by "; ". The layout decides the method: per-owner
        /// blocks with "con N.I.F.", a "titular del pleno dominio" clause, an entity name in quotes
        /// or before a comma, "a favor de", per-line "con D.N.I. número", or, as a last resort, a
        /// walk along comma- and DNI-separated segments. A final pass drops a trailing semicolon or
        /// comma and anything from "en cuanto a" on.
        /// </summary>
        private String ObtenerTitulares(String pText)
        {
            string texto = "";
            try
            {
                if (pText.IndexOf("con N.I.F.") != -1)
                {
                    // Owner blocks end with a dash at the end of a line. Each block containing
                    // "con N.I.F." contributes the text before its first comma. Example: the
                    // blocks "Don A B, con N.I.F. ...-\n" and "Doña C D, con N.I.F. ..." give "A
                    // B; Doña C D" after the final trim.
                    var separator = new[] { @"-" + "\n" };
                    var bloques = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    List<String> titulares = new List<String>();
                    foreach (String bloque in bloques)
                    {
                        // The duplicate check compares the name before "Don " is removed against
                        // stored names from which it has already been removed.
                        if (bloque.Contains("con N.I.F."))
                            if (!titulares.Contains(bloque.Substring(0, bloque.IndexOf(","))))
                                titulares.Add(bloque.Substring(0, bloque.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (string s in titulares)
                    {
                        texto = texto + s + "; ";
                    }
                    texto = texto.Trim();
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    int p1 = pText.IndexOf("titular del pleno dominio");
                    // Everything before the phrase is the owner text, including any heading left
                    // at the start of the section.
                    texto = pText.Substring(0, p1);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    int p1, p2;
                    p1 = pText.IndexOf("LA ENTIDAD \"");
                    p1 += "LA ENTIDAD \"".Length;
                    p2 = pText.IndexOf("\"", p1);
                    // The quoted entity name is taken without its quotes; the closing quote must
                    // exist.
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int p1, p2;
                    p1 = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "LA ENTIDAD".Length;
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    int p1, p2;
                    p1 = pText.IndexOf("a favor de ");
                    p1 += "a favor de ".Length;
                    p2 = pText.IndexOf(",", p1);
                    // Only the first beneficiary, up to its comma, is taken, and "DON " is removed
                    // from it.
                    texto = pText.Substring(p1, p2 - p1);
                    texto = texto.Replace("DON ", "");
                }
                else if (pText.IndexOf(", con D.N.I. número") != -1)
                {
                    String[] separadorLinea = new[] { "\n" };
                    String[] bloques = pText.Split(separadorLinea, StringSplitOptions.RemoveEmptyEntries);
                    // Each line holding ", con D.N.I. número" contributes the words before that
                    // phrase, followed by "; ".
                    foreach (String bloque in bloques)
                    {
                        if (bloque.Contains(", con D.N.I. número"))
                        {
                            texto += bloque.Substring(0, bloque.IndexOf(", con D.N.I. número")) + "; ";
                        }
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    int p1, p2;
                    p1 = 0;
                    p2 = 0;
                    Boolean stop = true;
                    // Walks the section starting at p1 = 0. Each pass takes the segment from p1 to
                    // the next comma, extended to the next "DNI/NIF" label when that label lies
                    // beyond the comma, so a name and its inner commas stay together. The loop
                    // stops when no segment end is found, or when there is no further DNI label to
                    // jump past.
                    while (stop)
                    {
                        p2 = pText.IndexOf(",", p1);
                        if (p2 < pText.IndexOf("DNI/NIF", p1))
                            p2 = pText.IndexOf("DNI/NIF", p1);
                        if (p2 != 0 && p2 != -1)
                        {
                            // Joining words become separators. The fillers "con", "y" and "-" and
                            // the honorifics are then deleted as character sequences wherever they
                            // occur, before the name is stored.
                            String titular = pText.Substring(p1, p2 - p1).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            titular = titular.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            titular = titular.Replace("Doña", "").Replace("Don", "");
                            titular = titular.Replace("DOÑA", "").Replace("DON", "");
                            if (titular.EndsWith(","))
                                titular = titular.Substring(0, titular.Length - 1);
                            // A name already contained in the result, even as part of a longer
                            // name, is not added again.
                            if (!texto.Contains(titular))
                                texto = texto + titular + "; ";
                            // The next segment starts after separadorC when it appears after this
                            // segment's end. Otherwise, when another DNI label exists further on,
                            // the walk jumps past the next label (DNI/NIF, or DNI/CIF when the
                            // text has no DNI/NIF) and continues after the following "y " or ", ",
                            // whichever comes first.
                            int p3 = pText.IndexOf(separadorC, p2);
                            if (p3 == -1)
                            {
                                String dni = (pText.IndexOf("DNI/NIF") != -1) ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(dni) != -1)
                                {
                                    int p4 = pText.IndexOf(dni, p1) + dni.Length;
                                    if (pText.IndexOf(dni, p4) != -1)
                                    {
                                        p1 = pText.IndexOf("y ", p4);
                                        if (p1 > pText.IndexOf(", ", p4) || p1 == -1)
                                            p1 = pText.IndexOf(", ", p4) + ", ".Length;
                                        else
                                            p1 = p1 + "y ".Length;
                                    }
                                    else
                                        stop = false;
                                }
                                else
                                    stop = false;
                            }
                            else
                                p1 = p3 + separadorC.Length;
                        }
                        else
                            stop = false;
                    }
                }

                texto = texto.TrimEnd().TrimStart();
                if (texto.EndsWith(";"))
                    texto = texto.Substring(0, texto.LastIndexOf(";"));
                if (texto.EndsWith(","))
                    texto = texto.Substring(0, texto.LastIndexOf(","));
                // Anything from "en cuanto a" on is dropped from the joined names.
                if (texto.IndexOf("en cuanto a") != -1)
                    texto = texto.Substring(0, texto.IndexOf("en cuanto a"));

                return texto;
            }
            catch (Exception x)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the ownership dates as text joined with " , ". "Fecha: " labels are read in a
        /// loop up to ".\n", the line end or the last period. Otherwise every lower-case "fecha" is
        /// read up to a comma or period, with a special rule for a period after a one-character
        /// word. The remaining forms apply only when the case-sensitive "fecha" is absent. A few
        /// fixed phrases are removed and line breaks become spaces.
        /// </summary>
        private String ObtenerFecha(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = 0;
                    // The loop moves p1 past each label, so every occurrence is visited once, and
                    // a value already collected is not added again.
                    while (pText.IndexOf("Fecha: ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("Fecha: ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 += "Fecha: ".Length;
                        // The value ends at ".\n"; failing that, at the next line break; failing
                        // that, at the last period in the text. With none of these, p2 is -1 and
                        // the catch answers.
                        p2 = pText.IndexOf(".\n", p1);
                        if (p2 == -1 && pText.IndexOf("\n", p1) != -1)
                            p2 = pText.IndexOf("\n", p1);
                        else if (p2 == -1 && pText.LastIndexOf(".") != -1)
                            p2 = pText.LastIndexOf(".");
                        if (!texto.Contains(pText.Substring(p1, p2 - p1)))
                            texto = texto + pText.Substring(p1, p2 - p1) + " , ";
                    }
                }
                else if (pText.IndexOf("fecha") != -1)
                {
                    p1 = 0;
                    while (pText.IndexOf("fecha", p1) != -1)
                    {
                        p1 = pText.IndexOf("fecha", p1);
                        p1 += "fecha".Length;
                        p2 = 0;
                        int p3 = pText.IndexOf(",", p1);
                        int p4 = pText.IndexOf(".", p1);
                        // A comma before the period ends the value at the comma. Otherwise the
                        // period ends it, unless the last word before it is one character long, as
                        // in an initial such as "D."; the end then moves to the next period or
                        // space, and finally to the first comma after the original period.
                        // Example: "fecha 2 de enero de 1999 ante D. X, ..." first stops at "D."
                        // and then extends to the comma after "X".
                        if (p3 != -1 && p3 < p4)
                        {
                            if (pText.IndexOf(",", p1) != -1)
                                p2 = pText.IndexOf(",", p1);
                        }
                        else
                        {
                            if (pText.IndexOf(".", p1) != -1)
                                p2 = pText.IndexOf(".", p1);
                            if (p2 > p1)
                            {
                                string tmp = pText.Substring(p1, p2 - p1);
                                tmp = tmp.Replace("\n", " ");
                                if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= p2 + 1 && pText.IndexOf(".", p2 + 1) != -1)
                                        p2 = pText.IndexOf(".", p2 + 1);
                                    else if (pText.Length >= p2 + 1 && pText.IndexOf(" ", p2 + 1) != -1)
                                        p2 = pText.IndexOf(" ", p2 + 1);
                                    if (p2 >= pText.IndexOf(".", p1) && pText.IndexOf(",", pText.IndexOf(".", p1)) != -1)
                                        p2 = pText.IndexOf(",", pText.IndexOf(".", p1));
                                }
                            }
                        }
                        // Segments containing "a favor de" are skipped, and repeated values are
                        // added once. Line breaks become CRLF here and are flattened at the end.
                        if (p2 != 0 && !texto.Contains(pText.Substring(p1, p2 - p1).Trim()) && pText.Substring(p1, p2 - p1).IndexOf("a favor de") == -1)
                            texto = texto + pText.Substring(p1, p2 - p1).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    p1 = pText.IndexOf("Fecha ");
                    p1 += "Fecha ".Length;
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    p1 = pText.IndexOf("en fecha");
                    p1 += "en fecha".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // A line break between "el" and "día" is joined first, so both layouts are
                    // read by the same loop.
                    pText = pText.Replace("el\ndía", "el día");
                    p1 = 0;
                    while (pText.IndexOf("el día", p1) != -1)
                    {
                        p1 = pText.IndexOf("el día", p1);
                        p1 += "el día".Length;
                        p2 = pText.IndexOf(",", p1);
                        int p3 = pText.IndexOf(".", p1);
                        // A period before the comma ends the value there, with the same
                        // one-character-word extension as above, except that the nearer of the
                        // next period and the next comma is chosen. Otherwise the comma ends it,
                        // moved back to an earlier "\n-" line start when there is one.
                        if (p3 != -1 && p3 < p2)
                        {
                            if (!texto.Contains(pText.Substring(p1, p3 - p1)))
                            {
                                string tmp = pText.Substring(p1, p3 - p1);
                                tmp = tmp.Replace("\n", " ");
                                if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= p3 + 1 && pText.IndexOf(".", p3 + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", p3 + 1) != -1 && pText.IndexOf(",", p3 + 1) != -1 && pText.IndexOf(".", p3 + 1) < pText.IndexOf(",", p3 + 1))
                                            p3 = pText.IndexOf(".", p3 + 1);
                                        else if (pText.IndexOf(".", p3 + 1) != -1 && pText.IndexOf(",", p3 + 1) != -1 && pText.IndexOf(".", p3 + 1) > pText.IndexOf(",", p3 + 1))
                                            p3 = pText.IndexOf(",", p3 + 1);
                                    }
                                    else if (pText.Length >= p3 + 1 && pText.IndexOf(",", p3 + 1) != -1)
                                    {
                                        p3 = pText.IndexOf(",", p3 + 1);
                                    }
                                }
                                texto = texto + pText.Trim().Substring(p1, p3 - p1).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (p2 != -1)
                        {
                            if (pText.IndexOf("\n-", p1) != -1 && pText.IndexOf("\n-", p1) < p2)
                                p2 = pText.IndexOf("\n-", p1);
                            if (!texto.Contains(pText.Substring(p1, p2 - p1)))
                                texto = texto + pText.Trim().Substring(p1, p2 - p1).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // Every appended value ends in " , ", so when any was found the last separator is
                // removed by length.
                if (texto.IndexOf(" , ") != -1)
                    texto = texto.Substring(0, texto.Length - " , ".Length);
                // Removes fixed phrases that can sit in front of, or inside, a collected date.
                texto = texto.Replace("de inicio de la hipoteca es el ", "");
                texto = texto.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                texto = texto.Replace("\n", " ");
                texto = texto.Replace("\r", " ");


                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notary or notaries named in the ownership section, joined with " , " when
        /// several are collected. Line breaks become spaces first. The branches try "autorizada
        /// en", "ante su notario", "ante el notario", the honorifics DON and DOÑA, "autorizada por"
        /// and "Notario " in that order. The "autorizada en" and "autorizada por" loops keep only
        /// their last match; the DON, DOÑA and "Notario " loops gather every distinct name.
        /// </summary>
        private String ObtenerNotario(String pText)
        {
            string texto = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int p1, p2;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    p1 = 0;
                    // Each pass starts from an "autorizada en" mention and moves to the name:
                    // after the next "por", or after "ante su notario", or after the next comma,
                    // then past a "Don ". The p1++ at the end makes the next search start later,
                    // so the loop ends.
                    while (pText.IndexOf("autorizada en ", p1) != -1)
                    {
                        p1 = pText.IndexOf("autorizada en ", p1);
                        if (pText.IndexOf("por", p1) != -1)
                        {
                            p1 = pText.IndexOf("por", p1);
                            p1 += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                            p1 = pText.IndexOf("ante su notario", p1, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", p1) != -1)
                            p1 = pText.IndexOf(",", p1) + 1;
                        if (pText.IndexOf("Don ", p1) != -1)
                            p1 = pText.IndexOf("Don ", p1) + "Don ".Length;

                        // The name ends at a comma, or at a period when there is no comma or the
                        // period comes first, or at a dash when neither exists. A "nº" before that
                        // end cuts it shorter.
                        p2 = pText.IndexOf(",", p1);
                        if (p2 == -1 && pText.IndexOf(".", p1) != -1 || (p2 != -1 && pText.IndexOf(".", p1, p2 - p1) != -1))
                            p2 = pText.IndexOf(".", p1);
                        else if (p2 == -1 && pText.IndexOf("-", p1) != -1)
                            p2 = pText.IndexOf("-", p1);
                        if (pText.IndexOf("nº", p1) != -1 && pText.IndexOf("nº", p1) < p2)
                            p2 = pText.IndexOf("nº", p1);

                        if (p2 == -1)
                            p2 = pText.IndexOf(".", p1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                        p1++;
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "ante su notario ".Length;
                    // Ends at ". -", or at ". " when no ". -" follows. A " Tomo:" label before
                    // that end cuts it, and so does a ", " when the text contains an honorific.
                    // The honorifics and a trailing period are then removed.
                    p2 = pText.IndexOf(". -", p1);
                    if (p2 < pText.IndexOf(". ", p1))
                        p2 = pText.IndexOf(". ", p1);
                    if (pText.IndexOf(" Tomo:", p1) != -1 && pText.IndexOf(" Tomo:", p1) < p2)
                        p2 = pText.IndexOf(" Tomo:", p1);
                    if (pText.IndexOf(", ", p1) != -1 && pText.IndexOf(", ", p1) < p2 && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        p2 = pText.IndexOf(", ", p1);
                    texto = pText.Substring(p1, p2 - p1);
                    texto = texto.Replace("DON ", "");
                    texto = texto.Replace("DOÑA ", "");
                    texto = texto.Replace("Don ", "");
                    texto = texto.Replace("Doña ", "");
                    if (texto.EndsWith("."))
                        texto = texto.Remove(texto.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    p1 = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "ante el notario".Length;
                    // Starts after the honorific when one follows, otherwise right after the
                    // phrase. Ends at a comma, or at the unaccented "el dia".
                    if (pText.IndexOf(" DON ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf(" DON ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf(" DOÑA ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 += " DOÑA ".Length;
                    }
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1)
                        p2 = pText.IndexOf("el dia", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = 0;
                    // Each DON, matched case-insensitively, starts a candidate name. It ends at a
                    // comma, or at the letters "el" when no comma follows. A period before that
                    // end, or a " en " before it, cuts it shorter, and so does the first "con
                    // número" in the text. Distinct names are joined with " , ".
                    while (pText.IndexOf("DON ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("DON ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 += "DON ".Length;
                        p2 = pText.IndexOf(",", p1);
                        if (p2 == -1)
                            p2 = pText.IndexOf("el", p1);
                        if (p2 == -1 || (pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < p2))
                            p2 = pText.IndexOf(".", p1);
                        else if (p2 != -1 && pText.IndexOf(" en ", p1, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", p1, StringComparison.CurrentCultureIgnoreCase) < p2)
                            p2 = pText.IndexOf(" en ", p1, StringComparison.CurrentCultureIgnoreCase);
                        if (p2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < p2)
                            p2 = pText.IndexOf("con número");
                        if (p2 > p1 && !texto.Contains(pText.Substring(p1, p2 - p1)))
                            texto = texto + pText.Substring(p1, p2 - p1) + " , ";
                    }
                    // Removes the last " , " by length. At least one name must have been appended;
                    // otherwise Substring throws and the catch answers.
                    texto = texto.Substring(0, texto.Length - 3);
                    // Everything from the first " - " on is dropped.
                    if (texto.IndexOf(" - ") != -1)
                    {
                        p2 = texto.IndexOf(" - ");
                        texto = texto.Substring(0, p2);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = 0;
                    while (pText.IndexOf("DOÑA", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Same collection for DOÑA. The name ends at a comma, cut back to " en "
                        // or to the first "con número" in the text; the comma is required unless
                        // "con número" exists.
                        p1 = pText.IndexOf("DOÑA", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 += "DOÑA".Length;
                        p2 = pText.IndexOf(",", p1);
                        if (pText.IndexOf(" en ", p1) != -1 && pText.IndexOf(" en ", p1) < p2)
                            p2 = pText.IndexOf(" en ", p1);
                        if (pText.IndexOf("con número") != -1 && (p2 == -1 || (p2 != -1 && pText.IndexOf("con número") < p2)))
                            p2 = pText.IndexOf("con número");
                        if (!texto.Contains(pText.Substring(p1, p2 - p1)))
                            texto = texto + pText.Substring(p1, p2 - p1) + " , ";
                    }
                    texto = texto.Substring(0, texto.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    p1 = 0;
                    // Keeps only the last "autorizada por" name. When the segment up to the comma
                    // contains "NOTARIO DE", the next comma-separated segment is taken instead. An
                    // "el/la notario/a" form is then trimmed to the words after it, up to " en ".
                    while (pText.IndexOf("autorizada por ", p1) != -1)
                    {
                        p1 = pText.IndexOf("autorizada por ", p1);
                        p1 += "autorizada por ".Length;
                        p2 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p2 - p1);
                        if (texto.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            p2++;
                            int p3 = pText.IndexOf(",", p2);
                            texto = pText.Substring(p2, p3 - p2);
                        }
                    }
                    if (texto.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = texto.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        p2 = texto.IndexOf(" en ", p1);
                        texto = texto.Substring(p1, p2 - p1);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = 0;
                    while (pText.IndexOf("Notario ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("Notario ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 += "Notario ".Length;
                        // When "Notario " is followed by "de", the name is the segment between the
                        // next two commas. Otherwise the name runs to a comma, or to a period that
                        // comes earlier.
                        if (pText.Substring(p1, 2) != "de")
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 == -1 || (p2 != -1 && pText.IndexOf(".", p1) != -1 && p2 > pText.IndexOf(".", p1)))
                                p2 = pText.IndexOf(".", p1);
                            if (texto.IndexOf(pText.Substring(p1, p2 - p1)) == -1)
                                texto = texto + pText.Substring(p1, p2 - p1) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", p1) != -1)
                            {
                                p1 = pText.IndexOf(",", p1);
                                p1 += ",".Length;
                                p2 = pText.IndexOf(",", p1);
                                if (p2 != -1)
                                    texto = texto + pText.Substring(p1, p2 - p1) + " , ";
                            }
                        }
                    }
                }

                // Removes carriage returns, then a trailing " , " or comma, so a single collected
                // name comes back without a separator.
                texto = texto.Replace("\r", "");
                if (texto.EndsWith(" , "))
                    texto = texto.Substring(0, texto.LastIndexOf(" , "));
                if (texto.EndsWith(","))
                    texto = texto.Substring(0, texto.LastIndexOf(","));
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the acquisition title or titles. Text using "título de" yields each phrase after
        /// it, up to the next period, or up to the next comma when the period is more than 50
        /// characters away. Otherwise every DefinicionTitulos entry found in the section is listed
        /// in upper case, in array order. Values are joined with " , " and the last separator is
        /// removed by length.
        /// </summary>
        private String ObtenerTitulo(String pText)
        {
            string texto = "";
            try
            {
                int p2;
                if (pText.IndexOf("título de") != -1)
                {
                    int p1 = 0;
                    // Each "título de" occurrence is visited once; a trimmed value already present
                    // is not added again.
                    while (pText.IndexOf("título de", p1) != -1)
                    {
                        p1 = pText.IndexOf("título de", p1);
                        p1 += "título de".Length;
                        p2 = pText.IndexOf(".", p1);
                        // Esto por si en la clausula de constitución no hay un título definido, y se extrae un párrafo completo
                        // esto saca directamente la coletilla del preámbulo.
                        if (p2 - p1 > 50)
                        {
                            p2 = pText.IndexOf(",", p1);
                        }
                        if (!texto.Contains(pText.Substring(p1, p2 - p1).Trim()))
                            texto = texto + pText.Substring(p1, p2 - p1).Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int p1 = 0;
                        // The inner loop advances past each match, so it ends. A title whose
                        // upper-case form is already contained in the result is not added again,
                        // so each title appears at most once however often it occurs.
                        while (pText.IndexOf(DefinicionTitulos[i], p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            p1 = pText.IndexOf(DefinicionTitulos[i], p1, StringComparison.CurrentCultureIgnoreCase);
                            p1 += DefinicionTitulos[i].Length;
                            if (!texto.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                texto = texto + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                if (texto.IndexOf(" , ") != -1)
                {
                    texto = texto.Substring(0, texto.Length - " , ".Length);
                }

                texto = texto.Replace("\r\n", " ");
                return texto.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the folio number. The labelled forms "Folio: " and "FOLIO: " take the next word.
        /// Otherwise the last lower-case "folio " in the text, with line breaks flattened, supplies
        /// a value of at most five characters. Commas are removed from every result.
        /// </summary>
        private String ObtenerFolio(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("Folio: ") != -1)
                {
                    p1 = pText.IndexOf("Folio: ");
                    p1 += "Folio: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    // A value that reaches a line break before the next space ends at the line
                    // break instead. Periods inside the number are removed, so "1.234" becomes
                    // "1234".
                    if (pText.Substring(p1, p2 - p1).Contains("\n"))
                        p2 = pText.IndexOf("\n", p1);
                    texto = pText.Substring(p1, p2 - p1).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    p1 = pText.IndexOf("FOLIO: ");
                    p1 += "FOLIO: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    // The upper-case label also removes commas and turns "/" into "0".
                    texto = pText.Substring(p1, p2 - p1).Replace(".", "").Replace(",", "").Replace("/","0");
                }
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        p1 = pText.LastIndexOf("folio ");
                        p1 += "folio ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // The next space must lie within five characters of the value start.
                        // Failing that, the period and then the comma are tried under the same
                        // limit. Example: "al folio 123, del" has its space four characters in, so
                        // "123," is taken and the comma removed, giving "123".
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(".", p1);
                            if (p2 > p1 + 5)
                                p2 = pText.IndexOf(",", p1);
                        }
                        if (p2 == -1 && pText.IndexOf(".", p1) != -1)
                            p2 = pText.IndexOf(".", p1);
                        // With no end at all, the rest of the text is taken. An end more than five
                        // characters away leaves the result empty.
                        if (p2 == -1)
                            texto = pText.Substring(p1);
                        else if (p2 <= p1 + 5)
                            texto = pText.Substring(p1, p2 - p1);
                    }
                }
                texto = texto.Replace(",", "");
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the volume number in the same way as ObtenerFolio. The labelled forms "Tomo: "
        /// and "TOMO: " take the next word without periods or commas. Otherwise the last "tomo " or
        /// "Tomo" supplies a value of at most five characters.
        /// </summary>
        private String ObtenerTomo(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    p1 = pText.IndexOf("Tomo: ");
                    p1 += "Tomo: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    texto = pText.Substring(p1, p2 - p1).Replace(".", "");
                    texto = texto.Replace(",", "");
                    
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    p1 = pText.IndexOf("TOMO: ");
                    p1 += "TOMO: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    texto = pText.Substring(p1, p2 - p1).Replace(".", "").Replace(",","");
                }
                else
                {
                    // Unlike ObtenerFolio, line breaks are not flattened here, so only spaces,
                    // commas and periods count as ends.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        p1 = pText.LastIndexOf("tomo ");
                        p1 += "tomo ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5)
                                p2 = pText.IndexOf(".", p1);
                        }
                        if (p2 <= p1 + 5)
                            texto = pText.Substring(p1, p2 - p1);
                        texto = texto.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        p1 = pText.LastIndexOf("Tomo");
                        p1 += "Tomo".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // "Tomo" is also matched without a trailing space. When a space sits right
                        // after it, the end search restarts one character later, so the value is
                        // the following word. Example: "Tomo 567 Libro" gives " 567", trimmed to
                        // "567".
                        if (p1 == p2)
                        {
                            p2 = pText.IndexOf(" ", p1+1);
                        }
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5)
                                p2 = pText.IndexOf(".", p1);
                        }
                        if (p2 <= p1 + 5)
                            texto = pText.Substring(p1, p2 - p1);
                        texto = texto.Replace(",", string.Empty);
                    }
                    else
                    {
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            p1 = pText.IndexOf("Tomo : ");
                            p1 += "Tomo : ".Length;
                            p2 = 0;
                            if (pText.IndexOf("\n", p1) != -1)
                                p2 = pText.IndexOf("\n", p1);
                            if (p2 != 0)
                                texto = pText.Substring(p1, p2 - p1).Replace(".", "");
                        }
                    }
                }
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the book number, following the same pattern as ObtenerFolio and ObtenerTomo.
        /// </summary>
        private String ObtenerLibro(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("Libro: ") != -1)
                {
                    p1 = pText.IndexOf("Libro: ");
                    p1 += "Libro: ".Length;
                    p2 = 0;
                    long numero = 0;
                    if (pText.IndexOf(" ", p1) != -1)
                        p2 = pText.IndexOf(" ", p1);
                    // The token up to the next space is accepted when it parses as a long once its
                    // periods are removed; otherwise the value runs to the line end. Example:
                    // "Libro: 1.234 de..." gives "1234". In "Libro: 12\nFolio: 3" the next space
                    // comes after the line break, so the parse fails and the value is "12".
                    if (!long.TryParse(pText.Substring(p1, p2 - p1).Replace(".", ""), out numero))
                    {
                        p2 = 0;
                        if (pText.IndexOf("\n", p1) != -1)
                            p2 = pText.IndexOf("\n", p1);
                    }
                    if (p2 != 0)
                        texto = pText.Substring(p1, p2 - p1).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    p1 = pText.IndexOf("LIBRO: ");
                    p1 += "LIBRO: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    texto = pText.Substring(p1, p2 - p1).Replace(".", "").Replace(",","");
                }
                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        p1 = pText.LastIndexOf("libro ");
                        p1 += "libro ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // When the space is missing or too far away, the comma and then the period
                        // are tried. The value is taken only when the chosen end lies within five
                        // characters.
                        if (p2 > p1 + 5 || p2 == -1)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5 || p2 == -1)
                                p2 = pText.IndexOf(".", p1);
                        }
                        if (p2 <= p1 + 5)
                            texto = pText.Substring(p1, p2 - p1);
                        texto = texto.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        p1 = pText.LastIndexOf("Libro ");
                        p1 += "Libro ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5)
                                p2 = pText.IndexOf(".", p1);
                        }
                        else
                        {
                            // When the space is close, the end still moves to the next period, so
                            // "Libro 45." gives "45".
                            p2 = pText.IndexOf(".", p1);
                            if (p2 > p1 + 5)
                                p2 = pText.IndexOf(".", p1);
                        }
                        if (p2 <= p1 + 5)
                            texto = pText.Substring(p1, p2 - p1);
                    }
                }
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Cuts out the charges section. A "CARGAS VIGENTES" heading line, with or without a
        /// leading space, runs to "SIN MAS CARGAS", or to the first available of ASIENTOS,
        /// OBSERVACIONES and DOCUMENTOS PENDIENTES DE DESPACHO. Other layouts use "Cargas sobre la
        /// finca:" with two possible closing sentences, "Cargas vigentes sobre la finca:" up to
        /// FinCargas, or a "Cargas" line up to "SIN ASIENTOS". "Libre de cargas" returns
        /// FincaLibreCargas, which ExtraerCargas treats as no charges.
        /// </summary>
        private String ObtenerBloqueCargas(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    p1 = pText.IndexOf("\nCARGAS VIGENTES");
                    if (p1 != -1)
                        p1 += "\nCARGAS VIGENTES".Length;
                    else
                    {
                        p1 = pText.IndexOf("\n CARGAS VIGENTES");
                        p1 += "\n CARGAS VIGENTES".Length;
                    }
                    // The closings are tried in order and the first one found wins, not the
                    // nearest. Without any, p2 stays -1 and the catch returns an empty string.
                    p2 = pText.IndexOf("\nSIN MAS CARGAS", p1);
                    if (p2 == -1 && pText.IndexOf("\nASIENTOS", p1) != -1)
                        p2 = pText.IndexOf("\nASIENTOS", p1);
                    else if (p2 == -1 && pText.IndexOf("\nOBSERVACIONES:", p1) != -1)
                        p2 = pText.IndexOf("\nOBSERVACIONES:", p1);
                    else if (p2 == -1 && pText.IndexOf("OBSERVACIONES:", p1) != -1)
                        p2 = pText.IndexOf("OBSERVACIONES:", p1);
                    else if (p2 == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", p1) != -1)
                        p2 = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else
                {
                    if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1)
                    {
                        p1 = pText.IndexOf("Cargas sobre la finca:\n");
                        p1 += "Cargas sobre la finca:\n".Length;
                        p2 = pText.IndexOf("Documentos relativos a la finca,", p1);
                        texto = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                    {
                        p1 = pText.IndexOf("Cargas sobre la finca:\n");
                        p1 += "Cargas sobre la finca:\n".Length;
                        p2 = pText.IndexOf("La finca de que se trata no tiene más cargas.", p1);
                        texto = (pText.Substring(p1, p2 - p1));
                    }
                    else if (pText.IndexOf("Libre de cargas\n") != -1)
                    {
                        texto = FincaLibreCargas;
                    }
                    else
                    {
                        if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                        {
                            p1 = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                            p1 += "Cargas vigentes sobre la finca:\n".Length;
                            p2 = pText.IndexOf(FinCargas, p1);
                            texto = pText.Substring(p1, p2 - p1);
                        }
                        else if (pText.IndexOf("Cargas\n") != -1)
                        {
                            p1 = pText.IndexOf("Cargas\n");
                            p1 += "Cargas\n".Length;
                            p2 = pText.IndexOf("SIN ASIENTOS", p1);
                            // The "Cargas" layout ends at "SIN ASIENTOS", or at the earlier
                            // "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES" sentence when
                            // that comes first.
                            if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", p1) != -1 && p2 > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", p1))
                                p2 = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", p1);
                            texto = pText.Substring(p1, p2 - p1);
                        }
                    }
                }
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // Failure and absence both give an empty string, which ExtraerCargas passes to the
                // splitter.
                return String.Empty;
            }
        }

        /// <summary>
        /// Splits the charges section into one string per charge. The layout is detected from
        /// marker text, tried in order: dashed rules, procedencia and propias sections, "1).-" or
        /// "1)" numbering, carried-charges notes, `."` line ends, an INSCRIPCIÓN/TOMO/LIBRO/FOLIO
        /// header, and finally a generic split on "-\n" refined by DefinicionTitulos. A final pass
        /// merges continuation fragments, removes headings and rules, and drops empty pieces. Any
        /// exception returns an empty list.
        /// </summary>
        private List<String> SepararBloqueCargas(String pText)
        {
            List<String> listaBloquesCargas = new List<String>();

            List<String> listaBloquesCargasTmp = new List<String>();

            // y holds the character positions where charge titles start in the text being split.
            // Several branches fill it and then cut between consecutive entries.
            List<int> y = new List<int>();

            // p3 is a search cursor shared by most branches and by the final pass.
            int p3 = 0;
            try
            {
                // A dashed rule followed on the next line by a dash marks separate charges, so
                // splitting on the rule line gives the pieces directly.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    String[] separadores = new[] { "----------------------------------------------------------------------\n" };
                    listaBloquesCargas = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    String cargasPorProcedencia = String.Empty;
                    // Each "POR PROCEDENCIA DE LA FINCA" note, up to the end of its "Fecha de
                    // Documento" line, is deleted before splitting. Replace removes every
                    // identical copy at once, and the loop repeats until no note is left.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int posicionP = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int posicionFin = pText.IndexOf("Fecha de Documento", posicionP);
                        posicionFin = pText.IndexOf("\n", posicionFin);
                        pText = pText.Replace(pText.Substring(posicionP, posicionFin - posicionP), String.Empty);
                    }
                    // The procedencia part starts at its heading. In the "CARGAS DE PROCEDENCIA"
                    // form it ends at the PROPIAS heading, and "=" decoration is removed as well.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"),
                                                               pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"),
                                                               pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        cargasPorProcedencia = cargasPorProcedencia.Replace("=", "");
                    }

                    // The own charges run from their heading to the end of the section.
                    String cargasPropias = String.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        cargasPropias = cargasPropias.Replace("=", "");
                    }


                    #region Separamos las Cargas por Título

                    p3 = 0;

                    #region Procedencia

                    // Title positions are gathered for each DefinicionTitulos entry in upper case,
                    // and each charge runs from one position to the next. Every piece but the last
                    // is cut back to its last period, with line breaks turned into spaces. The
                    // last piece runs to the end with line breaks removed. Example: positions 0,
                    // 120 and 300 give [0,120), [120,300) and [300,end).
                    if (!cargasPorProcedencia.Contains("NO hay cargas registradas"))
                    {
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            Boolean stop = true;
                            while (stop)
                            {
                                if (cargasPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), p3) != -1)
                                {
                                    p3 = cargasPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), p3);
                                    y.Add(p3);
                                    p3 += DefinicionTitulos[i].Length;
                                }
                                else
                                    stop = false;
                            }
                        }
                        String carga = String.Empty;
                        for (int i = 0; i < y.Count(); i++)
                        {
                            carga = String.Empty;
                            if (!(i + 1 < y.Count()))
                            {
                                carga = cargasPorProcedencia.Substring(y[i]).Replace("\n", "");
                                listaBloquesCargas.Add(carga);
                            }
                            else
                            {
                                carga = cargasPorProcedencia.Substring(y[i], y[i + 1] - y[i]);
                                carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                listaBloquesCargas.Add(carga);
                            }
                        }

                        // When no title is found, the whole procedencia text becomes one charge,
                        // without its heading line.
                        if (y.Count() == 0)
                            listaBloquesCargas.Add(cargasPorProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    #endregion

                    #region Propias

                    if (!cargasPropias.Contains("NO hay cargas registradas"))
                    {
                        // Own charges headed "CARGAS PROPIAS DE LA FINCA" are cut at title
                        // positions in the same way.
                        if (cargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            y = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                Boolean stop2 = true;
                                while (stop2)
                                {
                                    if (cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), p3) != -1)
                                    {
                                        p3 = cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), p3);
                                        y.Add(p3);
                                        p3 += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        stop2 = false;
                                }
                            }
                            String carga = String.Empty;
                            for (int i = 0; i < y.Count(); i++)
                            {
                                carga = String.Empty;
                                if (!(i + 1 < y.Count()))
                                {
                                    carga = cargasPropias.Substring(y[i]).Replace("\n", "");
                                    listaBloquesCargas.Add(carga);
                                }
                                else
                                {
                                    carga = cargasPropias.Substring(y[i], y[i + 1] - y[i]);
                                    carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                    listaBloquesCargas.Add(carga);
                                }
                            }
                        }
                        else if (cargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // The "DE ESTA FINCA" layout rebuilds the list from scratch. Pieces
                            // added from the procedencia part above are discarded, and both parts
                            // are parsed again here after their headings and a fixed preamble
                            // sentence are removed.
                            listaBloquesCargas.Clear();
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            cargasPorProcedencia = cargasPorProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            cargasPropias = cargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");


                            // The pattern matches one character other than a newline, followed by
                            // a word and a colon, such as " HIPOTECA:". Each match marks the start
                            // of a labelled segment.
                            Regex regex = new Regex(@"[^\n]\w+:");

                            String[] bloquesCargas = new[] { cargasPorProcedencia, cargasPropias };

                            foreach (String bloque in (bloquesCargas).Where(bloque => bloque.Length > 0))
                            {
                                MatchCollection mC = regex.Matches(bloque);
                                String bloqueCargaInicial = "";

                                if (mC != null && mC.Count > 0)
                                {
                                    // The opening segment runs to the second label when there are
                                    // several, otherwise to the first. Text before "GRAVADA" is
                                    // split off as its own entry.
                                    if (mC.Count > 1)
                                        bloqueCargaInicial = bloque.Substring(0, mC[1].Index);
                                    else
                                        bloqueCargaInicial = bloque.Substring(0, mC[0].Index);

                                    if (bloqueCargaInicial.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                    {
                                        listaBloquesCargas.Add(bloqueCargaInicial.Substring(0,
                                                                                      bloqueCargaInicial.ToUpperInvariant()
                                                                                          .IndexOf("GRAVADA")));
                                        bloqueCargaInicial = bloqueCargaInicial.Remove(0,
                                                                                       bloqueCargaInicial.ToUpperInvariant()
                                                                                           .IndexOf("GRAVADA"));
                                    }

                                    listaBloquesCargas.Add(bloqueCargaInicial);
                                    bloqueCargaInicial = "";

                                    // Each later segment runs from its label to the next label. A
                                    // "\nPor la inscripción" paragraph is split off, and the
                                    // segment is reduced to that paragraph up to its first period.
                                    // Segments whose label is a known title become charges, cut
                                    // before "\nSE MODIFICA".
                                    for (int i = 1; i < mC.Count; i++)
                                    {
                                        String cargaTmp = "";
                                        if ((i + 1) < mC.Count)
                                            cargaTmp = bloque.Substring(mC[i].Index, mC[i + 1].Index - mC[i].Index);
                                        else
                                            cargaTmp = bloque.Substring(mC[i].Index);

                                        // bloqueCargaInicial carries unlabelled text forward. It
                                        // is appended after the next segment, so stray fragments
                                        // join the following charge.
                                        if (bloqueCargaInicial.Length > 0)
                                            cargaTmp = cargaTmp + " " + bloqueCargaInicial;


                                        if (cargaTmp.IndexOf("\nPor la inscripción") != -1)
                                        {
                                            listaBloquesCargas.Add(cargaTmp.Substring(0, cargaTmp.IndexOf("\nPor la inscripción")));
                                            p3 = cargaTmp.IndexOf("\nPor la inscripción");
                                            cargaTmp = cargaTmp.Substring(p3, cargaTmp.IndexOf(".", p3) - p3);
                                        }

                                        // The label is compared case-insensitively with each title
                                        // after trimming and removing its colon. The leading
                                        // character the regex consumed is removed by Trim only
                                        // when it is whitespace.
                                        if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == mC[i].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                        {
                                            if (cargaTmp.Contains("\nSE MODIFICA"))
                                                cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("\nSE MODIFICA"));
                                            listaBloquesCargas.Add(cargaTmp);
                                            bloqueCargaInicial = "";
                                        }
                                        else
                                        {
                                            // For labels that are not titles: a segment containing
                                            // "manera:" is rebuilt from the start of its line up
                                            // to the next label; a "PLAZO:" segment is appended to
                                            // the previous entry; anything else is carried
                                            // forward.
                                            if (cargaTmp.IndexOf("manera:") != -1)
                                            {
                                                p3 = pText.LastIndexOf("\n", pText.IndexOf("manera:", mC[i].Index - 1));
                                                string tmp = pText.Substring(p3, pText.IndexOf(mC[i + 1].Value, p3) - p3);
                                                listaBloquesCargas.Add(tmp);
                                                bloqueCargaInicial = "";
                                            }
                                            else if (cargaTmp.IndexOf("PLAZO:") != -1 && listaBloquesCargas.Count > 0)
                                                listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + cargaTmp;
                                            else
                                                bloqueCargaInicial = bloqueCargaInicial + " " + cargaTmp;
                                        }
                                    }
                                }
                            }
                        }
                        else if (cargasPropias.Contains("CARGAS PROPIAS"))
                        {
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS \n", "");
                            String[] separadorRaya = new[] { "------------------------------------------------------------------------------------"
                                                        .ToString() };
                            // The plain "CARGAS PROPIAS" layout is split on a long dashed rule.
                            listaBloquesCargas = cargasPropias.Split(separadorRaya, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }

                    #endregion

                    #endregion
                }
                else if (pText.Contains("1).-"))
                {
                    // The numbering pattern is one digit, a closing bracket, a period and a dash.
                    // The text before "1).-" is the first split element and is removed.
                    Regex reg = new Regex(@"\d\).-");
                    String[] strtmp = reg.Split(pText);

                    if (strtmp != null)
                    {
                        foreach (String s in strtmp)
                        {
                            listaBloquesCargas.Add(s);
                        }
                        listaBloquesCargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    int i = 1;
                    Boolean stop = true;
                    while (stop)
                    {
                        String posicion = i + ")";
                        String posicion2 = (i + 1) + ")";
                        String tmp = String.Empty;
                        if (pText.Contains(posicion))
                        {
                            p3 = pText.IndexOf(posicion) + posicion.Length;
                            int p4 = 0;
                            if (pText.Contains(posicion2))
                            {
                                p4 = pText.IndexOf(posicion2);
                                tmp = pText.Substring(p3, p4 - p3);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    p4 = pText.IndexOf(FinCargas);
                                    tmp = pText.Substring(p3, p4 - p3);
                                }
                                else
                                    tmp = pText.Substring(p3);
                            }
                            tmp = tmp.Replace("Por razón de su procedencia, la siguiente carga:", String.Empty).Trim();
                            listaBloquesCargas.Add(tmp);
                        }
                        else
                            stop = false;

                        i++;
                    }
                }
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    String[] separadorPuntoLinea = new[] { ".\n" };

                    String[] unidades = new[] { @" año", @" euro", "\neuro", "\naño" };
                    foreach (String s in unidades.ToList())
                    {
                        int p4s = 0;
                        while (pText.IndexOf(s, p4s) != -1)
                        {
                            int p1s = pText.IndexOf(s, p4s);
                            String anio = pText.Substring(p4s, p1s - p4s);
                            int p2s = anio.LastIndexOf(' ');
                            if (p2s != -1)
                                anio = anio.Substring(p2s);
                            if (anio.IndexOf("\n") != -1)
                                anio = anio.Split('\n')[1];
                            if (anio.Contains(","))
                            {
                                double dato = 0;
                                if (double.TryParse(anio, out dato))
                                {
                                    String anio2 = anio;
                                    anio = anio.Replace(",", ".");
                                    pText = pText.Replace(anio2 + s, anio + s);
                                }
                            }
                            p4s = p1s + 1;
                        }
                    }
                    listaBloquesCargasTmp = pText.Split(separadorPuntoLinea, StringSplitOptions.RemoveEmptyEntries).ToList();

                    foreach (String s in listaBloquesCargasTmp)
                    {
                        String valor = s;
                        if (valor.IndexOf("- Arrastra cargas") != -1)
                        {
                            p3 = valor.IndexOf("- Arrastra cargas");
                            //Eliminamos la Nota al Margen
                            valor = valor.Remove(valor.IndexOf("- Arrastra cargas"), valor.IndexOf("\n", p3));
                        }
                        if (valor.IndexOf("-- Además") != -1)
                        {
                            p3 = valor.IndexOf("-- Además");
                            //Eliminamos la Nota al Margen
                            valor = valor.Remove(valor.IndexOf("-- Además"), valor.IndexOf("\n", p3));
                        }
                        foreach (String titulo in DefinicionTitulos.ToList())
                        {
                            if (valor.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                            {
                                if (valor.IndexOf("º\n") != -1 || valor.IndexOf("ª\n") != -1)
                                {
                                    p3 = valor.IndexOf("º\n");
                                    if (p3 == -1)
                                        p3 = valor.IndexOf("ª\n") + 1;
                                    listaBloquesCargas.Add(valor.Substring(0, p3));
                                    valor = valor.Remove(0, p3);
                                }
                                else if (valor.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    p3 = valor.LastIndexOf("\nEl derecho objeto");
                                    listaBloquesCargas.Add(valor.Substring(p3));
                                    valor = valor.Remove(p3);
                                }
                                listaBloquesCargas.Add(valor);
                                break;
                            }
                        }
                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    String textoRestante = pText;
                    while (textoRestante.IndexOf(".\"\n") != -1)
                    {
                        String v = textoRestante.Substring(0, textoRestante.IndexOf(".\"\n"));
                        textoRestante = textoRestante.Remove(0, textoRestante.IndexOf(".\"\n") + ".\"\n".Length);
                        listaBloquesCargas.Add(v);
                    }
                    listaBloquesCargas.Add(textoRestante);
                }
                else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                {
                    String r = pText.Replace("\n", " ");

                    var separadores = new[] { ".\n" };
                    String[] valors = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries);
                    String cargaActual = "";
                    foreach (String str in valors)
                    {
                        if (DefinicionTitulos.Where(s => str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                     str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                        {
                            listaBloquesCargas.Add(cargaActual);
                            cargaActual = str;
                        }
                        else
                        {
                            String[] k = str.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

                            foreach (String strSub in k)
                            {
                                if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                           strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                                {
                                    listaBloquesCargas.Add(cargaActual);
                                    cargaActual = strSub;
                                }
                                else
                                    cargaActual = cargaActual + " " + strSub;
                            }
                        }
                    }
                    listaBloquesCargas.Add(cargaActual);
                }
                else
                {
                    String[] separadorGuionLinea = new[] { "-\n" };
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

                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        p3 = pText.IndexOf("- Por razón de la matriz ");
                        p3 += "- Por razón de la matriz ".Length;
                        String referencia = pText.Substring(p3, pText.IndexOf("\n", p3) - p3);
                        pText = pText.Replace("- Por razón de la matriz " + referencia, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");


                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int posicionP = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int posicionFin = pText.IndexOf("Fecha de Documento", posicionP);
                        if (posicionFin != -1)
                            posicionFin = pText.IndexOf("\n", posicionFin);
                        else
                            posicionFin = pText.IndexOf("\n", posicionP);
                        if (posicionFin == pText.IndexOf("\ny", posicionP))
                            posicionFin = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                        pText = pText.Replace(pText.Substring(posicionP, posicionFin - posicionP), String.Empty);
                    }

                    listaBloquesCargasTmp = pText.Split(separadorGuionLinea, StringSplitOptions.RemoveEmptyEntries).ToList();

                    #region Separamos las Cargas por Título

                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (String carga in listaBloquesCargasTmp)
                        {
                            y = new List<int>();
                            Boolean isMultiple = false;
                            p3 = 0;
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                p3 = 0;
                                Boolean stop = true;
                                while (stop)
                                {

                                    if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", p3, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (carga.IndexOf(DefinicionTitulos[i] + ",", p3, StringComparison.CurrentCultureIgnoreCase)
                                            != -1)
                                            p3 = carga.IndexOf(DefinicionTitulos[i] + ",", p3,
                                                               StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            p3 = carga.IndexOf("\n " + DefinicionTitulos[i], p3,
                                                               StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (carga.IndexOf(DefinicionTitulos[i] + "\n", p3, StringComparison.CurrentCultureIgnoreCase)
                                        != -1)
                                        p3 = carga.IndexOf(DefinicionTitulos[i] + "\n", p3,
                                                           StringComparison.CurrentCultureIgnoreCase) +
                                             (DefinicionTitulos[i] + "\n").Length;
                                    else
                                        p3 = carga.IndexOf("\n" + DefinicionTitulos[i], p3,
                                                           StringComparison.CurrentCultureIgnoreCase);
                                    if (p3 != -1)
                                    {
                                        y.Add(p3);
                                        isMultiple = true;
                                        p3++;
                                    }
                                    else
                                        stop = false;
                                }
                            }
                            if (!isMultiple)
                                listaBloquesCargas.Add(carga);
                            else
                            {
                                y = (from i in y.Cast<int>() orderby i ascending select i).ToList();
                                if (y.Count == 1)
                                    listaBloquesCargas.Add(carga);
                                else if (y.Count == 2 && y[1] - y[0] < 50)
                                    listaBloquesCargas.Add(carga);
                                else
                                {
                                    for (int i = 0; i <= y.Count - 1; i++)
                                    {
                                        p3 = y[i];
                                        int p4 = 0;
                                        if (i < y.Count - 1)
                                        {
                                            p4 = y[i + 1];
                                        }
                                        else
                                        {
                                            p4 = carga.Length;
                                        }
                                        listaBloquesCargas.Add(carga.Substring(p3, p4 - p3));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        listaBloquesCargasTmp = pText.Split(new[] { "\n" }, StringSplitOptions.None).ToList();
                        listaBloquesCargasTmp =
                            (from cadaCarga in listaBloquesCargasTmp.ToList().Cast<String>()
                             where cadaCarga.Trim() != "-"
                             select cadaCarga).ToList();
                        String lasCargas = String.Empty;

                        /*
                         * Alguna nota simple empieza directamente por el título del asiento
                         */
                        bool empiezanPorElTitulo =
                            DefinicionTitulos.Cast<String>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).ToList().Count > 0;

                        if (empiezanPorElTitulo)
                        {
                            foreach (String carga in listaBloquesCargasTmp)
                            {
                                String tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith("."))
                                    tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                List<String> lTmp =
                                    (DefinicionTitulos.Cast<String>()
                                                      .ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(
                                                          titulo => (titulo.ToUpper()))).
                                        ToList();
                                if (lTmp.Count() == 0)
                                    lasCargas = lasCargas + " " + carga;
                                else
                                {
                                    if (lasCargas != String.Empty)
                                        listaBloquesCargas.Add(lasCargas);
                                    lasCargas = carga;
                                }
                            }
                            listaBloquesCargas.Add(lasCargas);
                        }
                        else
                        {
                            //Carga por Procedencia de la Finca
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                String[] separadorProcedencia = new[] { "- Carga de procedencia por"
                                                            .ToString() };
                                listaBloquesCargasTmp = pText.Split(separadorProcedencia, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasTmp =
                                    (from cadaCarga in listaBloquesCargasTmp.ToList().Cast<String>()
                                     where cadaCarga != "-\n"
                                     select (cadaCarga.Substring(cadaCarga.IndexOf(".") + 1).Trim())).
                                        ToList();
                                foreach (String carga in listaBloquesCargasTmp)
                                {
                                    y = new List<int>();
                                    Boolean isMultiple = false;
                                    p3 = 0;
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        p3 = 0;
                                        Boolean stop = true;
                                        while (stop)
                                        {
                                            if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", p3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                p3 = carga.IndexOf("\n" + DefinicionTitulos[i], p3, StringComparison.CurrentCultureIgnoreCase);
                                            else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", p3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                p3 = carga.IndexOf("\n " + DefinicionTitulos[i], p3, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                p3 = 0;
                                            if (p3 != -1 && p3 != 0)
                                            {
                                                y.Add(p3);
                                                isMultiple = true;
                                                p3 += 2;
                                            }
                                            else
                                                stop = false;
                                        }
                                    }
                                    if (!isMultiple)
                                        listaBloquesCargas.Add(carga);
                                    else
                                    {
                                        y.Add(0);
                                        y = (from i in y.Cast<int>() orderby i ascending select i).ToList();
                                        for (int i = 0; i <= y.Count - 1; i++)
                                        {
                                            p3 = y[i];
                                            int p4 = 0;
                                            if (i < y.Count - 1)
                                                p4 = y[i + 1];
                                            else
                                                p4 = carga.Length;
                                            listaBloquesCargas.Add(carga.Substring(p3, p4 - p3));
                                        }
                                    }
                                }
                            }
                            else // Carga Propias de la Finca
                            {
                                listaBloquesCargasTmp = pText.Split(new[] { ".\n", ",\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                                foreach (String carga in listaBloquesCargasTmp)
                                {
                                    Boolean esUnTitulo =
                                       (from titulo in DefinicionTitulos.Cast<String>().ToList()
                                        where carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())
                                        select (titulo.ToUpper())).ToList().Count > 0;

                                    String cargaSinPuntos = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                    if (esUnTitulo)
                                    {
                                        String cargaLimpia = cargaSinPuntos.Replace(":", " ").Replace("Una ", "").Trim();
                                        y = new List<int>();
                                        foreach (String titulo in DefinicionTitulos.ToList())
                                        {
                                            p3 = 0;
                                            Boolean seguir = true;
                                            while (seguir)
                                            {
                                                bool tituloEncontrado = cargaLimpia.IndexOf("\n" + titulo.ToUpper(), p3) != -1;
                                                if (tituloEncontrado &&
                                                   (cargaLimpia.IndexOf("DE LA\n", p3) == -1 ||
                                                   (cargaLimpia.IndexOf("DE LA\n", p3) != -1 && cargaLimpia.IndexOf("DE LA\n", p3) + "DE LA".Length != cargaLimpia.IndexOf("\n" + titulo.ToUpper(), p3))))
                                                {
                                                    p3 = cargaLimpia.IndexOf("\n" + titulo.ToUpper(), p3);
                                                    y.Add(p3);
                                                    p3++;
                                                }
                                                else
                                                    seguir = false;
                                            }
                                        }
                                        
                                        if (y.Count < 1)
                                        {
                                            if (cargaSinPuntos.Split(' ').Length > 1)
                                            {
                                                if (cargaSinPuntos.Split(' ')[0] == cargaSinPuntos.Split(' ')[1] + ":")
                                                {
                                                    cargaSinPuntos = cargaSinPuntos.Substring(cargaSinPuntos.Split(' ')[0].Length);
                                                }
                                                else if (cargaSinPuntos.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaSinPuntos.IndexOf("TERMINOS:") != -1 && cargaSinPuntos.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaSinPuntos.IndexOf("TERMINOS:"))
                                                {
                                                    String modificacionHipoteca = cargaSinPuntos.Substring(cargaSinPuntos.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargaSinPuntos = cargaSinPuntos.Remove(cargaSinPuntos.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    listaBloquesCargas.Add(cargaSinPuntos);
                                                    cargaSinPuntos = modificacionHipoteca;
                                                }
                                                else if (cargaSinPuntos.StartsWith("-CONSTITUIDA") || cargaSinPuntos.StartsWith("Constituida"))
                                                {
                                                    int indiceUltimaCarga = listaBloquesCargas.Count - 1;

                                                    listaBloquesCargas[indiceUltimaCarga] = listaBloquesCargas[indiceUltimaCarga] + " " + cargaSinPuntos;

                                                    cargaSinPuntos = string.Empty;
                                                    
                                                }
                                            }
                                            listaBloquesCargas.Add(cargaSinPuntos);
                                            
                                        }
                                        else
                                        {
                                            if (!y.Contains(0))
                                                y.Add(0);
                                            y = (from agrup in
                                                     (from i in y.Cast<int>() group i by new cg<int>(i) into agrup orderby agrup.Key.i ascending select agrup)
                                                 select agrup.Key.i).ToList();
                                            for (int i = 0; i <= y.Count - 1; i++)
                                            {
                                                p3 = y[i];
                                                int p4 = 0;
                                                if (i < y.Count - 1)
                                                    p4 = y[i + 1];
                                                else
                                                    p4 = cargaSinPuntos.Length;
                                                if (cargaSinPuntos.Substring(p3, p4 - p3).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                    cargaSinPuntos.Substring(p3, p4 - p3).IndexOf("ASIENTO:") == -1 &&
                                                    cargaSinPuntos.Substring(p3, p4 - p3).IndexOf("TOMO:") == -1)
                                                {
                                                    if (cargaSinPuntos.Substring(p3, p4 - p3).StartsWith("Constituida",
                                                                                       StringComparison.CurrentCultureIgnoreCase)
    )
                                                        listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + cargaSinPuntos.Substring(p3, p4 - p3);

                                                    else
                                                        listaBloquesCargas.Add(cargaSinPuntos.Substring(p3, p4 - p3));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (listaBloquesCargas.Count == 0)
                                            listaBloquesCargas.Add(cargaSinPuntos);
                                        else
                                        {
                                            if (cargaSinPuntos.StartsWith("- "))
                                                listaBloquesCargas.Add(cargaSinPuntos);
                                            else if (cargaSinPuntos.StartsWith("Al margen de la inscripción"))
                                                listaBloquesCargas.Add(cargaSinPuntos);
                                            else if (cargaSinPuntos.IndexOf("Esta finca queda afecta") != -1)
                                                listaBloquesCargas.Add(cargaSinPuntos.Substring(cargaSinPuntos.IndexOf("Esta finca queda afecta")));
                                            else
                                                listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + "\n" + cargaSinPuntos;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }

                #region Eliminación de sobrantes
                List<String> listaBloquesCargasDef = new List<String>();
                for (int i = 0; i < listaBloquesCargas.Count(); i++)
                {
                    string carga = listaBloquesCargas[i].Trim();
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        p3 = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(p3);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                        carga = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") ||
                             carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                    {
                        int m = listaBloquesCargasDef.Count - 1;
                        listaBloquesCargasDef[m] = listaBloquesCargasDef[m] + carga;
                        carga = String.Empty;
                    }
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        carga = string.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (carga == "- cedula.")
                        carga = string.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        String[] separadorTitulo = new[] { "DISTRIBUCION HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {

                        String[] separadorTitulo = new[] { "MODIFICACION HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        String[] separadorTitulo = new[] { "HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        String[] separadorTitulo = new[] { "SERVIDUMBRE" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        String[] separadorTitulo = new[] { "AFECCION:" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        int m = listaBloquesCargasDef.Count - 1;
                        listaBloquesCargasDef[m] = listaBloquesCargasDef[m] + carga;
                        carga = String.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        String[] separadorTitulo = new[] { "Afección" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        String[] separadorTitulo = new[] { "Hipoteca" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        String[] separadorTitulo = new[] { "Servidumbre" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Count() <= 1)
                        carga = string.Empty;

                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (listaBloquesCargasDef.LastOrDefault() != null)
                            listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] = listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (listaBloquesCargasDef.LastOrDefault() != null)
                            listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] = listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (listaBloquesCargasDef.LastOrDefault() != null)
                            listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] = listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }

                    if (listaBloquesCargasDef.Count > 0 && listaBloquesCargasDef[listaBloquesCargasDef.Count - 1].EndsWith(" esta"))
                    {
                        listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] = listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaBloquesCargasDef.Count > 0 && listaBloquesCargasDef[listaBloquesCargasDef.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] = listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaBloquesCargasDef.Count > 0 && listaBloquesCargasDef[listaBloquesCargasDef.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] = listaBloquesCargasDef[listaBloquesCargasDef.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }

                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");

                    carga = carga.Replace("-----------", "");
                    if (carga.Length > 0)
                        listaBloquesCargasDef.Add(carga);
                }
                #endregion
                return listaBloquesCargasDef;
            }
            catch (Exception ex)
            {
                return new List<string>();
            }
        }

        private Boolean CargaEsHipoteca(String pText)
        {
            bool esHipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                esHipoteca = true;

            return esHipoteca;
        }

        private String ObtenerTituloCarga(String pText)
        {
            string texto = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int p1 = pText.IndexOf("-");
                    p1 += "-".Length;
                    int p2 = pText.IndexOf(".", p1);
                    if (p2 == -1 || p2 - p1 > 50)
                        p2 = pText.IndexOf(",", p1);
                    if (p2 == -1 || p2 - p1 > 50)
                        p2 = pText.IndexOf("\n", p1);
                    if (p2 != -1)
                    {
                        texto = pText.Substring(p1, p2 - p1);
                        if (texto.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            texto = "HIPOTECA";
                    }
                    else
                    {
                        p1 = 0;
                        p2 = pText.IndexOf(",", p1);
                        if (p2 != -1)
                            texto = pText.Substring(p1, p2 - p1);
                        else
                            texto = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            texto = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (texto == String.Empty)
                                texto = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int n1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int n2 = pText.IndexOf(texto, StringComparison.CurrentCultureIgnoreCase);
                                if (n1 < n2)
                                    //Por si en el mismo literal aparecen hasta dos títulos diferentes
                                    texto = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    //El título AFECCIÓN puede empezar expresamente por AFECTA
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        texto = "AFECCION";
                }
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Título";
            }
        }

        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            string texto = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int p1, p2;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Notario don ".Length;
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1)
                        p2 = pText.IndexOf(".", p1);
                    if (pText.IndexOf(" de ", p1) < p2)
                        p2 = pText.IndexOf(" de ", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "don ".Length;
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1 || p2 - p1 > LongitudMaximaNotario)
                        p2 = pText.IndexOf(".", p1);
                    if (p2 == -1 && pText.Length > LongitudMaximaNotario)
                        p2 = LongitudMaximaNotario;
                    texto = pText.Substring(p1, p2 - p1);

                    if (texto.Length > LongitudMaximaNotario)
                    {
                        p1 = texto.LastIndexOf(" el ");
                        texto = texto.Substring(0, p1);
                    }

                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        texto = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "doña ".Length;
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1)
                        p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                    if (texto.Contains(" de las"))
                        texto = texto.Replace(" de las", "");

                    if (p2 - p1 > LongitudMaximaNotario)
                    {
                        String[] palabras = texto.Split(' ');
                        texto = String.Format("{0} {1} {2}", palabras[0], palabras[1], palabras[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Autorizante :".Length;
                    if (pText.IndexOf(":", p1) != -1)
                        p1 = pText.IndexOf(":", p1) + 1;
                    p2 = pText.IndexOf("Notario de :", p1);
                    if (p2 != -1)
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    if (texto.Length > 0)
                    {
                        if (texto.EndsWith("."))
                            texto = texto.Substring(0, texto.LastIndexOf("."));
                        texto = texto.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "notario de".Length;
                    p2 = pText.IndexOf(".", p1);
                    int p3 = pText.IndexOf(",", p1);
                    if (p3 == -1 || (p2 < p3 && p2 != -1))
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    else
                    {
                        texto = pText.Substring(p1, p3 - p1).Trim();
                        if (texto.Length <= 20)
                        {
                            p3++;
                            int p4 = pText.IndexOf(",", p3);
                            if (p4 == -1)
                                p4 = pText.IndexOf(".", p3);
                            texto = pText.Substring(p3, p4 - p3).Trim();
                        }
                    }

                    texto = texto.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (texto.Length > LongitudMaximaNotario)
                    {
                        if (texto.IndexOf("y") != -1)
                            texto = texto.Substring(0, texto.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    p1 = pText.IndexOf("autorizada por ");
                    p1 += "autorizada por ".Length;
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                    if (texto.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p2++;
                        int p3 = pText.IndexOf(",", p2);
                        if (p3 != -1)
                            texto = pText.Substring(p2, p3 - p2);
                        else
                            texto = texto.Substring(texto.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (texto.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = texto.IndexOf("el Notario ");
                        p1 += "el Notario ".Length;
                        p2 = 0;
                        if (texto.IndexOf(" de ") != -1)
                            p2 = texto.IndexOf(" de ");
                        texto = texto.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("el/la notario", p1, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        p2 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    p1 = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", p1) != -1)
                    {
                        p1 = pText.IndexOf("por", p1);
                        p1 += "por".Length;
                        p2 = pText.IndexOf(",", p1);
                        if (p2 == -1 && pText.IndexOf("el día ", p1) != -1)
                            p2 = pText.IndexOf("el día ", p1);
                        if (pText.IndexOf("Notario", p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase) > p1)
                        {
                            p1 = pText.IndexOf("Notario", p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase);
                            p1 += "Notario".Length;
                        }
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf(",", p1) != -1)
                    {
                        p1 = pText.IndexOf(",", p1) + 1;
                        if (pText.IndexOf(",", p1) != -1)
                        {
                            p2 = pText.IndexOf(",", p1);
                            texto = pText.Substring(p1, p2 - p1).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    p1 = pText.IndexOf(",", p1) + 1;
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Población y notario:".Length;
                    p2 = pText.IndexOf("Fecha", p1);
                    if (p2 != -1 && pText.IndexOf(",", p1) != -1 && pText.IndexOf(",", p1) < p2)
                        p1 = pText.IndexOf(",", p1) + 1;
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        p1 += "notario ".Length;
                        int p3 = pText.IndexOf(",", p1);
                        int p4 = pText.IndexOf(".", p1);
                        if (p3 != -1 && p3 < p4)
                            texto = pText.Substring(p1, p3 - p1);
                        else
                            texto = pText.Substring(p1, p4 - p1);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        p1 += "notario,".Length;
                        String[] palabras = pText.Substring(p1).Trim().Split(' ');
                        texto = String.Format("{0} {1} {2}", palabras[0], palabras[1], palabras[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        p1 += "notari".Length;
                        String[] palabras = pText.Substring(p1).Trim().Split(' ');
                        foreach (String str in palabras)
                        {
                            if (str == str.ToUpper())
                                texto = texto + " " + str;
                            else
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        List<String> notarios = pNotarioTitularidad.Split(new String[] { " , " }, StringSplitOptions.RemoveEmptyEntries)
                                                                   .ToList();
                        foreach (String notario in notarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(notario) != -1)
                                texto = notario;
                        }
                    }
                }
                if (texto.Contains("el día"))
                    texto = texto.Substring(0, texto.IndexOf("el día"));
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        private String ObtenerCapitalCarga(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Principal: ".Length;
                    p2 = pText.IndexOf("\n", p1);
                    texto = pText.Substring(p1, p2 - p1);
                    if (texto.Contains(";"))
                        texto = texto.Substring(0, texto.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    p1 += "préstamo de ".Length;
                    p2 = pText.IndexOf("EUROS", p1, StringComparison.CurrentCultureIgnoreCase);
                    if (p2 != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", p2) != -1 && pText.IndexOf("CENTIMOS", p2) - p1 < LongitudMaximaImporte)
                        {
                            p2 = pText.IndexOf("CENTIMOS", p2);
                            p2 += "CENTIMOS".Length;
                        }
                        else
                            p2 += "EUROS".Length;
                    }
                    else
                    {
                        p2 = pText.ToUpper().IndexOf("PESETAS", p1);
                        p2 += "PESETAS".Length;
                    }
                    texto = pText.Substring(p1, p2 - p1);
                    if (texto.Contains("la cantidad de"))
                        texto = texto.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("cantidad de");
                    p2 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (p1 == -1 || p1 > p2)
                    {
                        p1 = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);//Para escrituras en catalán
                        if (p1 == -1 || p1 > p2)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            p1 = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (p1 == -1)
                            {
                                p1 = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (p1 != -1)
                                    p1 += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += "reclamación de".Length;
                                    if (p1 != -1 && pText.IndexOf("un total de", p1) != -1)
                                        p1 = pText.IndexOf("un total de", p1) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > p1)
                                        p1 = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        p1 = pText.IndexOf("esta finca ", p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                p1 += "responder de".Length;
                        }
                        else
                            p1 += "quantitat de".Length;
                        if (p1 != -1)
                            texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (p1 != -1 && p1 < p2)
                    {
                        p1 += "cantidad de".Length;
                        texto = pText.Substring(p1, p2 - p1);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    p1 = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "un principal de ".Length;
                    p2 = 0;
                    if (pText.IndexOf("euros", p1) != -1)
                    {
                        p2 = pText.IndexOf("euros", p1);
                        p2 += "euros".Length;
                    }
                    else if (pText.IndexOf(",", p1) != -1)
                        p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    p1 = pText.IndexOf("hipotecada por");
                    p1 += "hipotecada por".Length;
                    p2 = pText.IndexOf("de capital");
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    p1 = pText.IndexOf("crédito de");
                    p2 = pText.IndexOf("de capital");
                    if (p1 != -1)
                        p1 += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            p1 = pText.IndexOf("garantía de");
                            p1 += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", p1, p2 - p1) != -1)
                                p1 = pText.IndexOf("la cantidad de ", p1, p2 - p1) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            p1 = pText.IndexOf("garantia de");
                            p1 += "garantia de".Length;
                        }
                    }
                    if (p1 != -1)
                        texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    p2 = pText.IndexOf("en concepto de límite del crédito");
                    p1 = pText.IndexOf("hasta un máximo de");
                    if (p1 != -1 && p1 < p2)
                    {
                        p1 += "hasta un máximo de".Length;
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    p1 = pText.IndexOf("Capital:");
                    p1 += "Capital:".Length;
                    p2 = pText.IndexOf(".", p1);
                    if (pText.IndexOf("Intereses:", p1) != -1 && p2 != -1 && p2 > pText.IndexOf("Intereses:", p1))
                        p2 = pText.IndexOf("Intereses:", p1);
                    if (p1 < p2)
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    if (texto.IndexOf("Es de ") == 0)
                        texto = texto.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    p1 = pText.IndexOf("precio aplazado de");
                    p1 += "precio aplazado de".Length;
                    p2 = pText.IndexOf("euros", p1);
                    if (p2 != -1)
                        p2 += "euros".Length;
                    if (p1 < p2)
                        texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    p1 = pText.IndexOf("principal :");
                    p1 += "principal :".Length;
                    p2 = pText.IndexOf(".", p1);
                    if (p1 < p2)
                        texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    p1 = pText.IndexOf("Cantidad afecta:");
                    p1 += "Cantidad afecta:".Length;
                    p2 = pText.IndexOf("euros", p1);
                    p2 = pText.IndexOf("euros", p1) + "euros".Length;
                    if (p1 < p2)
                        texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    p1 = pText.IndexOf("deuda por la suma de");
                    p1 += "deuda por la suma de".Length;
                    p2 = pText.IndexOf("por principal", p1);
                    p2 = pText.IndexOf("por principal", p1);
                    if (p1 < p2)
                        texto = pText.Substring(p1, p2 - p1).Trim();
                }

                if (texto.Length > LongitudMaximaImporte)
                {
                    String[] palabras = texto.Split(' ');
                    String palabrasMayusculas = String.Empty;
                    for (int i = palabras.Length - 1; i >= 0; i--)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            palabrasMayusculas = String.Format("{0} {1}", palabras[i], palabrasMayusculas);
                        else
                        {
                            break;
                        }
                    }
                    texto = palabrasMayusculas.Trim();
                }

                return texto.Replace("\n", " ");
            }
            catch (Exception ex)
            {
                return "Error al obtener el Capital";
            }
        }

        private String ObtenerCostasCarga(String pText)
        {
            string texto = "";
            try
            {
                String text1 = pText.Replace("\n", " ");
                int p1, p3;
                if (text1.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = text1.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (text1.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        p1 = text1.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    p3 = text1.Substring(0, p1).LastIndexOf("intereses de demora");
                    if (p3 != -1 && p3 < p1)
                    {
                        p3 += "intereses de demora".Length;
                        texto = text1.Substring(p3, p1 - p3);
                        if (texto.Contains("la cantidad de"))
                            texto = texto.Substring(texto.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (texto.Contains("y de"))
                            texto = texto.Substring(texto.IndexOf("y de") + "y de".Length);
                        else if (texto.Contains("y,"))
                            texto = texto.Substring(texto.IndexOf("y,") + "y,".Length).Trim();

                        else if (texto.Contains("que ascienden a"))
                        {
                            texto = texto.Substring(texto.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (texto.IndexOf(",") != -1)
                                texto = texto.Substring(texto.IndexOf(",") + 1);
                        }
                        texto = texto.Replace(",", "").Trim();
                        texto = texto.Replace(" por ciento", "%");
                        if (texto.StartsWith("y"))
                            texto = texto.Substring(1);
                    }
                    else if (text1.IndexOf("intereses ordinarios") != -1)
                    {
                        p3 = text1.IndexOf("intereses ordinarios");
                        p3 = "intereses ordinarios".Length + p3;
                        if (text1.IndexOf(";", p3) != -1 && text1.IndexOf(";", p3) + 1 < p1)
                            p3 = text1.IndexOf(";", p3) + 1;
                        texto = text1.Substring(p3, p1 - p3);
                    }
                    else
                    {
                        if (text1.Substring(0, p1).LastIndexOf(", y") != -1)
                        {
                            p3 = text1.Substring(0, p1).LastIndexOf(", y");
                            p3 += ", y".Length;
                        }
                        else if (text1.Substring(0, p1).LastIndexOf("la cantidad de") != -1)
                        {
                            p3 = text1.Substring(0, p1).LastIndexOf("la cantidad de");
                            p3 += "la cantidad de".Length;
                        }
                        else if (text1.Substring(0, p1).LastIndexOf("anual ") != -1 && text1.Substring(0, p1).LastIndexOf(";") > text1.Substring(0, p1).LastIndexOf("anual "))
                        {
                            p3 = text1.Substring(0, p1).LastIndexOf(";");
                            p3 += ";".Length;
                        }
                        else if (text1.Substring(0, p1).LastIndexOf("anual ") != -1)
                        {
                            p3 = text1.Substring(0, p1).LastIndexOf("anual ");
                            p3 += "anual ".Length;
                        }
                        else if (text1.Substring(0, p1).LastIndexOf(" y de ") != -1)
                        {
                            p3 = text1.Substring(0, p1).LastIndexOf(" y de ");
                            p3 += " y de ".Length;
                        }
                        else if (text1.Substring(0, p1).LastIndexOf(" y ") != -1)
                        {
                            p3 = text1.Substring(0, p1).LastIndexOf(" y ");
                            p3 += " y ".Length;
                        }
                        else if (text1.Substring(0, p1).LastIndexOf("; ") != -1)
                        {
                            p3 = text1.Substring(0, p1).LastIndexOf("; ");
                            p3 += "; ".Length;
                        }
                        texto = text1.Substring(p3, p1 - p3).Trim();
                        if (texto.EndsWith(","))
                            texto = texto.Remove(texto.LastIndexOf(","));
                        if (texto.IndexOf(" que") != -1)
                            texto = texto.Remove(texto.LastIndexOf(" que"));
                    }
                }
                else if (text1.IndexOf("para costas") != -1)
                {
                    p1 = text1.IndexOf("para costas");
                    p3 = text1.Substring(0, p1).LastIndexOf("intereses de demora");
                    if (p3 == -1)
                    {
                        p3 = text1.Substring(0, p1).LastIndexOf("de ");
                        if (p3 != -1 && p3 < p1)
                            p3 += "de ".Length;
                    }
                    else
                    {
                        p3 += "intereses de demora".Length;
                        if (p3 < text1.IndexOf("la cantidad de", p3))
                        {
                            p3 = text1.IndexOf("la cantidad de", p3);
                            p3 += "la cantidad de".Length;
                        }
                        else if (p3 < text1.IndexOf("y de", p3))
                        {
                            p3 = text1.IndexOf("y de", p3);
                            p3 += "y de".Length;
                        }
                    }
                    if (p3 < p1)
                    {
                        texto = text1.Substring(p3, p1 - p3).Replace(",", "").Trim();
                        if (texto.StartsWith("y"))
                            texto = texto.Substring(1);
                    }
                }
                else if (text1.IndexOf("de costas y gastos") != -1)
                {
                    p1 = text1.IndexOf("de costas y gastos");
                    p3 = text1.Substring(0, p1).LastIndexOf("de ");
                    if (p3 != -1 && p3 < p1)
                    {
                        p3 += "de ".Length;
                        if (text1.IndexOf(";", p3, p1 - p3) != -1)
                            p3 = text1.IndexOf(";", p3, p1 - p3) + 1;
                        texto = text1.Substring(p3, p1 - p3);
                        if (texto.Contains("EUROS"))
                            texto = texto.Substring(0, texto.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (text1.IndexOf("per a costes") != -1)
                {
                    p1 = text1.IndexOf("per a costes");
                    p3 = text1.Substring(0, p1).LastIndexOf("de ");
                    if (p3 != -1 && p3 < p1)
                    {
                        p3 += "de ".Length;
                        texto = text1.Substring(p3, p1 - p3);
                    }
                }
                else if (text1.IndexOf("per costes") != -1)
                {
                    p1 = text1.IndexOf("per costes");
                    p3 = text1.Substring(0, p1).LastIndexOf("quantitat de ");
                    if (p3 != -1 && p3 < p1)
                    {
                        p3 += "quantitat de ".Length;
                        texto = text1.Substring(p3, p1 - p3);
                    }
                }

                else if (text1.IndexOf("costas y gastos judiciales") != -1)
                {
                    p3 = text1.IndexOf("costas y gastos judiciales");
                    p3 += "costas y gastos judiciales".Length;
                    p1 = text1.IndexOf("euros", p3, StringComparison.CurrentCultureIgnoreCase);
                    p1 += "euros".Length;
                    texto = text1.Substring(p3, p1 - p3);
                    texto = texto.Replace("de ", "");
                }
                else if (pText.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    p3 = pText.IndexOf("Costas:");
                    p3 += "Costas:".Length;
                    p1 = pText.IndexOf(".", p3);
                    if (pText.IndexOf("Plazo", p3) != -1 && p1 != -1 && p1 > pText.IndexOf("Plazo", p3))
                        p1 = pText.IndexOf("Plazo", p3);
                    if (p3 < p1)
                        texto = pText.Substring(p3, p1 - p3).Trim();
                    if (texto.IndexOf("Son ") == 0)
                        texto = texto.Remove(0, "Son ".Length);
                }
                else if (text1.IndexOf("por intereses y costas") != -1)
                {
                    text1 = text1.Substring(0, text1.IndexOf("por intereses y costas"));
                    p3 = text1.LastIndexOf("y") + 1;
                    texto = text1.Substring(p3);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    p3 = pText.IndexOf("\ncostas :");
                    p3 = "\ncostas :".Length + p3;
                    p1 = pText.IndexOf(".", p3);
                    texto = pText.Substring(p3, p1 - p3);
                }
                else if (text1.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    text1 = text1.Replace("\n", " ").Trim();
                    p3 = text1.IndexOf("de costas por");
                    p3 = "de costas por".Length + p3;
                    p1 = 0;
                    if (text1.IndexOf("€", p3) != -1)
                        p1 = text1.IndexOf("€", p3) + 1;
                    else if (text1.IndexOf("euros", p3) != -1)
                    {
                        p1 = text1.IndexOf("euros", p3);
                        p1 = p1 + "euros".Length;

                    }
                    texto = text1.Substring(p3, p1 - p3);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    text1 = text1.Replace("por\ncostas judiciales", "por costas judiciales");
                    p3 = text1.IndexOf("por costas judiciales");
                    p1 = text1.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (text1.IndexOf(";", p3) != -1 && p3 + "por costas judiciales".Length == text1.IndexOf(";", p3))
                    {
                        p1 = text1.IndexOf("por costas judiciales", p3);
                        p3 = text1.Substring(0, p1).LastIndexOf(";");
                    }
                    texto = text1.Substring(p3, p1 - p3);
                    texto = texto.Replace("de ", "");
                    texto = texto.Replace(";", "");
                }

                return texto.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener las Costas";
            }
        }

        private String ObtenerBancoCarga(String pText)
        {
            string texto = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int p1, p2;

                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (p1 == -1)
                        p1 = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (p1 == -1)
                        p1 = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                    if (texto.Length > LongitudMaximaDescripcionBanco)
                    {
                        p2 = pText.IndexOf("\n", p1);
                        if (p2 != -1)
                            texto = pText.Substring(p1, p2 - p1);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            texto = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    texto = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    texto = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    p1 = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    texto = "INSTITUT CATALÀ DE FINANCES";

                else if (pText.Contains("AGENCIA"))
                {
                    p1 = pText.IndexOf("AGENCIA");
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    p1 = pText.IndexOf("a favor de la entidad");
                    p1 += "a favor de la entidad".Length;
                    p2 = pText.IndexOf(",", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }

                String[] palabras = texto.Split(' ');
                if (palabras.Length > 6)
                {
                    texto = String.Empty;
                    for (int i = 0; i < palabras.Length; i++)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            texto = texto + " " + palabras[i];
                        else
                        {
                            break;
                        }
                    }
                }

                texto = texto.Replace("\n", " ");
                if (texto.EndsWith(";"))
                    texto = texto.Remove(texto.LastIndexOf(";"));
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }

        private String ObtenerFechaEscrituraCarga(String pText)
        {
            string texto = "";
            try
            {
                int p1 = pText.LastIndexOf("escritura");
                if (p1 == pText.LastIndexOf("escritura hasta"))
                    p1 = pText.IndexOf("escritura");
                if (p1 == -1 && pText.IndexOf("escriptura") != -1)
                    p1 = pText.IndexOf("escriptura");
                else if (p1 == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    p1 = pText.IndexOf("- FORMALIZADA");
                else if (p1 == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    p1 = pText.IndexOf("-FORMALIZADA");
                if (p1 != -1)
                {
                    Boolean existe = true;
                    int p2 = -1;

                    if (pText.IndexOf("día", p1) != -1)
                        p2 = pText.IndexOf("día", p1);
                    else if (pText.IndexOf("dia", p1) != -1)
                        p2 = pText.IndexOf("dia", p1);
                    if (p2 == -1 || p2 - p1 > 100)
                        existe = false;
                    else
                        p1 = p2;


                    int p3;
                    if (existe)
                    {
                        p1 += "día ".Length;
                        p3 = pText.IndexOf(".", p1);
                        String dd = pText.Substring(p1, p3 - p1);

                        if (dd.LastIndexOf(" ") != -1 && dd.Substring(dd.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= p3 + 1)
                                p3 = pText.IndexOf(".", p3 + 1);
                        }
                        if (p3 == -1 || (p3 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1))
                            p3 = pText.IndexOf(",", p1);
                        else if (p3 == -1 || (p3 > pText.IndexOf(" que", p1) && pText.IndexOf(" que", p1) != -1))
                            p3 = pText.IndexOf(" que", p1);
                        if (p3 != -1 && pText.IndexOf(" ante", p1) != -1 && pText.IndexOf(" ante", p1) < p3)
                            p3 = pText.IndexOf(" ante", p1);
                        texto = pText.Substring(p1, p3 - p1);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        p1 = pText.IndexOf("escritura autorizada el");
                        p1 += "escritura autorizada el".Length;
                        p3 = pText.IndexOf(",", p1);
                        if (p3 - p1 > 100)
                            p3 = -1;
                        if (p3 == -1)
                            p3 = pText.IndexOf("por el notario", p1, StringComparison.CurrentCultureIgnoreCase);
                        if (p3 == -1)
                            p3 = pText.IndexOf("por la notaria", p1, StringComparison.CurrentCultureIgnoreCase);
                        if (p3 == -1)
                            p3 = pText.IndexOf(".", p1);
                        texto = pText.Substring(p1, p3 - p1);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        p1 = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", p1) != -1 && pText.IndexOf("fecha", p1) - p1 < 100)
                        {
                            p1 = pText.IndexOf("fecha", p1);
                            if (p1 != -1)
                            {
                                p1 += "fecha".Length;
                                p3 = pText.IndexOf("que ha motivado", p1);
                                if (p3 != -1)
                                    texto = pText.Substring(p1, p3 - p1).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", p1) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", p1) != -1 && pText.IndexOf("ante el Notario", p1) < pText.IndexOf(".", p1))
                                    {
                                        p3 = pText.IndexOf("ante el Notario", p1);
                                        texto = pText.Substring(p1, p3 - p1).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", p1) != -1 && pText.IndexOf(",", p1) < pText.IndexOf(".", p1))
                                    {
                                        p3 = pText.IndexOf(",", p1);
                                        texto = pText.Substring(p1, p3 - p1).Replace("\n", " ").Trim();
                                    }
                                    else
                                        p3 = pText.IndexOf(".", p1);
                                    texto = pText.Substring(p1, p3 - p1).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", p1) != -1 && pText.IndexOf(", el", p1) - p1 < 100)
                        {
                            p1 = pText.IndexOf(", el", p1);
                            p1 += ", el".Length;
                            p3 = pText.IndexOf(",", p1);
                            texto = pText.Substring(p1, p3 - p1).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        p1 = pText.IndexOf("escritura otorgada el");
                        if (p1 == -1)
                            p1 = pText.IndexOf("escritura otorgada en");
                        p1 += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", p1) != -1 && pText.IndexOf("el", p1) > p1 && pText.IndexOf("el", p1) < pText.IndexOf(", ante", p1))
                                p1 = pText.IndexOf("el", p1) + "el".Length;
                        }
                        p3 = pText.IndexOf(",", p1);
                        if (p3 == -1)
                            p3 = pText.IndexOf("por el notario", p1, StringComparison.CurrentCultureIgnoreCase);
                        if (p3 == -1)
                            p3 = pText.IndexOf(".", p1);
                        if (p3 == -1 || (pText.IndexOf("de fecha ", p1) != -1 && p3 < pText.IndexOf("de fecha ", p1)))
                        {
                            p1 = pText.IndexOf("de fecha ", p1) + "de fecha ".Length;
                            p3 = pText.IndexOf(",", p1);
                        }
                        if (p3 == -1 || pText.IndexOf("ante ", p1, p3 - p1) != -1 && p3 > pText.IndexOf("ante ", p1, p3 - p1))
                            p3 = pText.IndexOf("ante ", p1, p3 - p1);
                        texto = pText.Substring(p1, p3 - p1);
                        texto = texto.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        p1 = pText.IndexOf(" escritura de");
                        p1 += " escritura de".Length;
                        p3 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p3 - p1);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        p1 = pText.IndexOf(" en escritura");
                        p1 += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", p1) != -1)
                            p1 = pText.IndexOf(" de fecha", p1) + " de fecha".Length;
                        p3 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p3 - p1);
                    }
                    else if (pText.IndexOf("el ", p1) != -1)
                    {
                        p1 = pText.IndexOf("el ", p1);
                        p1 += "el ".Length;
                        p3 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p3 - p1).Trim();
                    }
                    else if (pText.IndexOf("fecha", p1) != -1)
                    {
                        p1 = pText.IndexOf("fecha", p1);
                        p1 += "fecha".Length;
                        p3 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p3 - p1).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        p1 = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        p3 = pText.IndexOf("\n", p1);
                        texto = pText.Substring(p1, p3 - p1);
                        if (texto.EndsWith("."))
                            texto = texto.Substring(0, texto.LastIndexOf("."));
                        texto = texto.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        p1 = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        p3 = pText.IndexOf("Participación:", p1);
                        texto = pText.Substring(p1, p3 - p1);
                    }
                }
                if (texto.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    texto = texto.Substring(0, texto.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (texto.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    texto = texto.Substring(0, texto.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (texto.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    texto = texto.Substring(0, texto.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (texto.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    texto = texto.Substring(0, texto.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return texto.Replace("\n", " ").Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private String ObtenerFechaInscripcionCarga(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("\nInscripción") != -1)
                {
                    p1 = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1)
                            p1 = pText.IndexOf("de fecha", p1) + "de fecha".Length;
                        else
                            p1 = pText.IndexOf("de", p1) + "de".Length;
                    }
                    p2 = pText.IndexOf("\n", p1);
                    if (p2 == -1 || (p2 != -1 && pText.IndexOf(".", p1) < p2))
                        p2 = pText.IndexOf(".", p1);
                    texto = arreglarFecha(pText, p1, p2);
                    if (texto.EndsWith("."))
                        texto = texto.Substring(0, texto.LastIndexOf("."));
                }
                else if (pText.IndexOf("Constituída") != -1)
                {
                    p1 = pText.IndexOf("Constituída");
                    if (pText.IndexOf("de fecha ", p1) != -1 || pText.IndexOf("de\nfecha ", p1) != -1)
                    {
                        if (pText.IndexOf("de fecha ", p1) != -1)
                            p1 = pText.IndexOf("de fecha ", p1);
                        else
                            p1 = pText.IndexOf("de\nfecha ", p1);
                        p1 += "de fecha ".Length;
                    }
                    p2 = pText.IndexOf(".", p1);
                    if (p2 == -1 && pText.IndexOf("\n", p1) != -1)
                        p2 = pText.IndexOf("\n", p1);
                    if (pText.EndsWith("Constituída"))
                        texto = DatoNoHallado;
                    else
                        texto = arreglarFecha(pText, p1, p2);
                }
                else
                {
                    p1 = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (p1 == -1)
                        p1 = pText.IndexOf("inscripció");
                    if (p1 != -1)
                    {
                        if (pText.IndexOf("fecha", p1) != -1)
                        {
                            p1 = pText.IndexOf("fecha", p1);
                            p1 += "fecha ".Length;
                            p2 = pText.IndexOf(".", p1);
                            if (p2 == -1 || p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1)
                                p2 = pText.IndexOf(",", p1);
                            if (p2 != -1)
                            {
                                string s2 = pText.Substring(p1, p2 - p1);
                                s2 = s2.Replace("\n", " ");
                                if (s2.LastIndexOf(" ") != -1 && s2.Substring(s2.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= p2 + 1)
                                        if (pText.IndexOf("\n", p2) != -1)
                                            p2 = pText.IndexOf("\n", p2);
                                        else if (pText.IndexOf(" Folio", p2) != -1)
                                            p2 = pText.IndexOf(" Folio", p2);
                                        else
                                            p2 = -1;
                                    if (p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1)
                                        p2 = pText.IndexOf(",", p1);
                                }
                            }
                            if (p2 == -1)
                                texto = pText.Substring(p1);
                            else
                                texto = pText.Substring(p1, p2 - p1);
                            if (texto.IndexOf("al folio") != -1)
                                texto = texto.Substring(0, texto.IndexOf("al folio"));
                            texto = texto.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", p1) != -1)
                        {
                            p1 = pText.IndexOf("data", p1);
                            p1 += "data ".Length;
                            p2 = pText.IndexOf(".", p1);
                            if (p2 == -1 || p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1)
                                p2 = pText.IndexOf(",", p1);
                            if (p2 == -1)
                                p2 = pText.IndexOf("\n", p1);
                            if (p2 == -1)
                                texto = pText.Substring(p1);
                            else
                                texto = pText.Substring(p1, p2 - p1);
                        }
                        else if (pText.IndexOf("de fecha ", 0, p1) != -1)
                        {
                            p1 = pText.IndexOf("de fecha ", 0, p1);
                            p1 += "de fecha ".Length;
                            p2 = pText.IndexOf(",", p1);
                            if (pText.IndexOf("motivada por", p1) != -1 && pText.IndexOf("motivada por", p1) < p2)
                                p2 = pText.IndexOf("motivada por", p1);
                            if (p2 == -1 && pText.IndexOf(".", p1) != -1)
                                p2 = pText.IndexOf(".", p1);
                            texto = arreglarFecha(pText, p1, p2).Trim();
                        }
                        else if (pText.IndexOf("día", p1, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", p1) == -1 || (pText.IndexOf("día de hoy", p1) != pText.IndexOf("día", p1, StringComparison.CurrentCultureIgnoreCase))))//Por si en el párrafo aparece el día de hoy, priorizamos el día de inscripción.
                        {
                            p1 = pText.IndexOf("día", p1);
                            p1 += "dia ".Length;
                            p2 = pText.IndexOf(".", p1);
                            if (p2 == -1 || p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1)
                                p2 = pText.IndexOf(",", p1);
                            if (p2 == -1)
                                p2 = pText.IndexOf("\n", p1);
                            if (p2 == -1)
                                texto = pText.Substring(p1);
                            else
                                texto = pText.Substring(p1, p2 - p1);
                        }
                        else if (pText.IndexOf("practicada el ", p1) != -1)
                        {
                            p1 = pText.IndexOf("practicada el ", p1);
                            p1 += "practicada el ".Length;
                            p2 = pText.IndexOf(",", p1);
                            if (p2 == -1 && pText.IndexOf(" en", p1) != -1)
                                p2 = pText.IndexOf(" en", p1);
                            texto = pText.Substring(p1, p2 - p1);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            p1 = pText.IndexOf("suscrita en ");
                            p1 += "suscrita en ".Length;
                            if (pText.IndexOf(" el ", p1) != -1)
                                p1 = pText.IndexOf(" el ", p1) + " el ".Length;
                            p2 = pText.IndexOf(".", p1);
                            texto = arreglarFecha(pText, p1, p2);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                int x1 = pText.LastIndexOf("fecha");
                                if (x1 < p1)
                                {
                                    x1 += "fecha".Length;
                                    p2 = pText.IndexOf(",", x1);
                                    if (p2 == -1)
                                        p2 = pText.IndexOf(".", x1);
                                    string s2 = pText.Substring(x1, p2 - x1);
                                    if (s2.Substring(s2.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= p2 + 1)
                                            p2 = pText.IndexOf("\n", p2);
                                    }

                                    texto = pText.Substring(x1, p2 - x1);
                                    if (texto.EndsWith("."))
                                        texto = texto.Substring(0, texto.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                texto = texto.Replace(".", "");
                return texto.Replace("\n", " ");
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private String ObtenerFechaVencimientoCarga(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "vencimiento final el día".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    p1 = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "fecha de vencimiento del".Length;
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1 || (pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < p2))
                    {
                        p2 = pText.IndexOf(".", p1);
                        if (p2 != -1)
                        {
                            string s2 = pText.Substring(p1, p2 - p1);
                            if (s2.LastIndexOf(" ") != -1 && s2.Substring(s2.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= p2 + 1)
                                    p2 = pText.IndexOf(".", p2 + 1);
                            }
                        }
                    }
                    texto = pText.Substring(p1, p2 - p1).Trim();
                    texto = texto.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "vencimiento el".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = arreglarFecha(pText, p1, p2).Trim();
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "plazo de amortización".Length;
                    p2 = pText.IndexOf(",", p1);
                    if (pText.IndexOf("hasta el día", p1, p2 - p1) != -1)
                        p1 = pText.IndexOf("hasta el día", p1, p2 - p1) + "hasta el día".Length;
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "vencerá día".Length;
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    p1 = pText.IndexOf("termina el", p1);
                    if (p1 != -1)
                    {
                        p1 += "termina el".Length;
                        p2 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        p1 = pText.IndexOf("hasta el día");
                        p1 += "hasta el día".Length;
                        p2 = pText.IndexOf(".", p1);
                        int p3 = pText.IndexOf(",", p1);
                        if (p2 != -1 && (p2 < p3 || p3 == -1))
                            texto = pText.Substring(p1, p2 - p1).Trim();
                        else
                            texto = pText.Substring(p1, p3 - p1).Trim();
                        texto = arreglarFecha(pText, p1, p2);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        p1 = pText.IndexOf("finaliza el día");
                        p1 += "finaliza el día".Length;
                        p2 = pText.IndexOf(".", p1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        p1 = pText.IndexOf("exceder en ningún caso del día");
                        p1 += "exceder en ningún caso del día".Length;
                        p2 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    p1 = pText.IndexOf("en el termini de", p1);
                    if (p1 != -1)
                    {
                        p1 += "en el termini de".Length;
                        p2 = pText.IndexOf(",", p1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int p3 = pText.IndexOf("día", p1);
                    int p4 = pText.IndexOf(",", p1);
                    int p5 = pText.IndexOf(".", p1);
                    if (p3 != -1 && p3 - p1 < 100)
                    {
                        p1 = p3 + "día".Length;
                        if (p4 != -1 && p4 < p5)      
                            texto = pText.Substring(p1, p4 - p1).Trim();
                        else if (p5 != -1)
                            texto = pText.Substring(p1, p5 - p1).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            p1 = pText.IndexOf("el ", p1, StringComparison.CurrentCultureIgnoreCase);
                            p1 += "el ".Length;
                            p2 = pText.IndexOf(",", p1);
                            if (p2 != -1)
                                texto = pText.Substring(p1, p2 - p1);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                {
                    Match m = Regex.Match(pText, "hasta( |\n)el( |\n)día");
                    p1 = pText.IndexOf(m.Value);
                    p1 += m.Value.Length;
                    p2 = pText.IndexOf(";", p1);
                    if (p2 == -1 || (pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < p2))
                        p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }

                if (texto == "vencimiento alnevexdo" || texto == "vencimiento del préstamo")
                    texto = string.Empty;
                if (texto.Contains("MENSUALES"))
                    texto = string.Empty;

                return texto.Replace("\n", " ");
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private String ObtenerNumInscripcion(String pText)
        {
            try
            {
                int p1 = -1;
                int p2 = -1;
                string s3 = "";
                if (pText.IndexOf("Constituída en la inscripción", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Constituída en la inscripción", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "Constituída en la inscripción".Length;
                }
                if (p1 != -1 && pText.IndexOf("ª", p1) != -1)
                    p2 = pText.IndexOf("ª", p1) + 1;
                if (p1 != -1 && p2 != -1)
                    s3 = pText.Substring(p1, p2 - p1);
                return s3.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Método para arreglar los errores en fechas de inscripción.
        /// </summary>
        protected String arreglarFecha(String pText, int p1, int p2)
        {
            try
            {
                string texto = pText.Substring(p1, p2 - p1);
                texto = texto.Replace("\n", " ");
                int valor = -1;
                if (Int32.TryParse(texto.Split(' ').Last(), out valor))
                    if (texto.LastIndexOf(" ") != -1 && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        texto = pText.Substring(p1, p2 - p1).Trim();
                    }
                return texto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            string texto = "";
            try
            {
                int p1, p2;
                if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    p1 = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    p1 += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    p2 = pText.IndexOf("\n", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    p1 = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    p1 += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    p2 = pText.IndexOf("__________", p1);
                    texto = pText.Substring(p1, p2 - p1).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    texto = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    p1 = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    p2 = pText.IndexOf(".", p1);
                    texto = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                {
                    p1 = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                    p1 += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                    if (pText.IndexOf("SIN PENDES", p1) != -1)
                        texto = SinAsientosPendientes;
                    else if (pText.IndexOf("ADVERTENCIA:", p1) != -1)
                        texto = pText.Substring(p1, pText.IndexOf("ADVERTENCIA:", p1) - p1);
                    else if (pText.IndexOf("\n_____________________________________________\n", p1) != -1)
                        texto = pText.Substring(p1, pText.IndexOf("\n_____________________________________________\n", p1) - p1);
                    else if (pText.IndexOf("AVISO:", p1) != -1)
                        texto = pText.Substring(p1, pText.IndexOf("AVISO:", p1) - p1);

                    if (texto.Trim().Length == 0)
                        texto = SinAsientosPendientes;
                }
                else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                    p1 += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                    if (pText.IndexOf("NO EXISTEN\n", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p2 = pText.IndexOf("\n", p1);
                        texto = pText.Substring(p1, p2 - p1);
                    }
                }
                else
                {
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        texto = SinAsientosPendientes;
                }
                if (texto.Length == 0)
                    texto = DatoNoHallado;
                return texto.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
