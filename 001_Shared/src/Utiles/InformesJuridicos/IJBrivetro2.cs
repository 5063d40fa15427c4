/*
 * Turns the plain text of a land-registry simple note, held in NotaSimple.TextoCompleto, into
 * structured fields: pending diary entries, property data, ownership and charges. Procesar runs
 * four extraction passes in a fixed order, and each pass writes new objects onto the same
 * NotaSimple. The charges pass needs the notary list that the ownership pass has already stored.
 * Each Obtener method finds a fixed Spanish or Catalan label with IndexOf, cuts the text up to a
 * terminator such as a dot, comma or newline, and trims it; two of them use regular expressions
 * instead. Most extractors catch every exception and return a fixed Spanish message or an empty
 * value, so parsing failures usually show up as text in a field rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Keeps no fields of its own; labels, separators, markers and length limits such as
    /// DatoNoHallado, separadorA, DefinicionTitulos and LongitudMaximaImporte come from
    /// UtilesProcesarNotas, so every call works only on the note it is given.
    /// </summary>
    public class IJBrivetro2 : UtilesProcesarNotas
    {
       /// <summary>
       /// Fills pNota in place and returns the same instance. ExtraerTitularidades must run before
       /// ExtraerCargas, because the Titularidad.Notario value it sets is passed on as the fallback
       /// notary for charges that name none of their own.
       /// </summary>
       public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-entries block depends only on the full text, so it can be read before
            // any other pass.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Property data comes next; it does not depend on the ownership or charge passes.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Reading pNota.Titularidad here needs the object created in the line above; calling
            // ExtraerCargas first would find Titularidad unset or stale.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        #region EXTRACCION

        /// <summary>
        /// Replaces any earlier Titularidad. Most fields are searched only inside the TITULARIDADES
        /// block; folio, tomo and libro are searched again in the whole note when the block yields
        /// nothing for them.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // When the block header is missing the block is empty, so the block-only searches
            // below return empty values instead of picking up data from other sections.
            string BloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = BloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(BloqueTitularidades);
            // Dates, notaries and titles may each hold several values from different entries in
            // the block, joined into one string.
            pNota.Titularidad.Fecha = ObtenerFecha(BloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(BloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(BloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(BloqueTitularidades);
            // Either the DatoNoHallado marker or an empty result triggers the second search over
            // TextoCompleto; any other text, such as an error message, is kept as it is.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(BloqueTitularidades);
            // Same fallback rule as the folio: an empty or not-found tomo is looked up again in
            // the full note.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(BloqueTitularidades);
            // Same fallback rule for the libro value.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// The description is extracted first because the address, coefficient, IDUFIR and
        /// cadastral reference are searched in it before the whole note. Surface, finca number and
        /// section are searched only in the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // When the description header is not found this is an empty string, and every search
            // below that uses it starts from empty text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // The address is looked for in the description first, where keywords such as "calle"
            // are less likely to match text from other sections.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty address triggers the full-text retry; an error message or
            // DatoNoHallado from the first call is kept.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coefficient is read only from the description, with no retry on the full note,
            // so an empty description leaves it empty.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // An empty IDUFIR from the description leads to a second regex search over the whole
            // note.
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Same rule for the cadastral reference: the whole note is searched only when the
            // description gives no match.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds pNota.Cargas from the charges block. An unrecognised block gives one placeholder
        /// charge, a free-of-charges block gives an empty list, and any other block gives one
        /// Cargas per fragment returned by SepararBloqueCargas.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two subheadings are removed so they do not become separate fragments or pollute
            // the first charge of each group.
            string BloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            // The full cleaned block is stored as well, so the raw text stays available next to
            // the parsed charges.
            pNota.BloqueCompletoCargas = BloqueCargas;

            // A new list is always created, so charges from an earlier call on the same note are
            // discarded.
            pNota.Cargas = new List<Cargas>();
            if (BloqueCargas == DatoNoHallado)
            {
                // The placeholder carries DatoNoHallado in its text fields; Hipoteca, capital,
                // costs, inscription number and due date keep their defaults.
                pNota.Cargas.Add(new Cargas { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else
            {
                // The free-of-charges marker is compared exactly and the no-charges text
                // case-insensitively; either leaves Cargas empty, which callers can tell apart
                // from the one-placeholder not-found case.
                if (BloqueCargas == FincaLibreCargas || BloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    // No hay cargas preexistentes
                }
                else
                {
                    // Each fragment is one charge with its follow-up sentences already merged in
                    // by SepararBloqueCargas.
                    List<string> Listado = SepararBloqueCargas(BloqueCargas);
                    foreach (string item in Listado)
                    {
                        // Every field is extracted on its own from the same fragment; the notary
                        // extractor also gets the ownership notaries to match against when the
                        // fragment names none.
                        pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = CargaEsHipoteca(item),
                            Titulo = ObtenerTituloCarga(item),
                            Notario = ObtenerNotarioCarga(item, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(item),
                            FechaEscritura = ObtenerFechaEscrituraCarga(item),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(item),
                            NumeroInscripcion = ObtenerNumeroInscripcion(item),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(item),
                            Descripcion = item.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(item),
                            Costas = ObtenerCostasCarga(item)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Thin wrapper that keeps the call in Procesar in the same shape as the other passes.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion

        #region METODOS DE EXTRACCION
        #region Datos de finca

        /// <summary>
        /// Reads the finca number from the first of three labels found: "Finca Nº ", then "Nº:",
        /// then "Finca:". An unmatched text gives an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                // For "Finca Nº 1234 de la sección" the value starts after the label and ends at
                // the next space, giving "1234".
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    Inicio = pText.IndexOf("Finca Nº ");
                    Inicio += "Finca Nº ".Length;
                    // A space must follow the number; without one the end index is -1, Substring
                    // throws and the catch returns the error message.
                    final = pText.IndexOf(" ", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else
                {
                    // With "Nº:" the value runs to the end of the line, so extra text on that line
                    // has to be cut off below.
                    if (pText.IndexOf("Nº:") != -1)
                    {
                        Inicio = pText.IndexOf("Nº:");
                        Inicio += "Nº:".Length;
                        final = pText.IndexOf("\n", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                        // Values of at most 6 characters, or ending in "BIS", are kept whole.
                        // Longer ones are cut before "IDUFIR", or before "de la sección", or at
                        // the first dot; "5678 IDUFIR: ..." becomes "5678 ".
                        if (Resultado.Length > 6 && !Resultado.EndsWith("BIS"))
                        {
                            if (Resultado.IndexOf("IDUFIR") != -1)
                                Resultado = Resultado.Substring(0, Resultado.IndexOf("IDUFIR"));
                            else if (Resultado.IndexOf("de la sección") != -1)
                                Resultado = Resultado.Substring(0, Resultado.IndexOf("de la sección"));
                            else
                            {
                                // Example: "12345. Resto" has no IDUFIR or section text, so it is
                                // cut at the dot to "12345".
                                if (Resultado.IndexOf(".") != -1)
                                    Resultado = Resultado.Substring(0, Resultado.IndexOf("."));
                                else if (Resultado.IndexOf("\n") != -1)
                                    Resultado = Resultado.Substring(0, Resultado.IndexOf("\n"));
                            }
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Finca:") != -1)
                        {
                            // The search offset comes from "Finca: " with a trailing space, so the
                            // value starts one character after the colon.
                            Inicio = pText.IndexOf("Finca: ");
                            Inicio += "Finca: ".Length;
                            final = pText.IndexOf(" ", Inicio);

                            long number;
                            // If the token up to the next space is not an integer, the value is
                            // taken to the end of the line instead; for "Finca: 123\nTomo ..." the
                            // token "123\nTomo" fails to parse and the result becomes "123".
                            if (!long.TryParse(pText.Substring(Inicio, final - Inicio), out number))
                            {
                                // Setting final to 0 marks "no end found"; it only changes when a
                                // newline follows.
                                final = 0;
                                if (pText.IndexOf("\n", Inicio) != -1)
                                {
                                    final = pText.IndexOf("\n", Inicio);
                                }
                            }
                            // With no newline after the label, final stays 0 and the result stays
                            // empty.
                            if (final != 0)
                                Resultado = pText.Substring(Inicio, final - Inicio);
                        }
                    }
                }
                // Leading and trailing blanks, including line breaks left by the cuts above, are
                // removed.
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Picks the first address keyword found in a fixed priority order, mostly with
        /// case-insensitive current-culture matching, and cuts the address at a dot, comma or line
        /// end depending on the keyword.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final, fin_1;
                // The "planta" branch starts at the earliest of "planta", "calle" or "piso", so
                // "calle Mayor 3, planta 2." gives "calle Mayor 3, planta 2".
                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    final = -1;
                    int inicioAux = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    // "piso" is only considered when "calle" is absent or comes after "planta".
                    if (inicioAux != -1 && inicioAux < Inicio)
                        Inicio = inicioAux;
                    else
                    {
                        if (pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicioAux = pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase);
                            if(inicioAux < Inicio)
                                Inicio = inicioAux;
                        }
                    }
                    // In this branch the address always ends at the first dot after the start;
                    // with no dot the result is the DatoNoHallado marker.
                    final = pText.IndexOf(".", Inicio);
                    if (final != -1)
                        Resultado = pText.Substring(Inicio, final - Inicio).Replace("\r\n", " ");
                    else
                        Resultado = DatoNoHallado;
                }
                else
                {
                    // The "calle" branch ends at the comma when it comes before the dot: "calle
                    // Mayor, 3." gives "calle Mayor".
                    if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        final = pText.IndexOf(".", Inicio);
                        fin_1 = pText.IndexOf(",", Inicio);
                        if (fin_1 < final && fin_1 != -1)
                            Resultado = pText.Substring(Inicio, fin_1 - Inicio).Replace("\r\n", " ");
                        else
                        {
                            // When the dot is used and a line break falls before it, the address
                            // is cut at the line break so the next line is not included.
                            if (pText.Substring(Inicio, final - Inicio).Contains("\n"))
                                final = pText.IndexOf("\n", Inicio);
                            // With no dot after "calle", final is -1, Substring throws and the
                            // catch returns the error message.
                            Resultado = pText.Substring(Inicio, final - Inicio);
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        // The "Vía Pública:" label gives the rest of its line, trimmed.
                        Inicio = pText.IndexOf("Vía Pública:");
                        Inicio += "Vía Pública:".Length;
                        final = pText.IndexOf("\n", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The Catalan "carrer" form ends at the next comma, or at the line break
                        // when one comes first.
                        Inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        final = pText.IndexOf(",", Inicio);
                        if (pText.Substring(Inicio, final - Inicio).Contains("\n"))
                            final = pText.IndexOf("\n", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        Inicio = pText.IndexOf("acceso por el ");
                        // The skipped length equals the length of the phrase that was found, so
                        // the value starts right after "acceso por el " and runs to the comma.
                        Inicio += "acesso por el ".Length;
                        final = pText.IndexOf(",", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // For "carretera" and "Local" the address ends at the dot when the dot
                        // comes before the comma; otherwise it ends at the comma.
                        Inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        final = pText.IndexOf(".", Inicio);
                        fin_1 = pText.IndexOf(",", Inicio);
                        if (final != -1 && final < fin_1)
                            Resultado = pText.Substring(Inicio, final - Inicio).Replace("\r\n", " ");
                        else
                            Resultado = pText.Substring(Inicio, fin_1 - Inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        final = pText.IndexOf(".", Inicio);
                        fin_1 = pText.IndexOf(",", Inicio);
                        if (final != -1 && final < fin_1)
                            Resultado = pText.Substring(Inicio, final - Inicio).Replace("\r\n", " ");
                        else
                            Resultado = pText.Substring(Inicio, fin_1 - Inicio).Replace("\r\n", " ");
                    }
                }
                // A trailing surface clause is dropped: "calle Mayor 5 con una superficie de 80"
                // becomes "calle Mayor 5 ".
                if (Resultado.Contains("con una superficie"))
                    Resultado = Resultado.Substring(0, Resultado.IndexOf("con una superficie"));
                // Line breaks are flattened after cutting, so the returned address is always on
                // one line.
                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", " ");
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Returns the built surface text with its unit words where the pattern keeps them, or
        /// DatoMultiple when a label appears more than once, so the caller never gets one of
        /// several surfaces chosen at random.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string Resultado = "";
            try
            {
                // Newlines become spaces first, so phrases split across lines still match; CR
                // characters are left as they are.
                pText = pText.Replace("\n", " ");
                int Inicio, final;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // The phrase is accepted only when its first and last positions are the same,
                    // meaning it occurs exactly once.
                    if (Inicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Inicio += "superficie construida de".Length;
                        final = pText.IndexOf("cuadrados", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        final += "cuadrados".Length;
                        // The end includes the unit word: "superficie construida de ochenta metros
                        // cuadrados" gives "ochenta metros cuadrados" after trimming.
                        Resultado = pText.Substring(Inicio, final - Inicio);
                    }
                    else
                        Resultado = DatoMultiple;
                }
                else
                {
                    // The accented Catalan spelling accepts either the Spanish "cuadrados" or the
                    // Catalan "quadrats" as the unit, and the unit is kept in the value.
                    if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "superfície ".Length;
                        final = pText.IndexOf("cuadrados", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        // If neither unit word follows, the end index is computed from -1 and
                        // falls before the start, so Substring throws and the catch returns the
                        // error message.
                        if (final == -1)
                        {
                            final = pText.IndexOf("quadrats", Inicio, StringComparison.CurrentCultureIgnoreCase);
                            final += "quadrats".Length;
                        }
                        else
                            final += "cuadrados".Length;
                        Resultado = pText.Substring(Inicio, final - Inicio);
                    }
                    else if (pText.IndexOf("SUPERFICIE:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The "SUPERFICIE:" label gives the text up to the next dot; with no dot
                        // the result stays empty.
                        Inicio = pText.IndexOf("SUPERFICIE:", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "SUPERFICIE:".Length;
                        final = pText.IndexOf(".", Inicio);
                        if (final != -1)
                            Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else if (pText.IndexOf("construida") != -1)
                    {
                        // This "construida" search is case-sensitive, unlike the first branch, and
                        // the unit word is kept.
                        Inicio = pText.IndexOf("construida");
                        Inicio += "construida".Length;
                        final = pText.IndexOf("cuadrados", Inicio);
                        if (final != -1)
                            final += "cuadrados".Length;
                        // A "de " before the unit moves the start past "de": "construida, de 90
                        // metros cuadrados" gives "90 metros cuadrados".
                        if (pText.IndexOf("de ", Inicio) != -1 && pText.IndexOf("de ", Inicio) < final)
                            Inicio = pText.IndexOf("de ", Inicio) + "de".Length;
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                        // Without "de ", a leading comma left from "construida, 90 metros" is
                        // removed.
                        if (Resultado.IndexOf(",") == 0) Resultado = Resultado.Substring(1);
                    }
                    else if (pText.ToLower().IndexOf("superficie útil de") != -1)
                    {
                        // The search runs on a lower-cased copy, but the cut is taken from the
                        // original text at the same positions, so the original casing is kept.
                        Inicio = pText.ToLower().IndexOf("superficie útil de");
                        Inicio += "superficie útil de".Length;
                        final = pText.ToLower().IndexOf("cuadrados", Inicio);
                        if (final != -1)
                            final += "cuadrados".Length;
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            Inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                            // The generic "superficie " branch also requires a single occurrence,
                            // counted without the trailing space; otherwise DatoMultiple is
                            // returned.
                            if (Inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Inicio += "superficie ".Length;

                                
                                // final stays 0 unless an end marker is found, and 0 is treated
                                // below as "nothing to cut".
                                final = 0;
                                //Mirar si cuadrados esta despues de Superficie (y si hay)
                                if (pText.ToUpper().IndexOf("CUADRADOS", Inicio) != -1)
                                {
                                    // The unit itself is left out here: "superficie de 120 metros
                                    // cuadrados" gives "120 metros", because the value ends before
                                    // "CUADRADOS" and starts after "de ".
                                    final = pText.ToUpper().IndexOf("CUADRADOS", Inicio);
                                    // A dot before the unit wins, so a sentence that ends before
                                    // any unit is not run on into the next one.
                                    if (pText.IndexOf(".", Inicio) < final)
                                        final = pText.IndexOf(".", Inicio);
                                    if (pText.IndexOf("de ", Inicio) != -1 && pText.IndexOf("de ", Inicio) < final)
                                        Inicio = pText.IndexOf("de ", Inicio) + "de ".Length;
                                }
                                else
                                {
                                    // Without "cuadrados", the end is the first "m²", then "m2",
                                    // then a comma: "superficie 75 m2" gives "75".
                                    if (pText.IndexOf("m²", Inicio) != -1)
                                        final = pText.IndexOf("m²", Inicio);
                                    else
                                    {
                                        if (pText.IndexOf("m2", Inicio) != -1)
                                            final = pText.IndexOf("m2", Inicio);
                                        else
                                        {
                                            if (pText.IndexOf(",", Inicio) != -1)
                                                final = pText.IndexOf(",", Inicio);
                                        }
                                    }
                                }
                                if (final != 0)
                                    Resultado = pText.Substring(Inicio, final - Inicio);
                                // Anything after a semicolon is dropped, so a second measure
                                // listed after it is not included.
                                if (Resultado.Contains(";"))
                                    Resultado = Resultado.Substring(0, Resultado.IndexOf(";"));
                            }
                            else
                            {
                                Resultado = DatoMultiple;
                            }
                        }
                    }
                }
                // When the value starts with "de ", every "de " in it is removed; "de 80 metros"
                // becomes "80 metros".
                if (Resultado.StartsWith("de "))
                    Resultado = Resultado.Replace("de ", string.Empty);
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the "DESCRIPCIÓN DE LA FINCA" header, framed by two dash lines,
        /// and the next separadorA, flattened to one line; an empty string when the header is
        /// missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                // Two header forms are accepted, the second with a space before the closing dash
                // line; the first one found is used.
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------") != -1)
                {
                    Inicio = pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------");
                    Inicio += "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n-------------------------------------------------------------------------------".Length;
                    // If separadorA does not follow the header, the end index is -1, Substring
                    // throws and the error message is returned.
                    final = pText.IndexOf(separadorA, Inicio);
                    // Newlines are first turned into CRLF and then both characters into spaces, so
                    // each original line break ends up as two spaces.
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------") != -1)
                {
                    Inicio = pText.IndexOf("-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------");
                    Inicio += "-------------------------------------------------------------------------------\nDESCRIPCIÓN DE LA FINCA\n -------------------------------------------------------------------------------".Length;
                    final = pText.IndexOf(separadorA, Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace("\n", "\r\n");
                }

                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", " ");
                Resultado = Resultado.TrimEnd().TrimStart();
                return Resultado;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries a long list of coefficient labels in a fixed order and takes the first one
        /// present; most values run from the label to the next dot, then line breaks are flattened
        /// and the value trimmed.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                // "General: 3,25%." gives "3,25%". The case-insensitive test also matches longer
                // labels that contain "General:".
                if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "General:".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    Inicio = pText.IndexOf("CUOTA GENERAL:");
                    Inicio += "CUOTA GENERAL:".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else
                {
                    int auxfinal;
                    if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "Cuota:".Length;
                        auxfinal = pText.IndexOf(".", Inicio);
                        int auxfinal2 = pText.IndexOf("\n", Inicio);
                        // After "CUOTA:" the value ends at the dot when the dot comes first, or
                        // there is no newline, or the newline is less than 15 characters after the
                        // label; "Cuota:\n2,5 por ciento." therefore gives "2,5 por ciento".
                        if (auxfinal != -1 && (auxfinal < auxfinal2 || auxfinal2 == -1 || (auxfinal2 - Inicio) < 15))
                            Resultado = pText.Substring(Inicio, auxfinal - Inicio).Trim();
                        else
                        {
                            // Otherwise the value is the rest of the line; with neither a usable
                            // dot nor a newline it stays empty.
                            if (auxfinal2 != -1)
                                Resultado = pText.Substring(Inicio, auxfinal2 - Inicio).Trim();
                        }
                    }
                    else if (pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "CUOTA;".Length;
                        auxfinal = pText.IndexOf(".", Inicio);
                        // A dot within 3 characters is taken as a decimal point and the next dot
                        // is used: "CUOTA; 2.50 %." gives "2.50 %".
                        if ((auxfinal - Inicio) < 3)
                        {
                            auxfinal++;
                            auxfinal = pText.IndexOf(".", auxfinal);
                        }
                        Resultado = pText.Substring(Inicio, auxfinal - Inicio).Trim();
                    }
                    else if (pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "Coeficiente general en la comunidad:".Length;
                        final = pText.IndexOf(".", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "cuota de ".Length;
                        // When "ciento" follows, the value keeps it: "cuota de dos enteros por
                        // ciento" gives "dos enteros por ciento".
                        if (pText.IndexOf("ciento", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            final = pText.IndexOf("ciento", Inicio);
                            final += "ciento".Length;
                            Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                        }
                        else
                        {
                            // Without "ciento" the value runs to the next dot.
                            final = pText.IndexOf(".", Inicio);
                            Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                        }
                    }
                    else if (pText.IndexOf("COEFICIENTE GENERAL:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("COEFICIENTE GENERAL:", StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "COEFICIENTE GENERAL:".Length;
                        final = pText.IndexOf(".", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                    {
                        Inicio = pText.IndexOf("CUOTA GENERAL de");
                        Inicio += "CUOTA GENERAL de".Length;
                        final = pText.IndexOf(".", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else if (pText.IndexOf("CUOTAS: General: ") != -1)
                    {
                        Inicio = pText.IndexOf("CUOTAS: General: ");
                        Inicio += "CUOTAS: General: ".Length;
                        final = pText.IndexOf(".", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio);
                    }
                    else if (pText.IndexOf("QUOTES: General: ") != -1)
                    {
                        Inicio = pText.IndexOf("QUOTES: General: ");
                        Inicio += "QUOTES: General: ".Length;
                        final = pText.IndexOf(".", Inicio);
                        // The Catalan "QUOTES:" form is cut the same way as the Spanish "CUOTAS:
                        // General: " form, without trimming here.
                        Resultado = pText.Substring(Inicio, final - Inicio);
                    }
                    else if (pText.IndexOf("CUOTAS:") != -1)
                    {
                        Inicio = pText.IndexOf("CUOTAS:");
                        Inicio += "CUOTAS:".Length;
                        final = pText.IndexOf(".", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                }
                // CR and LF become spaces and the final trim removes edge blanks, so the
                // coefficient is returned on one line.
                Resultado = Resultado.Replace("\r", " ");
                Resultado = Resultado.Replace("\n", " ");
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Reads the registry section from "SECC.", "Sección " or "de la sección ", in that order,
        /// returning an empty string when none is present.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                if (pText.IndexOf("SECC.") != -1)
                {
                    Inicio = pText.IndexOf("SECC.");
                    Inicio += "SECC.".Length;
                    final = pText.IndexOf(" ", Inicio);
                    // "SECC.2 Libro" gives "2": the value is everything up to the next space.
                    Resultado = pText.Substring(Inicio, final - Inicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    Inicio = pText.IndexOf("Sección ");
                    Inicio += "Sección ".Length;
                    final = pText.IndexOf(" ", Inicio);
                    // A value is kept only if it ends within 4 characters of its start; a space,
                    // then a dot, then a newline is tried as the end. "Sección 2ª de" gives "2ª".
                    if (final > Inicio + 4)
                        final = pText.IndexOf(".", Inicio);
                    if (final > Inicio + 4)
                        final = pText.IndexOf("\n", Inicio);
                    // When none of the three ends is close enough, the result stays empty.
                    if (final <= Inicio + 4)
                        Resultado = pText.Substring(Inicio, final - Inicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "de la sección ".Length;
                    // The value runs to the next "de": "de la sección primera de X" gives
                    // "primera".
                    final = pText.IndexOf("de", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace("\n", "\r\n");
                }
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// A regex lookbehind accepts label forms such as IDUFIR with optional dashes,
        /// "Identificador Único de Finca Registral" or the "(Floti)" variant, then an optional
        /// colon, newline and opening bracket; only the digit run after it is captured.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string Idufir = "";
            try
            {
                // The digits must be followed by whitespace, a newline, ")" or "."; with
                // IgnoreCase, "idufir: 123 " yields "123".
                Match oMatchResul = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                // A failed match has an empty Value, so the result stays empty.
                if (oMatchResul != null)
                    if (oMatchResul.Value.Length > 0)
                        Idufir = oMatchResul.Value;
                return Idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Captures a code of 14 to 50 digits, capital letters, "/" or "-" that follows a
        /// cadastral-reference label in Spanish or Catalan spelling, with optional "número" or
        /// "nº", colon, middle dots and line breaks between.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ReferenciaCatastral = "";
            try
            {
                // The inline (?i) only covers the label group, so the captured code must be in
                // upper case. The lookahead requires the code to end at punctuation, a newline, a
                // capitalised word, up to five numbers, middle dots, " y" or the end of the text.
                Match oMatchResul = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                // An unmatched text gives an empty Value, so an empty string is returned and
                // ExtraerDatosFinca may retry on the full note.
                if (oMatchResul != null)
                    if (oMatchResul.Value.Length > 0)
                        ReferenciaCatastral = oMatchResul.Value;
                return ReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Titularidades
        /// <summary>
        /// Returns the text between the TITULARIDADES header, framed by dash lines, and the next
        /// separadorA, with newlines turned into CRLF. A missing header or any exception gives an
        /// empty string, which lets the caller fall back to the full note.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string Resultado = "";
            try
            {
                if (pText.IndexOf("-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------") != -1)
                {
                    int Inicio = pText.IndexOf("-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------");
                    Inicio += "-------------------------------------------------------------------------------\nTITULARIDADES\n-------------------------------------------------------------------------------".Length;
                    int final = pText.IndexOf(separadorA, Inicio);
                    // Because the substring stops at separadorA, the separator is not normally
                    // inside it; the Replace only matters if it appears in the middle of the
                    // block.
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace(separadorA, "").Replace("\n", "\r\n");
                }
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a "; "-separated list of holder names. A tabular block, marked by its column
        /// underline row, takes the text before each ID number on a line; otherwise prose is walked
        /// holder by holder using commas, "DNI/NIF" and separadorC.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    Inicio = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    if (Inicio != -1)
                        Inicio += "\n------------------------------------------ ------------ ------ ----- ----- ----\n".Length;

                    string[] separador = new string[] { "\n"};
                    // Every non-empty line of the block is examined, and only lines holding an
                    // ID-like code add a name.
                    string[] lista = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string item in lista)
                    {
                        string PrimerMatch = item;

                        //Limpiar puntos y guiones
                        if (item.Contains(".") && item.Contains("-")) PrimerMatch = item.Replace(".", "").Replace("-", "");

                        // Three ID shapes are tried in order: 8 digits and a letter, a letter and
                        // 8 digits, then 7 digits and a letter.
                        Match mDNINIF = Regex.Match(PrimerMatch, @"[0-9]{8}[A-Za-z]");
                        if (!mDNINIF.Success)
                            mDNINIF = Regex.Match(PrimerMatch, @"[A-Za-z][0-9]{8}");
                        if (!mDNINIF.Success)
                            mDNINIF = Regex.Match(PrimerMatch, @"[0-9]{7}[A-Za-z]");
                        if (mDNINIF.Success)
                        {
                            // The name is everything on the line before the ID; "NAME SURNAME
                            // 12345678Z 100%" gives "NAME SURNAME ".
                            string aux = PrimerMatch.Substring(0, mDNINIF.Index);
                            // A name that is already a substring of the collected list is skipped,
                            // so repeated rows for the same holder appear once.
                            if (!Resultado.Contains(aux))
                                Resultado = Resultado + aux + "; ";
                        }
                    }
                    // The last "; " separator is removed.
                    if (Resultado.EndsWith("; "))
                        Resultado = Resultado.Remove(Resultado.LastIndexOf("; "));
                }
                else if (pText.IndexOf(",") != -1)
                {
                    Inicio = 0;
                    int final_1 = 0;
                    bool Sigue = true;
                    while (Sigue)
                    {
                        final_1 = pText.IndexOf(",", Inicio);
                        // The holder's span ends at the later of the next comma and the next
                        // "DNI/NIF"; if "DNI/NIF" is absent, the comma is used.
                        if (final_1 < pText.IndexOf("DNI/NIF", Inicio))
                            final_1 = pText.IndexOf("DNI/NIF", Inicio);
                        // An end at position 0 or no end at all stops the walk.
                        if (final_1 != 0 && final_1 != -1)
                        {
                            // "y DON" and "y DOÑA" become ";" so two holders joined in one span
                            // come out as separate list entries.
                            string NombreCompleto = pText.Substring(Inicio, final_1 - Inicio).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            // Line breaks, the substrings "con" and "y", and dashes are removed
                            // wherever they occur in the span, then the honorific words in both
                            // casings.
                            NombreCompleto = NombreCompleto.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            NombreCompleto = NombreCompleto.Replace("Doña", "").Replace("Don", "");
                            NombreCompleto = NombreCompleto.Replace("DOÑA", "").Replace("DON", "");
                            if (NombreCompleto.EndsWith(","))
                                NombreCompleto = NombreCompleto.Substring(0, NombreCompleto.Length - 1);
                            // A name already contained in the list is not added again.
                            if (!Resultado.Contains(NombreCompleto))
                                Resultado = Resultado + NombreCompleto + "; ";
                            // The next holder normally starts after separadorC. Without it, the
                            // walk jumps past the current "DNI/NIF" or "DNI/CIF" label, and
                            // continues only if another label of that kind follows.
                            final = pText.IndexOf(separadorC, final_1);
                            if (final == -1)
                            {
                                string DNIoCIF = "DNI/NIF";
                                if (pText.IndexOf("DNI/NIF") == -1)
                                    DNIoCIF = "DNI/CIF";
                                if (pText.IndexOf(DNIoCIF) != -1)
                                {
                                    int inicioAux = pText.IndexOf(DNIoCIF, Inicio) + DNIoCIF.Length;
                                    if (pText.IndexOf(DNIoCIF, inicioAux) != -1)
                                    {
                                        // The next name starts after whichever of "y " and ", "
                                        // comes first after the label.
                                        Inicio = pText.IndexOf("y ", inicioAux);
                                        if (Inicio > pText.IndexOf(", ", inicioAux) || Inicio == -1)
                                            Inicio = pText.IndexOf(", ", inicioAux) + ", ".Length;
                                        else
                                            Inicio += "y ".Length;
                                    }
                                    else
                                        Sigue = false;
                                }
                                else
                                    Sigue = false;
                            }
                            else
                                Inicio = final + separadorC.Length;
                        }
                        else
                            Sigue = false;
                    }
                }
                Resultado = Resultado.TrimEnd().TrimStart();
                return Resultado;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every value after "Fecha: " (case-insensitive) up to its line end, skips values
        /// already present, and joins them as "A , B". No label gives an empty string.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string Resultado = "";
            try
            {
                if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int Inicio = 0;
                    // Each pass moves past the label it found, so the loop ends once no further
                    // label follows.
                    while (pText.IndexOf("Fecha: ", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("Fecha: ", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "Fecha: ".Length;
                        int final = pText.IndexOf("\n", Inicio);
                        // A label on the last line, with no newline after it, adds nothing.
                        if (final != -1)
                        {
                            string aux = pText.Substring(Inicio, final - Inicio);
                            if (!Resultado.Contains(aux))
                                Resultado = Resultado + aux + " , ";
                        }
                    }
                    // The trailing " , " is removed; if labels were found but none had a line end,
                    // there is no separator, Remove throws and the error message is returned.
                    Resultado = Resultado.Remove(Resultado.LastIndexOf(" ,")).Trim();
                }
                Resultado = Resultado.Replace("\n", " ");
                Resultado = Resultado.Replace("\r", " ");
                return Resultado;

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notaries named in the ownership block. It first flattens the text to one
        /// line, then uses the first strategy that applies: names after "por" in
        /// "autorizada/autorizado en" phrases, otherwise names after "DON ", otherwise after
        /// "DOÑA".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string Resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");
                pText = pText.Replace("\r", "");
                int Inicio;
                if (pText.IndexOf("autorizada en", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("autorizado en", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = 0;
                    string auxForComp = string.Empty;
                    // "autorizada en" is preferred; the loop below then searches only that form,
                    // case-sensitively.
                    if (pText.IndexOf("autorizada en", StringComparison.CurrentCultureIgnoreCase) != -1)
                        auxForComp = "autorizada en";
                    else
                        auxForComp = "autorizado en";
                    while (pText.IndexOf(auxForComp, Inicio) != -1)
                    {
                        Inicio = pText.IndexOf(auxForComp, Inicio);
                        int auxInico = -1;
                        // The name starts after the next "por": "autorizada en Ciudad por NOMBRE
                        // APELLIDO, con ..." gives "NOMBRE APELLIDO".
                        if (pText.IndexOf("por", Inicio) != -1)
                        {
                            Inicio = pText.IndexOf("por", Inicio);
                            Inicio += "por".Length;
                        }
                        else if (pText.IndexOf("notaria", StringComparison.CurrentCultureIgnoreCase) != -1)
                            Inicio = pText.IndexOf("notaria", StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf(", protocolo/autos", Inicio) != -1)
                        {
                            // When ", protocolo/autos" follows, the name starts after the next
                            // comma and ends at that marker.
                            auxInico = pText.IndexOf(", protocolo/autos", Inicio);
                            Inicio = pText.IndexOf(",", Inicio);
                            Inicio++;
                        }
                        if (auxInico == -1)
                            auxInico = pText.IndexOf(",", Inicio);
                        if (auxInico != -1)
                        {
                            string notarioAux = pText.Substring(Inicio, auxInico - Inicio).Trim();
                            // Names are appended with ", " only when not already contained in the
                            // list.
                            if (!Resultado.Contains(notarioAux))
                                Resultado = Resultado + pText.Substring(Inicio, auxInico - Inicio).Trim() + ", ";
                        }
                        // Moving one character on makes the next IndexOf find the following
                        // occurrence instead of the same one.
                        Inicio++;
                    }
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = 0;
                    // The "DON " search is case-insensitive, so it also finds lower-case "don ".
                    while (pText.IndexOf("DON ", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("DON ", Inicio, StringComparison.CurrentCultureIgnoreCase); 
                        Inicio += "DON ".Length;
                        // The name ends at the next comma, or at "el" when there is none; an
                        // earlier dot or an earlier " en " wins. "DON NOMBRE APELLIDO, Notario"
                        // gives "NOMBRE APELLIDO".
                        int auxInico = pText.IndexOf(",", Inicio);
                        if (auxInico == -1)
                            auxInico = pText.IndexOf("el", Inicio);
                        if ((auxInico == -1) || (pText.IndexOf(".", Inicio) != -1 && pText.IndexOf(".", Inicio) < auxInico))
                            auxInico = pText.IndexOf(".", Inicio);
                        else if (auxInico != -1 && pText.IndexOf(" en ", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", Inicio, StringComparison.CurrentCultureIgnoreCase) < auxInico)
                            auxInico = pText.IndexOf(" en ", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        // A "con número" found before the chosen end cuts the name there; it is
                        // searched from the start of the text.
                        if (auxInico != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < auxInico)
                            auxInico = pText.IndexOf("con número");
                        // Only spans with at least one character are added, joined with " , ".
                        if (auxInico > Inicio)
                            if (!Resultado.Contains(pText.Substring(Inicio, auxInico - Inicio)))
                                Resultado = Resultado + pText.Substring(Inicio, auxInico - Inicio) + " , ";
                    }
                    // The last " , " is removed; this expects at least one name to have been
                    // added.
                    Resultado = Resultado.Substring(0, Resultado.Length - 3);
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = 0;
                    while (pText.IndexOf("DOÑA", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        Inicio = pText.IndexOf("DOÑA", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        Inicio += "DOÑA".Length;
                        int auxInico = pText.IndexOf(",", Inicio);
                        // The "DOÑA" branch ends at the next comma, or at an earlier " en ", or at
                        // "con número" when no comma exists or the phrase comes first.
                        if (pText.IndexOf(" en ", Inicio) != -1 && pText.IndexOf(" en ", Inicio) < auxInico)
                            auxInico = pText.IndexOf(" en ", Inicio);
                        if (pText.IndexOf("con número") != -1 && (auxInico == -1 || (auxInico != -1 && pText.IndexOf("con número") < auxInico)))
                            auxInico = pText.IndexOf("con número");
                        if (!Resultado.Contains(pText.Substring(Inicio, auxInico - Inicio)))
                            Resultado = Resultado + pText.Substring(Inicio, auxInico - Inicio) + " , ";
                    }
                    Resultado = Resultado.Substring(0, Resultado.Length - 3);
                }
                // Remaining upper-case honorifics inside the names are removed.
                Resultado = Resultado.Replace("DON", "").Replace("DOÑA", "");
                Resultado = Resultado.Replace("\r", "");
                // The "autorizada" strategy leaves a trailing ", ", which is removed here.
                if (Resultado.EndsWith(", ")) Resultado = Resultado.Substring(0, Resultado.LastIndexOf(", ")).Trim();
                return Resultado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Gathers every "título de" value, case-sensitive, usually up to the next dot, skipping
        /// duplicates, and joins them with " , ": "título de compraventa." gives "compraventa".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string Resultado = "";
            try
            {
                if (pText.IndexOf("título de") != -1)
                {
                    int Inicio = 0;
                    while (pText.IndexOf("título de", Inicio) != -1)
                    {
                        Inicio = pText.IndexOf("título de", Inicio);
                        Inicio += "título de".Length;
                        int final = pText.IndexOf(".", Inicio);
                        // When the dot is more than 50 characters away, the value ends at the next
                        // comma instead.
                        if ((final - Inicio) > 50)
                        {
                            final = pText.IndexOf(",", Inicio);
                        }
                        if (!Resultado.Contains(pText.Substring(Inicio, final - Inicio).Trim()))
                            Resultado = Resultado + pText.Substring(Inicio, final - Inicio).Trim() + " , ";

                    }
                }
                // Removes the trailing " , " left by the last append.
                if (Resultado.IndexOf(" , ") != -1)
                    Resultado = Resultado.Substring(0, Resultado.Length - " , ".Length);
                Resultado = Resultado.Replace("\r\n", " ");
                return Resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the folio number after "Folio: ". The value ends at the next space, or at a line
        /// break if one comes first, and dots are removed: "Folio: 1.234 Tomo" gives "1234".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string Resultado = "";
            try
            {
                //Folio:101
                if (pText.IndexOf("Folio: ") != -1)
                {
                    int Inicio = pText.IndexOf("Folio: ");
                    Inicio += "Folio: ".Length;
                    // A space must follow; otherwise the end is -1 and the catch returns "Error".
                    int final = pText.IndexOf(" ", Inicio);
                    if (pText.Substring(Inicio, final - Inicio).Contains("\n"))
                        final = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace(".", "");
                }
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the tomo after "Tomo: " or "TOMO: " up to the next space and removes dots; the
        /// upper-case form also removes commas, so "TOMO: 1.234, " gives "1234".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    Inicio = pText.IndexOf("Tomo: ");
                    Inicio += "Tomo: ".Length;
                    final = pText.IndexOf(" ", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace(".", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    Inicio = pText.IndexOf("TOMO: ");
                    Inicio += "TOMO: ".Length;
                    final = pText.IndexOf(" ", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace(".", "").Replace(",", "");
                }
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the libro after "Libro: " up to the next space, without dots; no label gives an
        /// empty string and no space after it gives the error text.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string Resultado = "";
            try
            {
                if (pText.IndexOf("Libro: ") != -1)
                {
                    int Inicio = pText.IndexOf("Libro: ");
                    Inicio += "Libro: ".Length;
                    int final = pText.IndexOf(" ", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace(".", "");
                }
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Cargas

        /// <summary>
        /// Returns the charges block between the CARGAS header and the next newline followed by a
        /// dash line. It accepts two header forms, returns FincaLibreCargas when only a "Libre de
        /// cargas" line is present, and returns an empty string otherwise or on any exception.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string Resultado = "";
            try
            {
                if (pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------") != -1
                    || pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------") != -1)
                {
                    // The form without a space before the closing dash line is tried first; the
                    // second form is only used when the first is absent.
                    int Inicio = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------");
                    if (Inicio != -1)
                        Inicio += "-------------------------------------------------------------------------------\nCARGAS\n-------------------------------------------------------------------------------".Length;
                    else
                    {
                        Inicio = pText.IndexOf("-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------");
                        Inicio += "-------------------------------------------------------------------------------\nCARGAS\n -------------------------------------------------------------------------------".Length;
                    }


                    // The block ends at the first dash line after the header, so later sections
                    // are not included.
                    int final = pText.IndexOf("\n-------------------------------------------------------------------------------", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                }
                else
                {
                    // The line break in the search text makes only a whole "Libre de cargas" line
                    // count, not the phrase inside a sentence.
                    if (pText.IndexOf("Libre de cargas\n") != -1)
                    {
                        Resultado = FincaLibreCargas;
                    }
                }
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. Dash-ruled blocks are simply split
        /// on the ruler. Other blocks are cleaned of known headings, split by charge markers,
        /// titles or sentence ends, and then normalised: follow-up sentences are appended to the
        /// previous charge, boilerplate is dropped, and repeated heading labels are stripped.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Resultado holds the raw fragments; ResultadoImporte is the list actually returned.
            List<string> Resultado = new List<string>();
            List<string> auxList = new List<string>();
            List<string> ResultadoImporte = new List<string>();
            List<int> ListadoOcurrencias = new List<int>();
            try
            {
                string[] separador;
                // A ruler of dashes followed by a newline separates the charges; this path skips
                // all later clean-up.
                if (pText.IndexOf("----------------------------------------------------------------------\n") != -1)
                {
                    separador = new string[] { "----------------------------------------------------------------------\n" };
                    Resultado = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (string carga in Resultado)
                    {
                        string Aux = carga;
                        // Every hyphen in each fragment is removed, including any inside the text.
                        ResultadoImporte.Add(Aux.Replace("-", ""));
                    }
                }
                else
                {
                    //Limpieza cadena
                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                    // Together with the line before, this removes fixed headings and notices that
                    // would otherwise become fragments, and joins a dash split over a line break
                    // ("-\n-" into "-").
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");
                    pText = pText.Replace("-\n-", "-");

                    // Blocks that start with the procedence marker are split on that marker.
                    if (pText.StartsWith("- Carga de procedencia por"))
                    {
                        separador = new string[] { "- Carga de procedencia por" };
                        auxList = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        // Fragments consisting only of "-\n" are dropped, and each fragment keeps
                        // the text after its first dot; a fragment with no dot is kept whole,
                        // since IndexOf returns -1 and the cut starts at 0.
                        auxList = auxList.Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                        foreach (string carga in auxList)
                        {
                            string Aux = carga;
                            ListadoOcurrencias = new List<int>();
                            bool hayOcurrencia = false;
                            int Inicio = 0;
                            if (Aux.StartsWith("- Carga de procedencia por"))
                            {
                                // Records each position where a line starts with a title from
                                // DefinicionTitulos, directly or after one space.
                                for (int I = 0; I <= DefinicionTitulos.GetUpperBound(0); I++)
                                {
                                    Inicio = 0;
                                    bool sigue = true;
                                    while (sigue)
                                    {
                                        if (Aux.IndexOf("\n" + DefinicionTitulos[I] + " ", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            Inicio = Aux.IndexOf("\n" + DefinicionTitulos[I], Inicio, StringComparison.CurrentCultureIgnoreCase);
                                        else if (Aux.IndexOf("\n " + DefinicionTitulos[I] + " ", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            Inicio = Aux.IndexOf("\n " + DefinicionTitulos[I], Inicio, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            Inicio = 0;
                                        // A position of 0 counts as not found, and moving 2
                                        // characters on lets the loop find the next occurrence of
                                        // the same title.
                                        if (Inicio != -1 && Inicio != 0)
                                        {
                                            ListadoOcurrencias.Add(Inicio);
                                            hayOcurrencia = true;
                                            Inicio += 2;
                                        }
                                        else
                                        {
                                            sigue = false;
                                        }
                                    }
                                }
                                if (!hayOcurrencia)
                                    Resultado.Add(Aux);
                                else
                                {
                                    // Position 0 is added so the first piece starts at the
                                    // fragment start, and the sorted positions cut the fragment
                                    // into consecutive pieces, the last running to its end.
                                    ListadoOcurrencias.Add(0);
                                    ListadoOcurrencias = ListadoOcurrencias.Cast<int>().OrderBy(i => i).ToList();
                                    for (int I = 0; I <= ListadoOcurrencias.Count - 1; I++)
                                    {
                                        Inicio = ListadoOcurrencias[I];
                                        int final = 0;
                                        if (I < ListadoOcurrencias.Count - 1)
                                            final = ListadoOcurrencias[I + 1];
                                        else
                                            final = Aux.Length;
                                        Resultado.Add(Aux.Substring(Inicio, final - Inicio));
                                    }
                                }
                            }
                            else
                            {
                                // The fragment is split into sentences that end a line; each
                                // sentence becomes a charge unless it is a known follow-up.
                                string[] separadorPuntos = new string[] { ".\n" };
                                List<string> partes = Aux.Split(separadorPuntos, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (string parte in partes)
                                {
                                    // Follow-up sentences such as "Constituida en" are appended to
                                    // the last charge with ". ". This needs an earlier charge;
                                    // with none the index is -1 and the catch returns an empty
                                    // list.
                                    if (parte.StartsWith("Constituida en", StringComparison.CurrentCultureIgnoreCase))
                                        Resultado[Resultado.Count - 1] = Resultado[Resultado.Count - 1] + string.Format(". {0}", parte);
                                    else if (parte.StartsWith("Advertida de la falta", StringComparison.CurrentCultureIgnoreCase))
                                        Resultado[Resultado.Count - 1] = Resultado[Resultado.Count - 1] + string.Format(". {0}", parte);
                                    else if (parte.StartsWith("PLAZO de vencimiento final", StringComparison.CurrentCultureIgnoreCase))
                                        Resultado[Resultado.Count - 1] = Resultado[Resultado.Count - 1] + string.Format(". {0}", parte);
                                    else if (parte.StartsWith("Formalizada mediante escritura", StringComparison.CurrentCultureIgnoreCase))
                                        Resultado[Resultado.Count - 1] = Resultado[Resultado.Count - 1] + string.Format(". {0}", parte);
                                    else
                                    {
                                        // A liquidation notice that is not at the start of a
                                        // sentence is split off as a separate fragment.
                                        if (parte.IndexOf("LIQUIDACION O LIQUIDACIONES", StringComparison.CurrentCultureIgnoreCase) > 1)
                                        {
                                            Inicio = parte.IndexOf("LIQUIDACION O LIQUIDACIONES", StringComparison.CurrentCultureIgnoreCase);
                                            Resultado.Add(parte.Substring(0, Inicio));
                                            Resultado.Add(parte.Substring(Inicio));
                                        }
                                        else
                                            Resultado.Add(parte);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The remaining layout is split on sentence ends followed by a line break.
                        separador = new string[] { ".\n" };
                        Resultado = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string item in Resultado)
                        {
                            // Checks, case-insensitively, whether the sentence contains any title
                            // from DefinicionTitulos.
                            bool contieneTitulo = DefinicionTitulos.ToList().Where(titulo => item.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                            // The empty marker text is removed and the final dot lost in the split
                            // is added back.
                            string CargaLimpia = item.Replace("- Carga de procedencia por .", "").Trim() + ".";
                            if (contieneTitulo)
                            {
                                List<int> posiciones = new List<int>();
                                foreach (string titulo in DefinicionTitulos.ToList())
                                {
                                    int posicion = 0;
                                    bool sigue = true;
                                    while (sigue)
                                    {
                                        // Finds each line start holding a title in upper case;
                                        // this match is case-sensitive.
                                        if (CargaLimpia.IndexOf("\n" + titulo.ToUpper(), posicion) != -1)
                                        {
                                            posicion = CargaLimpia.IndexOf("\n" + titulo.ToUpper(), posicion);
                                            posiciones.Add(posicion);
                                            posicion++;
                                        }
                                        else
                                            sigue = false;
                                    }
                                }
                                if (posiciones.Count > 0)
                                {
                                    // Position 0 is added, duplicates are removed and the
                                    // positions sorted, so the pieces cover the sentence in order.
                                    if (!posiciones.Contains(0))
                                        posiciones.Add(0);
                                    posiciones = posiciones.Distinct().OrderBy(i => i).ToList();
                                    for (int I = 0; I <= posiciones.Count - 1; I++)
                                    {
                                        int Inicio = posiciones[I];
                                        int final = 0;
                                        if (I < posiciones.Count - 1)
                                            final = posiciones[I + 1];
                                        else
                                            final = CargaLimpia.Length;
                                        string trozo = CargaLimpia.Substring(Inicio, final - Inicio);
                                        // Pieces naming a source finca number, an entry number or
                                        // a tomo are dropped as reference lines.
                                        if (trozo.IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && trozo.IndexOf("ASIENTO:") == -1 && trozo.IndexOf("TOMO:") == -1)
                                        {
                                            // A piece starting with "Constituida" is joined to the
                                            // last fragment with a space instead of becoming a new
                                            // one.
                                            if (trozo.StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                Resultado[Resultado.Count - 1] = Resultado[Resultado.Count - 1] + " " + trozo;
                                            else
                                                Resultado.Add(trozo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Normalisation pass: each raw fragment is trimmed, checked against the rules
                    // in order, and only non-empty results are added to ResultadoImporte.
                    for (int I = 0; I < Resultado.Count(); I++)
                    {
                        string CargaAux = Resultado[I].Trim();

                        // The procedence preamble is removed from the start, along with a
                        // following line break or closing bracket.
                        if (CargaAux.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                        {
                            int Inicio = "Por razón de su procedencia, la siguiente carga:".Length;
                            CargaAux = CargaAux.Substring(Inicio);
                            if (CargaAux.StartsWith("\n"))
                                CargaAux = CargaAux.Substring(2).Trim();
                            if (CargaAux.StartsWith(")") )
                                CargaAux = CargaAux.Substring(1).Trim();
                        }
                        else if (CargaAux.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                            CargaAux = Resultado[I].Substring(0, Resultado[I].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                        else if (CargaAux.EndsWith(")"))
                            CargaAux = Resultado[I].Substring(0, Resultado[I].LastIndexOf("."));

                        else if (CargaAux.StartsWith("Según nota al margen") ||
                            CargaAux.StartsWith("hipoteca fue ") ||
                            CargaAux.StartsWith("En relación con el préstamo") ||
                            CargaAux.StartsWith("En relación al préstamo") ||
                            CargaAux.StartsWith("PLAZO de vencimiento final", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Follow-up sentences are appended with "." to the last charge already
                            // collected; with none collected the index is -1 and the catch returns
                            // an empty list.
                            int Final = ResultadoImporte.Count - 1;
                            ResultadoImporte[Final] = ResultadoImporte[Final] + "." + CargaAux;
                            CargaAux = string.Empty;
                        }
                        else if (CargaAux.StartsWith("Formalizada mediante escritura", StringComparison.CurrentCultureIgnoreCase) ||
                             CargaAux.StartsWith("Vencimiento final", StringComparison.CurrentCultureIgnoreCase) ||
                             CargaAux.StartsWith("Formalizada en escritura", StringComparison.CurrentCultureIgnoreCase) ||
                             CargaAux.StartsWith("De conformidad al artículo", StringComparison.CurrentCultureIgnoreCase) ||
                             CargaAux.StartsWith("Constituida en la inscripción", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Same rule for the second set of follow-up openings, such as
                            // "Vencimiento final" or "Constituida en la inscripción".
                            int Final = ResultadoImporte.Count - 1;
                            ResultadoImporte[Final] = ResultadoImporte[Final] + "." + CargaAux;
                            CargaAux = string.Empty;
                        }
                        else if (CargaAux.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        {
                            // Notices about lapsed entries are dropped whole when they start the
                            // fragment, or removed from inside it otherwise.
                            CargaAux = string.Empty;
                        }
                        else if (CargaAux.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        {
                            CargaAux = CargaAux.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                        }
                        else if (CargaAux == "- cedula.")
                        {

                            // A fragment that is only "- cedula." is dropped.
                            CargaAux = string.Empty;
                        }
                        else if (CargaAux.Contains("- LIMITACION URBANISTICA."))
                        {
                            // Heading labels like "- LIMITACION URBANISTICA." are removed so the
                            // body is left.
                            CargaAux = CargaAux.Replace("- LIMITACION URBANISTICA.", string.Empty);
                        }
                        else if (CargaAux.Contains("- SERVIDUMBRE."))
                        {
                            CargaAux = CargaAux.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                        }
                        else if (CargaAux.Contains("- AFECCIÓN."))
                        {
                            CargaAux = CargaAux.Replace("- AFECCIÓN.", string.Empty).Trim();
                        }
                        else if (CargaAux.Contains("- DISTRIBUCION HIPOTECA."))
                        {
                            // When the label occurs again in the body, it is removed; otherwise it
                            // is kept without its dash, so the word stays for CargaEsHipoteca and
                            // ObtenerTituloCarga.
                            if (CargaAux.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                CargaAux = CargaAux.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                            else
                                CargaAux = CargaAux.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                        }
                        else if (CargaAux.Contains("- MODIFICACION HIPOTECA."))
                        {
                            if (CargaAux.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                CargaAux = CargaAux.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                            else
                                CargaAux = CargaAux.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                        }
                        else if (CargaAux.Contains("- HIPOTECA."))
                        {
                            // "- HIPOTECA. HIPOTECA a favor de ..." splits into more than two
                            // pieces and loses its label, while "- HIPOTECA. Constituida ..."
                            // keeps "HIPOTECA. Constituida ...".
                            if (CargaAux.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                CargaAux = CargaAux.Replace("- HIPOTECA.", string.Empty).Trim();
                            else
                                CargaAux = CargaAux.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                        }
                        else if (CargaAux.Contains("SERVIDUMBRE:"))
                        {
                            // "SERVIDUMBRE: de paso" splits into one piece, so the colon is
                            // dropped and the word kept as "SERVIDUMBRE de paso".
                            if (CargaAux.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                CargaAux = CargaAux.Replace("SERVIDUMBRE:", string.Empty).Trim();
                            else
                                CargaAux = CargaAux.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                        }
                        else if (CargaAux.Contains("AFECCION:"))
                        {
                            // The AFECCION label is removed when it repeats or when ": Afección"
                            // is also present; otherwise only its colon is dropped.
                            if (CargaAux.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                                CargaAux = CargaAux.Replace("AFECCION:", string.Empty).Trim();
                            else if (CargaAux.Contains(": Afección"))
                                CargaAux = CargaAux.Replace("AFECCION:", string.Empty).Trim();
                            else
                                CargaAux = CargaAux.Replace("AFECCION:", "AFECCION").Trim();
                        }
                        else if (CargaAux.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                                 CargaAux.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                        {
                            int Final = ResultadoImporte.Count - 1;
                            // Amendments to the preceding mortgage are appended to the last charge
                            // with no separator.
                            ResultadoImporte[Final] = ResultadoImporte[Final] + CargaAux;
                            CargaAux = string.Empty;
                        }

                        else if (CargaAux.StartsWith("Afección"))
                        {
                            // A leading "Afección", "Hipoteca" or "Servidumbre" is removed only
                            // when the same word occurs again later, e.g. "Hipoteca. Hipoteca a
                            // favor ..." loses its first word.
                            if (CargaAux.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                CargaAux = CargaAux.Remove(0, "Afección".Length).Trim();
                        }
                        else if (CargaAux.StartsWith("Hipoteca"))
                        {
                            if (CargaAux.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                CargaAux = CargaAux.Remove(0, "Hipoteca".Length).Trim();
                        }
                        else if (CargaAux.StartsWith("Servidumbre"))
                        {
                            if (CargaAux.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                CargaAux = CargaAux.Remove(0, "Servidumbre".Length).Trim();
                        }
                        else if (CargaAux.Split(' ').Count() <= 1)
                        {
                            CargaAux = string.Empty;
                        }
                        if (CargaAux.Length > 0)
                            ResultadoImporte.Add(CargaAux);
                    }
                }
                // In the ruler path this list was filled directly; in the other paths it holds
                // only the normalised fragments.
                return ResultadoImporte;
            }
            catch (Exception)
            {
                // Any exception discards all fragments, and ExtraerCargas then adds no charges.
                return new List<string> { };
            }
        }

        /// <summary>
        /// A charge counts as a mortgage when it contains "hipoteca" followed by a space, dot,
        /// comma, colon or line break, or the phrase "hipoteca constituída"; "Hipoteca a favor" is
        /// true, "subrogación hipotecaria" is false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                resultado = true;
            return resultado;
        }

        /// <summary>
        /// Picks the charge title from DefinicionTitulos: a title found within the first four
        /// characters wins at once; otherwise the title that occurs earliest in the text wins. The
        /// result is upper-case, or empty when none is found.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string Resultado = "";
            try
            {
                for (int I = 0; I <= DefinicionTitulos.GetUpperBound(0); I++)
                {
                    // Positions 0 to 3 allow a short prefix such as "- " before the title.
                    if (pText.IndexOf(DefinicionTitulos[I], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[I], StringComparison.CurrentCultureIgnoreCase) <= 3)
                    {
                        Resultado = DefinicionTitulos[I].ToUpper();
                        break;
                    }
                    else if (pText.IndexOf(DefinicionTitulos[I], StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        if (Resultado == string.Empty)
                            Resultado = DefinicionTitulos[I].ToUpper();
                        else
                        {
                            int Inicio = pText.IndexOf(DefinicionTitulos[I], StringComparison.CurrentCultureIgnoreCase);
                            // The current best is found again in the text by its upper-case form,
                            // case-insensitively, to compare positions.
                            int inicioAux = pText.IndexOf(Resultado, StringComparison.CurrentCultureIgnoreCase);
                            if (Inicio < inicioAux)
                                Resultado = DefinicionTitulos[I].ToUpper();
                        }
                    }
                }
                // "AFECTA" at positions 1 to 14, case-sensitive, overrides the title with
                // "AFECCION".
                if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                    Resultado = "AFECCION";
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Finds the notary of one charge by trying label phrases in a fixed order. If none
        /// matches, it uses whichever ownership notary appears in the charge. Honorifics are then
        /// removed from the result.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string Resultado = "";
            try
            {
                // Line breaks become spaces and a dot is appended, so searches for a terminating
                // dot always find one.
                pText = pText.Replace("\n", " ") + ".";
                int Inicio, final;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "Notario don ".Length;
                    // "Notario don NOMBRE APELLIDO, ..." gives "NOMBRE APELLIDO"; with no comma
                    // the name runs to the dot.
                    final = pText.IndexOf(",", Inicio);
                    if (final == -1)
                        final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The text is lower-cased before a case-insensitive search; lower-casing keeps
                    // these positions, so the index is used on the original text.
                    Inicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    if (Inicio == -1)
                        Inicio = pText.ToLower().IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "notario de".Length;
                    final = pText.IndexOf(".", Inicio);
                    int auxFinal = pText.IndexOf(",", Inicio);
                    // The name is the segment up to the earlier of dot and comma: "notario de
                    // Ciudad." gives "Ciudad".
                    if (auxFinal == -1 || (final < auxFinal && final != -1))
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    else
                    {
                        Resultado = pText.Substring(Inicio, auxFinal - Inicio).Trim();
                        // A first segment that looks like a place (up to 18 characters containing
                        // "de", under 10 characters, or one fixed place name) is skipped: "Notario
                        // de Ciudad, NOMBRE APELLIDO, ..." gives "NOMBRE APELLIDO".
                        if ((Resultado.Length <= 18  && Resultado.Contains("de"))|| Resultado.Length < 10 ||
                            (Resultado.ToUpper().Contains("CASTELLAR DEL VALL")))
                        {
                            auxFinal++;
                            int auxFinal2 = pText.IndexOf(",", auxFinal);
                            if (auxFinal2 == -1)
                                auxFinal2 = pText.IndexOf(".", auxFinal);
                            Resultado = pText.Substring(auxFinal, auxFinal2 - auxFinal).Trim();
                        }
                    }
                    // Fixed upper-case words, some of them place names, are removed from the
                    // result.
                    Resultado = Resultado.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "").Replace("CASTELLAR DEL VALL", "");
                    // A result longer than LongitudMaximaNotario is cut at its first lower-case
                    // "y", dropping a second name joined to it.
                    if (Resultado.Length > LongitudMaximaNotario)
                    {
                        if (Resultado.IndexOf("y") != -1)
                            Resultado = Resultado.Substring(0, Resultado.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase);
                    if (Inicio == -1)
                        Inicio = pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "ante su notario".Length;
                    final = pText.IndexOf(",", Inicio);
                    // The name is taken only when a comma follows the phrase almost at once; it is
                    // then the next segment up to a comma or dot, whichever comes first. Otherwise
                    // the result stays empty.
                    if (final - Inicio < 2)
                    {
                        Inicio = final + 1;
                        int final2, final3;
                        final2 = pText.IndexOf(".", Inicio);
                        final3 = pText.IndexOf(",", Inicio);
                        if ((final3 != -1 && final3 < final2) || (final3 != -1 && final2 == -1))
                            Resultado = pText.Substring(Inicio, final3 - Inicio);
                        else
                            Resultado = pText.Substring(Inicio, final2 - Inicio);
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    Inicio = pText.IndexOf("autorizada por ");
                    Inicio += "autorizada por ".Length;
                    final = pText.IndexOf(",", Inicio);
                    // "autorizada por NOMBRE, notario de ..." gives "NOMBRE"; a segment that is
                    // itself "notario de X" moves on to the next segment, or to the text after
                    // "notario de".
                    Resultado = pText.Substring(Inicio, final - Inicio);
                    if (Resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        final++;
                        int final2 = pText.IndexOf(",", final);
                        if (final2 != -1)
                            Resultado = pText.Substring(final, final2 - final);
                        else
                            Resultado = Resultado.Substring(Resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                }
                //"autorizada en Barcelona el día 11 de marzo"
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    Inicio = pText.IndexOf("autorizada en ");
                    // The name is the text from the next "por" to the following comma; without
                    // "por" the result stays empty.
                    Inicio = pText.IndexOf("por", Inicio);
                    if (Inicio != -1)
                    {
                        Inicio += "por".Length;
                        final = pText.IndexOf(",", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    // The Catalan "notari de Ciutat, NOM COGNOM, ..." takes the segment after the
                    // first comma.
                    Inicio = pText.IndexOf(",", Inicio) + 1;
                    int auxfinal = pText.IndexOf(",", Inicio);
                    if (auxfinal != -1)
                        Resultado = pText.Substring(Inicio, auxfinal - Inicio).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "notario ".Length;
                    int auxfinal2 = pText.IndexOf(",", Inicio);
                    int auxfinal = pText.IndexOf(".", Inicio);
                    // The name after "notario " ends at the comma when it comes before the dot,
                    // otherwise at the dot.
                    if(auxfinal2 != -1 && auxfinal2 < auxfinal)
                        Resultado = pText.Substring(Inicio, auxfinal2 - Inicio);
                    else
                        Resultado = pText.Substring(Inicio, auxfinal - Inicio);
                }
                /*
                 "el notario, que tiene su despacho en Sant Cugat del Vallès Carrer *** número ***"
                 */
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "notario,".Length;
                    string[] recortar = pText.Substring(Inicio).Trim().Split(' ');
                    // The name is the next three space-separated words; fewer than three words
                    // make the index throw and the error message is returned.
                    Resultado = string.Format("{0} {1} {2}", recortar[0], recortar[1], recortar[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "notari".Length;
                    string[] recortar = pText.Substring(Inicio).Trim().Split(' ');
                    foreach (string item in recortar)
                    {
                        // Collects the run of words that equal their upper-case form: "notari NOM
                        // COGNOM que ..." gives "NOM COGNOM".
                        if (item == item.ToUpper())
                            Resultado = Resultado + " " + item;
                        else
                            break;
                    }
                    
                }
                else
                {
                    //Si no tenemos el notario lo limpiamos en comparacion con el de 
                    //la titularidad.
                    string[] listado = new string[] { " , " };
                    // Splitting on " , " matches the separator ObtenerNotario uses for names found
                    // after DON and DOÑA. When several ownership notaries appear in the charge,
                    // the last one in the list wins.
                    List<string> notariostit = pNotarioTitularidad.Split(listado, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (string notario in notariostit)
                    {
                        if (pText.Replace("\n", " ").IndexOf(notario) != -1)
                            Resultado = notario;
                    }
                }
                // Any trailing "el día ..." date is cut off.
                if (Resultado.Contains("el día"))
                    Resultado = Resultado.Substring(0, Resultado.IndexOf("el día"));
                // Honorifics are removed in upper, lower and title case wherever they appear in
                // the result.
                Resultado = Resultado.Replace("DON", "").Replace("DOÑA", "");
                Resultado = Resultado.Replace("don", "").Replace("doña", "");
                Resultado = Resultado.Replace("Don", "").Replace("Doña", "");
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Reads the secured principal from the first of four phrases found. When the capture is
        /// longer than LongitudMaximaImporte, it is reduced to its trailing upper-case words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                if (pText.IndexOf("Principal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("Principal:", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "Principal:".Length;
                    final = pText.IndexOf("\n", Inicio);
                    // A line shorter than 10 characters is extended to the next line: "Principal:
                    // \n100.000,00 euros;\n" gives "100.000,00 euros" after the semicolon cut and
                    // final trim.
                    if ((final - Inicio) < 10)
                        final = pText.IndexOf("\n", final + 1);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                    if (Resultado.Contains(";"))
                        Resultado = Resultado.Substring(0, Resultado.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The position is taken in a copy with newlines turned into spaces, which
                    // keeps every index, and then used on the original text.
                    Inicio = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    Inicio += "préstamo de ".Length;
                    final = pText.IndexOf("EUROS", Inicio);
                    if (final != -1)
                    {
                        // "CENTIMOS" is included when it ends within LongitudMaximaImporte of the
                        // start; otherwise the amount ends after "EUROS". If "EUROS" is missing,
                        // it ends after "PESETAS".
                        if (pText.IndexOf("CENTIMOS", final) != -1 && pText.IndexOf("CENTIMOS", final) - Inicio < LongitudMaximaImporte)
                        {
                            final = pText.IndexOf("CENTIMOS", final);
                            final += "CENTIMOS".Length;
                        }
                        else
                            final += "EUROS".Length;
                    }
                    else
                    {
                        final = pText.ToUpper().IndexOf("PESETAS", Inicio);
                        final += "PESETAS".Length;
                    }
                    Resultado = pText.Substring(Inicio, final - Inicio);
                    // "préstamo de la cantidad de CIEN MIL EUROS" gives "CIEN MIL EUROS".
                    if (Resultado.Contains("la cantidad de"))
                        Resultado = Resultado.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("crédito de hasta:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("crédito de hasta:", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "crédito de hasta:".Length;
                    // Credit limits run to the next semicolon, or to the line end when there is
                    // none.
                    final = pText.IndexOf(";", Inicio);
                    if (final == -1)
                        final = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                    Resultado = Resultado.Replace("\n", " ").Replace("de límite de crédito", string.Empty);
                }
                else if (pText.IndexOf("crédito hasta el límite de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("crédito hasta el límite de", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "crédito hasta el límite de".Length;
                    final = pText.IndexOf(";", Inicio);
                    if (final == -1)
                        final = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                    Resultado = Resultado.Replace("\n", " ").Replace("de principal", string.Empty);
                }
                if (Resultado.Length > LongitudMaximaImporte)
                {
                    string[] separador = Resultado.Split(' ');
                    string resultado2 = string.Empty;
                    // Walking back from the end keeps words equal to their upper-case form: "...
                    // cuyo importe es CIEN MIL EUROS" gives "CIEN MIL EUROS". Digits are kept too,
                    // because they have no case.
                    for(int I = separador.Length - 1; I >= 0; I-- )
                    {
                        if (separador[I] == separador[I].ToUpper())
                            resultado2 = string.Format("{0} {1}", separador[I], resultado2);
                        else
                            break;
                    }
                    Resultado = resultado2.Trim();
                } 
                return Resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }


        /// <summary>
        /// Reads the costs and expenses amount. The first two labels are read line by line from the
        /// original text; the later phrases are searched in pText2, a copy with newlines turned
        /// into spaces.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string Resultado = "";
            try
            {
                string pText2 = pText.Replace("\n", " ");
                int Inicio, final;
                if (pText.IndexOf("Costas / Gastos: ") != -1)
                {
                    Inicio = pText.IndexOf("Costas / Gastos: ");
                    Inicio += "Costas / Gastos: ".Length;
                    final = pText.IndexOf("\n", Inicio);
                    // "Costas / Gastos: " gives the rest of its line untrimmed; the final trim
                    // removes edge blanks.
                    Resultado = pText.Substring(Inicio, final - Inicio);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    Inicio = pText.IndexOf("Intereses y Costas:");
                    Inicio += "Intereses y Costas:".Length;
                    final = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText2.IndexOf("costas y gastos: ") != -1)
                {
                    Inicio = pText2.IndexOf("costas y gastos: ");
                    Inicio += "costas y gastos: ".Length;
                    // The value ends after "EUROS", or after "PESETAS" when no euro amount
                    // follows.
                    final = pText2.ToUpper().IndexOf("EUROS", Inicio);
                    if (final != -1)
                        final += "EUROS".Length;
                    else
                    {
                        final = pText2.ToUpper().IndexOf("PESETAS", Inicio);
                        final += "PESETAS".Length;
                    }
                    Resultado = pText2.Substring(Inicio, final - Inicio);
                }
                else if (pText2.IndexOf("para costas y gastos") != -1)
                {
                    final = pText2.IndexOf("para costas y gastos");
                    // The amount lies between the last "intereses de demora" before the phrase and
                    // the phrase itself.
                    Inicio = pText2.Substring(0, final).LastIndexOf("intereses de demora");
                    if (Inicio != -1 && Inicio < final)
                    {
                        Inicio += "intereses de demora".Length;
                        Resultado = pText2.Substring(Inicio, final - Inicio);
                        // Connecting words are then skipped: ", y de 6.000 euros " becomes "6.000
                        // euros" once commas are removed and the value trimmed.
                        if (Resultado.Contains("la cantidad de"))
                            Resultado = Resultado.Substring(Resultado.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (Resultado.Contains("y de"))
                            Resultado = Resultado.Substring(Resultado.IndexOf("y de") + "y de".Length);
                        else if (Resultado.Contains("y,"))
                            Resultado = Resultado.Substring(Resultado.IndexOf("y,") + "y,".Length).Trim();
                        else if (Resultado.Contains("; y"))
                            Resultado = Resultado.Substring(Resultado.IndexOf("; y") + "; y".Length).Trim();
                        Resultado = Resultado.Replace(",", "").Trim();
                        if (Resultado.StartsWith("y")) Resultado = Resultado.Substring(1);
                    }
                    else
                    {
                        // Without an interest clause, the amount starts after the last ", y" or
                        // "la cantidad de" before the phrase; with neither, the start stays -1 and
                        // the error message is returned.
                        if (pText2.Substring(0, final).LastIndexOf(", y") != -1)
                        {
                            Inicio = pText2.Substring(0, final).LastIndexOf(", y");
                            Inicio += ", y".Length;
                        }
                        else if (pText2.Substring(0, final).LastIndexOf("la cantidad de") != -1)
                        {
                            Inicio = pText2.Substring(0, final).LastIndexOf("la cantidad de");
                            Inicio += "la cantidad de".Length;
                        }

                        Resultado = pText2.Substring(Inicio, final - Inicio).Trim();
                    }
                }
                else if (pText2.IndexOf("de costas y gastos") != -1)
                {
                    final = pText2.IndexOf("de costas y gastos");
                    // The amount starts after the last "de " before the phrase: "la suma de 3.000
                    // EUROS de costas y gastos" gives "3.000 EUROS".
                    Inicio = pText2.Substring(0, final).LastIndexOf("de ");
                    if (Inicio != -1 && Inicio < final)
                    {
                        Inicio += "de ".Length;
                        Resultado = pText2.Substring(Inicio, final - Inicio);
                        if (Resultado.Contains("EUROS"))
                            Resultado = Resultado.Substring(0, Resultado.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                // The word "a" is removed from the value, leaving the amount and its currency.
                Resultado = Regex.Replace(Resultado, "\\ba\\b", "");
                // Only edge blanks are trimmed; the text between words is returned as found.
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Creditor. It is read from "A favor de:" to the end of the line, or from the first BANCO,
        /// GARRILIX or CAJA word up to a comma. A few names are matched as fixed strings. Captures
        /// longer than 6 words are cut to their leading upper-case words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                // The "A favor de:" value needs a line break after it; without one the end is -1
                // and the error message is returned.
                if (pText.IndexOf("A favor de:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("A favor de:", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "A favor de:".Length;
                    final = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                }
                else if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1
                || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The first keyword found, in the order BANCO, GARRILIX, CAJA, sets the start,
                    // and the name runs to the next comma.
                    Inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (Inicio == -1)
                        Inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (Inicio == -1)
                        Inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    final = pText.IndexOf(",", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                    // A capture longer than LongitudMaximaDescripcionBanco is replaced by a fixed
                    // name when that name appears in the text, or by the text up to the line end.
                    if (Resultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        final = pText.IndexOf("\n", Inicio);
                        if (pText.Contains("BANCO HIPOTECARIO DE ESPAÑA"))
                            Resultado = "BANCO HIPOTECARIO DE ESPAÑA";
                        else
                        {
                            if (final != -1)
                                Resultado = pText.Substring(Inicio, final - Inicio);
                            else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                                Resultado = "BANCO BRIVETRO SA";
                        }
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    Resultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    Resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    Inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    final = pText.IndexOf(",", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    Resultado = "INSTITUT CATALÀ DE FINANCES";
                // A "; EN GARANTIA" tail is dropped before the word count is checked.
                if (Resultado.Contains("; EN GARANTIA"))
                    Resultado = Resultado.Substring(0, Resultado.IndexOf("; EN GARANTIA"));
                string[] auxSplit= Resultado.Split(' ');

                if (auxSplit.Length > 6)
                {
                    Resultado = string.Empty;
                    for (int I = 0; I < auxSplit.Length; I++ )
                    {
                        if (auxSplit[I] == auxSplit[I].ToUpper())
                            Resultado = Resultado + " " + auxSplit[I];
                        else
                            break;
                    }
                }
                Resultado = Resultado.Replace("\n", " ");
                // A trailing semicolon is removed, and the final trim removes edge blanks.
                if (Resultado.EndsWith(";"))
                    Resultado = Resultado.Remove(Resultado.LastIndexOf(";"));
                return Resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Reads the deed date. It anchors on the last "escritura", or the first Catalan
        /// "escriptura", and prefers the text after a nearby "día"; otherwise it tries several
        /// fixed phrases, searched from the start of the text.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string Resultado = "";
            try
            {
                // Newlines become spaces so phrases and dates split across lines match.
                pText = pText.Replace("\n", " ");
                int Inicio = pText.LastIndexOf("escritura");
                if (Inicio == -1 && pText.IndexOf("escriptura") != -1)
                    Inicio = pText.IndexOf("escriptura");
                if (Inicio != -1)
                {
                    bool encontrado = true;
                    int Inicio2 = -1;
                    if (pText.IndexOf("día", Inicio) != -1)
                        Inicio2 = pText.IndexOf("día", Inicio);
                    else if (pText.IndexOf("dia", Inicio) != -1)
                        Inicio2 = pText.IndexOf("dia", Inicio);

                    // "día" or "dia" counts only if it is within 100 characters after the anchor.
                    if(Inicio2 == -1 || Inicio2 - Inicio > 100)
                        encontrado = false;
                    else
                        Inicio = Inicio2;

                    int final;
                    if (encontrado)
                    {
                        Inicio += "día".Length;
                        final = pText.IndexOf(".", Inicio);
                        // The date ends at the dot, or at an earlier comma, or at an earlier "
                        // que": "escritura otorgada el día X de Y, ante ..." gives "X de Y".
                        if (final == -1 || (final > pText.IndexOf(",", Inicio) && pText.IndexOf(",", Inicio) != -1))
                            final = pText.IndexOf(",", Inicio);
                        else if (final == -1 || (final > pText.IndexOf(" que", Inicio) && pText.IndexOf(" que", Inicio) != -1))
                            final = pText.IndexOf(" que", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        Inicio = pText.IndexOf("escritura autorizada el");
                        Inicio += "escritura autorizada el".Length;
                        final = pText.IndexOf(",", Inicio);
                        //En caso de que la fecha de escritura contenga la -fecha-, debe de cogerlo tal cual
                        if (final - Inicio > 100) final = -1;
                        if (final == -1)
                            final = pText.IndexOf("por el notario", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (final == -1)
                            final = pText.IndexOf("por la notaria", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (final == -1)
                            final = pText.IndexOf(".", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        Inicio = pText.IndexOf("escritura autorizada por");
                        // "fecha" within 100 characters gives the text up to "que ha motivado", or
                        // up to the next dot.
                        if (pText.IndexOf("fecha", Inicio) != -1 && pText.IndexOf("fecha", Inicio) - Inicio < 100)
                        {
                            Inicio = pText.IndexOf("fecha", Inicio);
                            if (Inicio != -1)
                            {
                                Inicio += "fecha".Length;
                                final = pText.IndexOf("que ha motivado", Inicio);
                                if (final != -1)
                                    Resultado = pText.Substring(Inicio, final - Inicio);
                                else if (pText.IndexOf(".", Inicio) != -1)
                                {
                                    final = pText.IndexOf(".", Inicio);
                                    Resultado = pText.Substring(Inicio, final - Inicio);
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", Inicio) != -1)
                        {
                            // Otherwise the date is the text after ", el" up to a comma or dot.
                            Inicio = pText.IndexOf(", el", Inicio);
                            Inicio += ", el".Length;
                            final = pText.IndexOf(",", Inicio);
                            if (final == -1)
                                final = pText.IndexOf(".", Inicio);
                            Resultado = pText.Substring(Inicio, final - Inicio);
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1)
                    {
                        Inicio = pText.IndexOf("escritura otorgada el");
                        Inicio += "escritura otorgada el".Length;
                        final = pText.IndexOf(",", Inicio);
                        if (final == -1)
                            final = pText.IndexOf("por el notario", Inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (final == -1)
                            final = pText.IndexOf(".", Inicio);
                        // An "ante " inside the span cuts the date earlier, and any dots are
                        // removed from it.
                        if (final == -1 || (pText.IndexOf("ante ", Inicio, final - Inicio) != -1 && final > pText.IndexOf("ante ", Inicio, final - Inicio)))
                            final = pText.IndexOf("ante ", Inicio, final - Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio);
                        Resultado = Resultado.Replace(".", "");
                    }
                    else if (pText.IndexOf("el ", Inicio) != -1)
                    {
                        // Last resorts: the text after the next "el " or "fecha" following the
                        // anchor, up to a comma.
                        Inicio = pText.IndexOf("el ", Inicio);
                        Inicio += "el ".Length;
                        final = pText.IndexOf(",", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", Inicio) != -1)
                    {
                        Inicio = pText.IndexOf("fecha", Inicio);
                        Inicio += "fecha".Length;
                        final = pText.IndexOf(",", Inicio);
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                    }
                }
                // Notary text left at the end of the date is cut off.
                if (Resultado.Contains("ante su Notario"))
                    Resultado = Resultado.Substring(0, Resultado.IndexOf("ante su Notario"));
                else if (Resultado.Contains("por el notario"))
                    Resultado = Resultado.Substring(0, Resultado.IndexOf("por el notario"));
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Reads the registration date. A structured "Inscripción:" block gives its "Fecha:" line;
        /// otherwise the last "inscripción" mention anchors a search for "fecha", "data", "día" or
        /// "practicada el" after it, or a "fecha" before it.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string Resultado = "";
            try
            {
                // The appended dot gives every search below at least one terminating dot.
                pText = pText + ".";
                int Inicio, final;
                if (pText.IndexOf("Inscripción:") != -1)
                {
                    Inicio = pText.IndexOf("Inscripción:");
                    Inicio = pText.IndexOf("Fecha:", Inicio);
                    if (Inicio != -1)
                    {
                        Inicio += "Fecha:".Length;
                        // The "Fecha:" value runs to the end of its line, or to the end of the
                        // text.
                        final = pText.IndexOf("\n", Inicio);
                        if (final != -1)
                            Resultado = pText.Substring(Inicio, final - Inicio);
                        else
                            Resultado = pText.Substring(Inicio);
                    }
                }
                else
                {
                    // The Spanish word is found case-insensitively, and the last occurrence is
                    // used; the Catalan form is found case-sensitively, and the first occurrence
                    // is used.
                    Inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (Inicio == -1)
                        Inicio = pText.IndexOf("inscripció");

                    if (Inicio != -1)
                    {
                        if (pText.IndexOf("fecha", Inicio) != -1)
                        {
                            Inicio = pText.IndexOf("fecha", Inicio);
                            // The skipped length includes the space after the word, so "fecha 3 de
                            // mayo, ..." gives "3 de mayo".
                            Inicio += "fecha ".Length;
                            final = pText.IndexOf(".", Inicio);
                            if (final == -1 || (final > pText.IndexOf(",", Inicio) && pText.IndexOf(",", Inicio) != -1))
                                final = pText.IndexOf(",", Inicio);
                            if (final == -1)
                                Resultado = pText.Substring(Inicio);
                            else
                                Resultado = pText.Substring(Inicio, final - Inicio);
                        }
                        else if (pText.IndexOf("data", Inicio) != -1)
                        {
                            Inicio = pText.IndexOf("data", Inicio);
                            Inicio += "data ".Length;
                            final = pText.IndexOf(".", Inicio);
                            if (final == -1 || (final > pText.IndexOf(",", Inicio) && pText.IndexOf(",", Inicio) != -1))
                                final = pText.IndexOf(",", Inicio);
                            // For "data" and "día", a line break is the third choice of end, after
                            // a dot or an earlier comma.
                            if (final == -1)
                                final = pText.IndexOf("\n", Inicio);
                            if (final == -1)
                                Resultado = pText.Substring(Inicio);
                            else
                                Resultado = pText.Substring(Inicio, final - Inicio);
                        }
                        else if (pText.IndexOf("día", Inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            Inicio = pText.IndexOf("día", Inicio);
                            // "dia " has the same length as "día ", so the skip lands after the
                            // word and its space.
                            Inicio += "dia ".Length;
                            final = pText.IndexOf(".", Inicio);
                            if (final == -1 || (final > pText.IndexOf(",", Inicio) && pText.IndexOf(",", Inicio) != -1))
                                final = pText.IndexOf(",", Inicio);
                            if (final == -1)
                                final = pText.IndexOf("\n", Inicio);
                            if (final == -1)
                                Resultado = pText.Substring(Inicio);
                            else
                                Resultado = pText.Substring(Inicio, final - Inicio);
                        }
                        else if (pText.IndexOf("practicada el ", Inicio) != -1)
                        {
                            Inicio = pText.IndexOf("practicada el ", Inicio);
                            Inicio += "practicada el ".Length;
                            int auxFinal = pText.IndexOf(",", Inicio);
                            int auxFinal2 = pText.IndexOf(".", Inicio);
                            // The date after "practicada el " ends at the comma when it precedes
                            // the dot, and any "en el tomo" tail is removed.
                            if (auxFinal != -1 && auxFinal < auxFinal2)
                                Resultado = pText.Substring(Inicio, auxFinal - Inicio);
                            else
                                Resultado = pText.Substring(Inicio, auxFinal2 - Inicio);

                            Resultado = Resultado.Replace("\n", " ");
                            if (Resultado.Contains("en el tomo"))
                                Resultado = Resultado.Substring(0, Resultado.IndexOf("en el tomo"));
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                int auxInico = pText.LastIndexOf("fecha");
                                // The last "fecha" counts only if it comes before the anchor; its
                                // value runs to a comma or dot.
                                if (auxInico < Inicio)
                                {
                                    auxInico += "fecha".Length;
                                    final = pText.IndexOf(",", auxInico);
                                    if (final == -1)
                                        final = pText.IndexOf(".", auxInico);
                                    Resultado = pText.Substring(auxInico, final - auxInico);
                                }
                            }
                        }
                    }
                }

                return Resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Reads the registration number after "Inscripción: ", "inscripción" or Catalan
        /// "inscripció": an ordinal ending in "ª" within 10 characters is returned as written,
        /// otherwise an integer is parsed from the next token.
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText)
        {
            string numInsc = "";
            try
            {
                int inicio = -1;
                if (pText.IndexOf("Inscripción: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Inscripción: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Inscripción: ".Length;
                }
                else if (pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    // "inscripcion" has the same length as "inscripción", so the offset lands just
                    // after the word.
                    inicio += "inscripcion".Length;
                }
                else if (pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "inscripcio".Length;
                }
                if (inicio != -1)
                {
                    int final = pText.IndexOf("ª", inicio) + 1;

                    // "inscripción 3ª de ..." gives "3ª", because the value includes the "ª".
                    if (final > 0 && final - inicio < 10)
                        numInsc = pText.Substring(inicio, final - inicio);
                    else
                    {
                        // Otherwise one character is skipped and the token up to the next space is
                        // parsed: "inscripción 5 de ..." gives "5". A non-numeric token leaves the
                        // result empty.
                        inicio++;
                        final = pText.IndexOf(" ", inicio);
                        int numero = 0;
                        if (int.TryParse(pText.Substring(inicio, final - inicio), out numero))
                            numInsc = numero.ToString();
                    }
                }
                return numInsc.Trim();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the loan due date after the first of several phrases found, each value running
        /// from the phrase to the next dot; the "Vencimiento:" label instead runs to the line end.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("Vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "Vencimiento:".Length;
                    final = pText.IndexOf("\n", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "la última el día".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("finalizando el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The phrase is located in a newline-flattened copy, which keeps every index,
                    // and the cut is taken from the original text.
                    Inicio = pText.Replace("\n", " ").IndexOf("finalizando el día", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "finalizando el día".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.Replace("\n", " ").IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "finaliza el día".Length;
                    final = pText.IndexOf(".", Inicio);
                    // Only this phrase checks that a dot follows; a missing dot after the other
                    // phrases makes Substring throw and the error message is returned.
                    if (final != -1)
                        Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "vencimiento final el día".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.IndexOf("exceder del día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("exceder del día", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "exceder del día".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.IndexOf("no excederá del día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("no excederá del día", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "no excederá del día".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                else if (pText.IndexOf("devolución de dicho préstamo:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    Inicio = pText.IndexOf("devolución de dicho préstamo:", StringComparison.CurrentCultureIgnoreCase);
                    Inicio += "devolución de dicho préstamo:".Length;
                    final = pText.IndexOf(".", Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio).Trim();
                }
                return Resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        #endregion

        #region Asientos Pendientes

        /// <summary>
        /// Returns the pending-entries block, a fixed no-pending-documents sentence, the text after
        /// the diary-closing phrase, or SinAsientosPendientes, depending on which form the note
        /// uses.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string Resultado = "";
            try
            {
                int Inicio, final;
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    Inicio = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    Inicio += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    // The block runs from its header to the next separadorA.
                    final = pText.IndexOf(separadorA, Inicio);
                    Resultado = pText.Substring(Inicio, final - Inicio);
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    Resultado = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    Inicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    Inicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    final = pText.IndexOf("__________", Inicio);
                    // After the diary-closing phrase, the text runs to the next underscore rule
                    // and is flattened to one line.
                    Resultado = pText.Substring(Inicio, final - Inicio).Replace("\n", " ");
                }
                else if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                {

                    Resultado = SinAsientosPendientes;
                }
                // An unrecognised layout, or a header with an empty block, gives DatoNoHallado
                // instead of an empty string.
                if (Resultado.Length == 0) Resultado = DatoNoHallado;
                return Resultado.TrimEnd().TrimStart();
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
