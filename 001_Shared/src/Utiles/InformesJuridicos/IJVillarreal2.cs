/*
 * Turns the plain text of a Spanish land-registry simple note (NotaSimple.TextoCompleto) into
 * structured fields. It searches for fixed Spanish and Catalan phrases and cuts out the substrings
 * between them. Procesar drives the work in a fixed order: it reads the pending-diary block, then
 * the property data, then the ownership block, and finally the charges, passing the ownership
 * notary into the charge parser. Each extractor works on the whole note or on a sub-block cut out
 * first (description, ownership, charges), tries its marker patterns in priority order and
 * normalises line breaks and spaces. Most extractors catch any exception and return a fixed
 * Spanish error sentence instead, so one malformed field never stops processing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Inherits from UtilesProcesarNotas the shared markers and limits used throughout this class:
    /// DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas, FinCargas,
    /// SinAsientosPendientes, DefinicionTitulos, separadorA, separadorC and the LongitudMaxima*
    /// caps. The class declares no fields of its own, so every result lives only on the NotaSimple
    /// being processed.
    /// </summary>
    public class IJVillarreal2 : UtilesProcesarNotas
    {
        #region Metodos Públicos

        /// <summary>
        /// Fills in and returns the same NotaSimple instance that was passed in. TextoCompleto must
        /// already be set; it is only read, never reassigned. The call order matters:
        /// ExtraerTitularidades creates pNota.Titularidad, and the ExtraerCargas call reads
        /// pNota.Titularidad.Notario. If charge extraction ran first, it would read a missing or
        /// stale Titularidad.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-diary block depends on nothing else and only reads the full text, so it
            // can run first. Its result is stored as plain text, not split into entries.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Property data is read before ownership. The two sections do not share intermediate
            // values; each re-searches TextoCompleto on its own.
            ExtraerDatosFinca(pNota);
            // Must come before ExtraerCargas, because it replaces pNota.Titularidad with a new
            // object whose Notario feeds the charge parser.
            ExtraerTitularidades(pNota);
            // The ownership notary string is passed through so each charge can fall back to a
            // notary already named in the ownership section when its own text names none.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // Returns the argument itself, so callers may either use the return value or keep
            // their own reference.
            return pNota;
        }

        #endregion Metodos Públicos

        #region Métodos de Procesamiento de la Nota Simple

        /// <summary>
        /// Builds a new Titularidad from the ownership block and replaces any earlier one. Holders,
        /// date, notary and title come only from the block. Folio, Tomo and Libro retry on the
        /// whole note when the block yields nothing, so a registry reference printed anywhere in
        /// the note can still be found.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when neither ownership heading is present, or when the closing CARGAS heading
            // is missing. Every extractor below then parses an empty string and typically returns
            // an empty value.
            string bloqueTitulares = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A fresh object each time, so fields from an earlier run on the same NotaSimple never
            // survive.
            pNota.Titularidad = new Titularidad();
            // Keeps the raw block so consumers can show the ownership text the fields were cut
            // from.
            pNota.Titularidad.Bloque = bloqueTitulares;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitulares);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitulares);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitulares);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitulares);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitulares);
            // The fallback fires on an empty result or on the not-found marker. It does not fire
            // on the "Error" text ObtenerFolio returns after an exception, so that error stays on
            // the note.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same two-step lookup as the folio: the block first, then the whole note when nothing
            // was found.
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitulares);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same two-step lookup for the book number.
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitulares);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a fresh DatosFinca. The description is cut out first, because the address,
        /// coefficient, IDUFIR and cadastral reference are searched in that narrower text before
        /// the whole note. This keeps matches from the ownership or charges sections out when the
        /// description has the field.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoCompleto = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            // The text between the dashed DESCRIPCIÓN and TITULARIDAD headings, with line breaks
            // turned into spaces. Several lookups below rely on that flattening.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The surface is always read from the whole note, which ObtenerSuperficieConstruida
            // flattens itself.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // The address is searched in the description first. Only a zero-length result triggers
            // the second search below; an error sentence is kept as the value.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The property number is read only from the whole note, because its labels sit in the
            // note header rather than in the description.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coefficient prefers the description; an empty result retries on the full note,
            // where line breaks are still present and change how the value is cut.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // The section is read from the whole note only.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR comes from the description when found there; otherwise the full note is
            // scanned with the same regex.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // Unlike the other description-based fields, the cadastral reference has no full-text
            // fallback, so an empty description gives an empty reference.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
        }

        /// <summary>
        /// Leaves pNota.Cargas in one of three shapes. With the not-found marker it holds a single
        /// placeholder charge whose text fields are DatoNoHallado. When the note says the property
        /// is free of charges it is an empty list. Otherwise it holds one Cargas per block returned
        /// by SepararBloqueCargas, each parsed field by field from the same raw block.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The mixed-case "Cargas de procedencia" and "Cargas propias" labels are stripped
            // before any comparison. Replace is case-sensitive, so upper-case headings such as
            // CARGAS PROPIAS remain, and SepararBloqueCargas relies on them to choose its layout.
            string textoLimpio = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            // The cleaned block is stored whole, independent of how it is split below.
            pNota.BloqueCompletoCargas = textoLimpio;
            // Always a new list, so charges from a previous run are never mixed in.
            pNota.Cargas = new List<Cargas>();

            // A placeholder row flags "charges not found", which is kept distinct from the empty
            // list that means "no charges". Hipoteca, Capital, Costas, FechaVencimiento and
            // NumeroInscripcion keep their type defaults in this row.
            if (textoLimpio == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas()
                { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else if (textoLimpio == FincaLibreCargas || textoLimpio.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
            }
            else
            {
                // Each string returned becomes exactly one charge. If splitting throws,
                // SepararBloqueCargas returns an empty list, and the note then gets no charges
                // rather than an error row.
                List<String> bloquesCargas = SepararBloqueCargas(textoLimpio);

                // Every field extractor below gets the same raw block independently. A field that
                // fails returns its own error sentence without affecting the others.
                foreach (String carga in bloquesCargas)
                {
                    // The description is the raw block with line breaks flattened to spaces. The
                    // notary falls back to pNotarioTitular, which ObtenerNotarioCarga splits on "
                    // , " only when the charge text has no notary wording at all.
                    pNota.Cargas.Add(new Cargas()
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

        /// <summary>
        /// Delegates to the block reader on the full text. Its string result, including any fixed
        /// "none pending" text or error sentence, is what Procesar stores.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Only the full note is searched, because the diary section follows the charges and is
            // not part of any earlier sub-block.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion Métodos de Procesamiento de la Nota Simple

        #region Métodos de Extracción de Datos de la Finca

        /// <summary>
        /// Tries label families in priority order: "Finca Nº ", "Nº:", "Número de Finca
        /// Registral:", then the "Finca:" / "Finca :" / "Datos Registrales Finca número" group.
        /// Only the first family present is used, even if its value turns out empty. Example:
        /// "Finca Nº 4567 de la sección 2ª" cuts from after the label to the next space and returns
        /// "4567". The result is empty when no label exists, and the fixed error sentence when a
        /// cut fails.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            // Stays empty when no label family matches, and ExtraerDatosFinca stores it as is.
            string retorno = "";
            try
            {
                int inicio, fin;

                // "Finca Nº " is checked before the shorter "Nº:" because the shorter label would
                // also match unrelated "Nº" references.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    inicio = pText.IndexOf("Finca Nº ");
                    inicio += "Finca Nº ".Length;

                    // The number ends at the next space. If no space follows, IndexOf gives -1,
                    // Substring throws, and the catch returns the error sentence.
                    fin = pText.IndexOf(" ", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    inicio = pText.IndexOf("Nº:");
                    inicio += "Nº:".Length;

                    // For the "Nº:" form the whole rest of the line is taken first, then narrowed
                    // by the two cleanups below.
                    fin = pText.IndexOf("\n", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();

                    // A value longer than six characters, unless it ends in BIS, is cut at the
                    // first of IDUFIR, "de la sección", a full stop or a line break, checked in
                    // that order. Example: "Nº: 1234 de la sección 2ª" gives "1234 de la sección
                    // 2ª", which is cut to "1234 " and later trimmed to "1234".
                    if (retorno.Length > 6 && !retorno.EndsWith("BIS"))
                    { //problema por ej. "Nº: 1910 /84" => Número de finca registral
                        if (retorno.IndexOf("IDUFIR") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("IDUFIR"));
                        else if (retorno.IndexOf("de la sección") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("de la sección"));
                        else if (retorno.IndexOf(".") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("."));
                        else if (retorno.IndexOf("\n") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("\n"));
                    }

                    // A second guard against run-on values: anything still longer than
                    // LongitudMaximaNumFinca keeps only its first space-separated token. If it has
                    // no space it is kept whole.
                    if (retorno.Length > LongitudMaximaNumFinca)
                    { //problema por ej. "Nº: 08279281 Código Registral Único C.R.U.: 08035000243" => Número de finca registral
                        // Searches the already shortened value, not pText, so the cut is relative
                        // to the value's own start.
                        fin = retorno.IndexOf(" ");
                        if (fin != -1)
                            retorno = retorno.Substring(0, fin);
                    }
                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    inicio = pText.IndexOf("Número de Finca Registral:");
                    inicio += "Número de Finca Registral:".Length;
                    // The number runs up to the first " de" after the label. Leading spaces are
                    // removed only by the final trim.
                    fin = pText.IndexOf(" de", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else
                {
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        // The lookup adds a space to the marker that was tested, so the number is
                        // read from the text right after "Finca: ".
                        inicio = pText.IndexOf("Finca: ");
                        inicio += "Finca: ".Length;

                        fin = pText.IndexOf(" ", inicio);
                        long nf = -1;
                        // If the token up to the next space is not an integer, the value is taken
                        // to the end of the line instead. Example: "Finca: 123\nTomo 4 ..." gives
                        // the token "123\nTomo", which does not parse, so the value becomes "123".
                        // When no line break follows, fin is set to 0 and nothing is assigned.
                        if (!long.TryParse(pText.Substring(inicio, fin - inicio), out nf))
                        {
                            fin = 0;
                            if (pText.IndexOf("\n", inicio) != -1)
                            { fin = pText.IndexOf("\n", inicio); }
                        }
                        // fin is 0 only when the parse failed and no line break followed; in that
                        // case the result stays empty.
                        if (fin != 0)
                            retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        inicio = pText.IndexOf("Finca :");
                        inicio += "Finca :".Length;

                        fin = pText.IndexOf("\n", inicio);
                        // For "Finca :", the line is cut earlier at " de" when that occurs before
                        // the line break. Example: "Finca : 890 de la sección 1\n" gives " 890",
                        // trimmed to "890".
                        if (fin != -1 && pText.IndexOf(" de", inicio, fin - inicio) != -1)
                            fin = pText.IndexOf(" de", inicio, fin - inicio);
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                    {
                        inicio = pText.IndexOf("Datos Registrales Finca número");
                        inicio += "Datos Registrales Finca número".Length;

                        // The number runs up to the next "Tomo" after the label, so "Datos
                        // Registrales Finca número 55 Tomo 3" gives "55" after trimming.
                        fin = pText.IndexOf("Tomo", inicio);
                        if (fin != 0)
                            retorno = pText.Substring(inicio, fin - inicio);
                    }
                }

                // Only surrounding whitespace is removed; inner spaces such as in "1234 BIS" are
                // kept.
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Exceptions from any cut, usually a Substring with a -1 end, become this fixed
                // sentence, which is stored in NFinca like a normal value.
                retorno = "Error al obtener el Numero de Finca";
            }
            return retorno;
        }

        /// <summary>
        /// Finds the street address through a long ordered chain of cues. Labelled fields come
        /// first ("Vía Pública:", "Lindante:"). Only when neither exists are free-text cues tried:
        /// sector, Localización, identificada como, Vivienda situada, Situada en, señalada con,
        /// URBANA, planta, calle, carrer, acceso por el, carretera and Local. The first cue present
        /// picks the branch even if its cut yields nothing. Each result is cut before a SUPERFICIE
        /// line, flattened to one line and trimmed.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string retorno = "";
            try
            {
                int inicio, fin;

                // Case-insensitive under the current culture, so an upper-case label also matches.
                // inicio skips the label without its trailing space, and the result is trimmed
                // later.
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vía Pública:".Length;

                    // Normally the value ends at the line break. In the flattened description
                    // there is none, so it ends at "Referencia Catastral:", or earlier at
                    // "Situación:" if that comes first. Example: "Vía Pública: Calle Mayor 3
                    // Situación: X Referencia Catastral: Y" gives "Calle Mayor 3".
                    fin = pText.IndexOf("\n", inicio);
                    if (fin == -1 && pText.IndexOf("Referencia Catastral:", inicio) != -1)
                    {
                        fin = pText.IndexOf("Referencia Catastral:", inicio);
                        if (pText.IndexOf("Situación:", inicio) != -1 && fin > pText.IndexOf("Situación:", inicio))
                            fin = pText.IndexOf("Situación:", inicio);
                    }
                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    inicio = pText.IndexOf("Lindante:");
                    inicio += "Lindante:".Length;

                    // For "Lindante:" everything up to the next full stop is taken, so
                    // abbreviations with stops shorten the value.
                    fin = pText.IndexOf(".", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else
                {
                    int v;

                    // The sector branch starts at the word sector. It moves the start forward to
                    // the first calle or Avenida after it and then picks an end. By default the
                    // end is the first comma after sector; a house-number clause can move it
                    // further (see below).
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", inicio);
                        v = pText.IndexOf(".", inicio);

                        // calle takes precedence over Avenida; if neither follows sector, the
                        // value starts at the word sector itself.
                        if (pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);

                        // For " números ... y ..." the end moves to the first comma after the y,
                        // so both numbers stay in the address. Example: "sector 5, calle Luna,
                        // números 3 y 5, planta 2" gives "calle Luna, números 3 y 5". For a single
                        // " número" the end is the comma after the number.
                        if (pText.IndexOf(" números", inicio) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", inicio) + " números".Length) != -1)
                            {
                                fin = pText.IndexOf("y", pText.IndexOf(" números", inicio) + " números".Length);
                                if (pText.IndexOf(",", fin) != -1)
                                    fin = pText.IndexOf(",", fin);
                            }
                        }
                        else if (pText.IndexOf(" número", inicio) != -1)
                            fin = pText.IndexOf(",", pText.IndexOf(" número", inicio) + " número".Length);

                        // A full stop before the chosen comma wins. When both are -1 nothing is
                        // assigned and the address stays empty.
                        if (v < fin && v != -1)
                            retorno = pText.Substring(inicio, v - inicio);
                        else if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);

                        // The upper-case SUPERFICIE that starts the next field is cut off, then
                        // Windows line breaks become spaces.
                        if (retorno.IndexOf("SUPERFICIE") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("SUPERFICIE"));

                        retorno = retorno.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                    {
                        // Localización runs to "Ref.Catastral:", or to "NºOrden:" when that label
                        // appears first. The branch is entered only when both Localización and
                        // Ref.Catastral are present.
                        inicio = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Localización:".Length;
                        fin = pText.IndexOf("Ref.Catastral:", inicio);
                        if (pText.IndexOf("NºOrden:") != -1 && fin > pText.IndexOf("NºOrden:", inicio))
                            fin = pText.IndexOf("NºOrden:", inicio);
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The test uses "- Vivienda identificada como", but the start is the first
                        // "identificada como" anywhere. The value ends at the next ".-" and stays
                        // empty if there is none.
                        inicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "identificada como".Length;
                        fin = pText.IndexOf(".-", inicio);

                        if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        // Reached only when "Vivienda situada " exists and no "planta" comes
                        // before it; a floor mention earlier leaves the work to the planta branch.
                        // The value ends at the first ".-", else at the next full stop. It is cut
                        // earlier at "Tiene una superficie " when that phrase comes first.
                        inicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Vivienda situada ".Length;

                        fin = pText.IndexOf(".-", inicio);
                        if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                            fin = pText.IndexOf(".", inicio);
                        if (fin != -1 && pText.IndexOf("Tiene una superficie ", inicio) != -1 && fin > pText.IndexOf("Tiene una superficie ", inicio))
                            fin = pText.IndexOf("Tiene una superficie ", inicio);

                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                    {
                        // Reached when "Situada en " exists (any case) but not the lower-case
                        // "situada en la planta". The end is the next full stop, except when that
                        // stop belongs to an AV. abbreviation. In that case, or when " una
                        // superficie" comes first, the end moves to " una superficie".
                        inicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Situada en ".Length;
                        fin = pText.IndexOf(".", inicio);
                        if (pText.IndexOf("AV.", inicio) != -1 && (pText.IndexOf("AV.", inicio) + "AV".Length) == fin)
                            fin = -1;
                        if (fin == -1 || (fin != -1 && pText.IndexOf(" una superficie", inicio) != -1 && fin > pText.IndexOf(" una superficie", inicio)))
                            fin = pText.IndexOf(" una superficie", inicio);

                        // If Avenida follows, the value starts there and any text before it is
                        // dropped.
                        if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);

                        // Windows line breaks become spaces before the connector removal below.
                        retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        // Every " y" and " con" substring is removed, including at the start of
                        // words beginning with those letters after a space. A trailing comma is
                        // then dropped.
                        retorno = retorno.Replace(" y", "");
                        retorno = retorno.Replace(" con", "");
                        if (retorno.EndsWith(","))
                            retorno = retorno.Remove(retorno.LastIndexOf(","));
                    }
                    //Descripción de finca => "Vivienda señalada con " + "el número 12 del inmueble que más adelante se describirá."
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                        ((pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))))
                    {
                        // For "señalada con " (not a parking space, and with no planta before it)
                        // the value ends at the earlier of ".-" and the next full stop. For the
                        // description quoted above, the result is "el número 12 del inmueble que
                        // más adelante se describirá".
                        inicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "señalada con ".Length;

                        fin = pText.IndexOf(".-", inicio);
                        if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                            fin = pText.IndexOf(".", inicio);
                        if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);
                    }

                    else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // URBANA: branch. If a full stop comes before the next line break, or
                        // there is no line break at all, the value starts after that stop, which
                        // skips the property-type sentence. It ends at "Número de Propiedad
                        // Horizontal:".
                        inicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        if ((pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < pText.IndexOf("\n", inicio)) || pText.IndexOf("\n", inicio) == -1)
                            inicio = pText.IndexOf(".", inicio) + 1;
                        fin = pText.IndexOf("Número de Propiedad Horizontal:", inicio, StringComparison.CurrentCultureIgnoreCase);
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // planta branch. It looks for one street keyword in priority order: calle
                        // unless carretera comes earlier, carretera unless polígono comes earlier,
                        // polígono, avinguda after the floor word, avenida, RONDA, PLAZA. fin
                        // becomes the end and v a full-stop candidate relative to that keyword. k
                        // holds the position from the keyword tests.
                        inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        fin = -1;
                        v = -1;

                        int k;

                        // calle is used when it comes before any carretera. Its end is the first
                        // comma after it. When that comma opens ", números" followed by " y ", the
                        // end moves past the second number. When it opens ", número", the end is
                        // the comma after the number. Example: "calle Sol, número 8, planta 2ª"
                        // ends at the comma after 8.
                        if ((k = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) != -1 &&
                            (k < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            fin = pText.IndexOf(",", k);
                            v = pText.IndexOf(".", k);
                            if (pText.IndexOf(", números", k) != -1 && fin == pText.IndexOf(", números", k))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", k) + ", números".Length) != -1)
                                {
                                    fin = pText.IndexOf("y", pText.IndexOf(", números", k) + ", números".Length);
                                    if (pText.IndexOf(",", fin) != -1)
                                        fin = pText.IndexOf(",", fin);
                                }
                            }
                            if (pText.IndexOf(", número", k) != -1 && fin == pText.IndexOf(", número", k))
                                fin = pText.IndexOf(",", pText.IndexOf(", número", k) + ", número".Length);
                        }
                        else if ((k = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)) != -1 && (k < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            // carretera and polígono end at the next comma, with the next full
                            // stop as the alternative end.
                            fin = pText.IndexOf(",", k);
                            v = pText.IndexOf(".", k);
                        }
                        else if ((k = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)) != -1)
                        {
                            fin = pText.IndexOf(",", k);
                            v = pText.IndexOf(".", k);
                        }
                        else if (((k = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase)) > inicio) && k != -1)
                        {
                            // avinguda counts only when it appears after the floor word; it ends
                            // at a comma or full stop like the others.
                            fin = pText.IndexOf(",", k);
                            v = pText.IndexOf(".", k);
                        }
                        else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1 && ((k = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase)) != -1))
                        {
                            // avenida ends at the first comma, moved past a ", número" clause the
                            // same way as calle.
                            fin = pText.IndexOf(",", k);
                            v = pText.IndexOf(".", k);
                            if (pText.IndexOf(", número", k) != -1 && fin == pText.IndexOf(", número", k))
                                fin = pText.IndexOf(",", pText.IndexOf(", número", k) + ", número".Length);
                        }
                        else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1 && ((k = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase)) != -1))
                        {
                            // For RONDA the value ends at the following Planta. If Puerta comes
                            // after Planta, it ends at the end of the Puerta line instead. With no
                            // Planta it ends at the end of the RONDA line. v stays -1 here, so fin
                            // decides.
                            if (pText.IndexOf("Planta", k, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                fin = pText.IndexOf("Planta", k, StringComparison.CurrentCultureIgnoreCase);
                                if (pText.IndexOf("Puerta", k, StringComparison.CurrentCultureIgnoreCase) != -1 && fin != -1 && pText.IndexOf("Puerta", k, StringComparison.CurrentCultureIgnoreCase) > fin)
                                {
                                    fin = pText.IndexOf("Puerta", k, StringComparison.CurrentCultureIgnoreCase);
                                    if (pText.IndexOf("\n", fin) != -1)
                                        fin = pText.IndexOf("\n", fin);
                                }
                            }
                            else
                                fin = pText.IndexOf("\n", k, StringComparison.CurrentCultureIgnoreCase);
                        }
                        else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1 && ((k = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase)) != -1))
                            fin = pText.IndexOf(".", k, StringComparison.CurrentCultureIgnoreCase);

                        // With k = -1 the value runs from the floor word to the next full stop.
                        // When the keyword comes before the floor word, the start moves back to
                        // the keyword so the street comes first.
                        if (k == -1)
                            fin = pText.IndexOf(".", inicio);
                        else if (k < inicio)
                            inicio = k;

                        // The earlier of v (full stop) and fin (comma or other end) closes the
                        // value. When neither exists, the address is DatoNoHallado.
                        if (v < fin && v != -1)
                            retorno = pText.Substring(inicio, v - inicio).Replace("\r\n", " ");
                        else if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else
                            retorno = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // calle branch, used when no floor word exists anywhere. The end defaults
                        // to the next full stop, and v is the next comma. Without a full stop, the
                        // end is the space after "número N".
                        inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        v = pText.IndexOf(",", inicio);

                        // Example without a full stop: "calle Mar número 7 bajo" ends at the space
                        // after 7, giving "calle Mar número 7" if no comma comes sooner.
                        if (fin == -1 && pText.IndexOf("número ", inicio) != -1)
                        {
                            fin = pText.IndexOf("número ", inicio);
                            if (pText.IndexOf(" ", fin + "número ".Length) != -1)
                                fin = pText.IndexOf(" ", fin + "número ".Length);
                        }
                        // Compares the first ", número" in the whole text with v. Only when the
                        // street's first comma opens that clause does the end move past the
                        // number.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == v)
                            v = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        if (v < fin && v != -1)
                            retorno = pText.Substring(inicio, v - inicio).Replace("\r\n", " ");
                        else
                        {
                            // If the full-stop cut spans a line break, it is shortened to the end
                            // of the current line.
                            if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                                fin = pText.IndexOf("\n", inicio);
                            retorno = pText.Substring(inicio, fin - inicio);
                            // When "domicilio profesional" appears after the CARGAS DE LA FINCA
                            // heading, the calle match is discarded and the address is left empty.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                retorno = "";
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        // Case-sensitive "Vía Pública:" test, reached only after the free-text
                        // cues above; the value is the rest of the line.
                        inicio = pText.IndexOf("Vía Pública:");
                        inicio += "Vía Pública:".Length;
                        fin = pText.IndexOf("\n", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // carrer runs to the next comma, or to the line end if a line break comes
                        // first.
                        inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);

                        fin = pText.IndexOf(",", inicio);
                        if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                            fin = pText.IndexOf("\n", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        // Starts after "acceso por el " (the skipped literal has the same length)
                        // and ends at the next comma, with lines joined.
                        inicio = pText.IndexOf("acceso por el ");
                        inicio += "acesso por el ".Length;

                        fin = pText.IndexOf(",", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The carretera branch takes the full stop only if it precedes the comma;
                        // otherwise the comma ends the value.
                        inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);

                        fin = pText.IndexOf(".", inicio);
                        v = pText.IndexOf(",", inicio);

                        if (fin != -1 && fin < v)
                            retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else
                            retorno = pText.Substring(inicio, v - inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Same rule for Local: the earlier of full stop and comma, with the comma
                        // used when the stop is missing or later.
                        inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);

                        fin = pText.IndexOf(".", inicio);
                        v = pText.IndexOf(",", inicio);

                        if (fin != -1 && fin < v)
                            retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else
                            retorno = pText.Substring(inicio, v - inicio).Replace("\r\n", " ");
                    }
                }

                // Applies to every branch's result: a SUPERFICIE heading at the start of a line
                // (any case) ends the address.
                if (retorno.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fin = retorno.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1)
                        retorno = retorno.Substring(0, fin);
                }
                // All three line-break forms become spaces, so the stored address is a single
                // line.
                retorno = retorno.Replace("\r\n", " ");
                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", " ");


                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error sentence is not empty, so ExtraerDatosFinca does not retry the full
                // note after a failure in the description.
                retorno = "Error al obtener la Dirección de la Finca";
            }
            return retorno;
        }

        /// <summary>
        /// Returns the built surface as written, with the unit words when the chosen marker
        /// includes them. If a "construida" or generic "superficie" marker occurs more than once,
        /// the result is DatoMultiple rather than one of the values. Branches run in a fixed order,
        /// and the first marker present decides even when its cut is empty.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            String retorno = "";
            try
            {
                // Line breaks become spaces first, so markers split across lines still match, and
                // every index below refers to the flattened copy.
                pText = pText.Replace("\n", " ");
                int inicio, fin;

                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // Only a single occurrence is accepted. Example: "superficie construida de
                    // 85,50 metros cuadrados" cuts " 85,50 metros cuadrados", with the end moved
                    // past "cuadrados". The shared cleanup trims it to "85,50 metros cuadrados".
                    if (inicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        inicio += "superficie construida de".Length;
                        fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "cuadrados".Length;

                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else
                        retorno = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // superfície, with the accented i, ends after "cuadrados", or after "quadrats"
                    // when "cuadrados" is absent.
                    inicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "superfície ".Length;
                    fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin == -1)
                    {
                        fin = pText.IndexOf("quadrats", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "quadrats".Length;
                    }
                    else
                        fin += "cuadrados".Length;
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Labelled form where the unit word itself is excluded: "Superficies:
                    // Construida: 90 metros cuadrados" gives "90 metros".
                    inicio = pText.IndexOf("Superficies: Construida:");
                    inicio += "Superficies: Construida:".Length;

                    fin = pText.IndexOf("cuadrados", inicio);

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // Same exclusive cut for "Construída:", with the accent as written.
                    inicio = pText.IndexOf("Construída:");
                    inicio += "Construída:".Length;

                    fin = pText.IndexOf("cuadrados", inicio);

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // "EXTENSION:" is used here only together with " de superficie útil", and the
                    // value is whatever lies between them. If the útil phrase comes before the
                    // label, nothing is taken.
                    inicio = pText.IndexOf("EXTENSION:");
                    inicio += "EXTENSION:".Length;

                    fin = pText.IndexOf(" de superficie útil");

                    if (fin > inicio)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "SUPERFICIE CONSTRUIDA:".Length;

                    // m² is searched from the start of the note, not from the label. The fin >
                    // inicio guard discards a unit that appears before the label, and "cuadrados"
                    // is used when m² is absent.
                    fin = pText.IndexOf("m²");
                    if (fin == -1 && pText.IndexOf("cuadrados", inicio) != -1)
                        fin = pText.IndexOf("cuadrados", inicio);

                    if (fin > inicio)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lower-case construida without a following "de". The start moves past a "de "
                    // that precedes "cuadrados".
                    inicio = pText.IndexOf("construida");
                    inicio += "construida".Length;

                    fin = pText.IndexOf("cuadrados", inicio);
                    if (fin != -1)
                        fin += "cuadrados".Length;
                    if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin)
                        inicio = pText.IndexOf("de ", inicio) + "de".Length;

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                    // A leading comma left by wording such as "construida, 80 metros cuadrados" is
                    // removed.
                    if (retorno.IndexOf(",") == 0)
                        retorno = retorno.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "edificada:" runs up to the TITULARIDAD heading, so all the text between
                    // them (already joined) is kept.
                    inicio = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "edificada:".Length;

                    fin = pText.IndexOf("TITULARIDAD");

                    if (fin > inicio)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                else
                {
                    //superficie de 0,66 m²; superficie de 0,67 m²; y superficie de 0,67 m².
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Generic superficie is accepted only when the word occurs exactly once;
                        // otherwise the result is DatoMultiple, as for the multi-surface example
                        // above.
                        inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            inicio += "superficie ".Length;

                            fin = 0;
                            // The end is CUADRADOS, or an earlier full stop, and the start moves
                            // past a nearby "de ". Example: "superficie de 120 metros cuadrados."
                            // gives "120 metros ". Without CUADRADOS the end is m², m2 or a comma.
                            // fin stays 0 when none of them exists, and nothing is assigned.
                            if (pText.ToUpper().IndexOf("CUADRADOS", inicio) != -1)
                            {
                                fin = pText.ToUpper().IndexOf("CUADRADOS", inicio);
                                if (pText.IndexOf(".", inicio) < fin)
                                    fin = pText.IndexOf(".", inicio);
                                if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin)
                                    inicio = pText.IndexOf("de ", inicio) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", inicio) != -1)
                                fin = pText.IndexOf("m²", inicio);
                            else if (pText.IndexOf("m2", inicio) != -1)
                                fin = pText.IndexOf("m2", inicio);
                            else if (pText.IndexOf(",", inicio) != -1)
                                fin = pText.IndexOf(",", inicio);

                            if (fin != 0)
                                retorno = pText.Substring(inicio, fin - inicio);

                            // A semicolon ends the first of several listed surfaces.
                            if (retorno.Contains(";"))
                                retorno = retorno.Substring(0, retorno.IndexOf(";"));
                        }
                        else
                            retorno = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // Plain "EXTENSION:" runs to "cuadrados", without the unit word.
                        inicio = pText.IndexOf("EXTENSION:");
                        inicio += "EXTENSION:".Length;

                        fin = pText.IndexOf("cuadrados", inicio);

                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The " mide " form keeps the unit: "mide 300 metros cuadrados" gives "300
                        // metros cuadrados".
                        inicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += " mide ".Length;
                        fin = pText.IndexOf("cuadrados", inicio);
                        if (fin != -1)
                            fin += "cuadrados".Length;
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                // Shared cleanup for every branch. Replace acts on all occurrences, so removing a
                // leading "aproximada " or "de " also removes later copies inside the value.
                retorno = retorno.Replace("\n", " ");
                if (retorno.StartsWith("aproximada "))
                    retorno = retorno.Replace("aproximada ", String.Empty);
                if (retorno.StartsWith("de "))
                    retorno = retorno.Replace("de ", String.Empty);
                retorno = retorno.Replace("útil:", "");
                // Every colon is removed after "útil:", so label leftovers such as "Construida:"
                // lose their punctuation.
                retorno = retorno.Replace(":", "");
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception, for example a missing "cuadrados" making the end negative, yields
                // this fixed sentence.
                retorno = "Error al obtener la superficie de la finca";
            }
            return retorno;
        }

        /// <summary>
        /// Returns the text between the dashed DESCRIPCIÓN heading and the dashed TITULARIDAD
        /// heading, each on its own line exactly as written. If the description heading is missing,
        /// the result is empty. If the ownership heading is missing, the cut fails and the error
        /// sentence is returned.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            String retorno = "";
            try
            {
                // The heading must match exactly, including the dash count and the surrounding
                // line breaks; any variation leaves the description empty.
                if (pText.IndexOf("\n------------------------DESCRIPCIÓN-------------------------\n") != -1)
                {
                    int inicio = pText.IndexOf("\n------------------------DESCRIPCIÓN-------------------------\n");
                    inicio += "\n------------------------DESCRIPCIÓN-------------------------\n".Length;
                    // The end is searched from the start of the note, so the ownership heading
                    // must come after the description heading for a valid cut.
                    int fin = pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n");

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }

                // The flattening matters elsewhere. The address and cadastral lookups run on this
                // text, and the Vía Pública branch uses field labels as terminators because no
                // line break remains.
                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", " ");

                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                retorno = "Error al obtener la Descripción";
            }

            return retorno;
        }

        /// <summary>
        /// Extracts the participation quota after "CUOTA:" in any case. The value ends at the next
        /// full stop when it is on the same line or the line break is close. Otherwise it ends at
        /// the line end, or, with no more line breaks, at "por ciento" or a comma. Cleanups then
        /// trim trailing labels, and two percentages in the value give DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            String retorno = "";
            try
            {
                if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // Upper- and lower-case labels have the same length, so skipping "Cuota:"
                    // lands correctly whichever case matched.
                    inicio += "Cuota:".Length;

                    int fin = pText.IndexOf(".", inicio);
                    int sigLinea = pText.IndexOf("\n", inicio);

                    // The full stop is used if it is before the line break, if there is no line
                    // break, or if the line break is within 15 characters of the start. Example:
                    // "CUOTA: 3,25 por ciento.\nREFERENCIA" gives "3,25 por ciento".
                    if (fin != -1 && (fin < sigLinea || sigLinea == -1 || (sigLinea - inicio) < 15))
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    else
                    {
                        // Reached when no suitable full stop exists; the rest of the current line
                        // is taken.
                        if (sigLinea != -1)
                            retorno = pText.Substring(inicio, sigLinea - inicio).Trim();
                        else if (pText.IndexOf(",", inicio) != -1)
                        {
                            // Reached only with no full stop after the label and no line break
                            // (the description text). A comma inside a number such as "4,10 por
                            // ciento" must not end the value, so the value runs up to "por ciento"
                            // when the comma comes first. That gives "4,10".
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", inicio) < pText.IndexOf("por ciento"))
                                retorno = pText.Substring(inicio, pText.IndexOf("por ciento", inicio) - inicio).Trim();
                            else
                                retorno = pText.Substring(inicio, pText.IndexOf(",", inicio) - inicio).Trim();
                        }
                    }

                    // Keeps text only up to and including "por ciento". A value ending in " por"
                    // (cut by a line break) gets " ciento." appended so it reads as a percentage.
                    if (retorno.IndexOf("por ciento") != -1)
                        retorno = retorno.Substring(0, retorno.IndexOf("por ciento") + "por ciento".Length);
                    if (retorno.EndsWith(" por"))
                        retorno += " ciento.";
                    // The inline note explains " Nro"; the REFERENCIA cut below handles a quota
                    // line immediately followed by the cadastral label.
                    if (retorno.IndexOf(" Nro") != -1)
                        retorno = retorno.Substring(0, retorno.IndexOf(" Nro"));       //problema por PARTIT. REGISTRAL: 00443
                    if (retorno.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)      //problema por CUOTA: REFERENCIA CATASTRAL: ...
                        retorno = retorno.Remove(retorno.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }

                // Two occurrences of "por ciento" (any case), or two percent signs, mean the note
                // lists several quotas. DatoMultiple is returned instead of picking one.
                if (retorno.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && retorno.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != retorno.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    retorno = DatoMultiple;
                else if (retorno.IndexOf("%") != -1 && retorno.IndexOf("%") != retorno.LastIndexOf("%"))
                    retorno = DatoMultiple;

                // The line breaks are normalised last, so the DatoMultiple decision above sees the
                // raw value.
                retorno = retorno.Replace("\r\n", " ");
                retorno = retorno.Replace("\r", " ");
                retorno = retorno.Replace("\n", " ");

                retorno = retorno.Trim();
            }
            catch (Exception)
            {
                retorno = "Error al obtener el Coeficiente";
            }
            return retorno;
        }

        /// <summary>
        /// Finds the registry section using four forms; the first present wins. They are "SECC."
        /// followed by a token, an ordinal written just before "ª Sección ", "Sección " followed by
        /// a short token, and "de la sección " in any case.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string retorno = "";
            try
            {
                int inicio, fin;

                // "SECC." runs to the next space, so "SECC.2 Tomo" gives "2".
                if (pText.IndexOf("SECC.") != -1)
                {
                    inicio = pText.IndexOf("SECC.");
                    inicio += "SECC.".Length;

                    fin = pText.IndexOf(" ", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // a is the text up to and including the ª. The section is its last
                    // space-separated word, so "... 2ª Sección de ..." gives "2ª" after trimming.
                    string a = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);

                    inicio = a.LastIndexOf(" ");

                    retorno = a.Substring(inicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // The value after "Sección " must be at most four characters long.
                    inicio = pText.IndexOf("Sección ");
                    inicio += "Sección ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    // The end is the next space, else the next full stop, else the line end, each
                    // accepted only within four characters. Example: "Sección 3 de ..." gives "3".
                    // If all three are farther away, nothing is assigned.
                    if (fin > inicio + 4)
                        fin = pText.IndexOf(".", inicio);
                    if (fin > inicio + 4)
                        fin = pText.IndexOf("\n", inicio);

                    // Any line break inside the short value is turned into CRLF rather than
                    // removed.
                    if (fin <= inicio + 4)
                        retorno = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");

                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "de la sección ".Length;

                    // Ends at the next occurrence of the letters "de" after the label, so "de la
                    // sección 1ª de X" gives "1ª".
                    fin = pText.IndexOf("de", inicio);

                    retorno = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }

                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                retorno = "Error al obtener la Sección";
            }
            return retorno;
        }

        /// <summary>
        /// Returns the first digit run that follows an IDUFIR label or a spelled-out "Identificador
        /// Único ... Finca Registral" label. The label may have dashes, brackets or spaces around
        /// it, and may be followed by a colon and an opening bracket. Matching ignores case. The
        /// digits must be followed by whitespace, a closing bracket, a full stop, a dash or a
        /// literal backslash-n sequence. Example: "IDUFIR: 12345 " gives "12345".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string retorno = "";

            try
            {
                // Singleline makes "." match line breaks, and the lookbehind keeps the label out
                // of the value, so Value holds only the digits.
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // An unsuccessful Match has an empty Value, so the result stays empty when no
                // label matches.
                if (m != null && m.Value.Length > 0)
                    retorno = m.Value;

                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                retorno = "Error al obtener el Idufir";
            }
            return retorno;
        }

        /// <summary>
        /// Finds a cadastral reference of 14 to 50 characters made of upper-case letters, digits,
        /// commas, slashes and hyphens. It must follow a "Ref." or "Referencia catastral" label in
        /// one of many spellings, optionally with número or nº, a colon, ".-" or middle dots. Only
        /// the label is case-insensitive, through the inline (?i), so a lower-case reference is not
        /// taken.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                // The value must be followed by a full stop, comma, semicolon, line break, hyphen,
                // a capitalised word, one to five numbers, middle dots, " y" or the end of the
                // text. Spaces are not allowed in the value itself.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\s+|\·|(?!\s+|\·))))[0-9A-Z,/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                // ExtraerDatosFinca passes the flattened description, so the pattern's line-break
                // alternatives cannot match there. An empty Value leaves the result empty.
                if (m != null && m.Value.Length > 0)
                    retorno = m.Value;

                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error al obtener la Referencia Catastral"; }
            return retorno;
        }

        #endregion Métodos de Extracción de Datos de la Finca

        #region Métodos de Extracción de Datos de las Titularidades

        /// <summary>
        /// Cuts the ownership section between its dashed heading and the dashed CARGAS heading,
        /// trying two heading styles. The result is empty when neither heading exists and also when
        /// the closing heading is missing, because the failed cut is caught.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloqueTitulares = "";
            try
            {
                int inicio, fin;

                // Both headings must match exactly, with their line breaks; ObtenerTitulares and
                // the other ownership lookups depend on this boundary.
                if (pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n") != -1)
                {
                    inicio = pText.IndexOf("\n--------------------------TITULARIDAD--------------------------\n");
                    inicio += "\n--------------------------TITULARIDAD--------------------------\n".Length;

                    fin = pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n", inicio);

                    // The end is searched from inicio, so only a CARGAS heading after the
                    // ownership heading closes the block.
                    bloqueTitulares = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("\n------------ TITULARIDADES -------------\n") != -1)
                {
                    inicio = pText.IndexOf("\n------------ TITULARIDADES -------------\n");
                    inicio += "\n------------ TITULARIDADES -------------\n".Length;

                    // The end is found in an upper-cased copy so a mixed-case cargas heading also
                    // matches. .NET upper-casing maps each character to one character, so the
                    // index is valid in the original.
                    fin = pText.ToUpperInvariant().IndexOf("\n------------- CARGAS -------------\n", inicio);

                    bloqueTitulares = pText.Substring(inicio, fin - inicio);
                }

                // Whitespace around the block is removed, so the "^D." anchor in ObtenerTitulares
                // can match the first owner.
                bloqueTitulares = bloqueTitulares.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On failure, an empty block makes every ownership extractor work on empty text
                // rather than on the whole note.
                bloqueTitulares = String.Empty;
            }

            return bloqueTitulares;
        }

        /// <summary>
        /// Builds a "; "-separated list of owner names from the ownership block. The layout is
        /// chosen by the first marker present. The options are: NIF entries split on "-\n"; text
        /// before "titular del pleno dominio"; a quoted or plain LA ENTIDAD name; "a favor de"; a
        /// TITULARIDAD line ending in a colon; D./DÑA. entries with "en cuanto a"; D.N.I. lines;
        /// and finally a generic comma walk.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            String retorno = "";
            try
            {
                int inicio, fin;

                if (pText.IndexOf("con N.I.F.") != -1)
                {
                    string[] separator = new string[] { "-\n" };
                    // Each "-\n"-separated entry that mentions "con N.I.F." contributes its text
                    // up to the first comma, with "Don " removed. Example: "Don NOMBRE APELLIDO,
                    // con N.I.F. ...-\n" gives "NOMBRE APELLIDO".
                    var l = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);

                    var tit = new List<String>();

                    foreach (var a in l)
                    {
                        // The duplicate check compares the text before "Don " is removed, while
                        // the list stores it after removal.
                        if (a.Contains("con N.I.F."))
                            if (!tit.Contains(a.Substring(0, a.IndexOf(","))))
                                tit.Add(a.Substring(0, a.IndexOf(",")).Replace("Don ", ""));
                    }

                    foreach (var t in tit)
                    {
                        var x = t;
                        // Each name gets a "; " suffix; the final separator is removed by the
                        // cleanup after the branches.
                        retorno += x + "; ";
                    }
                    retorno = retorno.Trim();
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    // Everything before "titular del pleno dominio" is taken as the holder text,
                    // whatever it contains.
                    inicio = pText.IndexOf("titular del pleno dominio");
                    retorno = pText.Substring(0, inicio);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    // The quoted entity name is taken between the opening quote and the next
                    // quote.
                    inicio = pText.IndexOf("LA ENTIDAD \"");
                    inicio += "LA ENTIDAD \"".Length;

                    fin = pText.IndexOf("\"", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Unquoted LA ENTIDAD in any case: the name runs from after the words to the
                    // next comma.
                    inicio = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "LA ENTIDAD".Length;

                    fin = pText.IndexOf(",", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    // The name runs up to the next comma, with an upper-case "DON " prefix
                    // removed.
                    inicio = pText.IndexOf("a favor de ");
                    inicio += "a favor de ".Length;

                    fin = pText.IndexOf(",", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                    retorno = retorno.Replace("DON ", "");
                }
                else if (pText.IndexOf("TITULARIDAD\n") != -1 && pText.IndexOf(":", pText.IndexOf("TITULARIDAD\n")) != -1)
                {
                    // A "TITULARIDAD" line followed by text ending in a colon: that text is the
                    // holder.
                    inicio = pText.IndexOf("TITULARIDAD\n");
                    inicio += "TITULARIDAD\n".Length;

                    fin = pText.IndexOf(":", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
                {
                    // The guard regex is anchored at the block start, but this one is not, so
                    // later owners are picked up too. Each match (three to seven words followed by
                    // ", en cuanto a") contributes the text after its prefix up to the next comma.
                    System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    System.Text.RegularExpressions.MatchCollection matches = regEx.Matches(pText);

                    foreach (System.Text.RegularExpressions.Match match in matches)
                    {
                        inicio = -1;
                        // "D." is tried first. Its dot is literal here but unescaped in the regex,
                        // so the match start may be any "D" plus one character.
                        if (pText.IndexOf("D.", match.Index) != -1)
                        {
                            inicio = pText.IndexOf("D.", match.Index);
                            inicio += "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", match.Index) != -1)
                        {
                            inicio = pText.IndexOf("DÑA.", match.Index);
                            inicio += "DÑA.".Length;
                        }

                        fin = pText.IndexOf(",", inicio);
                        string s = pText.Substring(inicio, fin - inicio);

                        // New names are prepended, so the list ends up in reverse order of
                        // appearance. A name already contained in the list is skipped.
                        if (!retorno.Contains(s))
                            retorno = s + "; " + retorno;
                    }
                }
                else if (pText.IndexOf(", con D.N.I. número") != -1)
                {
                    // Every line containing ", con D.N.I. número" contributes the text before that
                    // phrase.
                    string[] separator = new string[] { ("\n") };
                    var l = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var a in l)
                    {
                        if (a.Contains((", con D.N.I. número")))
                            retorno += a.Substring(0, a.IndexOf(", con D.N.I. número")) + "; ";
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    // Generic walk through the block, owner by owner. Each name runs from inicio
                    // to the next comma, or to DNI/NIF when that comes first. DON/DOÑA words and
                    // connectors are then stripped, and the name is added if not already present.
                    // The walk continues after the next separadorC, or from the next DNI label
                    // when there is none.
                    inicio = 0;
                    fin = 0;
                    bool seguir = true;

                    while (seguir)
                    {
                        fin = pText.IndexOf(",", inicio);
                        // When DNI/NIF is absent, IndexOf returns -1, which is never below a found
                        // comma, so the comma end stands.
                        if (fin < pText.IndexOf("DNI/NIF", inicio))
                            fin = pText.IndexOf("DNI/NIF", inicio);

                        if (fin != 0 && fin != -1)
                        {
                            // "y DON" and "y DOÑA" joins become ";" first, so two owners joined in
                            // one clause end up as separate entries.
                            String t = pText.Substring(inicio, fin - inicio).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            t = t.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            t = t.Replace("Doña", "").Replace("Don", "");
                            t = t.Replace("DOÑA", "").Replace("DON", "");
                            if (t.EndsWith(","))
                                t = t.Substring(0, t.Length - 1);
                            // The duplicate check uses Contains, so a name that is a substring of
                            // the list so far is skipped.
                            if (!retorno.Contains(t))
                                retorno += t + "; ";

                            // separadorC marks the boundary between owner entries. When it is
                            // found, the next name starts right after it.
                            int sep = pText.IndexOf(separadorC, fin);

                            // Without a separator, the walk jumps past the DNI label that belongs
                            // to the current owner. It uses DNI/NIF if present in the block, else
                            // DNI/CIF.
                            if (sep == -1)
                            {
                                String dniCif;
                                if (pText.IndexOf("DNI/NIF") != -1)
                                    dniCif = "DNI/NIF";
                                else
                                    dniCif = "DNI/CIF";

                                if (pText.IndexOf(dniCif) != -1)
                                {
                                    // inD is just past the current owner's DNI label. A further
                                    // label means another owner. That owner starts after the next
                                    // "y " unless a ", " comes sooner. With no further label the
                                    // walk stops.
                                    int inD = pText.IndexOf(dniCif, inicio) + dniCif.Length;

                                    if (pText.IndexOf(dniCif, inD) != -1)
                                    {
                                        inicio = pText.IndexOf("y ", inD);
                                        if (inicio > pText.IndexOf(", ", inD) || inicio == -1)
                                            inicio = pText.IndexOf(", ", inD) + ", ".Length;
                                        else
                                            inicio += "y ".Length;
                                    }
                                    else
                                        seguir = false;
                                }
                                else
                                    seguir = false;
                            }
                            else
                                inicio = sep + separadorC.Length;
                        }
                        else
                            seguir = false;
                    }
                }

                // The final cleanup applies to every branch: one trailing ";" or "," is dropped.
                // Example: "A; B; " trims to "A; B;" and then to "A; B".
                retorno = retorno.TrimEnd().TrimStart();
                if (retorno.EndsWith(";"))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(";"));
                if (retorno.EndsWith(","))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(","));
                // Anything from "en cuanto a" on is cut, which removes share details left by the
                // D./DÑA. layout.
                if (retorno.IndexOf("en cuanto a") != -1)
                    retorno = retorno.Substring(0, retorno.IndexOf("en cuanto a"));
            }
            catch (Exception)
            { retorno = "Error al obtener los titulares"; }
            return retorno;
        }

        /// <summary>
        /// Collects the acquisition dates of the ownership block as a " , "-joined list. Several
        /// layouts are tried: lower-case "fecha" occurrences, "Fecha " ending at a comma, "Fecha: "
        /// lines, "en fecha" and "el día" phrases. A value normally ends at the first comma or full
        /// stop. A stop right after a one-character token, such as an initial, is passed over so
        /// the date is not cut short.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            String retorno = "";
            try
            {
                int inicio, fin, a, b;
                string temp;

                // Lower-case "fecha" is checked first and captures every occurrence in the block.
                if (pText.IndexOf("fecha") != -1)
                {
                    inicio = 0;

                    // inicio moves past each match before the next search, so the loop always
                    // advances and ends.
                    while (pText.IndexOf("fecha", inicio) != -1)
                    {
                        inicio = pText.IndexOf("fecha", inicio);
                        inicio += "fecha".Length;

                        fin = 0;
                        a = pText.IndexOf(",", inicio);
                        b = pText.IndexOf(".", inicio);
                        // A comma is the end only when it comes before the next full stop;
                        // otherwise the stop is used, subject to the one-character check below.
                        if (a != -1 && a < b)
                        {
                            if (pText.IndexOf(",", inicio) != -1)
                                fin = pText.IndexOf(",", inicio);
                        }
                        else
                        {
                            if (pText.IndexOf(".", inicio) != -1)
                                fin = pText.IndexOf(".", inicio);

                            if (fin > inicio)
                            {
                                temp = pText.Substring(inicio, fin - inicio);
                                temp = temp.Replace("\n", " ");
                                // Example: "fecha 5 de junio de 2003 ante D. X, notario." first
                                // cuts at the stop after "D", whose token has one character. The
                                // end moves to the next stop, and then to the comma after the
                                // first stop, giving " 5 de junio de 2003 ante D. X".
                                if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    // The search restarts one character after the current stop,
                                    // falling back to the next space when no further stop exists.
                                    if (pText.Length >= (fin + 1) && pText.IndexOf(".", fin + 1) != -1)
                                        fin = pText.IndexOf(".", fin + 1);
                                    else if (pText.Length >= (fin + 1) && pText.IndexOf(" ", fin + 1) != -1)
                                        fin = pText.IndexOf(" ", fin + 1);

                                    if (fin >= pText.IndexOf(".", inicio) && pText.IndexOf(",", pText.IndexOf(".", inicio)) != -1)
                                        fin = pText.IndexOf(",", pText.IndexOf(".", inicio));
                                }
                            }
                        }

                        // fin stays 0 when no end was found; that occurrence adds nothing.
                        if (fin != 0)
                        {
                            // Values already in the list, or containing "a favor de", are skipped.
                            // Line breaks inside kept values become CRLF until the final
                            // flattening.
                            if (!retorno.Contains(pText.Substring(inicio, fin - inicio).Trim()))
                            {
                                if (pText.Substring(inicio, fin - inicio).IndexOf("a favor de") == -1)
                                    retorno += pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n") + " , ";
                            }
                        }
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // A single value after "Fecha " up to the next comma.
                    inicio = pText.IndexOf("Fecha ");
                    inicio += "Fecha ".Length;
                    fin = pText.IndexOf(",", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = 0;
                    while (pText.IndexOf("Fecha: ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("Fecha: ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Fecha: ".Length;
                        // Each "Fecha: " value ends at ".\n", else at the line end, else at the
                        // last full stop of the block.
                        fin = pText.IndexOf(".\n", inicio);
                        if (fin == -1 && pText.IndexOf("\n", inicio) != -1)
                            fin = pText.IndexOf("\n", inicio);
                        else if (fin == -1 && pText.LastIndexOf(".") != -1)
                            fin = pText.LastIndexOf(".");
                        if (!retorno.Contains(pText.Substring(inicio, fin - inicio)))
                            retorno += pText.Substring(inicio, fin - inicio) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    // "en fecha" takes the text to the next full stop.
                    inicio = pText.IndexOf("en fecha");
                    inicio += "en fecha".Length;

                    fin = pText.IndexOf(".", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // A line break between "el" and "día" is normalised first, so both spellings
                    // go through one loop.
                    pText = pText.Replace("el\ndía", "el día");

                    inicio = 0;
                    while (pText.IndexOf("el día", inicio) != -1)
                    {
                        inicio = pText.IndexOf("el día", inicio);
                        inicio += "el día".Length;
                        a = pText.IndexOf(",", inicio);
                        b = pText.IndexOf(".", inicio);
                        // When the full stop comes before the comma, the date ends at the stop.
                        // After a one-letter token it extends to the next stop or comma, whichever
                        // comes first. When the comma comes first, the date ends at the comma, or
                        // earlier at a line starting with a dash.
                        if (b != -1 && b < a)
                        {
                            if (!retorno.Contains((pText.Substring(inicio, b - inicio))))
                            {
                                temp = pText.Substring(inicio, b - inicio);
                                temp = temp.Replace("\n", " ");
                                if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= (b + 1) && pText.IndexOf(".", b + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", b + 1) != -1 && pText.IndexOf(",", b + 1) != -1 && pText.IndexOf(".", b + 1) < pText.IndexOf(",", b + 1))
                                            b = pText.IndexOf(".", b + 1);
                                        else if (pText.IndexOf(".", b + 1) != -1 && pText.IndexOf(",", b + 1) != -1 && pText.IndexOf(".", b + 1) > pText.IndexOf(",", b + 1))
                                            b = pText.IndexOf(",", b + 1);
                                    }

                                    else if (pText.Length >= (b + 1) && pText.IndexOf(",", b + 1) != -1)
                                    {
                                        b = pText.IndexOf(",", b + 1);
                                    }
                                }
                                // The value is cut from a trimmed copy of pText at the same
                                // indices, with line breaks converted to CRLF.
                                retorno += pText.Trim().Substring(inicio, b - inicio).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (a != -1)
                        {
                            if (pText.IndexOf("\n-", inicio) != -1 && pText.IndexOf("\n-", inicio) < a)
                                a = pText.IndexOf("\n-", inicio);
                            if (!retorno.Contains((pText.Substring(inicio, a - inicio))))
                                retorno += pText.Trim().Substring(inicio, a - inicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                // Drops the last three characters whenever " , " appears. The list-building
                // branches end every addition with that separator, so this removes the final one.
                if (retorno.IndexOf(" , ") != -1)
                    retorno = retorno.Substring(0, retorno.Length - " , ".Length);

                // Known filler phrases that can sit between "fecha" and the date are removed, then
                // the result is joined into one line.
                retorno = retorno.Replace("de inicio de la hipoteca es el ", "");
                retorno = retorno.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", " ");
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error al obtener la fecha"; }
            return retorno;
        }

        /// <summary>
        /// Finds the notary for the ownership titles. Line breaks are flattened first. Branches in
        /// order: "autorizada en " (last occurrence wins), "ante su notario ", "ante el notario ",
        /// any DON, any DOÑA, "autorizada por " and "Notario ". The DON, DOÑA and Notario branches
        /// gather every distinct name into a " , "-joined list, which ExtraerCargas later splits as
        /// the fallback notary for charges.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            String retorno = "";
            try
            {
                // After flattening, all later indices refer to a single-line text.
                pText = pText.Replace("\n", " ");
                int inicio, fin;

                if (pText.IndexOf("autorizada en ") != -1)
                {
                    inicio = 0;
                    // For each "autorizada en ", the name starts after the next "por". Failing
                    // that, it starts after "ante su notario", else after the next comma, and then
                    // after a following "Don ". retorno is overwritten on each pass, so only the
                    // last occurrence is returned.
                    while (pText.IndexOf("autorizada en ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("autorizada en ", inicio);

                        if (pText.IndexOf("por", inicio) != -1)
                        {
                            inicio = pText.IndexOf("por", inicio);
                            inicio += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("ante su notario", inicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", inicio) != -1)
                            inicio = pText.IndexOf(",", inicio) + 1;

                        // A "Don " anywhere after the start moves the start past it, even if it
                        // belongs to a later clause.
                        if (pText.IndexOf("Don ", inicio) != -1)
                            inicio = pText.IndexOf("Don ", inicio) + "Don ".Length;

                        fin = pText.IndexOf(",", inicio);
                        // The end is the next comma, or a full stop when one lies before the comma
                        // or there is no comma, or a dash when neither exists. It is cut earlier
                        // at "nº".
                        if ((fin == -1 && pText.IndexOf(".", inicio) != -1) || (fin != -1 && pText.IndexOf(".", inicio, fin - inicio) != -1))
                            fin = pText.IndexOf(".", inicio);
                        else if (fin == -1 && pText.IndexOf("-", inicio) != -1)
                            fin = pText.IndexOf("-", inicio);
                        if (pText.IndexOf("nº", inicio) != -1 && pText.IndexOf("nº", inicio) < fin)
                            fin = pText.IndexOf("nº", inicio);

                        if (fin == -1)
                            fin = pText.IndexOf(".", inicio);

                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                        // inicio already points past the current match, and the increment keeps
                        // the loop moving toward the next "autorizada en ".
                        inicio++;
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "ante su notario ".Length;

                    // The name ends at ". -" or an earlier ". ", then at an earlier " Tomo:". When
                    // Don/Doña appears anywhere, it ends at an earlier ", ". Honorifics are
                    // removed and a trailing stop dropped. Example: "ante su notario Don X Y, el
                    // día 3. " gives "X Y".
                    fin = pText.IndexOf(". -", inicio);
                    if (fin < pText.IndexOf(". ", inicio))
                        fin = pText.IndexOf(". ", inicio);
                    if (pText.IndexOf(" Tomo:", inicio) != -1 && pText.IndexOf(" Tomo:", inicio) < fin)
                        fin = pText.IndexOf(" Tomo:", inicio);
                    if (pText.IndexOf(", ", inicio) != -1 && pText.IndexOf(", ", inicio) < fin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        fin = pText.IndexOf(", ", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);

                    retorno = retorno.Replace("DON ", "");
                    retorno = retorno.Replace("DOÑA ", "");
                    retorno = retorno.Replace("Don ", "");
                    retorno = retorno.Replace("Doña ", "");

                    if (retorno.EndsWith("."))
                        retorno = retorno.Remove(retorno.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Carriage returns are removed. The name starts after a DON or DOÑA (any case)
                    // that follows "ante el notario", and ends at the next comma or "el dia"
                    // written without an accent.
                    pText = pText.Replace("\r", "");

                    inicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "ante el notario".Length;

                    if (pText.IndexOf(" DON ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf(" DON ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf(" DOÑA ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += " DOÑA ".Length;
                    }

                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1)
                        fin = pText.IndexOf("el dia", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);
                }

                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Every DON in the block, any case, starts a candidate, not only the notary's.
                    // Each ends at a comma (or "el"), an earlier full stop, an earlier " en ", or
                    // "con número". Distinct candidates are joined with " , ".
                    inicio = 0;
                    while (pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "DON ".Length;

                        // When no comma follows, the end falls back to the next "el", which may be
                        // part of a longer word.
                        fin = pText.IndexOf(",", inicio);
                        if (fin == -1)
                            fin = pText.IndexOf("el", inicio);
                        if (fin == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                            fin = pText.IndexOf(".", inicio);
                        else if (fin != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) < fin)
                            fin = pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase);

                        // "con número" is searched from the start of the text, so it only shortens
                        // a candidate when it lies inside that candidate's span.
                        if (fin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < fin)
                            fin = pText.IndexOf("con número");

                        // Only a non-empty span that is not yet in the list is appended.
                        if (fin > inicio && !retorno.Contains(pText.Substring(inicio, fin - inicio)))
                            retorno += pText.Substring(inicio, fin - inicio) + " , ";
                    }

                    // Removes the trailing " , " separator.
                    retorno = retorno.Substring(0, retorno.Length - 3);

                    // A " - " then ends the list at its first part.
                    if (retorno.IndexOf(" - ") != -1)
                    {
                        fin = retorno.IndexOf(" - ");
                        retorno = retorno.Substring(0, fin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same collection for DOÑA. Each candidate ends at a comma, an earlier " en ",
                    // or "con número".
                    inicio = 0;
                    while (pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "DOÑA".Length;

                        fin = pText.IndexOf(",", inicio);
                        if (pText.IndexOf(" en ", inicio) != -1 && pText.IndexOf(" en ", inicio) < fin)
                            fin = pText.IndexOf(" en ", inicio);
                        if (pText.IndexOf("con número") != -1 && (fin == -1 || (fin != -1 && pText.IndexOf("con número") < fin)))
                            fin = pText.IndexOf("con número");

                        if (!retorno.Contains(pText.Substring(inicio, fin - inicio)))
                            retorno += pText.Substring(inicio, fin - inicio) + " , ";
                    }

                    retorno = retorno.Substring(0, retorno.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    inicio = 0;
                    while (pText.IndexOf("autorizada por ", inicio) != -1)
                    {
                        // For "autorizada por", the value runs to the next comma. If it reads
                        // "NOTARIO DE <place>", the name is taken between the following two commas
                        // instead. The last occurrence wins.
                        inicio = pText.IndexOf("autorizada por ", inicio);
                        inicio += "autorizada por ".Length;

                        fin = pText.IndexOf(",", inicio);
                        retorno = pText.Substring(inicio, fin - inicio);

                        // The place clause is skipped by jumping over the comma that ends it.
                        if (retorno.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fin = fin + 1;
                            int dosComas = pText.IndexOf(",", fin);
                            retorno = pText.Substring(fin, dosComas - fin);
                        }
                    }

                    // The "el/la notario/a" form keeps only the name between that phrase and the
                    // next " en ".
                    if (retorno.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = retorno.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        fin = retorno.IndexOf(" en ", inicio);
                        retorno = retorno.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Notario " branch: every occurrence is visited, and distinct names are
                    // joined with " , ".
                    inicio = 0;
                    while (pText.IndexOf("Notario ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("Notario ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Notario ".Length;

                        // Compares the two characters after "Notario " with "de". Other forms end
                        // at the next comma, or at an earlier full stop, and are added when not
                        // already listed.
                        if (pText.Substring(inicio, 2) != "de")
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && fin > pText.IndexOf(".", inicio)))
                                fin = pText.IndexOf(".", inicio);

                            if (retorno.IndexOf(pText.Substring(inicio, fin - inicio)) == -1)
                                retorno += pText.Substring(inicio, fin - inicio) + " , ";
                        }
                        else
                        {
                            //si se encuentra "Notario de ***" entonces buscamos a partir de la segunda coma
                            if (pText.IndexOf(",", inicio) != -1)
                            {
                                inicio = pText.IndexOf(",", inicio);
                                inicio += ",".Length;
                                fin = pText.IndexOf(",", inicio);
                                if (fin != -1)
                                    retorno += pText.Substring(inicio, fin - inicio) + " , ";
                            }
                        }
                    }
                }


                // Shared cleanup: carriage returns and one trailing separator left by a branch are
                // removed.
                retorno = retorno.Replace("\r", "");

                if (retorno.EndsWith(" , "))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(" , "));
                if (retorno.EndsWith(","))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(","));
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error al obtener el Notario"; }

            return retorno;
        }

        /// <summary>
        /// Lists the ownership title types. If "título de" appears, each occurrence contributes the
        /// words up to the next full stop, or up to the next comma when the stop is more than 50
        /// characters away. Example: "título de compraventa." gives "compraventa". Otherwise each
        /// DefinicionTitulos entry found anywhere (any case) is added once, upper-cased, in
        /// DefinicionTitulos order.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            String retorno = "";
            try
            {
                int inicio, fin;

                if (pText.IndexOf("título de") != -1)
                {
                    inicio = 0;
                    while (pText.IndexOf("título de", inicio) != -1)
                    {
                        inicio = pText.IndexOf("título de", inicio);
                        inicio += "título de".Length;
                        fin = pText.IndexOf(".", inicio);
                        // The 50-character limit stops long sentences from being taken as a title
                        // when no early full stop exists.
                        if ((fin - inicio) > 50)
                        {
                            fin = pText.IndexOf(",", inicio);
                        }
                        if (!retorno.Contains(pText.Substring(inicio, fin - inicio).Trim()))
                            retorno += pText.Substring(inicio, fin - inicio).Trim() + " , ";
                    }
                }
                else
                {
                    // GetUpperBound(0) is the last index, so every entry of DefinicionTitulos is
                    // checked.
                    for (int k = 0; k <= DefinicionTitulos.GetUpperBound(0); k++)
                    {
                        inicio = 0;
                        while (pText.IndexOf(DefinicionTitulos[k], inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf(DefinicionTitulos[k], inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio += DefinicionTitulos[k].Length;
                            // The inner loop only tests for presence. The Contains check on the
                            // upper-cased list keeps each title once, and also skips a title that
                            // is a substring of one already listed.
                            if (!retorno.ToUpper().Contains(DefinicionTitulos[k].ToUpper()))
                                retorno += DefinicionTitulos[k].ToUpper() + " , ";
                        }
                    }
                }
                // Every addition ends with " , ", so dropping three characters removes the final
                // separator.
                if (retorno.IndexOf(" , ") != -1)
                    retorno = retorno.Substring(0, retorno.Length - " , ".Length);

                retorno = retorno.Replace("\r\n", " ");
                retorno = retorno.Replace("\n", " ");
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error"; }
            return retorno;
        }

        /// <summary>
        /// Returns the folio number. The compact "tomo N, libro N, folio N" form is read with a
        /// regex. Otherwise the last "folio " in the text is used, and its value must be at most
        /// five characters, ending at a space, full stop or comma. Commas are stripped and the
        /// value trimmed. Example: "tomo 120, libro 45, folio 7" gives "7".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            String retorno = "";
            try
            {
                // The regex is lower-case and case-sensitive, so "Tomo 120, Libro 45, Folio 7"
                // uses the fallback instead.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"tomo \d+, libro \d+, folio \d+"))
                {
                    // Takes the first "folio N" anywhere in the text, which is the compact form's
                    // folio unless an earlier folio mention exists.
                    string a = System.Text.RegularExpressions.Regex.Match(pText, @"folio \d+").Value;
                    retorno = a.Replace("folio", "");
                }
                else
                {
                    // Flattening lets a value followed by a line break end at a space.
                    pText = pText.Replace("\n", " ");

                    // The last "folio " is used, so a later folio reference overrides earlier
                    // ones.
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        int inicio = pText.LastIndexOf("folio ");
                        inicio += "folio ".Length;

                        int fin = pText.IndexOf(" ", inicio);

                        // If the next space is more than five characters away, the full stop is
                        // tried, then the comma. Example: "folio 123, de" ends at the space after
                        // "123,", giving "123," and then "123" once commas are stripped.
                        if (fin > (inicio + 5))
                        {
                            fin = pText.IndexOf(".", inicio);
                            if (fin > (inicio + 5))
                                fin = pText.IndexOf(",", inicio);
                        }
                        // With no space at all after the value, the next full stop ends it.
                        if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                            fin = pText.IndexOf(".", inicio);

                        // With no end at all, the rest of the text is taken. A value still wider
                        // than five characters is discarded and the result stays empty.
                        if (fin == -1)
                            retorno = pText.Substring(inicio);
                        else if (fin <= (inicio + 5))
                            retorno = pText.Substring(inicio, fin - inicio);
                    }
                }

                // Commas are removed from every branch's result, since values are often cut just
                // after one.
                retorno = retorno.Replace(",", "");
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error"; }
            return retorno;
        }

        /// <summary>
        /// Same scheme as ObtenerFolio for the tomo, with two more fallbacks: the last capitalised
        /// "Tomo" (allowing a space after it) and "Tomo : " up to the line end. Line breaks are not
        /// flattened here, so a value followed by a line break keeps searching for a later space.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            String retorno = "";
            try
            {
                // The compact form has priority; the value is the first "tomo N" in the text.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"tomo \d+, libro \d+, folio \d+"))
                {
                    string a = System.Text.RegularExpressions.Regex.Match(pText, @"tomo \d+").Value;
                    retorno = a.Replace("tomo", "");
                }
                else
                {
                    int inicio, fin;

                    // Uses the last lower-case "tomo " and accepts at most five characters, ending
                    // at a space, then a comma, then a full stop.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        inicio = pText.LastIndexOf("tomo ");
                        inicio += "tomo ".Length;

                        fin = pText.IndexOf(" ", inicio);

                        // A space more than five characters away means the value is followed by
                        // punctuation instead.
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > (inicio + 5))
                                fin = pText.IndexOf(".", inicio);
                        }

                        if (fin <= (inicio + 5))
                            retorno = pText.Substring(inicio, fin - inicio);

                        retorno = retorno.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        // Capitalised "Tomo" without a required space, so "Tomo:12" and "Tomo 12"
                        // both reach this branch.
                        inicio = pText.LastIndexOf("Tomo");
                        inicio += "Tomo".Length;

                        fin = pText.IndexOf(" ", inicio);

                        // For "Tomo 12 ...", the space right after the word is found first. The
                        // search restarts one character later to find the space after the number.
                        // The resulting " 12" is trimmed to "12".
                        if (inicio == fin)
                        {
                            fin = pText.IndexOf(" ", inicio + 1);
                        }

                        if (fin > (inicio + 5))
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > (inicio + 5))
                                fin = pText.IndexOf(".", inicio);
                        }

                        if (fin <= (inicio + 5))
                            retorno = pText.Substring(inicio, fin - inicio);

                        retorno = retorno.Replace(",", String.Empty);
                    }
                    else if (pText.IndexOf("Tomo : ") != -1)
                    {
                        // "Tomo : " runs to the line end, with full stops removed.
                        inicio = pText.IndexOf("Tomo : ");
                        inicio += "Tomo : ".Length;

                        fin = 0;
                        if (pText.IndexOf("\n", inicio) != -1)
                            fin = pText.IndexOf("\n", inicio);
                        if (fin != 0)
                            retorno = pText.Substring(inicio, fin - inicio).Replace(".", "");
                    }
                }
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error"; }
            return retorno;
        }

        /// <summary>
        /// Same scheme for the libro: the compact regex first, then the last lower-case "libro ",
        /// then the last "Libro ". In the lower-case branch, a missing space also falls back to the
        /// comma and then the full stop. Commas are removed only in that branch.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            String retorno = "";
            try
            {
                // Same compact pattern as ObtenerFolio and ObtenerTomo, read here for its libro
                // part.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"tomo \d+, libro \d+, folio \d+"))
                {
                    string a = System.Text.RegularExpressions.Regex.Match(pText, @"libro \d+").Value;
                    retorno = a.Replace("libro", "");
                }
                else
                {
                    int inicio, fin;

                    // Uses the last lower-case "libro "; a value wider than five characters is
                    // discarded.
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        inicio = pText.LastIndexOf("libro ");
                        inicio += "libro ".Length;

                        fin = pText.IndexOf(" ", inicio);

                        // fin == -1 is treated like a far space, so a book number at the end of a
                        // line or text still tries the comma and the full stop.
                        if (fin > (inicio + 5) || fin == -1)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > (inicio + 5) || fin == -1)
                                fin = pText.IndexOf(".", inicio);
                        }

                        if (fin <= (inicio + 5))
                            retorno = pText.Substring(inicio, fin - inicio);

                        retorno = retorno.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // Capitalised "Libro ": the end is chosen as described below.
                        inicio = pText.LastIndexOf("Libro ");
                        inicio += "Libro ".Length;

                        fin = pText.IndexOf(" ", inicio);

                        // Unlike the other branches, a nearby space is not used: the value ends at
                        // the next full stop. Example: "Libro 45. Folio 3" gives "45", while
                        // "Libro 45 de X." has its stop too far and gives nothing.
                        if (fin > inicio + 5)
                        {
                            fin = pText.IndexOf(",", inicio);
                            if (fin > (inicio + 5))
                                fin = pText.IndexOf(".", inicio);
                        }
                        else
                        {
                            fin = pText.IndexOf(".", inicio);
                            if (fin > (inicio + 5))
                                fin = pText.IndexOf(".", inicio);
                        }
                        if (fin <= (inicio + 5))
                            retorno = pText.Substring(inicio, fin - inicio);
                    }
                }
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error al obtener el Libro"; }
            return retorno;
        }

        #endregion Métodos de Extracción de Datos de las Titularidades

        #region Métodos de Extracción de Datos de las Cargas

        /// <summary>
        /// Cuts the charges section out of the whole note using several heading/terminator pairs
        /// tried in order; the first heading present decides. "Libre de cargas" on its own line
        /// returns FincaLibreCargas, which ExtraerCargas turns into an empty charge list. The
        /// result is an empty string both when no heading matches and when a cut fails.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            String retorno = "";
            try
            {
                int inicio, fin;

                // The dashed heading must match exactly, line breaks included; the same heading
                // closes the ownership block.
                if (pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n") != -1)
                {
                    inicio = pText.IndexOf("\n-----------------------------CARGAS-----------------------------\n");
                    inicio += "\n-----------------------------CARGAS-----------------------------\n".Length;
                    // The dashed heading style ends at the pending-documents paragraph. If that
                    // paragraph is missing, the cut throws and the method returns empty.
                    fin = pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if ((pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1))
                {
                    // "Cargas sobre la finca:" requires "Documentos relativos a la finca," as its
                    // end; without it, the next pair is tried.
                    inicio = pText.IndexOf("Cargas sobre la finca:\n");
                    inicio += "Cargas sobre la finca:\n".Length;
                    fin = pText.IndexOf("Documentos relativos a la finca,", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);

                }

                else if ((pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1))
                {
                    // The same heading with the "no tiene más cargas" sentence as the end.
                    inicio = pText.IndexOf("Cargas sobre la finca:\n");
                    inicio += "Cargas sobre la finca:\n".Length;
                    fin = pText.IndexOf("La finca de que se trata no tiene más cargas.", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);

                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    // Checked only after the two "Cargas sobre la finca:" forms, so a note that
                    // also has an explicit list keeps that list.
                    retorno = FincaLibreCargas;
                }

                else if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                {
                    // "Cargas vigentes sobre la finca:" ends at FinCargas; both must be present
                    // for this branch.
                    inicio = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                    inicio += "Cargas vigentes sobre la finca:\n".Length;
                    fin = pText.IndexOf(FinCargas, inicio);

                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Cargas\n") != -1)
                {
                    // Generic "Cargas" heading on its own line.
                    inicio = pText.IndexOf("Cargas\n");
                    inicio += "Cargas\n".Length;

                    // Ends at SIN ASIENTOS, or earlier at the fiscal-afecciones sentence when it
                    // comes first.
                    fin = pText.IndexOf("SIN ASIENTOS", inicio);
                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio) != -1 && fin > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio))
                        fin = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);
                }

                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other extractors, a failure returns empty text rather than an error
                // sentence, so ExtraerCargas splits an empty block.
                return String.Empty;
            }

            return retorno;
        }

        /// <summary>
        /// Splits the charges text into one string per charge. The strategy depends on the layout:
        /// long dashed separators, CARGAS POR/DE PROCEDENCIA sections, numbered "1).-" or "1)"
        /// lists, and otherwise heuristics that split on sentence or line ends and look for
        /// DefinicionTitulos words at line starts. A final pass merges continuation fragments into
        /// the previous charge, strips boilerplate and dash lines, and drops empty pieces.
        /// </summary>
        private List<String> SepararBloqueCargas(string pText)
        {
            List<string> cargas = new List<String>();
            List<String> listaBloquesCargasTmp = new List<string>();
            // lisignos holds candidate split positions for the current piece, and h is a scan
            // position shared by several branches and the final pass.
            List<int> lisignos = new List<int>();
            int h = 0;
            try
            {
                // A dashed line followed by a line starting with a dash means each dashed
                // separator ends one charge.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] separator = new string[] { "----------------------------------------------------------------------\n" };
                    string[] a = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    cargas = a.ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string prim = String.Empty;
                    // Each "POR PROCEDENCIA DE LA FINCA" header is removed up to the end of its
                    // "Fecha de Documento" line. Replace removes every identical copy of that
                    // header text at once, so the loop ends when none remain.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int i = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int i2 = pText.IndexOf("Fecha de Documento", i);
                        i2 = pText.IndexOf("\n", i2);
                        pText = pText.Replace(pText.Substring(i, i2 - i), String.Empty);
                    }
                    // prim is the procedencia section starting at its heading; seg below is
                    // everything from CARGAS PROPIAS on. Equals signs used as underlines are
                    // removed in the "DE" variants.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        prim = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        prim = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        prim = prim.Replace("=", "");
                    }
                    // seg starts at the own-charges heading, which is required by the Substring
                    // calls below.
                    string seg = String.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        seg = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        seg = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        seg = seg.Replace("=", "");
                    }
                    h = 0;
                    // A section stating "NO hay cargas registradas" contributes nothing. Otherwise
                    // each position of an upper-cased DefinicionTitulos entry starts a charge. It
                    // runs to the next recorded position, cut back to its last full stop, or to
                    // the section end.
                    if (!prim.Contains("NO hay cargas registradas"))
                    {
                        List<int> listaPos = new List<int>();
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            bool seguir = true;
                            while (seguir)
                            {
                                // Titles are searched in their upper-case form only, since these
                                // sections write titles in capitals.
                                if (prim.IndexOf(DefinicionTitulos[i].ToUpper(), h) != -1)
                                {
                                    h = prim.IndexOf(DefinicionTitulos[i].ToUpper(), h);
                                    listaPos.Add(h);
                                    h += DefinicionTitulos[i].Length;
                                }
                                else
                                    seguir = false;
                            }
                        }
                        // Positions are used in the order they were recorded, which follows
                        // DefinicionTitulos order rather than text order.
                        string a = String.Empty;
                        for (int i = 0; i < listaPos.Count(); i++)
                        {
                            a = String.Empty;
                            // The last position runs to the end of the section, with line breaks
                            // removed rather than turned into spaces.
                            if (i + 1 >= listaPos.Count())
                            {
                                a = prim.Substring(listaPos[i]).Replace("\n", "");
                                cargas.Add(a);
                            }
                            else
                            {
                                //hago esto para quitarle las ultimas cosas y arreglarlo
                                a = prim.Substring(listaPos[i], listaPos[i + 1] - listaPos[i]);
                                // Middle slices keep text only up to their last full stop, with
                                // line breaks turned into spaces.
                                a = a.Substring(0, a.LastIndexOf('.') + 1).Replace("\n", " ");
                                cargas.Add(a);
                            }
                        }

                        // With no title found, the whole procedencia section minus its heading
                        // line is one charge.
                        if (listaPos.Count() == 0)
                            cargas.Add(prim.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    // The own-charges section goes through one of three sub-layouts depending on
                    // its exact heading.
                    if (!seg.Contains("NO hay cargas registradas"))
                    {
                        // "CARGAS PROPIAS DE LA FINCA" uses the same title-position slicing as the
                        // procedencia part.
                        if (seg.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            List<int> listaPos = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool seguir = true;
                                while (seguir)
                                {
                                    if (seg.IndexOf(DefinicionTitulos[i].ToUpper(), h) != -1)
                                    {
                                        h = seg.IndexOf(DefinicionTitulos[i].ToUpper(), h);
                                        listaPos.Add(h);
                                        h += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        seguir = false;
                                }
                            }
                            string a = String.Empty;
                            for (int i = 0; i < listaPos.Count(); i++)
                            {
                                a = String.Empty;
                                if (i + 1 >= listaPos.Count())
                                {
                                    a = seg.Substring(listaPos[i]).Replace("\n", "");
                                    cargas.Add(a);
                                }
                                else
                                {
                                    //hago esto para quitarle las ultimas cosas y arreglarlo
                                    a = seg.Substring(listaPos[i], listaPos[i + 1] - listaPos[i]);
                                    a = a.Substring(0, a.LastIndexOf('.') + 1).Replace("\n", " ");
                                    cargas.Add(a);
                                }
                            }
                        }
                        else if (seg.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // For the "ESTA FINCA" layout, charges collected so far are discarded,
                            // and both sections are re-split from scratch after their headings and
                            // the vivienda preamble are removed.
                            cargas.Clear();
                            seg = seg.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            prim = prim.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            seg = seg.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            // The regex finds "Word:" labels, each preceded by one non-newline
                            // character. Fragments whose label is a known title become charges.
                            // Other fragments are buffered and appended to the next title
                            // fragment, or to the previous charge when they contain PLAZO:.
                            Regex regLibroDiario = new Regex(@"[^\n]\w+:");
                            string[] cadenas = new string[] { prim, seg };
                            foreach (string txtTmp in cadenas)
                            {
                                if (txtTmp.Length > 0)
                                {
                                    MatchCollection matches = regLibroDiario.Matches(txtTmp);
                                    string carga = "";
                                    if (matches != null && matches.Count > 0)
                                    {
                                        // The first charge is the text before the second label, so
                                        // the leading label and its text form one entry.
                                        if (matches.Count > 1)
                                            carga = txtTmp.Substring(0, matches[1].Index);
                                        else
                                            carga = txtTmp.Substring(0, matches[0].Index);
                                        // Text before GRAVADA becomes its own entry, and the rest
                                        // starts at GRAVADA.
                                        if (carga.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            cargas.Add(carga.Substring(0, carga.ToUpperInvariant().IndexOf("GRAVADA")));
                                            carga = carga.Remove(0, carga.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }

                                        // The first charge is added before the loop, which then
                                        // starts at label index 1.
                                        cargas.Add(carga);

                                        carga = "";
                                        // Each fragment runs from its label to the next label, or
                                        // to the end of the section.
                                        for (int m = 1; m < matches.Count; m++)
                                        {
                                            string tmp = "";
                                            if ((m + 1) < matches.Count)
                                                tmp = txtTmp.Substring(matches[m].Index, matches[m + 1].Index - matches[m].Index);
                                            else
                                                tmp = txtTmp.Substring(matches[m].Index);
                                            // Buffered non-title text is attached after the
                                            // current fragment.
                                            if (carga.Length > 0)
                                                tmp = tmp + " " + carga;
                                            // A "\nPor la inscripción" line splits the fragment.
                                            // The part before it is added as a charge, and only
                                            // the inscription sentence, up to its full stop,
                                            // continues through the title check.
                                            if (tmp.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                cargas.Add(tmp.Substring(0, tmp.IndexOf("\nPor la inscripción")));

                                                h = tmp.IndexOf("\nPor la inscripción");
                                                tmp = tmp.Substring(h, tmp.IndexOf(".", h) - h);
                                            }

                                            // The label is upper-cased, trimmed and stripped of
                                            // its colon before comparison, so " HIPOTECA:"
                                            // compares as HIPOTECA. A following "\nSE MODIFICA"
                                            // paragraph is dropped from the charge.
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == matches[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                            {
                                                if (tmp.Contains("\nSE MODIFICA"))
                                                    tmp = tmp.Remove(tmp.IndexOf("\nSE MODIFICA"));

                                                cargas.Add(tmp);
                                                carga = "";
                                            }
                                            else
                                            {
                                                if (tmp.IndexOf("manera:") != -1)
                                                {
                                                    // For "... manera:" fragments, the charge is rebuilt
                                                    // from the start of that line in the original text
                                                    // up to the next label. This reads matches[m + 1],
                                                    // so such a fragment needs a following label.
                                                    h = pText.LastIndexOf("\n", pText.IndexOf("manera:", matches[m].Index - 1));
                                                    string txtTmp2 = pText.Substring(h, pText.IndexOf(matches[m + 1].Value, h) - h);
                                                    cargas.Add(txtTmp2);
                                                    carga = "";
                                                }
                                                else
                                                {
                                                    // A PLAZO: fragment completes the previous charge;
                                                    // other unknown fragments wait in the buffer.
                                                    if (tmp.IndexOf("PLAZO:") != -1 && cargas.Count > 0)
                                                        cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + " " + tmp;
                                                    else
                                                        carga = carga + " " + tmp;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (seg.Contains("CARGAS PROPIAS"))
                        {
                            // Plain "CARGAS PROPIAS" layout: split on the long dashed line. This
                            // replaces any charges collected from prim.
                            seg = seg.Replace("CARGAS PROPIAS \n", "");
                            string[] separator = new string[] { "------------------------------------------------------------------------------------" };
                            string[] a = seg.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            cargas = a.ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    // Numbered "1).-" lists: split on any single digit followed by ")" and one
                    // more character. Example: "Cargas: 1).- Hipoteca... 2).- Afección..." gives "
                    // Hipoteca..." and " Afección...".
                    Regex regEx = new Regex(@"\d\).-");
                    string[] matches = regEx.Split(pText);
                    if (matches != null)
                    {
                        foreach (string txtTmp in matches)
                        { cargas.Add(txtTmp); }
                        // The text before the first number is not a charge and is dropped.
                        cargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Numbered "1)" lists: for k = 1, 2, ... the text between "k)" and "k+1)" is
                    // one charge. The loop stops at the first k whose marker is missing.
                    int k = 1;
                    bool seguir = true;
                    while (seguir)
                    {
                        string s = k + ")";
                        string s2 = (k + 1) + ")";
                        string carga = String.Empty;
                        if (pText.Contains(s))
                        {
                            int inicio = pText.IndexOf(s) + s.Length;
                            int finicio = 0;
                            if (pText.Contains(s2))
                            {
                                finicio = pText.IndexOf(s2);
                                carga = pText.Substring(inicio, finicio - inicio);
                            }
                            else
                            {
                                // The last numbered entry runs to FinCargas when present,
                                // otherwise to the end of the block.
                                if (pText.Contains(FinCargas))
                                {
                                    finicio = pText.IndexOf(FinCargas);
                                    carga = pText.Substring(inicio, finicio - inicio);
                                }
                                else
                                    carga = pText.Substring(inicio);
                            }

                            // The procedencia intro is removed from every numbered entry, since it
                            // often precedes the first item's text.
                            carga = carga.Replace("Por razón de su procedencia, la siguiente carga:", String.Empty).Trim();
                            cargas.Add(carga);
                        }
                        else
                            seguir = false;
                        k++;
                    }
                }
                else
                {
                    // Layout with "- Arrastra cargas" or "-- Además de las citadas". Before
                    // splitting at ".\n", a decimal-comma number just before " año", " euro" or a
                    // line-start euro/año is rewritten with a point when double.TryParse (current
                    // culture) accepts it. "3,5 años" becomes "3.5 años".
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        string[] separator = new string[] { ".\n" };
                        string[] añ = new string[] { " año", " euro", "\neuro", "\naño" };
                        foreach (string añoEuro in añ.ToList())
                        {
                            int inicioAñ = 0;
                            while (pText.IndexOf(añoEuro, inicioAñ) != -1)
                            {
                                int lastAñ = pText.IndexOf(añoEuro, inicioAñ);
                                // valor is the text since the previous hit, narrowed to its last
                                // space-separated token and, if that spans a line break, to the
                                // part after it.
                                string valor = pText.Substring(inicioAñ, lastAñ - inicioAñ);
                                int v = valor.LastIndexOf(' ');
                                if (v != -1)
                                    valor = valor.Substring(v);
                                if (valor.IndexOf("\n") != -1)
                                    valor = valor.Split('\n')[1];
                                // Only tokens containing a comma are rewritten, and the
                                // replacement includes the unit word so the same digits elsewhere
                                // are not touched.
                                if (valor.Contains(","))
                                {
                                    double n = 0;
                                    if (double.TryParse(valor, out n))
                                    {
                                        string str = valor;
                                        valor = valor.Replace(",", ".");
                                        pText = pText.Replace(str + añoEuro, valor + añoEuro);
                                    }
                                }
                                inicioAñ = lastAñ + 1;
                            }
                        }
                        // Pieces are split at ".\n". The carry-over phrases are cut from each
                        // piece, and only pieces containing a title become charges.
                        listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string pal in listaBloquesCargasTmp)
                        {
                            string tmp = pal;
                            // The carry-over sentence is removed from each piece, since it
                            // introduces the list rather than being a charge.
                            if (tmp.IndexOf("- Arrastra cargas") != -1)
                            {
                                h = tmp.IndexOf("- Arrastra cargas");
                                tmp = tmp.Remove(tmp.IndexOf("- Arrastra cargas"), tmp.IndexOf("\n", h));
                            }
                            if (tmp.IndexOf("-- Además") != -1)
                            {
                                h = tmp.IndexOf("-- Además");
                                tmp = tmp.Remove(tmp.IndexOf("-- Además"), tmp.IndexOf("\n", h));
                            }

                            // Only the first DefinicionTitulos entry found in a piece triggers
                            // processing, and break then moves to the next piece.
                            foreach (string titulo in DefinicionTitulos.ToList())
                            {
                                if (tmp.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                                {
                                    // An ordinal at a line end ends a first charge and the rest
                                    // continues. The split falls before º, or just after ª.
                                    if (tmp.IndexOf("º\n") != -1 || tmp.IndexOf("ª\n") != -1)
                                    {
                                        h = tmp.IndexOf("º\n");
                                        if (h == -1)
                                            h = tmp.IndexOf("ª\n") + 1;
                                        cargas.Add(tmp.Substring(0, h));
                                        tmp = tmp.Remove(0, h);
                                    }
                                    else if (tmp.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        // A final "El derecho objeto" paragraph becomes a separate
                                        // entry, and the rest of the piece is added after it.
                                        h = tmp.LastIndexOf("\nEl derecho objeto");
                                        cargas.Add(tmp.Substring(h));
                                        tmp = tmp.Remove(h);
                                    }
                                    cargas.Add(tmp);
                                    break;
                                }
                            }
                        }
                    }
                    else if (pText.Contains(".\"\n"))
                    {
                        // Quote-terminated layout: each `."` followed by a line break ends a
                        // charge. The terminator is dropped, and the remainder becomes the last
                        // charge.
                        string tmpText = pText;
                        while (tmpText.IndexOf(".\"\n") != -1)
                        {
                            string strTmp = tmpText.Substring(0, tmpText.IndexOf(".\"\n"));
                            tmpText = tmpText.Remove(0, tmpText.IndexOf(".\"\n") + ".\"\n".Length);
                            cargas.Add(strTmp);
                        }
                        cargas.Add(tmpText);
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                    {
                        // Tabular "INSCRIPCIÓN / TOMO / LIBRO / FOLIO / FECHA" layout. A piece
                        // split at ".\n" starts a new charge when a title appears on its first
                        // line. Otherwise each of its lines starts a new charge if it holds a
                        // title, or is appended to the current one.
                        string tmpText = pText.Replace("\n", " ");
                        string[] separador = new string[] { ".\n" };
                        string[] partes = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                        string strTmp = "";
                        foreach (string strTmp2 in partes)
                        {
                            string strTmp3 = strTmp2;
                            // The first Add pushes the initial empty strTmp, which the final pass
                            // discards as empty.
                            if (DefinicionTitulos.Where(s => strTmp3.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strTmp3.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < strTmp3.IndexOf("\n")).Count() > 0)
                            { cargas.Add(strTmp); strTmp = strTmp3; }
                            else
                            {
                                string[] separador2 = new string[] { "\n" };
                                string[] strPartes = strTmp3.Split(separador2, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string strSub in strPartes)
                                {
                                    // Line-level title detection compares the title position with
                                    // the first line break of the whole piece, not of the line.
                                    if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < strTmp3.IndexOf("\n")).Count() > 0)
                                    { cargas.Add(strTmp); strTmp = strSub; }
                                    else
                                        strTmp = strTmp + " " + strSub;
                                }
                            }
                        }
                        // The last accumulated charge is flushed after the loop.
                        cargas.Add(strTmp);
                    }
                    else
                    {
                        // Default layout: after removing known headings, procedencia notes and end
                        // markers, the text is split at "-\n".
                        string[] separator = new string[] { "-\n" };
                        // Amounts ending in CENTIMOS or PESETAS followed by "-\n" are rejoined so
                        // they do not end a charge.
                        pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", ""); pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", ""); pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", ""); pText = pText.Replace("POR PROCEDENCIA:", "");
                        // Each "- Por razón de la matriz <rest of line>" note is removed. Replace
                        // removes every identical copy, so the loop ends.
                        while (pText.IndexOf("- Por razón de la matriz ") != -1)
                        {
                            h = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            string a = pText.Substring(h, pText.IndexOf("\n", h) - h);
                            pText = pText.Replace("- Por razón de la matriz " + a, "");
                        }

                        // End markers are removed so they do not become charges of their own.
                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");

                        // Same header removal as in the procedencia layout. When there is no
                        // "Fecha de Documento", only the header's own line is removed.
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            int i = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            int i2 = pText.IndexOf("Fecha de Documento", i);
                            if (i2 != -1)
                                i2 = pText.IndexOf("\n", i2);
                            else
                                i2 = pText.IndexOf("\n", i);
                            // If the removal would end at the line break before a "\ny"
                            // continuation, it extends to the end of that continuation line.
                            if (i2 == pText.IndexOf("\ny", i))
                                i2 = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                            pText = pText.Replace(pText.Substring(i, i2 - i), String.Empty);
                        }
                        // Pieces split at "-\n"; how many there are decides the strategy below.
                        listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();

                        // With several pieces, every line-start occurrence of a title is a
                        // candidate split point within each piece. A piece with no candidate, one
                        // candidate, or two candidates less than 50 characters apart stays whole.
                        // Otherwise it is cut at every candidate, each slice running to the next,
                        // and text before the first candidate is not kept.
                        if (listaBloquesCargasTmp.Count() > 1)
                        {
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                // Candidates are gathered per piece and reset for each.
                                lisignos = new List<int>();
                                bool existe = false;
                                h = 0;
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    h = 0;
                                    bool seguir = true;
                                    while (seguir)
                                    {
                                        // The search pattern depends on what is present. With no
                                        // "\n<title> " it looks for "<title>," or "\n <title>".
                                        // With it, a "<title>\n" match is preferred, and h then
                                        // points just after that line.
                                        if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", h, StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (carga.IndexOf(DefinicionTitulos[i] + ",", h, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                h = carga.IndexOf(DefinicionTitulos[i] + ",", h, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                h = carga.IndexOf("\n " + DefinicionTitulos[i], h, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (carga.IndexOf(DefinicionTitulos[i] + "\n", h, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            h = carga.IndexOf(DefinicionTitulos[i] + "\n", h, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            h = carga.IndexOf("\n" + DefinicionTitulos[i], h, StringComparison.CurrentCultureIgnoreCase);

                                        if (h != -1)
                                        {
                                            lisignos.Add(h);
                                            existe = true;
                                            // Advancing by one stops the same occurrence from
                                            // being found again.
                                            h += 1;
                                        }
                                        else
                                            seguir = false;
                                    }
                                }
                                // A piece with no title is kept whole as one charge.
                                if (!existe)
                                    cargas.Add(carga);
                                else
                                {
                                    lisignos = lisignos.Cast<int>().OrderBy(i => i).ToList();
                                    // Positions are sorted so slices follow text order.
                                    if (lisignos.Count() == 1)
                                        cargas.Add(carga);
                                    else if (lisignos.Count() == 2 && (lisignos[1] - lisignos[0]) < 50)
                                        cargas.Add(carga);
                                    else
                                    {
                                        // Each slice runs from one candidate to the next, and the
                                        // last one to the end of the piece.
                                        for (int i = 0; i <= (lisignos.Count() - 1); i++)
                                        {
                                            h = lisignos[i];
                                            int fh = 0;
                                            if (i < (lisignos.Count() - 1))
                                            {
                                                fh = lisignos[i + 1];
                                            }
                                            else
                                            {
                                                fh = carga.Length;
                                            }
                                            cargas.Add(carga.Substring(h, fh - h));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A single piece is split into lines, and lines that are only "-" are
                            // dropped. Three sub-layouts follow, chosen by the first line.
                            listaBloquesCargasTmp = pText.Split(new char[] { '\n' }).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

                            string tmp2 = String.Empty;
                            // First line is a bare title (full stops ignored, any case): lines are
                            // grouped so each title line starts a new charge and the following
                            // lines are appended with spaces.
                            if (DefinicionTitulos.Cast<string>().ToList().Where(titulo => listaBloquesCargasTmp[0].Replace(".", "").ToUpper() == titulo.ToUpper()).ToList().Select(titulo => titulo.ToUpper()).ToList().Count > 0)
                            {
                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    // Trailing tax notes and a final full stop are ignored when
                                    // deciding whether a line is a title.
                                    string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                    if (tituloTmp.EndsWith("."))
                                        tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                    var titulos = new List<string>();
                                    titulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).ToList().Select(titulo => titulo.ToUpper()).ToList();
                                    // A non-title line joins the current charge; a title line
                                    // flushes it and starts a new one.
                                    if (titulos.Count() == 0)
                                    {
                                        tmp2 = tmp2 + " " + carga;
                                    }
                                    else
                                    {
                                        if (tmp2 != string.Empty)
                                            cargas.Add(tmp2);
                                        tmp2 = carga;
                                    }
                                }
                                // Flushes the last group; it is added even when empty, and the
                                // final pass then drops it.
                                cargas.Add(tmp2);
                            }
                            else
                            {
                                // First line starts with "- Carga de procedencia por". The
                                // original text is split on that phrase, and each part loses
                                // everything up to its first full stop before being cut at
                                // line-start titles.
                                if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                {
                                    string[] s = new string[] { "- Carga de procedencia por" };
                                    listaBloquesCargasTmp = pText.Split(s, StringSplitOptions.RemoveEmptyEntries).ToList();
                                    // Parts equal to "-\n" are dropped, as is each part's leading
                                    // clause up to its first stop.
                                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").ToList().Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                                    foreach (string carga in listaBloquesCargasTmp)
                                    {
                                        lisignos = new List<int>();
                                        bool existe = false;
                                        h = 0;
                                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                        {
                                            h = 0;
                                            bool seguir = true;
                                            while (seguir)
                                            {
                                                // Candidates are line-start titles, with or without
                                                // one leading space. A match at position 0 is
                                                // excluded here because 0 is added separately below.
                                                if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", h, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    h = carga.IndexOf("\n" + DefinicionTitulos[i], h, StringComparison.CurrentCultureIgnoreCase);
                                                else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", h, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    h = carga.IndexOf("\n " + DefinicionTitulos[i], h, StringComparison.CurrentCultureIgnoreCase);
                                                else
                                                    h = 0;
                                                if (h != -1 && h != 0)
                                                {
                                                    lisignos.Add(h);
                                                    existe = true;
                                                    // The step of two moves past the line break and the
                                                    // first letter of the match.
                                                    h += 2;
                                                }
                                                else
                                                    seguir = false;
                                            }
                                        }
                                        if (!existe)
                                            cargas.Add(carga);
                                        else
                                        {
                                            // Position 0 is added, so text before the first title
                                            // is kept as its own charge.
                                            lisignos.Add(0);
                                            lisignos = lisignos.Cast<int>().OrderBy(i => i).ToList();
                                            for (int i = 0; i <= (lisignos.Count() - 1); i++)
                                            {
                                                h = lisignos[i];
                                                int fh = 0;
                                                if (i < (lisignos.Count() - 1))
                                                    fh = lisignos[i + 1];
                                                else
                                                    fh = carga.Length;
                                                cargas.Add(carga.Substring(h, fh - h));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Otherwise the text is split at ".\n" and ",\n". A piece
                                    // mentioning an upper-case title is cut at line-start titles,
                                    // except one directly after "DE LA" at a line end. A piece
                                    // without a title is appended to the previous charge unless it
                                    // starts with "- " or "Al margen de la inscripción", or
                                    // contains "Esta finca queda afecta".
                                    string[] s = new string[] { ".\n", ",\n" };
                                    listaBloquesCargasTmp = pText.Split(s, StringSplitOptions.RemoveEmptyEntries).ToList();
                                    foreach (string carga in listaBloquesCargasTmp)
                                    {
                                        // Only the upper-case form of each title counts, after
                                        // colons become spaces.
                                        bool existe = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Select(titulo => titulo.ToUpper()).ToList().Count() > 0;
                                        // Each piece gets a trailing full stop back, since the
                                        // split removed its terminator, and a leftover "- Carga de
                                        // procedencia por ." label is deleted.
                                        string carga3 = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                        if (existe)
                                        {
                                            // Colons and "Una " are removed in a working copy used
                                            // only to locate titles; slicing happens on carga3.
                                            string carga4 = carga3.Replace(":", " ").Replace("Una ", "").Trim();
                                            lisignos = new List<int>();
                                            foreach (string titulo in DefinicionTitulos.ToList())
                                            {
                                                h = 0;
                                                bool seguir = true;
                                                while (seguir)
                                                {
                                                    // A title right after "DE LA" at a line end
                                                    // continues the previous phrase and is not a split
                                                    // point.
                                                    if (carga4.IndexOf("\n" + titulo.ToUpper(), h) != -1 && (carga4.IndexOf("DE LA\n", h) == -1 || (carga4.IndexOf("DE LA\n", h) != -1 && (carga4.IndexOf("DE LA\n", h) + "DE LA".Length) != carga4.IndexOf("\n" + titulo.ToUpper(), h))))
                                                    {
                                                        h = carga4.IndexOf("\n" + titulo.ToUpper(), h);
                                                        lisignos.Add(h);
                                                        h += 1;
                                                    }
                                                    else
                                                        seguir = false;
                                                }
                                            }
                                            // With no line-start title, the piece is mostly kept
                                            // as one charge after the special cases below.
                                            if (lisignos.Count < 1)
                                            {
                                                if (carga3.Split(' ').Length > 1)
                                                {
                                                    // A piece whose first word is the second word plus a
                                                    // colon (such as "HIPOTECA: HIPOTECA ...") loses the
                                                    // repeated label.
                                                    if (carga3.Split(' ')[0] == carga3.Split(' ')[1] + ":")
                                                    {
                                                        carga3 = carga3.Substring(carga3.Split(' ')[0].Length);
                                                    }
                                                    else if (carga3.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && carga3.IndexOf("TERMINOS:") != -1 && carga3.IndexOf("MODIFICACION DE LA HIPOTECA") < carga3.IndexOf("TERMINOS:"))
                                                    {
                                                        // With MODIFICACION DE LA HIPOTECA before TERMINOS:,
                                                        // the text before the modification becomes one
                                                        // charge and the modification another.
                                                        int i = cargas.Count - 1;
                                                        string tmp = carga3.Substring(carga3.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        carga3 = carga3.Remove(carga3.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        cargas.Add(carga3);
                                                        carga3 = tmp;
                                                    }
                                                    else if (carga3.StartsWith("-CONSTITUIDA") || carga3.StartsWith("Constituida"))
                                                    {
                                                        // A piece starting with Constituida (either
                                                        // spelling) is appended to the previous charge and
                                                        // then added as empty, which the final pass drops.
                                                        int i = cargas.Count - 1;
                                                        cargas[i] = cargas[i] + " " + carga3;
                                                        carga3 = string.Empty;
                                                    }
                                                }
                                                cargas.Add(carga3);
                                            }
                                            else
                                            {
                                                // Position 0 is added if absent, so text before the
                                                // first title is kept.
                                                if (!lisignos.Contains(0))
                                                    lisignos.Add(0);
                                                // Positions are ordered ascending through the
                                                // grouping key before slicing.
                                                lisignos = lisignos.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                                for (int i = 0; i <= (lisignos.Count() - 1); i++)
                                                {
                                                    h = lisignos[i];
                                                    int fh = 0;
                                                    if (i < (lisignos.Count() - 1))
                                                        fh = lisignos[i + 1];
                                                    else
                                                        fh = carga3.Length;

                                                    // Slices containing the origin-finca label, ASIENTO:
                                                    // or TOMO: are dropped. A slice starting with
                                                    // Constituida is appended to the previous charge.
                                                    if (carga3.Substring(h, fh - h).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && carga3.Substring(h, fh - h).IndexOf("ASIENTO:") == -1 && carga3.Substring(h, fh - h).IndexOf("TOMO:") == -1)
                                                    {
                                                        if (carga3.Substring(h, fh - h).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        {
                                                            cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + " " + carga3.Substring(h, fh - h);
                                                        }
                                                        else
                                                        {
                                                            cargas.Add(carga3.Substring(h, fh - h));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The first piece starts the list even without a
                                            // title.
                                            if (cargas.Count == 0)
                                                cargas.Add(carga3);
                                            else
                                            {
                                                // Untitled pieces that start a new item keep their
                                                // own entry; others are appended to the previous
                                                // charge after a line break.
                                                if (carga3.StartsWith("- "))
                                                    cargas.Add(carga3);
                                                else if (carga3.StartsWith("Al margen de la inscripción"))
                                                    cargas.Add(carga3);
                                                else if (carga3.IndexOf("Esta finca queda afecta") != -1)
                                                    cargas.Add(carga3.Substring(carga3.IndexOf("Esta finca queda afecta")));
                                                else
                                                    cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + "\n" + carga3;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Final pass over the raw pieces, in order. Each is trimmed, boilerplate prefixes
                // and markers are removed, continuation fragments are appended to the last kept
                // charge, and empty results are skipped. listaCargas grows only at its end, so
                // "previous" always means the last kept charge.
                var listaCargas = new List<String>();
                for (int i = 0; i < cargas.Count(); i++)
                {
                    string carga = cargas[i].Trim();
                    // A procedencia intro at the start is dropped, together with a following line
                    // break or closing bracket. The same phrase later in a piece cuts the piece
                    // just before it.
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        h = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(h);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (cargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = cargas[i].Substring(0, cargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                        carga = cargas[i].Substring(0, cargas[i].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo")
                        || carga.StartsWith("En relación al préstamo"))
                    {
                        // Pieces opening with a follow-up remark about the loan or a margin note
                        // are appended to the previous charge without a separator and are not kept
                        // on their own.
                        int k = listaCargas.Count() - 1;
                        listaCargas[k] = listaCargas[k] + carga;
                        carga = String.Empty;
                    }
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        carga = String.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", String.Empty);
                    else if (carga == "- cedula.")
                        carga = String.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", String.Empty);
                    else if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", String.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", String.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // For "- DISTRIBUCION HIPOTECA." and the similar markers: when the title
                        // word occurs again (more than two split parts), the marker is dropped.
                        // Otherwise it is kept without its leading dash, so the charge still names
                        // its title. Example: "- HIPOTECA. A favor de X" splits into "- " and ". A
                        // favor de X", two parts, and becomes "HIPOTECA. A favor de X".
                        string[] a = new string[] { "DISTRIBUCION HIPOTECA" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", String.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] a = new string[] { "MODIFICACION HIPOTECA" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", String.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        string[] a = new string[] { "HIPOTECA" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", String.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        // For SERVIDUMBRE: the label is dropped when the split gives more than one
                        // part, that is when any text precedes it or another SERVIDUMBRE occurs.
                        // Otherwise only its colon is removed.
                        string[] a = new string[] { "SERVIDUMBRE" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", String.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        // AFECCION: is dropped when it occurs twice or when the text also has ":
                        // Afección". Otherwise only its colon is removed.
                        string[] a = new string[] { "AFECCION:" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", String.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", String.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Modified-mortgage notes are appended to the previous charge and not kept
                        // separately.
                        int k = listaCargas.Count() - 1;
                        listaCargas[k] = listaCargas[k] + carga;
                        carga = String.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        // A leading Afección, Hipoteca or Servidumbre word is removed only when
                        // the word appears again later in the piece. "Afección sobre X" is kept,
                        // while "Afección X Afección Y" loses its first word.
                        string[] a = new string[] { "Afección" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        string[] a = new string[] { "Hipoteca" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        string[] a = new string[] { "Servidumbre" };
                        if (carga.Split(a, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Count() <= 1)
                        carga = String.Empty;

                    // Pieces whose first word is a single character are taken as the tail of the
                    // previous charge. So are pieces whose first word is two characters containing
                    // a comma (next test). The exceptions are pieces mentioning "se halla",
                    // starting with "- ", or starting with "A favor de". Example: "y con
                    // vencimiento en 2030" is appended to the last kept charge.
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (carga.StartsWith("A favor de"))
                        { }
                        else
                        {
                            if (listaCargas.LastOrDefault() != null)
                                listaCargas[listaCargas.Count() - 1] = listaCargas[listaCargas.Count() - 1] + " " + carga;
                            carga = String.Empty;
                        }
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (carga.StartsWith("A favor de"))
                        { }
                        else
                        {
                            if (listaCargas.LastOrDefault() != null)
                                listaCargas[listaCargas.Count() - 1] = listaCargas[listaCargas.Count() - 1] + " " + carga;
                            carga = String.Empty;
                        }
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        // "- FORMALIZADA", "- CONSTITUIDA" and "- VENCIMIENTO" lines (any case)
                        // are details of the previous charge.
                        if (listaCargas.LastOrDefault() != null)
                            listaCargas[listaCargas.Count() - 1] = listaCargas[listaCargas.Count() - 1] + " " + carga;
                        carga = String.Empty;
                    }

                    // If the last kept charge ends mid-phrase (" esta", "sujeta a la", "de la
                    // siguiente manera:"), the current piece completes it.
                    if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith(" esta"))
                    {
                        listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;
                        carga = String.Empty;
                    }
                    else if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;
                        carga = String.Empty;
                    }
                    else if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;
                        carga = String.Empty;
                    }

                    // Dash runs left inside a piece are deleted; a piece that was only dashes
                    // becomes empty.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");

                    // Only non-empty pieces survive, so skipped or merged fragments never appear
                    // as charges.
                    if (carga.Length > 0)
                        listaCargas.Add(carga);
                }

                return listaCargas;
            }
            catch (Exception)
            {
                // Any failure discards all pieces, so ExtraerCargas adds no charges for the note.
                return new List<String>();
            }
        }

        /// <summary>
        /// Case-insensitive test for HIPOTECA followed by a space, full stop, comma or line break,
        /// or for "hipoteca constituída" and "hipoteca:". A HIPOTECA at the very end of the text or
        /// followed by other characters, as in HIPOTECARIA, is not counted. There is no try/catch,
        /// so any exception reaches ExtraerCargas.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool retorno = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                retorno = true;

            return retorno;
        }

        /// <summary>
        /// Names the kind of charge. A piece starting with a dash (position 0 or 1) takes the words
        /// after the dash, with "hipoteca a favor" phrases mapped to HIPOTECA. Otherwise the title
        /// is the DefinicionTitulos entry found within the first four characters, or else the one
        /// occurring earliest. Example: "- SERVIDUMBRE. De paso ..." gives SERVIDUMBRE.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string retorno = "";
            try
            {
                // A dash at position 1 allows one leading space or symbol before it.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int inicio = pText.IndexOf("-");
                    inicio += "-".Length;

                    int fin = pText.IndexOf(".", inicio);
                    // An end more than 50 characters away is rejected in turn: full stop, then
                    // comma, then line break. The line break is accepted at any distance.
                    if (fin == -1 || (fin - inicio) > 50)
                        fin = pText.IndexOf(",", inicio);
                    if (fin == -1 || (fin - inicio) > 50)
                        fin = pText.IndexOf("\n", inicio);

                    if (fin != -1)
                    {
                        retorno = pText.Substring(inicio, fin - inicio);
                        // Any wording such as "Hipoteca a favor de ..." collapses to the bare
                        // title.
                        if (retorno.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            retorno = "HIPOTECA";
                    }
                    else
                    {
                        // With no end at all, the text before the first comma is used, or
                        // DatoNoHallado when there is none.
                        inicio = 0;
                        fin = pText.IndexOf(",", inicio);
                        if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);
                        else
                            retorno = DatoNoHallado;
                    }
                }
                else
                {
                    // GetUpperBound(0) is the last index, so every title is tested.
                    for (int k = 0; k <= DefinicionTitulos.GetUpperBound(0); k++)
                    {
                        // A match within positions 0 to 3 wins at once. Otherwise each later title
                        // replaces the current one only if it appears earlier in the text.
                        if (pText.IndexOf(DefinicionTitulos[k], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[k], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        { retorno = DefinicionTitulos[k].ToUpper(); break; }
                        else if (pText.IndexOf(DefinicionTitulos[k], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (retorno == String.Empty)
                                retorno = DefinicionTitulos[k].ToUpper();
                            else
                            {
                                int j = pText.IndexOf(DefinicionTitulos[k], StringComparison.CurrentCultureIgnoreCase);
                                int j2 = pText.IndexOf(retorno, StringComparison.CurrentCultureIgnoreCase);
                                if (j < j2)
                                    retorno = DefinicionTitulos[k].ToUpper();
                            }
                        }
                    }
                    // An upper-case AFECTA between positions 1 and 14 overrides the result with
                    // AFECCION.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        retorno = "AFECCION";
                }

                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error al obtener el Título"; }
            return retorno;
        }

        /// <summary>
        /// Finds the notary named in one charge. Line breaks are flattened, then the branches are
        /// tried: "Notario don", any "don ", "doña ", "notario de", "autorizada por ", "autorizada
        /// en ", "notari de", "Población y notario:", and finally bare notario/notari words. With
        /// none of these, the ownership notary list supplies the name. A trailing "el día..." is
        /// cut off.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string n = "";
            try
            {
                // After flattening, every index below refers to a single-line text.
                pText = pText.Replace("\n", " ");
                int inicio, fin;

                // "Notario don" (any case) is the most explicit form and is checked first.
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Notario don ".Length;

                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1)
                        fin = pText.IndexOf(".", inicio);
                    // The name is cut at " de " when that comes before the comma, so "Notario don
                    // X Y de Z, ..." gives "X Y".
                    if (pText.IndexOf(" de ", inicio) < fin)
                        fin = pText.IndexOf(" de ", inicio);

                    n = pText.Substring(inicio, fin - inicio);
                    if (n.EndsWith("."))
                        n = n.Remove(n.LastIndexOf("."));
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "don ".Length;

                    fin = pText.IndexOf(",", inicio);
                    // Generic "don": the name runs to a comma within LongitudMaximaNotario
                    // characters, else to the next full stop. When there is no stop either, the
                    // end is LongitudMaximaNotario.
                    if (fin == -1 || (fin - inicio) > LongitudMaximaNotario)
                        fin = pText.IndexOf(".", inicio);
                    if (fin == -1 && pText.Length > LongitudMaximaNotario)
                        fin = LongitudMaximaNotario;

                    n = pText.Substring(inicio, fin - inicio);

                    // A name still longer than the cap is cut at its last " el ".
                    if (n.Length > LongitudMaximaNotario)
                    {
                        inicio = n.LastIndexOf(" el ");
                        n = n.Substring(0, inicio);
                    }
                    // A "mandatario verbal" mention with no notari word clears the result.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        n = String.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "doña " follows the same comma/full-stop end rule.
                    inicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "doña ".Length;

                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1)
                        fin = pText.IndexOf(".", inicio);

                    n = pText.Substring(inicio, fin - inicio);
                    // " de las" is removed from the name.
                    if (n.Contains(" de las"))
                        n = n.Replace(" de las", "");

                    // An overlong span keeps only its first three words.
                    if ((fin - inicio) > LongitudMaximaNotario)
                    {
                        string[] a = n.Split(' ');
                        n = String.Format("{0} {1} {2}", a[0], a[1], a[2]);
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The position comes from a lower-cased copy, which has the same length as the
                    // original.
                    inicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "notario de".Length;

                    fin = pText.IndexOf(".", inicio);
                    // The value runs to a full stop or comma. A short segment (20 characters or
                    // fewer) before the first comma is a place. The name is then read between that
                    // comma and the next. Example: "notario de Sevilla, Don X Y, ..." gives "Don X
                    // Y".
                    int a = pText.IndexOf(",", inicio);
                    if (a == -1 || (fin < a && fin != -1))
                        n = pText.Substring(inicio, fin - inicio).Trim();
                    else
                    {
                        n = pText.Substring(inicio, a - inicio).Trim();
                        if (n.Length <= 20)
                        {
                            a = a + 1;
                            int b = pText.IndexOf(",", a);
                            if (b == -1)
                                b = pText.IndexOf(".", a);
                            n = pText.Substring(a, b - a).Trim();
                        }
                    }
                    // Three fixed words are removed; an overlong result is then cut at its first
                    // letter y.
                    n = n.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (n.Length > LongitudMaximaNotario)
                    {
                        if (n.IndexOf("y") != -1)
                            n = n.Substring(0, n.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por" reuses the place rule: "notario de <place>" moves to the
                    // text between the next two commas, or to the text after the label when there
                    // is no second comma.
                    inicio = pText.IndexOf("autorizada por ");
                    inicio += "autorizada por ".Length;

                    fin = pText.IndexOf(",", inicio);
                    n = pText.Substring(inicio, fin - inicio);

                    if (n.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fin = fin + 1;
                        int dosComas = pText.IndexOf(",", fin);
                        if (dosComas != -1)
                            n = pText.Substring(fin, dosComas - fin);
                        else
                            n = n.Substring((n.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length));
                    }
                    else if (n.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el Notario X de ..." keeps only X.
                        inicio = n.IndexOf("el Notario ");
                        inicio += "el Notario ".Length;

                        fin = 0;
                        if (n.IndexOf(" de ") != -1)
                            fin = n.IndexOf(" de ");

                        n = n.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el/la notario" keeps the text up to the next comma.
                        inicio = pText.IndexOf("el/la notario", inicio, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;

                        fin = pText.IndexOf(",", inicio);

                        n = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    inicio = pText.IndexOf("autorizada en ");

                    // For "autorizada en" with a later "por", the name runs from after it to the
                    // next comma, or to "el día " when no comma exists. A "Notario" word inside
                    // that span is skipped.
                    if (pText.IndexOf("por", inicio) != -1)
                    {
                        inicio = pText.IndexOf("por", inicio);
                        inicio += "por".Length;
                        fin = pText.IndexOf(",", inicio);

                        if (fin == -1 && pText.IndexOf("el día ", inicio) != -1)
                            fin = pText.IndexOf("el día ", inicio);
                        if (pText.IndexOf("Notario", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) > inicio)
                        {
                            inicio = pText.IndexOf("Notario", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio += "Notario".Length;
                        }
                        n = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf(",", inicio) != -1)
                    {
                        // Without "por", the name is the text between the next two commas.
                        inicio = pText.IndexOf(",", inicio) + 1;
                        if (pText.IndexOf(",", inicio) != -1)
                        {
                            fin = pText.IndexOf(",", inicio);
                            n = pText.Substring(inicio, fin - inicio).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "notari de" keeps the name between the next two commas.
                    inicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf(",", inicio) + 1;
                    fin = pText.IndexOf(",", inicio);
                    n = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Población y notario:".Length;
                    // The field ends at "Fecha", and text before the first comma (the town) is
                    // skipped.
                    fin = pText.IndexOf("Fecha", inicio);
                    if (fin != -1 && pText.IndexOf(",", inicio) != -1 && pText.IndexOf(",", inicio) < fin)
                        inicio = pText.IndexOf(",", inicio) + 1;
                    n = pText.Substring(inicio, fin - inicio).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // A bare "notario ": the name ends at the comma when it comes before the
                        // full stop, otherwise at the stop.
                        inicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "notario ".Length;

                        int fin2 = pText.IndexOf(",", inicio);
                        int fin3 = pText.IndexOf(".", inicio);
                        if (fin2 != -1 && fin2 < fin3)
                            n = pText.Substring(inicio, fin2 - inicio);
                        else
                            n = pText.Substring(inicio, fin3 - inicio);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "notario,".Length;
                        // The "notario," form takes the first three words after the comma; fewer
                        // than three words yields the error sentence.
                        string[] a = pText.Substring(inicio).Trim().Split(' ');

                        n = String.Format("{0} {1} {2}", a[0], a[1], a[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "notari".Length;

                        // "notari" takes consecutive upper-case words after it, and the first
                        // mixed-case word stops the scan.
                        string[] a = pText.Substring(inicio).Trim().Split(' ');

                        foreach (string nn in a)
                        {
                            if (nn == nn.ToUpper())
                                n = n + " " + nn;
                            else
                                break;
                        }
                    }
                    else
                    {
                        // Fallback: the ownership notary list is split on " , ", and the last
                        // entry found verbatim in this charge is used. This links the charge to a
                        // notary already named in the ownership part.
                        string[] s = new string[] { " , " };
                        var palabras = pNotarioTitularidad.Split(s, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var a in palabras)
                        {
                            if (pText.Replace("\n", " ").IndexOf(a) != -1)
                                n = a;
                        }
                    }
                }
                // Cuts any date clause that follows the name, then trims.
                if (n.Contains("el día")) n = n.Substring(0, n.IndexOf("el día"));
                n = n.TrimEnd().TrimStart();
            }
            catch (Exception)
            { n = "Error al obtener el Notario"; }
            return n;
        }

        /// <summary>
        /// Extracts the principal secured by a charge, as written in words and/or figures with a
        /// currency. Many phrasings are tried in order. Labelled fields include Principal:,
        /// Capital:, "principal :" and Cantidad afecta:. Free-text forms include "préstamo de",
        /// "... de principal", "un principal de", "hipotecada por", "de capital" and several
        /// Catalan ones. Results longer than LongitudMaximaImporte are reduced to their trailing
        /// run of upper-case words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string c = "";
            try
            {
                int inicio, fin;

                // The labelled "Principal:" field runs to the line end.
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Principal: ".Length;

                    fin = pText.IndexOf("\n", inicio);
                    // Example: "Principal: 60.000,00 euros; Intereses: ...\n" gives "60.000,00
                    // euros" after the semicolon cut.
                    c = pText.Substring(inicio, fin - inicio);
                    if (c.Contains(";"))
                        c = c.Substring(0, c.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The position is found in a flattened copy but used on the original text.
                    // Both have the same length, so offsets match.
                    inicio = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    inicio += "préstamo de ".Length;

                    fin = pText.IndexOf("EUROS", inicio, StringComparison.CurrentCultureIgnoreCase);

                    // The amount ends after EUROS, extended to CENTIMOS when that lies within
                    // LongitudMaximaImporte of the start.
                    if (fin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", fin) != -1 && (pText.IndexOf("CENTIMOS", fin) - inicio) < LongitudMaximaImporte)
                        {
                            fin = pText.IndexOf("CENTIMOS", fin);
                            fin += "CENTIMOS".Length;
                        }
                        else
                            fin += "EUROS".Length;
                    }
                    else
                    {
                        // Without EUROS, the amount ends after PESETAS in an upper-cased copy.
                        fin = pText.ToUpper().IndexOf("PESETAS", inicio);
                        fin += "PESETAS".Length;
                    }

                    c = pText.Substring(inicio, fin - inicio);
                    // The "la cantidad de" lead-in is removed.
                    if (c.Contains("la cantidad de"))
                        c = c.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "de principal" form: the amount ends at that phrase and starts after the
                    // first lead-in present, in priority order. Example: "hasta la cantidad de
                    // 30.000 euros de principal" gives " 30.000 euros ", with the surrounding
                    // spaces kept.
                    inicio = pText.IndexOf("cantidad de");
                    fin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    // "cantidad de" counts only when it precedes the end phrase; otherwise the
                    // Catalan "quantitat de" is tried.
                    if (inicio == -1 || inicio > fin)
                    {
                        inicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1 || inicio > fin)
                        {
                            // "responder de" split by a line break is rejoined before searching.
                            pText = pText.Replace("responder\nde", "responder de");
                            inicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (inicio == -1)
                            {
                                inicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (inicio != -1)
                                    inicio += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "reclamación de".Length;
                                    if (inicio != -1 && pText.IndexOf("un total de", inicio) != -1)
                                        inicio = pText.IndexOf("un total de", inicio) + "un total de".Length;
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
                                    if (pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        inicio = pText.IndexOf("esta finca ", inicio, fin - inicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                inicio += "responder de".Length;
                        }
                        else
                            inicio += "quantitat de".Length;

                        // Every lead-in branch ends at the "de principal" phrase. The value is
                        // trimmed here, unlike the cantidad de branch.
                        if (inicio != -1)
                            c = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (inicio != -1 && inicio < fin)
                    {
                        // The plain "cantidad de" case keeps surrounding spaces, as in the example
                        // above.
                        inicio += "cantidad de".Length;
                        c = pText.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // "un principal de" includes "euros" when present, and otherwise ends at the
                    // next comma.
                    inicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "un principal de ".Length;

                    fin = 0;
                    if (pText.IndexOf("euros", inicio) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio);
                        fin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", inicio) != -1)
                        fin = pText.IndexOf(",", inicio);

                    c = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // "hipotecada por" runs up to "de capital".
                    inicio = pText.IndexOf("hipotecada por");
                    inicio += "hipotecada por".Length;

                    fin = pText.IndexOf("de capital");

                    c = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // "de capital" without "hipotecada por": the amount starts after "crédito de",
                    // or else after "garantía de" / "garantia de".
                    inicio = pText.IndexOf("crédito de");
                    fin = pText.IndexOf("de capital");

                    if (inicio != -1)
                        inicio += "crédito de".Length;
                    else
                    {
                        // "garantía de" may be followed by "la cantidad de " before "de capital";
                        // the start then moves past that phrase.
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            inicio = pText.IndexOf("garantía de");
                            inicio += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", inicio, fin - inicio) != -1)
                                inicio = pText.IndexOf("la cantidad de ", inicio, fin - inicio) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            inicio = pText.IndexOf("garantia de");
                            inicio += "garantia de".Length;
                        }
                    }

                    if (inicio != -1)
                        c = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // Credit limit: the amount lies between "hasta un máximo de" and this phrase,
                    // in the flattened text.
                    pText = pText.Replace("\n", " ");
                    fin = pText.IndexOf("en concepto de límite del crédito");

                    inicio = pText.IndexOf("hasta un máximo de");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "hasta un máximo de".Length;
                        c = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    // "Capital:" runs up to a full stop, or an earlier "Intereses:", minus a
                    // leading "Es de ".
                    pText = pText.Replace("\n", " ");
                    inicio = pText.IndexOf("Capital:");
                    inicio += "Capital:".Length;
                    fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf("Intereses:", inicio) != -1 && fin != -1 && fin > pText.IndexOf("Intereses:", inicio))
                        fin = pText.IndexOf("Intereses:", inicio);

                    if (inicio < fin)
                        c = pText.Substring(inicio, fin - inicio).Trim();

                    if (c.IndexOf("Es de ") == 0)
                        c = c.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // "precio aplazado de" runs up to and including "euros".
                    inicio = pText.IndexOf("precio aplazado de");
                    inicio += "precio aplazado de".Length;
                    fin = pText.IndexOf("euros", inicio);

                    if (fin != -1) fin += "euros".Length;

                    if (inicio < fin)
                        c = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    // "principal :" runs up to the next full stop.
                    inicio = pText.IndexOf("principal :");
                    inicio += "principal :".Length;
                    fin = pText.IndexOf(".", inicio);
                    if (inicio < fin)
                        c = pText.Substring(inicio, fin - inicio).Trim();
                }

                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    // "Cantidad afecta:" runs up to and including "euros".
                    inicio = pText.IndexOf("Cantidad afecta:");
                    inicio += "Cantidad afecta:".Length;
                    fin = pText.IndexOf("euros", inicio);

                    fin = pText.IndexOf("euros", inicio) + "euros".Length;
                    if (inicio < fin)
                        c = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    // "deuda por la suma de" runs up to "por principal".
                    inicio = pText.IndexOf("deuda por la suma de");
                    inicio += "deuda por la suma de".Length;
                    fin = pText.IndexOf("por principal", inicio);

                    fin = pText.IndexOf("por principal", inicio);
                    if (inicio < fin)
                        c = pText.Substring(inicio, fin - inicio).Trim();
                }
                // Long captures keep only their trailing upper-case words. Example: "concedido a
                // la sociedad por SESENTA MIL EUROS" keeps "SESENTA MIL EUROS", because "por"
                // stops the backward scan. Figures such as "60.000" count as upper-case.
                if (c.Length > LongitudMaximaImporte)
                {
                    string[] s = c.Split(new char[] { ' ' });
                    string c1 = String.Empty;
                    for (int i = (s.Length - 1); i >= 0; i--)
                    {
                        if (s[i] == s[i].ToUpper())
                            c1 = String.Format("{0} {1}", s[i], c1);
                        else
                            break;
                    }
                    c = c1.Trim();
                }
                c = c.Replace("\n", " ");
            }
            catch (Exception)
            { c = "Error al obtener el Capital"; }
            return c;
        }

        /// <summary>
        /// Extracts the amount set aside for costs and expenses. pTextTmp is a flattened copy used
        /// by most branches. The labelled branches read the original so they can end at a line
        /// break. Free-text branches usually find the costs phrase first, then walk backwards to
        /// the previous delimiter or lead-in to find where the amount starts.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            String retorno = "";
            try
            {
                // Line breaks become spaces in this copy, so every index taken from pTextTmp
                // refers to one-line text.
                String pTextTmp = pText.Replace("\n", " ");
                int inicio, fin;

                // The label counts whether a space or a line break follows it.
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    // A line break after the label is turned into a space so the value starts on
                    // the label's line. If "Prestac. Accesorias:" directly follows, that label is
                    // skipped too.
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");

                    inicio = pText.IndexOf("Costas / Gastos: ");
                    inicio += "Costas / Gastos: ".Length;
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && inicio == pText.IndexOf("Prestac. Accesorias:"))
                        inicio = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    fin = pText.IndexOf("\n", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    // "Intereses y Costas:" takes the rest of its line.
                    inicio = pText.IndexOf("Intereses y Costas:");
                    inicio += "Intereses y Costas:".Length;
                    fin = pText.IndexOf("\n", inicio);

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pTextTmp.IndexOf("costas y gastos: ") != -1)
                {
                    // "costas y gastos: " runs up to and including EUROS, or PESETAS, in an
                    // upper-cased copy.
                    inicio = pTextTmp.IndexOf("costas y gastos: ");
                    inicio += "costas y gastos: ".Length;
                    fin = pTextTmp.ToUpper().IndexOf("EUROS", inicio);
                    if (fin != -1)
                        fin += "EUROS".Length;
                    else
                    {
                        fin = pTextTmp.ToUpper().IndexOf("PESETAS", inicio);
                        fin += "PESETAS".Length;
                    }

                    retorno = pTextTmp.Substring(inicio, fin - inicio);
                }
                else if (pTextTmp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For "para costas y gastos" (any case), fin is that phrase, or "que se fijan
                    // para costas y gastos" when present. The start is the last "intereses de
                    // demora" before it. Example: "... intereses de demora y de 6.000 euros para
                    // costas y gastos" gives "6.000 euros".
                    fin = pTextTmp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (pTextTmp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        fin = pTextTmp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // The search is limited to the text before fin, so only a demora clause
                    // preceding the costs phrase counts.
                    inicio = pTextTmp.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "intereses de demora".Length;
                        retorno = pTextTmp.Substring(inicio, fin - inicio);

                        if (retorno.Contains("la cantidad de"))
                            retorno = retorno.Substring(retorno.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (retorno.Contains("y de"))
                            retorno = retorno.Substring(retorno.IndexOf("y de") + "y de".Length);
                        else if (retorno.Contains("y,"))
                            retorno = retorno.Substring(retorno.IndexOf("y,") + "y,".Length).Trim();
                        else if (retorno.Contains("que ascienden a"))
                        {
                            retorno = retorno.Substring(retorno.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (retorno.IndexOf(",") != -1)
                                retorno = retorno.Substring(retorno.IndexOf(",") + 1);
                        }
                        // Commas are removed and " por ciento" becomes %, so percentage forms read
                        // compactly.
                        retorno = retorno.Replace(",", "").Trim();
                        retorno = retorno.Replace(" por ciento", "%");
                        if (retorno.StartsWith("y"))
                            retorno = retorno.Substring(1);
                    }
                    else if (pTextTmp.IndexOf("intereses ordinarios") != -1)
                    {
                        // Without a demora clause but with "intereses ordinarios", the value is
                        // the text between them, starting after a semicolon when one lies between.
                        inicio = pTextTmp.IndexOf("intereses ordinarios");
                        inicio = "intereses ordinarios".Length + inicio;
                        if (pTextTmp.IndexOf(";", inicio) != -1 && pTextTmp.IndexOf(";", inicio) + 1 < fin)
                            inicio = pTextTmp.IndexOf(";", inicio) + 1;
                        retorno = pTextTmp.Substring(inicio, fin - inicio);
                    }
                    else
                    {
                        // Otherwise the start is the last of several delimiters before fin, tried
                        // in order: ", y", "la cantidad de", a ";" after the last "anual ", "anual
                        // ", " y de ", " y ", "; ". A trailing comma and a " que..." tail are then
                        // removed.
                        if (pTextTmp.Substring(0, fin).LastIndexOf(", y") != -1)
                        {
                            inicio = pTextTmp.Substring(0, fin).LastIndexOf(", y");
                            inicio += ", y".Length;
                        }
                        else if (pTextTmp.Substring(0, fin).LastIndexOf("la cantidad de") != -1)
                        {
                            inicio = pTextTmp.Substring(0, fin).LastIndexOf("la cantidad de");
                            inicio += "la cantidad de".Length;
                        }
                        else if ((pTextTmp.Substring(0, fin).LastIndexOf("anual ") != -1) && (pTextTmp.Substring(0, fin).LastIndexOf(";") > pTextTmp.Substring(0, fin).LastIndexOf("anual ")))
                        {
                            inicio = pTextTmp.Substring(0, fin).LastIndexOf(";");
                            inicio += ";".Length;
                        }
                        else if (pTextTmp.Substring(0, fin).LastIndexOf("anual ") != -1)
                        {
                            inicio = pTextTmp.Substring(0, fin).LastIndexOf("anual ");
                            inicio += "anual ".Length;
                        }
                        else if (pTextTmp.Substring(0, fin).LastIndexOf(" y de ") != -1)
                        {
                            inicio = pTextTmp.Substring(0, fin).LastIndexOf(" y de ");
                            inicio += " y de ".Length;
                        }
                        else if (pTextTmp.Substring(0, fin).LastIndexOf(" y ") != -1)
                        {
                            inicio = pTextTmp.Substring(0, fin).LastIndexOf(" y ");
                            inicio += " y ".Length;
                        }
                        else if (pTextTmp.Substring(0, fin).LastIndexOf("; ") != -1)
                        {
                            inicio = pTextTmp.Substring(0, fin).LastIndexOf("; ");
                            inicio += "; ".Length;
                        }
                        retorno = pTextTmp.Substring(inicio, fin - inicio).Trim();

                        // These removals tidy the end of a value cut just before the costs phrase.
                        if (retorno.EndsWith(","))
                            retorno = retorno.Remove(retorno.LastIndexOf(","));
                        if (retorno.IndexOf(" que") != -1)
                            retorno = retorno.Remove(retorno.LastIndexOf(" que"));
                    }
                }
                else if (pTextTmp.IndexOf("para costas") != -1)
                {
                    // "para costas" without "y gastos": the start is after the last "intereses de
                    // demora", then after a following "la cantidad de" or "y de". Without a demora
                    // clause it is after the last "de ".
                    fin = pTextTmp.IndexOf("para costas");
                    inicio = pTextTmp.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio == -1)
                    {
                        inicio = pTextTmp.Substring(0, fin).LastIndexOf("de ");
                        if (inicio != -1 && inicio < fin)
                            inicio += "de ".Length;
                    }
                    else
                    {
                        inicio += "intereses de demora".Length;
                        if (inicio < pTextTmp.IndexOf("la cantidad de", inicio))
                        {
                            inicio = pTextTmp.IndexOf("la cantidad de", inicio);
                            inicio += "la cantidad de".Length;
                        }
                        else if (inicio < pTextTmp.IndexOf("y de", inicio))
                        {
                            inicio = pTextTmp.IndexOf("y de", inicio);
                            inicio += "y de".Length;
                        }
                    }
                    if (inicio < fin)
                    {
                        retorno = pTextTmp.Substring(inicio, fin - inicio).Replace(",", "").Trim();
                        if (retorno.StartsWith("y"))
                            retorno = retorno.Substring(1);
                    }
                }
                else if (pTextTmp.IndexOf("de costas y gastos") != -1)
                {
                    // "de costas y gastos": the start is after the last "de " before it, or after
                    // a semicolon if one lies between. The value is cut after EUROS when present.
                    fin = pTextTmp.IndexOf("de costas y gastos");
                    inicio = pTextTmp.Substring(0, fin).LastIndexOf("de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;
                        if (pTextTmp.IndexOf(";", inicio, fin - inicio) != -1)
                            inicio = pTextTmp.IndexOf(";", inicio, fin - inicio) + 1;
                        retorno = pTextTmp.Substring(inicio, fin - inicio);
                        if (retorno.Contains("EUROS"))
                            retorno = retorno.Substring(0, retorno.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (pTextTmp.IndexOf("per a costes") != -1)
                {
                    // "per a costes": the amount follows the last "de " before it.
                    fin = pTextTmp.IndexOf("per a costes");
                    inicio = pTextTmp.Substring(0, fin).LastIndexOf("de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;
                        retorno = pTextTmp.Substring(inicio, fin - inicio);
                    }
                }
                else if (pTextTmp.IndexOf("per costes") != -1)
                {
                    // "per costes": the amount follows the last "quantitat de ".
                    fin = pTextTmp.IndexOf("per costes");
                    inicio = pTextTmp.Substring(0, fin).LastIndexOf("quantitat de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "quantitat de ".Length;
                        retorno = pTextTmp.Substring(inicio, fin - inicio);
                    }
                }
                else if (pTextTmp.IndexOf("costas y gastos judiciales") != -1)
                {
                    // "costas y gastos judiciales": from the phrase to "euros" inclusive, with
                    // every "de " removed.
                    inicio = pTextTmp.IndexOf("costas y gastos judiciales");
                    inicio += "costas y gastos judiciales".Length;
                    fin = pTextTmp.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                    fin += "euros".Length;
                    retorno = pTextTmp.Substring(inicio, fin - inicio);
                    retorno = retorno.Replace("de ", "");
                }
                else if (pTextTmp.IndexOf("Costas:") != -1)
                {
                    // The "Costas:" label mirrors "Capital:" in ObtenerCapitalCarga. It runs to a
                    // full stop or an earlier Plazo, minus a leading "Son ".
                    pText = pText.Replace("\n", " ");
                    inicio = pText.IndexOf("Costas:");
                    inicio += "Costas:".Length;
                    fin = pText.IndexOf(".", inicio);

                    if (pText.IndexOf("Plazo", inicio) != -1 && fin != -1 && fin > pText.IndexOf("Plazo", inicio))
                        fin = pText.IndexOf("Plazo", inicio);

                    if (inicio < fin)
                        retorno = pText.Substring(inicio, fin - inicio).Trim();

                    if (retorno.IndexOf("Son ") == 0)
                        retorno = retorno.Remove(0, "Son ".Length);
                }
                else if (pTextTmp.IndexOf("por intereses y costas") != -1)
                {
                    // "por intereses y costas": the amount is everything after the last letter y
                    // before that phrase.
                    pTextTmp = pTextTmp.Substring(0, pTextTmp.IndexOf("por intereses y costas"));
                    inicio = pTextTmp.LastIndexOf("y") + 1;
                    retorno = pTextTmp.Substring(inicio);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    // "\ncostas :" runs up to the next full stop.
                    inicio = pText.IndexOf("\ncostas :");
                    inicio = "\ncostas :".Length + inicio;
                    fin = pText.IndexOf(".", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // The text is flattened and trimmed, and all indices below refer to that copy.
                    pText = pText.Replace("\n", " ").Trim();
                    inicio = pText.IndexOf("de costas por");
                    inicio = "de costas por".Length + inicio;
                    fin = 0;
                    // "€" ends the amount, else "euros". With neither, fin stays 0 and
                    // Substring gets a negative length and throws.
                    if (pText.IndexOf("€", inicio) != -1)
                        fin = pText.IndexOf("€", inicio) + 1;
                    else if (pText.IndexOf("euros", inicio) != -1)
                    {
                        fin = pText.IndexOf("euros", inicio);
                        fin += "euros".Length;
                    }
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    // For "por costas judiciales", the amount normally runs from the phrase to the
                    // first "euros" in the text.
                    pTextTmp = pTextTmp.Replace("por\ncostas judiciales", "por costas judiciales");
                    inicio = pTextTmp.IndexOf("por costas judiciales");
                    fin = pTextTmp.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    // When a semicolon directly follows the phrase, the amount is taken from the
                    // previous semicolon up to the phrase. Then every "de " and ";" is removed.
                    if (pTextTmp.IndexOf(";", inicio) != -1 && inicio + "por costas judiciales".Length == pTextTmp.IndexOf(";", inicio))
                    {
                        fin = pTextTmp.IndexOf("por costas judiciales", inicio);
                        inicio = pTextTmp.Substring(0, fin).LastIndexOf(";");
                    }
                    retorno = pTextTmp.Substring(inicio, fin - inicio);
                    retorno = retorno.Replace("de ", "");
                    retorno = retorno.Replace(";", "");
                }

                //Casos raros: "que las tales partidas de costas y gastos las arregle posteriormente el Secretario Judicial..."
                retorno = retorno.Trim();
            }
            catch (Exception)
            { retorno = "Error al obtener las Costas"; }
            return retorno;
        }

        /// <summary>
        /// Returns the lender. It starts at the first BANCO, GARRILIX or CAJA (ignoring case) and ends
        /// at the next comma. A few fixed names are returned directly when their text appears.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            String retorno = "";
            try
            {
                // Line breaks are flattened, so the later line-end search in this method finds
                // none.
                pText = pText.Replace("\n", " ");
                int inicio, fin;

                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // BANCO is preferred over the other two words, even if they occur earlier.
                    inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1)
                        inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1)
                        inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    // The name ends at the next comma after the chosen word.
                    fin = pText.IndexOf(",", inicio);

                    retorno = pText.Substring(inicio, fin - inicio);

                    // A capture over LongitudMaximaDescripcionBanco looks for a line end, which
                    // the flattening above has removed. Only certain fixed name variants are
                    // replaced with a fixed name; otherwise the long capture stays for the word
                    // limit below.
                    if (retorno.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA")) retorno = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER")) retorno = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) retorno = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // The other institution markers are checked only when none of the three
                    // generic words appears. Some return fixed names, others cut from the marker
                    // to the next comma.
                    inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    fin = pText.IndexOf(",", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) retorno = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    inicio = pText.IndexOf("AGENCIA");
                    fin = pText.IndexOf(",", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // "a favor de la entidad": the name runs up to the next comma.
                    inicio = pText.IndexOf("a favor de la entidad");
                    inicio += "a favor de la entidad".Length;
                    fin = pText.IndexOf(",", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }

                // Names of more than six words keep only their leading upper-case words. Example:
                // "BANCO EJEMPLO SA con domicilio en la calle X" keeps "BANCO EJEMPLO SA".
                string[] nombre = retorno.Split(' ');
                if (nombre.Length > 6)
                {
                    retorno = String.Empty;
                    for (int i = 0; i < nombre.Length; i++)
                    {
                        if (nombre[i] == nombre[i].ToUpper())
                            retorno = retorno + " " + nombre[i];
                        else
                            break;
                    }
                }
                retorno = retorno.Replace("\n", " ");
                // A trailing semicolon from list punctuation is removed before trimming.
                if (retorno.EndsWith(";"))
                    retorno = retorno.Remove(retorno.LastIndexOf(";"));
                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error al obtener la Entidad"; }
            return retorno;
        }

        /// <summary>
        /// Finds the deed date of a charge. The anchor is the last "escritura", or "escriptura", or
        /// a FORMALIZADA line. If día or dia follows within 100 characters, the date is read after
        /// it. Otherwise a list of deed phrasings is tried. Notary and authorisation phrases are
        /// cut from the end.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            String retorno = "";
            try
            {
                // If the last "escritura" starts "escritura hasta", the first one is used instead.
                // With no escritura both indices are -1, and inicio stays -1, so the fallbacks
                // run.
                int inicio = pText.LastIndexOf("escritura");
                if (inicio == pText.LastIndexOf("escritura hasta"))
                    inicio = pText.IndexOf("escritura");
                // The Catalan spelling and the two FORMALIZADA spellings are tried only when no
                // "escritura" exists.
                if (inicio == -1 && pText.IndexOf("escriptura") != -1)
                    inicio = pText.IndexOf("escriptura");
                else if (inicio == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    inicio = pText.IndexOf("- FORMALIZADA");
                else if (inicio == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    inicio = pText.IndexOf("-FORMALIZADA");
                if (inicio != -1)
                {
                    // día is preferred over dia, and either one more than 100 characters after the
                    // anchor is ignored.
                    bool siEncDia = true;
                    int dia = -1;
                    if (pText.IndexOf("día", inicio) != -1)
                        dia = pText.IndexOf("día", inicio);
                    else if (pText.IndexOf("dia", inicio) != -1)
                        dia = pText.IndexOf("dia", inicio);

                    if ((dia == -1) || (dia - inicio > 100))
                        siEncDia = false;
                    else
                        inicio = dia;

                    int fin, fechaVencimiento;
                    string temp;
                    if (siEncDia)
                    {
                        // Skips "día " (four characters) and ends at the next full stop, extended
                        // past a one-letter token. A comma or " que" before it ends the date
                        // sooner, and " ante" earlier still. Example: "escritura otorgada el día 3
                        // de mayo de 2006, ante ..." gives "3 de mayo de 2006".
                        inicio += "día ".Length;
                        fin = pText.IndexOf(".", inicio);
                        temp = pText.Substring(inicio, fin - inicio);
                        if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= (fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }

                        // When a comma exists before the stop, it ends the date; otherwise " que"
                        // is considered.
                        if (fin == -1 || (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1))
                            fin = pText.IndexOf(",", inicio);
                        else if (fin == -1 || (fin > pText.IndexOf(" que", inicio) && pText.IndexOf(" que", inicio) != -1))
                            fin = pText.IndexOf(" que", inicio);
                        // " ante" introduces the notary clause, so it always ends the date when it
                        // comes first.
                        if (fin != -1 && pText.IndexOf(" ante", inicio) != -1 && pText.IndexOf(" ante", inicio) < fin)
                            fin = pText.IndexOf(" ante", inicio);

                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // FORMALIZADA: the date follows "Con Fecha " when the note says it results
                        // from the indicated entry, else "de fecha " or "con la fecha ". It ends
                        // at a full stop or an earlier comma.
                        inicio = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", inicio) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                inicio = pText.IndexOf("Con Fecha ");
                                inicio += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("de fecha ", inicio);
                            inicio += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("con la fecha ", inicio);
                            inicio += "con la fecha ".Length;
                        }

                        fin = pText.IndexOf(".", inicio);
                        if (fin > pText.IndexOf(",", inicio))
                            fin = pText.IndexOf(",", inicio);

                        temp = pText.Substring(inicio, fin - inicio);
                        if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= (fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                        // A result not shaped like "N de/del month de/del year", "word de word de
                        // word" or "N/N/N" becomes DatoNoHallado.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(retorno, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !System.Text.RegularExpressions.Regex.IsMatch(retorno, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !System.Text.RegularExpressions.Regex.IsMatch(retorno, @"[0-9]+/[0-9]+/[\d]"))
                            retorno = DatoNoHallado;
                        // A leading "de " is dropped, and a following "- CONSTITUIDA" clause is
                        // cut off.
                        if (retorno.IndexOf("de ") != -1 && retorno.IndexOf("de ") < 2)
                            retorno = retorno.Substring(2);
                        if (retorno.IndexOf("- CONSTITUIDA") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        // "-FORMALIZADA en escritura": the date follows the next "el día" and runs
                        // to the line end.
                        inicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        inicio += "el día".Length;
                        fin = pText.IndexOf("\n", inicio);
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // "escritura autorizada el": ends at a comma within 100 characters, else
                        // before "por el notario" or "por la notaria", else at the next full stop.
                        inicio = pText.IndexOf("escritura autorizada el");
                        inicio += "escritura autorizada el".Length;

                        fin = pText.IndexOf(",", inicio);
                        if (fin - inicio > 100)
                            fin = -1;
                        if (fin == -1)
                            fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf("por la notaria", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf(".", inicio);

                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        // "escritura autorizada por": if "fecha" follows within 100 characters,
                        // the date runs to "que ha motivado", or to the earliest of "ante el
                        // Notario", a comma or the full stop. Otherwise it is read after ", el" up
                        // to the next comma.
                        inicio = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", inicio) != -1 && pText.IndexOf("fecha", inicio) - inicio < 100)
                        {
                            inicio = pText.IndexOf("fecha", inicio);

                            if (inicio != -1)
                            {
                                inicio += "fecha".Length;

                                fin = pText.IndexOf("que ha motivado", inicio);
                                if (fin != -1)
                                    retorno = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", inicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", inicio) != -1 && pText.IndexOf("ante el Notario", inicio) < pText.IndexOf(".", inicio))
                                    {
                                        fin = pText.IndexOf("ante el Notario", inicio);
                                        retorno = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", inicio) != -1 && pText.IndexOf(",", inicio) < pText.IndexOf(".", inicio))
                                    {
                                        fin = pText.IndexOf(",", inicio);
                                        retorno = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        fin = pText.IndexOf(".", inicio);

                                    retorno = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", inicio) != -1 && pText.IndexOf(", el", inicio) - inicio < 100)
                        {
                            inicio = pText.IndexOf(", el", inicio);
                            inicio += ", el".Length;
                            fin = pText.IndexOf(",", inicio);
                            retorno = pText.Substring(inicio, fin - inicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        // Both labels are 21 characters long, so skipping by the "el" label's
                        // length works for either. For the "en" form the start moves past an "el"
                        // that precedes ", ante".
                        inicio = pText.IndexOf("escritura otorgada el");
                        if (inicio == -1)
                            inicio = pText.IndexOf("escritura otorgada en");
                        inicio += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", inicio) != -1 && pText.IndexOf("el", inicio) > inicio && pText.IndexOf("el", inicio) < pText.IndexOf(", ante", inicio))
                                inicio = pText.IndexOf("el", inicio) + "el".Length;
                        }

                        fin = pText.IndexOf(",", inicio);
                        if (fin == -1)
                            fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1)
                            fin = pText.IndexOf(".", inicio);
                        // A "de fecha " after the chosen end restarts the value there, up to the
                        // following comma.
                        if (fin == -1 || (pText.IndexOf("de fecha ", inicio) != -1 && fin < pText.IndexOf("de fecha ", inicio)))
                        {
                            inicio = pText.IndexOf("de fecha ", inicio) + "de fecha ".Length;
                            fin = pText.IndexOf(",", inicio);
                        }
                        // An "ante " inside the value ends it, and full stops are removed from the
                        // result.
                        if (fin == -1 || (pText.IndexOf("ante ", inicio, fin - inicio) != -1 && fin > pText.IndexOf("ante ", inicio, fin - inicio)))
                            fin = pText.IndexOf("ante ", inicio, fin - inicio);

                        retorno = pText.Substring(inicio, fin - inicio);
                        retorno = retorno.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        // " escritura de" runs up to the next comma.
                        inicio = pText.IndexOf(" escritura de");
                        inicio += " escritura de".Length;
                        fin = pText.IndexOf(",", inicio);
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        // " en escritura" may be followed by " de fecha", and the date then starts
                        // after it.
                        inicio = pText.IndexOf(" en escritura");
                        inicio += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", inicio) != -1)
                            inicio = pText.IndexOf(" de fecha", inicio) + " de fecha".Length;

                        fin = pText.IndexOf(",", inicio);
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("el ", inicio) != -1)
                    {
                        // Last resorts: the text after the next "el " following the anchor, up to
                        // a comma.
                        inicio = pText.IndexOf("el ", inicio);
                        inicio += "el ".Length;

                        fin = pText.IndexOf(",", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", inicio) != -1)
                    {
                        // If no "el " follows, the text after the next "fecha", up to a comma.
                        inicio = pText.IndexOf("fecha", inicio);
                        inicio += "fecha".Length;

                        fin = pText.IndexOf(",", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }

                // Notary and authorisation phrases are cut from every branch's result before it is
                // flattened and trimmed.
                if (retorno.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    retorno = retorno.Substring(0, retorno.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (retorno.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    retorno = retorno.Substring(0, retorno.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (retorno.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    retorno = retorno.Substring(0, retorno.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (retorno.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    retorno = retorno.Substring(0, retorno.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                retorno = retorno.Replace("\n", " ").Trim();
            }
            catch (Exception)
            { retorno = "Error al obtener la Fecha de Escritura"; }

            return retorno;
        }

        /// <summary>
        /// Finds the date the charge was inscribed. Labelled "Inscripción: ... Fecha:" fields come
        /// first, then a line starting with Inscripción, then CONSTITUIDA / Constituída lines. Last
        /// comes free text around the last "inscripción", or the Catalan "inscripció". Every full
        /// stop is removed from the result and line breaks become spaces.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            String retorno = "";
            try
            {
                int inicio, fin;

                // The label is matched in any case.
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);

                    // "Fecha:" is searched only after the Inscripción label. The value ends at the
                    // line end, else before "Población", else at the end of the text.
                    inicio = pText.IndexOf("Fecha:", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (inicio != -1)
                    {
                        inicio += "Fecha:".Length;

                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);
                        else if (pText.IndexOf("Población", inicio) != -1)
                            retorno = pText.Substring(inicio, pText.IndexOf("Población", inicio) - inicio);
                        else
                            retorno = pText.Substring(inicio);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    // A line starting with "Inscripción" is the next layout tried.
                    inicio = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // The start is after the next "de fecha" (when that phrase appears
                        // anywhere) or the next "de". arreglarFecha then reads to the stop or line
                        // end.
                        if (pText.IndexOf("de fecha") != -1)
                            inicio = pText.IndexOf("de fecha", inicio) + "de fecha".Length;
                        else
                            inicio = pText.IndexOf("de", inicio) + "de".Length;
                    }

                    // The line end is used unless a full stop comes first.
                    fin = pText.IndexOf("\n", inicio);
                    if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) < fin))
                        fin = pText.IndexOf(".", inicio);

                    retorno = arreglarFecha(pText, inicio, fin);
                    if (retorno.EndsWith("."))
                        retorno = retorno.Substring(0, retorno.LastIndexOf("."));
                }
                else
                {
                    // "- CONSTITUIDA": the date follows "con la fecha " or "con fecha ".
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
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
                        string temp = pText.Substring(inicio, fin - inicio);
                        // A one-letter token before the stop extends the date to the next stop.
                        if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= (fin + 1))
                                fin = pText.IndexOf(".", fin + 1);
                        }
                        retorno = pText.Substring(inicio, fin - inicio).Trim();

                        // A leading "de " within the first three characters is removed.
                        if (retorno.IndexOf("de ") != -1 && retorno.IndexOf("de ") < 3)
                            retorno = retorno.Substring(3);
                    }
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        // "Constituída": the date follows "de fecha ", also when a line break
                        // separates the two words. Either form has the same length.
                        inicio = pText.IndexOf("Constituída");
                        if (pText.IndexOf("de fecha ", inicio) != -1 || pText.IndexOf("de\nfecha ", inicio) != -1)
                        {
                            if (pText.IndexOf("de fecha ", inicio) != -1) inicio = pText.IndexOf("de fecha ", inicio); else inicio = pText.IndexOf("de\nfecha ", inicio);
                            inicio += "de fecha ".Length;
                        }
                        fin = pText.IndexOf(".", inicio);
                        if (fin == -1 && pText.IndexOf("\n", inicio) != -1)
                            fin = pText.IndexOf("\n", inicio);

                        // A text ending with the word itself has no date, so DatoNoHallado is
                        // returned.
                        if (pText.EndsWith("Constituída"))
                            retorno = DatoNoHallado;
                        else
                            retorno = arreglarFecha(pText, inicio, fin);
                    }
                    else
                    {
                        // Free-text fallback anchored on the last "inscripción" (any case), or the
                        // first Catalan "inscripció".
                        inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1) inicio = pText.IndexOf("inscripció");
                        if (inicio != -1)
                        {
                            string temp;

                            // "fecha" after the inscription word is tried first; six characters
                            // are skipped whatever follows the word.
                            if (pText.IndexOf("fecha", inicio) != -1)
                            {
                                inicio = pText.IndexOf("fecha", inicio);
                                inicio += "fecha ".Length;

                                fin = pText.IndexOf(".", inicio);
                                // The date ends at a full stop or an earlier comma. After a
                                // one-letter token it runs to the line end or " Folio" instead,
                                // still capped by a comma. Example: "inscripción 3ª de fecha 10 de
                                // marzo de 2008, al folio 5" gives "10 de marzo de 2008".
                                if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                    fin = pText.IndexOf(",", inicio);

                                if (fin != -1)
                                {
                                    temp = pText.Substring(inicio, fin - inicio);
                                    temp = temp.Replace("\n", " ");
                                    if (temp.LastIndexOf(" ") != -1 && temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= (fin + 1))
                                        {
                                            if (pText.IndexOf("\n", fin) != -1)
                                                fin = pText.IndexOf("\n", fin);
                                            else if (pText.IndexOf(" Folio", fin) != -1)
                                                fin = pText.IndexOf(" Folio", fin);
                                            else
                                                fin = -1;
                                        }
                                        if (fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                            fin = pText.IndexOf(",", inicio);
                                    }
                                }

                                if (fin == -1)
                                    retorno = pText.Substring(inicio);
                                else
                                    retorno = pText.Substring(inicio, fin - inicio);

                                // "al folio" and everything after it are dropped.
                                if (retorno.IndexOf("al folio") != -1)
                                    retorno = retorno.Substring(0, retorno.IndexOf("al folio"));

                                retorno = retorno.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", inicio) != -1)
                            {
                                // The Catalan "data" uses the same end rules, with the line end as
                                // the last resort.
                                inicio = pText.IndexOf("data", inicio);
                                inicio += "data ".Length;

                                fin = pText.IndexOf(".", inicio);
                                if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                    fin = pText.IndexOf(",", inicio);
                                if (fin == -1)
                                    fin = pText.IndexOf("\n", inicio);

                                if (fin == -1)
                                    retorno = pText.Substring(inicio);
                                else
                                    retorno = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("de fecha ", 0, inicio) != -1)
                            {
                                // "de fecha " before the inscription word: up to a comma, or an
                                // earlier "motivada por", or a full stop.
                                inicio = pText.IndexOf("de fecha ", 0, inicio);
                                inicio += "de fecha ".Length;

                                fin = pText.IndexOf(",", inicio);
                                if (pText.IndexOf("motivada por", inicio) != -1 && pText.IndexOf("motivada por", inicio) < fin)
                                    fin = pText.IndexOf("motivada por", inicio);
                                if (fin == -1 && pText.IndexOf(".", inicio) != -1)
                                    fin = pText.IndexOf(".", inicio);

                                retorno = arreglarFecha(pText, inicio, fin).Trim();
                            }
                            else if (pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", inicio) == -1 || (pText.IndexOf("día de hoy", inicio) != pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase))))
                            {
                                // día is used unless the first día is part of "día de hoy". Four
                                // characters are skipped, which fits both "día " and "dia ".
                                inicio = pText.IndexOf("día", inicio);
                                inicio += "dia ".Length;

                                fin = pText.IndexOf(".", inicio);
                                if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                    fin = pText.IndexOf(",", inicio);
                                if (fin == -1)
                                    fin = pText.IndexOf("\n", inicio);

                                if (fin == -1)
                                    retorno = pText.Substring(inicio);
                                else
                                    retorno = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("practicada el ", inicio) != -1)
                            {
                                // "practicada el " runs up to a comma, or " en" when there is no
                                // comma.
                                inicio = pText.IndexOf("practicada el ", inicio);
                                inicio += "practicada el ".Length;

                                fin = pText.IndexOf(",", inicio);
                                if (fin == -1 && pText.IndexOf(" en", inicio) != -1)
                                    fin = pText.IndexOf(" en", inicio);

                                retorno = pText.Substring(inicio, fin - inicio);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                // "suscrita en" uses a flattened copy. The date starts after the
                                // next " el ", and arreglarFecha ends it at a full stop.
                                pText = pText.Replace("\n", " ");
                                inicio = pText.IndexOf("suscrita en ");
                                inicio += "suscrita en ".Length;

                                if (pText.IndexOf(" el ", inicio) != -1)
                                    inicio = pText.IndexOf(" el ", inicio) + " el ".Length;
                                fin = pText.IndexOf(".", inicio);
                                retorno = arreglarFecha(pText, inicio, fin);
                            }
                            else
                            {
                                // Last resort: the last "fecha" in the text, used only when it
                                // comes before the inscription word. It ends at a comma or full
                                // stop, extended to the line end after a one-letter token.
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int inicioTmp = pText.LastIndexOf("fecha");

                                    if (inicioTmp < inicio)
                                    {
                                        inicioTmp += "fecha".Length;
                                        fin = pText.IndexOf(",", inicioTmp);
                                        if (fin == -1)
                                            fin = pText.IndexOf(".", inicioTmp);
                                        temp = pText.Substring(inicioTmp, fin - inicioTmp);

                                        if (temp.Substring(temp.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= (fin + 1))
                                                fin = pText.IndexOf("\n", fin);
                                        }

                                        retorno = pText.Substring(inicioTmp, fin - inicioTmp);
                                        if (retorno.EndsWith("."))
                                            retorno = retorno.Substring(0, retorno.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }

                // Full stops are removed from every result, including abbreviations inside the
                // date.
                retorno = retorno.Replace(".", "");
                retorno = retorno.Replace("\n", " ");
            }
            catch (Exception)
            { retorno = "Error al obtener la Fecha de Inscripción"; }

            return retorno;
        }

        /// <summary>
        /// Finds the maturity date. A "Vencimiento:" label in any case is read to the line end, or
        /// to an earlier dash or PLAZO:. Free-text "vencimiento" is read after a día within 100
        /// characters, or after the next "el ". Two literal non-date phrases and any value
        /// containing MENSUALES are cleared.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            String retorno = "";
            try
            {
                int inicio, fin;

                // The label test ignores case, so upper-case labels with a leading dash are
                // handled here too.
                if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento:".Length;

                    fin = pText.IndexOf("\n", inicio);
                    // A dash before the line end ends the value. Example: "Vencimiento:
                    // 01/02/2030\nPLAZO" gives "01/02/2030".
                    if (pText.IndexOf("-", inicio) != -1 && (fin == -1 || (fin != -1 && fin > pText.IndexOf("-", inicio))))
                        fin = pText.IndexOf("-", inicio);
                    // A PLAZO: label on the same line ends the value earlier.
                    if (pText.IndexOf("PLAZO:", inicio) != -1 && fin > pText.IndexOf("PLAZO:", inicio))
                        fin = pText.IndexOf("PLAZO:", inicio);

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento: El día".Length;

                    fin = pText.IndexOf(".", inicio);

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    inicio = pText.IndexOf("- VENCIMIENTO:");
                    inicio += "- VENCIMIENTO:".Length;

                    fin = pText.IndexOf(".", inicio);

                    retorno = arreglarFecha(pText, inicio, fin).Trim();
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Free-text form: a, b and c are the next día, comma and full stop after the
                    // word.
                    inicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int a = pText.IndexOf("día", inicio);
                    int b = pText.IndexOf(",", inicio);
                    int c = pText.IndexOf(".", inicio);

                    // día must lie within 100 characters of the word. The date then ends at a
                    // comma before the stop, or at the stop.
                    if (a != -1 && a - inicio < 100)
                    {
                        inicio = a + "día".Length;
                        if (b != -1 && b < c)
                            retorno = pText.Substring(inicio, b - inicio).Trim();
                        else if (c != -1)
                            retorno = pText.Substring(inicio, c - inicio).Trim();
                    }
                    else
                    {
                        // Without a nearby día, the value follows the next "el " and runs to a
                        // comma.
                        if (pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio += "el ".Length;

                            fin = pText.IndexOf(",", inicio);
                            if (fin != -1)
                                retorno = pText.Substring(inicio, fin - inicio);
                        }
                    }
                }
                // Two literal phrases that are not dates are blanked, as are instalment
                // descriptions containing MENSUALES.
                if (retorno == "vencimiento alnevexdo" || retorno == "vencimiento del préstamo")
                    retorno = String.Empty;
                if (retorno.Contains("MENSUALES"))
                    retorno = String.Empty;
                retorno = retorno.Replace("\n", " ");
            }
            catch (Exception)
            { retorno = "Error al obtener la Fecha de Vencimiento"; }

            return retorno;
        }

        //"Inscripción Principal practicada al amparo de la Ley 41/2007 , inscrita el día 26 de febrero de 2014, sobre los siguientes bienes:"
        //"...-CONSTITUIDA en la inscripción PRIMERA el 20 de septiembre de 2010 con la fecha..."

        private string ObtenerNumInscripcion(string pText)
        {
            // Returns what follows "-CONSTITUIDA en la inscripción" up to the next comma, trimmed.
            // It is empty when the phrase or the comma is missing. In the second example above,
            // the value also includes the date text after the ordinal, because no comma follows
            // "PRIMERA".
            try
            {
                int inicio = -1;
                int fin = -1;
                String retorno = "";

                if (pText.IndexOf("-CONSTITUIDA en la inscripción", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("-CONSTITUIDA en la inscripción", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "-CONSTITUIDA en la inscripción".Length;
                }

                if (inicio != -1 && pText.IndexOf(",", inicio) != -1)
                    fin = pText.IndexOf(",", inicio);

                if (inicio != -1 && fin != -1)
                    retorno = pText.Substring(inicio, fin - inicio);

                return retorno.Trim();
            }
            catch (Exception)
            { return "Error al obtener el número de inscripción"; }
        }

        /// <summary>
        /// Cuts pText between p1 and p2 and flattens it. If the last space-separated token is an
        /// integer of one character, the end moves to the next full stop in the original text, so
        /// the date continues past that digit. Exceptions are rethrown, and every caller shown
        /// wraps this call in its own try/catch.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string retorno = pText.Substring(p1, p2 - p1);
                retorno = retorno.Replace("\n", " ");

                int dia = -1;

                // Only a final integer token can trigger the extension; dates ending in a month
                // name or year of more digits are returned as cut.
                if (int.TryParse(retorno.Split(' ').Last(), out dia))
                {
                    if (retorno.LastIndexOf(" ") != -1 && retorno.Substring(retorno.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // The new end is searched after the old one. Example: a cut ending in "...
                        // número 3" extends to the next stop after that point.
                        if (pText.Length >= (p2 + 1))
                            p2 = pText.IndexOf(".", p2 + 1);
                        retorno = pText.Substring(p1, p2 - p1).Trim();
                    }
                }

                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion Métodos de Extracción de Datos de las Cargas

        #region Métodos de Extracción de Datos de los Asientos Pendientes en el Diario

        /// <summary>
        /// Reads the section listing documents presented to the registry diary and still pending.
        /// Several heading styles are tried in order. Some return a fixed "none pending" text
        /// (SinAsientosPendientes or a literal sentence) instead of the note's own wording. An
        /// empty capture becomes DatoNoHallado, and failures return a fixed error sentence.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            String retorno = "";
            try
            {
                int inicio, fin;

                // The dashed heading block must match exactly, including its line breaks and dash
                // lines.
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    inicio = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    inicio += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    // The block ends at separadorA.
                    fin = pText.IndexOf(separadorA, inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    // "Asientos pendientes de despacho:" runs to the next "-\n" and is joined into
                    // one line.
                    inicio = pText.IndexOf("Asientos pendientes de despacho:");
                    inicio += "Asientos pendientes de despacho:".Length;
                    fin = pText.IndexOf("-\n", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    // The value ends just after the first full stop, which is kept.
                    inicio = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    inicio += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    fin = pText.IndexOf(".", inicio) + 1;
                    retorno = pText.Substring(inicio, fin - inicio).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        // Only the first line after this long heading is returned.
                        inicio = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        inicio += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        fin = pText.IndexOf("\n", inicio);
                        retorno = pText.Substring(inicio, fin - inicio);
                    } else if(pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        // The value ends at a run of ten underscores and is joined into one line.
                        inicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        inicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        fin = pText.IndexOf("__________", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Replace("\n"," ");
                    } else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        // A fixed sentence is returned instead of the note's own wording.
                        retorno = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        // The sentence itself, up to its full stop, is returned.
                        inicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        fin = pText.IndexOf(".", inicio);

                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        // "SIN PENDES" after the heading means none pending.
                        inicio = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        inicio += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        // Otherwise the text runs to ADVERTENCIA:, an underscore rule or AVISO:,
                        // whichever is found first in that order.
                        if (pText.IndexOf("SIN PENDES", inicio) != -1)
                            retorno = SinAsientosPendientes;
                        else
                        {
                            if (pText.IndexOf("ADVERTENCIA:", inicio) != -1)
                                retorno = pText.Substring(inicio, pText.IndexOf("ADVERTENCIA:", inicio) - inicio);
                            else if (pText.IndexOf("\n_____________________________________________\n", inicio) != -1)
                                retorno = pText.Substring(inicio, pText.IndexOf("\n_____________________________________________\n", inicio) - inicio);
                            else if (pText.IndexOf("AVISO:", inicio) != -1)
                                retorno = pText.Substring(inicio, pText.IndexOf("AVISO:", inicio) - inicio);
                        }
                        // A blank capture also maps to SinAsientosPendientes.
                        if (retorno.Trim().Length == 0)
                            retorno = SinAsientosPendientes;
                    }
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // This heading is matched in any case.
                        inicio = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;

                        // Only a "NO EXISTEN" line is captured. Any other content under this
                        // heading leaves the result empty, and it becomes DatoNoHallado below.
                        if (pText.IndexOf("NO EXISTEN\n", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fin = pText.IndexOf("\n", inicio);
                            retorno = pText.Substring(inicio, fin - inicio);
                        }
                    }
                    else
                    {
                        // A plain "Sin asientos pendientes" line, in either case form shown, maps
                        // to SinAsientosPendientes.
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            retorno = SinAsientosPendientes;
                    }
                }

                // An empty result is normalised to the not-found marker before the final trim.
                if (retorno.Length == 0)
                    retorno = DatoNoHallado;

                retorno = retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            { retorno = "Error al obtener los asientos pendientes."; }

            return retorno;
        }

        #endregion Métodos de Extracción de Datos de los Asientos Pendientes en el Diario
    }
}
