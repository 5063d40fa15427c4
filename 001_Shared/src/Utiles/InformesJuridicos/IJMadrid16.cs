/*
 * Parses the plain text of a Spanish property-registry note held in NotaSimple.TextoCompleto and
 * writes the estate data, ownership, charges and pending diary entries back into the same object.
 * Procesar is the entry point: it strips page footers from the text, then runs the section
 * extractors in a fixed order. Each section extractor cuts a block between two headings with a
 * lookaround regex and hands it to small field extractors. Most field extractors return an empty
 * string when nothing matches and a non-empty Spanish error message when an exception is thrown,
 * and several callers retry on the whole text when the block result is empty. The only state
 * involved is the NotaSimple passed in, which is changed in place, plus DatoNoHallado,
 * DatoMultiple and DefinicionTitulos inherited from the base class.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary> Clase que implementa los métodos necesarios para la lectura y extracción de datos @InformesJuridicos@ de tipo: </summary>
    public class IJMadrid16 : UtilesProcesarNotas
    {
        #region Métodos Privados

        /// <summary> Método para extraer las notas procesadas </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {

            // Removes every footer made of a fixed web address, a space, "Pag." or "Pág." and a
            // page number. This runs first because every extractor below reads TextoCompleto, and
            // a footer left between a heading and its text could break the heading-to-heading
            // block matches or cut a field value in two.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto,
                    "http://www.registradores.org P[aá]g. \\d+",
                    "");

            // Gets either a fixed "no pending documents" sentence, the flattened pending-entries
            // block, or DatoNoHallado when neither is found.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // This must run after ExtraerTitularidades. It reads pNota.Titularidad, which is only
            // created there, so running it first would dereference a null Titularidad.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            
            // Returns the same instance that was passed in; all the results were written into it
            // along the way.
            return pNota;
        }

        /// <summary> Método para extraer las titularidades de la nota simple </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Gets the text between the "TITULARES" line and the "CARGAS DE LA FINCA" line. If
            // either heading is missing the block is empty, and every per-field call below then
            // searches an empty string.
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            // Only the stored copy is flattened. The extractors below get the raw block because
            // ObtenerTitulares needs real newlines to find where each owner starts.
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Falls back to the whole note when the ownership block has no "FOLIO n". In that case
            // the first FOLIO anywhere in the text wins. If ObtenerFolio threw an exception, its
            // error message is not empty, so no fallback happens.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Uses the same block-then-whole-text fallback as the folio, this time keyed on "TOMO
            // n".
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Uses the same fallback again, keyed on "LIBRO n".
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary> Método para extraer la descripción de la finca, superficie, dirección, 
        /// coeficiente, sección, Idufir y referencia catastral de la nota simple </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // Replaces any previous DatosFinca, so the finca fields never carry values over from
            // an earlier call.
            pNota.DatosFinca = new DatosFinca();

            // Gets the text between the "DATOS DE LA FINCA" line and the first "TITULARES" line
            // after it. The result is empty if either heading is missing.
            string strDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // The flattened copy is the input for area, coefficient, IDUFIR and cadastral
            // reference. The address uses the raw string instead, because its first pattern needs
            // a newline before the street-type word.
            pNota.DatosFinca.DescripcionFinca = strDescripcionFinca.Replace("\n", " ").Replace("\r", "");

            // Area has no whole-text fallback: an empty description gives an empty area.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(strDescripcionFinca);
            // Retries on the whole note only when the description gave nothing. An error message
            // is not empty, so it does not trigger the retry.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The finca number and the section, read below, are always searched in the whole note
            // and never in the description block.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Same retry rule as the address: it runs only when the description gave an empty
            // result.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // Retries on the whole note when the description has no IDUFIR label followed by
            // digits.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Retries on the whole note when the description holds no reference that fits the
            // length and terminator rules.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary> Método para extraer las cargas de la nota simple </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // Cargas starts as a fresh empty list. A note with no charges block therefore ends
                // with an empty list, not null.
                pNota.Cargas = new List<Cargas>();
                // Stored raw, with its newlines. Unlike the other blocks, it is not flattened,
                // because SepararBloqueCargas splits on line starts.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> listaBloqueSeparado = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas c;
                foreach (string separado in listaBloqueSeparado)
                {
                    c = new Cargas();
                    // Each charge is flattened once, and every extractor below reads this
                    // flattened description rather than the raw segment.
                    c.Descripcion = separado.Replace("\n", " ").Replace("\r", "");
                    c.Capital = ObtenerCapitalCarga(c.Descripcion);
                    c.Costas = ObtenerCostasCarga(c.Descripcion);
                    c.Entidad = ObtenerBancoCarga(c.Descripcion);
                    c.Hipoteca = CargaEsHipoteca(c.Descripcion);
                    c.Titulo = ObtenerTituloCarga(c.Descripcion);
                    c.Notario = ObtenerNotarioCarga(c.Descripcion, pNotarioTitular);
                    c.FechaEscritura = ObtenerFechaEscrituraCarga(c.Descripcion);
                    c.FechaInscripcion = ObtenerFechaInscripcionCarga(c.Descripcion);
                    c.FechaVencimiento = ObtenerFechaVencimientoCarga(c.Descripcion);
                    c.NumeroInscripcion = ObtenerNumInscripcion(c.Descripcion);

                    // Produces one Cargas per segment, in the same order the segments appear in
                    // the block.
                    pNota.Cargas.Add(c);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary> Método para extraer los asientos pendientes de despacho </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Thin wrapper that applies the pending-entries rules to the full note text.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region DatosFinca

        /// <summary> Método para obtener la descripción de la finca </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string cadena = "";
            try
            {
                
                // Singleline lets the lazy body span newlines, and the lookarounds keep both
                // headings out of the result. For example, "DATOS DE LA FINCA\nURBANA:
                // piso\nTITULARES\n" gives "URBANA: piso".
                if (Regex.IsMatch(pText, @"(?<=DATOS DE LA FINCA\n).*?(?=TITULARES\n)",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText,
                            @"(?<=DATOS DE LA FINCA\n).*?(?=TITULARES\n)",
                            RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                // The non-empty error text ends up as DescripcionFinca, and the description-based
                // extractors then search it.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary> Método para obtener la dirección de la finca </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string cadena = "";
            try
            {
                // First tries a line that begins with a street-type word and runs up to " C.P.",
                // which is not included. The match keeps its leading newline, which the
                // replacements below turn into a space that is then trimmed. For example, "\nCalle
                // Mayor 5 C.P." gives "Calle Mayor 5".
                if (
                    Regex.IsMatch(pText,
                        @"\n(calle|pasaje|avenida|ronda|carretera|plaza).*?(?= C\.P\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText,
                        @"\n(calle|pasaje|avenida|ronda|carretera|plaza).*?(?= C\.P\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else
                    if (
                        Regex.IsMatch(pText,
                            @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                cadena = Regex.Match(pText,
                                        @"(?<=sit(a|o) (en (el|la|))).*?(?=\;|\.)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                // Both patterns can leave leading or trailing spaces, so the result is trimmed on
                // both sides.
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary> Método para obtener la superficie de la finca </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string cadena = "";
            try
            {
                // Takes the text after "superficie edificada" up to the first point whose
                // preceding text ends in "cuadrados", "m2" or "m²". For example, "superficie
                // edificada de 85 metros cuadrados" gives "de 85 metros cuadrados"; the "de" stays
                // in the result.
                if (
                    Regex.IsMatch(pText, @"(?<=superf[ií]cie edificada).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText,
                        @"(?<=superf[ií]cie edificada).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                    if (
                        Regex.IsMatch(pText,
                            @"(?<=superf[i|í]cie constru[ií]da( aproximada|(?!aproximada))\,.*\, de)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        cadena = Regex.Match(pText,
                            @"(?<=superf[i|í]cie constru[ií]da( aproximada|(?!aproximada))\,.*\, de)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }

                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary> Método para obtener el num. de la finca </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string cadena = "";
            try
            {
                // Accepts zero or one space after "Finca Nº:". For example, "Finca Nº: 12345"
                // matches " 12345", which the trim turns into "12345".
                if (
                    Regex.IsMatch(pText, @"(?<=Finca Nº\:)( \d+|\d+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, @"(?<=Finca Nº\:)( \d+|\d+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary> Método para obtener el coeficiente de la finca </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string cadena = "";
            try
            {
                // The greedy body runs from "CUOTAS:" to the last "por ciento" or "%" in the whole
                // text, so strArea can cover several quota entries.
                if (
                    Regex.IsMatch(pText, @"(?<=CUOTAS\:).*(?<=(por ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    string strArea = Regex.Match(pText,
                        @"(?<=CUOTAS\:).*(?<=(por ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // strArea no longer holds the colon after "CUOTAS", so only colons inside the
                    // area can start an inner match. For example, " 3 %" has no colon and leaves
                    // cadena empty.
                    if (Regex.IsMatch(strArea,
                        @"(?<=\:).*?(?<=(por ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {

                        var cantidadAreas = Regex.Matches(strArea,
                            @"(?<=\:).*?(?<=(por ciento|%))",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        // Exactly one colon-to-percent segment gives that value. For example, "
                        // Participación: 2,5 por ciento" gives "2,5 por ciento". Two or more
                        // segments give DatoMultiple instead of any one of them.
                        if (cantidadAreas.Count == 1)
                            cadena = Regex.Match(strArea,
                                @"(?<=\:).*?(?<=(por ciento|%))",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else
                            if (cantidadAreas.Count > 0)
                                cadena = DatoMultiple;
                    }
                }

                cadena = cadena.Replace("\n", " ");
                cadena = cadena.Replace("\r", "");

                return cadena.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary> Método para obtener la sección de la finca </summary>
        private string ObtenerSeccion(string pText)
        {
            string cadena = "";
            try
            {
                // Reads "Sección 2" as "2". The lookbehind needs exactly one space between the
                // word and the digits.
                if (
                    Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, @"(?<=Secci[oó]n )\d+",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                    if (
                        Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            cadena = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary> Método para obtener el Idufir de la finca </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string cadena = "";
            try
            {
                // The label can be "IDUFIR" with optional hyphens or spaces around it,
                // "Identificador Único de Finca(s) Registral(es)", or "Identificador Único" with
                // optional "de la finca" and "(Floti)". It may be followed by spaces, a colon, a
                // newline or "(". Only the digits are returned, and they must be followed by
                // whitespace, a newline, ")", "." or "-". For example, "IDUFIR: 28000111222333."
                // gives "28000111222333".
                const string patrorIdufir = @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)";

                // This call has no Compiled option. Regex.Match returns a match object whose Value
                // is empty when nothing is found, which the length check handles.
                Match matchIdufir = Regex.Match(pDatosFinca,
                    patrorIdufir,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (matchIdufir != null && matchIdufir.Value.Length > 0)
                    cadena = matchIdufir.Value;

                return cadena.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary> Método para obtener la referencia catastral de la finca </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string cadena = "";
            try
            {
                // The inline (?i) sits inside the label group, so only the label ignores case. The
                // captured value must be 14 to 50 characters of digits, uppercase letters, "/" or
                // "-". It must be followed by ".", ",", ";", a newline, a capitalised word, up to
                // five space-separated numbers, middle dots, " y", or the end of the text. For
                // example, "Referencia catastral: 1234567AB1234C0001XY." gives
                // "1234567AB1234C0001XY".
                const string patrorReferenciaCatastral =
                    @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)";

                Match matchReferenciaCatastral = Regex.Match(pDatosFinca,
                    patrorReferenciaCatastral,
                    RegexOptions.Singleline);

                if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                    cadena = matchReferenciaCatastral.Value;

                return cadena.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion // Fin DatosFinca

        #region Titularidad

        /// <summary> Método para obtener el Bloque de Texto de Titularidades </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string cadena = "";
            try
            {
                // The end heading is case-sensitive and needs its newline, so a note whose charges
                // heading differs gives an empty ownership block.
                if (
                    Regex.IsMatch(pText, @"(?<=TITULARES\n).*?(?=CARGAS DE LA FINCA\n)",
                        RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText,
                        @"(?<=TITULARES\n).*?(?=CARGAS DE LA FINCA\n)",
                        RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the field extractors, this returns an empty string on failure, so
                // ExtraerTitularidades carries on with the whole-text fallbacks.
                return string.Empty;
            }
        }

        /// <summary> Método para obtener los titulares en la titularidad </summary>
        private string ObtenerTitulares(string pText)
        {
            string cadena = "";
            try
            {
                // An owner starts at the beginning of the block or right after a newline, with
                // "Don", "Doña" or two or more capital letters. It runs lazily up to an ID label
                // such as ", N.I.F." or up to "al Tomo". For example, "Don NOMBRE APELLIDO, N.I.F.
                // ..." matches "Don NOMBRE APELLIDO".
                if (
                    Regex.IsMatch(pText, @"(?<=(^|\n))(([dD]on|[dD]oña|[A-Z]{2,})).*?(?=(\, [N|C]\.[N|I]\.[F|E|I]\.|(?!\, [N|C]\.[N|I]\.[F|E|I]\.)al Tomo))",
                        RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    var matches = Regex.Matches(pText, @"(?<=(^|\n))(([dD]on|[dD]oña|[A-Z]{2,})).*?(?=(\, [N|C]\.[N|I]\.[F|E|I]\.|(?!\, [N|C]\.[N|I]\.[F|E|I]\.)al Tomo))",
                        RegexOptions.Compiled | RegexOptions.Singleline);
                    string propietario;
                    foreach (Match i in matches)
                    {
                        propietario = i.Value.Replace("\n", " ").Trim();
                        // Removes the whole words Don/Doña anywhere in the name, not only at the start.
                        propietario = Regex.Replace(propietario, @"\b(Don|Doña)\b", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        // Removing the honorific can leave extra spaces behind, so the name is
                        // trimmed again before the comma check.
                        propietario = propietario.Trim();
                        if (propietario.EndsWith(","))
                        {
                            propietario = propietario.Substring(0, propietario.LastIndexOf(","));
                            propietario = propietario.Trim();
                        }

                        // Duplicates are found by substring containment. A name already contained
                        // in the collected text, even inside a longer name, is skipped. For
                        // example, "EMPRESA" is skipped after "EMPRESA SL" has been added.
                        if (!cadena.Contains(propietario))
                            cadena = cadena + propietario + "; ";
                    }
                }

                cadena = cadena.TrimEnd().TrimStart();
                // Names are joined with "; ". After trimming, the text ends in ";", and that final
                // separator is cut. For example, "A; B; " becomes "A; B".
                if (cadena.EndsWith(";"))
                    cadena = cadena.Substring(0, cadena.LastIndexOf(";"));

                return cadena.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary> Método para obtener la fecha en la titularidad </summary>
        private string ObtenerFecha(string pText)
        {
            try
            {
                return DatoNoHallado;
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary> Método para obtener el notario en la titularidad </summary>
        private string ObtenerNotario(string pText)
        {
            try
            {
                return DatoNoHallado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary> Método para obtener el título en la titularidad </summary>
        private string ObtenerTitulo(string pText)
        {
            string cadena = "";
            try
            {
                // Case-sensitive: each match is the text after "por título" or "por titulo" up to
                // the next ".", across lines.
                if (Regex.IsMatch(pText,
                    @"(?<=por t[ií]tulo).*?(?=\.)",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    var matches = Regex.Matches(pText,
                        @"(?<=por t[ií]tulo).*?(?=\.)",
                        RegexOptions.Compiled | RegexOptions.Singleline);
                    string titulo;
                    foreach (Match i in matches)
                    {
                        titulo = i.Value.Replace("\n", " ").Trim();
                        // Uses the same containment deduplication as the owners, joined with " ,
                        // ".
                        if (!cadena.Contains(titulo))
                            cadena = cadena + titulo + " , ";
                    }
                }

                // Whenever at least one title was added, the text ends with " , ", so those last
                // three characters are cut. For example, "compraventa , herencia , " becomes
                // "compraventa , herencia".
                if (cadena.IndexOf(" , ") != -1)
                    cadena = cadena.Substring(0, cadena.Length - " , ".Length);

                cadena = cadena.Replace("\n", " ").Replace("\r", "");

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary> Método para obtener el Folio de la titularidad </summary>
        private string ObtenerFolio(string pText)
        {
            string cadena = "";
            try
            {
                // Needs exactly one space between "FOLIO" and the digits, in any letter case.
                // "Folio 123" gives "123", but "Folio: 123" gives an empty string, which triggers
                // the caller's whole-text fallback.
                if (Regex.IsMatch(pText, @"(?<=FOLIO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, @"(?<=FOLIO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary> Método para obtener el Tomo de la titularidad </summary>
        private string ObtenerTomo(string pText)
        {
            string cadena = "";
            try
            {
                // Same rule as the folio, applied to "TOMO n".
                if (Regex.IsMatch(pText, @"(?<=TOMO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, @"(?<=TOMO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary> Método para obtener el Libro de la titularidad </summary>
        private string ObtenerLibro(string pText)
        {
            string cadena = "";
            try
            {
                // Same rule as the folio, applied to "LIBRO n".
                if (Regex.IsMatch(pText, @"(?<=LIBRO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText, @"(?<=LIBRO) \d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion // Fin Titularidad

        #region Cargas

        /// <summary> Método para obtener el Bloque de Texto de Cargas </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string cadena = "";
            try
            {
                // The block ends at the first "ASIENTOS LIBRO DIARIO PRESENTADOS" or
                // "OBSERVACIONES", with case respected. If neither follows the heading, the block
                // is empty and the note gets no charges.
                if (
                    Regex.IsMatch(pText, @"(?<=CARGAS DE LA FINCA\n).*?(?=(ASIENTOS LIBRO DIARIO PRESENTADOS|OBSERVACIONES))",
                        RegexOptions.Compiled | RegexOptions.Singleline))
                    cadena = Regex.Match(pText,
                        @"(?<=CARGAS DE LA FINCA\n).*?(?=(ASIENTOS LIBRO DIARIO PRESENTADOS|OBSERVACIONES))",
                        RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary> Método para separar el Bloque de Texto de Cargas en sus diferentes cargas guardadas en una lista de Strings </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lista = new List<string>();

                // Removes the "Gravada con:" label so that it cannot stand between a line start
                // and the charge keyword the split below looks for.
                pText = Regex.Replace(pText, @"Gravada con(: |:)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Drops a "Por razón de la matriz N" prefix when a letter or a space follows the
                // number. IgnoreCase makes the [A-Z] class match lowercase letters too.
                pText = Regex.Replace(pText, @"Por raz[oó]n de la matriz \d+(?=[A-Z ])", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Strips one leading space from each line so that a charge keyword written after
                // an indent still counts as starting a line.
                pText = pText.Replace("\n ", "\n");
                pText = pText.Trim();

                // A charge starts at the beginning of the text or of a line with one of the listed
                // keywords. Its lazy body stops at the next keyword anywhere, even in mid-line, or
                // at the end of the text. For example, "Una hipoteca a favor...\nservidumbre de
                // paso..." gives two charges. Text before the first keyword that starts a line
                // belongs to no charge.
                var matches = Regex.Matches(pText, @"(?<=^|\n|\n )(Alegada|Autoliquidada|Pagadas por autoliquidaci[oó]n|modificada|una hipoteca|final de obra|limitaci[oó]n|novaci[oó]n|obra nueva|distribuci[oó]n|servidumbre|donaci(o|ó)n|CANCELADA PARCIALMENTE la hipoteca).*?(?=(Alegada|Autoliquidada|Pagadas por autoliquidaci[oó]n|modificada|una hipoteca|final de obra|limitaci[oó]n|novaci[oó]n|obra nueva|distribuci[oó]n|servidumbre|donaci(o|ó)n|CANCELADA PARCIALMENTE la hipoteca|$))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string carga;
                foreach (Match i in matches)
                {
                    carga = i.Value.TrimStart().TrimEnd();
                    // Segments that are empty after trimming are dropped, so the list holds only
                    // non-empty charge texts.
                    if (carga.Length > 0)
                        lista.Add(carga.Trim());
                }
                return lista;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary> Método para determinar si la Carga es una Hipoteca o no. </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool hipoteca = false;
            // A charge counts as a mortgage when "hipoteca" is followed by a space, ".", ",", ":"
            // or a newline, or appears as "hipoteca constituída". For example, "Una hipoteca a
            // favor" becomes "UNA HIPOTECA A FAVOR", which contains "HIPOTECA ", so the result is
            // true. The bare word at the very end of the text does not count.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                hipoteca = true;
            else
                if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                    hipoteca = true;
                else
                    if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                        hipoteca = true;
                    else
                        if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                            hipoteca = true;
                        else
                            if (pText.ToLower().IndexOf("hipoteca:") != -1)
                                hipoteca = true;
                            else
                                if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                                    hipoteca = true;

            return hipoteca;
        }

        /// <summary> Método para determinar el tipo de Título de la Carga. </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Any "afectada", in any case, takes priority and gives the fixed title
                // "AFECCION".
                if (pText.IndexOf("afectada", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    cadena = "AFECCION";
                else
                    if (
                        Regex.IsMatch(pText,
                            @"^(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,50}\b)(?=\:)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        cadena = Regex.Match(pText,
                            @"^(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,50}\b)(?=\:)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                    else
                    {
                        // Last resort: the first entry of DefinicionTitulos, in enumeration order,
                        // that the description contains in any case. It is returned in uppercase.
                        cadena =
                            DefinicionTitulos.Cast<string>()
                                .Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                                .Select(titulo => titulo.ToUpper())
                                .FirstOrDefault();

                        // FirstOrDefault gives null when no entry matches, so it is turned into an
                        // empty string before trimming.
                        if (cadena == null)
                            cadena = string.Empty;
                    }

                return cadena.TrimStart().TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary> Método para obtener el notario de la escritura de una carga </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string cadena = "";
            try
            {
                // Reads the name after "ante/por el/la Notario/a de <place> Don/Doña" up to ",
                // el". For example, "ante el Notario de Madrid Don NOMBRE APELLIDO, el día" gives
                // "NOMBRE APELLIDO".
                if (Regex.IsMatch(pText,
                    @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*? (Don|Doña| (?!Don|Doña))).*?(?=, el)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText,
                        @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*? (Don|Doña| (?!Don|Doña))).*?(?=, el)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                    if (Regex.IsMatch(pText,
                        @"(?<=(ante|por) (el|la) [nN]otari[oa] (\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,50}\b)( Don| Doña| (?!Don|Doña))).*?(?=(\, el|\, ))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        cadena = Regex.Match(pText,
                            @"(?<=(ante|por) (el|la) [nN]otari[oa] (\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,50}\b)( Don| Doña| (?!Don|Doña))).*?(?=(\, el|\, ))",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                        // If the trimmed result ends in a comma, everything from that last comma
                        // onward is removed.
                        if (cadena.Trim().EndsWith(","))
                            cadena = cadena.Substring(0, cadena.LastIndexOf(","));
                    }

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary> Método para obtener el capital/importe de la carga </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Takes the text after "importe de" up to the first point whose preceding text
                // ends in "euros" or "céntimos". For example, "por importe de 100.000 euros de
                // principal" gives "100.000 euros".
                if (Regex.IsMatch(pText, @"(?<=importe de).*?(?<=euros|c[eé]ntimos)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, @"(?<=importe de).*?(?<=euros|c[eé]ntimos)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return cadena.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary> Método para obtener las costas en la carga </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string cadena = "";
            try
            {
                // RightToLeft searches from the end, so the last qualifying amount in the
                // description wins. The amount is at least two digits, dots or commas, then euros
                // or céntimos, then " de/por/para costas", "gastos" or "costas y gastos". For
                // example, "y 15.000 euros para costas y gastos" gives "15.000 euros".
                if (
                    Regex.IsMatch(pText,
                        @"(?<=(por |de |y | ))\b([0-9\.\,]){2,}\b (euros|c[eé]ntimos)(?=( de| por| para) (costas y gastos|costas|gastos))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline |
                        RegexOptions.RightToLeft))
                {
                    cadena = Regex.Match(pText,
                        @"(?<=(por |de |y | ))\b([0-9\.\,]){2,}\b (euros|c[eé]ntimos)(?=( de| por| para) (costas y gastos|costas|gastos))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline |
                        RegexOptions.RightToLeft).Value;
                }
                else
                    if (Regex.IsMatch(pText,
                        @"(?<=(por |de |y |euros )).*?(?<=euros|c[eé]ntimos)(?=( de| por| para) (costas y gastos|costas|gastos))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline |
                        RegexOptions.RightToLeft))
                    {
                        cadena = Regex.Match(pText,
                            @"(?<=(por |de |y |euros )).*?(?<=euros|c[eé]ntimos)(?=( de| por| para) (costas y gastos|costas|gastos))",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline |
                            RegexOptions.RightToLeft).Value;
                    }

                cadena = cadena.Trim();
                // If the result ends in a comma, that comma and anything after it are removed.
                if (cadena.EndsWith(","))
                    cadena = cadena.Remove(cadena.LastIndexOf(","));

                return cadena.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary> Método para obtener la entidad acreedora hipotecaria </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string cadena = "";
            try
            {
                
                // Joining the lines first lets "a favor de" and the entity name match even when
                // the registry text breaks them across lines.
                pText = pText.Replace("\n", " ");
                // The name follows "a favor del", "a favor de" or "a favor de la
                // entidad/sociedad", with an optional quote. It is skipped when it starts with
                // Don, Doña or Dª, so a charge held by a person gives an empty result. It ends at
                // a comma, dot, semicolon, " por ", "en ", ":", "PROCEDENTE" or "que consta". A
                // comma before " S.A." and a dot before "A." or "U." do not end it.
                const string patronBanco =
                    @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\""|\s+(?!\\"")))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|(?<!acute)\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta))";
                Match matchBanco = Regex.Match(pText,
                    patronBanco,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if(matchBanco != null && matchBanco.Value.Length > 0)
                    cadena = matchBanco.Value;
                
                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary> Método para obtener la fecha de otorgamiento de la escritura en la carga </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Takes the text after "otorgada el" up to the first comma, or up to a dot that is
                // not followed by a digit. A dot inside a dotted number therefore does not end the
                // value. For example, "otorgada el día X, ante" gives "día X".
                if (Regex.IsMatch(pText, @"(?<=otorgada el).*?(?=\,|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, @"(?<=otorgada el).*?(?=\,|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                    if (Regex.IsMatch(pText,
                        @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*(,)? (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        cadena = Regex.Match(pText,
                            @"(?<=(ante|por) (el|la) Notari[oa](\s+)de (.)*(,)? (Don|Doña|).*?, (el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.))",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }

                return cadena.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary> Método para obtener la fecha de inscripción en la carga </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Reads "inscripción 3ª de fecha X" or "inscripción 3ª, de fecha X" and stops at a
                // comma or at a dot not followed by a digit.
                if (
                    Regex.IsMatch(pText,
                        @"(?<=inscripci[oó]n (\d+|\w)(ª|º|)(\, | )de fecha).*?(?=\,|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText,
                        @"(?<=inscripci[oó]n (\d+|\w)(ª|º|)(\, | )de fecha).*?(?=\,|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                    if (Regex.IsMatch(pText, @"(?<=inscrita el).*?(?=\,|\.(?!\d+)| inscripción)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        cadena = Regex.Match(pText, @"(?<=inscrita el).*?(?=\,|\.(?!\d+)| inscripción)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }

                return cadena.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary> Método para obtener la fecha de vencimiento de la prorroga en la carga </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string cadena = "";
            try
            {
                // Takes the text after "finalizará el día" or "finalizará el " up to the first
                // ".", "," or ";".
                if (Regex.IsMatch(pText, @"(?<=finalizar[aá] (el d[ií]a|el (?!d[ií]a))).*?(?=\.|\,|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText, @"(?<=finalizar[aá] (el d[ií]a|el (?!d[ií]a))).*?(?=\.|\,|\;)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                    if (Regex.IsMatch(pText, @"(?<=plazo de vencimiento(.)*del d[ií]a).*?(?=\,|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        cadena = Regex.Match(pText, @"(?<=plazo de vencimiento(.)*del d[ií]a).*?(?=\,|\.(?!\d+))",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }

                return cadena.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary> Método para obtener el número de inscripción de la carga (caso de subrogación) </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string cadena = "";
                // The patterns are tried in order and the first hit wins. With "nº", zero or one
                // space before the digits is allowed.
                if(Regex.IsMatch(pText, @"(?<=inscripci[óo]n nº)(\d+| \d+)", RegexOptions.IgnoreCase))
                    cadena = Regex.Match(pText, @"(?<=inscripci[óo]n nº)(\d+| \d+)", RegexOptions.IgnoreCase).Value;
                else
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    cadena = Regex.Match(pText, @"(?<=inscripci[óo]n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if(Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n) (\d+|[a-z])", RegexOptions.IgnoreCase))
                    cadena = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n) (\d+|[a-z])", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n) (\d+|[a-z])", RegexOptions.IgnoreCase))
                    cadena = Regex.Match(pText, @"(?<=anotaci[óo]n) (\d+|[a-z])", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:) \d+ª", RegexOptions.IgnoreCase))
                    cadena = Regex.Match(pText, @"(?<=inscripci[óo]n:) \d+ª", RegexOptions.IgnoreCase).Value;

                // Every pattern captures a leading space, and the trim removes it.
                return cadena.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion //Fin Cargas

        #region Asientos

        /// <summary> Método para obtener el Bloque de Texto de Asientos Libro Diario Presentados Pendientes de Despacho </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string cadena = "";
            try
            {
                // The exact, case-sensitive "NO hay documentos..." sentence wins over any block
                // and is returned as a fixed sentence with a trailing period.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    cadena = "NO hay documentos pendientes de despacho.";
                }
                else
                if (
                    Regex.IsMatch(pText, @"(?<=ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO\:).*?(?=TEXTO NOTAS MARGINALES\:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cadena = Regex.Match(pText,
                        @"(?<=ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO\:).*?(?=TEXTO NOTAS MARGINALES\:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    cadena = cadena.Replace("\n", " ");
                }

                // Empty results become DatoNoHallado, so callers of this method never receive an
                // empty string.
                if (cadena.Length == 0)
                    cadena = DatoNoHallado;

                return cadena.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion //Fin Asientos

        #endregion //Fin Métodos Privados
    }// Fin Clase

}// Fin Namespace
