using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for the plain-text summary reports of one land-registry office. Each extractor works
    /// on substring markers in the report text and returns an empty string when its marker is
    /// absent. When a marker is found but the text around it does not fit, the extractor returns a
    /// fixed "Error al obtener ..." message instead of throwing.
    /// </summary>
    public class IJValencia13 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the given report object in place and returns that same instance. The order
        /// matters: ExtraerCargas reads Titularidad.Notario, so ExtraerTitularidades must run
        /// before it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Pending diary entries are read from the whole text and do not depend on any other
            // extracted block.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // The owners' notary list is passed so that a charge naming no notary of its own can
            // borrow a matching name from that list.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Builds the ownership section from the block between the owners heading and the current
        /// charges heading. Each field comes from that block first.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // An empty block is possible (the heading is missing or the cut failed). Every
            // extractor below then runs on empty text and returns an empty string.
            var Bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = Bloque;
            pNota.Titularidad.Titulares = ObtenerTitulares(Bloque);
            pNota.Titularidad.Fecha = ObtenerFecha(Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(Bloque);

            // Folio, tomo and libro fall back to the full report when the block yields nothing or
            // only the sentinel. Any other text from the block, including the bare "Error" string,
            // is kept as is.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(Bloque);

            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(Bloque);

            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Property data is read mostly from the description section. For address, coefficient,
        /// IDUFIR and cadastral reference, the whole text is searched again when the description
        /// gives an empty result, because some reports print these fields outside that section.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            var texto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // The description is computed first because several fields below are searched inside
            // it before the full text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            // Only an empty result triggers the fallback. The address extractor's error string is
            // not empty, so it is kept.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The registry number, surface area and section are always searched in the full text.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Splits the current-charges block into one entry per charge and extracts each entry's
        /// fields.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The "Cargas de procedencia" / "Cargas propias" headings are removed before splitting
            // so they do not become charges of their own. Those exact-case phrases are the only
            // ones removed; the upper-case variants stay and are handled in SepararBloqueCargas.
            var Bloque = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = Bloque;
            pNota.Cargas = new List<Cargas>();

            // When the charges block is the sentinel, a single placeholder charge is added whose
            // main fields all carry the sentinel, so the report shows that the section was not
            // located.
            if (Bloque == DatoNoHallado)
                pNota.Cargas.Add(new Cargas { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            else
            {
                // A report stating the property is free of charges ends with an empty list. That
                // differs from the single-placeholder result above.
                if (Bloque == FincaLibreCargas || Bloque.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                    return;
                var s_Cargas = SepararBloqueCargas(Bloque);

                // Each entry becomes one charge. Descripcion keeps the whole entry with line
                // breaks flattened to spaces; the other fields are parsed from the unflattened
                // text.
                foreach (string carga in s_Cargas)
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

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Reads the registry property number. Three layouts are tried in order: "Finca Nº
        /// &lt;n&gt; ", then "Nº:" up to end of line, then "Finca: &lt;n&gt;".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            var s_NumeroFinca = "";
            try
            {
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    var indexIni = pText.IndexOf("Finca Nº ");
                    indexIni += "Finca Nº ".Length;
                    // The number ends at the next space. When no space follows, IndexOf gives -1,
                    // Substring throws, and the catch returns the error message.
                    var indexFin = pText.IndexOf(" ", indexIni);
                    s_NumeroFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    var indexIni = pText.IndexOf("Nº:");
                    indexIni += "Nº:".Length;

                    var indexFin = pText.IndexOf("\n", indexIni);
                    s_NumeroFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();

                    // A value longer than 6 characters still carries trailing text on the same
                    // line. Values ending in "BIS" are exempt because the suffix is part of the
                    // number.
                    if (s_NumeroFinca.Length > 6 && !s_NumeroFinca.EndsWith("BIS"))
                    {
                        if (s_NumeroFinca.IndexOf("IDUFIR") != -1)
                            s_NumeroFinca = s_NumeroFinca.Substring(0, s_NumeroFinca.IndexOf("IDUFIR"));
                        else if (s_NumeroFinca.IndexOf("de la sección") != -1)
                            s_NumeroFinca = s_NumeroFinca.Substring(0, s_NumeroFinca.IndexOf("de la sección"));
                        else
                        {
                            // A value with no IDUFIR or section marker is cut at the first dot, so
                            // something like "1234.IDUFIR..." becomes "1234".
                            if (s_NumeroFinca.IndexOf(".") != -1)
                                s_NumeroFinca = s_NumeroFinca.Substring(0, s_NumeroFinca.IndexOf("."));
                            else if (s_NumeroFinca.IndexOf("\n") != -1)
                                s_NumeroFinca = s_NumeroFinca.Substring(0, s_NumeroFinca.IndexOf("\n"));
                        }
                    }
                    // As a last guard, anything still longer than 15 characters is cut at its
                    // first space.
                    if (s_NumeroFinca.Length > LongitudMaximaNumFinca)
                    {
                        indexFin = s_NumeroFinca.IndexOf(" ");
                        if (indexFin != -1)
                            s_NumeroFinca = s_NumeroFinca.Substring(0, indexFin);
                    }

                }
                else
                {
                    // The test looks for "Finca:" but the search uses "Finca: " with a trailing
                    // space. When the colon is followed directly by a line break, IndexOf returns
                    // -1 and the offsets below go wrong, which ends in the catch.
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        var indexIni = pText.IndexOf("Finca: ");
                        indexIni += "Finca: ".Length;
                        var indexFin = pText.IndexOf(" ", indexIni);

                        long num;
                        // When the token before the first space is not an integer, the number is
                        // taken up to the end of the line instead. indexFin == 0 is used as
                        // "nothing found".
                        if (!long.TryParse(pText.Substring(indexIni, indexFin - indexIni), out num))
                        {
                            indexFin = 0;
                            if (pText.IndexOf("\n", indexIni) != -1)
                            {
                                indexFin = pText.IndexOf("\n", indexIni);
                            }
                        }

                        if (indexFin != 0)
                            s_NumeroFinca = pText.Substring(indexIni, indexFin - indexIni);
                    }
                }
                return s_NumeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Extracts the street address. The anchors are tried in a fixed priority order, so adding
        /// a new anchor above an existing one changes results for reports that contain both. After
        /// the chosen branch, the text is trimmed at a "\nSUPERFICIE" line and all line breaks are
        /// flattened.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string s_DireccionFinca = "";
            try
            {
                // A "Vía Pública:" label is matched case-insensitively here. The case-sensitive
                // check further down is only reached when this one has failed.
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Vía Pública:".Length;
                    var indexFin = pText.IndexOf("\n", indexIni);
                    // When there is no line break after the label, the value ends at the cadastral
                    // reference label. If a "Situación:" label comes earlier, the value ends there
                    // instead.
                    if (indexFin == -1 && pText.IndexOf("Referencia Catastral:", indexIni) != -1)
                    {
                        indexFin = pText.IndexOf("Referencia Catastral:", indexIni);

                        if (pText.IndexOf("Situación:", indexIni) != -1 && indexFin > pText.IndexOf("Situación:", indexIni))
                            indexFin = pText.IndexOf("Situación:", indexIni);
                    }
                    s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    var indexIni = pText.IndexOf("Lindante:");
                    indexIni += "Lindante:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);

                    s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else
                {
                    // "sector" layout: the address starts at the first "calle" or "Avenida" after
                    // "sector" and ends at a comma or dot. With "números ... y ...", the end is
                    // pushed to the comma after the "y", so both house numbers stay in the value.
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        var indexFin = pText.IndexOf(",", indexIni);
                        var indexFin2 = pText.IndexOf(".", indexIni);
                        if (pText.IndexOf("calle", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1) indexIni = pText.IndexOf("calle", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1) indexIni = pText.IndexOf("Avenida", indexIni, StringComparison.CurrentCultureIgnoreCase);

                        if (pText.IndexOf(" números", indexIni) != -1)
                        {
                            if (pText.IndexOf(" y ", (pText.IndexOf(" números", indexIni) + " números".Length)) != -1)
                            {
                                // The search is for the bare letter "y", not " y ". It starts
                                // after " números", so it normally lands on the conjunction found
                                // in the check just above.
                                indexFin = pText.IndexOf("y", (pText.IndexOf(" números", indexIni) + " números".Length));
                                if (pText.IndexOf(",", indexFin) != -1) indexFin = pText.IndexOf(",", indexFin);
                            }
                        }
                        else if (pText.IndexOf(" número", indexIni) != -1)
                            indexFin = pText.IndexOf(",", (pText.IndexOf(" número", indexIni) + " número".Length));

                        // The earlier of the first dot and the chosen comma ends the value. A dot
                        // is used only when it exists.
                        if (indexFin2 < indexFin && indexFin2 != -1)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin2 - indexIni);
                        else if (indexFin != -1)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni);

                        if (s_DireccionFinca.IndexOf("SUPERFICIE") != -1)
                            s_DireccionFinca = s_DireccionFinca.Substring(0, s_DireccionFinca.IndexOf("SUPERFICIE"));

                        s_DireccionFinca = s_DireccionFinca.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                    {
                        var indexIni = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "Localización:".Length;
                        var indexFin = pText.IndexOf("Ref.Catastral:", indexIni);
                        if (pText.IndexOf("NºOrden:") != -1 && indexFin > pText.IndexOf("NºOrden:", indexIni)) indexFin = pText.IndexOf("NºOrden:", indexIni);
                        s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni);

                    }
                    else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "identificada como".Length;
                        var indexFin = pText.IndexOf(".-", indexIni);
                        if (indexFin != -1)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                             (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                              (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                              pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        var indexIni = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "Vivienda situada ".Length;
                        var indexFin = pText.IndexOf(".-", indexIni);
                        if (indexFin == -1 && pText.IndexOf(".", indexIni) != -1) indexFin = pText.IndexOf(".", indexIni);

                        if (indexFin != -1 && pText.IndexOf("Tiene una superficie ", indexIni) != -1 &&
                            indexFin > pText.IndexOf("Tiene una superficie ", indexIni))
                            indexFin = pText.IndexOf("Tiene una superficie ", indexIni);

                        s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                    {
                        var indexIni = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "Situada en ".Length;
                        var indexFin = pText.IndexOf(".", indexIni);

                        // An "AV." abbreviation whose dot is the first dot found would end the
                        // address after "AV". That dot is ignored and the cut moves to " una
                        // superficie".
                        if (pText.IndexOf("AV.", indexIni) != -1 && pText.IndexOf("AV.", indexIni) + "AV".Length == indexFin) indexFin = -1;
                        if (indexFin == -1 || (indexFin != -1 && pText.IndexOf(" una superficie", indexIni) != -1 && indexFin > pText.IndexOf(" una superficie", indexIni))) indexFin = pText.IndexOf(" una superficie", indexIni);


                        if (pText.IndexOf("Avenida", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexIni = pText.IndexOf("Avenida", indexIni, StringComparison.CurrentCultureIgnoreCase);

                        s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Replace("\r\n", " ");
                        // Every " y" and " con" is removed, including inside words that begin with
                        // those letters. The text is meant to keep street and number only.
                        s_DireccionFinca = s_DireccionFinca.Replace(" y", "");
                        s_DireccionFinca = s_DireccionFinca.Replace(" con", "");
                        if (s_DireccionFinca.EndsWith(","))
                            s_DireccionFinca = s_DireccionFinca.Remove(s_DireccionFinca.LastIndexOf(","));
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                             pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                             (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        var indexIni = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "señalada con ".Length;
                        var indexFin = pText.IndexOf(".-", indexIni);
                        if (indexFin == -1 || ((indexFin != -1) && pText.IndexOf(".", indexIni) != -1 && pText.IndexOf(".", indexIni) < indexFin)) indexFin = pText.IndexOf(".", indexIni);

                        if (indexFin != -1)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                             pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        // When the first dot after "URBANA:" comes before the end of its line, the
                        // address starts after that dot, which drops the leading property type.
                        // The same applies when no line break follows at all.
                        if ((pText.IndexOf(".", indexIni) != -1 && pText.IndexOf(".", indexIni) < pText.IndexOf("\n", indexIni)) ||
                            pText.IndexOf("\n", indexIni) == -1)
                            indexIni = pText.IndexOf(".", indexIni) + 1;

                        var indexFin = pText.IndexOf("Número de Propiedad Horizontal:", indexIni, StringComparison.CurrentCultureIgnoreCase);

                        s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        var indexFin = -1;
                        var indexFin2 = -1;
                        var indexIni2 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);

                        if (indexIni2 != -1 && (indexIni2 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            indexFin = pText.IndexOf(",", indexIni2);
                            indexFin2 = pText.IndexOf(".", indexIni2);

                            // When the first comma is the one in ", números", the end moves to the
                            // comma after the "y" that joins two numbers. That way both house
                            // numbers are kept.
                            if (pText.IndexOf(", números", indexIni2) != -1 && indexFin == pText.IndexOf(", números", indexIni2))
                            {
                                if (pText.IndexOf(" y ", (pText.IndexOf(", números", indexIni2) + ", números".Length)) != -1)
                                {
                                    indexFin = pText.IndexOf("y", (pText.IndexOf(", números", indexIni2) + ", números".Length));
                                    if (pText.IndexOf(",", indexFin) != -1) indexFin = pText.IndexOf(",", indexFin);
                                }
                            }

                            // When the first comma is the one in ", número", the end moves to the
                            // next comma, so the single house number is kept.
                            if (pText.IndexOf(", número", indexIni2) != -1 && indexFin == pText.IndexOf(", número", indexIni2)) indexFin = pText.IndexOf(",", (pText.IndexOf(", número", indexIni2) + ", número".Length));
                        }
                        else
                        {
                            indexIni2 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (indexIni2 != -1 && (indexIni2 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                indexFin = pText.IndexOf(",", indexIni2);
                                indexFin2 = pText.IndexOf(".", indexIni2);
                            }
                            else
                            {
                                indexIni2 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (indexIni2 != -1)
                                {
                                    indexFin = pText.IndexOf(",", indexIni2);
                                    indexFin2 = pText.IndexOf(".", indexIni2);
                                }
                                else
                                {
                                    indexIni2 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (indexIni2 > indexIni && indexIni2 != -1)
                                    {
                                        indexFin = pText.IndexOf(",", indexIni2);
                                        indexFin2 = pText.IndexOf(".", indexIni2);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexIni2 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (indexIni2 != -1)
                                        {
                                            indexFin = pText.IndexOf(",", indexIni2);
                                            indexFin2 = pText.IndexOf(".", indexIni2);
                                            if (pText.IndexOf(", número", indexIni2) != -1 && indexFin == pText.IndexOf(", número", indexIni2)) indexFin = pText.IndexOf(",", (pText.IndexOf(", número", indexIni2) + ", número".Length));
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexIni2 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);

                                        if (indexIni2 != -1)
                                        {
                                            // For RONDA the value runs up to "Planta", or through
                                            // the end of the "Puerta" line when that comes later.
                                            // This keeps floor and door in the address.
                                            if (pText.IndexOf("Planta", indexIni2, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                indexFin = pText.IndexOf("Planta", indexIni2, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", indexIni2, StringComparison.CurrentCultureIgnoreCase) != -1 && indexFin != -1 &&
                                                    pText.IndexOf("Puerta", indexIni2, StringComparison.CurrentCultureIgnoreCase) > indexFin)
                                                {
                                                    indexFin = pText.IndexOf("Puerta", indexIni2, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", indexFin) != -1)
                                                        indexFin = pText.IndexOf("\n", indexFin);

                                                }
                                            }
                                            else
                                                indexFin = pText.IndexOf("\n", indexIni2, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexIni2 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (indexIni2 != -1)
                                            indexFin = pText.IndexOf(".", indexIni2, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }

                        // No street keyword found: the text from "planta" up to the next dot is
                        // used.
                        if (indexIni2 == -1)
                            indexFin = pText.IndexOf(".", indexIni);
                        else
                            if (indexIni2 < indexIni) indexIni = indexIni2;


                        // The dot end wins only when it comes before the comma end. When neither
                        // end was found, the sentinel is returned.
                        if (indexFin2 < indexFin && indexFin2 != -1)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin2 - indexIni).Replace("\r\n", " ");
                        else if (indexFin != -1)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Replace("\r\n", " ");
                        else
                            s_DireccionFinca = DatoNoHallado;

                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        var indexFin = pText.IndexOf(".", indexIni);
                        var indexFin2 = pText.IndexOf(",", indexIni);

                        // Without a dot after "calle", the end is the word that follows "número ",
                        // so the house number stays in the value.
                        if (indexFin == -1 && pText.IndexOf("número ", indexIni) != -1)
                        {
                            indexFin = pText.IndexOf("número ", indexIni);
                            if (pText.IndexOf(" ", indexFin + "número ".Length) != -1)
                                indexFin = pText.IndexOf(" ", indexFin + "número ".Length);
                        }

                        // The ", número" comma is skipped so the house number stays in the
                        // address. Only the first ", número" in the whole text is compared.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == indexFin2)
                            indexFin2 = pText.IndexOf(",", (pText.IndexOf(", número") + ", número".Length));

                        if (indexFin2 < indexFin && indexFin2 != -1)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin2 - indexIni).Replace("\r\n", " ");
                        else
                        {
                            if (pText.Substring(indexIni, indexFin - indexIni).Contains("\n"))
                                indexFin = pText.IndexOf("\n", indexIni);

                            s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni);

                            // The text is dropped when "domicilio profesional" appears after the
                            // charges heading. In that case the "calle" match is taken to be an
                            // address inside the charges text, not the property's.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                s_DireccionFinca = "";

                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        var indexIni = pText.IndexOf("Vía Pública:");
                        indexIni += "Vía Pública:".Length;
                        var indexFin = pText.IndexOf("\n", indexIni);
                        s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();

                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        var indexFin = pText.IndexOf(",", indexIni);

                        if (pText.Substring(indexIni, indexFin - indexIni).Contains("\n"))
                            indexFin = pText.IndexOf("\n", indexIni);

                        s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        var indexIni = pText.IndexOf("acceso por el ");
                        // The offset is taken from a string that differs by one letter from the
                        // one searched. Both have the same length, so the start position is
                        // unaffected.
                        indexIni += "acesso por el ".Length;
                        var indexFin = pText.IndexOf(",", indexIni);

                        s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The search is case-insensitive, so "Carretera" here finds the same
                        // occurrence as the lower-case check above.
                        var indexIni = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        var indexFin = pText.IndexOf(".", indexIni);
                        var indexFin2 = pText.IndexOf(",", indexIni);

                        if (indexFin != -1 && indexFin < indexFin2)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Replace("\r\n", " ");
                        else
                            s_DireccionFinca = pText.Substring(indexIni, indexFin2 - indexIni).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        var indexFin = pText.IndexOf(".", indexIni);
                        var indexFin2 = pText.IndexOf(",", indexIni);

                        if (indexFin != -1 && indexFin < indexFin2)
                            s_DireccionFinca = pText.Substring(indexIni, indexFin - indexIni).Replace("\r\n", " ");
                        else
                            s_DireccionFinca = pText.Substring(indexIni, indexFin2 - indexIni).Replace("\r\n", " ");
                    }
                }
                // Address text can run into the surface-area line. It is cut at the start of that
                // line before the breaks are flattened.
                if (s_DireccionFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var index = s_DireccionFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (index != -1)
                        s_DireccionFinca = s_DireccionFinca.Substring(0, index);
                }
                s_DireccionFinca = s_DireccionFinca.Replace("\r\n", " ");
                s_DireccionFinca = s_DireccionFinca.Replace("\n", " ");
                s_DireccionFinca = s_DireccionFinca.Replace("\r", " ");
                return s_DireccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Extracts the built surface area as text, normally "&lt;amount&gt; metros cuadrados".
        /// When a phrase that should be unique appears more than once, DatoMultiple is returned.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            var s_SuperficieConstruida = "";
            try
            {
                // Line breaks are flattened first, so labels and units split across lines still
                // match.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // Two occurrences of "superficie construida de" mean several areas are listed,
                    // so DatoMultiple is returned rather than choosing one.
                    if (indexIni == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        indexIni += "superficie construida de".Length;
                        var indexFin = pText.IndexOf("cuadrados", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexFin += "cuadrados".Length;
                        s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else
                        s_SuperficieConstruida = DatoMultiple;

                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "superfície ".Length;
                    var indexFin = pText.IndexOf("cuadrados", indexIni, StringComparison.CurrentCultureIgnoreCase);
                    if (indexFin == -1)
                    {
                        indexFin = pText.IndexOf("quadrats", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexFin += "quadrats".Length;
                    }
                    else
                        indexFin += "cuadrados".Length;

                    s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    var indexIni = pText.IndexOf("Superficies: Construida:");
                    indexIni += "Superficies: Construida:".Length;
                    var indexFin = pText.IndexOf("cuadrados", indexIni);

                    s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    var indexIni = pText.IndexOf("Construída:");
                    indexIni += "Construída:".Length;
                    var indexFin = pText.IndexOf("cuadrados", indexIni);

                    s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    var indexIni = pText.IndexOf("construida");
                    indexIni += "construida".Length;

                    var indexFin = pText.IndexOf("cuadrados", indexIni);
                    if (indexFin != -1)
                        indexFin += "cuadrados".Length;

                    // Starting after a "de " that comes before the unit skips wording such as
                    // "construida de".
                    if (pText.IndexOf("de ", indexIni) != -1 && pText.IndexOf("de ", indexIni) < indexFin) indexIni = pText.IndexOf("de ", indexIni) + "de".Length;
                    s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni).Trim();

                    // Layouts like "construida, de ..." leave a leading comma, which is dropped.
                    if (s_SuperficieConstruida.IndexOf(",") == 0)
                        s_SuperficieConstruida = s_SuperficieConstruida.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "edificada:".Length;
                    var indexFin = pText.IndexOf("TITULARIDAD");
                    if (indexFin > indexIni) s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni);
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                        // A single "superficie " is required; a second occurrence anywhere gives
                        // DatoMultiple.
                        if (indexIni == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            indexIni += "superficie ".Length;
                            var indexFin = 0;

                            // A dot before "CUADRADOS" ends the value early. When "m²", "m2" or a
                            // comma is used instead of the unit, the end is placed at that marker.
                            if (pText.ToUpper().IndexOf("CUADRADOS", indexIni) != -1)
                            {
                                indexFin = pText.ToUpper().IndexOf("CUADRADOS", indexIni);
                                if (pText.IndexOf(".", indexIni) < indexFin) indexFin = pText.IndexOf(".", indexIni);
                                if (pText.IndexOf("de ", indexIni) != -1 && pText.IndexOf("de ", indexIni) < indexFin) indexIni = pText.IndexOf("de ", indexIni) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", indexIni) != -1)
                                indexFin = pText.IndexOf("m²", indexIni);
                            else if (pText.IndexOf("m2", indexIni) != -1)
                                indexFin = pText.IndexOf("m2", indexIni);
                            else if (pText.IndexOf(",", indexIni) != -1)
                                indexFin = pText.IndexOf(",", indexIni);

                            // indexFin == 0 means no end marker was found, and the area is left
                            // empty.
                            if (indexFin != 0)
                                s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni);

                            if (s_SuperficieConstruida.Contains(";")) s_SuperficieConstruida = s_SuperficieConstruida.Substring(0, s_SuperficieConstruida.IndexOf(";"));
                        }
                        else
                            s_SuperficieConstruida = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        var indexIni = pText.IndexOf("EXTENSION:");
                        indexIni += "EXTENSION:".Length;
                        var indexFin = pText.IndexOf("cuadrados", indexIni);

                        s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += " mide ".Length;
                        var indexFin = pText.IndexOf("cuadrados", indexIni);
                        if (indexFin != -1)
                            indexFin += "cuadrados".Length;

                        s_SuperficieConstruida = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }

                }
                // The cleanup only removes prefix words and colons. No number is parsed and no
                // unit is normalised.
                s_SuperficieConstruida = s_SuperficieConstruida.Replace("\n", " ");
                if (s_SuperficieConstruida.StartsWith("aproximada ")) s_SuperficieConstruida = s_SuperficieConstruida.Replace("aproximada ", string.Empty);
                if (s_SuperficieConstruida.StartsWith("de ")) s_SuperficieConstruida = s_SuperficieConstruida.Replace("de ", string.Empty);
                s_SuperficieConstruida = s_SuperficieConstruida.Replace("útil:", "");
                s_SuperficieConstruida = s_SuperficieConstruida.Replace(":", "");
                return s_SuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the description section: the text between the "DESCRIPCION" heading and the
        /// owners heading, flattened to a single line. The result is empty when either heading is
        /// missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string s_Descripcion = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCION") != -1 && pText.IndexOf("\nTITULARIDADES") != -1)
                {
                    var indexIni = pText.IndexOf("\nDESCRIPCION");
                    // The full heading "DESCRIPCION DE LA FINCA" with its line breaks is skipped
                    // as a whole. Any other form only skips the word, so any remaining heading
                    // words stay in the text.
                    if (pText.IndexOf("\nDESCRIPCION DE LA FINCA\n") != -1 && indexIni == pText.IndexOf("\nDESCRIPCION DE LA FINCA\n"))
                        indexIni += "\nDESCRIPCION DE LA FINCA\n".Length;
                    else indexIni += "\nDESCRIPCION".Length;

                    var indexFin = pText.IndexOf("\nTITULARIDADES", indexIni);

                    s_Descripcion = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                s_Descripcion = s_Descripcion.Replace("\n", " ");
                s_Descripcion = s_Descripcion.Replace("\r", " ");
                s_Descripcion = s_Descripcion.TrimEnd().TrimStart();
                return s_Descripcion;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Extracts the participation share (coefficient). Labels are tried in a fixed order, and
        /// the more specific upper-case labels are only reached when no earlier case-insensitive
        /// one matched.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            var s_coeficienteFinca = "";
            try
            {
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Coeficiente:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);

                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    // A value with no dot can run into the observations section; it is cut there.
                    if (s_coeficienteFinca.Contains("OBSERVACIONES")) s_coeficienteFinca = s_coeficienteFinca.Substring(0, s_coeficienteFinca.IndexOf("OBSERVACIONES"));

                }

                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "General:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);

                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Total cuota de participación".Length;
                    if (pText.IndexOf(":", indexIni) != -1) indexIni = pText.IndexOf(":", indexIni) + 1;
                    var indexFin = pText.IndexOf(".", indexIni);
                    if (indexFin > indexIni)
                        s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    var indexIni = pText.IndexOf("Cuota de Participación:");
                    indexIni += "Cuota de Participación:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    if (indexFin > indexIni)
                        s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "cuota de ".Length;
                    // Skips a "participación" that immediately follows "cuota de", keeping one
                    // extra character for the space after it.
                    if (pText.IndexOf("participación", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", indexIni, StringComparison.CurrentCultureIgnoreCase) == indexIni)
                        indexIni = pText.IndexOf("participación", indexIni, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    // Only the text after the last "del " or "de " is kept, so "cuota de
                    // participación en el total del 2,5 %" ends as "2,5 %". This is skipped when
                    // "de otro " is present.
                    if (s_coeficienteFinca.IndexOf("del ") != -1)
                    {
                        indexIni = s_coeficienteFinca.LastIndexOf("del ");
                        indexIni += "del ".Length;
                        s_coeficienteFinca = s_coeficienteFinca.Substring(indexIni);
                    }
                    else if (s_coeficienteFinca.LastIndexOf("de ") != -1 && (s_coeficienteFinca.LastIndexOf("de otro ") == -1))
                    {
                        indexIni = s_coeficienteFinca.LastIndexOf("de ");
                        indexIni += "de ".Length;
                        s_coeficienteFinca = s_coeficienteFinca.Substring(indexIni);
                    }

                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Cuota:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    var indexFin2 = pText.IndexOf("\n", indexIni);

                    // A dot before the line break ends the value. A break closer than 15
                    // characters is ignored in favour of the dot.
                    if (indexFin != -1 && (indexFin < indexFin2 || indexFin2 == -1 || indexFin2 - indexIni < 15))
                        s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    else
                    {
                        if (indexFin2 != -1)
                            s_coeficienteFinca = pText.Substring(indexIni, indexFin2 - indexIni).Trim();
                        else if (pText.IndexOf(",", indexIni) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", indexIni) < pText.IndexOf("por ciento"))
                                s_coeficienteFinca = pText.Substring(indexIni, pText.IndexOf("por ciento", indexIni) - indexIni).Trim();
                            else
                                s_coeficienteFinca = pText.Substring(indexIni, pText.IndexOf(",", indexIni) - indexIni).Trim();
                        }
                    }

                    // The value ends at "por ciento". A value cut off at " por" gets " ciento."
                    // appended to complete the phrase.
                    if (s_coeficienteFinca.IndexOf("por ciento") != -1)
                        s_coeficienteFinca = s_coeficienteFinca.Substring(0, s_coeficienteFinca.IndexOf("por ciento") + "por ciento".Length);
                    if (s_coeficienteFinca.EndsWith(" por")) s_coeficienteFinca += " ciento.";
                    if (s_coeficienteFinca.IndexOf(" Nro") != -1) s_coeficienteFinca = s_coeficienteFinca.Substring(0, s_coeficienteFinca.IndexOf(" Nro"));
                    if (s_coeficienteFinca.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1) s_coeficienteFinca = s_coeficienteFinca.Remove(s_coeficienteFinca.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }

                else if (pText.IndexOf("cuota del ") != -1)
                {
                    var indexIni = pText.IndexOf("cuota del ");
                    indexIni += "cuota del ".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();

                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    var indexIni = pText.IndexOf("COEFICIENTES:");
                    indexIni += "COEFICIENTES:".Length;
                    // COEFICIENTES takes everything to the end of the text. No end marker is
                    // searched for.
                    s_coeficienteFinca = pText.Substring(indexIni).Replace("\n", " ").Trim();

                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    var indexIni = pText.IndexOf("COEFICIENTE GENERAL:");
                    indexIni += "COEFICIENTE GENERAL:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();

                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    var indexIni = pText.IndexOf("CUOTA GENERAL:");
                    indexIni += "CUOTA GENERAL:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();

                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    var indexIni = pText.IndexOf("CUOTA GENERAL de");
                    indexIni += "CUOTA GENERAL de".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();

                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    var indexIni = pText.IndexOf("COEFICIENTE GENERAL");
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    var indexIni = pText.IndexOf("CUOTAS: General: ");
                    indexIni += "CUOTAS: General: ".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    var indexIni = pText.IndexOf("QUOTES: General: ");
                    indexIni += "QUOTES: General: ".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    var indexIni = pText.IndexOf("Cuota ");
                    indexIni += "Cuota ".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "CUOTAS:".Length;
                    // LastIndexOf is used, so a list of several CUOTAS ends at the last "POR
                    // CIENTO." and all the values are kept together.
                    var indexFin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (indexFin != -1) indexFin += "POR CIENTO.".Length;
                    else if (indexFin == -1 && pText.IndexOf(".", indexIni) != -1) indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    var indexIni = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    indexIni += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    // A dot found within four characters belongs to a decimal such as "2.5". The
                    // search moves on to the next dot.
                    if (indexFin - indexIni < 4) indexFin = pText.IndexOf(".", indexFin + 1);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    var indexIni = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    indexIni += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    var indexIni = pText.IndexOf("beneficios y cargas:");
                    indexIni += "beneficios y cargas:".Length;
                    var indexFin = -1;
                    if (pText.IndexOf(".", indexIni) != -1) indexFin = pText.IndexOf(".", indexIni);
                    else if (pText.IndexOf("\n", indexIni) != -1) indexFin = pText.IndexOf("\n", indexIni);
                    else if (pText.IndexOf("Referencia", indexIni) != -1) indexFin = pText.IndexOf("Referencia", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);
                    s_coeficienteFinca = s_coeficienteFinca.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    var indexIni = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    indexIni += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_coeficienteFinca = pText.Substring(indexIni, indexFin - indexIni);

                }
                // More than one "por ciento" or "%" means several shares are listed, and
                // DatoMultiple is returned.
                if (s_coeficienteFinca.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && s_coeficienteFinca.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != s_coeficienteFinca.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase)) s_coeficienteFinca = DatoMultiple;
                else if (s_coeficienteFinca.IndexOf("%") != -1 && s_coeficienteFinca.IndexOf("%") != s_coeficienteFinca.LastIndexOf("%"))
                    s_coeficienteFinca = DatoMultiple;

                s_coeficienteFinca = s_coeficienteFinca.Replace("\r\n", " ");
                s_coeficienteFinca = s_coeficienteFinca.Replace("\r", " ");
                s_coeficienteFinca = s_coeficienteFinca.Replace("\n", " ");
                return s_coeficienteFinca.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Extracts the registry section. It is the token after "SECC.", or the word before "ª
        /// Sección ", or a value of up to 4 characters after "Sección ".
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            var s_seccion = "";
            try
            {
                if (pText.IndexOf("SECC.") != -1)
                {
                    var indexIni = pText.IndexOf("SECC.");
                    indexIni += "SECC.".Length;
                    var indexFin = pText.IndexOf(" ", indexIni);
                    s_seccion = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // For ordinal forms such as "2ª Sección", the cut keeps the "ª" and takes the
                    // last word before it.
                    var texto = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    var indexIni = texto.LastIndexOf(" ");

                    s_seccion = texto.Substring(indexIni);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    var indexIni = pText.IndexOf("Sección ");
                    indexIni += "Sección ".Length;
                    var indexFin = pText.IndexOf(" ", indexIni);
                    // A token longer than 4 characters is retried up to a dot, then up to a line
                    // break. It is used only if it is 4 characters or fewer.
                    if (indexFin > indexIni + 4) indexFin = pText.IndexOf(".", indexIni);
                    if (indexFin > indexIni + 4) indexFin = pText.IndexOf("\n", indexIni);

                    if (indexFin <= indexIni + 4) s_seccion = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "de la sección ".Length;
                    var indexFin = pText.IndexOf("de", indexIni);

                    s_seccion = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", "\r\n");
                }
                return s_seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Extracts the IDUFIR / unique registry identifier. The lookbehind accepts the IDUFIR
        /// label, with optional dash, parenthesis and colon, or the long "Identificador Único de
        /// Finca Registral" wording. Only the digits after it are returned.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string s_idufir = "";
            try
            {
                // Each "(x|(?!x))" group means "x or nothing", which keeps every separator
                // optional. The digits must be followed by whitespace, ")", ".", "-" or a literal
                // backslash-n.
                var regExp = new Regex(@"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                var mTemp = regExp.Match(pDatosFinca);
                if (mTemp != null && mTemp.Value.Length > 0) s_idufir = mTemp.Value;

                return s_idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Extracts the cadastral reference: 14 to 50 characters from [0-9A-Z/-] after a
        /// "Referencia catastral" label in Spanish or Catalan. The value must end at punctuation, a
        /// new capitalised word, trailing numbers, dots, " y" or end of text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string s_referenciaCatastral = "";
            try
            {
                // Lower-case letters are not allowed in the value, so the inline (?i) only makes
                // the label case-insensitive.
                var m_temp = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m_temp != null && m_temp.Value.Length > 0) s_referenciaCatastral = m_temp.Value;

                return s_referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Owners block: from the "TITULARIDADES" heading line to the current charges heading. The
        /// heading is searched in upper-case form; indices match because upper-casing these texts
        /// keeps their length.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            var s_Bloque = "";
            try
            {
                if (pText.IndexOf("\nTITULARIDADES\n") != -1)
                {
                    var indexIni = pText.IndexOf("\nTITULARIDADES\n");
                    indexIni += "\nTITULARIDADES\n".Length;
                    var indexFin = pText.ToUpperInvariant().IndexOf("\nCARGAS VIGENTES", indexIni);
                    s_Bloque = pText.Substring(indexIni, indexFin - indexIni);
                }
                return s_Bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns owner names separated by "; ". Layouts are tried in order: NIF lists, "titular
        /// del pleno dominio", quoted or unquoted company, "a favor de", "D./DÑA. ... en cuanto a",
        /// DNI lines, "casado con/titular", and finally comma-separated lists.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            var s_Titulares = "";
            try
            {
                if (pText.IndexOf("con N.I.F.") != -1)
                {
                    // Owner entries are split on "-" followed by a line break. The name is the
                    // text before the first comma of each entry that carries a NIF.
                    string[] stringSeparators = { "-\n" };
                    var v_titulos = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    var lNombres = new List<string>();
                    foreach (var t in v_titulos)
                    {
                        if (t.Contains("con N.I.F."))
                            if (!lNombres.Contains(t.Substring(0, t.IndexOf(","))))
                                lNombres.Add(t.Substring(0, t.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (var nombre in lNombres)
                        s_Titulares += nombre + "; ";

                    s_Titulares = s_Titulares.Trim();
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    var indexFin = pText.IndexOf("titular del pleno dominio");
                    s_Titulares = pText.Substring(0, indexFin);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    var indexIni = pText.IndexOf("LA ENTIDAD \"");
                    indexIni += "LA ENTIDAD \"".Length;
                    var indexFin = pText.IndexOf("\"", indexIni);
                    s_Titulares = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "LA ENTIDAD".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_Titulares = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    var indexIni = pText.IndexOf("a favor de ");
                    indexIni += "a favor de ".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_Titulares = pText.Substring(indexIni, indexFin - indexIni);
                    s_Titulares = s_Titulares.Replace("DON ", "");
                }
                else if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
                {
                    // Matches are visited in order, and each new name is put in front, so the
                    // final list is in reverse order of appearance.
                    var r = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    MatchCollection ms = r.Matches(pText);

                    foreach (Match m in ms)
                    {
                        int indexIni = -1;
                        if (pText.IndexOf("D.", m.Index) != -1)
                        {
                            indexIni = pText.IndexOf("D.", m.Index);
                            indexIni += "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", m.Index) != -1)
                        {
                            indexIni = pText.IndexOf("DÑA.", m.Index);
                            indexIni += "DÑA.".Length;
                        }

                        var indexFin = pText.IndexOf(",", indexIni);

                        var titular = pText.Substring(indexIni, indexFin - indexIni);
                        if (!s_Titulares.Contains(titular))
                            s_Titulares = titular + "; " + s_Titulares;
                    }
                }
                else if (pText.IndexOf(", con D.N.I. número") != -1)
                {
                    string[] stringSeparators = { "\n" };
                    var v_titulos = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var t in v_titulos)
                    {
                        if (t.Contains(", con D.N.I. número")) s_Titulares += t.Substring(0, t.IndexOf(", con D.N.I. número")) + "; ";

                    }
                }
                else if (Regex.IsMatch(pText, @"(|titulares)(\w+(\s*)){1,6}(, | )(casado con|titular|titulares)"))
                {
                    pText = pText.Trim().Replace("\n", " ");
                    var matches = Regex.Matches(pText, @"(\w+(\s*)){1,6}(, | )(casado con|titular|titulares)");
                    foreach (Match m in matches)
                    {
                        var titular = m.Value.Replace("casado con", "").Replace(" titular", "").Replace(" titulares", "");
                        if (s_Titulares.IndexOf(titular, StringComparison.CurrentCultureIgnoreCase) == -1) s_Titulares += titular + " ; ";
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    var indexFin = 0;
                    var indexIni = 0;
                    var seguirBuscando = true;
                    while (seguirBuscando)
                    {
                        indexFin = pText.IndexOf(",", indexIni);
                        // When "DNI/NIF" comes before the next comma, the name ends there.
                        if (indexFin < pText.IndexOf("DNI/NIF", indexIni)) indexFin = pText.IndexOf("DNI/NIF", indexIni);
                        if (indexFin != 0 && indexFin != -1)
                        {
                            var titular = pText.Substring(indexIni, indexFin - indexIni).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            // "con", "y", "Don" and "Doña" are removed as whole words, and "-" only
                            // where it does not join two parts of a name.
                            titular = QuitarPalabrasDeEnlace(titular);
                            if (titular.EndsWith(",")) titular = titular.Substring(0, titular.Length - 1);
                            if (!s_Titulares.Contains(titular)) s_Titulares += titular + "; ";
                            // The loop moves to the next owner at separadorC. When that is absent,
                            // it moves past the next DNI/NIF (or DNI/CIF) label and the following
                            // "y " or ", ", and stops when there is neither.
                            var index = pText.IndexOf(separadorC, indexFin);

                            if (index == -1)
                            {
                                var separador = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(separador) != -1)
                                {
                                    var indexSeparador = pText.IndexOf(separador, indexIni) + separador.Length;
                                    if (pText.IndexOf(separador, indexSeparador) != -1)
                                    {
                                        indexIni = pText.IndexOf("y ", indexSeparador);
                                        if (pText.IndexOf(", ", indexSeparador) != -1 && (indexIni > pText.IndexOf(", ", indexSeparador) || indexIni == -1))
                                            indexIni = pText.IndexOf(", ", indexSeparador) + ", ".Length;
                                        else if (indexIni != -1)
                                            indexIni += "y ".Length;
                                        else
                                            seguirBuscando = false;
                                    }
                                    else
                                        seguirBuscando = false;
                                }
                                else
                                    seguirBuscando = false;
                            }
                            else
                                indexIni = index + separadorC.Length;
                        }
                        else
                            seguirBuscando = false;
                    }
                }
                s_Titulares = s_Titulares.TrimEnd().TrimStart();
                // The trailing separator and any "en cuanto a" share wording are cut from the
                // joined list.
                if (s_Titulares.EndsWith(";")) s_Titulares = s_Titulares.Substring(0, s_Titulares.LastIndexOf(";"));
                if (s_Titulares.EndsWith(",")) s_Titulares = s_Titulares.Substring(0, s_Titulares.LastIndexOf(","));
                if (s_Titulares.IndexOf("en cuanto a") != -1) s_Titulares = s_Titulares.Substring(0, s_Titulares.IndexOf("en cuanto a"));
                return s_Titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every date in the ownership block, separated by " , ". Each date runs from its
        /// marker to the first comma or dot. Duplicates are skipped.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            var s_fecha = "";
            try
            {
                if (pText.IndexOf("fecha") != -1)
                {
                    var indexIni = 0;
                    while (pText.IndexOf("fecha", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf("fecha", indexIni);
                        indexIni += "fecha".Length;
                        var indexFin = 0;

                        var index = pText.IndexOf(",", indexIni);
                        var index2 = pText.IndexOf(".", indexIni);

                        if (index != -1 && (index < index2 || index2 == -1))
                        {
                            if (pText.IndexOf(",", indexIni) != -1) indexFin = pText.IndexOf(",", indexIni);
                        }
                        else
                        {
                            if (pText.IndexOf(".", indexIni) != -1) indexFin = pText.IndexOf(".", indexIni);
                            if (indexFin > indexIni)
                            {
                                var texto = pText.Substring(indexIni, indexFin - indexIni);
                                texto = texto.Replace("\n", " ");
                                // When the last word before the dot is a single character, the dot
                                // belongs to an abbreviation. The end moves on to the next dot or
                                // space, and back to a following comma if one comes after the
                                // first dot.
                                if (texto.LastIndexOf(" ") != -1 && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indexFin + 1 && pText.IndexOf(".", indexFin + 1) != -1)
                                        indexFin = pText.IndexOf(".", indexFin + 1);
                                    else if (pText.Length >= indexFin + 1 && pText.IndexOf(" ", indexFin + 1) != -1)
                                        indexFin = pText.IndexOf(" ", indexFin + 1);

                                    if (indexFin >= pText.IndexOf(".", indexIni) && pText.IndexOf(",", pText.IndexOf(".", indexIni)) != -1)
                                        indexFin = pText.IndexOf(",", pText.IndexOf(".", indexIni));
                                }

                            }
                        }
                        // indexFin == 0 marks "no end found". A candidate containing "a favor de"
                        // is not a date and is skipped.
                        if (indexFin != 0 && !s_fecha.Contains(pText.Substring(indexIni, indexFin - indexIni).Trim()) && pText.Substring(indexIni, indexFin - indexIni).IndexOf("a favor de") == -1)
                            s_fecha += pText.Substring(indexIni, indexFin - indexIni).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    var indexIni = pText.IndexOf("Fecha ");
                    indexIni += "Fecha ".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_fecha = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = 0;
                    while (pText.IndexOf("Fecha: ", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf("Fecha: ", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "Fecha: ".Length;
                        var indexFin = pText.IndexOf(".\n", indexIni);

                        if (indexFin == -1 && pText.IndexOf("\n", indexIni) != -1) indexFin = pText.IndexOf("\n", indexIni); else if (indexFin == -1 && pText.LastIndexOf(".") != -1) indexFin = pText.LastIndexOf(".");
                        if (!s_fecha.Contains(pText.Substring(indexIni, indexFin - indexIni))) s_fecha += pText.Substring(indexIni, indexFin - indexIni) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    var indexIni = pText.IndexOf("en fecha");
                    indexIni += "en fecha".Length;
                    var indexFin = pText.IndexOf(".", indexIni);

                    s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // "el día" split over two lines is joined first so the loop sees it.
                    pText = pText.Replace("el\ndía", "el día");
                    var indexIni = 0;
                    while (pText.IndexOf("el día", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf("el día", indexIni);
                        indexIni += "el día".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        var indexFin2 = pText.IndexOf(".", indexIni);

                        if (indexFin2 != -1 && (indexFin2 < indexFin || indexFin == -1))
                        {
                            if (!s_fecha.Contains(pText.Substring(indexIni, indexFin2 - indexIni)))
                            {
                                var texto = pText.Substring(indexIni, indexFin2 - indexIni);
                                texto = texto.Replace("\n", " ");
                                if (texto.LastIndexOf(" ") != -1 && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indexFin2 + 1 && pText.IndexOf(".", indexFin2 + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", indexFin2 + 1) != -1 && pText.IndexOf(",", indexFin2 + 1) != -1 && pText.IndexOf(".", indexFin2 + 1) < pText.IndexOf(",", indexFin2 + 1)) indexFin2 = pText.IndexOf(".", indexFin2 + 1);
                                        else if (pText.IndexOf(".", indexFin2 + 1) != -1 && pText.IndexOf(",", indexFin2 + 1) != -1 && pText.IndexOf(".", indexFin2 + 1) > pText.IndexOf(",", indexFin2 + 1)) indexFin2 = pText.IndexOf(",", indexFin2 + 1);
                                    }
                                    else if (pText.Length >= indexFin2 + 1 && pText.IndexOf(",", indexFin2 + 1) != -1)
                                    {
                                        indexFin2 = pText.IndexOf(",", indexFin2 + 1);
                                    }
                                }
                                // The substring is taken from the trimmed text with indices found
                                // in the untrimmed one. The result matches only when the block has
                                // no leading whitespace, which holds because the block is trimmed
                                // when built.
                                s_fecha += pText.Trim().Substring(indexIni, indexFin2 - indexIni).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else
                            if (indexFin != -1)
                        {
                            if (pText.IndexOf("\n-", indexIni) != -1 && pText.IndexOf("\n-", indexIni) < indexFin) indexFin = pText.IndexOf("\n-", indexIni);

                            if (!s_fecha.Contains(pText.Substring(indexIni, indexFin - indexIni)))
                                s_fecha += pText.Trim().Substring(indexIni, indexFin - indexIni).Replace("\n", "\r\n") + " , ";
                        }

                    }
                }
                // Only the final " , " separator is removed; the ones between dates stay.
                if (s_fecha.IndexOf(" , ") != -1)
                    s_fecha = s_fecha.Substring(0, s_fecha.Length - " , ".Length);
                s_fecha = s_fecha.Replace("de inicio de la hipoteca es el ", "");
                s_fecha = s_fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                s_fecha = s_fecha.Replace("\n", " ");
                s_fecha = s_fecha.Replace("\r", " ");
                return s_fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notary or notaries of the ownership deeds, separated by " , ". Line breaks
        /// are flattened first. Each branch trims the text down to the name, dropping honorifics
        /// and the place of the notary's office.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            var s_Notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    var indexFin = 0;
                    // Only the last "autorizada en" occurrence survives, because each pass
                    // overwrites s_Notario. The loop's indexIni++ moves past the current match.
                    for (var indexIni = 0; pText.IndexOf("autorizada en ", indexIni) != -1; indexIni++)
                    {
                        indexIni = pText.IndexOf("autorizada en ", indexIni);
                        if (pText.IndexOf("por", indexIni) != -1)
                        {
                            indexIni = pText.IndexOf("por", indexIni);
                            indexIni += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexIni = pText.IndexOf("ante su notario", indexIni, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", indexIni) != -1)
                            indexIni = pText.IndexOf(",", indexIni) + 1;

                        if ((pText.IndexOf("Don ", indexIni) != -1))
                            indexIni = pText.IndexOf("Don ", indexIni) + "Don ".Length;

                        indexFin = pText.IndexOf(",", indexIni);

                        // A dot before the comma ends the name sooner. Without a comma, a dash is
                        // used.
                        if ((indexFin == -1 && pText.IndexOf(".", indexIni) != -1) || (indexFin != -1 && pText.IndexOf(".", indexIni, indexFin - indexIni) != -1))
                            indexFin = pText.IndexOf(".", indexIni);
                        else if (indexFin == -1 && pText.IndexOf("-", indexIni) != -1) indexFin = pText.IndexOf("-", indexIni);

                        if (pText.IndexOf("nº", indexIni) != -1 && pText.IndexOf("nº", indexIni) < indexFin) indexFin = pText.IndexOf("nº", indexIni);
                        if (indexFin == -1) indexFin = pText.IndexOf(".", indexIni);

                        s_Notario = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "ante su notario ".Length;
                    var indexFin = pText.IndexOf(". -", indexIni);
                    if (indexFin < pText.IndexOf(". ", indexIni)) indexFin = pText.IndexOf(". ", indexIni);
                    if (pText.IndexOf(" Tomo:", indexIni) != -1 && pText.IndexOf(" Tomo:", indexIni) < indexFin) indexFin = pText.IndexOf(" Tomo:", indexIni);
                    if (pText.IndexOf(", ", indexIni) != -1 && pText.IndexOf(", ", indexIni) < indexFin &&
                        (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                         pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        indexFin = pText.IndexOf(", ", indexIni);
                    s_Notario = pText.Substring(indexIni, indexFin - indexIni);
                    s_Notario = s_Notario.Replace("DON ", "");
                    s_Notario = s_Notario.Replace("DOÑA ", "");
                    s_Notario = s_Notario.Replace("Don ", "");
                    s_Notario = s_Notario.Replace("Doña ", "");
                    if (s_Notario.EndsWith(".")) s_Notario = s_Notario.Remove(s_Notario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    var indexIni = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "ante el notario".Length;
                    if (pText.IndexOf(" DON ", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf(" DON ", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexIni += " DON ".Length;

                    }
                    else if (pText.IndexOf(" DOÑA ", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf(" DOÑA ", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexIni += " DOÑA ".Length;
                    }
                    var indexFin = pText.IndexOf(",", indexIni);
                    if (indexFin == -1)
                        indexFin = pText.IndexOf("el dia", indexIni);
                    s_Notario = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = 0;
                    while (pText.IndexOf("DON ", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf("DON ", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "DON ".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        if (indexFin == -1)
                            indexFin = pText.IndexOf("el", indexIni);

                        if (indexFin == -1 || (pText.IndexOf(".", indexIni) != -1 && pText.IndexOf(".", indexIni) < indexFin))
                            indexFin = pText.IndexOf(".", indexIni);
                        else if (indexFin != -1 && pText.IndexOf(" en ", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", indexIni, StringComparison.CurrentCultureIgnoreCase) < indexFin)
                            indexFin = pText.IndexOf(" en ", indexIni, StringComparison.CurrentCultureIgnoreCase);

                        if (indexFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < indexFin)
                            indexFin = pText.IndexOf("con número");

                        if (indexFin > indexIni && !s_Notario.Contains(pText.Substring(indexIni, indexFin - indexIni)))
                            s_Notario += pText.Substring(indexIni, indexFin - indexIni) + " , ";
                    }
                    // The last three characters are the trailing " , " added by the loop. Only
                    // text before a " - " is kept.
                    s_Notario = s_Notario.Substring(0, s_Notario.Length - 3);
                    if (s_Notario.IndexOf(" - ") != -1)
                    {
                        var index = s_Notario.IndexOf(" - ");
                        s_Notario = s_Notario.Substring(0, index);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = 0;
                    while (pText.IndexOf("DOÑA", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf("DOÑA", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "DOÑA".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        if (pText.IndexOf(" en ", indexIni) != -1 && pText.IndexOf(" en ", indexIni) < indexFin)
                            indexFin = pText.IndexOf(" en ", indexIni);
                        if (pText.IndexOf("con número") != -1 && (indexFin == -1 || (indexFin != -1 && pText.IndexOf("con número") < indexFin)))
                            indexFin = pText.IndexOf("con número");
                        if (!s_Notario.Contains(pText.Substring(indexIni, indexFin - indexIni)))
                            s_Notario += pText.Substring(indexIni, indexFin - indexIni) + " , ";
                    }
                    s_Notario = s_Notario.Substring(0, s_Notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    var indexFin = 0;
                    var indexIni = 0;
                    while (pText.IndexOf("autorizada por ", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf("autorizada por ", indexIni);
                        indexIni += "autorizada por ".Length;
                        indexFin = pText.IndexOf(",", indexIni);

                        s_Notario = pText.Substring(indexIni, indexFin - indexIni);
                        // When the text after "autorizada por" is the office form ("NOTARIO DE
                        // <place>"), the name is taken from the next comma-delimited segment.
                        if (s_Notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexFin++;
                            var indexFin2 = pText.IndexOf(",", indexFin);
                            s_Notario = pText.Substring(indexFin, indexFin2 - indexFin);
                        }
                    }
                    if (s_Notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = s_Notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        indexFin = s_Notario.IndexOf(" en ", indexIni);
                        s_Notario = s_Notario.Substring(indexIni, indexFin - indexIni);
                    }
                }
                else if (Regex.IsMatch(pText, @"otorgada ante (\w+(\, |\s*)){1,6}Notario"))
                {
                    pText = pText.Trim().Replace("\n", " ");
                    var matches = Regex.Matches(pText, @"otorgada ante (\w+(\, |\s*)){1,6}Notario");
                    foreach (Match m in matches)
                    {
                        var notario = m.Value.Replace("otorgada ante ", "").Replace("Notario", "");
                        if (notario.EndsWith(", ")) notario = notario.Remove(notario.LastIndexOf(", "));
                        if (s_Notario.IndexOf(notario, StringComparison.CurrentCultureIgnoreCase) == -1) s_Notario += notario + " , ";
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = 0;
                    while (pText.IndexOf("Notario ", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf("Notario ", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "Notario ".Length;
                        // A "Notario de" match is the office form; the name follows the next
                        // comma.
                        if (pText.Substring(indexIni, 2) != "de")
                        {
                            var indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin == -1 || (indexFin != -1 && pText.IndexOf(".", indexIni) != -1 && indexFin > pText.IndexOf(".", indexIni))) indexFin = pText.IndexOf(".", indexIni);
                            if (s_Notario.IndexOf(pText.Substring(indexIni, indexFin - indexIni)) == -1) s_Notario += pText.Substring(indexIni, indexFin - indexIni) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", indexIni) != -1)
                            {
                                indexIni = pText.IndexOf(",", indexIni);
                                indexIni += ",".Length;
                                var indexFin = pText.IndexOf(",", indexIni);
                                if (indexFin != -1)
                                    s_Notario += pText.Substring(indexIni, indexFin - indexIni) + " , ";
                            }
                        }
                    }
                }

                s_Notario = s_Notario.Replace("\r", "");
                if (s_Notario.EndsWith(" , ")) s_Notario = s_Notario.Substring(0, s_Notario.LastIndexOf(" , "));
                if (s_Notario.EndsWith(",")) s_Notario = s_Notario.Substring(0, s_Notario.LastIndexOf(","));
                return s_Notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the title types of the deeds, such as the acquisition form, separated by " , ".
        /// The title follows "título de" and ends at a dot, or at a comma when the dot is over 50
        /// characters away. When that phrase is absent, every known title from DefinicionTitulos
        /// found in the text is listed in upper case.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            var s_Titulo = "";
            try
            {
                if (pText.IndexOf("título de") != -1)
                {
                    var indexIni = 0;
                    while (pText.IndexOf("título de", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf("título de", indexIni);
                        indexIni += "título de".Length;
                        var indexFin = pText.IndexOf(".", indexIni);
                        if (indexFin - indexIni > 50)
                        {
                            indexFin = pText.IndexOf(",", indexIni);
                        }
                        if (!s_Titulo.Contains(pText.Substring(indexIni, indexFin - indexIni).Trim()))
                            s_Titulo += pText.Substring(indexIni, indexFin - indexIni).Trim() + " , ";
                    }
                }
                else
                {
                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        var indexIni = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            indexIni = pText.IndexOf(DefinicionTitulos[i], indexIni, StringComparison.CurrentCultureIgnoreCase);
                            indexIni += DefinicionTitulos[i].Length;
                            // Each known title is listed at most once, however often it appears.
                            if (!s_Titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper())) s_Titulo += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                if (s_Titulo.IndexOf(" , ") != -1)
                    s_Titulo = s_Titulo.Substring(0, s_Titulo.Length - " , ".Length);

                s_Titulo = s_Titulo.Replace("\r\n", " ");
                return s_Titulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the folio number. When the standard "folio N del libro N, tomo N" phrase is
        /// present it is taken from there. Otherwise the last "folio " in the text is used, and the
        /// value is accepted only when it is at most 5 characters long.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string s_Folio = "";
            try
            {
                if (Regex.IsMatch(pText, @"folio \d+ del libro \d+, tomo \d+"))
                {
                    var valor = Regex.Match(pText, @"folio \d+").Value;
                    s_Folio = valor.Replace("folio", "");
                }
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        var indexIni = pText.LastIndexOf("folio ");
                        indexIni += "folio ".Length;
                        var indexFin = pText.IndexOf(" ", indexIni);
                        // The folio may end at a space, dot or comma, whichever gives 5 characters
                        // or fewer. With no end found, the rest of the text is taken.
                        if (indexFin > indexIni + 5)
                        {
                            indexFin = pText.IndexOf(".", indexIni);
                            if (indexFin > indexIni + 5)
                                indexFin = pText.IndexOf(",", indexIni);
                        }
                        if (indexFin == -1 && pText.IndexOf(".", indexIni) != -1)
                            indexFin = pText.IndexOf(".", indexIni);
                        if (indexFin == -1) s_Folio = pText.Substring(indexIni);
                        else if (indexFin <= indexIni + 5)
                            s_Folio = pText.Substring(indexIni, indexFin - indexIni);
                    }
                }
                s_Folio = s_Folio.Replace(",", "");
                return s_Folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same rules as ObtenerFolio, applied to the volume ("tomo"). The lower-case form is tried
        /// before "Tomo" and "Tomo : ".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string s_Tomo = "";
            try
            {
                if (Regex.IsMatch(pText, @"folio \d+ del libro \d+, tomo \d+"))
                {
                    var valor = Regex.Match(pText, @"tomo \d+").Value;
                    s_Tomo = valor.Replace("tomo", "");
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        var indexIni = pText.LastIndexOf("tomo ");
                        indexIni += "tomo ".Length;
                        var indexFin = pText.IndexOf(" ", indexIni);
                        if (indexFin > indexIni + 5)
                        {
                            indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin > indexIni + 5)
                                indexFin = pText.IndexOf(".", indexIni);
                        }

                        if (indexFin <= indexIni + 5)
                            s_Tomo = pText.Substring(indexIni, indexFin - indexIni);

                        s_Tomo = s_Tomo.Replace(",", "");
                    }

                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        var indexIni = pText.LastIndexOf("Tomo");
                        indexIni += "Tomo".Length;
                        var indexFin = pText.IndexOf(" ", indexIni);
                        // A space right after "Tomo" is skipped, so the number after it is read.
                        if (indexIni == indexFin)
                        {
                            indexFin = pText.IndexOf(" ", indexIni + 1);
                        }
                        if (indexFin > indexIni + 5)
                        {
                            indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin > indexIni + 5)
                                indexFin = pText.IndexOf(".", indexIni);
                        }

                        if (indexFin <= indexIni + 5)
                            s_Tomo = pText.Substring(indexIni, indexFin - indexIni);

                        s_Tomo = s_Tomo.Replace(",", string.Empty);
                    }
                    else
                    {
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            int indexIni = pText.IndexOf("Tomo : ");
                            indexIni += "Tomo : ".Length;
                            int indexFin = 0;
                            if (pText.IndexOf("\n", indexIni) != -1) indexFin = pText.IndexOf("\n", indexIni);
                            if (indexFin != 0) s_Tomo = pText.Substring(indexIni, indexFin - indexIni).Replace(".", "");
                        }
                    }

                }
                return s_Tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same rules as ObtenerFolio, applied to the book ("libro"). The lower-case form is tried
        /// before "Libro".
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string s_Libro = "";
            try
            {
                if (Regex.IsMatch(pText, @"folio \d+ del libro \d+, tomo \d+"))
                {
                    var valor = Regex.Match(pText, @"libro \d+").Value;
                    s_Libro = valor.Replace("libro", "");
                }
                else
                {
                    int indexFin, indexIni;
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        indexIni = pText.LastIndexOf("libro ");
                        indexIni += "libro ".Length;
                        indexFin = pText.IndexOf(" ", indexIni);
                        // An end at -1 is treated as too far away, so the comma and then the dot
                        // are tried.
                        if (indexFin > indexIni + 5 || indexFin == -1)
                        {
                            indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin > indexIni + 5 || indexFin == -1)
                                indexFin = pText.IndexOf(".", indexIni);
                        }

                        if (indexFin <= indexIni + 5)
                            s_Libro = pText.Substring(indexIni, indexFin - indexIni);

                        s_Libro = s_Libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        indexIni = pText.LastIndexOf("Libro ");
                        indexIni += "Libro ".Length;
                        indexFin = pText.IndexOf(" ", indexIni);
                        if (indexFin > indexIni + 5)
                        {
                            indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin > indexIni + 5)
                                indexFin = pText.IndexOf(".", indexIni);
                        }
                        else
                        {
                            indexFin = pText.IndexOf(".", indexIni);
                            if (indexFin > indexIni + 5 || indexFin == -1) indexFin = pText.IndexOf(" ", indexIni);
                        }
                        if (indexFin <= indexIni + 5)
                            s_Libro = pText.Substring(indexIni, indexFin - indexIni);
                    }
                }
                return s_Libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }





        //Metodos para las Cargas

        private string ObtenerBloqueCargas(string pText)
        {
            string s_Bloque = "";
            try
            {
                if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    var indexIni = pText.IndexOf("\nCARGAS VIGENTES");
                    if (indexIni != -1)
                        indexIni += "\nCARGAS VIGENTES".Length;
                    else
                    {
                        indexIni = pText.IndexOf("\n CARGAS VIGENTES");
                        indexIni += "\n CARGAS VIGENTES".Length;
                    }

                    var indexFin = pText.IndexOf("\nSIN MAS CARGAS", indexIni);
                    if (indexFin == -1 && pText.IndexOf("\nASIENTOS", indexIni) != -1) indexFin = pText.IndexOf("\nASIENTOS", indexIni);
                    else if (indexFin == -1 && pText.IndexOf("\nOBSERVACIONES:", indexIni) != -1) indexFin = pText.IndexOf("\nOBSERVACIONES:", indexIni);
                    else if (indexFin == -1 && pText.IndexOf("OBSERVACIONES:", indexIni) != -1) indexFin = pText.IndexOf("OBSERVACIONES:", indexIni);
                    else if (indexFin == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", indexIni) != -1) indexFin = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", indexIni);

                    // If no closing heading is found, indexFin is -1 and Substring throws. The
                    // catch then returns an empty string, not the sentinel.
                    s_Bloque = pText.Substring(indexIni, indexFin - indexIni);

                }
                return s_Bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Se separa los bloques de las cargas controlando los casos que hay que comprobar los titulos.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> s_ListaCargas = new List<string>();

            try
            {
                List<string> listaBloquesCargasTmp = new List<string>();

                List<int> indicesCorte = new List<int>();

                int indexCorte = 0;

                #region SEPARAR

                // Dashed layout: each charge follows a line of 70 dashes and starts with "-".
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] stringSeparators = { "----------------------------------------------------------------------" + "\n" };
                    string[] listaBloquesCargas = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    s_ListaCargas = listaBloquesCargas.ToList();

                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    var cargasPorProcedencia = string.Empty;
                    // Each "POR PROCEDENCIA DE LA FINCA" reference, through the end of its "Fecha
                    // de Documento" line (or of its own line when there is none), is removed. All
                    // copies of that exact text are removed at once.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        var indexIni = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        var indexFin = pText.IndexOf("Fecha de Documento", indexIni);
                        if (indexFin != -1)
                            indexFin = pText.IndexOf("\n", indexFin);
                        else
                            indexFin = pText.IndexOf("\n", indexIni);


                        pText = pText.Replace(pText.Substring(indexIni, indexFin - indexIni), string.Empty);
                    }

                    // The origin section runs up to the own-charges heading.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        cargasPorProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        cargasPorProcedencia = cargasPorProcedencia.Replace("=", "");
                    }

                    string cargasPropiasFinca = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        cargasPropiasFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        cargasPropiasFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        cargasPropiasFinca = cargasPropiasFinca.Replace("=", "");
                    }

                    // indexCorte is shared by every title search. It is never reset between
                    // titles, so titles are only searched after the last match of earlier titles.
                    // The own charges start again from 0.
                    indexCorte = 0;
                    if (!cargasPorProcedencia.Contains("NO hay cargas registradas"))
                    {
                        var indices = new List<int>();
                        for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            var bContinuar = true;
                            while (bContinuar)
                            {
                                if (cargasPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), indexCorte) != -1)
                                {
                                    indexCorte = cargasPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), indexCorte);
                                    indices.Add(indexCorte);
                                    indexCorte += DefinicionTitulos[i].Length;
                                }
                                else
                                    bContinuar = false;
                            }
                        }

                        var bloqueTmp = string.Empty;

                        for (int j = 0; j < indices.Count(); j++)
                        {
                            bloqueTmp = string.Empty;
                            // The last block runs to the end of the section. Earlier blocks are
                            // cut back to their last dot so the start of the next title's sentence
                            // is not included.
                            if ((j + 1) >= indices.Count())
                            {
                                bloqueTmp = cargasPorProcedencia.Substring(indices[j]).Replace("\n", "");
                                s_ListaCargas.Add(bloqueTmp);
                            }
                            else
                            {
                                bloqueTmp = cargasPorProcedencia.Substring(indices[j], indices[j + 1] - indices[j]);
                                bloqueTmp = bloqueTmp.Substring(0, bloqueTmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                s_ListaCargas.Add(bloqueTmp);
                            }
                        }

                        // A section with no known title is kept as a single charge.
                        if (indices.Count() == 0)
                            s_ListaCargas.Add(cargasPorProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    if (!cargasPropiasFinca.Contains("NO hay cargas registradas"))
                    {
                        if (cargasPropiasFinca.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            indicesCorte = new List<int>();
                            indexCorte = 0;
                            for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                var bContinuar = true;
                                while (bContinuar)
                                {
                                    if (cargasPropiasFinca.IndexOf(DefinicionTitulos[i].ToUpper(), indexCorte) != -1)
                                    {
                                        indexCorte = cargasPropiasFinca.IndexOf(DefinicionTitulos[i].ToUpper(), indexCorte);
                                        indicesCorte.Add(indexCorte);
                                        indexCorte += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        bContinuar = false;
                                }
                            }

                            var bloqueTmp = string.Empty;

                            for (int j = 0; j < indicesCorte.Count(); j++)
                            {
                                bloqueTmp = string.Empty;
                                if ((j + 1) >= indicesCorte.Count())
                                {
                                    bloqueTmp = cargasPropiasFinca.Substring(indicesCorte[j]).Replace("\n", "");
                                    s_ListaCargas.Add(bloqueTmp);
                                }
                                else
                                {
                                    bloqueTmp = cargasPropiasFinca.Substring(indicesCorte[j], indicesCorte[j + 1] - indicesCorte[j]);
                                    bloqueTmp = bloqueTmp.Substring(0, bloqueTmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                    s_ListaCargas.Add(bloqueTmp);
                                }
                            }
                        }
                        else if (cargasPropiasFinca.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            /* Obtener Cargas */
                            s_ListaCargas.Clear();
                            cargasPropiasFinca = cargasPropiasFinca.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            cargasPorProcedencia = cargasPorProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            cargasPropiasFinca = cargasPropiasFinca.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\n" +
                                                                            "VINCULADA/S ES EL SIGUIENTE:", "");
                            // A "Word:" label not at the start of a line starts a segment.
                            // Segments whose label is a known title become charges; other segments
                            // are added to the neighbouring charge.
                            var regex = new Regex(@"[^\n]\w+:");
                            foreach (var texto in new[] { cargasPorProcedencia, cargasPropiasFinca })
                            {
                                if (texto.Length <= 0) continue;
                                var matches = regex.Matches(texto);
                                var ultimoSeparador = "";
                                if (matches != null && matches.Count > 0)
                                {
                                    // Text before the second label (or the only label) is the
                                    // first charge. Anything from "GRAVADA" onwards is split off
                                    // as a separate entry.
                                    if (matches.Count > 1) ultimoSeparador = texto.Substring(0, matches[1].Index);
                                    else ultimoSeparador = texto.Substring(0, matches[0].Index);
                                    if (ultimoSeparador.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                    {
                                        s_ListaCargas.Add(ultimoSeparador.Substring(0, ultimoSeparador.ToUpperInvariant().IndexOf("GRAVADA")));
                                        ultimoSeparador = ultimoSeparador.Remove(0, ultimoSeparador.ToUpperInvariant().IndexOf("GRAVADA"));
                                    }
                                    s_ListaCargas.Add(ultimoSeparador);
                                    ultimoSeparador = "";
                                    for (var m = 1; m < matches.Count; m++)
                                    {
                                        var bloqueC = string.Empty;
                                        if (m + 1 < matches.Count)
                                            bloqueC = texto.Substring(matches[m].Index, matches[m + 1].Index - matches[m].Index);
                                        else
                                            bloqueC = texto.Substring(matches[m].Index);
                                        if (ultimoSeparador.Length > 0) bloqueC += " " + ultimoSeparador;
                                        // A "Por la inscripción" paragraph ends the charge. Only
                                        // its first sentence is carried on with the next segment.
                                        if (bloqueC.IndexOf("\nPor la inscripción") != -1)
                                        {
                                            s_ListaCargas.Add(bloqueC.Substring(0, bloqueC.IndexOf("\nPor la inscripción")));
                                            indexCorte = bloqueC.IndexOf("\nPor la inscripción");
                                            bloqueC = bloqueC.Substring(indexCorte, bloqueC.IndexOf(".", indexCorte) - indexCorte);
                                        }
                                        var c = matches[m];
                                        if (DefinicionTitulos.Where(titulo => titulo.ToUpperInvariant() == c.Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                        {
                                            if (bloqueC.Contains("\nSE MODIFICA")) bloqueC = bloqueC.Remove(bloqueC.IndexOf("\nSE MODIFICA"));
                                            s_ListaCargas.Add(bloqueC);
                                            ultimoSeparador = "";
                                        }
                                        else
                                        {
                                            if (bloqueC.IndexOf("manera:") != -1)
                                            {
                                                // For "manera:" lists, the charge runs from the
                                                // start of that line to the next label, so all list
                                                // items stay together.
                                                var indice = pText.LastIndexOf("\n", pText.IndexOf("manera:", c.Index - 1));
                                                var cargaCompleta = pText.Substring(indice, pText.IndexOf(matches[m + 1].Value, indice) - indice);
                                                s_ListaCargas.Add(cargaCompleta);
                                                ultimoSeparador = "";
                                            }
                                            else if (bloqueC.IndexOf("PLAZO:") != -1 && s_ListaCargas.Count > 0) s_ListaCargas[s_ListaCargas.Count - 1] = s_ListaCargas[s_ListaCargas.Count - 1] + " " + bloqueC;
                                            else ultimoSeparador += " " + bloqueC;
                                        }
                                    }
                                }
                            }
                        }
                        else if (cargasPropiasFinca.Contains("CARGAS PROPIAS"))
                        {
                            cargasPropiasFinca = cargasPropiasFinca.Replace("CARGAS PROPIAS \n", "");
                            string[] stringSeparators = { "------------------------------------------------------------------------------------" };
                            var l = cargasPropiasFinca.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                            s_ListaCargas = l.ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    // Numbered "N).-" layout. The text before "1).-" is dropped by removing the
                    // first split piece. The pattern allows one digit only, so "10).-" splits
                    // after the "1" and leaves a stray "0" on the previous piece.
                    var regex = new Regex(@"\d\).-");
                    var bloqueC = regex.Split(pText);
                    if (bloqueC != null)
                    {
                        foreach (var b in bloqueC)
                        {
                            s_ListaCargas.Add(b);
                        }
                        s_ListaCargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Numbered "N)" layout. Each charge runs from "N)" to "N+1)", or to FinCargas
                    // or the end of the text for the last one. The first occurrence of each marker
                    // is used.
                    int i = 1;
                    bool bContinuar = true;
                    while (bContinuar)
                    {
                        var elemento = i + ")";
                        var elemento2 = (i + 1) + ")";
                        var cargaTmp = string.Empty;

                        if (pText.Contains(elemento))
                        {
                            var indexIni = pText.IndexOf(elemento) + elemento.Length;
                            var indexFin = 0;
                            if (pText.Contains(elemento2))
                            {
                                indexFin = pText.IndexOf(elemento2);
                                cargaTmp = pText.Substring(indexIni, indexFin - indexIni);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    indexFin = pText.IndexOf(FinCargas);
                                    cargaTmp = pText.Substring(indexIni, indexFin - indexIni);
                                }
                                else
                                    cargaTmp = pText.Substring(indexIni);
                            }
                            cargaTmp = cargaTmp.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            s_ListaCargas.Add(cargaTmp);
                        }
                        else
                            bContinuar = false;

                        i++;
                    }
                }
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    string[] stringSeparators = { ".\n" };
                    string[] v_añosymoneda = { " año", " euro", "\neuro", "\naño" };
                    // Decimal amounts before " año" or " euro" have their comma changed to a dot,
                    // so the later split on ".\n" does not cut through them. Only tokens that
                    // parse as numbers in the current culture are changed.
                    foreach (var s in v_añosymoneda.ToList())
                    {
                        int indexàño = 0;
                        while (pText.IndexOf(s, indexàño) != -1)
                        {
                            var finIni = pText.IndexOf(s, indexàño);
                            var numeroCandidato = pText.Substring(indexàño, finIni - indexàño);
                            var ultimoSalto = numeroCandidato.LastIndexOf(' ');
                            if (ultimoSalto != -1)
                                numeroCandidato = numeroCandidato.Substring(ultimoSalto);
                            if (numeroCandidato.IndexOf("\n") != -1) numeroCandidato = numeroCandidato.Split('\n')[1];
                            if (numeroCandidato.Contains(","))
                            {
                                var d = 0.0;
                                if (double.TryParse(numeroCandidato, out d))
                                {
                                    var importe = numeroCandidato;
                                    numeroCandidato = numeroCandidato.Replace(",", ".");
                                    pText = pText.Replace(importe + s, numeroCandidato + s);
                                }
                            }
                            indexàño = finIni + 1;
                        }
                    }


                    listaBloquesCargasTmp = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (var bloqueC in listaBloquesCargasTmp)
                    {
                        var c = bloqueC;
                        if (c.IndexOf("- Arrastra cargas") != -1)
                        {
                            indexCorte = c.IndexOf("- Arrastra cargas");
                            // The note is removed up to its line end.
                            c = c.Remove(c.IndexOf("- Arrastra cargas"), c.IndexOf("\n", indexCorte) - indexCorte);
                        }
                        if (c.IndexOf("-- Además") != -1)
                        {
                            indexCorte = c.IndexOf("-- Además");
                            c = c.Remove(c.IndexOf("-- Además"), c.IndexOf("\n", indexCorte) - indexCorte);
                        }
                        foreach (var titulo in DefinicionTitulos.ToList())
                        {
                            if (c.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                            {
                                // Only blocks that contain a known title are kept. An ordinal
                                // inscription marker ("º" or "ª" at end of line) splits the block
                                // in two, and so does a trailing "El derecho objeto" paragraph.
                                if (c.IndexOf("º\n") != -1 || c.IndexOf("ª\n") != -1)
                                {
                                    indexCorte = c.IndexOf("º\n");
                                    if (indexCorte == -1) indexCorte = c.IndexOf("ª\n") + 1;
                                    s_ListaCargas.Add(c.Substring(0, indexCorte));
                                    c = c.Remove(0, indexCorte);
                                }
                                else if (c.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    indexCorte = c.LastIndexOf("\nEl derecho objeto");
                                    s_ListaCargas.Add(c.Substring(indexCorte));
                                    c = c.Remove(indexCorte);
                                }
                                s_ListaCargas.Add(c);
                                break;
                            }
                        }

                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    // Quoted layout: each charge ends with a dot, a closing quote and a line
                    // break. The remainder after the last one is a charge too.
                    string auxText = pText;
                    while (auxText.IndexOf(".\"\n") != -1)
                    {
                        string bloqueC = auxText.Substring(0, auxText.IndexOf(".\"\n"));
                        auxText = auxText.Remove(0, auxText.IndexOf(".\"\n") + ".\"\n".Length);
                        s_ListaCargas.Add(bloqueC);
                    }
                    s_ListaCargas.Add(auxText);
                }
                else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                {
                    string aux = pText.Replace("\n", " ");
                    string[] stringSeparators = { ".\n" };
                    string[] titulosTmp = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    string titulo = "";
                    // Sentences whose known title appears before the first line break start a new
                    // charge. Lines in other sentences are tested one by one, and lines without a
                    // title are appended to the current charge. The first Add stores an empty
                    // string, which the cleanup below drops.
                    foreach (var s in titulosTmp)
                    {
                        var s4 = s;
                        if (DefinicionTitulos.Where(s2 => s.IndexOf(s2, StringComparison.CurrentCultureIgnoreCase) != -1 && s.IndexOf(s2, StringComparison.CurrentCultureIgnoreCase) < s.IndexOf("\n")).Count() > 0)
                        {
                            s_ListaCargas.Add(titulo);
                            titulo = s4;
                        }
                        else
                        {
                            string[] stringSeparators2 = { "\n" };
                            string[] titulosTmp2 = s4.Split(stringSeparators2, StringSplitOptions.RemoveEmptyEntries);

                            foreach (var s3 in titulosTmp2)
                            {
                                var s5 = s3;
                                if (DefinicionTitulos.Where(s2 => s5.IndexOf(s2, StringComparison.CurrentCultureIgnoreCase) != -1 && s5.IndexOf(s2, StringComparison.CurrentCultureIgnoreCase) < s4.IndexOf("\n")).Count() > 0)
                                {
                                    s_ListaCargas.Add(titulo);
                                    titulo = s5;
                                }
                                else
                                    titulo += " " + s5;
                            }
                        }
                    }
                    s_ListaCargas.Add(titulo);

                }
                else
                {
                    string[] stringSeparators = { "-\n" };
                    // Default layout. Amount lines ending in "-" are joined first, so the "-\n"
                    // split does not cut through an amount. Fixed headings and notices are
                    // removed.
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


                    // "FECHA: d/m/y" is given a closing dot, so later splits on ".\n" treat the
                    // date as the end of a sentence. The loop ends because a changed date no
                    // longer matches.
                    while (Regex.IsMatch(pText, @"FECHA:(\n| )(\d+)/(\d+)/(\d+)(\n| )"))
                    {
                        var fecha = Regex.Match(pText, @"FECHA:(\n| )(\d+)/(\d+)/(\d+)(\n| )");
                        var fechaTmp = fecha.Value;
                        if (fechaTmp.EndsWith("\n"))
                        {
                            fechaTmp = fecha.Value.Remove(fecha.Value.LastIndexOf("\n"));
                            fechaTmp += ".\n";
                        }
                        else if (fechaTmp.EndsWith(" "))
                        {
                            fechaTmp = fecha.Value.Remove(fecha.Value.LastIndexOf(" "));
                            fechaTmp += ". ";
                        }

                        pText = pText.Replace(fecha.Value, fechaTmp);
                    }

                    // "Por razón de la matriz" reference lines are removed up to the end of the
                    // line.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        indexCorte = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        var cargaTmp = pText.Substring(indexCorte, pText.IndexOf("\n", indexCorte) - indexCorte);
                        pText = pText.Replace("- Por razón de la matriz " + cargaTmp, "");
                    }

                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        var indexIni = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        var indexFin = pText.IndexOf("Fecha de Documento", indexIni);
                        if (indexFin != -1)
                            indexFin = pText.IndexOf("\n", indexFin);
                        else
                            indexFin = pText.IndexOf("\n", indexIni);
                        // When the reference continues onto a line starting with "y", the removal
                        // extends to the end of that line.
                        if (indexFin == pText.IndexOf("\ny", indexIni)) indexFin = pText.IndexOf("\n", pText.IndexOf("\ny", indexIni) + "\ny".Length);

                        pText = pText.Replace(pText.Substring(indexIni, indexFin - indexIni), string.Empty);
                    }

                    listaBloquesCargasTmp = pText.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            indicesCorte = new List<int>();
                            var bEncontradoVariosSeparadores = false;
                            indexCorte = 0;
                            for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                indexCorte = 0;

                                var bContinuar = true;
                                while (bContinuar)
                                {
                                    // Title positions come from three forms, checked in order:
                                    // title at line start followed by a space, then "title," or a
                                    // title after "\n ", then a title at line start followed by a
                                    // break. Because of the "+ Length" in one case, some positions
                                    // point past the title rather than at it.
                                    if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", indexCorte, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (carga.IndexOf(DefinicionTitulos[i] + ",", indexCorte, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            indexCorte = carga.IndexOf(DefinicionTitulos[i] + ",", indexCorte, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            indexCorte = carga.IndexOf("\n " + DefinicionTitulos[i], indexCorte, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (carga.IndexOf(DefinicionTitulos[i] + "\n", indexCorte, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        indexCorte = carga.IndexOf(DefinicionTitulos[i] + "\n", indexCorte, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                    else
                                        indexCorte = carga.IndexOf("\n" + DefinicionTitulos[i], indexCorte, StringComparison.CurrentCultureIgnoreCase);

                                    if (indexCorte != -1)
                                    {
                                        indicesCorte.Add(indexCorte);
                                        bEncontradoVariosSeparadores = true;
                                        indexCorte++;
                                    }
                                    else
                                        bContinuar = false;
                                }
                            }
                            if (!bEncontradoVariosSeparadores)
                                s_ListaCargas.Add(carga);
                            else
                            {
                                indicesCorte = indicesCorte.Cast<int>().OrderBy(i => i).ToList();
                                // A block with one title, or with two titles less than 50
                                // characters apart, is taken as a single charge.
                                if (indicesCorte.Count == 1)
                                    s_ListaCargas.Add(carga);
                                else if (indicesCorte.Count == 2 && (indicesCorte[1] - indicesCorte[0] < 50))
                                    s_ListaCargas.Add(carga);
                                else
                                    for (var i = 0; i <= indicesCorte.Count - 1; i++)
                                    {
                                        indexCorte = indicesCorte[i];
                                        var indexFin = 0;
                                        if (i < indicesCorte.Count - 1)
                                        {
                                            indexFin = indicesCorte[i + 1];
                                        }
                                        else
                                        {
                                            indexFin = carga.Length;
                                        }
                                        s_ListaCargas.Add(carga.Substring(indexCorte, indexFin - indexCorte));
                                    }
                            }
                        }

                    }
                    else
                    {
                        // Single-block layout: the text is split per line and lines holding only
                        // "-" are dropped.
                        listaBloquesCargasTmp = pText.Split('\n').ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Where(carga => carga.Trim() != "-").Cast<string>().ToList();

                        var cargaAcumulada = string.Empty;

                        // When the first line is exactly a known title, each line that equals a
                        // title starts a charge. Other lines are added to the current charge.
                        if (DefinicionTitulos.Cast<string>().ToList().Select(titulo => titulo.ToUpper()).Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Count() > 0)
                        {
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                var tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                // The length comes from carga, not tituloTmp. After the Replace
                                // calls the two can differ, which makes Substring throw.
                                if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, carga.Length - 1);
                                var hayElTitulo = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                if (hayElTitulo.Count() == 0)
                                {
                                    cargaAcumulada += " " + carga;
                                }
                                else
                                {
                                    if (cargaAcumulada != string.Empty) s_ListaCargas.Add(cargaAcumulada);

                                    cargaAcumulada = carga;
                                }
                            }
                            s_ListaCargas.Add(cargaAcumulada);

                        }
                        else
                        {
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                string[] stringSeparators4 = { "- Carga de procedencia por" };
                                listaBloquesCargasTmp = pText.Split(stringSeparators4, StringSplitOptions.RemoveEmptyEntries).ToList();
                                // Each "- Carga de procedencia por" piece drops its first sentence
                                // (the procedencia reason) and is then split at known titles at
                                // line starts.
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    indicesCorte = new List<int>();
                                    var bEncontradoVariosSeparadores = false;
                                    indexCorte = 0;
                                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        indexCorte = 0;

                                        var bContinuar = true;
                                        while (bContinuar)
                                        {

                                            if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", indexCorte, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                indexCorte = carga.IndexOf("\n" + DefinicionTitulos[i], indexCorte, StringComparison.CurrentCultureIgnoreCase);
                                            else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", indexCorte, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                indexCorte = carga.IndexOf("\n " + DefinicionTitulos[i], indexCorte, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                indexCorte = 0;

                                            if (indexCorte != -1 && indexCorte != 0)
                                            {
                                                indicesCorte.Add(indexCorte);
                                                bEncontradoVariosSeparadores = true;
                                                indexCorte += 2;
                                            }
                                            else
                                                bContinuar = false;
                                        }
                                    }
                                    if (!bEncontradoVariosSeparadores)
                                        s_ListaCargas.Add(carga);
                                    else
                                    {
                                        indicesCorte.Add(0);
                                        indicesCorte = indicesCorte.Cast<int>().OrderBy(i => i).ToList();
                                        for (var i = 0; i <= indicesCorte.Count - 1; i++)
                                        {
                                            indexCorte = indicesCorte[i];
                                            var indexFin = 0;
                                            if (i < indicesCorte.Count - 1)
                                                indexFin = indicesCorte[i + 1];
                                            else
                                                indexFin = carga.Length;
                                            s_ListaCargas.Add(carga.Substring(indexCorte, indexFin - indexCorte));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Fallback: the text is split at a dot or comma followed by a line
                                // break. Pieces with a known title are split further at upper-case
                                // titles at line starts. Pieces without one are appended to the
                                // previous charge unless they look like a new item.
                                string[] separadores = { ".\n", ",\n" };
                                listaBloquesCargasTmp = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    var haySeparador = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                    var cargaTmp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (cargaTmp.Contains("Esta finca queda afecta")) cargaTmp = cargaTmp.Replace("Esta finca queda afecta", "AFECTA");

                                    if (haySeparador)
                                    {
                                        var cargaDivida = cargaTmp.Replace(":", " ").Replace("Una ", "").Trim();
                                        indicesCorte = new List<int>();

                                        foreach (var tituloCarga in DefinicionTitulos.ToList())
                                        {
                                            indexCorte = 0;

                                            var bContinuar = true;
                                            while (bContinuar)
                                            {
                                                // A title right after a "DE LA" line break continues
                                                // the previous phrase, so it does not start a new
                                                // charge.
                                                if (cargaDivida.IndexOf("\n" + tituloCarga.ToUpper(), indexCorte) != -1 && (cargaDivida.IndexOf("DE LA\n", indexCorte) == -1 || (cargaDivida.IndexOf("DE LA\n", indexCorte) != -1 && cargaDivida.IndexOf("DE LA\n", indexCorte) + "DE LA".Length != cargaDivida.IndexOf("\n" + tituloCarga.ToUpper(), indexCorte))))
                                                {
                                                    indexCorte = cargaDivida.IndexOf("\n" + tituloCarga.ToUpper(), indexCorte);
                                                    indicesCorte.Add(indexCorte);
                                                    indexCorte++;
                                                }
                                                else
                                                    bContinuar = false;
                                            }
                                        }
                                        if (indicesCorte.Count < 1)
                                        {
                                            if (cargaTmp.Split(' ').Length > 1)
                                            {
                                                // A piece that starts with "X: X" drops the repeated
                                                // label.
                                                if (cargaTmp.Split(' ')[0] == cargaTmp.Split(' ')[1] + ":")
                                                {
                                                    cargaTmp = cargaTmp.Substring(cargaTmp.Split(' ')[0].Length);
                                                }
                                                else if (cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTmp.IndexOf("TERMINOS:") != -1 && cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTmp.IndexOf("TERMINOS:"))
                                                {
                                                    indexCorte = s_ListaCargas.Count - 1;
                                                    var corte2 = cargaTmp.Substring(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    s_ListaCargas.Add(cargaTmp);
                                                    cargaTmp = corte2;
                                                }
                                                else if (cargaTmp.StartsWith("-CONSTITUIDA") || cargaTmp.StartsWith("Constituida"))
                                                {
                                                    indexCorte = s_ListaCargas.Count - 1;
                                                    s_ListaCargas[indexCorte] = s_ListaCargas[indexCorte] + " " + cargaTmp;
                                                    cargaTmp = string.Empty;
                                                }
                                            }
                                            s_ListaCargas.Add(cargaTmp);
                                        }
                                        else
                                        {
                                            if (!indicesCorte.Contains(0)) indicesCorte.Add(0);
                                            // The group-by removes duplicate cut positions, so no
                                            // empty pieces are produced.
                                            indicesCorte = indicesCorte.Cast<int>().OrderBy(i => i).GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                            for (var i = 0; i <= indicesCorte.Count - 1; i++)
                                            {
                                                indexCorte = indicesCorte[i];
                                                var indexFin = 0;
                                                if (i < indicesCorte.Count - 1)
                                                    indexFin = indicesCorte[i + 1];
                                                else
                                                    indexFin = cargaTmp.Length;

                                                // Pieces that only hold origin, entry or volume
                                                // references are dropped. Pieces starting with
                                                // "Constituida" join the previous charge.
                                                if (cargaTmp.Substring(indexCorte, indexFin - indexCorte).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                    cargaTmp.Substring(indexCorte, indexFin - indexCorte).IndexOf("ASIENTO:") == -1 &&
                                                    cargaTmp.Substring(indexCorte, indexFin - indexCorte).IndexOf("TOMO:") == -1)
                                                {
                                                    if (cargaTmp.Substring(indexCorte, indexFin - indexCorte).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        s_ListaCargas[s_ListaCargas.Count - 1] = s_ListaCargas[s_ListaCargas.Count - 1] + " " + cargaTmp.Substring(indexCorte, indexFin - indexCorte);
                                                    else
                                                        s_ListaCargas.Add(cargaTmp.Substring(indexCorte, indexFin - indexCorte));
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        if (s_ListaCargas.Count == 0)
                                            s_ListaCargas.Add(cargaTmp);
                                        else
                                        {
                                            if (cargaTmp.StartsWith("- ")) s_ListaCargas.Add(cargaTmp);
                                            else if (cargaTmp.StartsWith("Al margen de la inscripción")) s_ListaCargas.Add(cargaTmp);
                                            else if (cargaTmp.IndexOf("Esta finca queda afecta") != -1) s_ListaCargas.Add(cargaTmp.Substring(cargaTmp.IndexOf("Esta finca queda afecta")));
                                            else s_ListaCargas[s_ListaCargas.Count - 1] = s_ListaCargas[s_ListaCargas.Count - 1] + "\n" + cargaTmp;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #region Arreglos para no incluir textos de la nota

                // Cleanup pass. Notice text is removed, type labels that repeat inside a charge
                // are dropped, and fragments are merged back into the previous charge. A merged or
                // emptied fragment is cleared to "" and then skipped by the final length check.
                var listaBloquesC = new List<string>();
                for (var i = 0; i < s_ListaCargas.Count(); i++)
                {
                    var bloqueC = s_ListaCargas[i].Trim();
                    if (bloqueC.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        indexCorte = "Por razón de su procedencia, la siguiente carga:".Length;
                        bloqueC = bloqueC.Substring(indexCorte);
                        // Substring(2) removes the break and one more character.
                        if (bloqueC.StartsWith("\n")) bloqueC = bloqueC.Substring(2).Trim();
                        if (bloqueC.StartsWith(")")) bloqueC = bloqueC.Substring(1).Trim();
                    }
                    else if (bloqueC.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        bloqueC = s_ListaCargas[i].Substring(0, s_ListaCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (bloqueC.EndsWith(")"))
                        bloqueC = s_ListaCargas[i].Substring(0, s_ListaCargas[i].LastIndexOf("."));
                    else if (bloqueC.StartsWith("Según nota al margen") || bloqueC.StartsWith("hipoteca fue ") || bloqueC.StartsWith("En relación con el préstamo") || bloqueC.StartsWith("En relación al préstamo"))
                    {
                        // Remarks and amendments to an earlier mortgage belong to the preceding
                        // charge. listaBloquesC must not be empty here, or the index is -1.
                        indexCorte = listaBloquesC.Count - 1;
                        listaBloquesC[indexCorte] = listaBloquesC[indexCorte] + bloqueC;
                        bloqueC = string.Empty;
                    }
                    else if (bloqueC.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        bloqueC = string.Empty;
                    else if (bloqueC.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        bloqueC = bloqueC.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (bloqueC == "- cedula.")
                        bloqueC = string.Empty;
                    else if (bloqueC.Contains("- LIMITACION URBANISTICA."))
                        bloqueC = bloqueC.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (bloqueC.Contains("- SERVIDUMBRE."))
                        bloqueC = bloqueC.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (bloqueC.Contains("- AFECCIÓN."))
                        bloqueC = bloqueC.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (bloqueC.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        string[] añosymoneda = { "DISTRIBUCION HIPOTECA" };
                        // Split on the label: more than two pieces means the label also appears
                        // elsewhere in the charge, so the "- " heading copy is removed. Otherwise
                        // it is kept without the dash as the charge's type.
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueC = bloqueC.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueC = bloqueC.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (bloqueC.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] añosymoneda = { "MODIFICACION HIPOTECA" };
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueC = bloqueC.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueC = bloqueC.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (bloqueC.Contains("- HIPOTECA."))
                    {
                        string[] añosymoneda = { "HIPOTECA" };
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueC = bloqueC.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueC = bloqueC.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (bloqueC.Contains("SERVIDUMBRE:"))
                    {
                        string[] añosymoneda = { "SERVIDUMBRE" };
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueC = bloqueC.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            bloqueC = bloqueC.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (bloqueC.Contains("AFECCION:"))
                    {
                        string[] añosymoneda = { "AFECCION:" };
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueC = bloqueC.Replace("AFECCION:", string.Empty).Trim();
                        else if (bloqueC.Contains(": Afección"))
                            bloqueC = bloqueC.Replace("AFECCION:", string.Empty).Trim();
                        else
                            bloqueC = bloqueC.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (bloqueC.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || bloqueC.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        indexCorte = listaBloquesC.Count - 1;
                        listaBloquesC[indexCorte] = listaBloquesC[indexCorte] + bloqueC;
                        bloqueC = string.Empty;
                    }
                    else if (bloqueC.StartsWith("Afección"))
                    {
                        string[] añosymoneda = { "Afección" };
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueC = bloqueC.Remove(0, "Afección".Length).Trim();
                    }
                    else if (bloqueC.StartsWith("Hipoteca"))
                    {
                        string[] añosymoneda = { "Hipoteca" };
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueC = bloqueC.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (bloqueC.StartsWith("Servidumbre"))
                    {
                        string[] añosymoneda = { "Servidumbre" };
                        if (bloqueC.Split(añosymoneda, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueC = bloqueC.Remove(0, "Servidumbre".Length).Trim();
                    }

                    else if (bloqueC.Split(' ').Count() <= 1)
                        bloqueC = string.Empty;

                    // A fragment whose first word is a single character, or a short word
                    // containing a comma, continues the previous charge. Exceptions: it contains
                    // "se halla", starts with "- ", or starts with "A favor de".
                    if (bloqueC.Length > 0 && bloqueC.Split(' ').Length > 0 && bloqueC.Split(' ')[0].Length < 2 && bloqueC.ToLower().IndexOf("se halla") == -1 && !bloqueC.StartsWith("- ") && !bloqueC.StartsWith("A favor de"))
                    {
                        if (listaBloquesC.LastOrDefault() != null) listaBloquesC[listaBloquesC.Count - 1] = listaBloquesC[listaBloquesC.Count - 1] + " " + bloqueC;
                        bloqueC = string.Empty;
                    }
                    else if (bloqueC.Length > 0 && bloqueC.Split(' ').Length > 0 && bloqueC.Split(' ')[0].Length < 3 && bloqueC.Split(' ')[0].Contains(",") && bloqueC.ToLower().IndexOf("se halla") == -1 && !bloqueC.StartsWith("- "))
                    {
                        if (listaBloquesC.LastOrDefault() != null) listaBloquesC[listaBloquesC.Count - 1] = listaBloquesC[listaBloquesC.Count - 1] + " " + bloqueC;
                        bloqueC = string.Empty;
                    }
                    else if (bloqueC.Length > 0 && (bloqueC.ToUpperInvariant().StartsWith("- FORMALIZADA") || bloqueC.ToUpperInvariant().StartsWith("- CONSTITUIDA") || bloqueC.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (listaBloquesC.LastOrDefault() != null) listaBloquesC[listaBloquesC.Count - 1] = listaBloquesC[listaBloquesC.Count - 1] + " " + bloqueC;
                        bloqueC = string.Empty;
                    }

                    // A previous charge ending mid-phrase ("esta", "sujeta a la", "manera:") takes
                    // the current fragment as its continuation.
                    if (listaBloquesC.Count > 0 && listaBloquesC[listaBloquesC.Count - 1].EndsWith(" esta"))
                    {
                        listaBloquesC[listaBloquesC.Count - 1] = listaBloquesC[listaBloquesC.Count - 1] + " " + bloqueC;
                        bloqueC = string.Empty;
                    }
                    else if (listaBloquesC.Count > 0 && listaBloquesC[listaBloquesC.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesC[listaBloquesC.Count - 1] = listaBloquesC[listaBloquesC.Count - 1] + " " + bloqueC;
                        bloqueC = string.Empty;
                    }
                    else if (listaBloquesC.Count > 0 && listaBloquesC[listaBloquesC.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesC[listaBloquesC.Count - 1] = listaBloquesC[listaBloquesC.Count - 1] + " " + bloqueC;
                        bloqueC = string.Empty;
                    }
                    bloqueC = bloqueC.Replace("---------------------------------------------------------------------------------", "");
                    bloqueC = bloqueC.Replace("\n----------------------------------------------------------------------.", "");
                    bloqueC = bloqueC.Replace("-----------", "");

                    if (bloqueC.Length > 0)
                        listaBloquesC.Add(bloqueC);

                }

                #endregion

                return listaBloquesC;
            }
            catch (Exception)
            {
                // Any failure while splitting returns an empty list, so the report then shows no
                // charges.
                return new List<string>();
            }
        }
        /// <summary>
        /// Comprueba si la carga es de tipo hipoteca
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool bHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                bHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                bHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                bHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                bHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                bHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                bHipoteca = true;

            return bHipoteca;
        }

        /// <summary>
        /// Obtiene el título de la carga
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string s_TituloCarga = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    var indexIni = pText.IndexOf("-");
                    indexIni += "-".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    if (indexFin == -1 || indexFin - indexIni > 50)
                        indexFin = pText.IndexOf(",", indexIni);
                    if (indexFin == -1 || indexFin - indexIni > 50) indexFin = pText.IndexOf("\n", indexIni);
                    if (indexFin != -1)
                    {
                        s_TituloCarga = pText.Substring(indexIni, indexFin - indexIni);
                        // Titles that read "hipoteca a favor ..." are reduced to "HIPOTECA".
                        if (s_TituloCarga.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1) s_TituloCarga = "HIPOTECA";
                    }
                    else
                    {
                        indexIni = 0;
                        indexFin = pText.IndexOf(",", indexIni);

                        if (indexFin != -1) s_TituloCarga = pText.Substring(indexIni, indexFin - indexIni);
                        else s_TituloCarga = DatoNoHallado;
                    }
                }
                else
                {
                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {

                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            s_TituloCarga = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (s_TituloCarga == string.Empty)
                                s_TituloCarga = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                var ind1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);

                                var ind2 = pText.IndexOf(s_TituloCarga, StringComparison.CurrentCultureIgnoreCase);

                                if (ind1 < ind2)
                                    s_TituloCarga = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // "AFECTA" near the start (positions 1 to 14) makes the charge an AFECCION.
                    // This is the form the splitter creates from "Esta finca queda afecta".
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) s_TituloCarga = "AFECCION";
                }

                return s_TituloCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Obtiene el notario de la carga
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            var s_Notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Notario don ".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    if (indexFin == -1) indexFin = pText.IndexOf(".", indexIni);
                    // An earlier " de " ends the name.
                    if (pText.IndexOf(" de ", indexIni) != -1 && pText.IndexOf(" de ", indexIni) < indexFin) indexFin = pText.IndexOf(" de ", indexIni);
                    s_Notario = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "don ".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    if (indexFin == -1 || indexFin - indexIni > LongitudMaximaNotario) indexFin = pText.IndexOf(".", indexIni);

                    if (indexFin == -1 && pText.Length > LongitudMaximaNotario) indexFin = LongitudMaximaNotario;

                    s_Notario = pText.Substring(indexIni, indexFin - indexIni);

                    if (s_Notario.Length > LongitudMaximaNotario)
                    {
                        indexIni = s_Notario.LastIndexOf(" el ");
                        if (indexIni != -1) s_Notario = s_Notario.Substring(0, indexIni);
                    }
                    // Without any "notari" wording, a "don" after "mandatario verbal" names a
                    // representative, not a notary, so the name is cleared.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1) s_Notario = string.Empty;

                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    var indexIni = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "doña ".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    if (indexFin == -1) indexFin = pText.IndexOf(".", indexIni);

                    s_Notario = pText.Substring(indexIni, indexFin - indexIni);

                    if (s_Notario.Contains(" de las")) s_Notario = s_Notario.Replace(" de las", "");
                    if (indexFin - indexIni > LongitudMaximaNotario)
                    {
                        var v_notario = s_Notario.Split(' ');
                        // A name longer than 35 characters is cut to its first three words. Fewer
                        // than three words makes the indexing throw.
                        s_Notario = string.Format("{0} {1} {2}", v_notario[0], v_notario[1], v_notario[2]);

                    }


                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "notario de".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    var indexFin2 = pText.IndexOf(",", indexIni);

                    if (indexFin2 == -1 || indexFin < indexFin2 && indexFin != -1) s_Notario = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    else
                    {
                        s_Notario = pText.Substring(indexIni, indexFin2 - indexIni).Trim();
                        if (s_Notario.Length <= 20)
                        {
                            indexFin2++;
                            var indexFin3 = pText.IndexOf(",", indexFin2);
                            if (indexFin3 == -1) indexFin3 = pText.IndexOf(".", indexFin2);

                            s_Notario = pText.Substring(indexFin2, indexFin3 - indexFin2).Trim();
                        }
                    }
                    // City names printed next to the notary are removed from the name.
                    s_Notario = s_Notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (s_Notario.Length > LongitudMaximaNotario)
                    {
                        if (s_Notario.IndexOf("y") != -1)
                            s_Notario = s_Notario.Substring(0, s_Notario.IndexOf("y"));
                    }

                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    var indexIni = pText.IndexOf("autorizada por ");
                    indexIni += "autorizada por ".Length;
                    var indexFin = pText.IndexOf(",", indexIni);

                    s_Notario = pText.Substring(indexIni, indexFin - indexIni);
                    if (s_Notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexFin++;
                        var indexFin2 = pText.IndexOf(",", indexFin);
                        if (indexFin2 != -1)
                            s_Notario = pText.Substring(indexFin, indexFin2 - indexFin);
                        else
                            s_Notario = s_Notario.Substring(s_Notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (s_Notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = s_Notario.IndexOf("el Notario ");
                        indexIni += "el Notario ".Length;
                        var indexFin2 = 0;
                        if (s_Notario.IndexOf(" de ") != -1) indexFin2 = s_Notario.IndexOf(" de ");
                        s_Notario = s_Notario.Substring(indexIni, indexFin2 - indexIni);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf("el/la notario", indexIni, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        indexFin = pText.IndexOf(",", indexIni);
                        s_Notario = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    var indexIni = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf("por", indexIni);
                        indexIni += "por".Length;

                        var indexFin = pText.IndexOf(",", indexIni);
                        if (indexFin == -1 && pText.IndexOf("el día ", indexIni) != -1) indexFin = pText.IndexOf("el día ", indexIni);
                        if (pText.IndexOf("Notario", indexIni, indexFin - indexIni, StringComparison.CurrentCultureIgnoreCase) > indexIni)
                        {
                            indexIni = pText.IndexOf("Notario", indexIni, indexFin - indexIni, StringComparison.CurrentCultureIgnoreCase);
                            indexIni += "Notario".Length;
                        }
                        s_Notario = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                    else if (pText.IndexOf(",", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf(",", indexIni) + 1;
                        if (pText.IndexOf(",", indexIni) != -1)
                        {
                            var indexFin = pText.IndexOf(",", indexIni);
                            s_Notario = pText.Substring(indexIni, indexFin - indexIni).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    indexIni = pText.IndexOf(",", indexIni) + 1;
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_Notario = pText.Substring(indexIni, indexFin - indexIni).Trim();

                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Población y notario:".Length;
                    var indexFin = pText.IndexOf("Fecha", indexIni);
                    if (indexFin != -1 && pText.IndexOf(",", indexIni) != -1 && pText.IndexOf(",", indexIni) < indexFin)
                        indexIni = pText.IndexOf(",", indexIni) + 1;
                    s_Notario = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "notario ".Length;
                        var indexFin2 = pText.IndexOf(",", indexIni);
                        var indexFin3 = pText.IndexOf(".", indexIni);
                        if (indexFin2 != -1 && indexFin2 < indexFin3) s_Notario = pText.Substring(indexIni, indexFin2 - indexIni); else s_Notario = pText.Substring(indexIni, indexFin3 - indexIni);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "notario,".Length;
                        var v_Notario = pText.Substring(indexIni).Trim().Split(' ');

                        s_Notario = string.Format("{0} {1} {2}", v_Notario[0], v_Notario[1], v_Notario[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var indexIni = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "notari".Length;

                        var v_Notario = pText.Substring(indexIni).Trim().Split(' ');

                        foreach (var p in v_Notario)
                        {
                            if (p == p.ToUpper()) s_Notario = s_Notario + " " + p; else break;

                        }
                    }
                    else
                    {
                        string[] separadores = { " , " };
                        // The owners' notary string uses " , " between names. When several are
                        // found, the last one listed wins.
                        var notariosPosibles = pNotarioTitularidad.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var notarioPosible in notariosPosibles)
                        {
                            if (pText.Replace("\n", " ").IndexOf(notarioPosible) != -1)
                                s_Notario = notarioPosible;
                        }
                    }

                }
                // Any trailing date wording is cut from the name.
                if (s_Notario.Contains("el día")) s_Notario = s_Notario.Substring(0, s_Notario.IndexOf("el día"));

                return s_Notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el capital de la carga
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string s_Capital = "";
            try
            {
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Principal: ".Length;
                    var indexFin = pText.IndexOf("\n", indexIni);
                    s_Capital = pText.Substring(indexIni, indexFin - indexIni);
                    if (s_Capital.Contains(";")) s_Capital = s_Capital.Substring(0, s_Capital.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The index comes from the flattened text but is used on the original. Both
                    // have the same length because each line break is replaced by one space.
                    var indexIni = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "préstamo de ".Length;
                    var indexFin = pText.IndexOf("EUROS", indexIni, StringComparison.CurrentCultureIgnoreCase);
                    if (indexFin != -1)
                    {
                        // CENTIMOS is included when it lies within 150 characters of the start, so
                        // amounts such as "... EUROS CON X CENTIMOS" are kept whole.
                        if (pText.IndexOf("CENTIMOS", indexFin) != -1 && pText.IndexOf("CENTIMOS", indexFin) - indexIni < LongitudMaximaImporte)
                        {
                            indexFin = pText.IndexOf("CENTIMOS", indexFin);
                            indexFin += "CENTIMOS".Length;
                        }
                        else
                            indexFin += "EUROS".Length;
                    }
                    else
                    {
                        indexFin = pText.ToUpper().IndexOf("PESETAS", indexIni);
                        indexFin += "PESETAS".Length;
                    }
                    s_Capital = pText.Substring(indexIni, indexFin - indexIni);
                    if (s_Capital.Contains("la cantidad de")) s_Capital = s_Capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("cantidad de");
                    var indexFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    // "cantidad de" is used only before "de principal". Otherwise Catalan,
                    // "responder de" and several guarantee phrasings are tried in turn.
                    if (indexIni == -1 || indexIni > indexFin)
                    {
                        indexIni = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (indexIni == -1 || indexIni > indexFin)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            indexIni = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (indexIni == -1)
                            {
                                indexIni = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (indexIni != -1) indexIni += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "reclamación de".Length;
                                    if (indexIni != -1 && pText.IndexOf("un total de", indexIni) != -1) indexIni = pText.IndexOf("un total de", indexIni) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > indexIni) indexIni = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indexIni = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", indexIni, indexFin - indexIni, StringComparison.CurrentCultureIgnoreCase) != -1) indexIni = pText.IndexOf("esta finca ", indexIni, indexFin - indexIni, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                indexIni += "responder de".Length;
                        }
                        else
                            indexIni += "quantitat de".Length;

                        if (indexIni != -1) s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                    else
                        if (indexIni != -1 && indexIni < indexFin)
                    {
                        indexIni += "cantidad de".Length;
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    var indexIni = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "un principal de ".Length;
                    var indexFin = 0;
                    if (pText.IndexOf("euros", indexIni) != -1)
                    {
                        indexFin = pText.IndexOf("euros", indexIni);
                        indexFin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", indexIni) != -1) indexFin = pText.IndexOf(",", indexIni);

                    s_Capital = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    var indexIni = pText.IndexOf("hipotecada por");
                    indexIni += "hipotecada por".Length;
                    var indexFin = pText.IndexOf("de capital");
                    s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    var indexIni = pText.IndexOf("crédito de");
                    var indexFin = pText.IndexOf("de capital");
                    if (indexIni != -1) indexIni += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            indexIni = pText.IndexOf("garantía de");
                            indexIni += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", indexIni, indexFin - indexIni) != -1) indexIni = pText.IndexOf("la cantidad de ", indexIni, indexFin - indexIni) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            indexIni = pText.IndexOf("garantia de");
                            indexIni += "garantia de".Length;
                        }
                    }
                    if (indexIni != -1)
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    var indexFin = pText.IndexOf("en concepto de límite del crédito");
                    var indexIni = pText.IndexOf("hasta un máximo de");
                    if (indexIni != -1 && indexIni < indexFin)
                    {
                        indexIni += "hasta un máximo de".Length;
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }

                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    var indexIni = pText.IndexOf("Capital:");
                    indexIni += "Capital:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    if (pText.IndexOf("Intereses:", indexIni) != -1 && indexFin != -1 && indexFin > pText.IndexOf("Intereses:", indexIni))
                        indexFin = pText.IndexOf("Intereses:", indexIni);
                    if (indexIni < indexFin)
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    if (s_Capital.IndexOf("Es de ") == 0) s_Capital = s_Capital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    var indexIni = pText.IndexOf("precio aplazado de");
                    indexIni += "precio aplazado de".Length;
                    var indexFin = pText.IndexOf("euros", indexIni);
                    if (indexFin != -1) indexFin += "euros".Length;
                    if (indexIni < indexFin)
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    var indexIni = pText.IndexOf("principal :");
                    indexIni += "principal :".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    if (indexIni < indexFin)
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    var indexIni = pText.IndexOf("Cantidad afecta:");
                    indexIni += "Cantidad afecta:".Length;
                    var indexFin = pText.IndexOf("euros", indexIni);
                    indexFin = pText.IndexOf("euros", indexIni) + "euros".Length;
                    if (indexIni < indexFin)
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();

                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    var indexIni = pText.IndexOf("deuda por la suma de");
                    indexIni += "deuda por la suma de".Length;
                    var indexFin = pText.IndexOf("por principal", indexIni);
                    indexFin = pText.IndexOf("por principal", indexIni);
                    if (indexIni < indexFin)
                        s_Capital = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                if (s_Capital.Length > LongitudMaximaImporte)
                {
                    var v_Capital = s_Capital.Split(' ');
                    var capitaltmp = string.Empty;
                    // Words are scanned from the end while they are upper case. Numbers and
                    // punctuation count as upper case too.
                    for (var i = v_Capital.Length - 1; i >= 0; i--)
                    {
                        if (v_Capital[i] == v_Capital[i].ToUpper())
                            capitaltmp = string.Format("{0} {1}", v_Capital[i], capitaltmp);
                        else
                            break;
                    }
                    s_Capital = capitaltmp.Trim();
                }


                return s_Capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Obtiene las costas de la carga
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            var s_Costas = "";
            try
            {
                var loText = pText.Replace("\n", " ");

                if ((pText.IndexOf("Costas / Gastos: ") != -1) || (pText.IndexOf("Costas / Gastos:\n") != -1))
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    var indexIni = pText.IndexOf("Costas / Gastos: ");
                    indexIni += "Costas / Gastos: ".Length;
                    // When the label is directly followed by "Prestac. Accesorias:", the value
                    // starts after that sub-label.
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && indexIni == pText.IndexOf("Prestac. Accesorias:"))
                        indexIni = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    var indexFin = pText.IndexOf("\n", indexIni);
                    s_Costas = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    var indexIni = pText.IndexOf("Intereses y Costas:");
                    indexIni += "Intereses y Costas:".Length;
                    var indexFin = pText.IndexOf("\n", indexIni);
                    s_Costas = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (loText.IndexOf("costas y gastos: ") != -1)
                {
                    var indexIni = loText.IndexOf("costas y gastos: ");
                    indexIni += "costas y gastos: ".Length;

                    var indexFin = loText.ToUpper().IndexOf("EUROS", indexIni);
                    if (indexFin != -1) indexFin += "EUROS".Length;
                    else
                    {
                        indexFin = loText.ToUpper().IndexOf("PESETAS", indexIni);
                        indexFin += "PESETAS".Length;
                    }

                    s_Costas = loText.Substring(indexIni, indexFin - indexIni);
                }
                else if (loText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexFin = loText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (loText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) indexFin = loText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    var indexIni = loText.Substring(0, indexFin).LastIndexOf("intereses de demora");
                    if (indexIni != -1 && indexIni < indexFin)
                    {
                        indexIni += "intereses de demora".Length;
                        s_Costas = loText.Substring(indexIni, indexFin - indexIni);


                        if (s_Costas.Contains("la cantidad de")) s_Costas = s_Costas.Substring(s_Costas.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (s_Costas.Contains("y de")) s_Costas = s_Costas.Substring(s_Costas.IndexOf("y de") + "y de".Length);
                        else if (s_Costas.Contains("y,")) s_Costas = s_Costas.Substring(s_Costas.IndexOf("y,") + "y,".Length).Trim();
                        else if (s_Costas.Contains("que ascienden a"))
                        {
                            s_Costas = s_Costas.Substring(s_Costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (s_Costas.IndexOf(",") != -1) s_Costas = s_Costas.Substring(s_Costas.IndexOf(",") + 1);
                        }
                        // All commas are removed, so a decimal comma in an amount is lost as well.
                        // The percentage wording becomes "%".
                        s_Costas = s_Costas.Replace(",", "").Trim();
                        s_Costas = s_Costas.Replace(" por ciento", "%");
                        if (s_Costas.LastIndexOf(";") != -1)
                            s_Costas = s_Costas.Substring(s_Costas.LastIndexOf(";") + ";".Length);
                        if (s_Costas.StartsWith("y")) s_Costas = s_Costas.Substring(1);

                    }
                    else if (loText.IndexOf("intereses ordinarios") != -1)
                    {
                        indexIni = loText.IndexOf("intereses ordinarios");
                        indexIni = "intereses ordinarios".Length + indexIni;
                        if (loText.IndexOf(";", indexIni) != -1 && loText.IndexOf(";", indexIni) + 1 < indexFin) indexIni = loText.IndexOf(";", indexIni) + 1;
                        s_Costas = loText.Substring(indexIni, indexFin - indexIni);
                    }
                    else
                    {
                        if (loText.Substring(0, indexFin).LastIndexOf(", y") != -1)
                        {
                            indexIni = loText.Substring(0, indexFin).LastIndexOf(", y");
                            indexIni += ", y".Length;
                        }
                        else if (loText.Substring(0, indexFin).LastIndexOf("la cantidad de") != -1)
                        {
                            indexIni = loText.Substring(0, indexFin).LastIndexOf("la cantidad de");
                            indexIni += "la cantidad de".Length;
                        }
                        else if (loText.Substring(0, indexFin).LastIndexOf("anual ") != -1 && loText.Substring(0, indexFin).LastIndexOf(";") > loText.Substring(0, indexFin).LastIndexOf("anual "))
                        {
                            indexIni = loText.Substring(0, indexFin).LastIndexOf(";");
                            indexIni += ";".Length;
                        }
                        else if (loText.Substring(0, indexFin).LastIndexOf("anual ") != -1)
                        {
                            indexIni = loText.Substring(0, indexFin).LastIndexOf("anual ");
                            indexIni += "anual ".Length;
                        }
                        else if (loText.Substring(0, indexFin).LastIndexOf(" y de ") != -1)
                        {
                            indexIni = loText.Substring(0, indexFin).LastIndexOf(" y de ");
                            indexIni += " y de ".Length;
                        }
                        else if (loText.Substring(0, indexFin).LastIndexOf(" y ") != -1)
                        {
                            indexIni = loText.Substring(0, indexFin).LastIndexOf(" y ");
                            indexIni += " y ".Length;
                        }
                        else if (loText.Substring(0, indexFin).LastIndexOf("; ") != -1)
                        {
                            indexIni = loText.Substring(0, indexFin).LastIndexOf("; ");
                            indexIni += "; ".Length;
                        }


                        s_Costas = loText.Substring(indexIni, indexFin - indexIni).Trim();
                        if (s_Costas.EndsWith(",")) s_Costas = s_Costas.Remove(s_Costas.LastIndexOf(","));
                        if (s_Costas.IndexOf(" que") != -1) s_Costas = s_Costas.Remove(s_Costas.LastIndexOf(" que"));
                    }
                }
                else if (loText.IndexOf("para costas") != -1)
                {
                    var indexFin = loText.IndexOf("para costas");
                    var indexIni = loText.Substring(0, indexFin).LastIndexOf("intereses de demora");
                    if (indexIni == -1)
                    {
                        indexIni = loText.Substring(0, indexFin).LastIndexOf("de ");
                        if (indexIni != -1 && indexIni < indexFin) indexIni += "de ".Length;
                    }
                    else
                    {
                        indexIni += "intereses de demora".Length;
                        if (indexIni < loText.IndexOf("la cantidad de", indexIni))
                        {
                            indexIni = loText.IndexOf("la cantidad de", indexIni);
                            indexIni += "la cantidad de".Length;
                        }
                        else if (indexIni < loText.IndexOf("y de", indexIni))
                        {
                            indexIni = loText.IndexOf("y de", indexIni);
                            indexIni += "y de".Length;
                        }
                    }
                    if (indexIni < indexFin)
                    {
                        s_Costas = loText.Substring(indexIni, indexFin - indexIni).Replace(",", "").Trim();
                        if (s_Costas.StartsWith("y")) s_Costas = s_Costas.Substring(1);
                    }
                }
                else if (loText.IndexOf("de costas y gastos") != -1)
                {
                    var indexFin = loText.IndexOf("de costas y gastos");
                    var indexIni2 = loText.Substring(0, indexFin).LastIndexOf("de ");
                    if (indexIni2 != -1 && indexIni2 < indexFin)
                    {
                        indexIni2 += "de ".Length;
                        if (loText.IndexOf(";", indexIni2, indexFin - indexIni2) != -1) indexIni2 = loText.IndexOf(";", indexIni2, indexFin - indexIni2) + 1;

                        s_Costas = loText.Substring(indexIni2, indexFin - indexIni2);
                        if (s_Costas.Contains("EUROS")) s_Costas = s_Costas.Substring(0, s_Costas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (loText.IndexOf("per a costes") != -1)
                {
                    var indexFin = loText.IndexOf("per a costes");
                    var indexIni = loText.Substring(0, indexFin).LastIndexOf("de ");
                    if (indexIni != -1 && indexIni < indexFin)
                    {
                        indexIni += "de ".Length;
                        s_Costas = loText.Substring(indexIni, indexFin - indexIni);

                    }
                }
                else if (loText.IndexOf("per costes") != -1)
                {
                    var indexFin = loText.IndexOf("per costes");
                    var indexIni = loText.Substring(0, indexFin).LastIndexOf("quantitat de ");
                    if (indexIni != -1 && indexIni < indexFin)
                    {
                        indexIni += "quantitat de ".Length;
                        s_Costas = loText.Substring(indexIni, indexFin - indexIni);

                    }
                }
                else if (loText.IndexOf("costas y gastos judiciales") != -1)
                {
                    var indexIni = loText.IndexOf("costas y gastos judiciales");
                    indexIni += "costas y gastos judiciales".Length;
                    var indexFin = loText.IndexOf("euros", indexIni, StringComparison.CurrentCultureIgnoreCase);
                    indexFin += "euros".Length;

                    s_Costas = loText.Substring(indexIni, indexFin - indexIni);
                    s_Costas = s_Costas.Replace("de ", "");
                }
                else if (loText.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    var indexIni = pText.IndexOf("Costas:");
                    indexIni += "Costas:".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    if (pText.IndexOf("Plazo", indexIni) != -1 && indexFin != -1 && indexFin > pText.IndexOf("Plazo", indexIni))
                        indexFin = pText.IndexOf("Plazo", indexIni);
                    if (indexIni < indexFin)
                        s_Costas = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    if (s_Costas.IndexOf("Son ") == 0) s_Costas = s_Costas.Remove(0, "Son ".Length);


                }
                else if (loText.IndexOf("por intereses y costas") != -1)
                {
                    loText = loText.Substring(0, loText.IndexOf("por intereses y costas"));
                    var indexIni = loText.LastIndexOf("y") + 1;
                    s_Costas = loText.Substring(indexIni);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    var indexIni = pText.IndexOf("\ncostas :");
                    indexIni = "\ncostas :".Length + indexIni;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_Costas = pText.Substring(indexIni, indexFin - indexIni);

                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    var indexIni = pText.IndexOf("de costas por");
                    indexIni = "de costas por".Length + indexIni;
                    var indexFin = 0;
                    // "€" ends the amount, else "euros". With neither, indexFin stays 0 and
                    // the Substring has a negative length and throws.
                    if (pText.IndexOf("€", indexIni) != -1) indexFin = pText.IndexOf("€", indexIni) + 1;
                    else if (pText.IndexOf("euros", indexIni) != -1)
                    {
                        indexFin = pText.IndexOf("euros", indexIni);
                        indexFin += "euros".Length;
                    }


                    s_Costas = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    loText = loText.Replace("por\ncostas judiciales", "por costas judiciales");
                    var indexFin = loText.IndexOf("por costas judiciales");
                    var indexIni2 = loText.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);

                    // When the costs phrase ends with a semicolon, the amount runs from the
                    // previous semicolon; otherwise from the first "euros".
                    if (loText.IndexOf(";", indexFin) != -1 && indexFin + "por costas judiciales".Length == loText.IndexOf(";", indexFin))
                    {
                        indexFin = loText.IndexOf("por costas judiciales", indexFin);
                        indexIni2 = loText.Substring(0, indexFin).LastIndexOf(";");
                    }

                    s_Costas = loText.Substring(indexIni2, indexFin - indexIni2);

                    s_Costas = s_Costas.Replace("de ", "");
                    s_Costas = s_Costas.Replace(";", "");
                }
                return s_Costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Obtiene el banco de la carga
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string s_banco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (indexIni == -1) indexIni = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (indexIni == -1) indexIni = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_banco = pText.Substring(indexIni, indexFin - indexIni);
                    // Breaks were flattened to spaces above, so the "\n" search never finds
                    // anything here. Long names fall through to the fixed Brivetro name or stay as
                    // they are.
                    if (s_banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        indexFin = pText.IndexOf("\n", indexIni);
                        if (indexFin != -1)
                            s_banco = pText.Substring(indexIni, indexFin - indexIni);
                        else
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            s_banco = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                {
                    s_banco = "BANKINTER SA";
                }
                else if (pText.Contains("DEUTSCHE"))
                {
                    s_banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                }
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    var indexIni = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_banco = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                {
                    s_banco = "INSTITUT CATALÀ DE FINANCES";
                }
                else if (pText.Contains("AGENCIA"))
                {
                    var indexIni = pText.IndexOf("AGENCIA");
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_banco = pText.Substring(indexIni, indexFin - indexIni);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    var indexIni = pText.IndexOf("a favor de la entidad");
                    indexIni += "a favor de la entidad".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    s_banco = pText.Substring(indexIni, indexFin - indexIni);
                }
                var v_banco = s_banco.Split(' ');
                if (v_banco.Length > 6)
                {
                    s_banco = "";
                    for (var i = 0; i < v_banco.Length; i++)
                    {
                        if (v_banco[i] == v_banco[i].ToUpper())
                            s_banco = s_banco + " " + v_banco[i];
                        else
                            break;
                    }
                }

                s_banco = s_banco.Replace("\n", " ");
                if (s_banco.EndsWith(";")) s_banco = s_banco.Remove(s_banco.LastIndexOf(";"));
                return s_banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }

        }

        /// <summary>
        /// Obtiene la fecha de la escritura de la carga
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            var s_fecha = "";
            try
            {
                var indexIni = pText.LastIndexOf("escritura");
                if (indexIni == pText.LastIndexOf("escritura hasta")) indexIni = pText.IndexOf("escritura");
                if (indexIni == -1 && pText.IndexOf("escriptura") != -1) indexIni = pText.IndexOf("escriptura");
                else if (indexIni == -1 && pText.IndexOf("- FORMALIZADA") != -1) indexIni = pText.IndexOf("- FORMALIZADA");
                else if (indexIni == -1 && pText.IndexOf("-FORMALIZADA") != -1) indexIni = pText.IndexOf("-FORMALIZADA");
                if (indexIni != -1)
                {
                    var bBuscarFecha = true;
                    var indexDia = -1;
                    if (pText.IndexOf("día", indexIni) != -1) indexDia = pText.IndexOf("día", indexIni);
                    else if (pText.IndexOf("dia", indexIni) != -1) indexDia = pText.IndexOf("dia", indexIni);
                    if (indexDia == -1 || indexDia - indexIni > 100) bBuscarFecha = false;
                    else indexIni = indexDia;

                    if (bBuscarFecha)
                    {
                        indexIni += "día ".Length;
                        var indexFin = pText.IndexOf(".", indexIni);
                        var texto = pText.Substring(indexIni, indexFin - indexIni);

                        // A single-character word before the dot means the dot is an abbreviation,
                        // and the next dot is used.
                        if (texto.LastIndexOf(" ") != -1 && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= indexFin + 1)
                                indexFin = pText.IndexOf(".", indexFin + 1);
                        }

                        // The end is the earliest of dot, comma, " que" and " ante". The " que"
                        // check runs only when the comma check did not apply.
                        if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexIni) && pText.IndexOf(",", indexIni) != -1))
                            indexFin = pText.IndexOf(",", indexIni);
                        else if (indexFin == -1 || (indexFin > pText.IndexOf(" que", indexIni) && pText.IndexOf(" que", indexIni) != -1))
                            indexFin = pText.IndexOf(" que", indexIni);

                        if (indexFin != -1 && pText.IndexOf(" ante", indexIni) != -1 && pText.IndexOf(" ante", indexIni) < indexFin)
                            indexFin = pText.IndexOf(" ante", indexIni);

                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        indexIni = pText.IndexOf("escritura autorizada el");
                        indexIni += "escritura autorizada el".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        if (indexFin - indexIni > 100) indexFin = -1;
                        if (indexFin == -1) indexFin = pText.IndexOf("por el notario", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1) indexFin = pText.IndexOf("por la notaria", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1) indexFin = pText.IndexOf(".", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        indexIni = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", indexIni) != -1 && pText.IndexOf("fecha", indexIni) - indexIni < 100)
                        {
                            indexIni = pText.IndexOf("fecha", indexIni);
                            if (indexIni != -1)
                            {
                                indexIni += "fecha".Length;
                                var indexFin = pText.IndexOf("que ha motivado", indexIni);
                                if (indexFin != -1)
                                    s_fecha = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", indexIni) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", indexIni) != -1 && pText.IndexOf("ante el Notario", indexIni) < pText.IndexOf(".", indexIni))
                                    {
                                        indexFin = pText.IndexOf("ante el Notario", indexIni);
                                        s_fecha = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", indexIni) != -1 && pText.IndexOf(",", indexIni) < pText.IndexOf(".", indexIni))
                                    {
                                        indexFin = pText.IndexOf(",", indexIni);
                                        s_fecha = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", " ").Trim();
                                    }
                                    else
                                        indexFin = pText.IndexOf(".", indexIni);

                                    s_fecha = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", indexIni) != -1 && pText.IndexOf(", el", indexIni) - indexIni < 100)
                        {
                            indexIni = pText.IndexOf(", el", indexIni);
                            indexIni += ", el".Length;
                            var indexFin = pText.IndexOf(",", indexIni);
                            s_fecha = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", " ").Trim();

                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        indexIni = pText.IndexOf("escritura otorgada el");
                        if (indexIni == -1) indexIni = pText.IndexOf("escritura otorgada en");
                        // The skipped length is the same for "otorgada el" and "otorgada en". With
                        // "en", the date starts after the next "el" that comes before ", ante".
                        indexIni += "escritura otorgada el".Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", indexIni) != -1 && pText.IndexOf("el", indexIni) > indexIni && pText.IndexOf("el", indexIni) < pText.IndexOf(", ante", indexIni))
                                indexIni = pText.IndexOf("el", indexIni) + "el".Length;
                        }

                        var indexFin = pText.IndexOf(",", indexIni);
                        if (indexFin == -1) indexFin = pText.IndexOf("por el notario", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        if (indexFin == -1) indexFin = pText.IndexOf(".", indexIni);

                        if (indexFin == -1 || (pText.IndexOf("de fecha ", indexIni) != -1 && indexFin < pText.IndexOf("de fecha ", indexIni)))
                        {
                            indexIni = pText.IndexOf("de fecha ", indexIni) + "de fecha ".Length;
                            indexFin = pText.IndexOf(",", indexIni);
                        }
                        if (indexFin == -1 || pText.IndexOf("ante ", indexIni, indexFin - indexIni) != -1 && indexFin > pText.IndexOf("ante ", indexIni, indexFin - indexIni))
                            indexFin = pText.IndexOf("ante ", indexIni, indexFin - indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                        s_fecha = s_fecha.Replace(".", "");
                    }
                    else if (Regex.IsMatch(pText, @"ante (Don|Doña) (\w+(\s*)){2,7} el \d+ de \w+ de \d+"))
                    {
                        var m = Regex.Match(pText, @"ante (Don|Doña) (\w+(\s*)){2,7} el \d+ de \w+ de \d+");
                        indexIni = pText.IndexOf(" el ", m.Index) + " el ".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        indexIni = pText.IndexOf(" escritura de");
                        indexIni += " escritura de".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        indexIni = pText.IndexOf(" en escritura");
                        indexIni += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", indexIni) != -1) indexIni = pText.IndexOf(" de fecha", indexIni) + " de fecha".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else if (pText.IndexOf("el ", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf("el ", indexIni);
                        indexIni += "el ".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni).Trim();

                    }
                    else if (pText.IndexOf("fecha", indexIni) != -1)
                    {
                        indexIni = pText.IndexOf("fecha", indexIni);
                        indexIni += "fecha".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni).Trim();

                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        indexIni = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        var indexFin = pText.IndexOf("\n", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                        if (s_fecha.EndsWith(".")) s_fecha = s_fecha.Substring(0, s_fecha.LastIndexOf("."));
                        s_fecha = s_fecha.Replace(":", "").Trim();
                    }

                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        indexIni = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        var indexFin = pText.IndexOf("Participación:", indexIni);
                        s_fecha = pText.Substring(indexIni, indexFin - indexIni);
                    }
                }
                // Notary and authorisation text is cut from the date. The second "autorizada" cut
                // has no further effect.
                if (s_fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    s_fecha = s_fecha.Substring(0, s_fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

                if (s_fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    s_fecha = s_fecha.Substring(0, s_fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

                if (s_fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    s_fecha = s_fecha.Substring(0, s_fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                if (s_fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    s_fecha = s_fecha.Substring(0, s_fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                return s_fecha.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Obtiene la fecha de la inscripción de la carga
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            var s_fechaInscripcion = "";
            try
            {
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni = pText.IndexOf("Fecha:", indexIni, StringComparison.CurrentCultureIgnoreCase);
                    if (indexIni != -1)
                    {
                        indexIni += "Fecha:".Length;
                        var indexFin = pText.IndexOf("\n", indexIni);
                        if (indexFin != -1)
                            s_fechaInscripcion = pText.Substring(indexIni, indexFin - indexIni);
                        else
                            if (pText.IndexOf("Población", indexIni) != -1)
                            s_fechaInscripcion = pText.Substring(indexIni, pText.IndexOf("Población", indexIni) - indexIni);

                        else
                            s_fechaInscripcion = pText.Substring(indexIni);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    var indexIni = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1)
                            indexIni = pText.IndexOf("de fecha", indexIni) + "de fecha".Length;
                        else
                            indexIni = pText.IndexOf("de", indexIni) + "de".Length;
                    }
                    var indexFin = pText.IndexOf("\n", indexIni);
                    if (indexFin == -1 || (indexFin != -1 && pText.IndexOf(".", indexIni) < indexFin))
                        indexFin = pText.IndexOf(".", indexIni);
                    s_fechaInscripcion = arreglarFecha(pText, indexIni, indexFin);
                    if (s_fechaInscripcion.EndsWith("."))
                        s_fechaInscripcion = s_fechaInscripcion.Substring(0, s_fechaInscripcion.LastIndexOf("."));
                }
                else if (pText.IndexOf("Constituída") != -1)
                {
                    var indexIni = pText.IndexOf("Constituída");
                    if (pText.IndexOf("de fecha ", indexIni) != -1 || pText.IndexOf("de\nfecha ", indexIni) != -1)
                    {

                        if (pText.IndexOf("de fecha ", indexIni) != -1)
                            indexIni = pText.IndexOf("de fecha ", indexIni);
                        else
                            indexIni = pText.IndexOf("de\nfecha ", indexIni);
                        // The "de\nfecha " variant has the same length, so the same skip works for
                        // both forms.
                        indexIni += "de fecha ".Length;
                    }
                    var indexFin = pText.IndexOf(".", indexIni);
                    if (indexFin == -1 && pText.IndexOf("\n", indexIni) != -1) indexFin = pText.IndexOf("\n", indexIni);
                    // When the charge text ends at "Constituída", the sentinel is returned because
                    // no date follows.
                    if (pText.EndsWith("Constituída"))
                        s_fechaInscripcion = DatoNoHallado;
                    else
                        s_fechaInscripcion = arreglarFecha(pText, indexIni, indexFin);
                }
                else
                {
                    var indexIni = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (indexIni == -1) indexIni = pText.IndexOf("inscripció");

                    if (indexIni != -1)
                    {
                        if (pText.IndexOf("fecha", indexIni) != -1)
                        {
                            indexIni = pText.IndexOf("fecha", indexIni);
                            indexIni += "fecha ".Length;
                            var indexFin = pText.IndexOf(".", indexIni);
                            if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexIni) && pText.IndexOf(",", indexIni) != -1)) indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin != -1)
                            {
                                var texto = pText.Substring(indexIni, indexFin - indexIni);
                                texto = texto.Replace("\n", " ");
                                if (texto.LastIndexOf(" ") != -1 && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= indexFin + 1)
                                    {
                                        if (pText.IndexOf("\n", indexFin) != -1) indexFin = pText.IndexOf("\n", indexFin);
                                        else if (pText.IndexOf(" Folio", indexFin) != -1) indexFin = pText.IndexOf(" Folio", indexFin);
                                        else indexFin = -1;
                                    }
                                    if (indexFin > pText.IndexOf(",", indexIni) && pText.IndexOf(",", indexIni) != -1) indexFin = pText.IndexOf(",", indexIni);
                                }
                            }
                            if (indexFin == -1)
                                s_fechaInscripcion = pText.Substring(indexIni);
                            else
                                s_fechaInscripcion = pText.Substring(indexIni, indexFin - indexIni);

                            if (s_fechaInscripcion.IndexOf("al folio") != -1)
                                s_fechaInscripcion = s_fechaInscripcion.Substring(0, s_fechaInscripcion.IndexOf("al folio"));
                            s_fechaInscripcion = s_fechaInscripcion.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", indexIni) != -1)
                        {
                            indexIni = pText.IndexOf("data", indexIni);
                            indexIni += "data ".Length;
                            var indexFin = pText.IndexOf(".", indexIni);
                            if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexIni) && pText.IndexOf(",", indexIni) != -1)) indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin == -1) indexFin = pText.IndexOf("\n", indexIni);

                            if (indexFin == -1)
                                s_fechaInscripcion = pText.Substring(indexIni);
                            else
                                s_fechaInscripcion = pText.Substring(indexIni, indexFin - indexIni);
                        }
                        else if (pText.IndexOf("de fecha ", 0, indexIni) != -1)
                        {
                            // This form searches for "de fecha" before the inscription word, not
                            // after it.
                            indexIni = pText.IndexOf("de fecha ", 0, indexIni);
                            indexIni += "de fecha ".Length;
                            var indexFin = pText.IndexOf(",", indexIni);
                            if (pText.IndexOf("motivada por", indexIni) != -1 && pText.IndexOf("motivada por", indexIni) < indexFin) indexFin = pText.IndexOf("motivada por", indexIni);
                            if (indexFin == -1 && pText.IndexOf(".", indexIni) != -1) indexFin = pText.IndexOf(".", indexIni);
                            s_fechaInscripcion = arreglarFecha(pText, indexIni, indexFin).Trim();
                        }
                        else if (pText.IndexOf("día", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                    (pText.IndexOf("día de hoy", indexIni) == -1 ||
                                     pText.IndexOf("día de hoy", indexIni) != pText.IndexOf("día", indexIni, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            indexIni = pText.IndexOf("día", indexIni);
                            indexIni += "dia ".Length;
                            var indexFin = pText.IndexOf(".", indexIni);
                            if (indexFin == -1 || (indexFin > pText.IndexOf(",", indexIni) && pText.IndexOf(",", indexIni) != -1)) indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin == -1) indexFin = pText.IndexOf("\n", indexIni);
                            if (indexFin == -1)
                                s_fechaInscripcion = pText.Substring(indexIni);
                            else
                                s_fechaInscripcion = pText.Substring(indexIni, indexFin - indexIni);
                        }
                        else if (pText.IndexOf("practicada el ", indexIni) != -1)
                        {
                            indexIni = pText.IndexOf("practicada el ", indexIni);
                            indexIni += "practicada el ".Length;
                            var indexFin = pText.IndexOf(",", indexIni);
                            if (indexFin == -1 && pText.IndexOf(" en", indexIni) != -1)
                                indexFin = pText.IndexOf(" en", indexIni);
                            s_fechaInscripcion = pText.Substring(indexIni, indexFin - indexIni);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            indexIni = pText.IndexOf("suscrita en ");
                            indexIni += "suscrita en ".Length;
                            if (pText.IndexOf(" el ", indexIni) != -1) indexIni = pText.IndexOf(" el ", indexIni) + " el ".Length;
                            var indexFin = pText.IndexOf(".", indexIni);
                            s_fechaInscripcion = arreglarFecha(pText, indexIni, indexFin);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                var indexIni2 = pText.LastIndexOf("fecha");
                                if (indexIni2 < indexIni)
                                {
                                    indexIni2 += "fecha".Length;
                                    var indexFin = pText.IndexOf(",", indexIni2);
                                    if (indexFin == -1)
                                        indexFin = pText.IndexOf(".", indexIni2);
                                    var texto = pText.Substring(indexIni2, indexFin - indexIni2);
                                    if (texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= indexFin + 1)
                                            indexFin = pText.IndexOf("\n", indexFin);
                                    }

                                    s_fechaInscripcion = pText.Substring(indexIni2, indexFin - indexIni2);
                                    if (s_fechaInscripcion.EndsWith("."))
                                        s_fechaInscripcion = s_fechaInscripcion.Substring(0, s_fechaInscripcion.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                s_fechaInscripcion = s_fechaInscripcion.Replace(".", "");
                return s_fechaInscripcion.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento de la carga
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            var s_fechaVencimiento = "";
            try
            {
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Vencimiento: El día".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "Vencimiento:".Length;
                    var indexFin = pText.IndexOf("\n", indexIni);
                    // A dash before the line break ends the date, and so does "PLAZO:".
                    if (pText.IndexOf("-", indexIni) != -1 && (indexFin == -1 || (indexFin != -1 && indexFin > pText.IndexOf("-", indexIni))))
                        indexFin = pText.IndexOf("-", indexIni);
                    if (pText.IndexOf("PLAZO:", indexIni) != -1 && indexFin > pText.IndexOf("PLAZO:", indexIni))
                        indexFin = pText.IndexOf("PLAZO:", indexIni);
                    s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "vencimiento final el día".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1) pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    var indexIni = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "fecha de vencimiento del".Length;
                    var indexFin = pText.IndexOf(",", indexIni);

                    if (indexFin == -1 || (pText.IndexOf(".", indexIni) != -1 && pText.IndexOf(".", indexIni) < indexFin))
                    {
                        indexFin = pText.IndexOf(".", indexIni);
                        if (indexFin != -1)
                        {
                            var texto = pText.Substring(indexIni, indexFin - indexIni);
                            if (texto.LastIndexOf(" ") != -1 && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= indexFin + 1)
                                    indexFin = pText.IndexOf(".", indexFin + 1);
                            }
                        }
                    }
                    else
                    if (indexFin == -1 || (pText.IndexOf(";", indexIni) != -1 && pText.IndexOf(";", indexIni) < indexFin))
                    {
                        indexFin = pText.IndexOf(";", indexIni);
                        if (indexFin != -1)
                        {
                            var texto = pText.Substring(indexIni, indexFin - indexIni);
                            if (texto.LastIndexOf(" ") != -1 && texto.Substring(texto.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= indexFin + 1)
                                    indexFin = pText.IndexOf(".", indexFin + 1);
                            }
                        }
                    }
                    s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    s_fechaVencimiento = s_fechaVencimiento.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "vencimiento el".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_fechaVencimiento = arreglarFecha(pText, indexIni, indexFin).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    var indexIni = pText.IndexOf("PLAZO:");
                    indexIni += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1 && indexIni == pText.IndexOf(" Hasta el", indexIni, StringComparison.CurrentCultureIgnoreCase)) indexIni = pText.IndexOf(" Hasta el", indexIni, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    var indexFin = pText.IndexOf(".", indexIni);

                    // When " el " comes before the dot, the date starts after it. When " el " is
                    // absent, the -1 result also passes this check and the start moves back.
                    if (pText.IndexOf(" el ", indexIni, StringComparison.CurrentCultureIgnoreCase) < indexFin) indexIni = pText.IndexOf(" el ", indexIni, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;

                    s_fechaVencimiento = arreglarFecha(pText, indexIni, indexFin);
                    s_fechaVencimiento = s_fechaVencimiento.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "plazo de amortización".Length;
                    var indexFin = pText.IndexOf(",", indexIni);
                    if (pText.IndexOf("hasta el día", indexIni, indexFin - indexIni) != -1) indexIni = pText.IndexOf("hasta el día", indexIni, indexFin - indexIni) + "hasta el día".Length;

                    s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    indexIni += "vencerá día".Length;
                    var indexFin = pText.IndexOf(".", indexIni);
                    s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    indexIni = pText.IndexOf("termina el", indexIni);
                    if (indexIni != -1)
                    {
                        indexIni += "termina el".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        indexIni = pText.IndexOf("hasta el día");
                        indexIni += "hasta el día".Length;
                        var indexFin = pText.IndexOf(".", indexIni);
                        var indexFin2 = pText.IndexOf(",", indexIni);
                        if (indexFin != -1 && (indexFin < indexFin2 || indexFin2 == -1))
                            s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                        else
                            s_fechaVencimiento = pText.Substring(indexIni, indexFin2 - indexIni).Trim();

                        // This overwrites the value chosen just above with arreglarFecha, using
                        // the dot end, whether or not the comma came first.
                        s_fechaVencimiento = arreglarFecha(pText, indexIni, indexFin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        indexIni = pText.IndexOf("finaliza el día");
                        indexIni += "finaliza el día".Length;
                        var indexFin = pText.IndexOf(".", indexIni);
                        s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();

                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        indexIni = pText.IndexOf("exceder en ningún caso del día");
                        indexIni += "exceder en ningún caso del día".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    indexIni = pText.IndexOf("en el termini de", indexIni);
                    if (indexIni != -1)
                    {
                        indexIni += "en el termini de".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var indexIni = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    var indexIni2 = pText.IndexOf("día", indexIni);
                    var indexFin1 = pText.IndexOf(",", indexIni);
                    var indexFin2 = pText.IndexOf(".", indexIni);
                    if (indexIni2 != -1 && (indexIni2 - indexIni) < 100)
                    {
                        indexIni2 += "día".Length;
                        if (indexFin1 != -1 && indexFin1 < indexFin2) s_fechaVencimiento = pText.Substring(indexIni2, indexFin1 - indexIni2).Trim();
                        else if (indexFin2 != -1) s_fechaVencimiento = pText.Substring(indexIni2, indexFin2 - indexIni2).Trim();
                    }
                    else
                        if (pText.IndexOf("el ", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        indexIni = pText.IndexOf("el ", indexIni, StringComparison.CurrentCultureIgnoreCase);
                        indexIni += "el ".Length;
                        var indexFin = pText.IndexOf(",", indexIni);
                        if (indexFin != -1)
                            s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni);
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    var m = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    var indexIni = pText.IndexOf(m.Value);
                    indexIni += m.Value.Length;
                    var indexFin = pText.IndexOf(";", indexIni);
                    if (indexFin == -1 || (pText.IndexOf(".", indexIni) != -1 && pText.IndexOf(".", indexIni) < indexFin))
                        indexFin = pText.IndexOf(".", indexIni);
                    s_fechaVencimiento = pText.Substring(indexIni, indexFin - indexIni);
                }
                // These values are phrases picked up without a date, so they are cleared.
                if (s_fechaVencimiento == "vencimiento alnevexdo" || s_fechaVencimiento == "vencimiento del préstamo") s_fechaVencimiento = string.Empty;
                if (s_fechaVencimiento.Contains("MENSUALES")) s_fechaVencimiento = string.Empty;
                return s_fechaVencimiento.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Obtiene el número de inscripción
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                var numInscripcion = "";

                if (Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    var match = Regex.Match(pText, @"inscripción \d+ª");
                    numInscripcion = match.Value.Replace("inscripción", "");

                }
                return numInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        //Metodos para la recuperacion de los asientos pendientes de despacho

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            var s_Bloque = "";
            try
            {
                if (pText.IndexOf("ASIENTO/S PRESENTACION PENDIENTE/S") != -1)
                {
                    var indexIni = pText.IndexOf("ASIENTO/S PRESENTACION PENDIENTE/S");
                    if (indexIni != -1)
                        indexIni += "ASIENTO/S PRESENTACION PENDIENTE/S".Length;

                    // The end is searched from the start of the text, not from the heading, so it
                    // relies on the underscore rule coming after the heading.
                    var indexFin = pText.IndexOf("\n_____________________________________________________");

                    s_Bloque = pText.Substring(indexIni, indexFin - indexIni);
                    s_Bloque = s_Bloque.Replace("\n", "").Trim();

                }
                else
                {
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        var indexIni = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        indexIni += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        var indexFin = pText.IndexOf("\n", indexIni);
                        s_Bloque = pText.Substring(indexIni, indexFin - indexIni);
                    }
                    else
                    {
                        if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                        {
                            var indexIni = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                            indexIni += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                            var indexFin = pText.IndexOf("__________", indexIni);
                            s_Bloque = pText.Substring(indexIni, indexFin - indexIni).Replace("\n", " ");
                        }
                        else
                        {
                            if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                            {
                                s_Bloque = "NO hay documentos pendientes de despacho.";
                            }
                            else
                            {
                                if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                                {
                                    var indexIni = pText.IndexOf("No existe documento presentado en el Libro Diario");
                                    var indexFin = pText.IndexOf(".", indexIni);
                                    s_Bloque = pText.Substring(indexIni, indexFin - indexIni);
                                }
                                else
                                    if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                                {
                                    var indexIni = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");

                                    if (indexIni != -1)
                                        indexIni += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;

                                    var indexFin = -1;
                                    // "SIN PENDES" after the heading means no entries. Otherwise
                                    // the block ends at ADVERTENCIA, a line of underscores or
                                    // AVISO, tried in that order.
                                    if (pText.IndexOf("SIN PENDES", indexIni) != -1)
                                        s_Bloque = SinAsientosPendientes;
                                    else
                                        if (pText.IndexOf("ADVERTENCIA:", indexIni) != -1)
                                        indexFin = pText.IndexOf("ADVERTENCIA:", indexIni);
                                    else
                                        if (pText.IndexOf("\n_____________________________________________\n", indexIni) != -1)
                                        indexFin = pText.IndexOf("\n_____________________________________________\n", indexIni);
                                    else
                                        if (pText.IndexOf("AVISO:", indexIni) != -1)
                                        indexFin = pText.IndexOf("AVISO:", indexIni);

                                    if (indexFin != -1)
                                        s_Bloque = pText.Substring(indexIni, indexFin - indexIni);

                                    // An empty block between the heading and its end marker is
                                    // reported as having no pending entries.
                                    if (s_Bloque.Trim().Length == 0)
                                        s_Bloque = SinAsientosPendientes;
                                }
                                else
                                    if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    var indexIni = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                                    indexIni += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                                    // Only the explicit "NO EXISTEN" answer is read. Other content
                                    // under this heading is left empty and becomes the sentinel.
                                    if (pText.IndexOf("NO EXISTEN\n", indexIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        var indexFin = pText.IndexOf("\n", indexIni);
                                        s_Bloque = pText.Substring(indexIni, indexFin - indexIni);

                                    }
                                }
                                else
                                    if ((pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n")
                                    != -1))
                                    s_Bloque = SinAsientosPendientes;
                            }
                        }
                    }
                }
                // An empty result becomes the sentinel, so callers can tell "not found" apart from
                // text that was found.
                if (s_Bloque.Length == 0) s_Bloque = DatoNoHallado;
                return s_Bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
