/*
 * Turns the plain text of a property registry note into the fields of a NotaSimple: the property
 * data, the holders and their deed, the list of charges, and the diary entries still pending.
 * Procesar is the only public entry point. It removes page footers from TextoCompleto and then
 * fills the note in a fixed order, because the holder step reads DatosFinca and the charge step
 * reads Titularidad. Most Obtener helpers take one string, find their value with regular
 * expressions tried in a fixed priority, and return an empty string when nothing matches. Most
 * helpers also catch their own exceptions and return a Spanish error message as the field value,
 * so one bad field does not stop the whole note.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Generic;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Takes the marker values DatoNoHallado, DatoMultiple, SinAsientosPendientes,
    /// FincaLibreCargas, NoHayCargasRegistradas and the DefinicionTitulos collection from
    /// UtilesProcesarNotas. It declares no fields, so one instance can process any number of notes.
    /// </summary>
    public class IJValencia14 : UtilesProcesarNotas
    {
        /// <summary>
        /// Changes pNota in place and returns the same instance. The steps must keep this order:
        /// ExtraerTitularidades reads the DatosFinca built just before it, and ExtraerCargas reads
        /// Titularidad.Notario, which exists only after ExtraerTitularidades has created
        /// Titularidad.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes every page footer (the registry site address, then 'Pág.' or 'Pag.' and a
            // page number) before any block is located. A page break inside a block then leaves no
            // footer text in the extracted fields.
            pNota.TextoCompleto = Regex.Replace(
             pNota.TextoCompleto,
             @"http://www.registradores.org P[aá]g. \d+",
             "");

            // Reads the footer-free text. The result is the pending block, SinAsientosPendientes,
            // DatoNoHallado or an error message.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the section between the holders heading and the charges
        /// heading. Titulares gets the raw block because its patterns split on line breaks. Date,
        /// notary and title are read from the flattened Bloque, where each line break has become a
        /// space.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto.ToString());
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);

            // Folio, Tomo and Libro are first looked up in the property description. When that
            // gives DatoNoHallado or an empty string, they are looked up in the whole text. Inside
            // Procesar, ExtraerDatosFinca has already set DatosFinca at this point.
            if (pNota.DatosFinca != null)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.DatosFinca.DescripcionFinca);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto.ToString());

            if (pNota.DatosFinca != null)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.DatosFinca.DescripcionFinca);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto.ToString());

            if (pNota.DatosFinca != null)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.DatosFinca.DescripcionFinca);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto.ToString());
        }

        /// <summary>
        /// Replaces any earlier DatosFinca. The description is flattened once, turning line breaks
        /// into spaces. Most fields are read from it first and fall back to the full text when the
        /// description gives an empty string. NFinca and Seccion are read from the full text only.
        /// Because the flattened description has no '\n', pattern branches that need a line break
        /// can match only in the full-text fallback.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string datosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto.ToString());
            pNota.DatosFinca.DescripcionFinca = datosFinca.Replace("\n", " ").Replace("\r", "");
            // Superficie has no full-text fallback. If the description holds no area, the field
            // stays empty, or becomes DatoMultiple when the chosen area label appears more than
            // once.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto.ToString());
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto.ToString());
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto.ToString());
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto.ToString());
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto.ToString());
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto.ToString());
        }

        /// <summary>
        /// Always starts a new Cargas list. SepararBloqueCargas cuts the charges block into one
        /// text per charge. Each piece is flattened and every field is taken from that piece alone,
        /// so values from one charge are not mixed into another. A note that is free of charges
        /// gives an empty list. Exceptions are not swallowed here; they reach the caller of
        /// Procesar.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                // Keeps the whole block with its line breaks, because SepararBloqueCargas needs
                // those breaks to find where each charge starts.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto.ToString());
                List<string> lBloqueCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas oCarga;
                foreach (string item in lBloqueCargas)
                {
                    oCarga = new Cargas();
                    // The piece is flattened only after the split, because the split itself relies
                    // on line breaks. With the newlines gone, the 'HIPOTECA\n' test in
                    // CargaEsHipoteca cannot match for pieces passed from here.
                    oCarga.Descripcion = item.Replace("\n", " ").Replace("\r", "");
                    oCarga.Capital = ObtenerCapitalCarga(oCarga.Descripcion);
                    oCarga.Costas = ObtenerCostasCarga(oCarga.Descripcion);
                    oCarga.Entidad = ObtenerBancoCarga(oCarga.Descripcion);
                    oCarga.Hipoteca = CargaEsHipoteca(oCarga.Descripcion);
                    oCarga.Titulo = ObtenerTituloCarga(oCarga.Descripcion);
                    oCarga.Notario = ObtenerNotarioCarga(oCarga.Descripcion, pNotarioTitular);
                    oCarga.FechaEscritura = ObtenerFechaEscrituraCarga(oCarga.Descripcion);
                    oCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(oCarga.Descripcion);
                    oCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(oCarga.Descripcion);
                    oCarga.NumeroInscripcion = ObtenerNumInscripcion(oCarga.Descripcion);
                    pNota.Cargas.Add(oCarga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the full, footer-free text to ObtenerBloqueAsientosPendientesDiario and returns
        /// its result unchanged.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto.ToString());
        }
                
        #region Datos Finca

        /// <summary>
        /// Takes the text after 'DATOS DE LA FINCA' up to the first 'TITULARES' or 'CARGAS DE LA
        /// FINCA' heading, whichever comes first. The lazy match and Singleline let it span lines.
        /// Matching is case-sensitive, so the headings must be upper-case. Without the heading the
        /// result is an empty string. On an exception the error message becomes the description,
        /// and the other field extractors then search that message.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string DescripcionFinca = "";
            try
            {
                // Each IsMatch/Match pair in this class uses one pattern twice, and Match returns
                // the first occurrence that IsMatch found. A change to one copy must also be made
                // to the other, or the guard and the extraction will disagree.
                if (Regex.IsMatch(pText, @"(?<=DATOS\s+DE\s+LA\s+FINCA).*?(?=TITULARES|CARGAS\s+DE\s+LA\s+FINCA)", RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    DescripcionFinca = Regex.Match(pText,
                      @"(?<=DATOS\s+DE\s+LA\s+FINCA).*?(?=TITULARES|CARGAS\s+DE\s+LA\s+FINCA)",
                      RegexOptions.Singleline | RegexOptions.Compiled).ToString();
                }
                return DescripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Reads the address that follows 'FINCA Nº: &lt;number&gt;[ SUBF: &lt;number&gt;], ' and
        /// an optional unit kind (VIVIENDA, LOCAL, GARAJE, PLAZA DE APARCAMIENTO). The end of the
        /// match is a lookbehind, so the floor and door that close the address stay inside the
        /// result.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string pDireccion = "";
            try
            {
                // First choice: end right after a 'PLANTA x PUERTA y ' or 'PLANTA x PLAZA y '
                // pair. For 'FINCA Nº: 123, VIVIENDA CALLE X 1 PLANTA 2 PUERTA 3 Superficie' the
                // match is ' CALLE X 1 PLANTA 2 PUERTA 3 ', which is trimmed to 'CALLE X 1 PLANTA
                // 2 PUERTA 3'.
                if (Regex.IsMatch(pText, @"(?<=FINCA Nº(\:|\s+\:)(\s+|)\w+(\s+SUBF(\:|\s+\:)(\s+|)\w+|)\, (VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO|(?!VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO))).*?(?<=(PLANTA(\:\s+|\s+)\w+\s+(PUERTA|PLAZA(?!\s+DE\s+APARCAMIENTO))(\:\s+|\s+)\w+\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    pDireccion = Regex.Match(pText,
                        @"(?<=FINCA Nº(\:|\s+\:)(\s+|)\w+(\s+SUBF(\:|\s+\:)(\s+|)\w+|)\, (VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO|(?!VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO))).*?(?<=(PLANTA(\:\s+|\s+)\w+\s+(PUERTA|PLAZA(?!\s+DE\s+APARCAMIENTO))(\:\s+|\s+)\w+\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=FINCA Nº(\:|\s+\:)(\s+|)\w+(\s+SUBF(\:|\s+\:)(\s+|)\w+|)\, (VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO|(?!VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO))).*?(?<=PLAZA\s+(?!DE\s+APAR)\w|(PUERTA|PLANTA)(\:\s+|\s+)\w+\s+)",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    pDireccion = Regex.Match(pText,
                       @"(?<=FINCA Nº(\:|\s+\:)(\s+|)\w+(\s+SUBF(\:|\s+\:)(\s+|)\w+|)\, (VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO|(?!VIVIENDA|LOCAL|GARAJE|PLAZA\s+DE\s+APARCAMIENTO))).*?(?<=PLAZA\s+(?!DE\s+APAR)\w|(PUERTA|PLANTA)(\:\s+|\s+)\w+\s+)",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                }
                // In the full-text fallback the address can span lines, so line breaks are
                // flattened here as well.
                pDireccion = pDireccion.Replace("\n", " ");
                pDireccion = pDireccion.Replace("\r", "");
                return pDireccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries three labelled forms in order: 'superficie [total] construida [es] de', then
        /// 'Superficie:', then 'área útil:'. The value runs from the label to the first unit word
        /// (cuadrados, decímetros, quadrats, decímetres, m2 or m²), and the unit is kept. Only the
        /// first form that occurs at all is used.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string pSuperficie = "";

            try
            {
                if (Regex.IsMatch(pText,
                       @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    // When the chosen label occurs more than once the value is ambiguous, and
                    // DatoMultiple is returned instead of picking one. Example: 'superficie
                    // construida de noventa metros cuadrados' gives 'noventa metros cuadrados'.
                    if (Regex.Matches(pText,
                    @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)

                        pSuperficie = Regex.Match(pText,
                       @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        pSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText,
                   @"(?<=Superf[ií]cie(\:|\s+\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    if (Regex.Matches(pText,
                     @"(?<=Superf[ií]cie(\:|\s+\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)

                        pSuperficie = Regex.Match(pText,
                       @"(?<=Superf[ií]cie(\:|\s+\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        pSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText,
                   @"(?<=[aá]rea\s+[uú]til(\:|\s+\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    if (Regex.Matches(pText,
                   @"(?<=[aá]rea\s+[uú]til(\:|\s+\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)

                        pSuperficie = Regex.Match(pText,
                       @"(?<=[aá]rea\s+[uú]til(\:|\s+\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        pSuperficie = DatoMultiple;
                }

                pSuperficie = pSuperficie.Replace("\n", " ");
                pSuperficie = pSuperficie.Replace("\r", "");
                return pSuperficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Takes at most five digits or dots right after 'Finca Nº:' and requires whitespace right
        /// after them. 'Finca Nº: 1234 ' gives '1234'. 'Finca Nº: 12.345 ' has six such characters,
        /// so no position fits and the result is an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string pNumFinca = "";

            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pNumFinca = Regex.Match(pText,
                    @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).ToString();

                pNumFinca = pNumFinca.Replace("\n", " ");
                pNumFinca = pNumFinca.Replace("\r", "");
                return pNumFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Reads from 'Cuota de participación:' up to 'por ciento' or '%', and keeps the end word.
        /// 'Cuota de participación: 2,50 por ciento' gives '2,50 por ciento'. Several quotas give
        /// DatoMultiple; no quota gives an empty string.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string pCoeficiente = "";

            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=Cuota\s+de\s+participaci[oó]n(\:|\s+\:)).*?(por\s+ciento|%)",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    if (Regex.Matches(pText,
                    @"(?<=Cuota\s+de\s+participaci[oó]n(\:|\s+\:)).*?(por\s+ciento|%)",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Count == 1)
                        pCoeficiente = Regex.Match(pText,
                        @"(?<=Cuota\s+de\s+participaci[oó]n(\:|\s+\:)).*?(por\s+ciento|%)",
                       RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                    else
                        pCoeficiente = DatoMultiple;
                }

                pCoeficiente = pCoeficiente.Replace("\n", " ");
                pCoeficiente = pCoeficiente.Replace("\r", "");
                return pCoeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Accepts 'Sección 3', with exactly one literal space, or '3ª Sección', and returns only
        /// the digits: '3' in both cases. The first form wins when both appear.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string pSeccion = "";

            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=Secci[oó]n )\d+",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pSeccion = Regex.Match(pText,
                    @"(?<=Secci[oó]n )\d+",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                   @"\d+(?=ª Secci[oó]n)",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pSeccion = Regex.Match(pText,
                   @"\d+(?=ª Secci[oó]n)",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;

                return pSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Tries two strategies. First, a number after one of the identifier labels: IDUFIR,
        /// optionally inside brackets or dashes, or the spelled-out 'Identificador Único…' forms.
        /// An optional colon, space or opening bracket may come between label and number. The
        /// digits must be followed by whitespace, ')', '.' or '-', so 'IDUFIR: 123456 ' gives
        /// '123456'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string pIdufir = "";

            try
            {
                Match idufir = Regex.Match(
                    pDatosFinca,
                   @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)",
                    RegexOptions.Singleline | RegexOptions.IgnoreCase);

                if (idufir != null && idufir.Value.Length > 0)
                    pIdufir = idufir.Value;
                else
                {
                    // Second, an unlabelled number placed right after the 'FINCA Nº: <number>'
                    // header and an optional Sección part. For example, 'FINCA Nº: 1234 987654
                    // Naturaleza' gives '987654'.
                    idufir = Regex.Match(
                        pDatosFinca,
                       @"(?<=FINCA\s+Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,1})((\s+|)Secci[oó]n.*?|(?!(\s+|)Secci[oó]n.*?))(\s+))[0-9]{1,}(?=\n|(\n|)Naturaleza|\s+)",
                        RegexOptions.Singleline | RegexOptions.IgnoreCase);

                    if (idufir != null && idufir.Value.Length > 0)
                        pIdufir = idufir.Value;
                }

                return pIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The label ('Referencia catastral' or 'Ref. cat.', with optional 'número', 'nº', colon,
        /// line breaks or middle dots) is matched case-insensitively through the inline (?i) flag.
        /// The code itself must be 14 to 50 characters of digits, upper-case letters, '/' or '-'.
        /// It ends at punctuation, a line break, a capitalised word, a group of numbers, middle
        /// dots, ' y' or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string pRefCatastral = "";

            try
            {
                Match refCatastral = Regex.Match(
                    pDatosFinca,
                   @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                    RegexOptions.Singleline);

                if (refCatastral != null && refCatastral.Value.Length > 0)
                    pRefCatastral = refCatastral.Value;

                return pRefCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Datos Titulares

        /// <summary>
        /// Takes the text after 'TITULARES', or after a 'CARGAS DE LA FINCA' heading, up to the
        /// next 'CARGAS DE LA FINCA'. Matching is case-sensitive. With no closing charges heading
        /// the block is empty, and so are the holders, date, notary and title. Errors give an empty
        /// string, not a message.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloqueTitularidad = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(TITULARES|CARGAS\s+DE\s+LA\sFINCA)).*?(?=CARGAS\s+DE\s+LA\sFINCA)", RegexOptions.Singleline | RegexOptions.Compiled))
                    bloqueTitularidad = Regex.Match(pText,
                      @"(?<=(TITULARES|CARGAS\s+DE\s+LA\sFINCA)).*?(?=CARGAS\s+DE\s+LA\sFINCA)",
                      RegexOptions.Singleline | RegexOptions.Compiled).ToString();
                return bloqueTitularidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects holder names from the raw block, with line breaks still present. First
        /// strategy: split the block into segments, each running from a line start to 'en cuanto'
        /// (optionally after a comma) or to a full stop that ends a line. Then read each name that
        /// follows 'Don', 'Doña', 'D.' or a joining phrase ('Los esposos', ' y ', 'casado/a con',
        /// 'Los consortes'). A name ends at an ID marker such as 'D.N.I.' or 'N.I.F.', at
        /// 'Pasaporte', at ' y ' or at 'en cuanto'.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string pTitulares = "";
            try
            {
                if (Regex.IsMatch(pText,
             @"(?<=(^|\n)).*?(?<=((\,|)\s+en\s+cuanto|\.\n(?!(\,|)\s+en\s+cuanto)))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection lineasTitulares = Regex.Matches(pText,
                   @"(?<=(^|\n)).*?(?<=((\,|)\s+en\s+cuanto|\.\n(?!(\,|)\s+en\s+cuanto)))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match m in lineasTitulares)
                    {
                        if (Regex.IsMatch(m.ToString(),
                           @"(?<=(^|\n|Los\s+esposos\s+|\s+y\s+|casad[oa]\s+con\s+|Los\s+consortes\s+)(Don|Doña|D\.|(?!Don\s+|Doña\s+|D\.|Los\s+esposos|Los\s+consortes\s+))).*?(?=((\,\s+|\s+(?!\,))([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+)|(\,|)\s+en\s+cuanto(?!([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+))))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                        {
                            MatchCollection nombresTitulares = Regex.Matches(m.ToString(),
                               @"(?<=(^|\n|Los\s+esposos\s+|\s+y\s+|casad[oa]\s+con\s+|Los\s+consortes\s+)(Don|Doña|D\.|(?!Don\s+|Doña\s+|D\.|Los\s+esposos|Los\s+consortes\s+))).*?(?=((\,\s+|\s+(?!\,))([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+)|(\,|)\s+en\s+cuanto(?!([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+))))",
                               RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                            // Names are joined with '; ' after a trailing comma is dropped. For
                            // 'Don A, N.I.F. … y Doña B, N.I.F. …, en cuanto …' the result is 'A;
                            // B'.
                            foreach (Match me in nombresTitulares)
                            {
                                string mTitular = me.Value.Replace("\n", " ").Trim();
                                if (mTitular.EndsWith(","))
                                    mTitular = mTitular.Substring(0, mTitular.LastIndexOf(","));
                                // A name that is already a substring of the list so far is
                                // skipped, so a holder repeated across segments appears once.
                                if (!pTitulares.Contains(mTitular.Trim()))
                                    pTitulares += mTitular.Trim() + "; ";
                            }
                        }
                    }
                }
                else if (Regex.IsMatch(pText,
               @"(?<=(^|(!A-Z])\n|\.\n|Los\s+esposos\s+|\s+y\s+|casad[oa]\s+con\s+)(Don|Doña|D\.|(?!Don\s+|Doña\s+|D\.|Los\s+esposos))).*?(?=((\,\s+|\s+(?!\,))([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+)|\,\s+en\s+cuanto(!([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+))))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection nombresTitulares = Regex.Matches(pText,
                        @"(?<=(^|(!A-Z])\n|\.\n|Los\s+esposos\s+|\s+y\s+|casad[oa]\s+con\s+)(Don|Doña|D\.|(?!Don\s+|Doña\s+|D\.|Los\s+esposos))).*?(?=((\,\s+|\s+(?!\,))([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+)|\,\s+en\s+cuanto(!([CND]\.[NI]\.[IFE]|Pasaporte|\s+y\s+))))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match m in nombresTitulares)
                    {
                        string mTitular = m.Value.Replace("\n", " ").Trim();
                        if (mTitular.EndsWith(","))
                            mTitular = mTitular.Substring(0, mTitular.LastIndexOf(","));
                        if (!pTitulares.Contains(mTitular.Trim()))
                            pTitulares += mTitular.Trim() + "; ";
                    }
                }

                // Removes the final '; ' separator. An empty result stays empty.
                pTitulares = pTitulares.TrimEnd().TrimStart();
                if (pTitulares.EndsWith(";"))
                    pTitulares = pTitulares.Substring(0, pTitulares.LastIndexOf(";"));
                return pTitulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Gathers every text between ' el ' (but not 'el Notario') and 'por el Notario', 'ante el
        /// Notario' or ' y el ', reading the flattened block. '… el &lt;fecha&gt; ante el Notario
        /// …' yields '&lt;fecha&gt;'. Parts are joined with ' , ', and a part already contained in
        /// the result is skipped.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string pFecha = "";
            try
            {
                if (Regex.IsMatch(pText,
             @"(?<=\s+el\s+(?!Notario)).*?(?=((por|ante)\s+el\s+Notario|\s+y\s+el\s+))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection mat = Regex.Matches(pText,
                   @"(?<=\s+el\s+(?!Notario)).*?(?=((por|ante)\s+el\s+Notario|\s+y\s+el\s+))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match m in mat)
                    {
                        if (!pFecha.Contains(m.Value))
                            pFecha += m.Value + " , ";
                    }
                }

                // Every part adds ' , ', so once any part has been added the last three characters
                // are that separator, and they are cut off.
                if (pFecha.IndexOf(" , ") != -1)
                    pFecha = pFecha.Substring(0, pFecha.Length - " , ".Length);
                return pFecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Reads the name after 'por/ante el notario' and an optional 'Don', 'Doña' or 'D.'. The
        /// name ends at ', el', ' y el', a line break or '- Inscripción'. Names are joined with ';
        /// ', skipping any already contained. Then a final ';' and a final '.' are removed, so
        /// 'ante el Notario Don X. - Inscripción' ends as 'X'.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string pNotario = "";
            try
            {
                if (Regex.IsMatch(pText,
                   @"(?<=(por|ante)\s+el\s+notario\s+(Don|Doña|D\.|(?!Don|Doña|D\.))).*?(?=(\,\s+el|\s+y\s+el|\n|\-\s+Inscripci[oó]n))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection mat = Regex.Matches(pText,
                        @"(?<=(por|ante)\s+el\s+notario\s+(Don|Doña|D\.|(?!Don|Doña|D\.))).*?(?=(\,\s+el|\s+y\s+el|\n|\-\s+Inscripci[oó]n))",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match m in mat)
                    {
                        if (!pNotario.Contains(m.Value.Trim()))
                            pNotario += m.Value.Trim() + "; ";
                    }
                }

                pNotario = pNotario.TrimEnd().TrimStart();
                if (pNotario.EndsWith(";"))
                    pNotario = pNotario.Substring(0, pNotario.LastIndexOf(";")).Trim();
                if (pNotario.EndsWith("."))
                    pNotario = pNotario.Substring(0, pNotario.LastIndexOf("."));
                return pNotario.TrimStart().TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Reads what follows 'Adquirida por' up to ' en', ' mediante' or '- Insc', optionally
        /// after a comma. 'Adquirida por compraventa, en escritura' gives 'compraventa'. Several
        /// titles are joined with ' , ', and a title is skipped only when it already appears
        /// followed by ' , '.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string pTitulo = "";
            try
            {
                if (Regex.IsMatch(pText,
             @"(?<=Adquirida\s+por).*?(?=(\,\s+|\s+)(en|mediante|\-\s+Insc))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection mat = Regex.Matches(pText,
                   @"(?<=Adquirida\s+por).*?(?=(\,\s+|\s+)(en|mediante|\-\s+Insc))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match m in mat)
                    {
                        string mTitulo = m.Value.Replace("\n", " ").Trim();
                        if (!pTitulo.Contains(mTitulo + " , "))
                            pTitulo += mTitulo + " , ";
                    }
                }
                if (pTitulo.IndexOf(" , ") != -1)
                    pTitulo = pTitulo.Substring(0, pTitulo.Length - " , ".Length);

                pTitulo = pTitulo.Replace("\n", " ").Replace("\r", "");
                return pTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the value between ', folio' and the next full stop that is not followed by a
        /// digit, inside a 'Tomo …, libro …, folio …' phrase. 'Tomo 1.234, libro 56, folio 78.'
        /// gives '78'. The digit rule keeps a thousands dot from ending a value early.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string pFolio = "";
            try
            {
                if (Regex.IsMatch(pText,
                @"(?<=Tomo.*?\,\s+libro.*?\,\s+folio).*?(?=\.(?!\d+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pFolio = Regex.Match(pText,
                    @"(?<=Tomo.*?\,\s+libro.*?\,\s+folio).*?(?=\.(?!\d+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).ToString();

                return pFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Reads from 'Tomo' up to the ', libro …, folio …' that follows it, ending at a full stop
        /// not followed by a digit. 'Tomo 1.234, libro 56, folio 78.' gives '1.234', because the
        /// dot inside '1.234' is followed by a digit.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string pTomo = "";
            try
            {
                if (Regex.IsMatch(pText,
                @"(?<=Tomo).*?(?=\,\s+libro.*?\,\s+folio.*?\.(?!\d+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pTomo = Regex.Match(pText,
                    @"(?<=Tomo).*?(?=\,\s+libro.*?\,\s+folio.*?\.(?!\d+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).ToString();

                return pTomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Reads between ', libro' and ', folio' inside the same phrase. 'Tomo 1.234, libro 56,
        /// folio 78.' gives '56'. Without the full Tomo/libro/folio phrase the result is an empty
        /// string.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string pLibro = "";
            try
            {
                if (Regex.IsMatch(pText,
                @"(?<=Tomo.*?\,\s+libro).*?(?=\,\s+folio.*?\.(?!\d+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pLibro = Regex.Match(pText,
                    @"(?<=Tomo.*?\,\s+libro).*?(?=\,\s+folio.*?\.(?!\d+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).ToString();
                return pLibro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        #region Datos Cargas

        /// <summary>
        /// Takes the text between 'CARGAS DE LA FINCA' and 'ASIENTOS LIBRO DIARIO', case-sensitive.
        /// RightToLeft starts the search from the end of the text, so when headings repeat, the
        /// block just before the last 'ASIENTOS LIBRO DIARIO' is taken. No match or an error gives
        /// an empty string.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string bloqueCargas = "";
            try
            {
                if (Regex.IsMatch(pText,
               @"(?<=CARGAS\s+DE\s+LA\s+FINCA).*?(?=ASIENTOS\s+LIBRO\s+DIARIO)",
               RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled))
                    bloqueCargas = Regex.Match(pText,
                    @"(?<=CARGAS\s+DE\s+LA\s+FINCA).*?(?=ASIENTOS\s+LIBRO\s+DIARIO)",
                   RegexOptions.Singleline | RegexOptions.RightToLeft | RegexOptions.Compiled).ToString();

                return bloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns an empty list when the upper-cased block contains FincaLibreCargas,
        /// NoHayCargasRegistradas or 'LIBRE DE CARGAS', so a free property yields no Cargas.
        /// Otherwise each piece starts at the beginning of the block or at a charge keyword
        /// (Hipoteca, Afección, Anotación, Servidumbre, Novación, Condición resolutoria and
        /// others). It runs up to the next line that begins with such a keyword, or to the end.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> cargasPorSeparar = new List<string>();
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Without RegexOptions.Multiline, '^' and '$' mean the start and end of the
                    // whole block, so the only split points are keywords at a line start.
                    // 'Hipoteca a favor de X …\nServidumbre de paso …' becomes two pieces, while a
                    // keyword in the middle of a line stays inside the current piece.
                    MatchCollection inicioCargas = Regex.Matches(pText,
                        @"((^|\n|\n\s+)^|Hipoteca(\s+|\n)|La hipoteca|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Salvo|De conformidad|HIPOTECA|SUBROGADA|MODIFICADA|AMPLIADA|Derecho|Prohibici[oó]|Servidumbre|Afecta|Novaci[oó]|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria).*?(?=((\n|\n\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Salvo|De conformidad|HIPOTECA|SUBROGADA|MODIFICADA|AMPLIADA|La hipoteca|Derecho|Prohibici[oó]|Servidumbre|Afecta|Novaci[oó]|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria)|$))",
                        RegexOptions.Singleline | RegexOptions.Compiled);

                    foreach (Match m in inicioCargas)
                    {
                        // Empty and whitespace-only pieces are dropped, so an empty block gives an
                        // empty list.
                        string CargaPorSeparar = m.Value.TrimStart().TrimEnd();
                        if (CargaPorSeparar.Length > 0)
                            cargasPorSeparar.Add(CargaPorSeparar.Trim());
                    }
                }

                return cargasPorSeparar;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns true when 'hipoteca', in any case, is followed by a space, '.', ',', ':' or a
        /// line break, or appears as 'hipoteca constituída'. A lone 'hipotecaria' or 'HIPOTECAS'
        /// does not count, because the next character is a letter.
        /// </summary>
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

        /// <summary>
        /// Prefers an upper-case run at the very start of the piece that is followed by whitespace
        /// and a lower-case letter. 'HIPOTECA a favor de …' gives 'HIPOTECA', and 'SERVIDUMBRE DE
        /// PASO sobre …' gives 'SERVIDUMBRE DE PASO'. Otherwise 'Afección/es' gives 'AFECCIÓN', and
        /// any 'Hipoteca' gives 'HIPOTECA'.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string pTituloCarga = "";
            try
            {
                if (Regex.IsMatch(pText,
               @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                   RegexOptions.Singleline | RegexOptions.Compiled))
                    pTituloCarga = Regex.Match(pText,
                    @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                   RegexOptions.Singleline | RegexOptions.Compiled).ToString();
                else if (Regex.IsMatch(pText,
                   @"Afecci[oó]n/es",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pTituloCarga = "AFECCIÓN";
                else if (Regex.IsMatch(pText,
                   @"(Una\s+|La\s+|)Hipoteca",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pTituloCarga = "HIPOTECA";

                // A result shorter than two characters, such as 'A' from 'A favor de …', is
                // replaced by the first DefinicionTitulos entry found in the piece, compared
                // case-insensitively and then upper-cased. When no entry is found the result is an
                // empty string.
                if (pTituloCarga.Length < 2)
                {
                    pTituloCarga = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper()))
                     .Select(titulo => titulo.ToUpper())
                    .FirstOrDefault();
                    if (pTituloCarga == null)
                        pTituloCarga = string.Empty;
                }
                    

                return pTituloCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Tries three patterns in priority. The first reads after 'Notario:'/'Notaria:' or
        /// 'Modificada ante' and an optional title, up to '.', ',', ';', 'FECHA' or ' el '.
        /// 'Notario: Don X, FECHA …' gives 'X'. All such names are joined with '; ' without
        /// repeats.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string pNotario = "";
            try
            {
                if (Regex.IsMatch(pText,
                   @"(?<=(Notari[oa](\:|\s+\:)|Modificada\s+ante)( Don| Doña| D\.|(?! Don| Doña|D\.))).*?(?=([\.\,\;]|FECHA|\s+EL\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    MatchCollection notariosCarga = Regex.Matches(pText,
                   @"(?<=(Notari[oa](\:|\s+\:)|Modificada\s+ante)( Don| Doña| D\.|(?! Don| Doña|D\.))).*?(?=([\.\,\;]|FECHA|\s+EL\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    foreach (Match m in notariosCarga)
                    {
                        if (!pNotario.Contains(m.Value.Trim()))
                            pNotario += m.Value.Trim() + "; ";
                    }
                    pNotario = pNotario.TrimEnd().TrimStart();
                    if (pNotario.EndsWith(";"))
                        pNotario = pNotario.Substring(0, pNotario.LastIndexOf(";"));
                }
                else if (Regex.IsMatch(pText,
                   @"(?<=((ante|por)\s+(el|la)\s+Notari[oa](\s+)de\s+([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,20})\s+|Notari[oa]\s+(?!de\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=([,.;]|\s+que\s+|\s+de\s+|\s+en\s+|\s+por\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                {
                    MatchCollection notariosCarga = Regex.Matches(pText,
                   @"(?<=((ante|por)\s+(el|la)\s+Notari[oa](\s+)de\s+([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,20})\s+|Notari[oa]\s+(?!de\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=([,.;]|\s+que\s+|\s+de\s+|\s+en\s+|\s+por\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled);

                    foreach (Match m in notariosCarga)
                    {
                        if (!pNotario.Contains(m.Value.Trim()))
                            pNotario += m.Value.Trim() + "; ";
                    }
                    pNotario = pNotario.TrimEnd().TrimStart();
                    if (pNotario.EndsWith(";"))
                        pNotario = pNotario.Substring(0, pNotario.LastIndexOf(";"));
                }
                else if (Regex.IsMatch(pText,
                   @"(?<=Notari[oa](\s+)de\s+([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,20})\s+(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=([,.;]|\s+que\s+|\s+de\s+|\s+en\s+|\s+por\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pNotario = Regex.Match(pText,
                    @"(?<=Notari[oa](\s+)de\s+([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{2,20})\s+(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=([,.;]|\s+que\s+|\s+de\s+|\s+en\s+|\s+por\s+))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;

                return pNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// First: from 'responde de' or 'respondiendo por' to 'de principal' or 'de capital'.
        /// 'respondiendo de 100.000 euros de principal' gives '100.000 euros'.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string pCapital = "";
            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de\s+(principal|capital))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled))
                    pCapital = Regex.Match(pText,
                    @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de\s+(principal|capital))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=\s+(de|por)\s+).*?(?=de\s+(principal|capital))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.RightToLeft))
                    pCapital = Regex.Match(pText,
                    @"(?<=\s+(de|por)\s+).*?(?=de\s+(principal|capital))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText,
                   @"(?<=precio\s+aplazado\s+de)(.*?(euros|c[eé]ntimos(?!euros)))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.RightToLeft))
                    pCapital = Regex.Match(pText,
                   @"(?<=precio\s+aplazado\s+de)(.*?(euros|c[eé]ntimos(?!euros)))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.RightToLeft).Value;

                return pCapital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Works right to left, like the second capital pattern: the nearest ' de ' or 'por '
        /// before 'de/para costas' or 'de/para gastos' starts the value. 'de 20.000 euros, para
        /// costas' first gives '20.000 euros,' and the trailing comma is then removed.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string pCostas = "";
            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=(\s+de\s+|por\s+)).*?(?=(de|para)\s+(costas|gastos))",
                   RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.RightToLeft))
                    pCostas = Regex.Match(pText,
                    @"(?<=(\s+de\s+|por\s+)).*?(?=(de|para)\s+(costas|gastos))",
                  RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.RightToLeft).Value;
                pCostas = pCostas.Trim();
                if (pCostas.EndsWith(","))
                    pCostas = (pCostas.Remove(pCostas.LastIndexOf(",")));
                return pCostas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Reads the creditor after 'a favor del', 'a favor de' or 'a favor de la [entidad]',
        /// skipping an opening quote. Matching is case-sensitive: the value ends at an optional
        /// quote followed by ',', '.', ';' or a lower-case 'de', 'por' or 'en'. So 'a favor de
        /// BANCO X, S.A.' gives 'BANCO X'. The two patterns are tried in order, and the first that
        /// matches is used.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string pEntidad = "";
            try
            {
                if (Regex.IsMatch(pText,
                   @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)([\,\.\;]|de|por|en))",
                   RegexOptions.Singleline | RegexOptions.Compiled))
                    pEntidad = Regex.Match(pText,
                    @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)([\,\.\;]|de|por|en))",
                   RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)([\,\.\;]|de|por|en))",
                    RegexOptions.Singleline | RegexOptions.Compiled))
                    pEntidad = Regex.Match(pText,
                   @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)([\,\.\;]|de|por|en))",
                   RegexOptions.Singleline | RegexOptions.Compiled).Value;

                // Any quote left inside the name becomes a space before trimming.
                pEntidad = pEntidad.Replace('"', ' ');
                return pEntidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Tries five forms in priority: 'FECHA:' or 'FECHA ESCRITURA:' followed by a
        /// number/number/number group; any text after such a label up to '.', ',' or ';' plus
        /// whitespace or end; then text after 'escritura de fecha', after 'compra de fecha', and
        /// finally after any 'de fecha'. The last three stop at ',', ';', a full stop not followed
        /// by a digit, ' por', ' en ' or 'autorizada'.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string pFechaEscritura = "";
            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=FECHA(\s+ESCRITURA|(?!ESCRITURA))(\:|\s+\:))(\s+|)\d+\/\d+\/([0-9.]{2,5})",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaEscritura = Regex.Match(pText,
                    @"(?<=FECHA(\s+ESCRITURA|(?!ESCRITURA))(\:|\s+\:))(\s+|)\d+\/\d+\/([0-9.]{2,5})",
                  RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=FECHA(\s+ESCRITURA|(?!ESCRITURA))(\:|\s+\:)(Don|Doña|D\.|(?!Don|Doña|D\.))).*?(?=(\.(?!\d+)|\,|\;)(\s+|$))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaEscritura = Regex.Match(pText,
                  @"(?<=FECHA(\s+ESCRITURA|(?!ESCRITURA))(\:|\s+\:)(Don|Doña|D\.|(?!Don|Doña|D\.))).*?(?=(\.(?!\d+)|\,|\;)(\s+|$))",
                 RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=escritura\s+de\s+fecha).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaEscritura = Regex.Match(pText,
                    @"(?<=escritura\s+de\s+fecha).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                   @"(?<=compra\s+de\s+fecha).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaEscritura = Regex.Match(pText,
                    @"(?<=compra\s+de\s+fecha).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=de\s+fecha).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaEscritura = Regex.Match(pText,
                    @"(?<=de\s+fecha).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                // Every '.' is removed from the captured text, so dots used as separators inside
                // the value disappear as well.
                pFechaEscritura = pFechaEscritura.Replace(".", "");
                return pFechaEscritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Tries four sources in priority: 'inscripción Nª de fecha' (accented spelling only),
        /// 'inscripción N, de fecha' (with or without accent), the date after 'a partir del día' or
        /// 'desde el día', and the date after 'el día' or 'el' following a 'Notario' mention. Each
        /// ends at ',', ';', a full stop not followed by a digit, ' por', ' en ' or 'autorizada'.
        /// The first two can also end at the end of the text.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string pFechaInscripcion = "";
            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=inscripción\s+(\d+|\w)(ª|º|)\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;|\s+por|\s+en\s+|autorizada|$)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaInscripcion = Regex.Match(pText,
                    @"(?<=inscripción\s+(\d+|\w)(ª|º|)\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;|\s+por|\s+en\s+|autorizada|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                   @"(?<=inscripci[oó]n\s+(\d+|\w)(ª|º|)\,\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;|\s+por|\s+en\s+|autorizada|$)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaInscripcion = Regex.Match(pText,
                    @"(?<=inscripci[oó]n\s+(\d+|\w)(ª|º|)\,\s+de\s+fecha).*?(?=\,|\.(?!\d+)|\;|\s+por|\s+en\s+|autorizada|$)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=(a\s+partir\s+d|desde\s+)(el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaInscripcion = Regex.Match(pText,
                    @"(?<=(a\s+partir\s+d|desde\s+)(el d[ií]a|el (?!d[ií]a))).*?(?=(\,|\.(?!\d+)|\;|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=Notario.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaInscripcion = Regex.Match(pText,
                    @"(?<=Notario.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=(\,|\;|\.(?!\d+)|\s+por|\s+en\s+|autorizada))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                return pFechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Tries eight patterns in priority, and the first that matches gives the date: after
        /// 'termina'/'finaliza el [día]'; upper-case 'VENCIMIENTO' up to 'en escritura';
        /// 'vencimiento [final] el [día]'; 'vencimiento final … el día'; 'plazo … hasta el [día]';
        /// 'vencimiento … el [día]'; 'venciendo … el préstamo el día'; and 'satisfecho/a antes
        /// del'. Apart from the VENCIMIENTO form, each stops at ',' or at a full stop not followed
        /// by a digit, and some also stop at ';' or ' y'.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string pFechaVencimiento = "";
            try
            {
                if (Regex.IsMatch(pText,
                    @"(?<=(termina|finaliza)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                    @"(?<=(termina|finaliza)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                   @"(?<=VENCIMIENTO).*?(?=en\s+escritura)",
                      RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                   @"(?<=VENCIMIENTO).*?(?=en\s+escritura)",
                     RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=vencimiento\s+(final\s+|(?!final))(el d[ií]a|el (?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                    @"(?<=vencimiento\s+(final\s+|(?!final))(el d[ií]a|el (?!d[ií]a))).*?(?=\,| y|\.(?!\d+)|\;)",
                     RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                     @"(?<=vencimiento final .* el día).*?(?=\.(?!\d+)|\,|\;)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                      @"(?<=vencimiento final .* el día).*?(?=\.(?!\d+)|\,|\;)",
                      RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=plazo.*hasta\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                     @"(?<=plazo.*hasta\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=vencimiento\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                     @"(?<=vencimiento\s+.*(el d[ií]a|el (?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                     @"(?<=venciendo.*el pr[eé]stamo\s+(el d[ií]a|el (!d[ií]a))).*?(?=\,|\.(?!\d+)|\;)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                    @"(?<=venciendo.*el pr[eé]stamo\s+(el d[ií]a|el (!d[ií]a))).*?(?=\,|\.(?!\d+)|\;)",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText,
                    @"(?<=satisfech[ao]\s+antes\s+del).*?(?=(\,|\;|\.(?!\d+)))",
                   RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    pFechaVencimiento = Regex.Match(pText,
                    @"(?<=satisfech[ao]\s+antes\s+del).*?(?=(\,|\;|\.(?!\d+)))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;

                return pFechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the entry after 'inscripción', 'inscripción/anotación' or 'anotación', including
        /// the single space after the label, and does not trim it. So 'inscripción 3ª' gives ' 3'.
        /// In the first pattern, a one-letter entry counts only if no letter follows it, so
        /// 'inscripción de …' is not taken there. The 'inscripción: Nª' form is the last resort and
        /// keeps the 'ª'.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string pNumInscripcion = "";

                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    pNumInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    pNumInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    pNumInscripcion = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase))
                    pNumInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase).Value;

                return pNumInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        #endregion

        #region Asientos Pendientes del Diario

        /// <summary>
        /// Looks for the exact upper-case heading 'ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES
        /// DE DESPACHO' and works on the text after it. 'SIN PENDES' anywhere after the heading
        /// means SinAsientosPendientes. Otherwise the block runs up to an end marker, checked in
        /// this order: 'ADVERTENCIA:', a line of underscores, 'AVISO:', then 'De acuerdo con la
        /// ley' (case-insensitive).
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string pAsientos = "";
            try
            {
                if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                {
                    int inicioAsientos =
                        pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");

                    inicioAsientos += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;

                    // Markers are ranked, not compared by position. If an 'AVISO:' comes before an
                    // 'ADVERTENCIA:', the block still runs up to 'ADVERTENCIA:' and includes the
                    // 'AVISO:' text.
                    if (pText.IndexOf("SIN PENDES", inicioAsientos) != -1)
                        pAsientos = SinAsientosPendientes;
                    else if (pText.IndexOf("ADVERTENCIA:", inicioAsientos) != -1)
                        pAsientos = pText.Substring(inicioAsientos,
                                        pText.IndexOf("ADVERTENCIA:", inicioAsientos) - inicioAsientos);
                    else if (pText.IndexOf("\n_____________________________________________\n", inicioAsientos) != -1)
                        pAsientos = pText.Substring(inicioAsientos,
                                        pText.IndexOf("\n_____________________________________________\n", inicioAsientos) - inicioAsientos);
                    else if (pText.IndexOf("AVISO:", inicioAsientos) != -1)
                        pAsientos = pText.Substring(inicioAsientos,
                                        pText.IndexOf("AVISO:", inicioAsientos) - inicioAsientos);
                    else if (pText.IndexOf("De acuerdo con la ley", inicioAsientos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        pAsientos = pText.Substring(inicioAsientos,
                                        pText.IndexOf("De acuerdo con la ley", inicioAsientos, StringComparison.CurrentCultureIgnoreCase) - inicioAsientos);

                    // A blank block, or a heading followed by none of the markers, gives
                    // SinAsientosPendientes.
                    if (pAsientos.Trim().Length == 0)
                        pAsientos = SinAsientosPendientes;
                }
                // When the heading is absent the value is still empty here, and DatoNoHallado is
                // returned.
                if (pAsientos.Length == 0)
                    pAsientos = DatoNoHallado;
                return pAsientos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
