/*
 * Turns the raw text of a property registry note, held in TextoCompleto, into structured fields
 * written back onto the same NotaSimple. Procesar runs four stages in a fixed order: pending diary
 * entries, property data, ownership, then charges, which reuse the ownership notary text. Each
 * stage cuts a block between fixed headings or labels and passes it, or the whole text, to small
 * extractors. These find Spanish or Catalan label words with IndexOf and take the text up to the
 * next delimiter. Most extractors catch any exception and return a fixed error text, so one odd
 * layout does not stop the other fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for one note layout. DatoNoHallado, DatoMultiple, DefinicionTitulos, separadorC,
    /// FinCargas, FincaLibreCargas, NoHayCargasRegistradas and the Longitud limits are not declared
    /// here. They are used unqualified, so they come from UtilesProcesarNotas or a class above it.
    /// </summary>
    public class IJTerrassa2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance. The order of the four calls matters:
        /// ExtraerCargas reads pNota.Titularidad.Notario, which ExtraerTitularidades sets. Swapping
        /// those two calls would hand the charge step a stale or missing Titularidad.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Stored as plain text; DatoNoHallado marks a note whose text lacks the
            // pending-entries sentence.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // The ownership notary string, built by ObtenerNotario with " , " between names, is
            // passed on. ObtenerNotarioCarga falls back to those names when a charge text has no
            // notary pattern of its own.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #region Gets de los Datos

        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDADES and CARGAS headings.
        /// Folio, Tomo and Libro are searched again in the whole note when the block yields
        /// nothing, so references printed outside the block are still found.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // When the TITULARIDADES heading is missing, the block is an empty string. The
            // extractors below then mostly return empty values, and the Folio, Tomo and Libro
            // fallbacks to the full text take over.
            string textoTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = textoTitularidad;
            pNota.Titularidad.Titulares = ObtenerTitulares(textoTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(textoTitularidad);
            // Notario is read here, before the charges are parsed, and ExtraerCargas later reuses
            // it as a list of known notary names.
            pNota.Titularidad.Notario = ObtenerNotario(textoTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(textoTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(textoTitularidad);
            // Only DatoNoHallado or an empty string triggers the retry on the full text. A
            // non-empty error text such as "Error" from a caught exception is kept as the value.
            if (pNota.Titularidad.Folio == Shared.Utiles.UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(textoTitularidad);
            if (pNota.Titularidad.Tomo == Shared.Utiles.UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(textoTitularidad);
            if (pNota.Titularidad.Libro == Shared.Utiles.UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Property data. The description is extracted first because address, coefficient, IDUFIR
        /// and cadastral reference are looked for in it before the whole note is searched.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoDatosFinca = pNota.TextoCompleto; 
            pNota.DatosFinca = new DatosFinca();

            // Must run before the lines that read pNota.DatosFinca.DescripcionFinca below.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // Surface, property number and section are read only from the full text, with no
            // description-first pass.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

            // The fallback fires only on an empty result. Any non-empty result from the
            // description pass, including an error text, is kept.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // ObtenerIdufir returns an empty string when its regex finds nothing, so a description
            // without a labelled IDUFIR falls back to the full text.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // The cadastral regex needs a labelled code of at least 14 characters. A description
            // without one returns an empty string, and the full text is searched instead.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces pNota.Cargas with a new list, with three outcomes. A missing charges heading
        /// gives one placeholder charge. A block that equals a no-charges text leaves the list
        /// empty. Anything else is split by SepararBloqueCargas, and each piece becomes one Cargas
        /// object.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Both subheading phrases are removed before the comparisons below, so the stored
            // block and the no-charges tests work on the text without them. An empty string from
            // the catch in ObtenerBloqueCargas matches neither case and goes on to the splitting
            // branch.
            string bloqueCompleto = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloqueCompleto;
            pNota.Cargas = new List<Cargas>();

            // ObtenerBloqueCargas returns DatoNoHallado when the heading is missing.
            if (bloqueCompleto == DatoNoHallado)
            {
                // A single placeholder charge with DatoNoHallado in every text field marks a
                // missing charges section. This keeps it apart from a property with no charges,
                // which gets an empty list.
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else
            {
                // FincaLibreCargas is compared exactly, while NoHayCargasRegistradas is compared
                // without regard to case. Any extra text around either makes the test fail, and
                // the block is split as charges.
                if (bloqueCompleto == FincaLibreCargas || bloqueCompleto.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                }
                else
                {
                    // SepararBloqueCargas returns the cleaned pieces, or the whole block as one
                    // piece when it throws, so at least one charge is produced on failure.
                    List<string> bloques = SepararBloqueCargas(bloqueCompleto);
                    foreach (string texto in bloques)
                    {
                        // Each field extractor reads the same piece, which still holds its line
                        // breaks, since several extractors search for "\n". Only Descripcion
                        // stores the piece with line breaks turned into spaces. The ownership
                        // notary text serves as the fallback for the charge notary.
                        pNota.Cargas.Add(new Cargas() { Hipoteca = CargaEsHipoteca(texto), Titulo = ObtenerTituloCarga(texto), Notario = ObtenerNotarioCarga(texto, pNotarioTitular), Entidad = ObtenerBancoCarga(texto), FechaEscritura = ObtenerFechaEscrituraCarga(texto), FechaInscripcion = ObtenerFechaInscripcionCarga(texto), FechaVencimiento = ObtenerFechaVencimientoCarga(texto), Descripcion = texto.Replace("\n", " ").Replace("\r", " "), Capital = ObtenerCapitalCarga(texto), Costas = ObtenerCostasCarga(texto), NumeroInscripcion = ObtenerNumInscripcion(texto) });
                    }
                }
            }
        }

        /// <summary>
        /// Returns the block text or DatoNoHallado from ObtenerBloqueAsientosPendientesDiario, or
        /// its error text when the block cannot be cut.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #region Get Finca

        /// <summary>
        /// Property number, from the first of four label forms found: "Finca Nº ", "Nº:", "Finca:"
        /// and "Finca :". Dots are removed from the result and it is trimmed. With none of the
        /// labels the result is an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string numFinca = "";
            try
            {
                int pos1, pos2;

                // Label "Finca Nº ": the number runs to the next space. "Finca Nº 12.345 de" gives
                // "12.345", which the dot removal at the end turns into "12345". With no space
                // after it, Substring gets a negative length and the catch returns the error text.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    pos1 = pText.IndexOf("Finca Nº ");
                    pos1 += "Finca Nº ".Length;
                    pos2 = pText.IndexOf(" ", pos1);
                    numFinca = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    // Label "Nº:": the whole rest of the line is taken first and then shortened by
                    // the checks below.
                    pos1 = pText.IndexOf("Nº:");
                    pos1 += "Nº:".Length;
                    pos2 = pText.IndexOf("\n", pos1);
                    numFinca = pText.Substring(pos1, pos2 - pos1).Trim();

                    // Values of seven or more characters that do not end in "BIS" are cut before
                    // "IDUFIR", else before "de la sección", else at the first period. For example
                    // "4567 de la sección 2ª" becomes "4567 ", trimmed later to "4567".
                    if (numFinca.Length > 6 && !numFinca.EndsWith("BIS"))
                    {
                        if (numFinca.IndexOf("IDUFIR") != -1)
                            numFinca = numFinca.Substring(0, numFinca.IndexOf("IDUFIR"));
                        else if (numFinca.IndexOf("de la sección") != -1)
                            numFinca = numFinca.Substring(0, numFinca.IndexOf("de la sección"));
                        else
                        {
                            if (numFinca.IndexOf(".") != -1)
                                numFinca = numFinca.Substring(0, numFinca.IndexOf("."));
                            else if (numFinca.IndexOf("\n") != -1)
                                numFinca = numFinca.Substring(0, numFinca.IndexOf("\n"));
                        }
                    }

                    // A value still longer than LongitudMaximaNumFinca keeps only its first word.
                    if (numFinca.Length > LongitudMaximaNumFinca)
                    {
                        pos2 = numFinca.IndexOf(" ");
                        if (pos2 != -1)
                            numFinca = numFinca.Substring(0, pos2);
                    }
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    // A single space after the colon is skipped, so the number is read whether or
                    // not the label is followed by a space.
                    pos1 = pText.IndexOf("Finca:");
                    pos1 += "Finca:".Length;
                    if (pos1 < pText.Length && pText[pos1] == ' ')
                        pos1++;
                    // The number ends at the next space. Without a space after it, the negative
                    // Substring length throws and the catch returns the error text.
                    pos2 = pText.IndexOf(" ", pos1);

                    long i;
                    // When the text up to that space is not a whole number, the value is read to
                    // the end of the line instead. With no line end after the label, pos2 is set
                    // to 0 and the result stays empty. "Finca: 7788 Tomo" gives "7788", while
                    // "Finca: 77/B Tomo" is read to the line end.
                    if (!long.TryParse(pText.Substring(pos1, pos2 - pos1), out i))
                    {
                        pos2 = 0;
                        if (pText.IndexOf("\n", pos1) != -1)
                        {
                            pos2 = pText.IndexOf("\n", pos1);
                        }
                    }

                    if(pos2 != 0)
                        numFinca = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("Finca :") != -1)
                {
                    // Label "Finca :": the value runs to the line end, or to " de" when that comes
                    // earlier in the same line. "Finca : 321 de la sección 1ª" followed by a line
                    // break gives " 321", trimmed to "321".
                    pos1 = pText.IndexOf("Finca :");
                    pos1 += "Finca :".Length;
                    pos2 = pText.IndexOf("\n", pos1);
                    if (pos2 != -1 && pText.IndexOf(" de", pos1, pos2 - pos1) != -1)
                        pos2= pText.IndexOf(" de", pos1, pos2 - pos1);
                    numFinca = pText.Substring(pos1, pos2 - pos1);
                }

                // Dots are dropped from the result of every branch, so "12.345" becomes "12345".
                numFinca = numFinca.Replace(".", "");
                return numFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception yields this fixed text rather than an empty string, so
                // ExtraerDatosFinca stores it as the property number.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Property address. The first keyword found picks the branch: "sector", "planta", "calle",
        /// "carrer", "acceso por el ", "carretera", then "Local". Most branches cut from a street
        /// word to the nearest period or comma, and extend past "número(s)" so the house number
        /// stays. ExtraerDatosFinca calls this on the description and again on the full text when
        /// the result is empty.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";

            try
            {
                int pos1, pos2, pos3;

                // The "sector" branch searches without regard to case.
                if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // pos2 and pos3 start as the first comma and the first period after "sector".
                    // The start then moves forward to "calle" or "Avenida" if either follows.
                    // Those end candidates stay unless the number handling below changes pos2.
                    pos1 = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = pText.IndexOf(",", pos1);
                    pos3 = pText.IndexOf(".", pos1);

                    if (pText.IndexOf("calle", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos1 = pText.IndexOf("calle", pos1, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos1 = pText.IndexOf("Avenida", pos1, StringComparison.CurrentCultureIgnoreCase);

                    // With " números" after the start and a " y " after that, the end moves to the
                    // first "y" after the word and then to the comma after it. "calle Alta números
                    // 4 y 6, planta" ends after "6". A singular " número" instead ends at the
                    // comma that follows it.
                    if (pText.IndexOf(" números", pos1) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", pos1) + " números".Length) != -1)
                        {
                            pos2 = pText.IndexOf("y", pText.IndexOf(" números", pos1) + " números".Length);
                            if (pText.IndexOf(",", pos2) != -1)
                                pos2 = pText.IndexOf(",", pos2);

                        }
                    }
                    else if (pText.IndexOf(" número", pos1) != -1)
                        pos2 = pText.IndexOf(",", pText.IndexOf(" número", pos1) + " número".Length);

                    // The period wins only when it comes before the comma. With no comma at all,
                    // the address stays empty even if a period exists.
                    if (pos3 < pos2 && pos3 != -1)
                        direccion = pText.Substring(pos1, pos3 - pos1);
                    else if (pos2 != -1)
                        direccion = pText.Substring(pos1, pos2 - pos1);

                    // Only the uppercase "SUPERFICIE" is checked here. The case-insensitive cut
                    // before a line starting with SUPERFICIE near the end applies to every branch.
                    if (direccion.IndexOf("SUPERFICIE") != -1)
                        direccion = direccion.Substring(0, direccion.IndexOf("SUPERFICIE"));

                    // "\r\n" pairs become spaces here. The final cleanup also turns any remaining
                    // "\n" and "\r" into spaces.
                    direccion = direccion.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "planta" branch: the start is "planta" unless a street word appears earlier
                    // in the text. Street words are searched in the whole text in this order:
                    // "calle" if it comes before any "carretera", "carretera" if it comes before
                    // any "polígono", then "polígono", "avinguda" only after "planta", "avenida",
                    // "RONDA" and "PLAZA".
                    pos1 = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = -1;
                    pos3 = -1;

                    int posicionCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    // "calle" is chosen when it exists and either comes before "carretera" or
                    // there is no "carretera" at all. pos2 and pos3 are then the comma and the
                    // period after it.
                    if (posicionCalle != -1 && (posicionCalle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        pos2 = pText.IndexOf(",", posicionCalle);
                        pos3 = pText.IndexOf(".", posicionCalle);

                        // With ", números" at the first comma after "calle" and a " y " after it,
                        // the end moves to the comma after the second number. "calle Alta, números
                        // 4 y 6, planta" ends after "6".
                        if (pText.IndexOf(", números", posicionCalle) != -1 && pos2 == pText.IndexOf(", números", posicionCalle))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", posicionCalle) + ", números".Length) != -1)
                            {
                                pos2 = pText.IndexOf("y", pText.IndexOf(", números", posicionCalle) + ", números".Length);
                                if (pText.IndexOf(",", pos2) != -1)
                                    pos2 = pText.IndexOf(",", pos2);
                            }
                        }

                        // With ", número" at that first comma, the end moves to the next comma.
                        // "calle Alta, número 4, planta" ends after "4".
                        if (pText.IndexOf(", número", posicionCalle) != -1 && pos2 == pText.IndexOf(", número", posicionCalle))
                            pos2 = pText.IndexOf(",", pText.IndexOf(", número", posicionCalle) + ", número".Length);
                    }
                    else
                    {
                        // "carretera" is used when no "polígono" exists or the road comes first;
                        // its end candidates are the comma and the period after it.
                        posicionCalle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (posicionCalle != -1 && (posicionCalle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            pos2 = pText.IndexOf(",", posicionCalle);
                            pos3 = pText.IndexOf(".", posicionCalle);
                        }
                        else
                        {
                            // "polígono" is used when neither earlier street word qualifies.
                            posicionCalle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (posicionCalle != -1)
                            {
                                pos2 = pText.IndexOf(",", posicionCalle);
                                pos3 = pText.IndexOf(".", posicionCalle);
                            }
                            else
                            {
                                // "avinguda" counts only when it comes after "planta". Otherwise
                                // the search continues with "avenida", "RONDA" and "PLAZA".
                                posicionCalle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (posicionCalle > pos1 && posicionCalle != -1)
                                {
                                    pos2 = pText.IndexOf(",", posicionCalle);
                                    pos3 = pText.IndexOf(".", posicionCalle);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // "avenida" uses the same ", número" rule as "calle", so the
                                    // number after the comma stays in the address.
                                    posicionCalle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionCalle != -1)
                                    {
                                        pos2 = pText.IndexOf(",", posicionCalle);
                                        pos3 = pText.IndexOf(".", posicionCalle);
                                        if (pText.IndexOf(", número", posicionCalle) != -1 && pos2 == pText.IndexOf(", número", posicionCalle))
                                            pos2 = pText.IndexOf(",", pText.IndexOf(", número", posicionCalle) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // "RONDA" ends at "Planta" in any case, or at the end of the
                                    // line holding a later "Puerta". Without "Planta" it ends at
                                    // the line end. pos3 stays -1 in this case, so pos2 alone
                                    // decides the end.
                                    posicionCalle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionCalle != -1)
                                    {
                                        if (pText.IndexOf("Planta", posicionCalle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            pos2 = pText.IndexOf("Planta", posicionCalle, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", posicionCalle, StringComparison.CurrentCultureIgnoreCase) != -1 && pos2 != -1 && pText.IndexOf("Puerta", posicionCalle, StringComparison.CurrentCultureIgnoreCase) > pos2)
                                            {
                                                pos2 = pText.IndexOf("Puerta", posicionCalle, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", pos2) != -1)
                                                    pos2 = pText.IndexOf("\n", pos2);
                                            }
                                        }
                                        else
                                            pos2 = pText.IndexOf("\n", posicionCalle, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // "PLAZA" runs to the next period; pos3 stays -1.
                                    posicionCalle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionCalle != -1)
                                        pos2 = pText.IndexOf(".", posicionCalle, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }

                    // If posicionCalle is -1, the address runs from "planta" to the next period.
                    // Otherwise the start moves back to the street word when that word comes
                    // before "planta".
                    if (posicionCalle == -1)
                        pos2 = pText.IndexOf(".", pos1);
                    else
                    {
                        if (posicionCalle < pos1)
                            pos1 = posicionCalle;
                    }

                    // The nearer of period and comma ends the address. When neither was found,
                    // this branch returns DatoNoHallado.
                    if (pos3 < pos2 && pos3 != -1)
                        direccion = pText.Substring(pos1, pos3 - pos1).Replace("\r\n", " ");
                    else if (pos2 != -1)
                        direccion = pText.Substring(pos1, pos2 - pos1).Replace("\r\n", " ");
                    else
                        direccion = DatoNoHallado;
                }
                else if (pText.IndexOf("calle",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "calle" branch, in any case: pos2 is the next period and pos3 the next
                    // comma.
                    pos1 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = pText.IndexOf(".", pos1);
                    pos3 = pText.IndexOf(",", pos1);

                    // Without a period, the end falls after the word that follows "número ".
                    // "calle Nueva número 12 bajo" ends after "12".
                    if (pos2 == -1 && pText.IndexOf("número ", pos1) != -1)
                    {
                        pos2 = pText.IndexOf("número ", pos1);
                        if (pText.IndexOf(" ", pos2 + "número ".Length) != -1)
                            pos2 = pText.IndexOf(" ", pos2 + "número ".Length);
                    }
                        
                    // When the first comma after "calle" is also the first ", número" in the text,
                    // the comma end moves to the next comma, keeping the number.
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == pos3)
                        pos3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                    // The comma wins when it comes before the period. Otherwise the period end is
                    // used, shortened to the first line break inside the span.
                    if (pos3 < pos2 && pos3 != -1)
                        direccion = pText.Substring(pos1, pos3 - pos1).Replace("\r\n", " ");
                    else
                    {
                        // A period end that lies on a later line is pulled back to the end of the
                        // line where "calle" appears.
                        if (pText.Substring(pos1, pos2 - pos1).Contains("\n"))
                            pos2 = pText.IndexOf("\n", pos1);
                        direccion = pText.Substring(pos1, pos2 - pos1);

                        // When the text has "domicilio profesional" after "CARGAS DE LA FINCA",
                        // the result is cleared. On the description pass this lets
                        // ExtraerDatosFinca retry on the full text.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                            pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            direccion = "";

                    }

                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "carrer" (Catalan, in any case): the address runs to the next comma, or to
                    // the line end when that comes first.
                    pos1 = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = pText.IndexOf(",", pos1);

                    if (pText.Substring(pos1, pos2 - pos1).Contains("\n"))
                        pos2 = pText.IndexOf("\n", pos1);
                    direccion = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // "acceso por el " (case-sensitive): the text after the phrase up to the next
                    // comma.
                    pos1 = pText.IndexOf("acceso por el ");
                    pos1 += "acesso por el ".Length;
                    pos2 = pText.IndexOf(",", pos1);
                    direccion = pText.Substring(pos1, pos2 - pos1).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "carretera": from the word to the period when the period comes before the
                    // comma, else to the comma.
                    pos1 = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);

                    pos2 = pText.IndexOf(".", pos1);
                    pos3 = pText.IndexOf(",", pos1);

                    if (pos2 != -1 && pos2 < pos3)
                        direccion = pText.Substring(pos1, pos2 - pos1).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(pos1, pos3 - pos1).Replace("\r\n", " ");

                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Local" is handled like "carretera": from the word to the nearer of period
                    // and comma.
                    pos1 = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);

                    pos2 = pText.IndexOf(".", pos1);
                    pos3 = pText.IndexOf(",", pos1);

                    if (pos2 != -1 && pos2 < pos3)
                        direccion = pText.Substring(pos1, pos2 - pos1).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(pos1, pos3 - pos1).Replace("\r\n", " ");

                }
                
                // The result of any branch is cut before a line that starts with "SUPERFICIE",
                // ignoring case.
                if (direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos2 = direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                        direccion = direccion.Substring(0, pos2);
                }

                // All kinds of line break become spaces before the final trim.
                direccion = direccion.Replace("\r\n"," ");
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", " ");


                return direccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }

        }

        /// <summary>
        /// Built area. The first matching form is used: "superficie construida de", the Catalan
        /// "superfície ", "construida", or a generic "superficie " that appears only once. A label
        /// that occurs more than once gives DatoMultiple. Common prefixes and colons are removed at
        /// the end.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";
            try
            {
                // Line breaks become spaces first, so labels and values split across lines still
                // match.
                pText = pText.Replace("\n", " ");
                int pos1, pos2;

                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // IndexOf equal to LastIndexOf means the label occurs once; the value then
                    // runs up to and including "cuadrados". "superficie construida de noventa
                    // metros cuadrados, y" gives "noventa metros cuadrados".
                    if (pos1 == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        pos1 += "superficie construida de".Length;
                        pos2 = pText.IndexOf("cuadrados", pos1, StringComparison.CurrentCultureIgnoreCase);
                        pos2 += "cuadrados".Length;
                        superficie = pText.Substring(pos1, pos2 - pos1);
                    }
                    else
                        superficie = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "superfície ": the value runs up to and including "cuadrados", or
                    // the Catalan "quadrats" when "cuadrados" is missing.
                    pos1 = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "superfície ".Length;

                    pos2 = pText.IndexOf("cuadrados", pos1, StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 == -1)
                    {
                        pos2 = pText.IndexOf("quadrats", pos1, StringComparison.CurrentCultureIgnoreCase);
                        pos2 += "quadrats".Length;
                    }
                    else
                        pos2 += "cuadrados".Length;

                    superficie = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // "construida" (case-sensitive): the value runs up to and including
                    // "cuadrados". A "de " before that end moves the start past it. "construida,
                    // de 80 metros cuadrados" gives "80 metros cuadrados".
                    pos1 = pText.IndexOf("construida");
                    pos1 += "construida".Length;
                    pos2 = pText.IndexOf("cuadrados", pos1);
                    if (pos2 != -1)
                        pos2 += "cuadrados".Length;

                    if (pText.IndexOf("de ", pos1) != -1 && pText.IndexOf("de ", pos1) < pos2)
                        pos1 = pText.IndexOf("de ", pos1) + "de".Length;

                    superficie = pText.Substring(pos1, pos2 - pos1).Trim();
                    // A leading comma and a leading "una superficie de" are removed from the
                    // value.
                    if (superficie.IndexOf(",") == 0)
                        superficie = superficie.Substring(1);

                    if (superficie.StartsWith("una superficie de"))
                        superficie = superficie.Replace("una superficie de", "");
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Generic form, used only when "superficie" occurs once. The end is
                        // "CUADRADOS" in any case, not included, or a period before it; else "m²",
                        // "m2" or a comma. With none of these, pos2 stays 0 and the value stays
                        // empty.
                        pos1 = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (pos1 == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            pos1 += "superficie ".Length;
                            pos2 = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", pos1) != -1)
                            {
                                pos2 = pText.ToUpper().IndexOf("CUADRADOS", pos1);
                                if (pText.IndexOf(".", pos1) < pos2)
                                    pos2 = pText.IndexOf(".", pos1);

                                // In the CUADRADOS case a "de " before the end moves the start
                                // past it. "superficie de 65 m2" takes the "m2" case and gives "de
                                // 65 ", which the cleanup turns into "65".
                                if (pText.IndexOf("de ", pos1) != -1 && pText.IndexOf("de ", pos1) < pos2)
                                    pos1 = pText.IndexOf("de ", pos1) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", pos1) != -1)
                                pos2 = pText.IndexOf("m²", pos1);
                            else if (pText.IndexOf("m2", pos1) != -1)
                                pos2 = pText.IndexOf("m2", pos1);
                            else if (pText.IndexOf(",", pos1) != -1)
                                pos2 = pText.IndexOf(",", pos1);

                            if (pos2 != 0)
                                superficie = pText.Substring(pos1, pos2 - pos1);
                            // A semicolon ends the value.
                            if (superficie.Contains(";"))
                                superficie = superficie.Substring(0, superficie.IndexOf(";"));
                        }
                        else
                            superficie = DatoMultiple;
                    }
                }

                superficie = superficie.Replace("\n", " ");

                // When the value starts with "aproximada " or "de ", Replace removes that word at
                // every position in the value.
                if (superficie.StartsWith("aproximada "))
                    superficie = superficie.Replace("aproximada ", string.Empty);

                if (superficie.StartsWith("de "))
                    superficie = superficie.Replace("de ", string.Empty);

                // "útil:" is removed first, then every remaining colon.
                superficie = superficie.Replace("útil:", "");
                superficie = superficie.Replace(":", "");

                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Property description: the text between the DESCRIPCION DE LA FINCA heading and the
        /// TITULARIDADES heading, with underscores removed and line breaks turned into spaces. A
        /// missing start heading gives an empty string. A missing end heading throws, and the error
        /// text is returned. Each heading string must match the text exactly, underscores included.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcionFinca = "";
            try
            {
                if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    int pos1 = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    pos1 += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    int pos2 = pText.IndexOf("______________ TITULARIDADES _________________", pos1);
                    // Each "\n" first becomes "\r\n", and both characters later become spaces, so
                    // a line break ends up as two spaces. Inner spacing is not collapsed.
                    descripcionFinca = pText.Substring(pos1, pos2 - pos1).Replace("\n", "\r\n").Trim();
                    descripcionFinca = descripcionFinca.Replace("_", "");

                }

                descripcionFinca = descripcionFinca.Replace("\n", " ");
                descripcionFinca = descripcionFinca.Replace("\r", " ");

                descripcionFinca = descripcionFinca.TrimEnd().TrimStart();
                return descripcionFinca;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Share coefficient. Labels are tried in a fixed order, and the first one present decides
        /// the cut, usually up to the next period. A result with "por ciento" or "%" more than once
        /// becomes DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                int pos1, pos2;
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "Coeficiente:".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();
                    if (coeficiente.Contains("OBSERVACIONES"))
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "General:".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "cuota de ".Length;
                    if (pText.IndexOf("participación", pos1, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("participación", pos1, StringComparison.CurrentCultureIgnoreCase) == pos1)
                        pos1 = pText.IndexOf("participación", pos1, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();

                    if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                    {
                        pos1 = coeficiente.LastIndexOf("de ");
                        pos1 += "de ".Length;
                        coeficiente = coeficiente.Substring(pos1);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "Cuota:".Length;
                    int pos3 = pText.IndexOf(".", pos1);
                    int pos4 = pText.IndexOf("\n", pos1);
                    if (pos3 != -1 && (pos3 < pos4 || pos4 == -1 || pos4 - pos1 < 15))
                        coeficiente = pText.Substring(pos1, pos3 - pos1).Trim();
                    else
                    {
                        if (pos4 != -1)
                            coeficiente = pText.Substring(pos1, pos4 - pos1).Trim();
                        else if (pText.IndexOf(",", pos1) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", pos1) < pText.IndexOf("por ciento"))
                                coeficiente = pText.Substring(pos1, pText.IndexOf("por ciento", pos1) - pos1).Trim();
                            else
                                coeficiente = pText.Substring(pos1, pText.IndexOf(",", pos1) - pos1).Trim();
                        }
                    }

                    if (coeficiente.IndexOf("por ciento") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);
                    if (coeficiente.EndsWith(" por"))
                        coeficiente += " ciento.";

                    if (coeficiente.IndexOf(" Nro") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));

                    if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    pos1 = pText.IndexOf("cuota del ");
                    pos1 += "cuota del ".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    pos1 = pText.IndexOf("COEFICIENTES:");
                    pos1 += "COEFICIENTES:".Length;
                    coeficiente = pText.Substring(pos1).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    pos1 = pText.IndexOf("COEFICIENTE GENERAL:");
                    pos1 += "COEFICIENTE GENERAL:".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    pos1 = pText.IndexOf("CUOTA GENERAL:");
                    pos1 += "CUOTA GENERAL:".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    pos1 = pText.IndexOf("CUOTA GENERAL de");
                    pos1 += "CUOTA GENERAL de".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    pos1 = pText.IndexOf("COEFICIENTE GENERAL");
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    pos1 = pText.IndexOf("CUOTAS: General: ");
                    pos1 += "CUOTAS: General: ".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    pos1 = pText.IndexOf("QUOTES: General: ");
                    pos1 += "QUOTES: General: ".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    pos1 = pText.IndexOf("Cuota ");
                    pos1 += "Cuota ".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "CUOTAS:".Length;
                    pos2 = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                        pos2 += "POR CIENTO.".Length;
                    else if (pos2 == -1 && pText.IndexOf(".", pos1) != -1)
                        pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    pos1 = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    pos1 += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    if (pos2 - pos1 < 4)
                        pos2 = pText.IndexOf(".", pos2 + 1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    pos1 = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    pos1 += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    coeficiente = pText.Substring(pos1, pos2 - pos1);
                }

                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                    coeficiente = DatoMultiple;

                coeficiente = coeficiente.Replace("\r\n", " ");
                coeficiente = coeficiente.Replace("\r", " ");
                coeficiente = coeficiente.Replace("\n", " ");

                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                int pos1, pos2;
                if (pText.IndexOf("SECC.") != -1)
                {
                    pos1 = pText.IndexOf("SECC.");
                    pos1 += "SECC.".Length;
                    pos2 = pText.IndexOf(" ", pos1);
                    seccion = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    string textoSeccion = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    pos1 = textoSeccion.LastIndexOf(" ");
                    seccion = textoSeccion.Substring(pos1);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    pos1 = pText.IndexOf("Sección ");
                    pos1 += "Sección ".Length;
                    pos2 = pText.IndexOf(" ", pos1);
                    if (pos2 > pos1 + 4)
                        pos2 = pText.IndexOf(".", pos1);

                    if (pos2 > pos1 + 4)
                        pos2 = pText.IndexOf("\n", pos1);

                    if (pos2 <= pos1 + 4)
                        seccion = pText.Substring(pos1, pos2 - pos1).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "de la sección ".Length;
                    pos2 = pText.IndexOf("de", pos1);
                    seccion = pText.Substring(pos1, pos2 - pos1).Replace("\n", "\r\n");
                }


                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try

            {
                Match idufirMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (idufirMatch != null && idufirMatch.Value.Length > 0)
                    idufir = idufirMatch.Value;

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
                Match refCatastralMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (refCatastralMatch != null && refCatastralMatch.Value.Length > 0)
                    referenciaCatastral = refCatastralMatch.Value;

                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion
        #region Titularidad
        private string ObtenerBloqueTitularidades(string pText)
        {
            string textoTitu = "";
            try
            {
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    int pos1 = pText.IndexOf("_________________ TITULARIDADES __________________");
                    pos1 += "_________________ TITULARIDADES __________________".Length;
                    int pos2 = pText.IndexOf("__________________ CARGAS __________________", pos1);
                    if (pos2 == -1)
                        pos2 = pText.IndexOf("_____________________CARGAS ______________________", pos1);
                    textoTitu = pText.Substring(pos1, pos2 - pos1);
                    textoTitu = textoTitu.Replace("_", "");
                }

                return textoTitu.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerTitulares(string pText)
        {
            string listaTitulares = "";
            try
            {
                int pos1;
                if (pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----") != -1
                    || pText.IndexOf("---------------------- ---------- ------ ----- ----- ----") != -1)
                {
                    pos1 = pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----");

                    if (pos1 != -1)
                        pos1 += "------------------------------------- ------------ ------ ----- ----- ----".Length;
                    else
                    {
                        pos1 = pText.IndexOf("---------------------- ---------- ------ ----- ----- ----");
                        pos1 += "---------------------- ---------- ------ ----- ----- ----".Length;
                    }

                    pText = pText.Substring(pos1);
                    string[] separador = new string[] { "\n" };
                    string[] arrayDividido = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                    List<string> titularesSinOtrosDatos = new List<string>();
                    bool isCorrectTitular = true;
                    foreach (var item in arrayDividido)
                    {
                        if (isCorrectTitular)
                        {
                            string[] datosTitular = item.Split(' ');
                            string datoFormateado = string.Empty;

                            int n;
                            if (Int32.TryParse(datosTitular[datosTitular.Length - 1], out n))
                            {
                                for (int i = 0; i < datosTitular.Length - 5; i++)
                                {
                                    datoFormateado = string.Format("{0} {1}", datoFormateado, datosTitular[i]);
                                }
                                if (!titularesSinOtrosDatos.Contains(datoFormateado))
                                    titularesSinOtrosDatos.Add(datoFormateado);
                            }

                            isCorrectTitular = false;
                        }
                        else
                        {
                            if (item == separadorC)
                                isCorrectTitular = true;
                        }
                    }

                    foreach (var titular in titularesSinOtrosDatos)
                    {
                        string titularForm = titular;
                        listaTitulares = listaTitulares + titularForm + "; ";

                    }
                    listaTitulares = listaTitulares.Trim();
                }
                else if (pText.IndexOf(",") != -1)
                {
                    pos1 = 0;

                    int pos2 = 0;

                    bool hayTitularesPendientes = true;
                    while (hayTitularesPendientes)
                    {
                        pos2 = pText.IndexOf(",", pos1);
                        if (pos2 < pText.IndexOf("DNI/NIF", pos1))
                            pos2 = pText.IndexOf("DNI/NIF", pos1);

                        if (pos2 != 0 && pos2 != -1)
                        {
                            string titular = pText.Substring(pos1, pos2 - pos1).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            titular = titular.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            titular = titular.Replace("Doña", "").Replace("Don", "");
                            titular = titular.Replace("DOÑA", "").Replace("DON", "");
                            if (titular.EndsWith(","))
                                titular = titular.Substring(0, titular.Length - 1);

                            if (!listaTitulares.Contains(titular))
                                listaTitulares = listaTitulares + titular + "; ";

                            int posicionSeparador = pText.IndexOf(separadorC, pos2);
                            if (posicionSeparador == -1)
                            {
                                string separador = (pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF");
                                if (pText.IndexOf(separador) != -1)
                                {
                                    int posDni = (pText.IndexOf(separador, pos1) + separador.Length);
                                    if (pText.IndexOf(separador, posDni) != -1)
                                    {
                                        pos1 = pText.IndexOf("y ", posDni);

                                        if (pText.IndexOf(", ", posDni) != -1 && (pos1 > pText.IndexOf(", ", posDni) || pos1 == -1))
                                            pos1 = pText.IndexOf(", ", posDni) + ", ".Length;
                                        else if (pos1 != -1)
                                            pos1 += "y ".Length;
                                        else
                                            hayTitularesPendientes = false;
                                    }
                                    else
                                        hayTitularesPendientes = false;
                                }
                                else
                                    hayTitularesPendientes = false;

                            }
                            else
                                pos1 = posicionSeparador + separadorC.Length;
                        }
                        else
                            hayTitularesPendientes = false;
                    }
                }

                listaTitulares = listaTitulares.TrimEnd().TrimStart();
                if (listaTitulares.EndsWith(";"))
                    listaTitulares = listaTitulares.Substring(0, listaTitulares.LastIndexOf(";"));
                if (listaTitulares.EndsWith(","))
                    listaTitulares = listaTitulares.Substring(0, listaTitulares.LastIndexOf(","));

                if (listaTitulares.IndexOf("en cuanto a") != -1)
                    listaTitulares = listaTitulares.Substring(0, listaTitulares.IndexOf("en cuanto a"));

                return listaTitulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string fechaTitularidad = "";
            try
            {
                int pos1, pos2;
                if (pText.IndexOf("fecha") != -1)
                {
                    pos1 = 0;
                    while (pText.IndexOf("fecha", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("fecha", pos1);
                        pos1 += "fecha".Length;
                        pos2 = 0;

                        int posComa = pText.IndexOf(",", pos1);
                        int posPunto = pText.IndexOf(".", pos1);
                        if (posComa != -1 && posComa < posPunto)
                        {
                            if (pText.IndexOf(",", pos1) != -1)
                                pos2 = pText.IndexOf(",", pos1);
                        }
                        else
                        {
                            if (pText.IndexOf(".", pos1) != -1)
                                pos2 = pText.IndexOf(".", pos1);
                            if (pos2 > pos1)
                            {
                                string fechaTemp = pText.Substring(pos1, pos2 - pos1);
                                fechaTemp = fechaTemp.Replace("\n", " ");
                                if (fechaTemp.LastIndexOf(" ") != -1 && fechaTemp.Substring(fechaTemp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pos2 + 1)
                                    {
                                        if (pText.IndexOf(".", pos2 + 1) != -1)
                                            pos2 = pText.IndexOf(".", pos2 + 1);
                                        else if (pText.IndexOf(" ", pos2 + 1) != -1)
                                            pos2 = pText.IndexOf(" ", pos2 + 1);
                                    }

                                    if (pos2 >= pText.IndexOf(".", pos1) && pText.IndexOf(",", pText.IndexOf(".", pos1)) != -1)
                                        pos2 = pText.IndexOf(",", pText.IndexOf(".", pos1));
                                }
                            }
                        }
                        if (pos2 != 0 && !fechaTitularidad.Contains(pText.Substring(pos1, pos2 - pos1).Trim()) && pText.Substring(pos1, pos2 - pos1).IndexOf("a favor de") == -1)
                            fechaTitularidad = fechaTitularidad + pText.Substring(pos1, pos2 - pos1).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    pos1 = pText.IndexOf("Fecha ");
                    pos1 += "Fecha ".Length;
                    pos2 = pText.IndexOf(",", pos1);

                    fechaTitularidad = pText.Substring(pos1, pos2 - pos1);
                }

                if (fechaTitularidad.IndexOf(" , ") != -1)
                    fechaTitularidad = fechaTitularidad.Substring(0, fechaTitularidad.Length - " , ".Length);

                fechaTitularidad = fechaTitularidad.Replace("de inicio de la hipoteca es el ", "");

                fechaTitularidad = fechaTitularidad.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                fechaTitularidad = fechaTitularidad.Replace("\n", " ");
                fechaTitularidad = fechaTitularidad.Replace("\r", " ");
                return fechaTitularidad.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            string notarioTitulo = "";

            try
            {
                pText = pText.Replace("\n", " ");

                int pos1, pos2;

                if (pText.IndexOf("autorizada en ") != -1)
                {
                    pos1 = 0;
                    while (pText.IndexOf("autorizada en ", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("autorizada en ", pos1);
                        if (pText.IndexOf("por", pos1) != -1)
                        {
                            pos1 = pText.IndexOf("por", pos1);
                            pos1 += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos1 = pText.IndexOf("ante su notario", pos1, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", pos1) != -1)
                            pos1 = pText.IndexOf(",", pos1) + 1;
                        if (pText.IndexOf("Don ", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos1 = pText.IndexOf("Don ", pos1, StringComparison.CurrentCultureIgnoreCase) + "Don ".Length;

                        pos2 = pText.IndexOf(",", pos1);
                        if ((pos2 == -1 && pText.IndexOf(".", pos1) != -1) || (pos2 != -1 && pText.IndexOf(".", pos1, pos2 - pos1) != -1))
                            pos2 = pText.IndexOf(".", pos1);
                        else if (pos2 == -1 && pText.IndexOf("-", pos1) != -1)
                            pos2 = pText.IndexOf("-", pos1);

                        if (pText.IndexOf("nº", pos1) != -1 && pText.IndexOf("nº", pos1) < pos2)
                            pos2 = pText.IndexOf("nº", pos1);

                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos1);

                        notarioTitulo = pText.Substring(pos1, pos2 - pos1).Trim();
                        pos1++;
                    }
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = 0;
                    while (pText.IndexOf("DON ", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = pText.IndexOf("DON ", pos1, StringComparison.CurrentCultureIgnoreCase);
                        pos1 += "DON ".Length;

                        pos2 = pText.IndexOf(",", pos1);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("el", pos1);
                        if (pos2 == -1 || (pText.IndexOf(".", pos1) != -1 && pText.IndexOf(".", pos1) < pos2))
                            pos2 = pText.IndexOf(".", pos1);
                        else if (pos2 != -1 && pText.IndexOf(" en ", pos1, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", pos1, StringComparison.CurrentCultureIgnoreCase) < pos2)
                            pos2 = pText.IndexOf(" en ", pos1, StringComparison.CurrentCultureIgnoreCase);

                        if (pos2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < pos2)
                            pos2 = pText.IndexOf("con número");
                        if (pos2 > pos1 && !notarioTitulo.Contains(pText.Substring(pos1, pos2 - pos1)))
                            notarioTitulo = notarioTitulo + pText.Substring(pos1, pos2 - pos1) + " , ";
                    }

                    notarioTitulo = notarioTitulo.Substring(0, notarioTitulo.Length - 3);
                    if (notarioTitulo.IndexOf(" - ") != -1)
                    {
                        pos2 = notarioTitulo.IndexOf(" - ");
                        notarioTitulo = notarioTitulo.Substring(0, pos2);
                    }

                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = 0;
                    while (pText.IndexOf("DOÑA", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = pText.IndexOf("DOÑA", pos1, StringComparison.CurrentCultureIgnoreCase);
                        pos1 += "DOÑA".Length;

                        pos2 = pText.IndexOf(",", pos1);

                        if (pText.IndexOf(" en ", pos1) != -1 && pText.IndexOf(" en ", pos1) < pos2)
                            pos2 = pText.IndexOf(" en ", pos1);

                        if (pText.IndexOf("con número") != -1 && (pos2 == -1 || (pos2 != -1 && pText.IndexOf("con número") < pos2)))
                            pos2 = pText.IndexOf("con número");

                        if (!notarioTitulo.Contains(pText.Substring(pos1, pos2 - pos1)))
                            notarioTitulo = notarioTitulo + pText.Substring(pos1, pos2 - pos1) + " , ";

                    }

                    notarioTitulo = notarioTitulo.Substring(0, notarioTitulo.Length - 3);

                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    pos1 = 0;
                    while (pText.IndexOf("autorizada por ", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("autorizada por ", pos1);
                        pos1 += "autorizada por ".Length;

                        pos2 = pText.IndexOf(",", pos1);

                        notarioTitulo = pText.Substring(pos1, pos2 - pos1);

                        if (notarioTitulo.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos2++;
                            int pos3 = pText.IndexOf(",", pos2);
                            notarioTitulo = pText.Substring(pos2, pos3 - pos2);
                        }
                    }

                    if (notarioTitulo.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = notarioTitulo.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        pos2 = notarioTitulo.IndexOf(" en ", pos1);

                        notarioTitulo = notarioTitulo.Substring(pos1, pos2 - pos1);
                    }

                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = 0;
                    while (pText.IndexOf("Notario ", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = pText.IndexOf("Notario ", pos1, StringComparison.CurrentCultureIgnoreCase);
                        pos1 += "Notario ".Length;

                        if (pText.Substring(pos1, 2) != "de")
                        {
                            pos2 = pText.IndexOf(",", pos1);
                            if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(".", pos1) != -1 && pos2 > pText.IndexOf(".", pos1)))
                                pos2 = pText.IndexOf(".", pos1);

                            if (notarioTitulo.IndexOf(pText.Substring(pos1, pos2 - pos1)) == -1)
                                notarioTitulo = notarioTitulo + pText.Substring(pos1, pos2 - pos1) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", pos1) != -1)
                            {
                                pos1 = pText.IndexOf(",", pos1);
                                pos1 += ",".Length;
                                pos2 = pText.IndexOf(",", pos1);
                                if (pos2 != -1)
                                    notarioTitulo = notarioTitulo + pText.Substring(pos1, pos2 - pos1) + " , ";
                            }
                        }

                    }

                }

                notarioTitulo = notarioTitulo.Replace("\r", "");

                if (notarioTitulo.EndsWith(" , "))
                    notarioTitulo = notarioTitulo.Substring(0, notarioTitulo.LastIndexOf(" , "));
                if (notarioTitulo.EndsWith(","))
                    notarioTitulo = notarioTitulo.Substring(0, notarioTitulo.LastIndexOf(","));

                return notarioTitulo.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string tituloNota = "";

            try
            {
                int pos1;
                if (pText.IndexOf("título de") != -1)
                {
                    pos1 = 0;
                    while (pText.IndexOf("título de", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("título de", pos1);
                        pos1 += "título de".Length;
                        int pos2 = pText.IndexOf(".", pos1);

                        if (pos2 - pos1 > 50)
                        {
                            pos2 = pText.IndexOf(",", pos1);
                        }

                        if (!tituloNota.Contains(pText.Substring(pos1, pos2 - pos1).Trim()))
                            tituloNota = tituloNota + pText.Substring(pos1, pos2 - pos1).Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        pos1 = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos1 = pText.IndexOf(DefinicionTitulos[i], pos1, StringComparison.CurrentCultureIgnoreCase);
                            pos1 += DefinicionTitulos[i].Length;
                            if (!tituloNota.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                tituloNota = tituloNota + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                if (tituloNota.IndexOf(" , ") != -1)
                    tituloNota = tituloNota.Substring(0, tituloNota.Length - " , ".Length);

                tituloNota = tituloNota.Replace("\r\n", " ");
                return tituloNota.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                int pos1, pos2;
                if (pText.IndexOf("Folio: ") != -1)
                {
                    pos1 = pText.IndexOf("Folio: ");
                    pos1 += "Folio: ".Length;
                    pos2 = pText.IndexOf(" ", pos1);
                    if (pText.Substring(pos1, pos2 - pos1).Contains("\n"))
                        pos2 = pText.IndexOf("\n", pos1);

                    folio = pText.Substring(pos1, pos2 - pos1).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    pos1 = pText.IndexOf("FOLIO: ");
                    pos1 += "FOLIO: ".Length;
                    pos2 = pText.IndexOf(" ", pos1);

                    folio = pText.Substring(pos1, pos2 - pos1).Replace(".", "").Replace(",", "").Replace("/","0");
                }
                else
                {
                    pText = pText.Replace("\n", " ");

                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        pos1 = pText.LastIndexOf("folio ");
                        pos1 += "folio ".Length;
                        pos2 = pText.IndexOf(" ", pos1);

                        if (pos2 > pos1 + 5)
                        {
                            pos2 = pText.IndexOf(".", pos1);
                            if (pos2 > pos1 + 5)
                                pos2 = pText.IndexOf(",", pos1);
                        }

                        if (pos2 == -1 && pText.IndexOf(".", pos1) != -1)
                            pos2 = pText.IndexOf(".", pos1);

                        if (pos2 == -1)
                            folio = pText.Substring(pos1);
                        else if (pos2 <= pos1 + 5)
                            folio = pText.Substring(pos1, pos2 - pos1);

                    }
                }
                
                folio = folio.Replace(",", "");
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }


        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                int pos1, pos2;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    pos1 = pText.IndexOf("Tomo: ");
                    pos1 += "Tomo: ".Length;
                    pos2 = pText.IndexOf(" ", pos1);

                    tomo = pText.Substring(pos1, pos2 - pos1).Replace(".", "");
                    tomo = tomo.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    pos1 = pText.IndexOf("TOMO: ");
                    pos1 += "TOMO: ".Length;
                    pos2 = pText.IndexOf(" ", pos1);

                    tomo = pText.Substring(pos1, pos2 - pos1).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        pos1 = pText.LastIndexOf("tomo ");
                        pos1 += "tomo ".Length;
                        pos2 = pText.IndexOf(" ", pos1);
                        
                        if (pos2 > pos1 + 5)
                        {
                            pos2 = pText.IndexOf(",", pos1);
                            if (pos2 > pos1 + 5)
                                pos2 = pText.IndexOf(".", pos1);
                        }

                        if (pos2 <= pos1 + 5)
                            tomo = pText.Substring(pos1, pos2 - pos1);

                        tomo = tomo.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        pos1 = pText.LastIndexOf("Tomo");
                        pos1 += "Tomo".Length;
                        pos2 = pText.IndexOf(" ", pos1);

                        if (pos1 == pos2)
                        {
                            pos2 = pText.IndexOf(" ", pos1 + 1);
                        }
                        
                        if (pos2 > pos1 + 5)
                        {
                            pos2 = pText.IndexOf(",", pos1);
                            if (pos2 > pos1 + 5)
                                pos2 = pText.IndexOf(".", pos1);
                        }

                        if (pos2 <= pos1 + 5)
                            tomo = pText.Substring(pos1, pos2 - pos1);

                        tomo = tomo.Replace(",", string.Empty);
                    }
                    else
                    {
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            pos1 = pText.IndexOf("Tomo : ");
                            pos1 += "Tomo : ".Length;
                            pos2 = 0;
                            if (pText.IndexOf("\n", pos1) != -1)
                                pos2 = pText.IndexOf("\n", pos1);

                            if (pos2 != 0)
                                tomo = pText.Substring(pos1, pos2 - pos1).Replace(".", "");
                        }
                    }
                }
                return tomo.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                int pos1, pos2;
                if (pText.IndexOf("Libro: ") != -1)
                {
                    pos1 = pText.IndexOf("Libro: ");
                    pos1 += "Libro: ".Length;
                    pos2 = 0;

                    long i = 0L;
                    if (pText.IndexOf(" ", pos1) != -1)
                        pos2 = pText.IndexOf(" ", pos1);

                    if (!long.TryParse(pText.Substring(pos1, pos2 - pos1).Replace(".", ""), out i))
                    {
                        pos2 = 0;
                        if (pText.IndexOf("\n", pos1) != -1)
                            pos2 = pText.IndexOf("\n", pos1);
                    }

                    if (pos2 != 0)
                        libro = pText.Substring(pos1, pos2 - pos1).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    pos1 = pText.IndexOf("LIBRO: ");
                    pos1 += "LIBRO: ".Length;
                    pos2 = pText.IndexOf(" ", pos1);

                    libro = pText.Substring(pos1, pos2 - pos1).Replace(".", "").Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        pos1 = pText.LastIndexOf("libro ");
                        pos1 += "libro ".Length;
                        pos2 = pText.IndexOf(" ", pos1);

                        if (pos2 > pos1 + 5 || pos2 == -1)
                        {
                            pos2 = pText.IndexOf(",", pos1);
                            if (pos2 > pos1 + 5 || pos2 == -1)
                                pos2 = pText.IndexOf(".", pos1);
                        }
                        
                        if (pos2 <= pos1 + 5)
                            libro = pText.Substring(pos1, pos2 - pos1);

                        libro = libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        pos1 = pText.LastIndexOf("Libro ");
                        pos1 += "Libro ".Length;
                        pos2 = pText.IndexOf(" ", pos1);

                        if(pos2 > pos1+5)
                        {
                            pos2 = pText.IndexOf(",", pos1);
                            if (pos2 > pos1 + 5)
                                pos2 = pText.IndexOf(".", pos1);
                        }
                        else
                        {
                            pos2 = pText.IndexOf(".", pos1);
                            if (pos2 > pos1 + 5)
                                pos2 = pText.IndexOf(".", pos1);
                        }

                        if (pos2 <= pos1 + 5)
                            libro = pText.Substring(pos1, pos2 - pos1);
                    }
                }

                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion
        #region Cargas

        /// <summary>
        /// Returns the text from the CARGAS heading up to the next long underscore rule or the end
        /// of the text, or DatoNoHallado when the heading is missing.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string textoTitu = "";
            try
            {
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    int pos1 = pText.IndexOf("_______________________ CARGAS _______________________");
                    pos1 += "_______________________ CARGAS _______________________".Length;
                    int pos2 = pText.IndexOf("__________________________________________", pos1);
                    if (pos2 == -1)
                        pos2 = pText.Length;
                    textoTitu = pText.Substring(pos1, pos2 - pos1).Replace("_", "");
                }
                else
                    textoTitu = DatoNoHallado;

                return textoTitu.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. The layout is picked by the first
        /// marker found: dashed rule lines, separate sections for inherited and own charges, "1).-"
        /// numbering, "1)" numbering, or several looser layouts tried in turn. Every piece then
        /// goes through one shared cleanup pass that merges trailing fragments into the charge
        /// before them. Any exception returns the whole block as one charge, so the caller does
        /// not take it for a property with no charges.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> listaCargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            List<int> posicionTitulos = new List<int>();
            string[] separadorTemp;

            try
            {
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    separadorTemp = new string[] { "----------------------------------------------------------------------\n" };
                    listaCargas = pText.Split(separadorTemp, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string textoCargaProcedencia = string.Empty;
                    // Text from "POR PROCEDENCIA DE LA FINCA" up to the end of the line holding
                    // "Fecha de Documento", or of its own line when that label is missing, is cut
                    // out on every pass until none is left.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        //Cuando hay carga por procedencia, no se toma en cuenta y se elemina de la cadena principal pText.
                        //Inicio de la carga por procedencia de la finca
                        int posInicioCargaProcedencia = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        //Final de la carga por procediencia de la finca
                        int posFinCargaProcedencia = pText.IndexOf("Fecha de Documento", posInicioCargaProcedencia);
                        if (posFinCargaProcedencia != -1)
                            posFinCargaProcedencia = pText.IndexOf("\n", posFinCargaProcedencia);
                        else
                            posFinCargaProcedencia = pText.IndexOf("\n", posInicioCargaProcedencia);
                        pText = pText.Replace(pText.Substring(posInicioCargaProcedencia, posFinCargaProcedencia - posInicioCargaProcedencia), string.Empty);
                    }

                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        textoCargaProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        textoCargaProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        textoCargaProcedencia = textoCargaProcedencia.Replace("=", "");
                    }

                    string textoCargaPropias = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        textoCargaPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        textoCargaPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        textoCargaPropias = textoCargaPropias.Replace("=", "");
                    }

                    // pos is reset for each title, so every title is searched from the start of
                    // its section. The positions found are sorted before the section is cut.
                    int pos = 0;

                    if (!(textoCargaProcedencia.Contains("NO hay cargas registradas")))
                    {
                        posicionTitulos = new List<int>();
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            pos = 0;
                            bool correcto = true;
                            while (correcto)
                            {
                                if (textoCargaProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), pos) != -1)
                                {
                                    pos = textoCargaProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), pos);
                                    posicionTitulos.Add(pos);
                                    pos += DefinicionTitulos[i].Length;
                                }
                                else
                                    correcto = false;
                            }
                        }

                        posicionTitulos = posicionTitulos.OrderBy(p => p).ToList();
                        string cargaproc = string.Empty;
                        for (int i = 0; i < posicionTitulos.Count(); i++)
                        {
                            cargaproc = string.Empty;
                            if ((i + 1) >= posicionTitulos.Count())
                            {
                                cargaproc = textoCargaProcedencia.Substring(posicionTitulos[i]).Replace("\n", "");
                                listaCargas.Add(cargaproc);
                            }
                            else
                            {
                                cargaproc = textoCargaProcedencia.Substring(posicionTitulos[i], posicionTitulos[i + 1] - posicionTitulos[i]);
                                cargaproc = cargaproc.Substring(0, cargaproc.LastIndexOf('.') + 1).Replace("\n", " ");
                                listaCargas.Add(cargaproc);
                            }
                        }
                        if (posicionTitulos.Count() == 0)
                            listaCargas.Add(textoCargaProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    if (!(textoCargaPropias.Contains("NO hay cargas registradas")))
                    {
                        if (textoCargaPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            posicionTitulos = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                pos = 0;
                                bool correcto = true;
                                while (correcto)
                                {
                                    if (textoCargaPropias.IndexOf(DefinicionTitulos[i].ToUpper(), pos) != -1)
                                    {
                                        pos = textoCargaPropias.IndexOf(DefinicionTitulos[i].ToUpper(), pos);
                                        posicionTitulos.Add(pos);
                                        pos += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        correcto = false;
                                }
                            }

                            posicionTitulos = posicionTitulos.OrderBy(p => p).ToList();
                            string cargaproc = string.Empty;
                            for (int i = 0; i < posicionTitulos.Count(); i++)
                            {
                                cargaproc = string.Empty;
                                if ((i + 1) >= posicionTitulos.Count())
                                {
                                    cargaproc = textoCargaPropias.Substring(posicionTitulos[i]).Replace("\n", "");
                                    listaCargas.Add(cargaproc);
                                }
                                else
                                {
                                    cargaproc = textoCargaPropias.Substring(posicionTitulos[i], posicionTitulos[i + 1] - posicionTitulos[i]);
                                    cargaproc = cargaproc.Substring(0, cargaproc.LastIndexOf('.') + 1).Replace("\n", " ");
                                    listaCargas.Add(cargaproc);
                                }
                            }
                        }
                        else if (textoCargaPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            listaCargas.Clear();
                            textoCargaPropias = textoCargaPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            textoCargaProcedencia = textoCargaProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            textoCargaPropias = textoCargaPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            Regex rt = new Regex("[^\\n]\\w+:");
                            string[] cargasOcurridas = { textoCargaProcedencia, textoCargaPropias };
                            foreach (var strCargasCorrectas in cargasOcurridas)
                            {
                                if (strCargasCorrectas.Length > 0)
                                {
                                    var m = rt.Matches(strCargasCorrectas);

                                    string txt1 = "";
                                    if (m != null && m.Count > 0)
                                    {
                                        if (m.Count > 1)
                                            txt1 = strCargasCorrectas.Substring(0, m[1].Index);
                                        else
                                            txt1 = strCargasCorrectas.Substring(0, m[0].Index);
                                        if (txt1.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            listaCargas.Add(txt1.Substring(0, txt1.ToUpperInvariant().IndexOf("GRAVADA")));
                                            txt1 = txt1.Remove(0, txt1.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                        listaCargas.Add(txt1);
                                        txt1 = "";

                                        for (int m2 = 1; m2 < m.Count; m2++)
                                        {

                                            string txt2 = "";
                                            if ((m2 + 1) < m.Count)
                                                txt2 = strCargasCorrectas.Substring(m[m2].Index, m[m2 + 1].Index - m[m2].Index);
                                            else
                                                txt2 = strCargasCorrectas.Substring(m[m2].Index);
                                            if (txt1.Length > 0)
                                                txt2 = txt2 + " " + txt1;

                                            if (txt2.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                listaCargas.Add(txt2.Substring(0, txt2.IndexOf("\nPor la inscripción")));
                                                pos = txt2.IndexOf("\nPor la inscripción");
                                                txt2 = txt2.Substring(pos, txt2.IndexOf(".", pos) - pos);
                                            }

                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == m[m2].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                            {
                                                if (txt2.Contains("\nSE MODIFICA"))
                                                    txt2 = txt2.Remove(txt2.IndexOf("\nSE MODIFICA"));
                                                listaCargas.Add(txt2);
                                                txt1 = "";
                                            }
                                            else
                                            {
                                                if (txt2.IndexOf("manera:") != -1)
                                                {
                                                    pos = pText.LastIndexOf("\n", pText.IndexOf("manera:", m[m2].Index - 1));
                                                    string cadenaTemporal = pText.Substring(pos, pText.IndexOf(m[m2 + 1].Value, pos) - pos);
                                                    listaCargas.Add(cadenaTemporal);
                                                    txt1 = "";
                                                }
                                                else
                                                {
                                                    if (txt2.IndexOf("PLAZO:") != -1 && listaCargas.Count > 0)
                                                        listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + txt2;
                                                    else
                                                        txt1 = txt1 + " " + txt2;

                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        else if (textoCargaPropias.Contains("CARGAS PROPIAS"))
                        {
                            textoCargaPropias = textoCargaPropias.Replace("CARGAS PROPIAS \n", "");
                            separadorTemp = new string[] { "------------------------------------------------------------------------------------" };
                            listaCargas = textoCargaPropias.Split(separadorTemp, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }

                    }
                }
                else if (pText.Contains("1).-"))
                {
                    Regex r = new Regex("\\d\\).-");
                    string[] arrTmp = r.Split(pText);
                    if (arrTmp != null)
                    {
                        foreach (string s in arrTmp)
                        {
                            listaCargas.Add(s);
                        }
                        listaCargas.RemoveAt(0);   //eliminamos la primera entrada
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    int j = 1;
                    bool correcto = true;
                    while (correcto)
                    {
                        string s = j + ")";
                        string ss = (j + 1) + ")";
                        string strCarga = string.Empty;
                        if (pText.Contains(s))
                        {
                            int posInfDispo = pText.IndexOf(s) + s.Length;
                            int iFin = 0;
                            if (pText.Contains(ss))
                            {
                                iFin = pText.IndexOf(ss);
                                strCarga = pText.Substring(posInfDispo, iFin - posInfDispo);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    iFin = pText.IndexOf(FinCargas);
                                    strCarga = pText.Substring(posInfDispo, iFin - posInfDispo);
                                }
                                else
                                    strCarga = pText.Substring(posInfDispo);
                            }

                            strCarga = strCarga.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            listaCargas.Add(strCarga);
                        }
                        else
                            correcto = false;

                        j++;
                    }
                }
                else
                {
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        separadorTemp = new string[] { ".\n" };

                        string[] caracteres = new string[] { " año", " euro", "\neuro", "\naño" };
                        List<string> anyos = caracteres.ToList();
                        foreach (var car in anyos)
                        {
                            int indCar = 0;
                            while (pText.IndexOf(car, indCar) != -1)
                            {
                                int numPos = pText.IndexOf(car, indCar);
                                string textoAnyos = pText.Substring(indCar, numPos - indCar);
                                int numPos2 = textoAnyos.LastIndexOf(' ');
                                if (numPos2 != -1)
                                {
                                    textoAnyos = textoAnyos.Substring(numPos2);
                                }

                                if (textoAnyos.IndexOf("\n") != -1)
                                {
                                    textoAnyos = textoAnyos.Split('\n')[1];
                                }

                                if (textoAnyos.Contains(","))
                                {
                                    double n = 0;
                                    if (Double.TryParse(textoAnyos, out n))
                                    {
                                        string numeroReplace = textoAnyos;
                                        textoAnyos = textoAnyos.Replace(",", ".");
                                        pText = pText.Replace(numeroReplace + car, textoAnyos + car);
                                    }
                                }

                                indCar = numPos + 1;
                            }
                        }

                        listaBloquesCargasTmp = pText.Split(separadorTemp, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            string cargaTemp = carga;
                            if (cargaTemp.IndexOf("- Arrastra cargas") != -1)
                            {
                                int posArr = cargaTemp.IndexOf("- Arrastra cargas");
                                // The marker is removed up to the newline that ends its line, or to the
                                // end of the piece when none follows.
                                int finLinea = cargaTemp.IndexOf("\n", posArr);
                                cargaTemp = cargaTemp.Remove(cargaTemp.IndexOf("- Arrastra cargas"), (finLinea != -1 ? finLinea : cargaTemp.Length) - posArr);
                            }
                            if (cargaTemp.IndexOf("-- Además") != -1)
                            {
                                int posArr = cargaTemp.IndexOf("-- Además");
                                int finLinea = cargaTemp.IndexOf("\n", posArr);
                                cargaTemp = cargaTemp.Remove(cargaTemp.IndexOf("-- Además"), (finLinea != -1 ? finLinea : cargaTemp.Length) - posArr);
                            }

                            foreach (var titulo in DefinicionTitulos.ToList())
                            {
                                if (cargaTemp.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                                {
                                    if (cargaTemp.IndexOf("º\n") != -1 || cargaTemp.IndexOf("ª\n") != -1)
                                    {
                                        int posi = cargaTemp.IndexOf("º\n");
                                        if (posi == -1)
                                            posi = cargaTemp.IndexOf("ª\n") + 1;

                                        listaCargas.Add(cargaTemp.Substring(0, posi));
                                        cargaTemp = cargaTemp.Remove(0, posi);
                                    }
                                    else if (cargaTemp.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        int posi = cargaTemp.LastIndexOf("\nEl derecho objeto");
                                        listaCargas.Add(cargaTemp.Substring(posi));
                                        cargaTemp = cargaTemp.Remove(posi);
                                    }

                                    listaCargas.Add(cargaTemp);
                                    break;
                                }
                            }
                        }
                    }
                    else if (pText.Contains(".\"\n"))
                    {
                        string textoOriginal = pText;

                        while (textoOriginal.IndexOf(".\"\n") != -1)
                        {
                            string textoPart = textoOriginal.Substring(0, textoOriginal.IndexOf(".\"\n"));
                            textoOriginal = textoOriginal.Remove(0, textoOriginal.IndexOf(".\"\n") + ".\"\n".Length);
                            listaCargas.Add(textoPart);
                        }

                        listaCargas.Add(textoOriginal);
                    }
                    else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                    {
                        string textoPart = pText.Replace("\n", " ");
                        separadorTemp = new string[] { ".\n" };
                        string[] arrayLista = pText.Split(separadorTemp, StringSplitOptions.RemoveEmptyEntries);
                        string bloqueCarga = "";
                        foreach (string str in arrayLista)
                        {
                            if (DefinicionTitulos.Where(s => str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                            {
                                listaCargas.Add(bloqueCarga);
                                bloqueCarga = str;
                            }
                            else
                            {
                                string[] arraySubCargas = str.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (var strSub in arraySubCargas)
                                {
                                    if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                                    {
                                        listaCargas.Add(bloqueCarga);
                                        bloqueCarga = strSub;
                                    }
                                    else
                                        bloqueCarga = bloqueCarga + " " + strSub;
                                }
                            }
                        }
                        listaCargas.Add(bloqueCarga);
                    }
                    else
                    {
                        separadorTemp = new string[] { "-\n" };
                        int pos = 0;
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

                        // Each "- Por razón de la matriz N" line is removed, up to its newline or
                        // to the end of the text when none follows.
                        while (pText.IndexOf("- Por razón de la matriz ") != -1)
                        {
                            int iniMatriz = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            int finMatriz = pText.IndexOf("\n", iniMatriz);
                            string NumMatriz = pText.Substring(iniMatriz, (finMatriz != -1 ? finMatriz : pText.Length) - iniMatriz);
                            pText = pText.Replace("- Por razón de la matriz " + NumMatriz, "");
                        }

                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            //Cuando hay carga por procedencia, no se toma en cuenta y se elemina de la cadena principal pText.
                            //Inicio de la carga por procedencia de la finca
                            int posInicioCargaProcedencia = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            //Final de la carga por procediencia de la finca
                            int posFinCargaProcedencia = pText.IndexOf("Fecha de Documento", posInicioCargaProcedencia);
                            if (posFinCargaProcedencia != -1)
                                posFinCargaProcedencia = pText.IndexOf("\n", posFinCargaProcedencia);
                            else
                                posFinCargaProcedencia = pText.IndexOf("\n", posInicioCargaProcedencia);
                            // If the inherited-charge line ends right where a line starting with
                            // "y" begins, the cut is extended to the end of that "y" line. That
                            // line continues the same inherited entry. With no line break left,
                            // the cut runs to the end of the text.
                            if (posFinCargaProcedencia != -1 && posFinCargaProcedencia == pText.IndexOf("\ny", posInicioCargaProcedencia))
                                posFinCargaProcedencia = pText.IndexOf("\n", posFinCargaProcedencia + "\ny".Length);
                            if (posFinCargaProcedencia == -1)
                                posFinCargaProcedencia = pText.Length;
                            pText = pText.Replace(pText.Substring(posInicioCargaProcedencia, posFinCargaProcedencia - posInicioCargaProcedencia), string.Empty);
                        }

                        listaBloquesCargasTmp = pText.Split(separadorTemp, StringSplitOptions.RemoveEmptyEntries).ToList();

                        if (listaBloquesCargasTmp.Count() > 1)
                        {
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                posicionTitulos = new List<int>();
                                bool isRecuadro = false;
                                pos = 0;
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    pos = 0;
                                    bool correcto = true;
                                    while (correcto)
                                    {
                                        if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", pos, StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (carga.IndexOf(DefinicionTitulos[i] + ",", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                pos = carga.IndexOf(DefinicionTitulos[i] + ",", pos, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                pos = carga.IndexOf("\n " + DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (carga.IndexOf(DefinicionTitulos[i] + "\n", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pos = carga.IndexOf(DefinicionTitulos[i] + "\n", pos, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            pos = carga.IndexOf("\n" + DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);

                                        if (pos != -1)
                                        {
                                            posicionTitulos.Add(pos);
                                            isRecuadro = true;
                                            pos++;
                                        }
                                        else
                                            correcto = false;
                                    }
                                }

                                if (isRecuadro == false)
                                    listaCargas.Add(carga);
                                else
                                {
                                    posicionTitulos = posicionTitulos.Cast<int>().OrderBy(i => i).ToList();
                                    if (posicionTitulos.Count == 1)
                                        listaCargas.Add(carga);
                                    else if (posicionTitulos.Count == 2 && posicionTitulos[1] - posicionTitulos[0] < 50)
                                        listaCargas.Add(carga);
                                    else
                                    {

                                        for (int i = 0; i <= posicionTitulos.Count - 1; i++)
                                        {
                                            pos = posicionTitulos[i];
                                            int posFin = 0;
                                            if (i < posicionTitulos.Count - 1)
                                            {
                                                posFin = posicionTitulos[i + 1];
                                            }
                                            else
                                            {
                                                posFin = carga.Length;
                                            }
                                            listaCargas.Add(carga.Substring(pos, posFin - pos));
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            listaBloquesCargasTmp = pText.Split(new char[] { '\n' }).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

                            string bloqueCarga = string.Empty; //Todo esto viene en el documento como:                                       
                                                               //Fecha de Documento
                                                               //12/03/2008
                                                               //En éste caso, los juntaríamos en un único bloque de carga.

                            if (DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).ToList().Count() > 0)
                            {
                                foreach (string carga in listaBloquesCargasTmp)
                                {
                                    string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                    if (tituloTmp.EndsWith("."))
                                        tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                    List<string> arrayTitulosIguales = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                    if (arrayTitulosIguales.Count() == 0)
                                    {
                                        bloqueCarga = bloqueCarga + " " + carga;
                                    }
                                    else
                                    {
                                        if (bloqueCarga != string.Empty)
                                            listaCargas.Add(bloqueCarga);
                                        bloqueCarga = carga;
                                    }
                                }
                                listaCargas.Add(bloqueCarga);

                            }
                            else
                            {
                                if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                {
                                    separadorTemp = new string[] { "- Carga de procedencia por" };
                                    listaBloquesCargasTmp = pText.Split(separadorTemp, StringSplitOptions.RemoveEmptyEntries).ToList();
                                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();


                                    foreach (var carga in listaBloquesCargasTmp)
                                    {
                                        posicionTitulos = new List<int>();
                                        bool isRecuadro = false;
                                        pos = 0;
                                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                        {
                                            pos = 0;
                                            bool correcto = true;
                                            while (correcto)
                                            {
                                                if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    pos = carga.IndexOf("\n" + DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                                                else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    pos = carga.IndexOf("\n " + DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                                                else
                                                    pos = 0;

                                                if (pos != -1 && pos != 0)
                                                {
                                                    posicionTitulos.Add(pos);
                                                    isRecuadro = true;
                                                    pos += "\n ".Length;
                                                }
                                                else
                                                    correcto = false;
                                            }
                                        }

                                        if (isRecuadro == false)
                                            listaCargas.Add(carga);
                                        else
                                        {
                                            posicionTitulos.Add(0);
                                            posicionTitulos = posicionTitulos.Cast<int>().OrderBy(i => i).ToList();

                                            for (int i = 0; i <= posicionTitulos.Count - 1; i++)
                                            {
                                                pos = posicionTitulos[i];
                                                int posFin = 0;
                                                if (i < posicionTitulos.Count - 1)
                                                    posFin = posicionTitulos[i + 1];
                                                else
                                                    posFin = carga.Length;
                                                listaCargas.Add(carga.Substring(pos, posFin - pos));
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    separadorTemp = new string[] { ".\n", ",\n" };
                                    listaBloquesCargasTmp = pText.Split(separadorTemp, StringSplitOptions.RemoveEmptyEntries).ToList();
                                    foreach (var carga in listaBloquesCargasTmp)
                                    {
                                        Func<string, bool> fnvConc1 = titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper());

                                        bool isRecuadro = DefinicionTitulos.Cast<string>().ToList().Where(fnvConc1).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                        string cargaTemp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                        if (isRecuadro)
                                        {
                                            string cargaSinFormato = cargaTemp.Replace(":", " ").Replace("Una ", "").Trim();
                                            posicionTitulos = new List<int>();
                                            foreach (var titulo in DefinicionTitulos)
                                            {
                                                pos = 0;
                                                bool correcto = true;
                                                while (correcto)
                                                {
                                                    if (cargaSinFormato.IndexOf("\n" + titulo.ToUpper(), pos) != -1 && (cargaSinFormato.IndexOf("DE LA\n", pos) == -1
                                                        || (cargaSinFormato.IndexOf("DE LA\n", pos) != -1 && cargaSinFormato.IndexOf("DE LA\n", pos) + "DE LA".Length != cargaSinFormato.IndexOf("\n" + titulo.ToUpper(), pos))))
                                                    {
                                                        pos = cargaSinFormato.IndexOf("\n" + titulo.ToUpper(), pos);
                                                        posicionTitulos.Add(PosicionEnOriginal(cargaTemp, pos));
                                                        pos++;
                                                    }
                                                    else
                                                        correcto = false;
                                                }
                                            }

                                            if (posicionTitulos.Count < 1)
                                            {
                                                if (cargaTemp.Split(' ').Length > 1)
                                                {
                                                    if (cargaTemp.Split(' ')[0] == cargaTemp.Split(' ')[1] + ":")
                                                    {
                                                        cargaTemp = cargaTemp.Substring(cargaTemp.Split(' ')[0].Length);
                                                    }
                                                    else if (cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTemp.IndexOf("TERMINOS:") != -1
                                                        && cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTemp.IndexOf("TERMINOS:"))
                                                    {
                                                        pos = listaCargas.Count - 1;
                                                        string substringTemp = cargaTemp.Substring(cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        cargaTemp = cargaTemp.Remove(cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        listaCargas.Add(cargaTemp);
                                                        cargaTemp = substringTemp;
                                                    }
                                                    else if (listaCargas.Count > 0 && (cargaTemp.StartsWith("-CONSTITUIDA") || cargaTemp.StartsWith("Constituida")))
                                                    {
                                                        // A "Constituida" piece with no title of its own
                                                        // completes the previous charge. With no charge
                                                        // yet, it is kept as a charge of its own.
                                                        pos = listaCargas.Count - 1;
                                                        listaCargas[pos] = listaCargas[pos] + " " + cargaTemp;
                                                        cargaTemp = string.Empty;
                                                    }
                                                }

                                                listaCargas.Add(cargaTemp);
                                            }
                                            else
                                            {
                                                if (!posicionTitulos.Contains(0))
                                                    posicionTitulos.Add(0);

                                                posicionTitulos = posicionTitulos.Cast<int>().OrderBy(i => i).GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                                for (int i = 0; i <= posicionTitulos.Count - 1; i++)
                                                {
                                                    pos = posicionTitulos[i];
                                                    int posFin = 0;
                                                    if (i < posicionTitulos.Count - 1)
                                                        posFin = posicionTitulos[i + 1];
                                                    else
                                                        posFin = cargaTemp.Length;

                                                    if (cargaTemp.Substring(pos, posFin - pos).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                        && cargaTemp.Substring(pos, posFin - pos).IndexOf("ASIENTO:") == -1
                                                        && cargaTemp.Substring(pos, posFin - pos).IndexOf("TOMO:") == -1)
                                                    {
                                                        if (listaCargas.Count > 0 && cargaTemp.Substring(pos, posFin - pos).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + cargaTemp.Substring(pos, posFin - pos);
                                                        else
                                                            listaCargas.Add(cargaTemp.Substring(pos, posFin - pos));
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (listaCargas.Count == 0)
                                                listaCargas.Add(cargaTemp);
                                            else
                                            {
                                                if (cargaTemp.StartsWith("- "))
                                                    listaCargas.Add(cargaTemp);
                                                else if (cargaTemp.StartsWith("Al margen de la inscripción"))
                                                    listaCargas.Add(cargaTemp);
                                                else if (cargaTemp.IndexOf("Esta finca queda afecta") != -1)
                                                    listaCargas.Add(cargaTemp.Substring(cargaTemp.IndexOf("Esta finca queda afecta")));
                                                else
                                                    listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + "\n" + cargaTemp;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                List<string> listaCargasFormateada = new List<string>();
                for (int i = 0; i < listaCargas.Count(); i++)
                {
                    int pos;
                    string curent = listaCargas[i].Trim();
                    if (curent.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        pos = "Por razón de su procedencia, la siguiente carga:".Length;
                        curent = curent.Substring(pos);
                        if (curent.StartsWith("\n"))
                            curent = curent.Substring(2).Trim();
                        if (curent.StartsWith(")"))
                            curent = curent.Substring(1).Trim();
                    }
                    else if (curent.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        curent = listaCargas[i].Substring(0, listaCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (curent.EndsWith(")") && listaCargas[i].LastIndexOf(".") != -1)
                        curent = listaCargas[i].Substring(0, listaCargas[i].LastIndexOf("."));
                    else if (curent.StartsWith("Según nota al margen") || curent.StartsWith("hipoteca fue ") || curent.StartsWith("En relación con el préstamo") || curent.StartsWith("En relación al préstamo"))
                    {
                        // A piece opening with a marginal note or a loan reference continues the
                        // previous charge. If nothing has been kept yet, it is kept on its own.
                        if (listaCargasFormateada.Count > 0)
                        {
                            pos = listaCargasFormateada.Count - 1;
                            listaCargasFormateada[pos] = listaCargasFormateada[pos] + curent;
                            curent = string.Empty;
                        }
                    }
                    else if (curent.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        curent = string.Empty;
                    else if (curent.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        curent = curent.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (curent == "- cedula.")
                        curent = string.Empty;
                    else if (curent.Contains("- LIMITACION URBANISTICA."))
                        curent = curent.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (curent.Contains("- SERVIDUMBRE."))
                        curent = curent.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (curent.Contains("- AFECCIÓN."))
                        curent = curent.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (curent.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        string[] Result = { "DISTRIBUCION HIPOTECA" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            curent = curent.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            curent = curent.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (curent.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] Result = { "MODIFICACION HIPOTECA" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            curent = curent.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            curent = curent.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (curent.Contains("- HIPOTECA."))
                    {
                        string[] Result = { "HIPOTECA" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            curent = curent.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            curent = curent.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (curent.Contains("SERVIDUMBRE:"))
                    {
                        string[] Result = { "SERVIDUMBRE" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            curent = curent.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            curent = curent.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();

                    }
                    else if (curent.Contains("AFECCION:"))
                    {
                        string[] Result = { "AFECCION:" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            curent = curent.Replace("AFECCION:", string.Empty).Trim();
                        else if (curent.Contains(": Afección"))
                            curent = curent.Replace("AFECCION:", string.Empty).Trim();
                        else
                            curent = curent.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (curent.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || curent.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        if (listaCargasFormateada.Count > 0)
                        {
                            pos = listaCargasFormateada.Count - 1;
                            listaCargasFormateada[pos] = listaCargasFormateada[pos] + curent;
                            curent = string.Empty;
                        }
                    }
                    else if (curent.StartsWith("Afección"))
                    {
                        string[] Result = { "Afección" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            curent = curent.Remove(0, "Afección".Length).Trim();
                    }
                    else if (curent.StartsWith("Hipoteca"))
                    {
                        string[] Result = { "Hipoteca" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            curent = curent.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (curent.StartsWith("Servidumbre"))
                    {
                        string[] Result = { "Servidumbre" };
                        if (curent.Split(Result, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            curent = curent.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (curent.Split(' ').Count() <= 1)
                        curent = string.Empty;


                    if ((curent.Length > 0 && curent.Split(' ').Length > 0 && curent.Split(' ')[0].Length < 2 &&
                      curent.ToLower().IndexOf("se halla") == -1 && !curent.StartsWith("- ") && !curent.StartsWith("A favor de")))
                    {
                        if (listaCargasFormateada.LastOrDefault() != null)
                            listaCargasFormateada[listaCargasFormateada.Count - 1] = listaCargasFormateada[listaCargasFormateada.Count - 1] + " " + curent;
                        curent = string.Empty;
                    }
                    else
                    {
                        if ((curent.Length > 0 && curent.Split(' ').Length > 0 && curent.Split(' ')[0].Length < 3 && curent.Split(' ')[0].Contains(",")
                          && curent.ToLower().IndexOf("se halla") == -1 && !curent.StartsWith("- ")))
                        {
                            if (listaCargasFormateada.LastOrDefault() != null)
                                listaCargasFormateada[listaCargasFormateada.Count - 1] = listaCargasFormateada[listaCargasFormateada.Count - 1] + " " + curent;
                            curent = string.Empty;
                        }
                        else if (curent.Length > 0 && (curent.ToUpperInvariant().StartsWith("- FORMALIZADA") || curent.ToUpperInvariant().StartsWith("- CONSTITUIDA") || curent.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                        {
                            if (listaCargasFormateada.LastOrDefault() != null)
                                listaCargasFormateada[listaCargasFormateada.Count - 1] = listaCargasFormateada[listaCargasFormateada.Count - 1] + " " + curent;
                            curent = string.Empty;
                        }
                    }

                    if (listaCargasFormateada.Count > 0 && listaCargasFormateada[listaCargasFormateada.Count - 1].EndsWith(" esta"))
                    {
                        listaCargasFormateada[listaCargasFormateada.Count - 1] = listaCargasFormateada[listaCargasFormateada.Count - 1] + " " + curent;
                        curent = string.Empty;
                    }
                    else if (listaCargasFormateada.Count > 0 && listaCargasFormateada[listaCargasFormateada.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaCargasFormateada[listaCargasFormateada.Count - 1] = listaCargasFormateada[listaCargasFormateada.Count - 1] + " " + curent;
                        curent = string.Empty;
                    }
                    else if (listaCargasFormateada.Count > 0 && listaCargasFormateada[listaCargasFormateada.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaCargasFormateada[listaCargasFormateada.Count - 1] = listaCargasFormateada[listaCargasFormateada.Count - 1] + " " + curent;
                        curent = string.Empty;
                    }

                    curent = curent.Replace("---------------------------------------------------------------------------------", "");
                    curent = curent.Replace("\n----------------------------------------------------------------------.", "");
                    curent = curent.Replace("-----------", "");

                    if (curent.Length > 0)
                        listaCargasFormateada.Add(curent);
                }

                return listaCargasFormateada;
            }
            catch (Exception e)
            {
                return new List<string>() { pText };
            }
        }

        private bool CargaEsHipoteca(string pText)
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

        private string ObtenerTituloCarga(string pText)
        {
            string tituloCarga = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int pos1 = pText.IndexOf("-");
                    pos1 += "-".Length;
                    int pos2 = pText.IndexOf(".", pos1);
                    if (pos2 == -1 || pos2 - pos1 > 50)
                        pos2 = pText.IndexOf(",", pos1);
                    if (pos2 == -1 || pos2 - pos1 > 50)
                        pos2 = pText.IndexOf("\n", pos1);

                    if (pos2 != -1)
                    {
                        tituloCarga = pText.Substring(pos1, pos2 - pos1);
                        if (tituloCarga.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            tituloCarga = "HIPOTECA";
                    }
                    else
                    {
                        pos1 = 0;
                        pos2 = pText.IndexOf(",", pos1);
                        if (pos2 != -1)
                            tituloCarga = pText.Substring(pos1, pos2 - pos1);
                        else
                            tituloCarga = DatoNoHallado;
                    }

                }
                else
                {

                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0
                            && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            tituloCarga = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (tituloCarga == string.Empty)
                                tituloCarga = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int actualTitulo = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int posActual = pText.IndexOf(tituloCarga, StringComparison.CurrentCultureIgnoreCase);
                                if (actualTitulo < posActual)
                                    tituloCarga = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        tituloCarga = "AFECCION";
                }
                return tituloCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pos1, pos2;
                
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "Notario don ".Length;
                    pos2 = pText.IndexOf(",", pos1);
                    if (pos2 == -1)
                        pos2 = pText.IndexOf(".", pos1);
                    if (pText.IndexOf(" de ", pos1) < pos2)
                        pos2 = pText.IndexOf(" de ", pos1);

                    notario = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "don ".Length;
                    pos2 = pText.IndexOf(",", pos1);
                    if(pos2 == -1 || pos2 - pos1 > LongitudMaximaNotario)
                        pos2 = pText.IndexOf(".", pos1);
                    if(pos2 == -1 && pText.Length > LongitudMaximaNotario)
                        pos2 = LongitudMaximaNotario;
                    notario = pText.Substring(pos1, pos2 - pos1);

                    if (notario.Length > LongitudMaximaNotario)
                    {
                        pos1 = notario.LastIndexOf(" el ");
                        notario = notario.Substring(0, pos1);
                    }

                    if(pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        notario = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "doña ".Length;
                    pos2 = pText.IndexOf(",", pos1);
                    if (pos2 == -1)
                        pos2 = pText.IndexOf(".", pos1);
                    notario = pText.Substring(pos1, pos2 - pos1);
                    if (notario.Contains(" de las"))
                        notario = notario.Replace(" de las", "");

                    if (pos2 - pos1 > LongitudMaximaNotario)
                    {
                        string[] notarioTemp = notario.Split(' ');
                        notario = string.Format("{0} {1} {2}", notarioTemp[0], notarioTemp[1], notarioTemp[2]);
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    pos1 = pText.IndexOf("autorizada por ");
                    pos1 += "autorizada por ".Length;
                    pos2 = pText.IndexOf(",", pos1);
                    notario = pText.Substring(pos1, pos2 - pos1);
                    if (notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos2++;
                        int pos3 = pText.IndexOf(",", pos2);
                        if (pos3 != -1)
                            notario = pText.Substring(pos2, pos3 - pos2);
                        else
                            notario = notario.Substring(notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = notario.IndexOf("el Notario ");
                        pos1 += "el Notario ".Length;
                        pos2 = 0;
                        if (notario.IndexOf(" de ") != -1)
                            pos2 = notario.IndexOf(" de ");
                        notario = notario.Substring(pos1, pos2 - pos1);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = pText.IndexOf("el/la notario", pos1, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        notario = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "notario de".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    int pos3 = pText.IndexOf(",", pos1);

                    if (pos3 == -1 || (pos2 < pos3 && pos2 != -1))
                        notario = pText.Substring(pos1, pos2 - pos1).Trim();
                    else
                    {
                        notario = pText.Substring(pos1, pos3 - pos1).Trim();


                        if (notario.Length <= 20)
                        {
                            pos3++;
                            int pos4 = pText.IndexOf(",", pos3);
                            if (pos4 == -1)
                                pos4 = pText.IndexOf(".", pos3);
                            notario = pText.Substring(pos3, pos4 - pos3).Trim();
                        }
                    }
                    
                    notario = notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (notario.Length > LongitudMaximaNotario)
                    {
                        if (notario.IndexOf("y") != -1)
                            notario = notario.Substring(0, notario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    pos1 = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("por", pos1);
                        pos1 += "por".Length;
                        pos2 = pText.IndexOf(",", pos1);

                        if (pos2 == -1 && pText.IndexOf("el día ", pos1) != -1)
                            pos2 = pText.IndexOf("el día ", pos1);
                        if(pText.IndexOf("Notario",pos1,pos2 - pos1,StringComparison.CurrentCultureIgnoreCase) > pos1)
                        {
                            pos1 = pText.IndexOf("Notario",pos1,pos2 - pos1,StringComparison.CurrentCultureIgnoreCase);
                            pos1 += "Notario".Length;
                        }

                        notario = pText.Substring(pos1,pos2 - pos1).Trim();
                    }
                    else if (pText.IndexOf(",", pos1) != -1)
                    {
                        pos1 = pText.IndexOf(",", pos1) + 1;
                        if (pText.IndexOf(",", pos1) != -1)
                        {
                            pos2 = pText.IndexOf(",", pos1);
                            notario = pText.Substring(pos1, pos2 - pos1).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    pos1 = pText.IndexOf(",", pos1) + 1;
                    pos2 = pText.IndexOf(",", pos1);
                    notario = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        pos1 += "notario ".Length;
                        int posComa = pText.IndexOf(",", pos1);
                        int posPunto = pText.IndexOf(".", pos1);
                        if (posComa != -1 && posComa < posPunto)
                            notario = pText.Substring(pos1, posComa - pos1);
                        else
                            notario = pText.Substring(pos1, posPunto - pos1);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        pos1 += "notario,".Length;
                        string[] notarioTemp = pText.Substring(pos1).Trim().Split(' ');
                        notario = string.Format("{0} {1} {2}", notarioTemp[0], notarioTemp[1], notarioTemp[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos1 = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        pos1 += "notari".Length;
                        string[] notarioTemp = pText.Substring(pos1).Trim().Split(' ');
                        foreach (string s in notarioTemp)
                        {
                            if (s == s.ToUpper())
                                notario = notario + " " + s;
                            else
                                break;
                        }
                    }
                    else
                    {
                        List<string> arrayNotarios = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string notD in arrayNotarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(notD) != -1)
                                notario = notD;
                        }
                    }
                }

                if (notario.Contains("el día"))
                    notario = notario.Substring(0, notario.IndexOf("el día"));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                
                int pos1, pos2;
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "préstamo de ".Length;
                    pos2 = pText.IndexOf("EUROS", pos1, StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", pos2) != -1 && pText.IndexOf("CENTIMOS", pos2) - pos1 < LongitudMaximaImporte)
                        {
                            pos2 = pText.IndexOf("CENTIMOS", pos2);
                            pos2 += "CENTIMOS".Length;
                        }
                        else
                            pos2 += "EUROS".Length;
                    }
                    else
                    {
                        pos2 = pText.ToUpper().IndexOf("PESETAS", pos1);
                        pos2 += "PESETAS".Length;
                    }
                    
                    capital = pText.Substring(pos1, pos2 - pos1);
                    if (capital.Contains("la cantidad de"))
                        capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("cantidad de");
                    pos2 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (pos1 == -1 || pos1 > pos2)
                    {
                        pos1 = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (pos1 == -1 || pos1 > pos2)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            pos1 = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (pos1 == -1)
                            {
                                pos1 = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (pos1 != -1)
                                    pos1 += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += "reclamación de".Length;
                                    if(pos1 != -1 && pText.IndexOf("un total de",pos1) != -1)
                                        pos1 = pText.IndexOf("un total de",pos1) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > pos1)
                                        pos1 = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                    else if (pText.IndexOf("un préstamo por", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pos1 = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) + "un préstamo por".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos1 = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", pos1, pos2 - pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pos1 = pText.IndexOf("esta finca ", pos1, pos2 - pos1, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                pos1 += "responder de".Length;
                        }
                        else
                            pos1 += "quantitat de".Length;
                        if (pos1 != -1)
                            capital = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                    else if (pos1 != -1 && pos1 < pos2)
                    {
                        pos1 += "cantidad de".Length;
                        capital = pText.Substring(pos1, pos2 - pos1);
                    }
                    
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    pos1 = pText.IndexOf("crédito de");
                    pos2 = pText.IndexOf("de capital");
                    if (pos1 != -1)
                        pos1 += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            pos1 = pText.IndexOf("garantía de");
                            pos1 += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", pos1, pos2 - pos1) != -1)
                                pos1 = pText.IndexOf("la cantidad de ", pos1, pos2 - pos1) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            pos1 = pText.IndexOf("garantia de");
                            pos1 += "garantia de".Length;
                        }
                    }
                    
                    if (pos1 != -1)
                        capital = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pos2 = pText.IndexOf("en concepto de límite del crédito");
                    pos1 = pText.IndexOf("hasta un máximo de");
                    if (pos1 != -1 && pos1 < pos2)
                    {
                        pos1 += "hasta un máximo de".Length;
                        capital = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                 }
                 else if (pText.IndexOf("importe asciende a") != -1)
                 {
                    pos1 = pText.IndexOf("importe asciende a");
                    pos1 += "importe asciende a".Length;
                    pos2 = pText.IndexOf("euros", pos1, StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                        pos2 += "euros".Length;
                    capital = pText.Substring(pos1, pos2 - pos1).Trim();
                }

                if (capital.Length > LongitudMaximaImporte)
                {
                    string[] capArray = capital.Split(' ');
                    string capitalFormateado = string.Empty;
                    for(int i = capArray.Length - 1; i >= 0; i--)
                    {
                        if (capArray[i] == capArray[i].ToUpper())
                            capitalFormateado = string.Format("{0} {1}", capArray[i], capitalFormateado);
                        else
                            break;
                    }

                    capital = capitalFormateado.Trim();
                }

                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                string pTextTemp = pText.Replace("\n", " ");
                int pos1, pos2;
                if (pTextTemp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pTextTemp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (pTextTemp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos1 = pTextTemp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("intereses de demora");
                    if (pos2 != -1 && pos2 < pos1)
                    {
                        pos2 += "intereses de demora".Length;
                        costas = pTextTemp.Substring(pos2, pos1 - pos2);
                        if (costas.Contains("la cantidad de"))
                            costas = costas.Substring(costas.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (costas.Contains("y del"))
                            costas = costas.Substring(costas.IndexOf("y del") + "y del".Length);
                        else if (costas.Contains("y de"))
                            costas = costas.Substring(costas.IndexOf("y de") + "y de".Length);
                        else if (costas.Contains("y,"))
                            costas = costas.Substring(costas.IndexOf("y,") + "y,".Length).Trim();
                        else if (costas.Contains("que ascienden a"))
                        {
                            costas = costas.Substring(costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if(costas.IndexOf(",") != -1)
                                costas = costas.Substring(costas.IndexOf(",") + 1);
                        }


                        if (costas.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1)
                            costas = costas.Substring(0, costas.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) + "por ciento".Length);
                        
                        // Commas at either end are removed; a decimal comma such as "1.200,50" is
                        // kept.
                        costas = costas.Trim().Trim(',').Trim();
                        costas = costas.Replace(" por ciento", "%");

                        if (costas.StartsWith("y"))
                            costas = costas.Substring(1);
                    }
                    else if (pTextTemp.IndexOf("intereses ordinarios") != -1)
                    {
                        pos2 = pTextTemp.IndexOf("intereses ordinarios");
                        pos2 = "intereses ordinarios".Length + pos2;
                        if (pTextTemp.IndexOf(";", pos2) != -1 && pTextTemp.IndexOf(";", pos2) + 1 < pos1)
                            pos2 = pTextTemp.IndexOf(";", pos2) + 1;
                        costas = pTextTemp.Substring(pos2, pos1 - pos2);
                    }
                    else
                    {
                        if (pTextTemp.Substring(0, pos1).LastIndexOf(", y") != -1)
                        {
                            pos2 = pTextTemp.Substring(0, pos1).LastIndexOf(", y");
                            pos2 += ", y".Length;
                        }
                        else if (pTextTemp.Substring(0, pos1).LastIndexOf("la cantidad de") != -1)
                        {
                            pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("la cantidad de");
                            pos2 += "la cantidad de".Length;
                        }
                        else if (pTextTemp.Substring(0, pos1).LastIndexOf("anual ") != -1 && pTextTemp.Substring(0, pos1).LastIndexOf(";") > pTextTemp.Substring(0, pos1).LastIndexOf("anual "))
                        {
                            pos2 = pTextTemp.Substring(0, pos1).LastIndexOf(";");
                            pos2 += ";".Length;
                        }
                        else if (pTextTemp.Substring(0, pos1).LastIndexOf("anual ") != -1)
                        {
                            pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("anual ");
                            pos2 += "anual ".Length;
                        }
                        else if (pTextTemp.Substring(0, pos1).LastIndexOf(" y de ") != -1)
                        {
                            pos2 = pTextTemp.Substring(0, pos1).LastIndexOf(" y de ");
                            pos2 += " y de ".Length;
                        }
                        else if (pTextTemp.Substring(0, pos1).LastIndexOf(" y ") != -1)
                        {
                            pos2 = pTextTemp.Substring(0, pos1).LastIndexOf(" y ");
                            pos2 += " y ".Length;
                        }
                        else if (pTextTemp.Substring(0, pos1).LastIndexOf("; ") != -1)
                        {
                            pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("; ");
                            pos2 += "; ".Length;
                        }

                        costas = pTextTemp.Substring(pos2, pos1 - pos2).Trim();
                        if (costas.EndsWith(","))
                            costas = costas.Remove(costas.LastIndexOf(","));

                        if (costas.IndexOf(" que") != -1)
                            costas = costas.Remove(costas.LastIndexOf(" que"));
                    }
                }
                else if (pTextTemp.IndexOf("para costas") != -1)
                {
                    pos1 = pTextTemp.IndexOf("para costas");
                    pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("intereses de demora");
                    if (pos2 == -1)
                    {
                        pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("de ");
                        if (pos2 != -1 && pos2 < pos1)
                            pos2 += "de ".Length;
                    }
                    else
                    {
                        pos2 += "intereses de demora".Length;

                        if (pos2 < pTextTemp.IndexOf("la cantidad de", pos2))
                        {
                            pos2 = pTextTemp.IndexOf("la cantidad de", pos2);
                            pos2 += "la cantidad de".Length;
                        }
                        else if (pos2 < pTextTemp.IndexOf("y de", pos2))
                        {
                            pos2 = pTextTemp.IndexOf("y de", pos2);
                            pos2 += "y de".Length;
                        }
                    }
                        
                    if (pos2 < pos1)
                    {
                        costas = pTextTemp.Substring(pos2, pos1 - pos2).Replace(",", "").Trim();
                        if (costas.StartsWith("y"))
                            costas = costas.Substring(1);
                    }
                }
                else if (pTextTemp.IndexOf("de costas y gastos") != -1)
                {
                    pos1 = pTextTemp.IndexOf("de costas y gastos");
                    pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("de ");
                    if (pos2 != -1 && pos2 < pos1)
                    {
                        pos2 += "de ".Length;
                        if (pTextTemp.IndexOf(";", pos2, pos1 - pos2) != -1)
                            pos2 = pTextTemp.IndexOf(";", pos2, pos1 - pos2) + 1;
                        costas = pTextTemp.Substring(pos2, pos1 - pos2);
                        if (costas.Contains("EUROS"))
                            costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (pTextTemp.IndexOf("per a costes") != -1)
                {
                    pos1 = pTextTemp.IndexOf("per a costes");
                    pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("de ");
                    if (pos2 != -1 && pos2 < pos1)
                    {
                        pos2 += "de ".Length;
                        costas = pTextTemp.Substring(pos2, pos1 - pos2);
                    }
                }
                else if (pTextTemp.IndexOf("per costes") != -1)
                {
                    pos1 = pTextTemp.IndexOf("per costes");
                    pos2 = pTextTemp.Substring(0, pos1).LastIndexOf("quantitat de ");
                    if (pos2 != -1 && pos2 < pos1)
                    {
                        pos2 += "quantitat de ".Length;
                        costas = pTextTemp.Substring(pos2, pos1 - pos2);
                    }
                }
                else if (pTextTemp.IndexOf("costas y gastos judiciales") != -1)
                {
                    pos2 = pTextTemp.IndexOf("costas y gastos judiciales");
                    pos2 += "costas y gastos judiciales".Length;
                    pos1 = pTextTemp.IndexOf("euros", pos2, StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "euros".Length;
                    costas = pTextTemp.Substring(pos2, pos1 - pos2);
                    costas = costas.Replace("de ", "");
                }

                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Lender name. It starts at BANCO, then GARRILIX, then CAJA, and runs to the next comma. A
        /// long capture is cut at a line end, but newlines were already replaced, so only the
        /// Brivetro fallback applies then. Several fixed lenders are matched by name.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pos1, pos2;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (pos1 == -1)
                        pos1 = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (pos1 == -1)
                        pos1 = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = pText.IndexOf(",", pos1);
                    banco = pText.Substring(pos1, pos2 - pos1);
                    if (banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        pos2 = pText.IndexOf("\n", pos1);
                        if (pos2 != -1)
                            banco = pText.Substring(pos1, pos2 - pos1);
                        else if(pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            banco = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    banco = "BANKINTER SA";
                else if(pText.Contains("DEUTSCHE"))
                    banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if(pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    pos1 = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    pos2 = pText.IndexOf(",",pos1);
                    banco = pText.Substring(pos1,pos2 - pos1);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    banco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    pos1 = pText.IndexOf("AGENCIA");
                    pos2 = pText.IndexOf(",", pos1);
                    banco = pText.Substring(pos1, pos2 - pos1);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    pos1 = pText.IndexOf("a favor de la entidad");
                    pos1 += "a favor de la entidad".Length;
                    pos2 = pText.IndexOf(",", pos1);
                    banco = pText.Substring(pos1, pos2 - pos1);
                }
                string[] arrayBanco = banco.Split(' ');
                if(arrayBanco.Length > 6)
                {
                    banco = string.Empty;
                    for (int i = 0; i < arrayBanco.Length; i++)
                    {
                        if (arrayBanco[i] == arrayBanco[i].ToUpper())
                            banco = banco + " " + arrayBanco[i];
                        else
                            break;
                    }
                }
                banco = banco.Replace("\n", " ");
                if (banco.EndsWith(";"))
                    banco = banco.Remove(banco.LastIndexOf(";"));
                return banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fechaEscritura = "";
            try
            {
                int pos1 = pText.LastIndexOf("escritura");
                if (pos1 == pText.LastIndexOf("escritura hasta"))
                    pos1 = pText.IndexOf("escritura");
                if (pos1 == -1 && pText.IndexOf("escriptura") != -1)
                    pos1 = pText.IndexOf("escriptura");

                if (pos1 != -1)
                {
                    bool isDiaCorrecto = true;
                    int posDia = -1;
                    if (pText.IndexOf("día", pos1) != -1)
                        posDia = pText.IndexOf("día", pos1);
                    else if (pText.IndexOf("dia", pos1) != -1)
                        posDia = pText.IndexOf("dia", pos1);

                    if (posDia == -1 || posDia - pos1 > 100)
                        isDiaCorrecto = false;
                    else
                        pos1 = posDia;

                    int pos2;
                    if (isDiaCorrecto)
                    {
                        pos1 += "día ".Length;
                        pos2 = pText.IndexOf(".", pos1);
                        string fechaTemp = pText.Substring(pos1, pos2 - pos1);
                        if (fechaTemp.LastIndexOf(" ") != -1 && fechaTemp.Substring(fechaTemp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= pos2 + 1)
                                pos2 = pText.IndexOf(".", pos2 + 1);
                        }
                        if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos1) && pText.IndexOf(",", pos1) != -1))
                            pos2 = pText.IndexOf(",", pos1);
                        else if (pos2 == -1 || (pos2 > pText.IndexOf(" que", pos1) && pText.IndexOf(" que", pos1) != -1))
                            pos2 = pText.IndexOf(" que", pos1);
                        if (pos2 != -1 && pText.IndexOf(" ante", pos1) != -1 && pText.IndexOf(" ante", pos1) < pos2)
                            pos2 = pText.IndexOf(" ante", pos1);
                        fechaEscritura = pText.Substring(pos1, pos2 - pos1);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        pos1 = pText.IndexOf("escritura autorizada el");
                        pos1 += "escritura autorizada el".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        
                        if (pos2 - pos1 > 100)
                            pos2 = -1;

                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por el notario", pos1,StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por la notaria",pos1, StringComparison.CurrentCultureIgnoreCase);
                        if(pos2 == -1)
                            pos2 = pText.IndexOf(".", pos1);
                       
                        fechaEscritura = pText.Substring(pos1, pos2 - pos1);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        pos1 = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", pos1) != -1 && (pText.IndexOf("fecha", pos1) - pos1) < 100)
                        {
                            pos1 = pText.IndexOf("fecha", pos1);
                            if(pos1 != -1)
                            {
                                pos1 += "fecha".Length;
                                pos2 = pText.IndexOf("que ha motivado", pos1);
                                if(pos2 != -1)
                                {
                                    fechaEscritura = pText.Substring(pos1, pos2 - pos1).Replace("\n", " ").Trim();
                                }
                                else if (pText.IndexOf(".", pos1) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", pos1) != -1 && pText.IndexOf("ante el Notario", pos1) < pText.IndexOf(".", pos1))
                                    {
                                        pos2 = pText.IndexOf("ante el Notario", pos1);
                                        fechaEscritura = pText.Substring(pos1, pos2 - pos1).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",",pos1) != -1 && pText.IndexOf(",",pos1) < pText.IndexOf(".",pos1))
                                    {
                                        pos2 = pText.IndexOf(",",pos1);
                                        fechaEscritura = pText.Substring(pos1,pos2 - pos1).Replace("\n"," ").Trim(); 
                                    }
                                    else 
                                        pos2 = pText.IndexOf(".", pos1);
                                        fechaEscritura = pText.Substring(pos1, pos2 - pos1).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", pos1) != -1 && (pText.IndexOf(", el", pos1) - pos1) < 100)
                        {
                            pos1 = pText.IndexOf(", el", pos1);
                            pos1 += ", el".Length;
                            pos2 = pText.IndexOf(",", pos1);
                            fechaEscritura = pText.Substring(pos1, pos2 - pos1).Replace("\n", " ").Trim();
                        }
                        else if (pText.IndexOf(" a ", pos1) != -1 && (pText.IndexOf(" a ", pos1) - pos1) < 100)
                        {
                            pos1 = pText.IndexOf(" a ", pos1);
                            pos1 += " a ".Length;
                            pos2 = pText.IndexOf(",", pos1);
                            fechaEscritura = pText.Substring(pos1, pos2 - pos1).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        pos1 = pText.IndexOf("escritura otorgada el");
                        if (pos1 == -1)
                            pos1 = pText.IndexOf("escritura otorgada en");
                        pos1 += "escritura otorgada el".Length;

                        if(pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if(pText.IndexOf("el",pos1) != -1 && pText.IndexOf("el",pos1) > pos1 && pText.IndexOf("el",pos1) < pText.IndexOf(", ante",pos1))
                            {
                                pos1 = pText.IndexOf("el",pos1) + "el".Length;
                            }
                        }

                        pos2 = pText.IndexOf(",", pos1);
                        if(pos2 == -1)
                            pos2 = pText.IndexOf("por el notario", pos1,StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos1);
                        if (pos2 == -1 || (pText.IndexOf("ante ", pos1, pos2 - pos1) != -1 && pos2 > pText.IndexOf("ante ", pos1, pos2 - pos1)))
                            pos2 = pText.IndexOf("ante ", pos1, pos2 - pos1);
                        
                        fechaEscritura = pText.Substring(pos1, pos2 - pos1);

                        fechaEscritura = fechaEscritura.Replace(".", "");
                    }
                    else if (pText.IndexOf("el ", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("el ", pos1);
                        pos1 += "el ".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        fechaEscritura = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                    else if (pText.IndexOf("fecha", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("fecha", pos1);
                        pos1 += "fecha".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        fechaEscritura = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                }
                
                if (fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if(fechaEscritura.IndexOf("autorizada",StringComparison.CurrentCultureIgnoreCase) != -1)
                   fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return fechaEscritura.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fechaInscripcion = "";
            try
            {
                int pos1 = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                if (pos1 == -1)
                    pos1 = pText.IndexOf("inscripció");
                if (pos1 != -1)
                {
                    int pos2;
                    if (pText.IndexOf("fecha", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("fecha", pos1);
                        pos1 += "fecha ".Length;
                        pos2 = pText.IndexOf(".", pos1);
                        if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos1) && pText.IndexOf(",", pos1) != -1))
                            pos2 = pText.IndexOf(",", pos1);

                        if (pos2 != -1)
                        {
                            string fechaTemp = pText.Substring(pos1, pos2 - pos1);
                            fechaTemp = fechaTemp.Replace("\n", " ");
                            if (fechaTemp.LastIndexOf(" ") != -1 && fechaTemp.Substring(fechaTemp.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= pos2 + 1)
                                {
                                    if (pText.IndexOf("\n", pos2) != -1)
                                        pos2 = pText.IndexOf("\n", pos2);
                                    else if (pText.IndexOf(" Folio", pos2) != -1)
                                        pos2 = pText.IndexOf(" Folio", pos2);
                                    else
                                        pos2 = -1;
                                }
                                
                                if (pos2 > pText.IndexOf(",", pos1) && pText.IndexOf(",", pos1) != -1)
                                    pos2 = pText.IndexOf(",", pos1);
                            }
                        }

                        if (pos2 == -1)
                            fechaInscripcion = pText.Substring(pos1);
                        else
                            fechaInscripcion = pText.Substring(pos1, pos2 - pos1);
                        if (fechaInscripcion.IndexOf("al folio") != -1)
                            fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.IndexOf("al folio"));
                        fechaInscripcion = fechaInscripcion.Replace(".", "");
                    }
                    else if (pText.IndexOf("data", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("data", pos1);
                        pos1 += "data ".Length;
                        pos2 = pText.IndexOf(".", pos1);
                        if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos1) && pText.IndexOf(",", pos1) != -1))
                            pos2 = pText.IndexOf(",", pos1);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("\n", pos1);
                        if (pos2 == -1)
                            fechaInscripcion = pText.Substring(pos1);
                        else
                            fechaInscripcion = pText.Substring(pos1, pos2 - pos1);
                    }
                    else if (pText.IndexOf("de fecha ",0,pos1) != -1)
                    {
                        pos1 = pText.IndexOf("de fecha ",0,pos1);
                        pos1 += "de fecha ".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        if (pText.IndexOf("motivada por", pos1) != -1 && pText.IndexOf("motivada por", pos1) < pos2)
                            pos2 = pText.IndexOf("motivada por", pos1);
                        if (pos2 == -1 && pText.IndexOf(".", pos1) != -1)
                            pos2 = pText.IndexOf(".", pos1);
                        if (pos2 != -1 && pText.IndexOf(".", pos1) != -1 && pos2 > pText.IndexOf(".", pos1))
                            pos2 = pText.IndexOf(".", pos1);
                        fechaInscripcion = arreglarFecha(pText, pos1, pos2).Trim();
                    }
                    else if (pText.IndexOf("día", pos1, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", pos1) == -1 || pText.IndexOf("día de hoy", pos1) != pText.IndexOf("día", pos1, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        pos1 = pText.IndexOf("día", pos1);
                        pos1 += "dia ".Length;
                        pos2 = pText.IndexOf(".", pos1);
                        if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos1) && pText.IndexOf(",", pos1) != -1))
                            pos2 = pText.IndexOf(",", pos1);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("\n", pos1);
                        if (pos2 == -1)
                            fechaInscripcion = pText.Substring(pos1);
                        else
                            fechaInscripcion = pText.Substring(pos1, pos2 - pos1);
                    }
                    else if (pText.IndexOf("practicada el ", pos1) != -1)
                    {
                        pos1 = pText.IndexOf("practicada el ", pos1);
                        pos1 += "practicada el ".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        if (pos2 == -1 && pText.IndexOf(" en", pos1) != -1)
                            pos2 = pText.IndexOf(" en", pos1);
                        fechaInscripcion = pText.Substring(pos1, pos2 - pos1);
                    }
                    else if (pText.IndexOf("suscrita en ") != -1)
                    {
                        pText = pText.Replace("\n", " ");
                        pos1 = pText.IndexOf("suscrita en ");
                        pos1 += "suscrita en ".Length;
                        if (pText.IndexOf(" el ", pos1) != -1)
                            pos1 = pText.IndexOf(" el ", pos1) + " el ".Length;
                        pos2 = pText.IndexOf(".", pos1);
                        fechaInscripcion = arreglarFecha(pText, pos1, pos2);
                    }
                    else
                    {
                        if (pText.LastIndexOf("fecha") != -1)
                        {
                            int posTemp = pText.LastIndexOf("fecha");
                            if (posTemp < pos1)
                            {
                                posTemp += "fecha".Length;
                                pos2 = pText.IndexOf(",", posTemp);
                                if (pos2 == -1)
                                    pos2 = pText.IndexOf(".", posTemp);
                                string fechaTemp = pText.Substring(posTemp, pos2 - posTemp);
                                if (fechaTemp.Substring(fechaTemp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pos2 + 1)
                                        pos2 = pText.IndexOf("\n", pos2);
                                }

                                fechaInscripcion = pText.Substring(posTemp, pos2 - posTemp);
                                if (fechaInscripcion.EndsWith("."))
                                    fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.LastIndexOf("."));
                            }
                        }
                    }
                }
                
                fechaInscripcion = fechaInscripcion.Replace(".","");
                return fechaInscripcion.Replace("\n", " ");

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fechaVenc = "";
            try
            {
                int pos1, pos2;
                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "vencimiento final el día".Length;
                    pos2 = pText.IndexOf(".", pos1);
                    fechaVenc = pText.Substring(pos1, pos2 - pos1).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    pos1 = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    pos1 += "fecha de vencimiento del".Length;
                    pos2 = pText.IndexOf(",", pos1);
                    if (pos2 == -1 || (pText.IndexOf(".", pos1) != -1 && pText.IndexOf(".", pos1) < pos2))
                    {
                        pos2 = pText.IndexOf(".", pos1);
                        if (pos2 != -1)
                        {
                            string fechaTemp = pText.Substring(pos1, pos2 - pos1);
                            if (fechaTemp.LastIndexOf(" ") != -1 && fechaTemp.Substring(fechaTemp.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= pos2 + 1)
                                    pos2 = pText.IndexOf(".", pos2 + 1);
                            }
                        }
                    }
                    fechaVenc = pText.Substring(pos1, pos2 - pos1).Trim();
                    fechaVenc = fechaVenc.Replace("\n", " ");
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    pos1 = pText.IndexOf("termina el", pos1);
                    if (pos1 != -1)
                    {
                        pos1 += "termina el".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        fechaVenc = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        pos1 = pText.IndexOf("hasta el día");
                        pos1 += "hasta el día".Length;
                        pos2 = pText.IndexOf(".", pos1);
                        int pos3 = pText.IndexOf(",", pos1);
                        if (pos2 != -1 && (pos2 < pos3 || pos3 == -1))
                            fechaVenc = pText.Substring(pos1, pos2 - pos1).Trim();
                        else
                            fechaVenc = pText.Substring(pos1, pos3 - pos1).Trim();
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        pos1 = pText.IndexOf("finaliza el día");
                        pos1 += "finaliza el día".Length;
                        pos2 = pText.IndexOf(".", pos1);
                        fechaVenc = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        pos1 = pText.IndexOf("exceder en ningún caso del día");
                        pos1 += "exceder en ningún caso del día".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        fechaVenc = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    pos1 = pText.IndexOf("en el termini de", pos1);
                    if (pos1 != -1)
                    {
                        pos1 += "en el termini de".Length;
                        pos2 = pText.IndexOf(",", pos1);
                        fechaVenc = pText.Substring(pos1, pos2 - pos1).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int pos3 = pText.IndexOf("día", pos1);
                    int pos4 = pText.IndexOf(",", pos1);
                    int pos5 = pText.IndexOf(".", pos1);
                    if (pos3 != -1 && pos3 - pos1 < 100)
                    {
                        pos1 = pos3 + "día".Length;
                        if (pos4 != -1 && pos4 < pos5)
                            fechaVenc = pText.Substring(pos1, pos4 - pos1).Trim();
                        else if (pos5 != -1)
                            fechaVenc = pText.Substring(pos1, pos5 - pos1).Trim();
                        if (fechaVenc.IndexOf(" y ") != -1)
                            fechaVenc = fechaVenc.Substring(0, fechaVenc.IndexOf(" y "));
                    }
                    else
                    {
                        if (pText.IndexOf("el ", pos1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos1 = pText.IndexOf("el ", pos1, StringComparison.CurrentCultureIgnoreCase);
                            pos1 += "el ".Length;
                            pos2 = pText.IndexOf(",", pos1);
                            if (pos2 != -1)
                                fechaVenc = pText.Substring(pos1, pos2 - pos1);
                        }
                    }
                }
                if (fechaVenc == "vencimiento alnevexdo" || fechaVenc == "vencimiento del préstamo")
                    fechaVenc = string.Empty;
                if (fechaVenc.Contains("MENSUALES"))
                    fechaVenc = string.Empty;
                return fechaVenc.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numInscrip = "";
                if (Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    Match numInsMatch = Regex.Match(pText, @"inscripción \d+ª");
                    numInscrip = numInsMatch.Value.Replace("inscripción", "");
                }
                return numInscrip.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
                
        }
        #endregion Cargas
        #endregion Fin Gets

        #region Get Sin ser Obligatorios
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string fechaTemp = pText.Substring(p1, p2 - p1);
                fechaTemp = fechaTemp.Replace("\n", " ");
                int fechaIntTemp = -1;
                if (Int32.TryParse(fechaTemp.Split(new char[] { ' ' }).Last(), out fechaIntTemp))
                {
                    if (fechaTemp.LastIndexOf(" ") != -1 && fechaTemp.Substring(fechaTemp.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        fechaTemp = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return fechaTemp;
            }
            catch (Exception e)
            {
                throw e;
            }
            
        }
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string bloque = "";
            try
            {
                if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int pos1 = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    pos1 += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    int pos2 = pText.IndexOf("__________", pos1);
                    bloque = pText.Substring(pos1, pos2 - pos1).Replace("\n", " ");
                }
                if (bloque.Length == 0)
                    bloque = DatoNoHallado;

                return bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion Fin Get Sin ser Obligatorios
    }
}
