/*
 * Turns the plain text of a land-registry note into structured fields by finding literal Spanish
 * and Catalan labels, headings and phrases, then cutting out the text between a start marker and
 * the nearest end marker. Procesar fills the NotaSimple in a fixed order: pending diary entries,
 * property data, ownership, then charges. The charges step reuses the ownership notary list built
 * just before it. Each Obtener method tries a cascade of layouts, and only the first branch whose
 * marker is present decides the result. Nearly every extractor catches exceptions and stores a
 * Spanish error sentence as the field value, so one malformed field does not stop processing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. Each call works only on the NotaSimple it receives and on
    /// members inherited from UtilesProcesarNotas, such as DatoNoHallado, DatoMultiple, the
    /// DefinicionTitulos keyword array and arreglarFecha.
    /// </summary>
    public class IJCalvia2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance. Every field is derived from
        /// pNota.TextoCompleto, and the text itself is never modified.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Must run after ExtraerTitularidades. It reads pNota.Titularidad.Notario, the ' ,
            // '-joined notary list built by ObtenerNotario, and ObtenerNotarioCarga falls back to
            // finding those names inside each charge. Moving this call earlier would read a
            // Titularidad that this pass has not set yet.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Creates a fresh Titularidad and fills it from the ownership block only. Folio, Tomo and
        /// Libro are the exception: they fall back to the whole note when the block gives nothing.
        /// Titulares, Fecha, Notario and Titulo have no fallback, so when
        /// ObtenerBloqueTitularidades returns an empty string they all come out empty.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            var bloqueTitular = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitular;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitular);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitular);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitular);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitular);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitular);
            // The fallback fires on DatoNoHallado or an empty string, but not on the 'Error' text
            // that ObtenerFolio returns after an exception. Example: a block without a 'Tomo 12
            // Libro 3 Folio 45' sequence gives an empty string, so the whole note is searched and
            // '45' is stored.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitular);
            // Tomo follows the same rule. The regex needs the full Tomo/Libro/Folio sequence
            // somewhere in the searched text before any part of it is taken, so a block holding
            // only 'Tomo 12' still yields an empty string and triggers the retry.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitular);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// The description is extracted first because address, coefficient, IDUFIR and cadastral
        /// reference are searched in it before the whole note. Surface, finca number and section
        /// are read from the whole note only.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            String Texto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // ObtenerDescripcionFinca turns line breaks into spaces. Any search for '\n' during
            // the description-first lookups below therefore cannot match, and such patterns
            // succeed only in the whole-note retry.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // When ObtenerDireccionFinca throws, it returns its error sentence instead of an empty
            // string, and that non-empty text blocks the retry on the full note. An empty result,
            // for example from the 'ENTIDAD REGISTRAL N' branch, forces the retry.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coefficient uses the same description-then-note order. Any non-empty first
            // result is kept as it is, including DatoMultiple or the error sentence.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // The IDUFIR regex needs a recognised label before the digits. Regex.Match gives an
            // empty Value when nothing matches, and that empty string is what triggers the
            // full-note retry.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// pNota.Cargas takes one of three shapes. It holds a single placeholder whose text fields
        /// are DatoNoHallado when the block equals DatoNoHallado. It is an empty list when the
        /// block is one of the two 'no charges' sentinels. Otherwise it holds one Cargas per
        /// fragment from SepararBloqueCargas. pNotarioTitular is the ' , '-joined notary list from
        /// the ownership block.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, String pNotarioTitular)
        {
            // The Replace calls are case-sensitive, so only these mixed-case headings are removed.
            // Upper-case forms such as 'CARGAS DE PROCEDENCIA' or 'CARGAS PROPIAS' stay in the
            // text, where SepararBloqueCargas uses them to choose its splitting strategy.
            var bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // Only a block whose trimmed text equals DatoNoHallado gets the placeholder. When its
            // markers fail, ObtenerBloqueCargas returns an empty string rather than DatoNoHallado.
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
            else
            {
                // FincaLibreCargas is compared case-sensitively. NoHayCargasRegistradas is
                // compared case-insensitively by upper-casing both sides with ToUpperInvariant.
                // Either match leaves pNota.Cargas empty, which is how a charge-free property
                // differs from the single-placeholder result above.
                if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //No se añade ninguna carga
                }
                else
                {
                    // SepararBloqueCargas returns an empty list on any internal exception. In that
                    // case no charges are added, which is the same outcome as the charge-free
                    // case.
                    var cargas = SepararBloqueCargas(bloqueCargas);
                    foreach (var carga in cargas)
                    {
                        // Every field is extracted independently from the same fragment, and every
                        // Obtener extractor catches its own exceptions, so one bad field never
                        // drops the charge. Descripcion keeps the whole fragment, with CR and LF
                        // turned into spaces.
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
        }

        /// <summary>
        /// Passes the whole note text to ObtenerBloqueAsientosPendientesDiario and returns its
        /// result unchanged.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Método obtención datos
        /// <summary>
        /// Returns the text between the '\nDESCRIPCION\n' line and the next '\nTITULARES
        /// ACTUALES\n' line, flattened to one line. Both headings must be whole lines, including
        /// their newlines. Without the start heading the result is an empty string. If the start
        /// heading is present but the end heading is not, J is -1, Substring throws, and the error
        /// sentence is returned instead.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCION\n") != -1)
                {
                    int I = pText.IndexOf("\nDESCRIPCION\n");
                    I += "\nDESCRIPCION\n".Length;
                    int J = pText.IndexOf("\nTITULARES ACTUALES\n", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }

                // '\r' is replaced on its own, so '\r\n' endings become two spaces and no carriage
                // return is left inside. The final trims remove any padding at the ends.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.TrimEnd().TrimStart();

                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        private String ObtenerNumeroFinca(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Finca :") != -1)
                {
                    int I = pText.IndexOf("Finca :");
                    I += "Finca :".Length;
                    int J = pText.IndexOf("\n", I);
                    if (J != -1 && pText.IndexOf(" de", I, J - I) != -1) J = pText.IndexOf(" de", I, J - I);
                    resultado = pText.Substring(I, J - I);
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Finds the street address through a long priority list of label and keyword heuristics,
        /// and only the first branch whose test passes is tried. It is called first on the
        /// flattened description and then, if that yields an empty string, on the full note. Each
        /// branch cuts from a start keyword to the nearest of a few terminators. A missing
        /// terminator makes Substring throw, and the caller keeps the resulting error sentence.
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            String resultado = "";
            try
            {
                // Banner layout. The text is flattened first, so the address comes out on one
                // line. The address is what lies between the LOCALIZACIÓN banner and the
                // DESCRIPCION DE LA FINCA banner, or up to the first 'Superf' after the start when
                // that comes sooner. The j > i guard leaves the result empty, rather than
                // throwing, when the end lies before the start.
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");
                    int i = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    i += "------------------ LOCALIZACIÓN ------------------".Length;
                    int j = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    if (pText.IndexOf("Superf", i) < j) j = pText.IndexOf("Superf", i);
                    if (j > i) resultado = pText.Substring(i, j - i);
                }
                else if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1)
                {
                    // Notes with an 'ENTIDAD REGISTRAL N' heading get an empty address here, which
                    // makes ExtraerDatosFinca retry on the whole note. If the whole note also has
                    // that heading, the same branch fires again. Such notes therefore end with an
                    // empty Direccion unless the LOCALIZACIÓN banner is present.
                    resultado = "";
                }
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Case-insensitive 'Vía Pública: ' label, including its trailing space. The
                    // start skips only 'Vía Pública:' and the Trim removes the space. The value
                    // ends at the line break. In flattened text with no newline, it ends at
                    // 'Referencia Catastral:' or at an earlier 'Situación:'. With neither label, J
                    // stays -1 and the error sentence is returned.
                    int I = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    I += "Vía Pública:".Length;
                    int J = pText.IndexOf("\n", I);
                    if (J == -1 && pText.IndexOf("Referencia Catastral:", I) != -1)
                    {
                        J = pText.IndexOf("Referencia Catastral:", I);
                        if (pText.IndexOf("Situación:", I) != -1 && J > pText.IndexOf("Situación:", I)) J = pText.IndexOf("Situación:", I);
                    }
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // 'Lindante:' label: the address runs from the label to the first period after
                    // it. Example: 'Lindante: calle X número 5. Norte...' gives 'calle X número
                    // 5'.
                    int I = pText.IndexOf("Lindante:");
                    I += "Lindante:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else
                {
                    // Keyword heuristics for notes without labels, checked in this order: sector,
                    // Localización, Vivienda identificada, Vivienda situada, Situada en, señalada
                    // con, URBANA with a horizontal-property number, término, calle, Forma Parte
                    // de un complejo, planta, then weaker fallbacks. Several tests compare the
                    // position of 'planta' or 'número' with the keyword. Those branches fire only
                    // when the keyword comes first or the other word is absent.
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Sector addresses. J starts at the first comma and K at the first period
                        // after 'sector', then the start moves forward to a following 'calle', or
                        // failing that to 'Avenida'. Example: 'sector A, calle Mayor números 3 y
                        // 5, de...' starts at 'calle'. The ' números ... y' rule below then moves
                        // J to the comma after '5', giving 'calle Mayor números 3 y 5'.
                        int I = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(",", I);
                        int K = pText.IndexOf(".", I);
                        if (pText.IndexOf("calle", I, StringComparison.CurrentCultureIgnoreCase) != -1) I = pText.IndexOf("calle", I,
                            StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", I, StringComparison.CurrentCultureIgnoreCase) != -1)
                            I = pText.IndexOf("Avenida", I, StringComparison.CurrentCultureIgnoreCase);
                        // A plural ' números' followed by ' y ' marks a range of house numbers. J
                        // moves past the 'y' to the next comma so both numbers are kept. A
                        // singular ' número' instead moves J to the comma after the number.
                        if (pText.IndexOf(" números", I) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", I) + " números".Length) != -1)
                            {
                                J = pText.IndexOf("y", pText.IndexOf(" números", I) + " números".Length);
                                if (pText.IndexOf(",", J) != -1) J = pText.IndexOf(",", J);
                            }
                        }
                        else if (pText.IndexOf(" número", I) != -1) J = pText.IndexOf(",", pText.IndexOf(" número",
                                I) + " número".Length);
                        // A period that comes before the comma ends the address; otherwise the
                        // comma does. With no comma at all the result stays empty, even if a
                        // period exists.
                        if (K < J && K != -1) resultado = pText.Substring(I, K - I);
                        else if (J != -1) resultado = pText.Substring(I, J - I);
                        // Surface text swallowed by a long span is cut off at 'SUPERFICIE'.
                        if (resultado.IndexOf("SUPERFICIE") != -1) resultado =
                            resultado.Substring(0, resultado.IndexOf("SUPERFICIE"));
                        resultado = resultado.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("Ref.Catastral:") != -1)
                    {
                        // 'Localización:' together with 'Ref.Catastral:'. The address runs between
                        // the two labels, or up to 'NºOrden:' when that label appears first.
                        int I = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        I += "Localización:".Length;
                        int J = pText.IndexOf("Ref.Catastral:", I);
                        if (pText.IndexOf("NºOrden:") != -1 && J > pText.IndexOf("NºOrden:", I)) J = pText.IndexOf("NºOrden:", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The start comes after 'identificada como', and the address runs to the
                        // first '.-' separator. Without '.-' the result stays empty.
                        int I = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                        I += "identificada como".Length;
                        int J = pText.IndexOf(".-", I);
                        if (J != -1) resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        (pText.IndexOf("planta",
                            StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
                        pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        // 'Vivienda situada ' fires only when 'planta' is absent or appears after
                        // it. The end is '.-', else the first period, pulled back to 'Tiene una
                        // superficie ' when that comes sooner. Example: 'Vivienda situada en calle
                        // X 4 Tiene una superficie...' ends just before 'Tiene'.
                        int I = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        I += "Vivienda situada ".Length;
                        int J = pText.IndexOf(".-", I);
                        if (J == -1 && pText.IndexOf(".", I) != -1) J = pText.IndexOf(".", I);
                        if (J != -1 && pText.IndexOf("Tiene una superficie ", I) != -1 && J > pText.IndexOf("Tiene una superficie ", I)) J = pText.IndexOf("Tiene una superficie ", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("situada en la planta") == -1)
                    {
                        // 'Situada en ' fires unless the exact lower-case 'situada en la planta'
                        // occurs. Example: 'Situada en calle Mayor, 5 y con una superficie de...'
                        // ends at ' una superficie'. Removing ' y' and ' con' then leaves 'calle
                        // Mayor, 5'.
                        int I = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        I += "Situada en ".Length;
                        int J = pText.IndexOf(".", I);
                        // A period that belongs to an 'AV.' abbreviation is not treated as the
                        // end. J is cleared so the ' una superficie' rule on the next line sets
                        // it. After that, the start jumps to 'Avenida' when that word follows.
                        if (pText.IndexOf("AV.", I) != -1 && pText.IndexOf("AV.", I) + "AV".Length == J) J = -1;
                        if (J == -1 || (J != -1 && pText.IndexOf(" una superficie", I) != -1 && J > pText.IndexOf(" una superficie", I))) J = pText.IndexOf(" una superficie", I);
                        if (pText.IndexOf("Avenida", I, StringComparison.CurrentCultureIgnoreCase) != -1) I = pText.IndexOf("Avenida", I, StringComparison.CurrentCultureIgnoreCase);
                        resultado = pText.Substring(I, J - I).Replace("\r\n", " ");
                        resultado = resultado.Replace(" y", "");
                        resultado = resultado.Replace(" con", "");
                        // Removes a trailing comma left behind once the filler words are deleted.
                        if (resultado.EndsWith(","))
                            resultado = resultado.Remove(resultado.LastIndexOf(","));
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                        && (pText.IndexOf("planta",
                            StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
                        pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        // 'señalada con ' fires unless the text has 'Plaza de aparcamiento
                        // señalada con', and only when 'planta' is absent or comes later. The end
                        // is '.-'; the first period is used instead when it comes sooner or '.-'
                        // is missing, and an earlier ';' then shortens it further.
                        int I = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        I += "señalada con ".Length;
                        int J = pText.IndexOf(".-", I);
                        if (J == -1 || (J != -1 && pText.IndexOf(".", I) != -1 &&
                            pText.IndexOf(".", I) < J))
                        {
                            J = pText.IndexOf(".", I);
                            if (pText.IndexOf(";", I) != -1 && J > pText.IndexOf(";", I)) J = pText.IndexOf(";", I);
                        }
                        if (J != -1) resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'URBANA:' heading with a 'Número de Propiedad Horizontal:' label. The
                        // start skips the first sentence after 'URBANA:' when its period comes
                        // before the line break, or when there is no line break. The address then
                        // runs to the label.
                        int I = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        if (pText.IndexOf(".", I) != -1 && pText.IndexOf(".", I) < pText.IndexOf("\n", I) ||
                            pText.IndexOf("\n", I) == -1)
                            I = pText.IndexOf(".", I) + 1;
                        int J = pText.IndexOf("Número de Propiedad Horizontal:", I, StringComparison.CurrentCultureIgnoreCase);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("término", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'término': J is fixed at the first period after 'término' before the
                        // start moves back to an earlier 'calle'. Example: 'calle X 3, en el
                        // término de Y.' gives 'calle X 3, en el término de Y'.
                        int I = pText.IndexOf("término", StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(".", I);
                        if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1
                            && I > pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) I = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                        && pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1
                        && (pText.IndexOf("número",
                            StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        (pText.IndexOf("número", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("número", StringComparison.CurrentCultureIgnoreCase) >
                        pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        // Plain 'calle', when no 'planta' appears anywhere and 'número' is absent
                        // or after 'calle'. The address runs from 'calle' to the next period.
                        int I = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(".", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("Forma Parte", StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("complejo", pText.IndexOf("Forma Parte", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // A 'Forma Parte' sentence that mentions 'complejo' after it. The address
                        // runs from 'complejo' to the next period.
                        int I = pText.IndexOf("complejo", pText.IndexOf("Forma Parte", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(".", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int I = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        int J = -1; int K = -1;
                        int L = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (L != -1 && (pText.IndexOf("carretera",
                            StringComparison.CurrentCultureIgnoreCase) == -1 ||
                        (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) >
                        pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase))))
                        {
                            J = pText.IndexOf(",", L);
                            K = pText.IndexOf(".", L);
                            // A ', números' comma right after the street name is not treated as
                            // the end. When ' y ' follows, J moves past the 'y' to the next comma.
                            // Example: 'calle X, números 2 y 4, ...' keeps '2 y 4'.
                            if (pText.IndexOf(", números", L) != -1 && J == pText.IndexOf(", números", L))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", L) + ", números".Length) != -1)
                                {
                                    J = pText.IndexOf("y", pText.IndexOf(", números", L) + ", números".Length);
                                    if (pText.IndexOf(",", J) != -1) J = pText.IndexOf(",", J);
                                }
                            }
                            // A singular ', número' comma is skipped the same way, moving J to the
                            // comma after the number.
                            if (pText.IndexOf(", número", L) != -1 && J == pText.IndexOf(", número", L))
                                J = pText.IndexOf(",", pText.IndexOf(", número", L) + ", número".Length);
                        }
                        else
                        {
                            // When 'calle' is unusable, 'carretera' is tried unless 'polígono'
                            // comes before it, then 'polígono'. Each ends at the following comma
                            // or period.
                            L = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (L != -1 && (pText.IndexOf("polígono",
                                StringComparison.CurrentCultureIgnoreCase) == -1 ||
                            (pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) >
                            pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase))))
                            {
                                J = pText.IndexOf(",", L);
                                K = pText.IndexOf(".", L);
                            }
                            else
                            {
                                L = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (L != -1)
                                {
                                    J = pText.IndexOf(",", L);
                                    K = pText.IndexOf(".", L);
                                }
                                else
                                {
                                    // 'avinguda' counts only when it follows the floor word.
                                    // Otherwise the next candidates are 'avenida', 'RONDA' and
                                    // 'PLAZA', in that order.
                                    L = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (L > I && L != -1)
                                    {
                                        J = pText.IndexOf(",", L);
                                        K = pText.IndexOf(".", L);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        L = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (L != -1)
                                        {
                                            J = pText.IndexOf(",", L);
                                            K = pText.IndexOf(".", L);
                                            if (pText.IndexOf(", número", L) != -1 && J == pText.IndexOf(", número", L))
                                                J = pText.IndexOf(",", pText.IndexOf(", número", L) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        L = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (L != -1)
                                        {
                                            // RONDA addresses end at the 'Planta' word, or at the
                                            // end of the line holding a later 'Puerta'. With no
                                            // 'Planta' after RONDA they end at the end of the
                                            // RONDA line.
                                            if (pText.IndexOf("Planta", L, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                J = pText.IndexOf("Planta", L, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", L, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                                    J != -1 && pText.IndexOf("Puerta", L, StringComparison.CurrentCultureIgnoreCase) > J)
                                                {
                                                    J = pText.IndexOf("Puerta", L, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", J) != -1) J = pText.IndexOf("\n", J);
                                                }
                                            }
                                            else J = pText.IndexOf("\n", L, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // PLAZA addresses end at the next period.
                                        L = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (L != -1) J = pText.IndexOf(".", L, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }
                        // With no street keyword, the floor text up to the next period is used. A
                        // keyword before the floor word moves the start back to it, so street and
                        // floor are both covered. A keyword after the floor word leaves the start
                        // at the floor word.
                        if (L == -1) J = pText.IndexOf(".", I);
                        else if (L < I) I = L;
                        // The earlier of period K and comma J ends the span; with neither, the
                        // branch returns DatoNoHallado. Example: 'Vivienda en planta segunda de la
                        // calle Mayor 3, puerta B.' starts at 'planta', ends at the comma, and
                        // gives 'planta segunda de la calle Mayor 3'.
                        if (K < J && K != -1) resultado = pText.Substring(I, K - I).Replace("\r\n", " ");
                        else if (J != -1) resultado = pText.Substring(I, J - I).Replace("\r\n", " ");
                        else resultado = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Reached only when 'planta' is absent and 'número' comes before 'calle';
                        // every other 'calle' text was taken by earlier branches. J is the next
                        // period and K the next comma. With no period, J becomes the end of the
                        // word that follows 'número '.
                        int I = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(".", I);
                        int K = pText.IndexOf(",", I);
                        if (J == -1 && pText.IndexOf("número ", I) != -1)
                        {
                            J = pText.IndexOf("número ", I);
                            if (pText.IndexOf(" ", J + "número ".Length) != -1)
                                J = pText.IndexOf(" ", J + "número ".Length);
                        }
                        // The comma of a ', número' (first occurrence in the text) is skipped, so
                        // K moves to the comma after the number.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == K)
                            K = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                        if (K < J && K != -1) resultado = pText.Substring(I, K - I).Replace("\r\n", " ");
                        else
                        {
                            // When the span from 'calle' to the period crosses a line break, it is
                            // cut at that break. With neither a period nor 'número ', J is -1,
                            // Substring throws, and the error sentence is returned.
                            if (pText.Substring(I, J - I).Contains("\n")) J = pText.IndexOf("\n", I);
                            resultado = pText.Substring(I, J - I);
                            // The result is dropped when the note mentions 'domicilio profesional'
                            // after the 'CARGAS DE LA FINCA' heading. The test looks at the whole
                            // text, not at where 'calle' was found.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1
                                && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA")) resultado = "";
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        // Reached only for a 'Vía Pública:' that is not followed by a space,
                        // because the case-insensitive 'Vía Pública: ' test near the top catches
                        // the spaced form first. The value runs to the end of its line.
                        int I = pText.IndexOf("Vía Pública:");
                        I += "Vía Pública:".Length;
                        int J = pText.IndexOf("\n", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Catalan 'carrer': the address runs to the next comma, or to the line
                        // break when the line ends first. A missing comma makes Substring throw,
                        // and the error sentence is returned.
                        int I = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(",", I);
                        if (pText.Substring(I, J - I).Contains("\n")) J = pText.IndexOf("\n", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        // 'acceso por el ': the street name after the phrase, up to the next
                        // comma. Example: 'acceso por el camino X, ...' gives 'camino X'.
                        int I = pText.IndexOf("acceso por el ");
                        I += "acesso por el ".Length;
                        int J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // 'carretera' and, below, 'Local'. The period ends the span only when it
                        // comes before an existing comma; otherwise the comma does. With no comma,
                        // K is -1, the second Substring throws, and the error sentence is
                        // returned.
                        int I = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(".", I);
                        int K = pText.IndexOf(",", I);
                        if (J != -1 && J < K) resultado = pText.Substring(I, J - I).Replace("\r\n", " ");
                        else resultado = pText.Substring(I, K - I).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int I = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        int J = pText.IndexOf(".", I);
                        int K = pText.IndexOf(",", I);
                        if (J != -1 && J < K) resultado = pText.Substring(I, J - I).Replace("\r\n", " ");
                        else resultado = pText.Substring(I, K - I).Replace("\r\n", " ");
                    }
                }
                // Common tail. Branches that kept line breaks may have swallowed the next
                // 'SUPERFICIE' line, so the result is cut at the first '\nSUPERFICIE' (any case).
                // Only then are all CR and LF characters turned into spaces.
                if (resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (I != -1) resultado = resultado.Substring(0, I);
                }
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Finds the built surface as free text, either a number with its unit or words, from
        /// whichever of about a dozen label styles appears first. Two occurrences of 'superficie
        /// construida de', or of 'superficie' in the generic branch, make the answer DatoMultiple
        /// instead of picking one. Missing end markers generally make Substring throw, and the
        /// error sentence is returned.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            String resultado = "";
            try
            {
                // Only '\n' is replaced. The text is one line for every branch below, so labels
                // split across a line break still match. '\r' characters remain inside and are
                // trimmed only at the ends.
                pText = pText.Replace("\n", " ");

                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    int I = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    I += "------------------ LOCALIZACIÓN ------------------".Length;
                    int J = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    String AuxTexto = pText.Substring(I, J - I);
                    I = AuxTexto.IndexOf("Superficie Construida:");
                    I += "Superficie Construida:".Length;
                    J = AuxTexto.IndexOf(" metros cuadrados");
                    if (J > I) resultado = AuxTexto.Substring(I, J - I);
                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Single-occurrence rule, with the unit kept in the value. Example:
                    // 'superficie construida de noventa metros cuadrados' gives 'noventa metros
                    // cuadrados'. A second occurrence anywhere in the text returns DatoMultiple.
                    int I = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (I == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        I += "superficie construida de".Length;
                        int J = pText.IndexOf("cuadrados", I, StringComparison.CurrentCultureIgnoreCase);
                        J += "cuadrados".Length;
                        resultado = pText.Substring(I, J - I);
                    }
                    else resultado = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan 'superfície ', with the unit either 'cuadrados' or 'quadrats' and
                    // kept in the value. Example: 'superfície de 60 metres quadrats' gives 'de 60
                    // metres quadrats'. The shared cleanup then removes 'de ', leaving '60 metres
                    // quadrats'.
                    int I = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    I += "superfície ".Length;
                    int J = pText.IndexOf("cuadrados", I, StringComparison.CurrentCultureIgnoreCase);
                    if (J == -1)
                    {
                        J = pText.IndexOf("quadrats", I, StringComparison.CurrentCultureIgnoreCase);
                        J += "quadrats".Length;
                    }
                    else J += "cuadrados".Length;
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // 'Superficies: Construida:' and, below, 'Construída:' cut just before
                    // 'cuadrados'. Example: 'Construída: 90 metros cuadrados' gives '90 metros'.
                    int I = pText.IndexOf("Superficies: Construida:");
                    I += "Superficies: Construida:".Length;
                    int J = pText.IndexOf("cuadrados", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    int I = pText.IndexOf("Construída:");
                    I += "Construída:".Length;
                    int J = pText.IndexOf("cuadrados", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    int I = pText.IndexOf("EXTENSION:");
                    I += "EXTENSION:".Length;
                    int J = pText.IndexOf(" de superficie útil");
                    if (J > I) resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The 'm²' end is searched from the start of the text, not from the label.
                    // When 'm²' is absent, the end is 'cuadrados' after the label, excluded from
                    // the value.
                    int I = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    I += "SUPERFICIE CONSTRUIDA:".Length;
                    int J = pText.IndexOf("m²");
                    if (J == -1 && pText.IndexOf("cuadrados", I) != -1) J = pText.IndexOf("cuadrados", I);
                    if (J > I) resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lower-case 'construida': the end includes 'cuadrados', and the start skips
                    // past a 'de ' that comes before the unit. Example: 'construida, de 75 metros
                    // cuadrados' gives '75 metros cuadrados'. When there is no 'de ', the leading
                    // comma is removed instead.
                    int I = pText.IndexOf("construida");
                    I += "construida".Length;
                    int J = pText.IndexOf("cuadrados", I);
                    if (J != -1) J += "cuadrados".Length;
                    if (pText.IndexOf("de ", I) != -1 && pText.IndexOf("de ", I) < J)
                        I = pText.IndexOf("de ", I) + "de".Length;
                    resultado = pText.Substring(I, J - I).Trim();
                    if (resultado.IndexOf(",") == 0) resultado = resultado.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'edificada:' runs to the ownership heading 'TITULARIDAD', which is searched
                    // from the start of the text.
                    int I = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    I += "edificada:".Length;
                    int J = pText.IndexOf("TITULARIDAD");
                    if (J > I) resultado = pText.Substring(I, J - I);
                }
                else if (Regex.IsMatch(pText, @"con (\w+(\s*)){1,5} metros cuadrados"))
                {
                    // An amount of one to five words between 'con' and 'metros cuadrados'.
                    // Example: 'con ochenta y cinco metros cuadrados' matches, and removing 'con'
                    // and trimming leaves 'ochenta y cinco metros cuadrados'. Replace removes
                    // every 'con' in the match, not only the first.
                    Match match = Regex.Match(pText, @"con (\w+(\s*)){1,5} metros cuadrados");
                    resultado = match.Value.Replace("con", "").Replace("\n", " ");
                }
                else if (Regex.IsMatch(pText, @"Mide (\w+(\s*)){1,5} METROS CUADRADOS"))
                {
                    // Same idea for upper-case 'Mide ... METROS CUADRADOS'. Both regexes are
                    // case-sensitive.
                    Match match = Regex.Match(pText, @"Mide (\w+(\s*)){1,5} METROS CUADRADOS");
                    resultado = match.Value.Replace("Mide", "").Replace("\n", " ");
                }
                else
                {
                    // Generic 'superficie ' fallback, valid only when 'superficie' occurs once.
                    // The LastIndexOf test has no trailing space, so a later 'superficies' also
                    // counts as another occurrence and gives DatoMultiple. J == 0 is the 'no end
                    // found' sentinel.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int I = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (I == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            I += "superficie ".Length;
                            int J = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", I) != -1)
                            {
                                J = pText.ToUpper().IndexOf("CUADRADOS", I);
                                if (pText.IndexOf(".", I) < J) J = pText.IndexOf(".", I);
                                if (pText.IndexOf("de ", I) != -1 && pText.IndexOf("de ", I) < J)
                                    I = pText.IndexOf("de ", I) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", I) != -1) J = pText.IndexOf("m²", I);
                            else if (pText.IndexOf("m2", I) != -1) J = pText.IndexOf("m2", I);
                            else if (pText.IndexOf(",", I) != -1)
                            {
                                J = pText.IndexOf(",", I);
                                if (pText.IndexOf(".", I, J - I) != -1 && J > pText.IndexOf(".", I, J - I))
                                    J = pText.IndexOf(".", I, J - I);
                            }
                            if (J != 0) resultado = pText.Substring(I, J - I);
                            if (resultado.Contains(";"))
                                resultado = resultado.Substring(0, resultado.IndexOf(";"));
                        }
                        else resultado = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        int I = pText.IndexOf("EXTENSION:");
                        I += "EXTENSION:".Length;
                        int J = pText.IndexOf("cuadrados", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int I = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        I += " mide ".Length;
                        int J = pText.IndexOf("cuadrados", I);
                        if (J != -1) J += "cuadrados".Length;
                        if (J == -1 && pText.IndexOf(".", I) != -1) J = pText.IndexOf(".", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                }

                resultado = resultado.Replace("\n", " ");
                if (resultado.StartsWith("aproximada "))
                    resultado = resultado.Replace("aproximada ", String.Empty);
                if (resultado.StartsWith("de "))
                    resultado = resultado.Replace("de ", String.Empty);
                resultado = resultado.Replace("útil:", "");
                resultado = resultado.Replace(":", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private String ObtenerCoeficienteFinca(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    I += "Coeficiente:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                    if (resultado.Contains("OBSERVACIONES"))
                        resultado = resultado.Substring(0, resultado.IndexOf("OBSERVACIONES"));

                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    I += "General:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("------- L O C A L I Z A C I Ó N -------") != -1 || (pText.IndexOf("-- D A T O S D E L A F I N C A")
                    != -1 && pText.IndexOf("Cuota de participación:") != -1))
                {
                    int I = pText.IndexOf("Cuota de participación:");
                    I += "Cuota de participación:".Length;
                    int J = pText.IndexOf("Orden", I);
                    if (J > I) resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    I += "Total cuota de participación".Length;
                    if (pText.IndexOf(":", I) != -1) I = pText.IndexOf(":", I) + 1;
                    int J = pText.IndexOf(".", I);
                    if (J > I) resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    int I = pText.IndexOf("Cuota de Participación:");
                    I += "Cuota de Participación:".Length;
                    int J = pText.IndexOf(".", I);
                    if (J > I) resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    I += "cuota de ".Length;
                    if (pText.IndexOf("participación", I, StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("participación", I, StringComparison.CurrentCultureIgnoreCase) == I)
                        I = pText.IndexOf("participación", I, StringComparison.CurrentCultureIgnoreCase)
                            + "participación".Length + 1;
                    int J = pText.IndexOf(".", I);
                    if (J == -1 || (J != -1 && pText.IndexOf("-", I) != -1 && J > pText.IndexOf("-", I)))
                        J = pText.IndexOf("-", I);
                    resultado = pText.Substring(I, J - I).Trim();
                    if (resultado.IndexOf("del ") != -1)
                    {
                        I = resultado.LastIndexOf("del ");
                        I += "del ".Length;
                        resultado = resultado.Substring(I);
                    }
                    else if (resultado.LastIndexOf("de ") != -1 && resultado.LastIndexOf("de otro ") == -1)
                    {
                        I = resultado.LastIndexOf("de ");
                        I += "de ".Length;
                        resultado = resultado.Substring(I);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    I += "Cuota:".Length;
                    int J = pText.IndexOf(".", I);
                    int K = pText.IndexOf("\n", I);
                    if (J != -1 && (J < K || K == -1 || (K - I < 15))) resultado = pText.Substring(I, J - I).Trim();
                    else
                    {
                        if (K != -1) resultado = pText.Substring(I, K - I).Trim();
                        else if (pText.IndexOf(",", I) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1
                                && pText.IndexOf(",", I) < pText.IndexOf("por ciento")) resultado = pText.Substring(I, pText.IndexOf("por ciento", I)
                                     - I).Trim();
                            else resultado = pText.Substring(I, pText.IndexOf(",", I) - I).Trim();
                        }
                    }
                    if (resultado.IndexOf("por ciento") != -1) resultado = resultado.Substring(0, resultado.IndexOf("por ciento") +
                        "por ciento".Length);
                    if (resultado.EndsWith(" por")) resultado += " ciento.";
                    if (resultado.IndexOf(" Nro") != -1) resultado = resultado.Substring(0, resultado.IndexOf(" Nro"));
                    if (resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1) resultado = resultado.Remove(
                        resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    int I = pText.IndexOf("cuota del ");
                    I += "cuota del ".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    int I = pText.IndexOf("COEFICIENTES:");
                    I += "COEFICIENTES:".Length;
                    resultado = pText.Substring(I).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    int I = pText.IndexOf("COEFICIENTE GENERAL:");
                    I += "COEFICIENTE GENERAL:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    int I = pText.IndexOf("CUOTA GENERAL:");
                    I += "CUOTA GENERAL:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    int I = pText.IndexOf("CUOTA GENERAL de");
                    I += "CUOTA GENERAL de".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    int I = pText.IndexOf("COEFICIENTE GENERAL");
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    int I = pText.IndexOf("CUOTAS: General: ");
                    I += "CUOTAS: General: ".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    int I = pText.IndexOf("QUOTES: General: ");
                    I += "QUOTES: General: ".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    int I = pText.IndexOf("Cuota ");
                    I += "Cuota ".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    I += "CUOTAS:".Length;
                    if (pText.IndexOf("total complejo", I, StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("total complejo", I, StringComparison.CurrentCultureIgnoreCase) > I)
                        I = pText.IndexOf("total complejo", I, StringComparison.CurrentCultureIgnoreCase)
                            + "total complejo".Length;
                    int J = pText.IndexOf("por ciento", I, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(I, J - I).Trim();
                    resultado = resultado.Replace("del ", "");
                    resultado = resultado.Replace("de ", "");
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    int I = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    I += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    int J = pText.IndexOf(".", I);
                    if ((J - I) < 4) J = pText.IndexOf(".", J + 1);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    int I = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    I += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    int J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("beneficios y cargas:") != -1)
                {
                    int I = pText.IndexOf("beneficios y cargas:");
                    I += "beneficios y cargas:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                    resultado = resultado.Replace("\n", " ");
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    int I = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    I += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    I += "CUOTA.-".Length;
                    int J = pText.IndexOf(".", I);
                    if (pText.IndexOf(" de ", I, J - I) != -1 && I < pText.IndexOf(" de ", I, J - I))
                        I = pText.IndexOf(" de ", I, J - I) + " de ".Length;
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("cuota ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("cuota ", StringComparison.CurrentCultureIgnoreCase);
                    I += "cuota ".Length;
                    if (pText.IndexOf("total conjunto", I, StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("total conjunto", I, StringComparison.CurrentCultureIgnoreCase) > I)
                        I = pText.IndexOf("total conjunto", I, StringComparison.CurrentCultureIgnoreCase)
                            + "total conjunto".Length;
                    int J = pText.IndexOf("por ciento", I, StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf("el", I, J - I) != -1) I = pText.IndexOf("el", I, J - I) + "el".Length;
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("cuotas comunitarias:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("cuotas comunitarias:", StringComparison.CurrentCultureIgnoreCase);
                    I += "cuotas comunitarias:".Length;
                    if (pText.IndexOf("total inmueble", I, StringComparison.CurrentCultureIgnoreCase) != -1)
                        I = pText.IndexOf("total inmueble", I, StringComparison.CurrentCultureIgnoreCase)
                            + "total inmueble".Length;
                    int J = pText.IndexOf("por ciento", I, StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf("del", I, J - I) != -1) I = pText.IndexOf("del", I, J - I) + "del".Length;
                    resultado = pText.Substring(I, J - I);
                }
                if (resultado.IndexOf("por ciento") != -1 && resultado.IndexOf("por ciento") !=
                    resultado.LastIndexOf("por ciento")) resultado = DatoMultiple;
                else if (resultado.IndexOf("%") != -1 && resultado.IndexOf("%") !=
                    resultado.LastIndexOf("%")) resultado = DatoMultiple;
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.Replace("\n", " ");
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private String ObtenerSeccion(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("SECC.") != -1)
                {
                    int I = pText.IndexOf("SECC.");
                    I += "SECC.".Length;
                    int J = pText.IndexOf(" ", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    String AuxTexto = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    int I = AuxTexto.LastIndexOf(" ");
                    resultado = AuxTexto.Substring(I);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    int I = pText.IndexOf("Sección ");
                    I += "Sección ".Length;
                    int J = pText.IndexOf(" ", I);
                    if (J > I + 4) J = pText.IndexOf(".", I);
                    if (J > I + 4) J = pText.IndexOf("\n", I);
                    if (J <= I + 4) resultado = pText.Substring(I, J - I).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    I += "de la sección ".Length;
                    int J = pText.IndexOf("de", I);
                    resultado = pText.Substring(I, J - I).Replace("\n", "\r\n");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        private String ObtenerIdufir(String pDatosFinca)
        {
            String resultado = "";
            try
            {
                var matchedResult = Regex.Match(pDatosFinca,
                        "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matchedResult != null && matchedResult.Value.Length > 0)
                    resultado = matchedResult.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String resultado = "";
            try
            {
                var matchedResult = Regex.Match(pDatosFinca,
                    @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|$)", RegexOptions.Singleline);
                if (matchedResult != null && matchedResult.Value.Length > 0)
                    resultado = matchedResult.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Titularidades
        private String ObtenerBloqueTitularidades(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("TITULARES ACTUALES\n") != -1)
                {
                    int I = pText.IndexOf("TITULARES ACTUALES\n");
                    I += "TITULARES ACTUALES\n".Length;
                    int J = 0;
                    if (pText.IndexOf("Libre de cargas\n", I, StringComparison.CurrentCultureIgnoreCase) != -1)
                        J = pText.IndexOf("Libre de cargas\n", I, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("\nSin cargas\n", I, StringComparison.CurrentCultureIgnoreCase) != -1)
                        J = pText.IndexOf("\nSin cargas\n", I, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Cargas\n", I, StringComparison.CurrentCultureIgnoreCase) != -1)
                        J = pText.IndexOf("Cargas\n", I, StringComparison.CurrentCultureIgnoreCase);
                    if (J != 0) resultado = pText.Substring(I, J - I);
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private String ObtenerTitulares(String pText)
        {
            String resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"Nombre............(.| ):"))
                {
                    Match match = Regex.Match(pText, @"Nombre............(.| ):");
                    int I = 0;
                    while (pText.IndexOf(match.Value, I) != -1)
                    {
                        I = pText.IndexOf(match.Value, I);
                        I += match.Value.Length;
                        int J = pText.IndexOf("\n", I);
                        if (!resultado.Contains(pText.Substring(I, J - I)))
                            resultado += pText.Substring(I, J - I) + "; ";
                    }
                    resultado = resultado.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
                }
                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private String ObtenerFecha(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Fecha del Título ..:") != -1)
                {
                    String AuxTexto = "";
                    resultado = "";
                    int I = 0;
                    while (pText.IndexOf("Fecha del Título ..:", I) != -1)
                    {
                        I = pText.IndexOf("Fecha del Título ..:", I);
                        I += "Fecha del Título ..:".Length;
                        int J = 0;
                        if (pText.IndexOf("\n", I) != -1) J = pText.IndexOf("\n", I);
                        if (J != 0) AuxTexto = "Firma: " + pText.Substring(I, J - I);
                        if (pText.IndexOf("Inscripción .......:", I) != -1)
                        {
                            I = pText.IndexOf("Inscripción .......:", I);
                            I += "Inscripción .......:".Length;
                            if (pText.IndexOf("\n", I) != -1) J = pText.IndexOf("\n", I);
                            else J = pText.Length;
                            if (pText.IndexOf("de fecha", I, J - I) != -1)
                                I = pText.IndexOf("de fecha", I, J - I) + "de fecha".Length;
                            if (J != 0) AuxTexto += " | Inscripción: " + pText.Substring(I, J - I);
                        }
                        if (!resultado.Contains(AuxTexto)) resultado += AuxTexto + " , ";
                    }
                }
                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("de inicio de la hipoteca es el ", "");
                resultado = resultado.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        private String ObtenerNotario(String pText)
        {
            String resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("Autoridad .........:") != -1)
                {
                    int I = 0;
                    while (pText.IndexOf("Autoridad .........:", I) != -1)
                    {
                        I = pText.IndexOf("Autoridad .........:", I);
                        I += "Autoridad .........:".Length;
                        int J = 0;
                        if (pText.IndexOf("Sede Autoridad", I) != -1)
                            J = pText.IndexOf("Sede Autoridad", I);
                        if (J != 0 && !resultado.Contains(pText.Substring(I, J - I)))
                            resultado += pText.Substring(I, J - I) + " , ";
                    }
                }
                resultado = resultado.Replace("\r", "");
                if (resultado.EndsWith(" , ")) resultado = resultado.Substring(0, resultado.LastIndexOf(" , "));
                if (resultado.EndsWith(","))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(","));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private String ObtenerTitulo(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Título ............:") != -1)
                {
                    int I = 0;
                    while (pText.IndexOf("Título ............:", I) != -1)
                    {
                        I = pText.IndexOf("Título ............:", I);
                        I += "Título ............:".Length;
                        int J = pText.IndexOf("\n", I);
                        if (!resultado.Contains(pText.Substring(I, J - I)))
                            resultado += pText.Substring(I, J - I) + " , ";
                    }
                }
                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("\r\n", " ");
                return resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private String ObtenerFolio(String pText)
        {
            String resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    String aux = Regex.Match(pText, @"Folio \d+").Value;
                    resultado = aux.Replace("Folio", "");
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private String ObtenerTomo(String pText)
        {
            String resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    String aux = Regex.Match(pText, @"Tomo \d+").Value;
                    resultado = aux.Replace("Tomo", "");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private String ObtenerLibro(String pText)
        {
            String resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"Tomo \d+ Libro \d+ Folio \d+"))
                {
                    String aux = Regex.Match(pText, @"Libro \d+").Value;
                    resultado = aux.Replace("Libro", "");
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Cargas
        private String ObtenerBloqueCargas(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Cargas\n") != -1)
                {
                    int I = pText.IndexOf("Cargas\n");
                    I += "Cargas\n".Length;
                    int J = pText.IndexOf("SIN ASIENTOS", I);
                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", I) != -1 && J > pText.IndexOf(
                        "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", I)) J = pText.IndexOf(
                        "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", I);
                    resultado = pText.Substring(I, J - I);
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private List<String> SepararBloqueCargas(String pText)
        {
            try
            {
                List<String> resultado = new List<string>();
                var listaBloquesCargasTmp = new List<String>();
                List<int> listIndexes = new List<int>();
                int lastIndex = 0;
                if (pText.Contains("----------------------------------------------------------------------\n-"))
                {
                    String[] separator = new string[] { "----------------------------------------------------------------------\n" };
                    resultado = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    String AuxTextoProcedencia = String.Empty;
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int indexOrigen = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int indexFinal = pText.IndexOf("Fecha de Documento", indexOrigen);
                        indexFinal = pText.IndexOf("\n", indexFinal);
                        pText = pText.Replace(pText.Substring(indexOrigen, indexFinal - indexOrigen), String.Empty);

                    }
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        AuxTextoProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        AuxTextoProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        AuxTextoProcedencia = AuxTextoProcedencia.Replace("=", "");
                    }

                    String AuxTextoPropias = String.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        AuxTextoPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        AuxTextoPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        AuxTextoPropias = AuxTextoPropias.Replace("=", "");
                    }
                    lastIndex = 0;
                    if (!AuxTextoProcedencia.Contains("NO hay cargas registradas"))
                    {
                        List<int> listIndexesPro = new List<int>();
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            var encontrado = true;
                            while (encontrado)
                            {
                                if (AuxTextoProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), lastIndex) != -1)
                                {
                                    lastIndex = AuxTextoProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), lastIndex);
                                    listIndexesPro.Add(lastIndex);
                                    lastIndex += DefinicionTitulos[i].Length;
                                }
                                else encontrado = false;
                            }
                        }
                        String carga = String.Empty;
                        for (int i = 0; i < listIndexesPro.Count(); i++)
                        {
                            carga = String.Empty;
                            if (i + 1 >= listIndexesPro.Count)
                            {
                                carga = AuxTextoProcedencia.Substring(listIndexesPro[i]).Replace("\n", "");
                                resultado.Add(carga);
                            }
                            else
                            {
                                carga = AuxTextoProcedencia.Substring(listIndexesPro[i], listIndexesPro[i + 1] - listIndexesPro[i]);
                                carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                resultado.Add(carga);
                            }
                        }
                        if (listIndexesPro.Count() == 0)
                            resultado.Add(AuxTextoProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }
                    if (!AuxTextoPropias.Contains("NO hay cargas registradas"))
                    {
                        if (AuxTextoPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            List<int> listIndexesProp = new List<int>();
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                var encontrado = true;
                                while (encontrado)
                                {
                                    if (AuxTextoPropias.IndexOf(DefinicionTitulos[i].ToUpper(), lastIndex) != -1)
                                    {
                                        lastIndex = AuxTextoPropias.IndexOf(DefinicionTitulos[i].ToUpper(), lastIndex);
                                        listIndexesProp.Add(lastIndex);
                                        lastIndex += DefinicionTitulos[i].Length;
                                    }
                                    else encontrado = false;
                                }
                            }
                            String carga = String.Empty;
                            for (int i = 0; i < listIndexesProp.Count(); i++)
                            {
                                carga = String.Empty;
                                if (i + 1 >= listIndexesProp.Count)
                                {
                                    carga = AuxTextoPropias.Substring(listIndexesProp[i]).Replace("\n", "");
                                    resultado.Add(carga);
                                }
                                else
                                {
                                    carga = AuxTextoPropias.Substring(listIndexesProp[i], listIndexesProp[i + 1] - listIndexesProp[i]);
                                    carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                    resultado.Add(carga);
                                }
                            }
                        }
                        else if (AuxTextoPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            resultado.Clear();
                            AuxTextoPropias = AuxTextoPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            AuxTextoProcedencia = AuxTextoProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            AuxTextoPropias = AuxTextoPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                            Regex matchCase = new Regex(@"[^\n]\w+:");
                            foreach (var bloque in new String[] { AuxTextoProcedencia, AuxTextoPropias })
                            {
                                if (bloque.Length > 0)
                                {
                                    var mC = matchCase.Matches(bloque);
                                    var primero = "";
                                    if (mC != null && mC.Count > 0)
                                    {
                                        if (mC.Count > 1) primero = bloque.Substring(0, mC[1].Index);
                                        else primero = bloque.Substring(0, mC[0].Index);
                                        if (primero.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            resultado.Add(primero.Substring(0, primero.ToUpperInvariant().IndexOf("GRAVADA")));
                                            primero = primero.Remove(0, primero.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                        resultado.Add(primero);
                                        primero = "";
                                        for (int m = 1; m < mC.Count; m++)
                                        {
                                            var siguiente = "";
                                            if (m + 1 < mC.Count)
                                                siguiente = bloque.Substring(mC[m].Index, mC[m + 1].Index - mC[m].Index);
                                            else siguiente = bloque.Substring(mC[m].Index);
                                            if (primero.Length > 0) siguiente += " " + primero;
                                            if (siguiente.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                resultado.Add(siguiente.Substring(0, siguiente.IndexOf("\nPor la inscripción")));
                                                lastIndex = siguiente.IndexOf("\nPor la inscripción");
                                                siguiente = siguiente.Substring(lastIndex, siguiente.IndexOf(".", lastIndex) - lastIndex);
                                            }
                                            if (DefinicionTitulos.Where<string>(
                                                strTitulo => strTitulo.ToUpperInvariant() == mC[m].Value.ToUpperInvariant().Trim().Replace(":", ""))
                                                    .Count() > 0)
                                            {
                                                if (siguiente.Contains("\nSE MODIFICA")) siguiente = siguiente.Remove(siguiente.IndexOf("\nSE MODIFICA"));
                                                resultado.Add(siguiente);
                                                primero = "";
                                            }
                                            else
                                            {
                                                if (siguiente.IndexOf("manera:") != -1)
                                                {
                                                    lastIndex = pText.LastIndexOf("\n", pText.IndexOf("manera:", mC[m].Index - 1));
                                                    var texto = pText.Substring(lastIndex, pText.IndexOf(mC[m + 1].Value, lastIndex) - lastIndex);
                                                    resultado.Add(texto);
                                                    primero = "";
                                                }
                                                else if (siguiente.IndexOf("PLAZO:") != -1 && resultado.Count > 0)
                                                    resultado[resultado.Count - 1] += " " + siguiente;
                                                else primero += " " + siguiente;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (AuxTextoPropias.Contains("CARGAS PROPIAS"))
                        {
                            AuxTextoPropias = AuxTextoPropias.Replace("CARGAS PROPIAS \n", "");
                            String[] separator = new string[] { "------------------------------------------------------------------------------------" };
                            resultado = AuxTextoPropias.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    Regex rgx2 = new Regex("\\d\\).-");
                    var split = rgx2.Split(pText);
                    if (split != null)
                    {
                        foreach (var carga in split) { resultado.Add(carga); }
                        resultado.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    int indice = 1;
                    Boolean cierto = true;
                    while (cierto)
                    {
                        String inicioCarga = indice + ")";
                        String finCarga = (indice + 1) + ")";
                        String cargaFinal = String.Empty;
                        if (pText.Contains(inicioCarga))
                        {
                            lastIndex = pText.IndexOf(inicioCarga) + inicioCarga.Length;
                            int lastFinal = 0;
                            if (pText.Contains(finCarga))
                            {
                                lastFinal = pText.IndexOf(finCarga);
                                cargaFinal = pText.Substring(lastIndex, lastFinal - lastIndex);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    lastFinal = pText.IndexOf(FinCargas);
                                    cargaFinal = pText.Substring(lastIndex, lastFinal - lastIndex);
                                }
                                else
                                    cargaFinal = pText.Substring(lastIndex);
                            }
                            cargaFinal = cargaFinal.Replace("Por razón de su procedencia, la siguiente carga:", String.Empty).Trim();
                            resultado.Add(cargaFinal);

                        }
                        else
                            cierto = false;
                        indice++;
                    }
                }
                else
                {
                    String[] separator = new string[] { "-\n" };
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
                    pText = pText.Replace("PROPIAS DE ESTA FINCA", "");
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        lastIndex = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        String auxi = pText.Substring(lastIndex, pText.IndexOf("\n", lastIndex) - lastIndex);
                        pText = pText.Replace("- Por razón de la matriz " + auxi, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int indexOrigen = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int indexFinal = pText.IndexOf("Fecha de Documento", indexOrigen);
                        if (indexFinal != -1) indexFinal = pText.IndexOf("\n", indexFinal);
                        else indexFinal = pText.IndexOf("\n", indexOrigen);
                        if (indexFinal == pText.IndexOf("\ny", indexOrigen))
                            indexFinal = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                        pText = pText.Replace(pText.Substring(indexOrigen, indexFinal - indexOrigen), String.Empty);

                    }
                    listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (string carga in listaBloquesCargasTmp)
                        {
                            String auxCarga = carga;
                            listIndexes = new List<Int32>();
                            Boolean entra = false;
                            lastIndex = 0;
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                lastIndex = 0;
                                var encontrado = true;
                                while (encontrado)
                                {
                                    if (auxCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", lastIndex, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (auxCarga.IndexOf(DefinicionTitulos[i] + ",", lastIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            lastIndex = auxCarga.IndexOf(DefinicionTitulos[i] + ",", lastIndex, StringComparison.CurrentCultureIgnoreCase);
                                        else lastIndex = auxCarga.IndexOf("\n " + DefinicionTitulos[i], lastIndex, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (auxCarga.IndexOf(DefinicionTitulos[i] + "\n", lastIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        lastIndex = auxCarga.IndexOf(DefinicionTitulos[i] + "\n", lastIndex, StringComparison.CurrentCultureIgnoreCase)
                                            + (DefinicionTitulos[i] + "\n").Length;
                                    else lastIndex = auxCarga.IndexOf("\n" + DefinicionTitulos[i], lastIndex, StringComparison.CurrentCultureIgnoreCase);
                                    if (lastIndex != -1)
                                    {
                                        listIndexes.Add(lastIndex);
                                        entra = true;
                                        lastIndex += 1;
                                    }
                                    else encontrado = false;
                                }
                            }
                            if (entra == false) resultado.Add(auxCarga);
                            else
                            {
                                listIndexes = listIndexes.Cast<int>().OrderBy(i => i).ToList();
                                if (listIndexes.Count == 1) resultado.Add(auxCarga);
                                else if (listIndexes.Count == 2 && listIndexes[1] - listIndexes[0] < 50) resultado.Add(auxCarga);
                                else
                                {
                                    for (int i = 0; i <= listIndexes.Count - 1; i++)
                                    {
                                        lastIndex = listIndexes[i];
                                        int lastFinal = 0;
                                        if (i < listIndexes.Count - 1)
                                        {
                                            lastFinal = listIndexes[i + 1];
                                        }
                                        else
                                        {
                                            lastFinal = auxCarga.Length;
                                        }
                                        resultado.Add(auxCarga.Substring(lastIndex, lastFinal - lastIndex));
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        listaBloquesCargasTmp = pText.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<String>().Where(carga => carga.Trim() != "-").ToList();
                        var strCarga = String.Empty;

                        if ((DefinicionTitulos.Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper())).Count() > 0)
                        {
                            foreach (String carga in listaBloquesCargasTmp)
                            {
                                String auxCarga = carga;
                                var tituloTmp = auxCarga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                var listaStringTmp = DefinicionTitulos.Cast<String>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                if (listaStringTmp.Count() == 0) { strCarga += " " + auxCarga; }
                                else
                                {
                                    if (strCarga != String.Empty) resultado.Add(strCarga);
                                    strCarga = auxCarga;
                                }
                            }
                            resultado.Add(strCarga);
                        }
                        else
                        {
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                String[] separatorA = new string[] { "- Carga de procedencia por" };
                                listaBloquesCargasTmp = pText.Split(separatorA, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<String>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                                foreach (String carga in listaBloquesCargasTmp)
                                {
                                    String auxCarga = carga;
                                    listIndexes = new List<Int32>(); Boolean entra = false;
                                    lastIndex = 0;
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        lastIndex = 0;
                                        var encontrado = true;
                                        while (encontrado)
                                        {
                                            if (auxCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", lastIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                lastIndex = auxCarga.IndexOf("\n" + DefinicionTitulos[i], lastIndex, StringComparison.CurrentCultureIgnoreCase);
                                            else if (auxCarga.IndexOf("\n " + DefinicionTitulos[i] + " ", lastIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                lastIndex = auxCarga.IndexOf("\n " + DefinicionTitulos[i], lastIndex, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                lastIndex = 0;
                                            if (lastIndex != -1 && lastIndex != 0)
                                            {
                                                listIndexes.Add(lastIndex);
                                                entra = true;
                                                lastIndex += 2;
                                            }
                                            else encontrado = false;
                                        }
                                    }
                                    if (entra == false) resultado.Add(auxCarga);
                                    else
                                    {
                                        listIndexes.Add(0);
                                        listIndexes = listIndexes.Cast<int>().OrderBy(i => i).ToList();
                                        for (int i = 0; i <= listIndexes.Count - 1; i++)
                                        {
                                            lastIndex = listIndexes[i];
                                            int lastFinal = 0;
                                            if (i < listIndexes.Count - 1)
                                                lastFinal = listIndexes[i + 1];
                                            else lastFinal = auxCarga.Length;
                                            resultado.Add(auxCarga.Substring(lastIndex, lastFinal - lastIndex));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                String[] separatorB = new string[] { ".\n", ",\n" };
                                listaBloquesCargasTmp = pText.Split(separatorB, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (String carga in listaBloquesCargasTmp)
                                {
                                    String auxCarga = carga;
                                    var listaStringTmp = DefinicionTitulos.Cast<String>().ToList().Where(titulo => auxCarga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList();
                                    Boolean esInicioCarga = listaStringTmp.Count > 0;
                                    String carFinal = auxCarga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (esInicioCarga)
                                    {
                                        String mayusc = carFinal.Replace(":", " ").Replace("Una ", "").Trim();

                                        listIndexes = new List<Int32>();

                                        foreach (String titulo in DefinicionTitulos.ToList())
                                        {
                                            lastIndex = 0;
                                            var encontrado = true;
                                            while (encontrado)
                                            {
                                                if (mayusc.IndexOf("\n" + titulo.ToUpper(), lastIndex) != -1 &&
                                                    (mayusc.IndexOf("DE LA\n", lastIndex) == -1 || (mayusc.IndexOf("DE LA\n", lastIndex) != -1 &&
                                                    mayusc.IndexOf("DE LA\n", lastIndex) + "DE LA".Length != mayusc.IndexOf("\n" + titulo.ToUpper(), lastIndex))))
                                                {
                                                    lastIndex = mayusc.IndexOf("\n" + titulo.ToUpper(), lastIndex);
                                                    listIndexes.Add(lastIndex);
                                                    lastIndex += 1;
                                                }
                                                else { encontrado = false; }
                                            }
                                        }

                                        if (listIndexes.Count < 1)
                                        {
                                            if (carFinal.Split(' ').Length > 1)
                                            {
                                                if (carFinal.Split(' ')[0] == carFinal.Split(' ')[1] + ":")
                                                {
                                                    carFinal = carFinal.Substring(carFinal.Split(' ')[0].Length);
                                                }
                                                else if (carFinal.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && carFinal.IndexOf("TERMINOS:") != -1 &&
                                                    carFinal.IndexOf("MODIFICACION DE LA HIPOTECA") < carFinal.IndexOf("TERMINOS:"))
                                                {
                                                    lastIndex = resultado.Count - 1;
                                                    String modificacionHipoteca = carFinal.Substring(carFinal.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    carFinal = carFinal.Remove(carFinal.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    resultado.Add(carFinal);
                                                    carFinal = modificacionHipoteca;
                                                }
                                                else if (carFinal.StartsWith("-CONSTITUIDA") || carFinal.StartsWith("Constituida"))
                                                {
                                                    lastIndex = resultado.Count - 1;
                                                    resultado[lastIndex] += " " + carFinal;
                                                    carFinal = String.Empty;
                                                }
                                            }
                                            resultado.Add(carFinal);
                                        }
                                        else
                                        {
                                            if (listIndexes.Contains(0) == false) listIndexes.Add(0);
                                            listIndexes = listIndexes.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                            for (int i = 0; i <= listIndexes.Count - 1; i++)
                                            {
                                                lastIndex = listIndexes[i];
                                                int lastFinal = 0;
                                                if (i < listIndexes.Count - 1)
                                                    lastFinal = listIndexes[i + 1];
                                                else lastFinal = carFinal.Length;
                                                if (carFinal.Substring(lastIndex, lastFinal - lastIndex).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                    && carFinal.Substring(lastIndex, lastFinal - lastIndex).IndexOf("ASIENTO:") == -1
                                                    && carFinal.Substring(lastIndex, lastFinal - lastIndex).IndexOf("TOMO:") == -1)
                                                {
                                                    if (carFinal.Substring(lastIndex, lastFinal - lastIndex).StartsWith("Constituida",
                                                        StringComparison.CurrentCultureIgnoreCase)) resultado[resultado.Count - 1] += " " + carFinal.Substring(lastIndex, lastFinal - lastIndex);
                                                    else resultado.Add(carFinal.Substring(lastIndex, lastFinal - lastIndex));
                                                }
                                            }
                                        }
                                    }
                                    else if (resultado.Count == 0) resultado.Add(carFinal);
                                    else
                                    {
                                        if (carFinal.StartsWith("- ")) resultado.Add(carFinal);
                                        else if (carFinal.StartsWith("Al margen de la inscripción")) resultado.Add(carFinal);
                                        else if (carFinal.IndexOf("Esta finca queda afecta") != -1)
                                            resultado.Add(carFinal.Substring(carFinal.IndexOf("Esta finca queda afecta")));
                                        else resultado[resultado.Count - 1] += "\n" + carFinal;
                                    }
                                }
                            }
                        }
                    }
                }
                List<String> resultadoTmp = new List<string>();
                for (int indexMain = 0; indexMain < resultado.Count(); indexMain++)
                {
                    var carga = resultado[indexMain].Trim();
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        lastIndex = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(lastIndex);
                        if (carga.StartsWith("\n")) carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")")) carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = resultado[indexMain].Substring(0, resultado[indexMain].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                        carga = resultado[indexMain].Substring(0, resultado[indexMain].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo")
                        || carga.StartsWith("En relación al préstamo"))
                    {
                        lastIndex = resultadoTmp.Count - 1;
                        resultadoTmp[lastIndex] += carga;
                        carga = String.Empty;
                    }
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA")) carga = String.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", String.Empty);
                    else if (carga == "- cedula.") carga = String.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", String.Empty);
                    else if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", String.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", String.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                        if (carga.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", String.Empty).Trim();
                        else carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                        if (carga.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", String.Empty).Trim();
                        else carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    else if (carga.Contains("- HIPOTECA."))
                        if (carga.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", String.Empty).Trim();
                        else carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    else if (carga.Contains("SERVIDUMBRE:"))
                        if (carga.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", String.Empty).Trim();
                        else carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    else if (carga.Contains("AFECCION:"))
                        if (carga.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", String.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", String.Empty).Trim();
                        else carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                        carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        lastIndex = resultadoTmp.Count - 1;
                        resultadoTmp[lastIndex] += carga;
                        carga = String.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        if (carga.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        if (carga.IndexOf("Hipoteca", "Hipoteca".Length) < 2)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        if (carga.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Length <= 1) carga = String.Empty;
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf(
                        "se halla") == - 1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (resultadoTmp.LastOrDefault() != null) resultadoTmp[resultadoTmp.Count - 1] += " " + carga;
                        carga = String.Empty;
                    }
                    else if(carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 &&
                        carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf(
                        "se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (resultadoTmp.LastOrDefault() != null) resultadoTmp[resultadoTmp.Count - 1] += " " + carga;
                        carga = String.Empty;
                    }
                    else if(carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") ||
                        carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (resultadoTmp.LastOrDefault() != null) resultadoTmp[resultadoTmp.Count - 1] += " " + carga;
                        carga = String.Empty;
                    }

                    if (resultadoTmp.Count > 0 && resultadoTmp[resultadoTmp.Count - 1].EndsWith(" esta"))
                    {
                        resultadoTmp[resultadoTmp.Count - 1] += " " + carga;
                        carga = String.Empty;
                    }
                    else if (resultadoTmp.Count > 0 && resultadoTmp[resultadoTmp.Count - 1].EndsWith("sujeta a la"))
                    {
                        resultadoTmp[resultadoTmp.Count - 1] += " " + carga;
                        carga = String.Empty;
                    }
                    else if (resultadoTmp.Count > 0 && resultadoTmp[resultadoTmp.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        resultadoTmp[resultadoTmp.Count - 1] += " " + carga;
                        carga = String.Empty;
                    }

                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");

                    if (carga.Length > 0) resultadoTmp.Add(carga);
                }
                return resultadoTmp;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private Boolean CargaEsHipoteca(String pText)
        {
            Boolean resultado = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) resultado = true;
            return resultado;
        }

        private String ObtenerTituloCarga(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int I = pText.IndexOf("-");
                    I += "-".Length;
                    int J = pText.IndexOf(".", I);
                    if (J == -1 || J - I > 50) J = pText.IndexOf(",", I);
                    if (J == -1 || J - I > 50) J = pText.IndexOf("\n", I);
                    if (J != -1)
                    {
                        resultado = pText.Substring(I, J - I);
                        if (resultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            resultado = "HIPOTECA";
                    }
                    else
                    {
                        I = 0;
                        J = pText.IndexOf(",", I);
                        if (J != -1) resultado = pText.Substring(I, J - I);
                        else resultado = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                            pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            resultado = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (resultado == String.Empty) resultado = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                var pos1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                var pos2 = pText.IndexOf(resultado, StringComparison.CurrentCultureIgnoreCase);
                                if (pos1 < pos2) resultado = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) resultado = "AFECCION";
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            String resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    I += "Notario don ".Length;
                    int J = pText.IndexOf(",", I);
                    if (J == -1) J = pText.IndexOf(".", I);
                    if (pText.IndexOf(" de ", I) < J) J = pText.IndexOf(" de ", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    I += "don ".Length;
                    int J = pText.IndexOf(",", I);
                    if (J == -1 || J - I > LongitudMaximaNotario) J = pText.IndexOf(".", I);
                    if (J != -1 && pText.IndexOf(" ", I, J - I) == J - 2 && pText.IndexOf("que motivó", I) != -1) J = pText.IndexOf("que motivó", I);
                    if (J == -1 && pText.Length > LongitudMaximaNotario) J = LongitudMaximaNotario;
                    resultado = pText.Substring(I, J - I);
                    if (resultado.Length > LongitudMaximaNotario)
                    {
                        I = resultado.LastIndexOf(" el ");
                        resultado = resultado.Substring(0, I);
                    }
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                        pText.IndexOf("mandatario verbal") != -1)
                        resultado = String.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    I += "doña ".Length;
                    int J = pText.IndexOf(",", I);
                    if (J == -1) J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                    if (resultado.Contains(" de las"))
                        resultado = resultado.Replace(" de las", "");
                    if (J - I > LongitudMaximaNotario)
                    {
                        String[] AuxTexto = resultado.Split(' ');
                        resultado = String.Format("{0} {1} {2}", AuxTexto[0], AuxTexto[1], AuxTexto[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    I += "Autorizante :".Length;
                    if (pText.IndexOf(":", I) != -1) I = pText.IndexOf(":", I) + 1;
                    int J = pText.IndexOf("Notario de :", I);
                    if (J != -1) resultado = pText.Substring(I, J - I).Trim();
                    if (resultado.Length > 0)
                    {
                        if (resultado.EndsWith("."))
                            resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    I += "notario de".Length;
                    int J = pText.IndexOf(".", I);
                    int K = pText.IndexOf(",", I);
                    if (K == -1 || (J < K && J != -1)) resultado = pText.Substring(I, J - I).Trim();
                    else
                    {
                        resultado = pText.Substring(I, K - I).Trim();
                        if (resultado.Length <= 20)
                        {
                            K = K + 1;
                            int X = pText.IndexOf(",", K);
                            if (X == -1) X = pText.IndexOf(".", K);
                            resultado = pText.Substring(K, X - K).Trim();
                        }
                    }
                    resultado = resultado.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (resultado.Length > LongitudMaximaNotario)
                    {
                        if (resultado.IndexOf("y") != -1) resultado = resultado.Substring(0, resultado.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    int I = pText.IndexOf("autorizada por ");
                    I += "autorizada por ".Length;
                    int J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I);
                    if (resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        J++;
                        int K = pText.IndexOf(",", J);
                        if (K != -1) resultado = pText.Substring(J, K - J);
                        else resultado = resultado.Substring(
                            resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) +
                            "notario de".Length);
                    }
                    else if (resultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        I = resultado.IndexOf("el Notario ");
                        I += "el Notario ".Length;
                        J = 0;
                        if (resultado.IndexOf(" de ") != -1) J = resultado.IndexOf(" de ");
                        resultado = resultado.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        I = pText.IndexOf("el/la notario", I, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int I = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", I) != -1)
                    {
                        I = pText.IndexOf("por", I);
                        I += "por".Length;
                        int J = pText.IndexOf(",", I);
                        if (J == -1 && pText.IndexOf("el día ", I) != -1) J = pText.IndexOf("el día ", I);
                        if (pText.IndexOf("Notario", I, J - I, StringComparison.CurrentCultureIgnoreCase) > I)
                        {
                            I = pText.IndexOf("Notario", I, J - I, StringComparison.CurrentCultureIgnoreCase);
                            I += "Notario".Length;
                        }
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf(",", I) != -1)
                    {
                        I = pText.IndexOf(",", I) + 1;
                        if (pText.IndexOf(",", I) != -1)
                        {
                            var J = pText.IndexOf(",", I);
                            resultado = pText.Substring(I, J - I).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    I = pText.IndexOf(",", I) + 1;
                    int J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    I += "Población y notario:".Length;
                    int J = pText.IndexOf("Fecha", I);
                    if (J != -1 && pText.IndexOf(",", I) != -1 && pText.IndexOf(",", I) < J)
                        I = pText.IndexOf(",", I) + 1;
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    I += "notario ".Length;
                    int J = pText.IndexOf(",", I);
                    int X = pText.IndexOf(".", I);
                    if (J != -1 && J < X) resultado = pText.Substring(I, J - I);
                    else resultado = pText.Substring(I, X - I);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    I += "notario,".Length;
                    String[] aux = pText.Substring(I).Trim().Split(' ');
                    resultado = String.Format("{0} {1} {2}", aux[0], aux[1], aux[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    I += "notari".Length;
                    String[] aux = pText.Substring(I).Trim().Split(' ');
                    foreach (var word in aux)
                    {
                        if (word == word.ToUpper()) resultado += " " + word;
                        else break;
                    }
                }
                else
                {
                    var lines = new String[] { " , " };
                    List<String> linesA = pNotarioTitularidad.Split(lines, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (String notario in linesA)
                    {
                        if (pText.Replace("\n", " ").IndexOf(notario) != -1) resultado = notario;
                    }
                }
                if (resultado.Contains("el día")) resultado = resultado.Substring(0, resultado.IndexOf("el día"));

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private String ObtenerCapitalCarga(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    I += "Principal: ".Length;
                    int J = pText.IndexOf("\n", I);
                    resultado = pText.Substring(I, J - I);
                    if (resultado.Contains(";"))
                        resultado = resultado.Substring(0, resultado.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    I += "préstamo de ".Length;
                    int J = pText.IndexOf("EUROS", I, StringComparison.CurrentCultureIgnoreCase);
                    if (J != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", J) != -1 && pText.IndexOf("CENTIMOS", J) - I < LongitudMaximaImporte)
                        {
                            J = pText.IndexOf("CENTIMOS", J);
                            J += "CENTIMOS".Length;
                        }
                        else J += "EUROS".Length;
                    }
                    else
                    {
                        J = pText.ToUpper().IndexOf("PESETAS", I);
                        J += "PESETAS".Length;
                    }
                    resultado = pText.Substring(I, J - I);
                    if (resultado.Contains("la cantidad de"))
                        resultado = resultado.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("cantidad de");
                    int J = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (I == -1 || I > J)
                    {
                        I = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (I == -1 || I > J)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            I = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (I == -1)
                            {
                                I = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (I != -1) I += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    I += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    I += "reclamación de".Length;
                                    if (I != -1 && pText.IndexOf("un total de", I) != -1)
                                        I = pText.IndexOf("un total de", I) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    I += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > I)
                                        I = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    I += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    I += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    I += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    I += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    I = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    I += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", I, J - I, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        I = pText.IndexOf("esta finca ", I, J - I, StringComparison.CurrentCultureIgnoreCase)
                                            + "esta finca ".Length;
                                }
                            }
                            else I += "responder de".Length;
                        }
                        else I += "quantitat de".Length;
                        if (I != -1) resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (I != -1 && I < J)
                    {
                        I += "cantidad de".Length;
                        resultado = pText.Substring(I, J - I);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    int I = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    I += "un principal de ".Length;
                    int J = 0;
                    if (pText.IndexOf("euros", I) != -1)
                    {
                        J = pText.IndexOf("euros", I);
                        J += "euros".Length;
                    }
                    else if (pText.IndexOf(",", I) != -1) J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    int I = pText.IndexOf("hipotecada por");
                    I += "hipotecada por".Length;
                    int J = pText.IndexOf("de capital");
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    int I = pText.IndexOf("crédito de");
                    int J = pText.IndexOf("de capital");
                    if (I != -1) I += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            I = pText.IndexOf("garantía de");
                            I += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", I, J - I) != -1)
                                I = pText.IndexOf("la cantidad de ", I, J - I) + "la cantidad de ".Length;
                            else if (pText.IndexOf("IMPORTE GLOBAL DE ", I, J - I) != -1)
                            {
                                I = pText.IndexOf("IMPORTE GLOBAL DE ", I, J - I) + "IMPORTE GLOBAL DE ".Length;
                                if (pText.IndexOf(",", I, J - I) != -1
                                    && J > pText.IndexOf(",", I, J - I)) J = pText.IndexOf(",", I, J - I);
                                else if (pText.IndexOf("con vencimiento", I, J - I) != -1
                                    && J > pText.IndexOf("con vencimiento", I, J - I)) J = pText.IndexOf("con vencimiento", I, J - I);
                            }
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            I = pText.IndexOf("garantia de");
                            I += "garantia de".Length;
                        }
                    }
                    if (I != -1) resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    int J = pText.IndexOf("en concepto de límite del crédito");
                    int I = pText.IndexOf("hasta un máximo de");
                    if (I != -1 && I < J) { I += "hasta un máximo de".Length; resultado = pText.Substring(I, J - I).Trim(); }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    int I = pText.IndexOf("Capital:");
                    I += "Capital:".Length;
                    int J = pText.IndexOf(".", I);
                    if (pText.IndexOf("Intereses:", I) != -1 && J != -1 && J > pText.IndexOf("Intereses:", I))
                        J = pText.IndexOf("Intereses:", I);
                    if (I < J) resultado = pText.Substring(I, J - I).Trim();
                    if (resultado.IndexOf("Es de ") == 0) resultado = resultado.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    int I = pText.IndexOf("precio aplazado de");
                    I += "precio aplazado de".Length;
                    int J = pText.IndexOf("euros", I);
                    if (J != -1) J += "euros".Length;
                    if (I < J) resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    int I = pText.IndexOf("principal :");
                    I += "principal :".Length;
                    int J = pText.IndexOf(".", I);
                    if (I < J) resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    int I = pText.IndexOf("Cantidad afecta:");
                    I += "Cantidad afecta:".Length;
                    int J = pText.IndexOf("euros", I);
                    J = pText.IndexOf("euros", I) + "euros".Length;
                    if (I < J) resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    int I = pText.IndexOf("deuda por la suma de");
                    I += "deuda por la suma de".Length;
                    int J = pText.IndexOf("por principal", I);
                    J = pText.IndexOf("por principal", I);
                    if (I < J) resultado = pText.Substring(I, J - I).Trim();
                }
                if (resultado.Length > LongitudMaximaImporte)
                {
                    String[] split = resultado.Split(' ');
                    String strAux = String.Empty;
                    for (int i = split.Length - 1; i >= 0; i--)
                    {
                        if (split[i] == split[i].ToUpper()) strAux = String.Format("{0} {1}", split[i], strAux);
                        else break;
                    }
                    resultado = strAux.Trim();
                }
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private String ObtenerCostasCarga(String pText)
        {
            String resultado = "";
            try
            {
                String Texto = pText.Replace("\n", " ");
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    int I = pText.IndexOf("Costas / Gastos: ");
                    I += "Costas / Gastos: ".Length;
                    if (pText.IndexOf("Prestac. Accesorias:") != -1
                        && I == pText.IndexOf("Prestac. Accesorias:")) I = pText.IndexOf("Prestac. Accesorias:") +
                        "Prestac. Accesorias:".Length;
                    int J = pText.IndexOf("\n", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    int I = pText.IndexOf("Intereses y Costas:");
                    I += "Intereses y Costas:".Length;
                    int J = pText.IndexOf("\n", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (Texto.IndexOf("costas y gastos: ") != -1)
                {
                    int I = Texto.IndexOf("costas y gastos: ");
                    I += "costas y gastos: ".Length;
                    int J = Texto.ToUpper().IndexOf("EUROS", I);
                    if (J != -1) J += "EUROS".Length;
                    else
                    {
                        J = Texto.ToUpper().IndexOf("PESETAS", I);
                        J += "PESETAS".Length;
                    }
                    resultado = Texto.Substring(I, J - I);
                }
                else if (Texto.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var J = Texto.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (Texto.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) J = Texto.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    var I = Texto.Substring(0, J).LastIndexOf("intereses de demora");
                    if (I != -1 && I < J)
                    {
                        I += "intereses de demora".Length;
                        resultado = Texto.Substring(I, J - I);
                        if (resultado.Contains("la cantidad de"))
                            resultado = resultado.Substring(resultado.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (resultado.Contains("y de"))
                            resultado = resultado.Substring(resultado.IndexOf("y de") + "y de".Length);
                        else if (resultado.Contains("y,"))
                            resultado = resultado.Substring(resultado.IndexOf("y,") + "y,".Length).Trim();
                        else if (resultado.Contains("que ascienden a"))
                        {
                            resultado = resultado.Substring(resultado.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (resultado.IndexOf(",") != -1) resultado = resultado.Substring(resultado.IndexOf(",") + 1);
                        }
                        else if (resultado.LastIndexOf("máximo de", StringComparison.CurrentCultureIgnoreCase) != -1)
                            resultado = resultado.Substring(resultado.LastIndexOf("máximo de", StringComparison.CurrentCultureIgnoreCase) + "máximo de".Length);
                        resultado = resultado.Replace(",", "").Trim();
                        resultado = resultado.Replace(" por ciento", "%");
                        if (resultado.StartsWith("y")) resultado = resultado.Substring(1);
                    }
                    else if (Texto.IndexOf("intereses ordinarios") != -1)
                    {
                        I = Texto.IndexOf("intereses ordinarios");
                        I = "intereses ordinarios".Length + I;
                        if (Texto.IndexOf(";", I) != -1 && Texto.IndexOf(";", I) + 1 < J) I = Texto.IndexOf(";", I) + 1;
                        resultado = Texto.Substring(I, J - I);
                    }
                    else
                    {
                        if (Texto.Substring(0, J).LastIndexOf(", y") != -1)
                        {
                            I = Texto.Substring(0, J).LastIndexOf(", y");
                            I += ", y".Length;
                        }
                        else if (Texto.Substring(0, J).LastIndexOf("la cantidad de") != -1)
                        {
                            I = Texto.Substring(0, J).LastIndexOf("la cantidad de");
                            I += "la cantidad de".Length;
                        }
                        else if (Texto.Substring(0, J).LastIndexOf("anual ") != -1 && Texto.Substring(0, J).LastIndexOf(";") >
                            Texto.Substring(0, J).LastIndexOf("anual "))
                        {
                            I = Texto.Substring(0, J).LastIndexOf(";");
                            I += ";".Length;
                        }
                        else if (Texto.Substring(0, J).LastIndexOf("anual ") != -1)
                        {
                            I = Texto.Substring(0, J).LastIndexOf("anual ");
                            I += "anual ".Length;
                        }
                        else if (Texto.Substring(0, J).LastIndexOf(" y de ") != -1)
                        {
                            I = Texto.Substring(0, J).LastIndexOf(" y de ");
                            I += " y de ".Length;
                        }
                        else if (Texto.Substring(0, J).LastIndexOf(" y ") != -1)
                        {
                            I = Texto.Substring(0, J).LastIndexOf(" y ");
                            I += " y ".Length;
                        }
                        else if (Texto.Substring(0, J).LastIndexOf("; ") != -1)
                        {
                            I = Texto.Substring(0, J).LastIndexOf("; ");
                            I += "; ".Length;
                        }
                        resultado = Texto.Substring(I, J - I).Trim();
                        if (resultado.EndsWith(",")) resultado = resultado.Remove(resultado.LastIndexOf(","));
                        if (resultado.IndexOf(" que") != -1)
                            resultado = resultado.Remove(resultado.LastIndexOf(" que"));
                    }
                }
                else if (Texto.IndexOf("para costas") != -1)
                {
                    var J = Texto.IndexOf("para costas");
                    var I = Texto.Substring(0, J).LastIndexOf("intereses de demora");
                    if (I == -1)
                    {
                        I = Texto.Substring(0, J).LastIndexOf("de ");
                        if (I != -1 && I < J) I += "de ".Length;
                    }
                    else
                    {
                        I += "intereses de demora".Length;
                        if (I < Texto.IndexOf("la cantidad de", I))
                        {
                            I = Texto.IndexOf("la cantidad de", I);
                            I += "la cantidad de".Length;
                        }
                        else if (I < Texto.IndexOf("y de", I))
                        {
                            I = Texto.IndexOf("y de", I);
                            I += "y de".Length;
                        }
                    }
                    if (I < J)
                    {
                        resultado = Texto.Substring(I, J - I).Replace(",", "").Trim();
                        if (resultado.StartsWith("y")) resultado = resultado.Substring(1);
                    }
                }
                else if (Texto.IndexOf("de costas y gastos") != -1)
                {
                    var J = Texto.IndexOf("de costas y gastos");
                    var I = Texto.Substring(0, J).LastIndexOf("de ");
                    if (I != -1 && I < J)
                    {
                        I += "de ".Length;
                        if (Texto.IndexOf(";", I, J - I) != -1) I = Texto.IndexOf(";", I, J - I) + 1;
                        resultado = Texto.Substring(I, J - I);
                        if (resultado.Contains("EUROS")) resultado = resultado.Substring(0, resultado.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (Texto.IndexOf("per a costes") != -1)
                {
                    var J = Texto.IndexOf("per a costes");
                    var I = Texto.Substring(0, J).LastIndexOf("de ");
                    if (I != -1 && I < J)
                    {
                        I += "de ".Length;
                        resultado = Texto.Substring(I, J - I);
                    }
                }
                else if (Texto.IndexOf("per costes") != -1)
                {
                    var J = Texto.IndexOf("per costes");
                    var I = Texto.Substring(0, J).LastIndexOf("quantitat de ");
                    if (I != -1 && I < J)
                    {
                        I += "quantitat de ".Length;
                        resultado = Texto.Substring(I, J - I);
                    }
                }
                else if (Texto.IndexOf("costas y gastos judiciales") != -1)
                {
                    int I = Texto.IndexOf("costas y gastos judiciales");
                    I += "costas y gastos judiciales".Length;
                    int J = Texto.IndexOf("euros", I, StringComparison.CurrentCultureIgnoreCase);
                    J += "euros".Length;
                    resultado = Texto.Substring(I, J - I);
                    resultado = resultado.Replace("de ", "");
                }
                else if (Texto.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    int I = pText.IndexOf("Costas:");
                    I += "Costas:".Length;
                    int J = pText.IndexOf(".", I);
                    if (pText.IndexOf("Plazo", I) != -1 && J != -1 && J > pText.IndexOf("Plazo", I)) J = pText.IndexOf("Plazo", I);
                    if (I < J) resultado = pText.Substring(I, J - I).Trim();
                    if (resultado.IndexOf("Son ") == 0) resultado = resultado.Remove(0, "Son ".Length);
                }
                else if (Texto.IndexOf("por intereses y costas") != -1)
                {
                    Texto = Texto.Substring(0, Texto.IndexOf("por intereses y costas"));
                    var I = Texto.LastIndexOf("y") + 1;
                    resultado = Texto.Substring(I);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    int I = pText.IndexOf("\ncostas :");
                    I = "\ncostas :".Length + I;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    var I = pText.IndexOf("de costas por");
                    I = "de costas por".Length + I;
                    var J = 0;
                    if (pText.IndexOf("€", I) != -1) J = pText.IndexOf("€", I) + 1;
                    else
                    {
                        J = pText.IndexOf("euros", I);
                        J += "euros".Length;
                    }
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    Texto = Texto.Replace("por\ncostas judiciales", "por costas judiciales");
                    var J = Texto.IndexOf("por costas judiciales");
                    var I = Texto.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    if (Texto.IndexOf(";", J) != -1 && J + "por costas judiciales".Length == Texto.IndexOf(";", J))
                    {
                        I = Texto.IndexOf("por costas judiciales", J);
                        J = Texto.Substring(0, I).LastIndexOf(";");
                    }
                    resultado = Texto.Substring(J, I - J);
                    resultado = resultado.Replace("de ", "");
                    resultado = resultado.Replace(";", "");
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private String ObtenerBancoCarga(String pText)
        {
            String resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX",
                    StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The first keyword found wins, in the order BANCO, GARRILIX, CAJA, even if
                    // another one appears earlier in the text.
                    int I = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (I == -1) I = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (I == -1) I = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    int J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I);
                    if (resultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        // Newlines were already turned into spaces, so this search always returns
                        // -1, and long names are shortened only for the listed Brivetro spellings.
                        J = pText.IndexOf("\n", I);
                        if (J != -1) resultado = pText.Substring(I, J - I);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||
                            pText.Contains("BANCO DE BRIVETRO SA")) resultado = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    resultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    int I = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    int J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    resultado = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    int I = pText.IndexOf("AGENCIA");
                    int J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    int I = pText.IndexOf("a favor de la entidad");
                    I += "a favor de la entidad".Length;
                    int J = pText.IndexOf(",", I);
                    resultado = pText.Substring(I, J - I);
                }
                String[] AuxTexto = resultado.Split(' ');
                if (AuxTexto.Length > 6)
                {
                    resultado = String.Empty;
                    for (int i = 0; i < AuxTexto.Length; i++)
                    {
                        if (AuxTexto[i] == AuxTexto[i].ToUpper()) resultado += " " + AuxTexto[i];
                        else break;
                    }
                }
                resultado = resultado.Replace("\n", " ");
                if (resultado.EndsWith(";")) resultado = resultado.Remove(resultado.LastIndexOf(";"));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private String ObtenerFechaEscrituraCarga(String pText)
        {
            String resultado = "";
            try
            {
                var I = pText.LastIndexOf("escritura");

                if (I == pText.LastIndexOf("escritura hasta"))
                    I = pText.IndexOf("escritura");
                if (I == -1 && pText.IndexOf("escriptura") != -1) I = pText.IndexOf("escriptura");
                else if (I == -1 && pText.IndexOf("- FORMALIZADA") != -1) I = pText.IndexOf("- FORMALIZADA");
                else if (I == -1 && pText.IndexOf("-FORMALIZADA") != -1) I = pText.IndexOf("-FORMALIZADA");
                if (I != -1)
                {
                    Boolean firstPart = true;
                    int Aux = -1;
                    if (pText.IndexOf("día", I) != -1) Aux = pText.IndexOf("día", I);
                    else if (pText.IndexOf("dia", I) != -1) Aux = pText.IndexOf("dia", I);
                    if (Aux == -1 || Aux - I > 100) firstPart = false;
                    else I = Aux;
                    if (firstPart)
                    {
                        I += "día ".Length;
                        var J = pText.IndexOf(".", I);
                        var Aux2 = pText.Substring(I, J - I);
                        if (Aux2.LastIndexOf(" ") != -1 && Aux2.Substring(Aux2.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= J + 1) J = pText.IndexOf(".", J + 1);
                        }
                        if (J == -1 || (J > pText.IndexOf(",", I) && pText.IndexOf(",", I) != -1)) J = pText.IndexOf(",", I);
                        else if (J == -1 || (J > pText.IndexOf(" que", I) && pText.IndexOf(" que", I) != -1))
                            J = pText.IndexOf(" que", I);
                        if (J != -1 && pText.IndexOf(" ante", I) != -1 && pText.IndexOf(" ante", I) < J)
                            J = pText.IndexOf(" ante", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        I = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", I) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                I = pText.IndexOf("Con Fecha ");
                                I += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", I) != -1)
                        {
                            I = pText.IndexOf("de fecha ", I);
                            I += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", I) != -1)
                        {
                            I = pText.IndexOf("con la fecha ", I);
                            I += "con la fecha ".Length;
                        }
                        var J = pText.IndexOf(".", I);
                        if (J > pText.IndexOf(",", I)) J = pText.IndexOf(",", I);
                        var Aux2 = pText.Substring(I, J - I);
                        if (Aux2.LastIndexOf(" ") != -1 && Aux2.Substring(Aux2.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= J + 1) J = pText.IndexOf(".", J + 1);
                        }
                        resultado = pText.Substring(I, J - I).Trim();
                        if (!Regex.IsMatch(resultado, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]")
                           && !Regex.IsMatch(resultado, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+")
                           && !Regex.IsMatch(resultado, @"[0-9]+/[0-9]+/[\d]")) resultado = DatoNoHallado;
                        if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 2) resultado = resultado.Substring(2);
                        if (resultado.IndexOf("- CONSTITUIDA") != -1) resultado = resultado.Substring(0,
                            resultado.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        I = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        I += "el día".Length;
                        int J = pText.IndexOf("\n", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        I = pText.IndexOf("escritura autorizada el");
                        I += "escritura autorizada el".Length;
                        int J = pText.IndexOf(",", I);
                        if (J - I > 100) J = -1;
                        if (J == -1) J = pText.IndexOf("por el notario", I, StringComparison.CurrentCultureIgnoreCase);
                        if (J == -1) J = pText.IndexOf("por la notaria", I, StringComparison.CurrentCultureIgnoreCase);
                        if (J == -1) J = pText.IndexOf(".", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        I = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", I) != -1 && pText.IndexOf("fecha", I) - I < 100)
                        {
                            I = pText.IndexOf("fecha", I);
                            if (I != -1)
                            {
                                I += "fecha".Length;
                                var J = pText.IndexOf("que ha motivado", I);
                                if (J != -1) resultado = pText.Substring(I, J - I).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", I) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", I) != -1 && pText.IndexOf("ante el Notario", I) <
                                        pText.IndexOf(".", I))
                                    {
                                        J = pText.IndexOf("ante el Notario", I);
                                        resultado = pText.Substring(I, J - I).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", I) != -1 && pText.IndexOf(",", I) < pText.IndexOf(".", I))
                                    {
                                        J = pText.IndexOf(",", I);
                                        resultado = pText.Substring(I, J - I).Replace("\n", " ").Trim();
                                    }
                                    else J = pText.IndexOf(".", I);
                                    resultado = pText.Substring(I, J - I).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", I) != -1 && pText.IndexOf(", el", I) - I < 100)
                        {
                            I = pText.IndexOf(", el", I);
                            I += ", el".Length;
                            var J = pText.IndexOf(",", I);
                            resultado = pText.Substring(I, J - I).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        I = pText.IndexOf("escritura otorgada el");
                        if (I == -1) I = pText.IndexOf("escritura otorgada en");
                        I += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1 && pText.IndexOf("el", I) != -1 && pText.IndexOf("el", I) > I
                            && pText.IndexOf("el", I) < pText.IndexOf(", ante", I)) I = pText.IndexOf("el", I) + "el".Length;
                        var J = pText.IndexOf(",", I);
                        if (J == -1) J = pText.IndexOf("por el notario", I, StringComparison.CurrentCultureIgnoreCase);
                        if (J == -1) J = pText.IndexOf(".", I);
                        if (J == -1 || (pText.IndexOf("de fecha ", I) != -1 && J < pText.IndexOf("de fecha ", I)))
                        {
                            I = pText.IndexOf("de fecha ", I) + "de fecha ".Length;
                            J = pText.IndexOf(",", I);
                        }
                        if (J == -1 || (pText.IndexOf("ante ", I, J - I) != -1 && J > pText.IndexOf("ante ", I, J - I)))
                            J = pText.IndexOf("ante ", I, J - I);
                        resultado = pText.Substring(I, J - I);
                        resultado = resultado.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        I = pText.IndexOf(" escritura de");
                        I += " escritura de".Length;
                        var J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        I = pText.IndexOf(" en escritura");
                        I += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", I) != -1) I = pText.IndexOf(" de fecha", I) + " de fecha".Length;
                        var J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I);
                    }
                    else if (pText.IndexOf("el ", I) != -1)
                    {
                        I = pText.IndexOf("el ", I);
                        I += "el ".Length;
                        int J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf("fecha", I) != -1)
                    {
                        I = pText.IndexOf("fecha", I);
                        I += "fecha".Length;
                        int J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        I = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        var J = pText.IndexOf("\n", I);
                        resultado = pText.Substring(I, J - I);
                        if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        I = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        var J = pText.IndexOf("Participación:", I);
                        resultado = pText.Substring(I, J - I);
                    }
                }
                if (resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private String ObtenerFechaInscripcionCarga(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    I = pText.IndexOf("Fecha:", I, StringComparison.CurrentCultureIgnoreCase);
                    if (I != -1)
                    {
                        I += "Fecha:".Length;
                        int J = pText.IndexOf("\n", I);
                        if (J != -1) resultado = pText.Substring(I, J - I);
                        else if (pText.IndexOf("Población", I) != -1)
                            resultado = pText.Substring(I, pText.IndexOf("Población", I) - I);
                        else resultado = pText.Substring(I);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    int I = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1) I = pText.IndexOf("de fecha", I) + "de fecha".Length;
                        else I = pText.IndexOf("de", I) + "de".Length;
                    }
                    int J = pText.IndexOf("\n", I);
                    if (J == -1 || (J != -1 && pText.IndexOf(".", I) < J)) J = pText.IndexOf(".", I);
                    resultado = arreglarFecha(pText, I, J);
                    if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                }
                else if (pText.IndexOf("- CONSTITUIDA") != -1)
                {
                    int I = pText.IndexOf("- CONSTITUIDA");
                    if (pText.IndexOf("con la fecha ", I) != -1)
                    {
                        I = pText.IndexOf("con la fecha ", I);
                        I += "con la fecha ".Length;
                    }
                    else if (pText.IndexOf("con fecha ", I) != -1)
                    {
                        I = pText.IndexOf("con fecha ", I);
                        I += "con fecha ".Length;
                    }
                    var J = pText.IndexOf(".", I);
                    var Aux2 = pText.Substring(I, J - I);
                    if (Aux2.LastIndexOf(" ") != -1 && Aux2.Substring(Aux2.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= J + 1) J = pText.IndexOf(".", J + 1);
                    }
                    resultado = pText.Substring(I, J - I).Trim();
                    if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 3) resultado = resultado.Substring(3);
                }
                else if (pText.IndexOf("Constituída") != -1)
                {
                    int I = pText.IndexOf("Constituída");
                    if (pText.IndexOf("de fecha ", I) != -1 || pText.IndexOf("de\nfecha ", I) != -1)
                    {
                        if (pText.IndexOf("de fecha ", I) != -1) I = pText.IndexOf("de fecha ", I);
                        else I = pText.IndexOf("de\nfecha ", I);
                        I += "de fecha ".Length;
                    }
                    int J = pText.IndexOf(".", I);
                    if (J == -1 && pText.IndexOf("\n", I) != -1) J = pText.IndexOf("\n", I);
                    if (pText.EndsWith("Constituída")) resultado = DatoNoHallado;
                    else resultado = arreglarFecha(pText, I, J);
                }
                else
                {
                    int I = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (I == -1) I = pText.IndexOf("inscripció");
                    if (I != -1)
                    {
                        if (pText.IndexOf("fecha", I) != -1)
                        {
                            I = pText.IndexOf("fecha", I);
                            I += "fecha ".Length;
                            int J = pText.IndexOf(".", I);
                            if (J == -1 || (J > pText.IndexOf(",", I) && pText.IndexOf(",", I) != -1)) J = pText.IndexOf(",", I);
                            if (J != -1)
                            {
                                var Aux2 = pText.Substring(I, J - I);
                                Aux2 = Aux2.Replace("\n", " ");
                                if (Aux2.LastIndexOf(" ") != -1 && Aux2.Substring(Aux2.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= J + 1)
                                    {
                                        if (pText.IndexOf("\n", J) != -1) J = pText.IndexOf("\n", J);
                                        else if (pText.IndexOf(" Folio", J) != -1) J = pText.IndexOf(" Folio", J);
                                        else J = -1;
                                    }
                                    if (J > pText.IndexOf(",", I) && pText.IndexOf(",", I) != -1) J = pText.IndexOf(",", I);
                                }
                            }
                            if (J == -1) resultado = pText.Substring(I);
                            else resultado = pText.Substring(I, J - I);
                            if (resultado.IndexOf("al folio") != -1) resultado = resultado.Substring(0, resultado.IndexOf("al folio"));
                            resultado = resultado.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", I) != -1)
                        {
                            I = pText.IndexOf("data", I);
                            I += "data ".Length;
                            int J = pText.IndexOf(".", I);
                            if (J == -1 || (J > pText.IndexOf(",", I) && pText.IndexOf(",", I) != -1)) J = pText.IndexOf(",", I);
                            if (J == -1) J = pText.IndexOf("\n", I);
                            if (J == -1) resultado = pText.Substring(I);
                            else resultado = pText.Substring(I, J - I);
                        }
                        else if (pText.IndexOf("de fecha ", 0, I) != -1)
                        {
                            I = pText.IndexOf("de fecha ", 0, I);
                            I += "de fecha ".Length;
                            var J = pText.IndexOf(",", I);
                            if (pText.IndexOf("motivada por", I) != -1 && pText.IndexOf("motivada por", I) < J)
                                J = pText.IndexOf("motivada por", I);
                            if (J == -1 && pText.IndexOf(".", I) != -1) J = pText.IndexOf(".", I);
                            resultado = arreglarFecha(pText, I, J).Trim();
                        }
                        else if (pText.IndexOf("día", I, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf(
                            "día de hoy", I) == -1 || pText.IndexOf("día de hoy", I) != pText.IndexOf("día", I, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            I = pText.IndexOf("día", I);
                            I += "dia ".Length;
                            int J = pText.IndexOf(".", I);
                            if (J == -1 || (J > pText.IndexOf(",", I) && pText.IndexOf(",", I) != -1)) J = pText.IndexOf(",", I);
                            if (J == -1) J = pText.IndexOf("\n", I);
                            if (J == -1) resultado = pText.Substring(I);
                            else resultado = pText.Substring(I, J - I);
                        }
                        else if (pText.IndexOf("practicada el ", I) != -1)
                        {
                            I = pText.IndexOf("practicada el ", I);
                            I += "practicada el ".Length;
                            int J = pText.IndexOf(",", I);
                            if (J == -1 && pText.IndexOf(" en", I) != -1) J = pText.IndexOf(" en", I);
                            resultado = pText.Substring(I, J - I);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            I = pText.IndexOf("suscrita en ");
                            I += "suscrita en ".Length;
                            if (pText.IndexOf(" el ", I) != -1) I = pText.IndexOf(" el ", I) + " el ".Length;
                            int J = pText.IndexOf(".", I);
                            resultado = arreglarFecha(pText, I, J);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                var J = pText.LastIndexOf("fecha");
                                if (J < I)
                                {
                                    J += "fecha".Length;
                                    int K = pText.IndexOf(",", J);
                                    if (K == -1) K = pText.IndexOf(".", J);
                                    var Aux2 = pText.Substring(J, K - J);
                                    if (Aux2.Substring(Aux2.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= K + 1) K = pText.IndexOf("\n", K);
                                    }
                                    resultado = pText.Substring(J, K - J);
                                    if (resultado.EndsWith(".")) resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                resultado = resultado.Replace(".", "");
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private String ObtenerFechaVencimientoCarga(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    I += "Vencimiento: El día".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    int I = pText.IndexOf("- VENCIMIENTO:");
                    I += "- VENCIMIENTO:".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = arreglarFecha(pText, I, J).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    I += "Vencimiento:".Length;
                    int J = pText.IndexOf("\n", I);
                    if (pText.IndexOf("-", I) != -1 && (J == -1 || (J != -1 && J > pText.IndexOf("-", I)))) J = pText.IndexOf("-", I);
                    if (pText.IndexOf("PLAZO:", I) != -1 && J > pText.IndexOf("PLAZO:", I)) J = pText.IndexOf("PLAZO:", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    I += "vencimiento final el día".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    int I = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    I += "fecha de vencimiento del".Length;
                    int J = pText.IndexOf(",", I);
                    if (J == -1 || (pText.IndexOf(".", I) != -1 && pText.IndexOf(".", I) < J))
                    {
                        J = pText.IndexOf(".", I);
                        if (J != -1)
                        {
                            var Aux2 = pText.Substring(I, J - I);
                            if (Aux2.LastIndexOf(" ") != -1 && Aux2.Substring(Aux2.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= J + 1) J = pText.IndexOf(".", J + 1);
                            }
                        }
                    }
                    resultado = pText.Substring(I, J - I).Trim();
                    resultado = resultado.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    I += "vencimiento el".Length;
                    int J = pText.IndexOf(".", I);
                    if (J == -1 || (J != -1 && pText.IndexOf(" y", I, J - I) != -1
                        && pText.IndexOf(" y", I, J - I) < J)) J = pText.IndexOf(" y", I, J - I);
                    resultado = arreglarFecha(pText, I, J).Trim();
                    resultado = resultado.Replace("dia", "");
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    int I = pText.IndexOf("PLAZO:");
                    I += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", I, StringComparison.CurrentCultureIgnoreCase) != -1
                        && I == pText.IndexOf(" Hasta el", I, StringComparison.CurrentCultureIgnoreCase))
                        I = pText.IndexOf(" Hasta el", I, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    int J = pText.IndexOf(".", I);
                    if (pText.IndexOf(" el ", I, StringComparison.CurrentCultureIgnoreCase) < J)
                        I = pText.IndexOf(" el ", I, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    resultado = arreglarFecha(pText, I, J);
                    resultado = resultado.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    I += "plazo de amortización".Length;
                    int J = pText.IndexOf(",", I);
                    if (pText.IndexOf("hasta el día", I, J - I) != -1) I = pText.IndexOf("hasta el día", I, J - I) + "hasta el día".Length;
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    I += "vencerá día".Length;
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    I = pText.IndexOf("termina el", I);
                    if (I != -1)
                    {
                        I += "termina el".Length;
                        int J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        I = pText.IndexOf("hasta el día");
                        I += "hasta el día".Length;
                        int J = pText.IndexOf(".", I);
                        if (J != -1 && (J < pText.IndexOf(",", I) || pText.IndexOf(",", I) == -1)) resultado = pText.Substring(I, J - I).Trim();
                        else resultado = pText.Substring(I, pText.IndexOf(",", I) - I).Trim();
                        resultado = arreglarFecha(pText, I, J);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        I = pText.IndexOf("finaliza el día");
                        I += "finaliza el día".Length;
                        int J = pText.IndexOf(".", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        I = pText.IndexOf("exceder en ningún caso del día");
                        I += "exceder en ningún caso del día".Length;
                        int J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    I = pText.IndexOf("en el termini de", I);
                    if (I != -1)
                    {
                        I += "en el termini de".Length;
                        int J = pText.IndexOf(",", I);
                        resultado = pText.Substring(I, J - I).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    var J = pText.IndexOf("día", I);
                    var X = pText.IndexOf(",", I);
                    var Y = pText.IndexOf(".", I);
                    if (J != -1 && J - I < 100)
                    {
                        I = J + "día".Length;
                        if (X != -1 && X < Y) resultado = pText.Substring(I, X - I).Trim();
                        else if (Y != -1) resultado = pText.Substring(I, Y - I).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", I, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            I = pText.IndexOf("el ", I, StringComparison.CurrentCultureIgnoreCase);
                            I += "el ".Length;
                            J = pText.IndexOf(",", I);
                            if (J != -1) resultado = pText.Substring(I, J - I);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    var AuxTexto = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    var I = pText.IndexOf(AuxTexto.Value);
                    I += AuxTexto.Value.Length;
                    int J = pText.IndexOf(";", I);
                    if (J == -1 || pText.IndexOf(".", I) != -1 && pText.IndexOf(".", I) < J) J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                if (resultado == "vencimiento alnevexdo" || resultado == "vencimiento del préstamo") resultado = String.Empty;
                if (resultado.Contains("MENSUALES")) resultado = String.Empty;
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private String ObtenerNumInscripcion(String pText)
        {
            try
            {
                int I = -1;
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf(" inscripción ") != -1) I = pText.IndexOf(" inscripción ") + "inscripción ".Length;
                int J = pText.IndexOf(" de ", I);
                if (J != -1 && pText.IndexOf(",", I, J - I) != -1 && pText.IndexOf(",", I, J - I) < J) J = pText.IndexOf(",", I,
                    J - I);
                else if (J == -1 && pText.IndexOf(".", I) != -1) J = pText.IndexOf(".", I);
                return pText.Substring(I, J - I);
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region Asientos Pendientes
        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            String resultado = "";
            try
            {
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    int I = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    I += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    int J = pText.IndexOf(separadorA, I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    int I = pText.IndexOf("Asientos pendientes de despacho:");
                    I += "Asientos pendientes de despacho:".Length;
                    int J = pText.IndexOf("-\n", I);
                    resultado = pText.Substring(I, J - I).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    int I = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    I += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    int J = pText.IndexOf(".", I) + 1;
                    resultado = pText.Substring(I, J - I).Replace("\n", " ");
                }
                else if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    int I = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    I += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    int J = pText.IndexOf("\n", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int I = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    I += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    int J = pText.IndexOf("__________", I);
                    resultado = pText.Substring(I, J - I).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    int I = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    int J = pText.IndexOf(".", I);
                    resultado = pText.Substring(I, J - I);
                }
                else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                {
                    int I = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                    I += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                    if (pText.IndexOf("SIN PENDES", I) != -1) resultado = SinAsientosPendientes;
                    else if (pText.IndexOf("ADVERTENCIA:", I) != -1) resultado = pText.Substring(I, pText.IndexOf("ADVERTENCIA:", I) - I);
                    else if (pText.IndexOf("\n_____________________________________________\n", I) != -1) resultado = pText.Substring(
                        I, pText.IndexOf("\n_____________________________________________\n", I) - I);
                    else if (pText.IndexOf("AVISO:", I) != -1) resultado = pText.Substring(I, pText.IndexOf("AVISO:", I) - I);
                    if (resultado.Trim().Length == 0) resultado = SinAsientosPendientes;
                }
                else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int I = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                    I += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                    if (pText.IndexOf("NO EXISTEN\n", I, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int J = pText.IndexOf("\n", I);
                        resultado = pText.Substring(I, J - I);
                    }
                }
                else
                {
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1) resultado = SinAsientosPendientes;
                }
                if (resultado.Length == 0) resultado = DatoNoHallado;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
