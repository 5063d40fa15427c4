/*
 * Turns the plain text of a land registry extract, held in a NotaSimple, into structured fields:
 * pending entries, property data, ownership and a list of charges. Procesar runs a fixed sequence.
 * It first deletes the page footer, then cuts TextoCompleto into sections bounded by upper-case
 * headings that stand alone on their lines (DESCRIPCION DE LA FINCA, TITULARIDAD, CARGAS VIGENTES,
 * ASIENTOS VIGENTES, OBSERVACIONES or AVISO). Each field is read from its section by a cascade of
 * regular expressions, and the first pattern that matches decides the value. Field readers return
 * an empty string when nothing matches and a fixed Spanish error text on an exception, so a badly
 * shaped note loses fields one by one instead of failing. The only shared state is the NotaSimple
 * being filled, and its ownership data must exist before the charges are read.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Several values used below are not declared in this class: DatoNoHallado, DatoMultiple,
    /// FincaLibreCargas, NoHayCargasRegistradas and DefinicionTitulos. They come from
    /// UtilesProcesarNotas or its ancestors, and some fallbacks and checks here compare against
    /// them, so changing them there changes the results here.
    /// </summary>
    public class IJSantaColoma2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the given note in place. The footer is removed first because it can fall inside
        /// the charges text and would otherwise become part of a charge description. The pending
        /// entries are read next, independently of the rest. Ownership must be extracted before
        /// charges, because the ExtraerCargas call reads pNota.Titularidad.Notario, and
        /// ExtraerTitularidades is what creates that Titularidad object.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Eliminar texto del pie de página. Se da el caso en el texto de las cargas.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            //Extraer asientos pendientes de despacho.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            //Extraer los datos de la finca.
            ExtraerDatosFinca(pNota);

            //Extraer los datos de la titularidad.
            ExtraerTitularidades(pNota);

            //Extraer las cargas.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // Returns the same instance it received, so a caller that ignores the return value
            // still sees every field filled.
            return pNota;
        }

        #region Métodos privados.

        /// <summary>
        /// Extraer los datos de los titulares, fecha, notario, título y Tomo, Libro, Folio.
        /// </summary>
        /// <param name="pNota"></param>
        void ExtraerTitularidades(NotaSimple pNota)
        {
            // The block is the text between a line holding only TITULARIDAD and the next line
            // holding only CARGAS VIGENTES. When either heading is missing, the block is empty.
            // Titulares, fecha, notario and título then all come out empty, while folio, tomo and
            // libro still get a second search over the full note below.
            var bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A new Titularidad replaces any previous one, so processing the same note twice
            // starts from a clean object.
            pNota.Titularidad = new Titularidad();

            // El comentario: "//-1-  Se ha añadido el .Replace('\n', ' ')" para quitar los saltos de línea del bloque. SE ha dado algun caso de asientos pendientes que aparecian dentro del bloque.
            // y se imprimian en el informe juridico.
            pNota.Titularidad.Bloque = bloqueTitularidad.Replace("\n", " ").Replace("\r", ""); //-1-

            // Titulares gets the raw block, line breaks included, not the flattened Bloque. Its
            // pattern accepts the start of a line as one of the places where a name may begin.
            // After flattening, only the start of the text and a separating " y " would remain as
            // starting points, and titulares listed one per line would be lost.
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidad);

            // Fecha, notario and título read the flattened Bloque. Their lazy spans therefore see
            // one continuous line, and a date, name or title broken across two lines in the
            // extract is still read whole.
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);

            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);

            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);

            /// Se le pasa el bloque de titularidad y si no hay Tomo, folio o libro se le pasa el texto completo de la nota.
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidad);
            // The fallback runs when the block gave nothing, meaning either the inherited
            // DatoNoHallado value or an empty string. ObtenerFolio itself returns an empty string
            // when no FOLIO label is found, and that is what triggers the second search. An error
            // text is not empty, so it is kept. Example: a block containing "Tomo 1.234, Libro 56,
            // Folio 78" yields "78" here with no fallback.
            if ((pNota.Titularidad.Folio == DatoNoHallado) || (pNota.Titularidad.Folio.Length == 0))
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same two-step lookup as the folio: the first number after TOMO in the block, or else
            // the first one anywhere in the note.
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidad);
            if ((pNota.Titularidad.Tomo == DatoNoHallado) || (pNota.Titularidad.Tomo.Length == 0))
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same for LIBRO. Each label is searched on its own, so after a fallback the three
            // values may come from different places in the note, for example from the header or
            // from a charge.
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidad);
            if ((pNota.Titularidad.Libro == DatoNoHallado) || (pNota.Titularidad.Libro.Length == 0))
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extraer los datos de la finca
        /// </summary>
        /// <param name="pNota"></param>
        void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A new DatosFinca replaces any earlier one before any field is read, so fields from a
            // previous run never leak into this one.
            pNota.DatosFinca = new DatosFinca();

            // Takes the text between a line holding only "DESCRIPCION FINCA" or "DESCRIPCIÓN DE LA
            // FINCA" and the next line holding only "TITULARIDAD". The headings must be upper case
            // because that pattern is case-sensitive. When either is missing, the description is
            // empty and every reader below falls back to the full note wherever a fallback exists.
            var bloqueDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // El comentario: "//-1-  Se ha añadido el .Replace('\n', ' ')" para quitar los saltos de línea del bloque. SE ha dado algun caso de asientos pendientes que aparecian dentro del bloque.
            // y se imprimian en el informe juridico.
            pNota.DatosFinca.DescripcionFinca = bloqueDescripcionFinca.Replace("\n", " ").Replace("\r", ""); //-1-

            //-2- Se le pasa la descripción de la Finca y no todo el texto nota.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            // The address is tried on the flattened description first. Only an empty result sends
            // it to the full note. An error text from the first attempt is non-empty, so it is
            // kept as the final value.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Unlike the folio fallback, this test does not compare against DatoNoHallado, because
            // ObtenerDireccionFinca never returns that value.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The finca number and the section (below) are always read from the full note, because
            // their labels sit in lines outside the description block.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            /// Se le pasa el bloque de la descripción de la Finca y si no se encuentra el coeficiente, se le pasa el texto completo de la nota.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // The coefficient falls back to the full note only on an empty result. DatoMultiple,
            // returned when several quotas are found, is non-empty and so also prevents the second
            // search.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            /// Se le pasa el bloque de la descripción de la Finca y si no se encuentra el IDFIR, se le pasa el texto completo de la nota.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // IDUFIR and the cadastral reference below follow the same rule: the description
            // first, and the whole note only when that gives an empty string.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            /// Se le pasa el bloque de la descripción de la Finca y si no se encuentra la referencia catastral, se le pasa el texto completo de la nota.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Método que extrae las propiedades de las cargas.
        /// </summary>
        /// <param name="pNota"></param>
        void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Exceptions raised while splitting or reading charges are caught and thrown again.
            // Unlike the individual field readers, which swallow their errors, a failure here
            // therefore reaches the caller of Procesar.
            try
            {
                // The list is created before anything else. Cargas is thus an empty list, not
                // null, when the charges block is missing or holds no charges.
                pNota.Cargas = new List<Cargas>();

                // The whole charges block, between the CARGAS VIGENTES and ASIENTOS VIGENTES
                // headings, is kept on the note as well as being split below.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                // Yields one trimmed string per charge. An empty list leaves Cargas empty and
                // skips the loop.
                var bloqueCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas carga;
                foreach(var bloque in bloqueCargas)
                {
                    carga = new Cargas();

                    // This pattern recognises lines that locate a charge rather than describe it.
                    // They are "En la finca ... Folio N", "Por procedencia de ... Folio N", "- POR
                    // PROCEDENCIA DE ... FOLIO: N" and "- CONSTITUIDA EN EL ... DE FECHA ... DE
                    // N", each ending in a line break. With Singleline the lazy .*? can cross
                    // lines, but it stops at the first folio number followed by a newline. When
                    // such a header exists, every occurrence of it is removed before the text is
                    // flattened and trimmed. Otherwise the block is only flattened.
                    if (Regex.IsMatch(bloque, @"(^|\n|\n\s+)(En\s+la\s+finca.*?Folio\s+[0-9]{1,10}\n|Por\s+procedencia\s+de\s+.*?Folio\s+[0-9]{1,10}\n|\-(\s+|)POR\s+PROCEDENCIA\s+DE\s+.*?FOLIO(\s+|)(\:)(\s+|)[0-9.]{1,10}(\.|)\n|\-(\s+|)CONSTITU[ÍI]DA\s+EN\s+EL.*?(DE|CON)(\s+|\n)FECHA.*?DE(\s+|\n)[0-9.]{1,5}(\.|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        carga.Descripcion = Regex.Replace(bloque, @"(^|\n|\n\s+)(En\s+la\s+finca.*?Folio\s+[0-9]{1,10}\n|Por\s+procedencia\s+de\s+.*?Folio\s+[0-9]{1,10}\n|\-(\s+|)POR\s+PROCEDENCIA\s+DE\s+.*?FOLIO(\s+|)(\:)(\s+|)[0-9.]{1,10}(\.|)\n|\-(\s+|)CONSTITU[ÍI]DA\s+EN\s+EL.*?(DE|CON)(\s+|\n)FECHA.*?DE(\s+|\n)[0-9.]{1,5}(\.|)\n)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString().Replace("\n", " ").Replace("\r", "").Trim();
                    else
                        carga.Descripcion = bloque.Replace("\n", " ").Replace("\r", "");

                    // Capital, costas, entidad, the mortgage flag, título, notario, deed date and
                    // maturity date all read the header-free description. A folio number or date
                    // in the header therefore cannot be taken for one of these values.
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);

                    // Utilizo el mismo bloque que he utilizado para la Descripción de la Carga pero sin los cambios de los saltos de línea.
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(bloque.Replace("\n", " ").Replace("\r", ""));
                    // The inscription date (line above) and the inscription number read the
                    // original block, flattened but with its header kept. A date or inscription
                    // reference that appears only in the header can still be found.
                    carga.NumeroInscripcion = ObtenerNumInscripcion(bloque.Replace("\n", " ").Replace("\r", ""));

                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);

                    // Every split piece becomes a charge, even when none of its fields matched, so
                    // the count of Cargas equals the count of pieces.
                    pNota.Cargas.Add(carga);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extraer los asientos pendientes de despacho.
        /// </summary>
        /// <param name="pNota"></param>
        string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Delegates to ObtenerBloqueAsientosPendientesDiario. The result is a fixed sentence,
            // the pending-entries block, the inherited DatoNoHallado value or an error text.
            var bloqueAsientosPendientesDiario = ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);

            return bloqueAsientosPendientesDiario;
        }

        #region Métodos para obtener el Bloque de la Descripción de la Finca.

        /// <summary>
        /// Método que obtiene el texto completo de la Descripción de la Finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerDescripcionFinca(string pText)
        {
            var descripcion = "";

            try
            {
                // The lookbehind requires a line break, optional indentation, DESCRIPCION or
                // DESCRIPCIÓN, an optional "DE LA", FINCA and another line break, so the heading
                // must stand alone on its line. The lazy span ends before the first later line
                // holding only TITULARIDAD. Any text after that heading is left to the ownership
                // readers.
                if (Regex.IsMatch(pText, @"(?<=\n(|\s+)DESCRIPCI[OÓ]N\s+(DE\s+LA\s+|)FINCA((|\s+)\n)).*?(?=\n(|\s+)TITULARIDAD((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                    descripcion = Regex.Match(pText, @"(?<=\n(|\s+)DESCRIPCI[OÓ]N\s+(DE\s+LA\s+|)FINCA((|\s+)\n)).*?(?=\n(|\s+)TITULARIDAD((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Trimming both ends removes the blank lines next to the headings. With no match,
                // the empty initial value is returned.
                return descripcion.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // Callers treat this text like a found value because it is not empty. It then ends
                // up as DescripcionFinca, and the readers that take the description search it
                // instead of real text.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Método que obtiene la localización de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerDireccionFinca(string pText)
        {
            // The address comes from a cascade of patterns tried in order, from the labelled form
            // to looser phrasings. The first pattern that matches anywhere decides, and later
            // patterns are never consulted. All are case-insensitive and Singleline, so line
            // breaks are ordinary characters. Each span ends on a lookahead for a period, a
            // semicolon or a word that starts the next part of a description, such as superficie,
            // destinado, compuesto or linda. An abbreviation with a period inside the address ends
            // the span there.
            string direccion = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Localizaci[oó]n(\s+|)\:).*?(?=(Cuota|Superf[ií]cie|(Nº|N[uú]mero|N[uú]m(\.|))(\s+|)Orden))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { 
                    // Labelled form: everything after "Localización:" up to "Cuota", "Superficie"
                    // or an order-number label such as "Nº Orden" or "Número Orden". Example:
                    // "Localización: CALLE MAYOR 5 Cuota: 2,5%" gives " CALLE MAYOR 5 ", which the
                    // final trim turns into "CALLE MAYOR 5".
                    direccion = Regex.Match(pText, @"(?<=Localizaci[oó]n(\s+|)\:).*?(?=(Cuota|Superf[ií]cie|(Nº|N[uú]mero|N[uú]m(\.|))(\s+|)Orden))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|se\s+compone)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Needs "sito" or "situado" somewhere before a street word, then a name,
                    // "número", a value, "ciudad" or "término", and "de" plus a name. The match
                    // starts at the street word, not at "sito". The character classes hold only
                    // letters, digits, spaces and commas, lower case included through IgnoreCase,
                    // so no piece may contain a period, hyphen or slash, and each piece is limited
                    // to 120 characters.
                    direccion = Regex.Match(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|se\s+compone)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|se\s+compone)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same shape with the number written before the street word. This pattern also
                    // accepts "sector" as the street word and needs no "sito" before it.
                    direccion = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|se\s+compone)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|se\s+compone|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The "sito en término ..." form. The span starts at "término" and ends before
                    // ", de ", ", que ", a period, a semicolon or a description keyword, so "sito
                    // en término de PUEBLO, de superficie" gives "término de PUEBLO".
                    direccion = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|se\s+compone|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Floor and door written before the street: "piso" or "planta", then "puerta",
                    // then "calle". The two runs in between accept only letters, spaces, periods,
                    // commas and hyphens, so a digit there rules this pattern out. The span
                    // continues after "calle" to the nearest stop. ", con" is a stop unless
                    // "entrada" follows it.
                    direccion = Regex.Match(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Door written before floor, then "calle"; the end rules are the same as for
                    // the pattern above.
                    direccion = Regex.Match(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?sit[oa]\s+en\s+(el\s+|la\s+|(?!el\s+|la\s+))).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A land parcel "sita en": the value starts after the optional article "el" or
                    // "la". For example, "parcela de terreno sita en la PARTIDA X, de ..." gives
                    // "PARTIDA X".
                    direccion = Regex.Match(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?sit[oa]\s+en\s+(el\s+|la\s+|(?!el\s+|la\s+))).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A parcel "señalada con el número" or "núm.": the value keeps "número" or
                    // "núm." and runs to the nearest stop.
                    direccion = Regex.Match(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en).*?(?=\,\s+(de|que)\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|\,\s+cuya)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Generic "sito en" or "situado en": everything after "en" up to ", de ", ",
                    // que ", ", cuya", ", en el término", a period, a semicolon or a description
                    // keyword. The leading space is removed by the final trim.
                    direccion = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en).*?(?=\,\s+(de|que)\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|\,\s+cuya)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=entrada\s+(principal\s+|)por\s+.*?)(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Address given as an entrance: after "entrada por" or "entrada principal
                    // por", the match starts at the next street word and runs to the nearest stop.
                    direccion = Regex.Match(pText, @"(?<=entrada\s+(principal\s+|)por\s+.*?)(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo|parcela)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\,\s+se\s+compone)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The first pattern that needs no anchoring phrase. It starts at the first
                    // street word or "parcela" in the text, wherever it stands, and runs to the
                    // nearest of a long list of stops, including ", que mide", ", se compone",
                    // "URBANA:" and " ocupa".
                    direccion = Regex.Match(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo|parcela)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda|\,\s+se\s+compone)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "señalado con el número": keeps "número" and the rest up to ", que mide", ",
                    // de cabida", ", tiene", ", destinado", ", cuyo acceso", ", en cuyo", a
                    // semicolon or a period.
                    direccion = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccion = Regex.Match(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Starts at "señalado" and needs "piso", "planta", "casa", "sito" or "sita"
                    // followed by a space, then a street word with a space on each side. It ends
                    // at a period, a semicolon, ", destinado", ", de superficie", LINDA or MIDE,
                    // in any case.
                    direccion = Regex.Match(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same as the pattern above without "señalado": it starts at piso, planta,
                    // sito or sita, and stops only at a period, a semicolon or ", destinado".
                    direccion = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Starts at the street word found somewhere after "sito" or "sita", which must
                    // be followed by exactly one space, and runs to a period, a semicolon or ",
                    // destinado".
                    direccion = Regex.Match(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "número ... piso|planta|casa" form, taken from "número" onward, ending at a
                    // period, a semicolon, ", de superficie", LINDA or MIDE.
                    direccion = Regex.Match(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last street-word fallback, starting at the first street word anywhere. It
                    // has fewer stop words than the similar pattern further up, so it only runs
                    // when that one failed.
                    direccion = Regex.Match(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partid[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Rural form "término ... partida ...". The greedy runs of letters, spaces,
                    // periods, commas and hyphens reach as far as the class allows, then back off
                    // to the last period, comma, semicolon or "superficie" inside that run.
                    direccion = Regex.Match(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partid[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Flattening matters for the full-note fallback, since the description passed
                // first has already had its line breaks replaced.
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", "");

                // An empty result, meaning no pattern matched, is what makes ExtraerDatosFinca
                // retry on the whole note.
                return direccion.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Método que obtiene la superficie de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerSuperficieConstruida(string pText)
        {
            // The surface comes from a cascade of labelled and phrased patterns. In each branch, a
            // pattern that matches more than once returns the inherited DatoMultiple instead of
            // choosing one, and no later branch is tried. The value keeps its unit, since every
            // span ends on cuadrados, decímetros, quadrats, decímetres, m2 or m². "metros" alone
            // is not a unit in these lists, but "metros cuadrados" ends on "cuadrados".
            string pSuperfCons = "";

            try
            {
                // Labelled built surface: "Sup. Const." with optional periods, or "Superficie
                // Construida", then optional whitespace and a colon or period (a hyphen after the
                // period is allowed), and optionally a phrase ending in " de ". The span runs
                // lazily to the first unit word.
                if (Regex.IsMatch(pText, @"(?<=(Sup(\.|)Const(\.|)|Superf[ií]cie\s+Constru[iíi]da)(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de\s+|)).*?(?<=(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Counting every match first means that a description listing two built
                    // surfaces returns DatoMultiple instead of silently taking the first.
                    var superCons = Regex.Matches(pText, @"(?<=(Sup(\.|)Const(\.|)|Superf[ií]cie\s+Constru[iíi]da)(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de\s+|)).*?(?<=(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // With exactly one match, Match returns that same occurrence. Example:
                    // "Superficie construida: 85,50 metros cuadrados" gives " 85,50 metros
                    // cuadrados", trimmed at the end to "85,50 metros cuadrados".
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=(Sup(\.|)Const(\.|)|Superf[ií]cie\s+Constru[iíi]da)(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de\s+|)).*?(?<=(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(Sup(\.|)[UÚ]til(\.|)|Superf[ií]cie\s+[UÚ]til)(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de\s+|)).*?(?<=(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The same labelled rule for useful surface ("Sup. Útil", "Superficie útil").
                    // It is used only when no built-surface label matched.
                    var superCons = Regex.Matches(pText, @"(?<=(Sup(\.|)[UÚ]til(\.|)|Superf[ií]cie\s+[UÚ]til)(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de\s+|)).*?(?<=(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=(Sup(\.|)[UÚ]til(\.|)|Superf[ií]cie\s+[UÚ]til)(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de\s+|)).*?(?<=(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(y|de)\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|CUADRADOS|DEC[IÍ]?(METROS)|QUADRATS|DEC[IÍ]?METRES|M2|M²)(?=\s+de\s+superf[ií]cie\s+constru[iíï]da))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Right-to-left search for an amount and unit followed by "de superficie
                    // construida", preceded by "y" or "de". This pattern has no IgnoreCase, which
                    // is why the unit list repeats each unit in upper case, and "de superficie
                    // construida" must be written in lower case.
                    var superCons = Regex.Matches(pText, @"(?<=(y|de)\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|CUADRADOS|DEC[IÍ]?(METROS)|QUADRATS|DEC[IÍ]?METRES|M2|M²)(?=\s+de\s+superf[ií]cie\s+constru[iíï]da))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=(y|de)\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|CUADRADOS|DEC[IÍ]?(METROS)|QUADRATS|DEC[IÍ]?METRES|M2|M²)(?=\s+de\s+superf[ií]cie\s+constru[iíï]da))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(y|de)\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|CUADRADOS|DEC[IÍ]?(METROS)|QUADRATS|DEC[IÍ]?METRES|M2|M²)(?=\s+de\s+superf[ií]cie\s+[uú]til))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Same right-to-left phrase ending in "de superficie útil", under the same
                    // case-sensitive rule and the same single-match rule.
                    var superCons = Regex.Matches(pText, @"(?<=(y|de)\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|CUADRADOS|DEC[IÍ]?(METROS)|QUADRATS|DEC[IÍ]?METRES|M2|M²)(?=\s+de\s+superf[ií]cie\s+[uú]til))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=(y|de)\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|CUADRADOS|DEC[IÍ]?(METROS)|QUADRATS|DEC[IÍ]?METRES|M2|M²)(?=\s+de\s+superf[ií]cie\s+[uú]til))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(propia\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "tiene una superficie" followed by optional words ("total", "construida" or
                    // "edificada", "propia", ", excluida la rampa,") and "es de" or "de", with an
                    // optional "unos". The span starts after those words and ends at the first
                    // unit.
                    var superCons = Regex.Matches(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(propia\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(propia\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Phrasing where a comma or semicolon and "en ..." come between "superficie"
                    // and the amount. Example: "superficie construida, en planta baja, de 60 m2"
                    // gives "60 m2".
                    var superCons = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(propia\s+|)(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "superficie construida|edificada" with optional "total", "propia" and
                    // "aproximada", then "es de" or "de", and the amount.
                    var superCons = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(propia\s+|)(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(propia\s+|)(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "superficie útil" with an optional "aproximada", then "de", and the amount
                    // up to the unit.
                    var superCons = Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A looser form in which "aproximada", "construida", "total" and "de" are all
                    // optional after "superficie ". Almost any "superficie " followed by an amount
                    // and unit can match here.
                    var superCons = Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "de superficie", optionally "aproximada", followed directly by the amount
                    // and unit.
                    var superCons = Regex.Matches(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada|(?!aproximada)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last phrasing: "superficie", optional "total" and "aproximada", then "es de"
                    // or "de".
                    var superCons = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (superCons.Count == 1)
                        pSuperfCons = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        pSuperfCons = DatoMultiple;
                }

                // DatoMultiple passes through the flattening unchanged. With no match at all, the
                // result is an empty string.
                pSuperfCons = pSuperfCons.Replace("\n", " ");
                pSuperfCons = pSuperfCons.Replace("\r", "");

                return pSuperfCons.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Método que obtiene el número de Finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerNumeroFinca(string pText)
        {
            string noFinca = "";

            try
            {
                // First form: "FINCA DE <place> Nº: <number>", with one literal space before
                // "Nº:", taking up to 15 digits, periods or slashes. For example, "FINCA DE PUEBLO
                // Nº: 1.234/2" gives "1.234/2". Otherwise the code takes up to 15 plain digits
                // after the first "FINCA" that follows "Sección". The lazy spans let the place
                // name or section text run across lines.
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    noFinca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=Secci[oó]n(.*?)FINCA\s+)[0-9]{1,15}(?=(\s+|\.|))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    noFinca = Regex.Match(pText, @"(?<=Secci[oó]n(.*?)FINCA\s+)[0-9]{1,15}(?=(\s+|\.|))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                noFinca = noFinca.Replace("\n", " ");
                noFinca = noFinca.Replace("\r", "");

                return noFinca.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Método que obtiene el coeficiente de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";

            try
            {
                MatchCollection coef;

                // Labelled form, searched right to left: CUOTA or COEFICIENTE, optionally "DE
                // PARTICIPACIÓN", then a colon or period, optionally text ending in " de", and the
                // value up to "%", "por ciento" or "por 100". The closing unit stays in the
                // result. Example: "Cuota: 2,50 %" gives "2,50 %" after trimming.
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    coef = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    // More than one labelled quota returns DatoMultiple. Being non-empty, it also
                    // stops the full-note fallback in ExtraerDatosFinca.
                    if (coef.Count == 1)
                        coeficiente = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        coeficiente = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Phrased form "cuota" or "coeficiente", optionally followed by "es", "del"
                    // and "de", then the value with its unit. Example: "coeficiente de 3,25 por
                    // ciento" gives "3,25 por ciento". The same single-match rule applies.
                    coef = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (coef.Count == 1)
                        coeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!es\s+))(del\s+|(?!del\s+))(de\s+|(?!de\s+))).*?(por\s+ciento|por\s+100|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        coeficiente = DatoMultiple;
                }

                coeficiente = coeficiente.Replace("\n", " ");
                coeficiente = coeficiente.Replace("\r", "");

                // With no match, the result is an empty string, which lets ExtraerDatosFinca retry
                // on the full note.
                return coeficiente.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Método que obtiene la Sección.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerSeccion(string pText)
        {
            string seccion = "";

            try
            {
                // "Sección" followed by exactly one space and digits, so "Sección 2" gives "2".
                // Otherwise it takes the digits directly before "ª Sección", so "2ª Sección" gives
                // "2". The first occurrence in the note wins in either form.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return seccion.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Método que obtiene el IDUFIR.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";

            try
            {
                // A single Match call does the work here. The label may be "IDUFIR" with optional
                // hyphens around it, "Identificador Único de Finca Registral" in singular or
                // plural, or "Identificador Único", optionally followed by "de la finca" and
                // "(Floti)". Then come an optional colon, whitespace, line break and opening
                // parenthesis. The value is digits only and must be followed by whitespace, a
                // closing parenthesis or a period. For example, "IDUFIR: 123." gives "123".
                Match IdufirMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // A failed Match has an empty Value, so the length test leaves idufir empty and
                // ExtraerDatosFinca can retry on the full note.
                if (IdufirMatch != null && IdufirMatch.Value.Length > 0)
                    idufir = IdufirMatch.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Método que obtiene la Referencia Catastral.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaCatastral = "";

            try
            {
                // The label accepts forms such as "Referencia catastral", "Ref. cat." and "Ref.
                // cad.", optionally followed by "la", "número" or "nº", a colon and middle dots,
                // across line breaks. The inline (?i) applies only inside the label group. The
                // value must therefore be 14 to 50 digits, upper-case letters, slashes or hyphens.
                // It must end before punctuation, a line break, a capitalised word, more numbers,
                // middle dots, " y" or the end of the text.
                Match refCatastralMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                // A failed match has an empty Value. A reference shorter than 14 characters
                // therefore leaves the field empty and triggers the full-note search.
                if (refCatastralMatch != null && refCatastralMatch.Value.Length > 0)
                    referenciaCatastral = refCatastralMatch.Value;

                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Métodos para obtener el Bloque de Titularidades.

        /// <summary>
        /// Método que obtiene todo el bloque de titularidades.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerBloqueTitularidades(string pText)
        {
            string textoTitularidades = "";

            try
            {
                // Same heading rule as the description: a line holding only TITULARIDAD, up to a
                // line holding only CARGAS VIGENTES, both in upper case because the pattern is
                // case-sensitive.
                if (Regex.IsMatch(pText, @"(?<=\n(|\s+)TITULARIDAD((|\s+)\n)).*?(?=\n(|\s+)CARGAS\s+VIGENTES((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline))
                    textoTitularidades = Regex.Match(pText, @"(?<=\n(|\s+)TITULARIDAD((|\s+)\n)).*?(?=\n(|\s+)CARGAS\s+VIGENTES((|\s+)\n))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                
                return textoTitularidades.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // Unlike most readers, an exception here yields an empty string. The ownership
                // fields are then empty rather than holding an error text.
                return String.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene los titulares de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerTitulares(string pText)
        {
            string titulares = "";

            try
            {
                MatchCollection matchTitulares;
                string valorEncontrado;
                // A name must start at the beginning of the text, at a line start, or after a
                // separating "y". It may be preceded by "Los cónyuges", "esposos" or "consortes"
                // and by "Don" or "Doña". It is 5 to 100 upper-case letters, digits, spaces,
                // periods, commas or hyphens, and it must be followed by an identity abbreviation
                // such as "D.N.I." or "N.I.F." (optionally after "con"), by "otro"/"otra", or by "
                // y ". Example: "Don NOMBRE APELLIDO, con D.N.I. ..." gives "NOMBRE APELLIDO,".
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((\,|)(\s+|\n)(con\s+|)([CND](\.|)[NI](\.|)[IEF](\.|)|otr[oa])|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    matchTitulares = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))((Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)|(?!(Los|LOS)(\s+|\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\s+|\n)))([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((\,|)(\s+|\n)(con\s+|)([CND](\.|)[NI](\.|)[IEF](\.|)|otr[oa])|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in matchTitulares)
                    {
                        // Line breaks inside a name become spaces, and a trailing comma that the
                        // character class let in is dropped. In the example above, this leaves
                        // "NOMBRE APELLIDO".
                        valorEncontrado = match.Value.Replace("\n", " ").Trim();
                        if (valorEncontrado.EndsWith(","))
                            valorEncontrado = valorEncontrado.Substring(0, valorEncontrado.LastIndexOf(","));

                        // The duplicate check is a substring test on the list built so far. A name
                        // already contained in an earlier one is skipped, not only an exact
                        // repeat.
                        if (!titulares.Contains(valorEncontrado.Trim()))
                            titulares = titulares + valorEncontrado.Trim() + "; ";
                    }
                }

                // The list is built as "A; B; ". Trimming and cutting at the last ";" gives "A;
                // B", and a single titular comes back with no separator.
                titulares = titulares.TrimEnd().TrimStart();

                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));

                return titulares.TrimEnd();
            }
            catch (System.Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Método que obtiene la Fecha.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerFecha(string pText)
        {
            string fecha = "";

            try
            {
                MatchCollection textFecha;
                // A date follows either "inscrito", "suscrito", "otorgado" or "autorizado en
                // <place> por|ante ... el (día)", where the place is 2 to 50 letters, spaces,
                // hyphens or apostrophes, or "con fecha" / "de fecha". The span ends at a comma, a
                // semicolon, " la " or a period not followed by digits. A date written with
                // periods between day, month and year therefore stays whole.
                if (Regex.IsMatch(pText, @"(?<=((inscrit[oa]|suscrit[ao]|otorgad[oa]|autorizad[ao])\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}\s+(por|ante)\s+.*?(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))|((con|de)\s+fecha\s+))).*?(?=\,|\.(?!\d+)|\;|\s+la\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textFecha = Regex.Matches(pText, @"(?<=((inscrit[oa]|suscrit[ao]|otorgad[oa]|autorizad[ao])\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,50}\s+(por|ante)\s+.*?(\s+el\s+d[ií]a\s+|\s+el\s+(?!d[ií]a))|((con|de)\s+fecha\s+))).*?(?=\,|\.(?!\d+)|\;|\s+la\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // Recorrer todas las coincidencias. Tengo que comprobar si la fecha esta repetida porque puede haber casos que haya más fechas. O también puede haber casos que coincidan con la misma frase.
                    foreach (Match item in textFecha)
                    {
                        // Si no existe el valor encontrado lo añado al string.
                        if (!fecha.Trim().ToUpper().Contains(item.Value.Trim().ToUpper()))
                            fecha = fecha + item.Value.Trim() + " , ";
                    }
                }

                // Eliminar el último separador " , ".
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - 3);

                // Every append adds " , ", so cutting the last three characters above removes
                // exactly the trailing separator. Several dates come back as "X , Y".
                return fecha.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método que obtiene el Notario.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerNotario(string pText)
        {
            string pNotario = "";

            try
            {
                MatchCollection matchNotario;
                Match item;
                string valorEncontrado;
                // First form: "notario de <place>", an optional comma, and "Don", "Doña", "Don/ña"
                // or "D.", followed by the name. The name runs to a comma, a semicolon, a period
                // not followed by digits, "-CONSTITUIDA", "inscripción" or " el día". Example:
                // "Notario de CIUDAD, Don NOMBRE APELLIDO, el día ..." gives "NOMBRE APELLIDO".
                if (Regex.IsMatch(pText, @"(?<=notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don(?!/ña)|Doña|D\.)).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    matchNotario = Regex.Matches(pText, @"(?<=notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don(?!/ña)|Doña|D\.)).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    /// Recorrer todas las coincidencias. Tengo que comprobar si el Notario esta repetido porque puede haber casos que haya más notarios. O también puede haber casos que coincidan con la misma frase.
                    foreach (var matchNotarios in matchNotario)
                    {
                        item = (Match)matchNotarios;
                        valorEncontrado = item.Value.Replace("\n", " ").Trim();

                        // Si no existe el valor encontrado lo añado al string.
                        if (!pNotario.Contains(valorEncontrado))
                            pNotario = pNotario + valorEncontrado + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=otorgad[oa]\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+ante\s+(Don/ña|Don(?!/ña)|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|\s+el\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second form, used only when the first found nothing: "otorgado en <place>,
                    // ante" with an optional title. It additionally stops at a bare " el ", and a
                    // following "causando" rules the title-less form out.
                    matchNotario = Regex.Matches(pText, @"(?<=otorgad[oa]\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+ante\s+(Don/ña|Don(?!/ña)|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|\s+el\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (var matchNotarios in matchNotario)
                    {
                        item = (Match)matchNotarios;
                        valorEncontrado = item.Value.Replace("\n", " ").Trim();

                        // Si no existe el valor encontrado lo añado al string.
                        if (!pNotario.Contains(valorEncontrado))
                            pNotario = pNotario + valorEncontrado + "; ";
                    }
                }

                // Same joining rule as the titulares. The "; "-separated list is trimmed and its
                // trailing ";" is removed, so one notary comes back with no separator.
                pNotario = pNotario.TrimEnd().TrimStart();

                if (pNotario.EndsWith(";"))
                    pNotario = pNotario.Substring(0, pNotario.LastIndexOf(";"));

                return pNotario;
            }
            catch (System.Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que obtiene el Título.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerTitulo(string pText)
        {
            string pTitulo = "";

            try
            {
                MatchCollection matchTitulo;
                Match item;
                string valorEncontrado;
                // Collects every title written in parentheses after "inscripción N" or
                // "inscripción Nª". For example, "inscripción 3ª (COMPRAVENTA)" gives
                // "COMPRAVENTA". The lazy span stops at the first closing parenthesis, so a title
                // holding its own parentheses is cut there.
                if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,7}(ª|)(\s+|)\().*?(?=\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    matchTitulo = Regex.Matches(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,7}(ª|)(\s+|)\().*?(?=\))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (var matchTitulos in matchTitulo)
                    {
                        item = (Match)matchTitulos;
                        // The duplicate test includes the " , " separator. A title equal to the
                        // end of an earlier entry is skipped, while one that only matches the
                        // start of an earlier entry is still added.
                        valorEncontrado = item.Value.Replace("\n", " ").Trim();

                        // Si no existe el valor encontrado lo añado al string.
                        if (!pTitulo.Contains(valorEncontrado.Trim() + " , "))
                            pTitulo = pTitulo + valorEncontrado.Trim() + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+de\s+).*?(?=otorgada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fallback: every stretch between "escritura de " and the next "otorgada". For
                    // example, "escritura de compraventa otorgada ..." gives "compraventa".
                    matchTitulo = Regex.Matches(pText, @"(?<=escritura\s+de\s+).*?(?=otorgada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (var matchTitulos in matchTitulo)
                    {
                        item = (Match)matchTitulos;
                        valorEncontrado = item.Value.Replace("\n", " ").Trim();

                        // Si no existe el valor encontrado lo añado al string.
                        if (!pTitulo.Contains(valorEncontrado.Trim() + " , "))
                            pTitulo = pTitulo + valorEncontrado.Trim() + " , ";
                    }
                }

                // Eliminar el último separador " , ".
                if (pTitulo.IndexOf(" , ") != -1)
                    pTitulo = pTitulo.Substring(0, pTitulo.Length - 3);

                pTitulo = pTitulo.Replace("\n", " ").Replace("\r", "");

                return pTitulo.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // The error text is only "Error", unlike the longer messages used by the other
                // readers.
                return "Error";
            }
        }

        /// <summary>
        /// Método que obtiene el Folio.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerFolio(string pText)
        {
            string pFolio = "";
            try
            {
                // First "FOLIO", in any case, followed by whitespace and then up to 6 digits or
                // periods. "Folio 1.234" gives "1.234", but "Folio: 5" gives nothing because a
                // colon is not whitespace. Only the first occurrence in the given text is used.
                if (Regex.IsMatch(pText, @"(?<=FOLIO\s+)[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFolio = Regex.Match(pText, @"(?<=FOLIO\s+)[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pFolio.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Método que obtiene el Tomo.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerTomo(string pText)
        {
            string pTomo = "";
            try
            {
                // Same rule for TOMO: whitespace must follow the label directly, and only the
                // first occurrence counts.
                if (Regex.IsMatch(pText, @"(?<=TOMO\s+)[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pTomo = Regex.Match(pText, @"(?<=TOMO\s+)[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pTomo.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Método que obtiene el Libro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerLibro(string pText)
        {
            string pLibro = "";

            try
            {
                // Same rule for LIBRO.
                if (Regex.IsMatch(pText, @"(?<=LIBRO\s+)[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pLibro = Regex.Match(pText, @"(?<=LIBRO\s+)[0-9\.]{1,6}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pLibro.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Métodos para obtener el Bloque de Cargas.

        /// <summary>
        /// Método que obtiene el bloque completo de las cargas.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerBloqueCargas(string pText)
        {
            string textoCargas = "";

            try
            {
                // A line holding only CARGAS VIGENTES, up to a line starting with ASIENTOS
                // VIGENTES, where the colon is optional. Both headings are case-sensitive, and a
                // missing one leaves the block empty.
                if (Regex.IsMatch(pText, @"(?<=\n(|\s+)CARGAS\s+VIGENTES((|\s+)\n)).*?(?=\n(|\s+)ASIENTOS\s+VIGENTES(\s+|)(\:|))", RegexOptions.Compiled | RegexOptions.Singleline))
                    textoCargas = Regex.Match(pText, @"(?<=\n(|\s+)CARGAS\s+VIGENTES((|\s+)\n)).*?(?=\n(|\s+)ASIENTOS\s+VIGENTES(\s+|)(\:|))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return textoCargas.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {

                // An exception yields an empty block, which produces an empty charges list instead
                // of an error text.
                return String.Empty;
            }
        }

        /// <summary>
        /// Método que separa los todos los bloques de las cargas.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                // The list starts empty. It stays empty when the remaining text, upper-cased with
                // the invariant culture, contains the inherited FincaLibreCargas or
                // NoHayCargasRegistradas text or "LIBRE DE CARGAS" anywhere. A charge that quotes
                // one of these phrases therefore empties the whole list.
                var cargas = new List<string>();

                // Primero, eliminar las cargas por procedencia y las cargas propias de la finca. De momento no se añaden estas cargas.
                pText = Regex.Replace(pText, @"(^|)(\n|)(\s+|)CARGAS\s+POR\s+PROCEDENCIA", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                // Only the subheading words are removed, not the charges listed under them, so
                // those charges are still split below. These removals, like the ones that follow,
                // are case-sensitive and apply wherever the phrase occurs.
                pText = Regex.Replace(pText, @"(^|)(\n|)(\s+|)CARGAS\s+PROPIAS\s+DE\s+LA\s+FINCA", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                // Segundo, eliminar el texto de "NO hay cargas registradas."
                pText = Regex.Replace(pText, @"(^|)(\n|)(\s+|)NO\s+hay\s+cargas\s+registradas", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                // Tercero, eliminar el texto de "A parte de las afecciones y sin perjucio de cualesquiera otras aun no registradas.".
                pText = Regex.Replace(pText, @"(^|)(\\n|)(\s+|)A(\s+|)parte\s+de\s+(las\s+|)afecciones.*?\:", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                // Si el texto indica que la finca está libre de cargas o que no hay cargas registradas, no hay cargas que añadir.
                // Si las hay y las añado a la lista de cargas.
                if ((pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1)
                    && (pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1)
                    && (pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1))
                {
                    // Estas expresiones regulares tendría que buscar cuando hay cargas una después de la otra.
                    MatchCollection matchCollection = Regex.Matches(pText, @"((^|\n|\n\s+)(En\s+la\s+finca.*?Folio\s+[0-9]{1,10}\n|Por\s+procedencia\s+de\s+.*?Folio\s+[0-9]{1,10}\n|\-(\s+|)POR\s+PROCEDENCIA\s+DE\s+.*?FOLIO(\s+|)(\:)(\s+|)[0-9.]{1,10}(\.|)\n|\-(\s+|)CONSTITU[ÍI]DA\s+EN\s+EL.*?(DE|CON)(\s+|\n)FECHA.*?DE(\s+|\n)[0-9.]{1,5}(\.|)\n|(?!(En\s+la\s+finca.*?Folio\s+[0-9]{1,10}\n|Por\s+procedencia\s+de\s+.*?Folio\s+[0-9]{1,10}\n|\-(\s+|)POR\s+PROCEDENCIA\s+DE\s+.*?FOLIO(\s+|)(\:)(\s+|)[0-9.]{1,10}(\.|)\n|\-(\s+|)CONSTITU[ÍI]DA\s+EN\s+EL.*?(DE|CON)(\s+|\n)FECHA.*?DE(\s+|\n)[0-9.]{1,5}(\.|)\n))Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Calificaci[oó]n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|SUBROGADA|MODIFICADA|AMPLIADA|NOVADA|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones)).*?(?=((^|\n|\n\s+)(En\s+la\s+finca.*?Folio\s+[0-9]{1,10}\n|Por\s+procedencia\s+de\s+.*?Folio\s+[0-9]{1,10}\n|\-(\s+|)POR\s+PROCEDENCIA\s+DE\s+.*?FOLIO(\s+|)(\:)(\s+|)[0-9.]{1,10}(\.|)\n|\-(\s+|)CONSTITU[ÍI]DA\s+EN\s+EL.*?(DE|CON)(\s+|\n)FECHA.*?DE(\s+|\n)[0-9.]{1,5}(\.|)\n|(?!(En\s+la\s+finca.*?Folio\s+[0-9]{1,10}\n|Por\s+procedencia\s+de\s+.*?Folio\s+[0-9]{1,10}\n|\-(\s+|)POR\s+PROCEDENCIA\s+DE\s+.*?FOLIO(\s+|)(\:)(\s+|)[0-9.]{1,10}(\.|)\n|\-(\s+|)CONSTITU[ÍI]DA\s+EN\s+EL.*?(DE|CON)(\s+|\n)FECHA.*?DE(\s+|\n)[0-9.]{1,5}(\.|)\n))Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Calificaci[oó]n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|SUBROGADA|MODIFICADA|AMPLIADA|NOVADA|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones)|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                    // Each match from the split pattern starts at the beginning of the text or of
                    // a line, with optional indentation. The line must begin either with one of
                    // the location headers also handled in ExtraerCargas or with a listed opener
                    // word such as "Hipoteca", "AFECTA", "Servidumbre", "Condición resolutoria" or
                    // "Tiene". The match runs lazily up to the next such line or the end of the
                    // text. Openers are case-sensitive. Text before the first opener belongs to no
                    // piece and is dropped.
                    foreach (Match item in matchCollection)
                    {
                        var text = item.Value.TrimStart().TrimEnd();

                        // Pieces that trim to nothing are skipped, so blank lines between charges
                        // never create empty charges.
                        if (text.Length > 0)
                            cargas.Add(text.Trim());
                    }
                }

                return cargas;
            }
            catch (System.Exception)
            {
                // An exception yields an empty list, which leaves the note with no charges rather
                // than an error entry.
                return new List<string>();
            }
        }

        /// <summary>
        /// Método para comprobar si la carga es una hipoteca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        bool CargaEsHipoteca(string pText)
        {
            bool esHipoteca = false;

            // "hipoteca" counts only when followed by a space, period, comma, colon or line break,
            // or in the phrase "hipoteca constituída" with that accent. "HIPOTECA a favor de ..."
            // gives true, while "hipotecaria" or "HIPOTECAS" on their own give false. The
            // line-break test matters only for text that still has line breaks.
            if ((pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                || (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                || (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                || (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                || (pText.ToLower().IndexOf("hipoteca:") != -1)
                || (pText.ToUpper().IndexOf("HIPOTECA\n") != -1))
            {
                esHipoteca = true;
            }

            return esHipoteca;
        }

        /// <summary>
        /// Método que obtiene el Título de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerTituloCarga(string pText)
        {
            string pTitulo = "";

            try
            {
                // Takes the leading run of upper-case letters and spaces that is followed by
                // whitespace and a lower-case letter. This pattern is case-sensitive. For example,
                // "HIPOTECA a favor de ..." gives "HIPOTECA". A description starting in lower case
                // or with a digit does not match, and the two fixed titles below are tried
                // instead.
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    pTitulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(^|\n)(\s+|)Calificaci[oó]n\s+Definitiva\s+de\s+Viviendas ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pTitulo = "Calificación Definitiva de Viviendas";
                else if (Regex.IsMatch(pText, @"(^|\n)(\s+|)Afecci[oó]n\s+de\s+conformidad", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pTitulo = "AFECCIÓN";

                // A result shorter than two characters goes to the list lookup. This covers an
                // empty result and a single capital, such as "A" from a description starting "A
                // favor de ...".
                if (pTitulo.Length < 2)
                {
                    // The first entry of DefinicionTitulos, in list order, whose upper-case form
                    // appears anywhere in the upper-cased text wins and is returned in upper case.
                    // The order of that list therefore decides between titles that both occur.
                    pTitulo = (from String titulo in DefinicionTitulos
                               where pText.ToUpper().Contains(titulo.ToUpper())
                               select titulo.ToUpper()).FirstOrDefault();

                    // FirstOrDefault gives null when no entry occurs; null becomes an empty title
                    // so that the trim below cannot fail.
                    if (pTitulo == null) pTitulo = string.Empty;
                }

                return pTitulo.TrimEnd().TrimStart();

            }
            catch (System.Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Método que obtiene el Notario de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string pNotario = "";

            try
            {
                // First form: "ante" or "por", then "su", "el" or "la", then "notario de <place>",
                // an optional comma and an optional title, followed by the name up to the same
                // stops used for the ownership notary. The second form, with no place, is "ante el
                // notario Don ...". Only the first occurrence is returned.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pNotario = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pNotario = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pNotario.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que obtiene el Capital de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerCapitalCarga(string pText)
        {
            string pCapital = "";

            try
            {
                // First form: "garantía" with optional "total", then "del", "de la" or "de", then
                // "préstamo", "precio aplazado" or "devolución de", with the amount up to
                // "céntimos", "euros" or "€" followed by "principal". Example: "en garantía de la
                // devolución de 100.000 euros de principal" gives "100.000 euros". The two other
                // phrasings need a semicolon right after the amount.
                if (Regex.IsMatch(pText, @"(?<=garant[ií]a\s+(total\s+|(?!total\s+))(del\s+|de\s+la\s+|de\s+)((total\s+del\s+|(?!total\s+del\s+))pr[eé]stamo\s+(concedido|(?!concedido))|precio\s+aplazado|devoluci[oó]n\s+de)(\,\s+es\s+decir|(?!\,\s+es\s+decir))(\,|(?!\,))(\s+de|(?!\s+de))).*?(c[eé]ntimos|euros|€)(?=(\s+de|(?!\s+de))\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pCapital = Regex.Match(pText, @"(?<=garant[ií]a\s+(total\s+|(?!total\s+))(del\s+|de\s+la\s+|de\s+)((total\s+del\s+|(?!total\s+del\s+))pr[eé]stamo\s+(concedido|(?!concedido))|precio\s+aplazado|devoluci[oó]n\s+de)(\,\s+es\s+decir|(?!\,\s+es\s+decir))(\,|(?!\,))(\s+de|(?!\s+de))).*?(c[eé]ntimos|euros|€)(?=(\s+de|(?!\s+de))\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=para\s+garantizar\s+la\s+devoluci[oó]n\s+del\s+capital\s+prestado\s+de).*?(euros|c[eé]ntimos)(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pCapital = Regex.Match(pText, @"(?<=para\s+garantizar\s+la\s+devoluci[oó]n\s+del\s+capital\s+prestado\s+de).*?(euros|c[eé]ntimos)(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=capital\s+del\s+pr[eé]stamo\s+por).*?(euros|c[eé]ntimos)(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pCapital = Regex.Match(pText, @"(?<=capital\s+del\s+pr[eé]stamo\s+por).*?(euros|c[eé]ntimos)(?=\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pCapital.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Método que obtiene las Costas de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerCostasCarga(string pText)
        {
            string pCostas = "";

            try
            {
                // The amount is 2 to 50 letters, digits, periods, spaces, hyphens, apostrophes or
                // commas after "y" or "cantidad", with optional "de" and "la cantidad de". It must
                // be followed by "de" or "para" and "costas" or "gastos", optionally with "que se
                // fijan como ampliación eventual" in between. Example: "y 15.000 euros para
                // costas" gives "15.000 euros".
                if (Regex.IsMatch(pText, @"(?<=(\s+|)(y|cantidad)\s+(de\s+|(?!de\s+))(la\s+cantidad\s+|(?!la\s+cantidad\s+))(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\. \-\',]{2,50}(?=(\,|(?<!\,))\s+(que\s+se\s+fijan\s+como\s+ampliaci[oó]n\s+eventual\s+|(?<!que\s+se\s+fijan\s+como\s+ampliaci[oó]n\s+eventual\s+))(de|para(?<!\s+y\s+para))(\s+costas|\s+gastos|\s+costas\s+y\s+(para\s+)gastos\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pCostas = Regex.Match(pText, @"(?<=(\s+|)(y|cantidad)\s+(de\s+|(?!de\s+))(la\s+cantidad\s+|(?!la\s+cantidad\s+))(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\. \-\',]{2,50}(?=(\,|(?<!\,))\s+(que\s+se\s+fijan\s+como\s+ampliaci[oó]n\s+eventual\s+|(?<!que\s+se\s+fijan\s+como\s+ampliaci[oó]n\s+eventual\s+))(de|para(?<!\s+y\s+para))(\s+costas|\s+gastos|\s+costas\s+y\s+(para\s+)gastos\s+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Trimming first lets the trailing-comma check below see a comma that sat before
                // the final spaces. Remove then cuts from that comma to the end.
                pCostas = pCostas.Trim();

                /// Quitar la coma de la última posición.
                if (pCostas.EndsWith(","))
                    pCostas = pCostas.Remove(pCostas.LastIndexOf(","));

                return pCostas.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Método que obtiene la Entidad de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerBancoCarga(string pText)
        {
            string pEntidad = "";

            try
            {
                // The entity follows "a favor del", "de" or "de la", optionally followed by
                // "entidad" or "compañía", and then whitespace or an opening quote. It runs to an
                // optional closing quote followed by a comma, a semicolon or a period. A period
                // followed by "A." or "U." does not end it. Example: 'a favor de la entidad
                // "NOMBRE", ...' gives "NOMBRE".
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|\s+compa(ñ|ny)[ií]a|(?!\s+(entidad|compa(ñ|ny)[ií]a))))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pEntidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|\s+compa(ñ|ny)[ií]a|(?!\s+(entidad|compa(ñ|ny)[ií]a))))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pEntidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                /// Sustituyo todos los caracteres " por un espacio en blanco, ya que sale en el fichero el caracter.
                pEntidad = pEntidad.Replace('"', ' ');

                // Quotes that were left inside the span became spaces in the line above, and the
                // trim here removes those at the edges.
                return pEntidad.TrimEnd().TrimStart();

            }
            catch (System.Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Método que obtiene la fecha de las escritura de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerFechaEscrituraCarga(string pText)
        {
            string pFechaEscritura = "";

            // Four deed phrasings are tried in order. "escritura otorgada|autorizada por ... el
            // (día)" comes first. Then "documento ... administrativo en <place>, el día". Then
            // "escritura otorgada en <place>", with an optional "ante el notario <name>", followed
            // by "el (día)" or "a fecha". Last is "instancia otorgada|suscrita en <place> el
            // (día)". Each date ends at a comma, a semicolon, a period not followed by digits,
            // "ante ", "constituida" or "por ".
            try
            {
                // Para la Descripción de las Cargas.
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaEscritura = Regex.Match(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(documento)\s+(otorgada|au[rt]orizada|administrativo)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',]{4,90}\,\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaEscritura = Regex.Match(pText, @"(?<=(documento)\s+(otorgada|au[rt]orizada|administrativo)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',]{4,90}\,\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',]{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|)((el\s+d[ií]a|(?<!ante\s+)el\s+(?!d[ií]a))|a\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaEscritura = Regex.Match(pText, @"(?<=escritura\s+(otorgada|au[rt]orizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',]{5,90}(\,|)\s+(ante\s+(el|su)\s+notari[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|)((el\s+d[ií]a|(?<!ante\s+)el\s+(?!d[ií]a))|a\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=instancia\s+(otorgada|au[rt]orizada|suscrita)(\s+por\s+las\s+partes|)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+y\s+legitimada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaEscritura = Regex.Match(pText, @"(?<=instancia\s+(otorgada|au[rt]orizada|suscrita)(\s+por\s+las\s+partes|)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+y\s+legitimada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pFechaEscritura.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Método que obtiene la fecha de inscripción de la carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerFechaInscripcionCarga(string pText)
        {
            string pFechaInsc = "";

            try
            {
                // Inscription date, tried in order. First "inscripción Nª de la finca ...
                // con|de|lleva fecha". Then "inscripción", an optional number, and "fecha". Then
                // any "con|de|lleva fecha". Last "a partir del día". The date ends at a comma, a
                // semicolon, " la ", a period not followed by digits, or the words TOMO, LIBRO,
                // FOLIO or INSCRI in any case.
                if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)de\s+la\s+finca.*?(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaInsc = Regex.Match(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)de\s+la\s+finca.*?(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+[0-9.]{0,5}(ª|)(\s+|\,).*?(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaInsc = Regex.Match(pText, @"(?<=inscripci[oó]n\s+[0-9.]{0,5}(ª|)(\s+|\,).*?(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(con|de|lleva)\s+fecha(\s+|\n)).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaInsc = Regex.Match(pText, @"(?<=(con|de|lleva)\s+fecha(\s+|\n)).*?(?=\,|\;|\.(?!\d+)|\s+la\s+|TOMO|LIBRO|FOLIO|INSCRI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaInsc = Regex.Match(pText, @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pFechaInsc.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtener la fecha de vencimiento de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerFechaVencimientoCarga(string pText)
        {
            string pFechaVenc = "";

            try
            {
                // Maturity date, tried in order. The phrasings are "vencimiento" or "vencerá" with
                // optional words up to "el (día)" or "la del (día)", then "plazo de duración
                // máximo hasta el ...", then "el último" or "la última cuota ... el ...", then
                // "finalizando", "finalizará" or "finaliza el ...", and last "hasta el día". Each
                // ends at a comma, a semicolon or a period not followed by digits.
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+(mismo|pr[eé]stamo)\s+|)((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|)((la\s+del|el)\s+d[ií]a|(la\s+del|el)\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaVenc = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+(mismo|pr[eé]stamo)\s+|)((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|)((la\s+del|el)\s+d[ií]a|(la\s+del|el)\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+de\s+(duraci[oó]n\s+m[aá]ximo\s+hasta|amortizaci[oó](\s+|)n\s+del\s+pr[eé]stamo\s+tendr[aá]\s+lugar)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaVenc = Regex.Match(pText, @"(?<=plazo\s+de\s+(duraci[oó]n\s+m[aá]ximo\s+hasta|amortizaci[oó](\s+|)n\s+del\s+pr[eé]stamo\s+tendr[aá]\s+lugar)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(el|la)\s+[uú]ltim[ao](\s+cuota|)(\s+del\s+pr[eé]stamo|)(\s+deber[aá]\s+satisfacerse|)(\,|)\s+(el\s+d[ií]a|el(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaVenc = Regex.Match(pText, @"(?<=(el|la)\s+[uú]ltim[ao](\s+cuota|)(\s+del\s+pr[eé]stamo|)(\s+deber[aá]\s+satisfacerse|)(\,|)\s+(el\s+d[ií]a|el(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=finaliz(ando|ar[aá]|a)\s+(por\s+tanto\s+|(?!por\s+tanto\s+))(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaVenc = Regex.Match(pText, @"(?<=finaliz(ando|ar[aá]|a)\s+(por\s+tanto\s+|(?!por\s+tanto\s+))(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    pFechaVenc = Regex.Match(pText, @"(?<=hasta\s+(el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return pFechaVenc.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Método que obtiene el número de la inscripción o anotación en la iniscripción de la Carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numInscripcion = "";

                // Searched right to left, so the last mention in the text wins. With "inscripción
                // 2ª ... inscripción 5ª" the result is "5". The value is 1 to 5 digits or a single
                // letter of any case, and it must be followed by "ª", whitespace, punctuation or
                // the end of the text. Later forms accept "al margen de la Nª" and "anotación
                // letra B" or "cancelación letra B".
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    numInscripcion = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;

                // Unlike the other readers this value is not trimmed, but every pattern yields
                // only digits or a single letter, so it holds no surrounding spaces.
                return numInscripcion;
            }
            catch (System.Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion

        #region Métodos para obtener los asientos pendientes de despacho.

        /// <summary>
        /// Método para obtener los asientos pendientes de despacho.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientosPendientesDiario = "";
            try
            {
                // Comprobar que es un asiento pendiente de despacho.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    asientosPendientesDiario = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=\n(|\s+)ASIENTOS\s+VIGENTES(\s+|)(\:|(?!\:))).*?(?=\n(|\s+)(OBSERVACIONES|AVISO)(\s+|)(\:|))", RegexOptions.Compiled | RegexOptions.Singleline))
                    asientosPendientesDiario = Regex.Match(pText, @"(?<=\n(|\s+)ASIENTOS\s+VIGENTES(\s+|)(\:|(?!\:))).*?(?=\n(|\s+)(OBSERVACIONES|AVISO)(\s+|)(\:|))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // An empty result, whether from a missing heading or an empty block, becomes the
                // inherited DatoNoHallado value.
                if (asientosPendientesDiario.Length == 0)
                    asientosPendientesDiario = DatoNoHallado;

                return asientosPendientesDiario.TrimEnd().TrimStart();
            }
            catch (System.Exception)
            {
                // An exception yields this error text instead of DatoNoHallado, so callers can
                // tell a failure apart from a missing block.
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
        #endregion
    }
}
