/*
 * Parses the full text of a NotaSimple into structured fields by cutting it into labelled sections
 * and running regular expressions and index searches over each section. Procesar drives the run
 * and writes every result onto the same NotaSimple: the pending-entries text after
 * 'Presentación:', property data from 'Descripción de la finca:', holder data from the 'Titular
 * registral:' block, and one Cargas object per entry of the 'Cargas sobre la finca:' block. The
 * holder step must run before the charges step, because the notary it finds is passed on. Every
 * Obtener method catches any exception and returns a fixed message or an empty string instead, so
 * one failed field never stops the others. Several fields are first sought inside a section and,
 * when that gives an empty string, in the whole text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase para obtener los datos a partir del informativo de una nota simple de Rubí
    /// </summary>
    public class IJRubi2 : UtilesProcesarNotas
    {
        #region Métodos públicos

        /// <summary>
        /// Método para procesar una nota simple
        /// </summary>
        /// <param name="pNota">Nota simple</param>
        /// <returns>Nota simple procesada</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Only TextoCompleto is read here, and nothing later in Procesar reads the stored
            // pending-entries text, so this step does not depend on the others.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // ExtraerTitularidades must have run first, because it creates pNota.Titularidad.
            // Reading Notario before that would use whatever Titularidad the note held on entry.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The returned object is the same instance that was passed in. DatosFinca,
            // Titularidad, Cargas, BloqueCompletoCargas and AsientosPendientesDiario have been
            // replaced on it.
            return pNota;
        }

        #endregion Métodos públicos

        #region Métodos privados

        /// <summary>
        /// Método para extraer las titularidades de la nota simple
        /// </summary>
        /// <param name="pNota">Nota simple sobre la que queremos extraer los datos</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The block comes back flattened to one line and trimmed, or empty when the 'Titular
            // registral:' … 'Cargas sobre la finca:' pair is missing. Every field below is looked
            // for in this block first.
            string sBloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any earlier one, so running Procesar twice on the same
            // note does not mix old holder data with new.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = sBloqueTitularidad;
            pNota.Titularidad.Titulares = ObtenerTitulares(sBloqueTitularidad);
            // Fecha, Notario and Titulo are taken from the block only, with no retry on the full
            // text, so they stay empty when the block is missing.
            pNota.Titularidad.Fecha = ObtenerFecha(sBloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(sBloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(sBloqueTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(sBloqueTitularidad);

            // Folio is looked for again in the whole note when the block gave the DatoNoHallado
            // marker or nothing at all. In that case the first 'Folio:' label anywhere in the note
            // is used.
            if (pNota.Titularidad.Folio == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);


            // Tomo, and Libro below, use the same rule as Folio: the block first, then the whole
            // note when the result is empty or DatoNoHallado.
            pNota.Titularidad.Tomo = ObtenerTomo(sBloqueTitularidad);

            if (pNota.Titularidad.Tomo == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(sBloqueTitularidad);

            if (pNota.Titularidad.Libro == UtilesProcesarNotas.DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Método para extraer los datos de la finca
        /// </summary>
        /// <param name="pNota">Nota simple de la que se quieren extraer los datos</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string sTextoCompleto = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            // The description is extracted first because Direccion, Coeficiente, Idufir and
            // ReferenciaCatastral are searched in it before the full text is tried. Superficie,
            // NFinca and Seccion always read the full text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            // Only an empty result triggers the retry. If the first call caught an exception, its
            // error message is not empty, so that message is kept as the address.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // The catastral pattern needs a code of at least 14 uppercase characters. A shorter
            // code in the description, or one written in lowercase, gives an empty string, and the
            // full text is then tried.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills BloqueCompletoCargas and Cargas from the section between 'Cargas sobre la finca:'
        /// and 'Presentación:'. The list is always recreated. It ends up holding one placeholder
        /// entry when the block equals DatoNoHallado, staying empty when the block says there are
        /// no charges, or holding one Cargas for each piece returned by SepararBloqueCargas.
        /// pNotarioTitular is passed to ObtenerNotarioCarga for every entry.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Both sub-headings are removed everywhere in the block before it is stored or split,
            // so neither can appear at the start of a charge.
            string sBlqCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = sBlqCargas;

            pNota.Cargas = new List<Cargas>();

            // This comparison uses the block after trimming and heading removal, so the marker is
            // recognised only when it is the whole remaining text. The placeholder gets the marker
            // in its text fields, and the method stops.
            if (sBlqCargas == UtilesProcesarNotas.DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas
                {
                    Entidad = UtilesProcesarNotas.DatoNoHallado,
                    FechaEscritura = UtilesProcesarNotas.DatoNoHallado,
                    FechaInscripcion = UtilesProcesarNotas.DatoNoHallado,
                    Notario = UtilesProcesarNotas.DatoNoHallado,
                    Titulo = UtilesProcesarNotas.DatoNoHallado,
                    Descripcion = UtilesProcesarNotas.DatoNoHallado
                });

                return;
            }

            // FincaLibreCargas is compared exactly, while NoHayCargasRegistradas is compared
            // without regard to case through ToUpperInvariant. Either match leaves Cargas empty
            // instead of adding a placeholder.
            if (sBlqCargas == UtilesProcesarNotas.FincaLibreCargas || sBlqCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                return;

            // If the splitter throws, it returns an empty list, and in that case no charge is
            // added.
            List<string> ListadoCargas = SepararBloqueCargas(sBlqCargas);

            foreach (string sCarga in ListadoCargas)
            {
                // Each field extractor works on the raw piece, line breaks included, and catches
                // its own failures. A bad field therefore leaves the other fields of the same
                // charge intact. Only Descripcion stores the piece with its line breaks turned
                // into spaces.
                pNota.Cargas.Add(new Cargas
                {
                    Hipoteca = CargaEsHipoteca(sCarga),
                    Titulo = ObtenerTituloCarga(sCarga),
                    Notario = ObtenerNotarioCarga(sCarga, pNotarioTitular),
                    Entidad = ObtenerBancoCarga(sCarga),
                    FechaEscritura = ObtenerFechaEscrituraCarga(sCarga),
                    FechaInscripcion = ObtenerFechaInscripcionCarga(sCarga),
                    FechaVencimiento = ObtenerFechaVencimientoCarga(sCarga),
                    Descripcion = sCarga.Replace("\n", " ").Replace("\r", " "),
                    Capital = ObtenerCapitalCarga(sCarga),
                    Costas = ObtenerCostasCarga(sCarga),
                    NumeroInscripcion = ObtenerNumInscripcion(sCarga)
                });
            }
        }

        /// <summary>
        /// Returns ObtenerBloqueAsientosPendientesDiario applied to the note's full text.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Obtener el número de la Finca
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Número de la finca</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Two label spellings are tried. With 'Finca: ' the number ends at the next space;
            // with 'Finca :' it ends at ' de' or at the line break. If neither label is present
            // the result stays empty.
            string sNumeroFinca = "";

            try
            {
                if (pText.IndexOf("Finca:") != -1)
                {
                    int posficha = pText.IndexOf("Finca: ");
                    posficha = posficha + "Finca: ".Length;
                    int posGuion = pText.IndexOf(" ", posficha);
                    long lNumeroFinca;

                    // If the text up to the next space is not a whole number, the end moves to the
                    // next line break instead, so codes with letters or dashes are kept whole.
                    // Example: 'Finca: 123-B\nTomo: 9' first cuts '123-B\nTomo:', which does not
                    // parse, and then cuts at the break to give '123-B'.
                    if (!long.TryParse(pText.Substring(posficha, posGuion - posficha), out lNumeroFinca))
                    {
                        posGuion = 0;

                        if (pText.IndexOf("\n", posficha) != -1)
                        {
                            posGuion = pText.IndexOf("\n", posficha);
                        }
                    }

                    // posGuion is left at 0 only when parsing failed and no line break follows. In
                    // that case nothing is taken and the number stays empty.
                    if (posGuion != 0)
                        sNumeroFinca = pText.Substring(posficha, posGuion - posficha);
                }
                else if (pText.IndexOf("Finca :") != -1)
                {
                    int posficha = pText.IndexOf("Finca :");
                    posficha = posficha + "Finca :".Length;
                    int posGuion1 = pText.IndexOf("\n", posficha);

                    // The ' de' search is limited to the current line, so a ' de' on a later line
                    // cannot shorten the number. For example, 'Finca :4567 de CIUDAD\n' gives
                    // '4567'. If no line break follows the label, the length is negative,
                    // Substring throws and the error message is returned.
                    if (posGuion1 != -1 && pText.IndexOf(" de", posficha, posGuion1 - posficha) != -1)
                        posGuion1 = pText.IndexOf(" de", posficha, posGuion1 - posficha);

                    sNumeroFinca = pText.Substring(posficha, posGuion1 - posficha);
                }

                // Limpiamos palabras
                sNumeroFinca = sNumeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The caller stores this message as NFinca, so a failure shows up as text rather
                // than as an exception.
                return "Error al obtener el Numero de Finca";
            }
            return sNumeroFinca;
        }

        /// <summary>
        /// Método para obtener la dirección de la finca
        /// </summary>
        /// <param name="pText">Texto del que queremos extraer el dato</param>
        /// <returns>Dirección de la finca</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            string sDireccion = "";

            try
            {
                // The match starts at 'piso', 'planta', 'sito' or 'sita'. It needs a street word
                // such as 'calle' or 'plaza' with a space on each side, and runs lazily up to just
                // before the next period. Example: 'Vivienda sita en calle Mayor número 5. Mide'
                // gives 'sita en calle Mayor número 5'. Singleline lets the match cross line
                // breaks.
                if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sDireccion = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // \r\n is replaced before the single characters, so a Windows line break becomes
                // one space rather than two.
                sDireccion = sDireccion.Replace("\r\n", " ");
                sDireccion = sDireccion.Replace("\n", " ");
                sDireccion = sDireccion.Replace("\r", " ");

                // Limpiamos palabras
                sDireccion = sDireccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
            return sDireccion;
        }

        /// <summary>
        /// Returns the first surface figure found, trying four labels in order: 'total superficie
        /// construida de', 'superficie útil de', 'Mide' and 'superficie de'. The first label that
        /// matches decides the result, even if a later label would also match. When that label
        /// matches more than once, the result is DatoMultiple instead of a figure. No match at all
        /// gives an empty string.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string sSuperficie = "";

            try
            {
                // Line breaks become spaces before matching, so a label or figure split across
                // lines is still found. \r characters are left in place.
                pText = pText.Replace("\n", " ");

                // The lookbehind starts the value right after the label. The group then repeats
                // once or twice, each time lazily up to a unit word. So 'total superficie
                // construida de 85 metros cuadrados' yields '85 metros cuadrados' after trimming:
                // the first pass stops at 'metros' and the second at 'cuadrados'.
                if (Regex.IsMatch(pText, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Counting all matches separates a single clear figure from a note that states
                    // several. With two or more matches the caller receives DatoMultiple instead
                    // of one of them.
                    if (Regex.Matches(pText, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        sSuperficie = Regex.Match(pText, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        sSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This branch runs only when no built-area label exists anywhere in the text.
                    // The same single-versus-multiple rule applies.
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        sSuperficie = Regex.Match(pText, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        sSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // 'Mide' is matched without regard to case and with no word boundary, so any
                    // word that contains it also acts as the label.
                    if (Regex.Matches(pText, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        sSuperficie = Regex.Match(pText, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        sSuperficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // 'superficie de' is the last resort. Any of the three more specific labels
                    // above takes precedence over it.
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        sSuperficie = Regex.Match(pText, @"(?<=superf(i|í)cie de)(.*?(cuadrados|metros|quadrats|metres|m2|m²)){1,2}",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        sSuperficie = DatoMultiple;
                }

                // Limpiamos resultado
                sSuperficie = sSuperficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
            return sSuperficie;
        }

        /// <summary>
        /// Returns the text between 'Descripción de la finca:' (the accent is optional) and the
        /// next 'Titular registral:', on one line and trimmed. It returns an empty string when
        /// either label is missing. ExtraerDatosFinca searches several fields inside this result
        /// first, and the same 'Titular registral:' label opens the block read by
        /// ObtenerBloqueTitularidades.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string returnname = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Descripci(ó|o)n de la finca:).*?(?=Titular registral:)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    returnname = Regex.Match(pText, @"(?<=Descripci(ó|o)n de la finca:).*?(?=Titular registral:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // reemplazo de retornos de carro
                returnname = returnname.Replace("\n", " ");
                returnname = returnname.Replace("\r", " ");

                // Limpiamos palabras
                returnname = returnname.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
            return returnname;
        }

        /// <summary>
        /// Returns the share figure, trying three forms in order: after 'CUOTA:' or 'Coeficiente:',
        /// after 'General:', and after 'cuota de' or 'cuota del'. The first two forms stop right
        /// after the first 'ciento' or '%', so 'Coeficiente: 2,50 %' gives '2,50 %'. The third form
        /// stops after 'por ciento'. Text with no match returns an empty string.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string nCoef = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nCoef = Regex.Match(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=General:).*?(?<=ciento|\%)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nCoef = Regex.Match(pText, @"(?<=General:).*?(?<=ciento|\%)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=cuota (de|del)).*?(por ciento)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    nCoef = Regex.Match(pText, @"(?<=cuota (de|del)).*?(por ciento)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                //Asignamos al valor de salida
                nCoef = nCoef.Replace("\r\n", " ");
                nCoef = nCoef.Replace("\r", " ");
                nCoef = nCoef.Replace("\n", " ");
                return nCoef.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the section designator from the first of four label forms present: 'SECC.', a
        /// word ending in 'ª' before 'ª Sección ', 'Sección ', or 'de la sección ' (any case). A
        /// branch is chosen only by whether its label is present. If its cut then fails, the catch
        /// returns the error message and the later forms are not tried.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string sSeccion = "";
            int posini, posfin;

            try
            {
                if (pText.IndexOf("SECC.") != -1)
                {
                    posini = pText.IndexOf("SECC.");
                    posini = posini + "SECC.".Length;
                    posfin = pText.IndexOf(" ", posini);
                    // Takes the characters from just after 'SECC.' up to the next space, so
                    // 'SECC.2 ' gives '2'. When a space follows the label directly, the result is
                    // empty.
                    sSeccion = pText.Substring(posini, posfin - posini);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // sWorking ends with the 'ª', and the designator is its last space-separated
                    // word. Example: for 'de la 2ª Sección de', sWorking ends in '…la 2ª',
                    // LastIndexOf(' ') points just before '2ª', and trimming leaves '2ª'.
                    string sWorking = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    posini = sWorking.LastIndexOf(" ");
                    sSeccion = sWorking.Substring(posini);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    posini = pText.IndexOf("Sección ");
                    posini = posini + "Sección ".Length;
                    posfin = pText.IndexOf(" ", posini);

                    // A section is accepted only if it ends within four characters of the label.
                    // The end is tried at the next space, then the next period, then the next line
                    // break; each later test runs only when the previous candidate was too far.
                    // 'Sección 2 de' gives '2'. When the next space, period and line break are all
                    // further away, nothing is taken.
                    if (posfin > posini + 4)
                        posfin = pText.IndexOf(".", posini);
                    if (posfin > posini + 4)
                        posfin = pText.IndexOf("\n", posini);

                    if (posfin <= posini + 4)
                        sSeccion = pText.Substring(posini, posfin - posini).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posini = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    posini = posini + "de la sección ".Length;
                    // The value ends at the next 'de' after the label. This search is
                    // case-sensitive and accepts any position. For example, 'de la sección 4 de
                    // CIUDAD' gives '4' after trimming.
                    posfin = pText.IndexOf("de", posini);
                    sSeccion = pText.Substring(posini, posfin - posini).Replace("\n", "\r\n");
                }

                // Eliminamos palabras
                sSeccion = sSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
            return sSeccion;
        }

        /// <summary>
        /// Returns the digits that follow an IDUFIR label, or an empty string. Accepted labels are
        /// 'IDUFIR', optionally between dashes, or the spelled-out 'Identificador Único … Finca …
        /// Registral' and 'Identificador Único de la finca' forms, with an optional '(Floti)' tag.
        /// A colon, spaces, one line break and an opening parenthesis may follow. The digits must
        /// end at whitespace, a line break, ')' or '.', so 'IDUFIR: 12345678901234.' gives
        /// '12345678901234'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string sIDUFIR = "";

            try
            {
                Match matchIDUFIR = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (matchIDUFIR != null && matchIDUFIR.Value.Length > 0)
                    sIDUFIR = matchIDUFIR.Value;

                // Limpiamos palabras
                sIDUFIR = sIDUFIR.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
            return sIDUFIR;
        }

        /// <summary>
        /// Returns a catastral code written after a label such as 'Referencia catastral' or 'Ref.
        /// cat.', optionally followed by 'número', 'nº' or a colon. The label part ignores case and
        /// may contain spaces, middle dots and line breaks. The inline (?i) does not reach the code
        /// itself: it must be 14 to 50 digits, uppercase letters, '/' or '-'. The code must be
        /// followed by punctuation, a line break, a capitalised word, numbers, middle dots, ' y' or
        /// the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string sRefCatastral = "";

            try
            {
                Match matchCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                    RegexOptions.Singleline);

                if (matchCatastral != null && matchCatastral.Value.Length > 0)
                    sRefCatastral = matchCatastral.Value;

                // Limpiamos palabras
                sRefCatastral = sRefCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
            return sRefCatastral;
        }

        /// <summary>
        /// Returns the text between 'Titular registral:' and 'Cargas sobre la finca:', flattened to
        /// one line and trimmed. A missing label gives an empty string. An exception also gives an
        /// empty string rather than a message, so ExtraerTitularidades then searches an empty block
        /// and depends on its full-text retries.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string sBlqTitularidades = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Titular registral:).*?(?=Cargas sobre la finca:)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sBlqTitularidades = Regex.Match(pText, @"(?<=Titular registral:).*?(?=Cargas sobre la finca:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                sBlqTitularidades = sBlqTitularidades.Replace("\n", " ");
                sBlqTitularidades = sBlqTitularidades.Replace("\r", " ");

                // Limpiamos palabras
                sBlqTitularidades = sBlqTitularidades.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return string.Empty;
            }
            return sBlqTitularidades;
        }

        /// <summary>
        /// Collects holder names from the holder block. A name starts at the start of the block,
        /// after ' y ', or after a comma that does not open ', con'. It runs lazily up to ', con '
        /// followed by an identity-document word such as DNI, NIF, CIF, NIE, 'tarjeta', 'pasaporte'
        /// or 'nacionalidad'. Names are joined with '; ' and repeats are skipped.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string returnname = "";

            try {
                if (Regex.IsMatch(pText, @"(?<=^|( |\n)y( |\n)|(?!\,( |\n)con)\,( |\n)).*?(?=\,( |\n)con( |\n)([C|D|N][I|N][F|I|E]|tarjeta|[C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tmp;
                    tmp = Regex.Matches(pText, @"(?<=^|( |\n)y( |\n)|(?!\,( |\n)con)\,( |\n)).*?(?=\,( |\n)con( |\n)([C|D|N][I|N][F|I|E]|tarjeta|[C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in tmp)
                    {
                        // Example: 'TITULAR UNO, con DNI 1 y TITULAR DOS, con NIF 2' matches
                        // 'TITULAR UNO' from the start and 'TITULAR DOS' after ' y ', giving
                        // 'TITULAR UNO; TITULAR DOS' once the tail below is cut.
                        string matchResult = match.Value.Replace("\n", " ").Trim();

                        // The check is a substring test, so a name that already appears inside an
                        // earlier, longer name is also dropped.
                        if (!returnname.Contains(matchResult))
                            returnname = returnname + matchResult + "; ";
                    }
                }

                // Limpiamos palabras
                returnname = returnname.TrimEnd().TrimStart();

                // After trimming, the string ends with the ';' of the last separator, and that ';'
                // is cut off here. An empty result stays empty.
                if (returnname.EndsWith(";"))
                    returnname = returnname.Substring(0, returnname.LastIndexOf(";"));

            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
            return returnname;
        }

        /// <summary>
        /// Returns the date text of the holder entries. The first pattern takes what follows
        /// 'inscripción … de fecha' up to the next comma or period. Only if it never matches does
        /// the second pattern take what lies between 'autorizada por el/la …, el ' and ', que
        /// motivó'. Distinct values are joined with ' , '.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string returnname = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=inscripci(o|ó)n .* de( |\n)fecha).*?(?=\,|\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The greedy '.*' in the lookbehind means every 'de fecha' that comes after
                    // any 'inscripción ' starts a match, not only the first one.
                    MatchCollection tmp = Regex.Matches(pText, @"(?<=inscripci(o|ó)n .* de( |\n)fecha).*?(?=\,|\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in tmp)
                    {
                        if (!returnname.Contains(match.Value.Trim()))
                            returnname = returnname + match.Value.Trim() + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=autorizada( |\n)por( |\n)(el|la)( |\n).*?\,( |\n)el( |\n)).*?(?=\,( |\n)que( |\n)motivó)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tmp = Regex.Matches(pText, @"(?<=autorizada( |\n)por( |\n)(el|la)( |\n).*?\,( |\n)el( |\n)).*?(?=\,( |\n)que( |\n)motivó)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match match in tmp)
                    {
                        if (!returnname.Contains(match.Value.Trim()))
                            returnname = returnname + match.Value.Trim() + " , ";
                    }
                }

                // Each appended value ends in ' , '. So when any value was found, the last three
                // characters are that separator and are removed: 'X , Y , ' becomes 'X , Y'.
                if (returnname.IndexOf(" , ") != -1)
                    returnname = returnname.Substring(0, returnname.Length - " , ".Length);

                // reemplazo de retornos de carro
                returnname = returnname.Replace("\n", " ");
                returnname = returnname.Replace("\r", " ");

                // Limpiamos palabras
                returnname = returnname.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
            return returnname;
        }

        /// <summary>
        /// Método para obtener el notario
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string sNotario = "";

            try
            {
                pText = pText.Replace("\n", " ");

                // Each match is the text after 'autorizada por ' up to the next ', el' or 'para
                // el'. When that text has the form 'el/la Notario de PLACE, NAME', only NAME is
                // kept, honorific included. Example: 'autorizada por el Notario de CIUDAD, Don
                // NOMBRE, el día …' first gives 'el Notario de CIUDAD, Don NOMBRE' and then 'Don
                // NOMBRE'.
                if (Regex.IsMatch(pText, @"(?<=autorizada( |\n)por( |\n)).*?(?=(\,( |\n)el|para( |\n)el))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=autorizada( |\n)por( |\n)).*?(?=(\,( |\n)el|para( |\n)el))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match match in matches)
                    {
                        string sResult = match.Value.Trim();

                        if (Regex.IsMatch(sResult, @"(?<=(el|la) Notario de.*?\,).*?$",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            sResult = Regex.Match(sResult, @"(?<=(el|la) Notario de.*?\,).*?$",
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                        // Distinct names are appended with ' , '. A name that already appears
                        // inside the accumulated text is skipped.
                        if (!sNotario.Contains(sResult))
                            sNotario = sNotario + sResult + " , ";
                    }
                }

                // The trailing separator is cut first. A comma still left at the very end, for
                // example from a match that ended in one, is then cut as well.
                if (sNotario.EndsWith(" , "))
                    sNotario = sNotario.Substring(0, sNotario.LastIndexOf(" , "));

                if (sNotario.EndsWith(","))
                    sNotario = sNotario.Substring(0, sNotario.LastIndexOf(","));

                // Limpiamos palabras
                sNotario = sNotario.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
            return sNotario;
        }

        /// <summary>
        /// Obtener los títulos
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            // Returns the title text of the holder block. The pattern takes the text after 'y por'
            // or ', por' up to ', mediante', joined with ' , ' and without repeats. When no such
            // phrase exists, each DefinicionTitulos entry found anywhere in the block (any case)
            // is added once in uppercase. Those entries follow the order of the list, not the
            // order of the text.
            string sTitulos = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=(?!por el)((y |\, )por)).*?(?=\,( |\n)mediante)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=(?!por el)((y |\, )por)).*?(?=\,( |\n)mediante)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match match in matches)
                    {
                        if (!sTitulos.Contains(match.Value.Trim()))
                            sTitulos = sTitulos + match.Value.Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int swtPos = 0;

                        // The while loop visits every occurrence by moving swtPos past each hit.
                        // The Contains test still adds each entry only once, and also skips an
                        // entry whose uppercase form already appears inside an entry added
                        // earlier.
                        while (pText.IndexOf(DefinicionTitulos[i], swtPos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            swtPos = pText.IndexOf(DefinicionTitulos[i], swtPos, StringComparison.CurrentCultureIgnoreCase);
                            swtPos += DefinicionTitulos[i].Length;

                            if (!sTitulos.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                sTitulos = sTitulos + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Limpiamos el final
                if (sTitulos.IndexOf(" , ") != -1)
                    sTitulos = sTitulos.Substring(0, sTitulos.Length - " , ".Length);

                // Eliminamos retornos de carro
                sTitulos = sTitulos.Replace("\r\n", " ");
                sTitulos = sTitulos.Replace("\n", " ");

                // Eliminamos espacios
                sTitulos = sTitulos.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // Unlike the other extractors, this method returns the bare word 'Error', which is
                // then stored as the title.
                return "Error";
            }
            return sTitulos;
        }

        /// <summary>
        /// Método para obtener el folio de una nota simple
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string sFolio = "";

            try
            {
                // The number must follow 'Folio:' or 'Folio :' with at most one space between.
                // 'Folio: 45, Libro' gives '45'. A label followed by text, or by two spaces, gives
                // an empty string, which makes ExtraerTitularidades retry on the full note.
                if (Regex.IsMatch(pText, @"(?<=Folio(:| :))( \d+|\d+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sFolio = Regex.Match(pText, @"(?<=Folio(:| :))( \d+|\d+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Eliminamos espacios
                sFolio = sFolio.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
            return sFolio;
        }

        /// <summary>
        /// Método para obtener el tomo de una nota simple
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string sTomo = "";

            try
            {
                // Same rule as ObtenerFolio with the label 'Tomo'. Only the first occurrence in
                // the searched text is returned.
                if (Regex.IsMatch(pText, @"(?<=Tomo(:| :))( \d+|\d+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sTomo = Regex.Match(pText, @"(?<=Tomo(:| :))( \d+|\d+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Eliminamos espacios
                sTomo = sTomo.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
            return sTomo;
        }

        /// <summary>
        /// Método para obtener el libro de una nota simple
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string sLibro = "";

            try
            {
                // Same rule with the label 'Libro', but this method's failure text differs from
                // the bare 'Error' returned by ObtenerFolio and ObtenerTomo.
                if (Regex.IsMatch(pText, @"(?<=Libro(:| :))( \d+|\d+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sLibro = Regex.Match(pText, @"(?<=Libro(:| :))( \d+|\d+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Eliminamos espacios
                sLibro = sLibro.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
            return sLibro;
        }

        /// <summary>
        /// Returns the text between 'Cargas sobre la finca:' and 'Presentación:'. Here the accent
        /// is required. The text is trimmed but keeps its line breaks, which SepararBloqueCargas
        /// needs because it splits on '.-' followed by a line break. A missing label or an
        /// exception gives an empty string.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string sBlqCargas = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Cargas sobre la finca:).*?(?=Presentación:)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sBlqCargas = Regex.Match(pText, @"(?<=Cargas sobre la finca:).*?(?=Presentación:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Limpiamos palabras
                sBlqCargas = sBlqCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
            return sBlqCargas;
        }

        /// <summary>
        /// Splits the charges block into one string per charge. The block is first cut at every run
        /// of digits directly followed by ')', such as '1)' or '12)', wherever it appears. Each
        /// piece is then cut again at '.-' followed by a line break. Empty pieces are dropped, and
        /// any exception returns an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> ListaCargas = new List<string>();

            try
            {
                // Example: '1) HIPOTECA a favor de X.-\nAFECCIÓN fiscal.\n2) EMBARGO' first yields
                // an empty leading piece, which is skipped, then ' HIPOTECA a favor de
                // X.-\nAFECCIÓN fiscal.\n' and ' EMBARGO'. The second cut turns the first of these
                // into 'HIPOTECA a favor de X' and 'AFECCIÓN fiscal.'.
                string[] bloqCargas = Regex.Split(pText, @"\d+\)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (string sCarga in bloqCargas)
                {
                    if (sCarga.Length > 0)
                    {
                        // The separator is a capturing group, so Regex.Split also returns each
                        // '.-\n' as its own element. The Replace below turns those elements into a
                        // space, the trim empties them, and the length test discards them.
                        string[] cargaItem = Regex.Split(sCarga, @"(\.\-\n)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                        if (cargaItem.Length == 0)
                        {
                            ListaCargas.Add(sCarga.Replace("\n", " "));
                        }
                        else
                        {
                            foreach (string tCarga in cargaItem)
                            {
                                string tSalida = tCarga.Replace(".-\n", " ").TrimStart().TrimEnd();

                                // A piece that ends with '.-' but no line break loses that ending
                                // here, so 'HIPOTECA a favor de X.-' becomes 'HIPOTECA a favor de
                                // X'.
                                if (tSalida.EndsWith(".-"))
                                    tSalida = tSalida.Substring(0, tSalida.LastIndexOf(".-"));

                                if (tSalida.Length > 0)
                                    ListaCargas.Add(tSalida);
                            }
                        }
                    }
                }

                return ListaCargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Determina si una carga es hipoteca o no
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            // Case is ignored by testing upper- or lower-cased copies. The word must be followed
            // by a space, period, comma, colon or line break, or appear as 'hipoteca constituída'.
            // So 'Hipoteca a favor' counts, 'HIPOTECARIA' alone does not, and a 'HIPOTECA' at the
            // very end of the text with nothing after it does not either.
            bool sHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                sHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                sHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                sHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                sHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                sHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                sHipoteca = true;

            return sHipoteca;
        }

        /// <summary>
        /// Returns the kind of charge. When a dash is among the first two characters, the title is
        /// the text after it up to a nearby period, comma or line break. Otherwise it is chosen
        /// from DefinicionTitulos: an entry found within the first four characters wins at once, or
        /// else the entry that occurs earliest. In this second path, an uppercase 'AFECTA' at
        /// positions 1 to 14 overrides the choice with 'AFECCION'.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string sTitulo = "";

            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int posini = pText.IndexOf("-");
                    posini = posini + "-".Length;

                    int posfin = pText.IndexOf(".", posini);
                    // A period more than 50 characters away is passed over for a comma, and a
                    // comma that far away is passed over for a line break, which has no distance
                    // limit. '- EMBARGO. Anotado …' gives 'EMBARGO' after trimming.
                    if (posfin == -1 || posfin - posini > 50)
                    {
                        posfin = pText.IndexOf(",", posini);
                    }
                    if (posfin == -1 || posfin - posini > 50)
                    {
                        posfin = pText.IndexOf("\n", posini);
                    }
                    if (posfin != -1)
                    {
                        // A title that contains 'hipoteca a favor' in any case is replaced by
                        // 'HIPOTECA'.
                        sTitulo = pText.Substring(posini, posfin - posini);

                        //Tratamiento especial de hipotecas
                        if (sTitulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            sTitulo = "HIPOTECA";
                    }
                    else
                    {
                        // This branch runs when no period, comma or line break follows the dash.
                        // The text from the very start up to the first comma is taken, or
                        // DatoNoHallado when there is no comma.
                        posini = 0;
                        posfin = pText.IndexOf(",", posini);
                        if (posfin != -1)
                        {
                            sTitulo = pText.Substring(posini, posfin - posini);
                        }
                        else
                        {
                            sTitulo = UtilesProcesarNotas.DatoNoHallado;
                        }
                    }
                }
                else
                {
                    // If the list held both 'EMBARGO' and 'HIPOTECA', then 'En virtud de EMBARGO …
                    // HIPOTECA' would take 'EMBARGO', which occurs earlier. A piece starting with
                    // 'HIPOTECA' would take that entry immediately and end the loop.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0
                            && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            // El título se encuentra anotado al comienzo de la frase de modo que ignoramos si tiene más en el resto de la anotación.
                            sTitulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else
                        {
                            if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                if (sTitulo == string.Empty)
                                    sTitulo = DefinicionTitulos[i].ToUpper();
                                else
                                {
                                    int t1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                    // t2 looks for the uppercase title already chosen, without
                                    // regard to case. The new entry replaces it only when it
                                    // appears strictly earlier in the text.
                                    int t2 = pText.IndexOf(sTitulo, StringComparison.CurrentCultureIgnoreCase);

                                    if (t1 < t2)
                                        sTitulo = DefinicionTitulos[i].ToUpper();
                                }
                            }
                        }
                    }

                    // Parche afecciones a cargas
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        sTitulo = "AFECCION";
                }

                // Limpiamos resultados
                sTitulo = sTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
            return sTitulo;
        }

        /// <summary>
        /// Returns the notary of one charge: the text after 'autorizada por el/la Notario de
        /// PLACE,' up to ', el ' or 'para', with 'Don ' or 'Doña ' removed in either case. Example:
        /// 'autorizada por la Notario de CIUDAD, Doña NOMBRE, el día …' gives 'NOMBRE'. Without a
        /// match the result is empty.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string sNotario = "";

            try
            {
                // Line breaks become spaces so the label and the ', el ' end marker also match
                // when they are split across lines.
                pText = pText.Replace("\n", " ");

                if (Regex.IsMatch(pText, @"(?<=autorizada por (el|la) Notario de .*?\,).*?(?=\, el |para)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sNotario = Regex.Match(pText, @"(?<=autorizada por (el|la) Notario de .*?\,).*?(?=\, el |para)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Trim();

                    sNotario = sNotario.Replace("Don ", "");
                    sNotario = sNotario.Replace("Doña ", "");
                    sNotario = sNotario.Replace("don ", "");
                    sNotario = sNotario.Replace("doña ", "");
                }

                sNotario = sNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
            return sNotario;
        }

        /// <summary>
        /// Returns the principal amount of one charge as text. Over twenty phrasings are tried in a
        /// fixed order, and the first one whose marker is present decides the cut, even when a
        /// later one would also fit. Each branch locates a start and an end with IndexOf or a
        /// lookbehind regex and takes the text between them. An overlong result is then reduced to
        /// its trailing uppercase words, and line breaks become spaces.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string sMoneyCapital = "";

            try
            {
                int posini, posfin;

                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posini = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    posini = posini + "Principal: ".Length;
                    posfin = pText.IndexOf("\n", posini);
                    // The amount runs from 'Principal: ' to the end of the line and is cut at a
                    // ';' if one is present. 'Principal: 90.000 euros; Intereses …\n' gives
                    // '90.000 euros'. Without a line break after the label, the catch returns the
                    // error text.
                    sMoneyCapital = pText.Substring(posini, posfin - posini);

                    if (sMoneyCapital.Contains(";"))
                    {
                        sMoneyCapital = sMoneyCapital.Substring(0, sMoneyCapital.IndexOf(";"));
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is found in a copy with line breaks turned into spaces. That copy
                    // has the same length as pText, so the index is also valid in pText, which is
                    // then searched for the end.
                    posini = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    posini = posini + "préstamo de ".Length;
                    posfin = pText.IndexOf("EUROS", posini, StringComparison.CurrentCultureIgnoreCase);

                    if (posfin != -1)
                    {
                        // 'CENTIMOS', searched in uppercase only, is used as the end only if it
                        // starts within LongitudMaximaImporte characters of the amount's start.
                        // Otherwise the amount ends after 'EUROS', in any case. When there is no
                        // 'EUROS', 'PESETAS' marks the end.
                        if (pText.IndexOf("CENTIMOS", posfin) != -1 && pText.IndexOf("CENTIMOS", posfin) - posini < LongitudMaximaImporte)
                        {
                            posfin = pText.IndexOf("CENTIMOS", posfin);
                            posfin = posfin + "CENTIMOS".Length;
                        }
                        else
                            posfin = posfin + "EUROS".Length;
                    }
                    else
                    {
                        posfin = pText.ToUpper().IndexOf("PESETAS", posini);
                        posfin = posfin + "PESETAS".Length;
                    }

                    sMoneyCapital = pText.Substring(posini, posfin - posini);

                    // A 'la cantidad de' inside the cut is dropped, so 'préstamo de la cantidad de
                    // CIEN MIL EUROS' gives 'CIEN MIL EUROS'.
                    if (sMoneyCapital.Contains("la cantidad de"))
                    {
                        sMoneyCapital = sMoneyCapital.Replace("la cantidad de", "").Trim();
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=para( |\n)responder( |\n)de).*?(?=(importe |de )principal)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount is everything between 'para responder de' and 'importe principal'
                    // or 'de principal', and line breaks are allowed between the words.
                    sMoneyCapital = Regex.Match(pText, @"(?<=para( |\n)responder( |\n)de).*?(?=(importe |de )principal)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is the first 'de principal' or 'de\nprincipal'. The start comes from
                    // a fallback chain of markers that lie before it: 'cantidad de', then
                    // 'quantitat de', then 'responder de', then a list of loan and guarantee
                    // phrasings. Example: 'por la cantidad de 50.000 euros de principal' cuts '
                    // 50.000 euros ', which the final trim makes '50.000 euros'.
                    posini = pText.IndexOf("cantidad de");
                    posfin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (posfin == -1)
                        posfin = pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase);

                    if (posini == -1 || posini > posfin)
                    {
                        posini = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);

                        if (posini == -1 || posini > posfin)
                        {
                            // 'responder\nde' and 'responder de' have the same length, so joining
                            // them keeps posfin, found earlier, pointing at the same place.
                            pText = pText.Replace("responder\nde", "responder de");
                            posini = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);

                            if (posini == -1)
                            {
                                posini = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (posini != -1)
                                    posini = posini + "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + "reclamación de".Length;

                                    // 'un total de' moves the start forward only when it lies
                                    // before the end marker.
                                    if (posini != -1 && pText.IndexOf("un total de", posini) != -1 && pText.IndexOf("un total de", posini) < posfin)
                                        posini = pText.IndexOf("un total de", posini) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + "en garantía de".Length;

                                    // In the 'en garantía de' case, the start moves to 'importe
                                    // de' if that occurs later. Failing that, it moves to
                                    // 'préstamo por' or 'prestamo por' when one lies between the
                                    // start and the end. When none applies, one of two regexes
                                    // locates 'Responsabilidades garantizadas N' or 'préstamo
                                    // concedido … de' instead.
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > posini)
                                        posini = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                    else if (pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) > posini
                                        && pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) < posfin)
                                        posini = pText.IndexOf("préstamo por", StringComparison.CurrentCultureIgnoreCase) + "préstamo por".Length;
                                    else if (pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) != -1
                                        && pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) > posini
                                        && pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) < posfin)
                                        posini = pText.IndexOf("prestamo por", StringComparison.CurrentCultureIgnoreCase) + "prestamo por".Length;
                                    else
                                    {
                                        // IsMatch checks the full phrase up to 'de principal'. The
                                        // start is then taken from a second match of the prefix
                                        // alone, whose end is where the amount begins.
                                        if (Regex.IsMatch(pText, @"(?<=Responsabilidades( |\n)garantizadas( |\n)\d+).*?(?=de( |\n)principal)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                        {
                                            Match m = Regex.Match(pText, @"(Responsabilidades( |\n)garantizadas( |\n)\d+)",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                            if (m.Success)
                                                posini = m.Index + m.Value.Length;
                                        }
                                        else if (Regex.IsMatch(pText, @"(?<=pr(e|é)stamo concedido.*?de ).*?(?=de( |\n)principal)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                        {
                                            Match m = Regex.Match(pText, @"(pr(e|é)stamo concedido.*?de )",
                                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                            if (m.Success)
                                                posini = m.Index + m.Value.Length;
                                        }
                                    }
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posini = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    posini = posini + "importe global de".Length;

                                    // The search for 'esta finca ' is limited to the span before
                                    // the end marker, so only a mention inside that span can move
                                    // the start.
                                    if (pText.IndexOf("esta finca ", posini, (posfin - posini), StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posini = pText.IndexOf("esta finca ", posini, (posfin - posini), StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                posini = posini + "responder de".Length;
                        }
                        else
                            posini = posini + "quantitat de".Length;

                        // posini is still -1 here only when none of the alternative markers was
                        // found, and in that case the capital stays empty.
                        if (posini != -1)
                            sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                    }
                    else if (posini < posfin)
                    {
                        // 'cantidad de' lies before the end marker, so it is used directly as the
                        // start.
                        posini = posini + "cantidad de".Length;
                        sMoneyCapital = pText.Substring(posini, posfin - posini);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    posini = pText.IndexOf("un principal de", StringComparison.CurrentCultureIgnoreCase);
                    posini = posini + "un principal de".Length;
                    // posfin starts at 0. If neither 'euros' nor a comma follows the start, it
                    // stays 0, the length is negative, and the catch returns the error message.
                    // 'un principal de 30.000 euros' keeps the unit: ' 30.000 euros'.
                    posfin = 0;

                    if (pText.IndexOf("euros", posini) != -1)
                    {
                        posfin = pText.IndexOf("euros", posini);
                        posfin = posfin + "euros".Length;
                    }
                    else if (pText.IndexOf(",", posini) != -1)
                        posfin = pText.IndexOf(",", posini);

                    sMoneyCapital = pText.Substring(posini, posfin - posini);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    posini = pText.IndexOf("hipotecada por");
                    posini = posini + "hipotecada por".Length;
                    // The amount lies between 'hipotecada por' and the first 'de capital' in the
                    // text. If that label occurs before the start, the length is negative and the
                    // error text is returned.
                    posfin = pText.IndexOf("de capital");
                    sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=respondiendo( |\n)esta( |\n)finca( |\n)de(:| )).*?(?=de( |\n)capital)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount is the text between 'respondiendo esta finca de' (followed by a
                    // colon or a space) and 'de capital'.
                    sMoneyCapital = Regex.Match(pText, @"(?<=respondiendo( |\n)esta( |\n)finca( |\n)de(:| )).*?(?=de( |\n)capital)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The start is after 'crédito de', or else after 'garantía de' (moved forward
                    // to a following 'la cantidad de ' inside the span), or after 'garantia de'.
                    // The end is the first 'de capital'. 'en garantía de la cantidad de 20.000
                    // euros de capital' gives '20.000 euros'.
                    posini = pText.IndexOf("crédito de");
                    posfin = pText.IndexOf("de capital");

                    if (posini != -1)
                        posini = posini + "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            posini = pText.IndexOf("garantía de");
                            posini = posini + "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", posini, posfin - posini) != -1)
                                posini = pText.IndexOf("la cantidad de ", posini, posfin - posini) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            posini = pText.IndexOf("garantia de");
                            posini = posini + "garantia de".Length;
                        }
                    }

                    // posini is still -1 when none of the three start markers occurs, and the
                    // capital then stays empty.
                    if (posini != -1)
                        sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    posfin = pText.IndexOf("en concepto de límite del crédito");
                    // The whole charge is flattened first. The amount is the text between 'hasta
                    // un máximo de' and 'en concepto de límite del crédito', and is taken only
                    // when the first phrase comes before the second.
                    posini = pText.IndexOf("hasta un máximo de");

                    if (posini != -1 && posini < posfin)
                    {
                        posini = posini + "hasta un máximo de".Length;
                        sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    posini = pText.IndexOf("Capital:");
                    posini = posini + "Capital:".Length;
                    // The amount after 'Capital:' ends at the next period, or earlier at
                    // 'Intereses:' when that label comes before the period. A leading 'Es de ' is
                    // removed. 'Capital: Es de 10000 euros. Intereses' gives '10000 euros'.
                    posfin = pText.IndexOf(".", posini);

                    if (pText.IndexOf("Intereses:", posini) != -1 && posfin != -1 && posfin > pText.IndexOf("Intereses:", posini))
                        posfin = pText.IndexOf("Intereses:", posini);

                    if (posini < posfin)
                        sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();

                    if (sMoneyCapital.IndexOf("Es de ") == 0)
                        sMoneyCapital = sMoneyCapital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    posini = pText.IndexOf("precio aplazado de");
                    posini = posini + "precio aplazado de".Length;
                    // The end is just after the next 'euros'. Without one, posfin stays -1, the
                    // guard fails, and the capital stays empty.
                    posfin = pText.IndexOf("euros", posini);

                    if (posfin != -1)
                        posfin = posfin + "euros".Length;

                    if (posini < posfin)
                        sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    posini = pText.IndexOf("principal :");
                    posini = posini + "principal :".Length;
                    // The amount after 'principal :' ends at the next period, behind the same
                    // start-before-end guard.
                    posfin = pText.IndexOf(".", posini);

                    if (posini < posfin)
                        sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    posini = pText.IndexOf("Cantidad afecta:");
                    posini = posini + "Cantidad afecta:".Length;
                    // If no 'euros' follows, posfin becomes -1 + 5 = 4, which is below posini (at
                    // least 16). The guard then leaves the capital empty.
                    posfin = pText.IndexOf("euros", posini);
                    posfin = pText.IndexOf("euros", posini) + "euros".Length;

                    if (posini < posfin)
                        sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    posini = pText.IndexOf("deuda por la suma de");
                    posini = posini + "deuda por la suma de".Length;
                    // The amount is the text between 'deuda por la suma de' and the next 'por
                    // principal'. With no such end, posfin is -1 and the guard leaves the capital
                    // empty.
                    posfin = pText.IndexOf("por principal", posini);
                    posfin = pText.IndexOf("por principal", posini);

                    if (posini < posfin)
                        sMoneyCapital = pText.Substring(posini, posfin - posini).Trim();
                }
                else if (Regex.IsMatch(pText, @"(?<=cantidad( |\n)de).*?(?=(\, | )importe( |\n)del( |\n)principal)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount is the text between 'cantidad de' and 'importe del principal',
                    // which may be preceded by a comma or a space.
                    sMoneyCapital = Regex.Match(pText, @"(?<=cantidad( |\n)de).*?(?=(\, | )importe( |\n)del( |\n)principal)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=garant(í|i)a( |\n)de).*?(?=por( |\n)las( |\n)respectivas( |\n)deudas)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sMoneyCapital = Regex.Match(pText, @"(?<=garant(í|i)a( |\n)de).*?(?=por( |\n)las( |\n)respectivas( |\n)deudas)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // If the guarantee text holds an amount in parentheses ending in '€', only
                    // that figure is kept. 'garantía de CIEN EUROS (100 €) por las respectivas
                    // deudas' gives '100 €'.
                    if (Regex.IsMatch(sMoneyCapital, @"(?<=\().*?€(?=\))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        sMoneyCapital = Regex.Match(sMoneyCapital, @"(?<=\().*?€(?=\))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(por|de) principal:).*?(CÉNTIMOS|EUROS)(?=\;|\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // In this regex and the next ones, the unit word is part of the match rather
                    // than of a lookahead, so the value keeps its 'euros' or 'céntimos'.
                    sMoneyCapital = Regex.Match(pText, @"(?<=(por|de) principal:).*?(CÉNTIMOS|EUROS)(?=\;|\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=importe( |\n)adeudado.*?máximo de).*?(c(e|é)ntimos|euros)(?=\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sMoneyCapital = Regex.Match(pText, @"(?<=importe( |\n)adeudado.*?máximo de).*?(c(e|é)ntimos|euros)(?=\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=por( |\n)un( |\n)m(a|á)ximo( |\n)de).*?(c(e|é)ntimos|euros)(?=\,|\.| )",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This pattern may also end at a space after the unit. 'por un máximo de 5.000
                    // euros y …' gives ' 5.000 euros', which is trimmed at the end.
                    sMoneyCapital = Regex.Match(pText, @"(?<=por( |\n)un( |\n)m(a|á)ximo( |\n)de).*?(c(e|é)ntimos|euros)(?=\,|\.| )",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=capital del pr(e|é)stamo(\, por| por)).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sMoneyCapital = Regex.Match(pText, @"(?<=capital del pr(e|é)stamo(\, por| por)).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\d+\.\-).*?(?=(\, | )importe( |\n)del( |\n)principal)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount starts after a numbered item marker such as '2.-' and runs to
                    // 'importe del principal'.
                    sMoneyCapital = Regex.Match(pText, @"(?<=\d+\.\-).*?(?=(\, | )importe( |\n)del( |\n)principal)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=para responder .*? m(a|á)ximo de ).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sMoneyCapital = Regex.Match(pText, @"(?<=para responder .*? m(a|á)ximo de ).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // When the cut is longer than LongitudMaximaImporte, only the trailing run of
                // words that equal their own uppercase is kept, read backwards until the first
                // word with a lowercase letter. 'de la cantidad de CIEN MIL EUROS' keeps 'CIEN MIL
                // EUROS'. Digits and punctuation count as uppercase, and a cut that ends in a
                // lowercase word becomes empty.
                if (sMoneyCapital.Length > LongitudMaximaImporte)
                {
                    string[] palabrasCapital = sMoneyCapital.Split(' ');
                    string sCapital = string.Empty;

                    for (int i = palabrasCapital.Length - 1; i >= 0; i--)
                    {
                        if (palabrasCapital[i] == palabrasCapital[i].ToUpper())
                            sCapital = string.Format("{0} {1}", palabrasCapital[i], sCapital);
                        else
                            break;
                    }
                    sMoneyCapital = sCapital.Trim();
                }

                // This runs after every branch, so values taken by regex with line breaks inside
                // them come out on one line.
                sMoneyCapital = sMoneyCapital.Replace("\n", " ").Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
            return sMoneyCapital;
        }

        /// <summary>
        /// Returns the costs amount of one charge, using a cascade of twenty phrasings where the
        /// first one present wins, as in ObtenerCapitalCarga. sTextFormat is a copy with line
        /// breaks turned into spaces and has the same length, so indices from either string line
        /// up. Most branches search sTextFormat; the branches whose markers contain a line break
        /// search pText. No match gives an empty string.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string sMoneyCapital = "";

            try
            {
                string sTextFormat = pText.Replace("\n", " ");
                int startInt, endInt;

                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    // The form of the label with a line break is rewritten to the form with a
                    // space, which has the same length, so one search covers both. When 'Prestac.
                    // Accesorias:' starts exactly where the value would begin, that label is
                    // skipped and the text after it is taken. The value runs to the end of the
                    // line or of the text.
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    startInt = pText.IndexOf("Costas / Gastos: ");
                    startInt = startInt + "Costas / Gastos: ".Length;

                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && startInt == pText.IndexOf("Prestac. Accesorias:"))
                        startInt = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;

                    endInt = pText.IndexOf("\n", startInt);
                    if (endInt == -1)
                        endInt = pText.Length;
                    sMoneyCapital = pText.Substring(startInt, (endInt - startInt));
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    startInt = pText.IndexOf("Intereses y Costas:");
                    startInt = startInt + "Intereses y Costas:".Length;
                    endInt = pText.IndexOf("\n", startInt);
                    sMoneyCapital = pText.Substring(startInt, (endInt - startInt)).Trim();
                }
                else if (sTextFormat.IndexOf("costas y gastos: ") != -1)
                {
                    startInt = sTextFormat.IndexOf("costas y gastos: ");
                    startInt = startInt + "costas y gastos: ".Length;
                    // The end is after the first 'EUROS', else 'EURO', else 'PESETAS', searched in
                    // an uppercased copy. 'costas y gastos: 2.000 euros.' gives '2.000 euros'.
                    endInt = sTextFormat.ToUpper().IndexOf("EUROS", startInt);

                    if (endInt != -1)
                        endInt = endInt + "EUROS".Length;
                    else if (sTextFormat.ToUpper().IndexOf("EURO", startInt) != -1)
                    {
                        endInt = sTextFormat.ToUpper().IndexOf("EURO", startInt);
                        endInt = endInt + "EURO".Length;
                    }
                    else
                    {
                        endInt = sTextFormat.ToUpper().IndexOf("PESETAS", startInt);
                        endInt = endInt + "PESETAS".Length;
                    }
                    sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));
                }
                else if (sTextFormat.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //obtenemos la posición final más idónea, para encontrar la cadena de costas que sea más exacta
                    endInt = sTextFormat.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // When the longer phrase 'que se fijan para costas y gastos' is present it
                    // becomes the end, so its connecting words stay out of the value.
                    if (sTextFormat.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        endInt = sTextFormat.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    //de ahí obtenemos el inicio habitual despúes de la mención de intereses de demora...
                    startInt = sTextFormat.Substring(0, endInt).LastIndexOf("intereses de demora");
                    // The search is limited to the text before the end marker, so a start found
                    // here always lies below endInt.
                    if (startInt != -1 && startInt < endInt)
                    {
                        startInt = startInt + "intereses de demora".Length;
                        // Example: '… intereses de demora, y de 6.000 euros para costas y gastos'
                        // cuts ', y de 6.000 euros '. The 'y de' test keeps ' 6.000 euros ', and
                        // the cleanup gives '6.000 euros'. The tests run in a fixed order, so 'la
                        // cantidad de' anywhere in the cut takes precedence over 'y de'.
                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));

                        if (sMoneyCapital.Contains("la cantidad de"))
                            sMoneyCapital = sMoneyCapital.Substring(sMoneyCapital.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (sMoneyCapital.Contains("y de"))
                            sMoneyCapital = sMoneyCapital.Substring(sMoneyCapital.IndexOf("y de") + "y de".Length);
                        else if (sMoneyCapital.Contains("y,"))
                            sMoneyCapital = sMoneyCapital.Substring(sMoneyCapital.IndexOf("y,") + "y,".Length).Trim();
                        else if (sMoneyCapital.Contains("que ascienden a"))
                        {
                            sMoneyCapital = sMoneyCapital.Substring(sMoneyCapital.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();

                            if (sMoneyCapital.IndexOf(",") != -1)
                                sMoneyCapital = sMoneyCapital.Substring(sMoneyCapital.IndexOf(",") + 1);
                        }
                        else if (sMoneyCapital.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            sMoneyCapital = sMoneyCapital.Substring(sMoneyCapital.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) + ", de".Length).Trim();
                        }

                        //limpiamos de caracteres excesivos
                        sMoneyCapital = sMoneyCapital.Replace(",", "");
                        sMoneyCapital = sMoneyCapital.Trim();
                        // Every comma in the value is removed, including a comma between digits,
                        // and ' por ciento' is shortened to '%'.
                        sMoneyCapital = sMoneyCapital.Replace(" por ciento", "%");

                        // 'la suma de' and then a single leading 'y' are stripped. The space they
                        // leave is removed by the trim at the end of the method.
                        if (sMoneyCapital.StartsWith("la suma de"))
                            sMoneyCapital = sMoneyCapital.Substring("la suma de".Length);
                        if (sMoneyCapital.StartsWith("y"))
                            sMoneyCapital = sMoneyCapital.Substring(1);
                    }
                    else if (sTextFormat.IndexOf("intereses ordinarios") != -1)
                    {
                        startInt = sTextFormat.IndexOf("intereses ordinarios");
                        startInt = "intereses ordinarios".Length + startInt;

                        // A ';' that follows 'intereses ordinarios' and comes before the end
                        // marker moves the start past it. The part after 'y de' is then kept if
                        // that marker is present.
                        if (sTextFormat.IndexOf(";", startInt) != -1 && sTextFormat.IndexOf(";", startInt) + 1 < endInt)
                            startInt = sTextFormat.IndexOf(";", startInt) + 1;

                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));

                        if (sMoneyCapital.IndexOf("y de") != -1)
                            sMoneyCapital = sMoneyCapital.Substring(sMoneyCapital.IndexOf("y de") + "y de".Length);
                    }
                    else
                    {
                        // Without 'intereses de demora' or 'intereses ordinarios', the start is
                        // the last occurrence before the end of the first separator present, in
                        // this order: '; y de ', ', y', 'la cantidad de', a ';' after 'anual ',
                        // 'anual ', ' y de ', ' y ', '; '. If none is present, startInt stays -1,
                        // Substring throws, and the error text is returned.
                        if (sTextFormat.Substring(0, endInt).LastIndexOf("; y de ") != -1)
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf("; y de ");
                            startInt = startInt + "; y de ".Length;
                        }
                        else if (sTextFormat.Substring(0, endInt).LastIndexOf(", y") != -1)
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf(", y");
                            startInt = startInt + ", y".Length;
                        }
                        else if (sTextFormat.Substring(0, endInt).LastIndexOf("la cantidad de") != -1)
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf("la cantidad de");
                            startInt = startInt + "la cantidad de".Length;
                        }
                        else if (sTextFormat.Substring(0, endInt).LastIndexOf("anual ") != -1
                            && sTextFormat.Substring(0, endInt).LastIndexOf(";") > sTextFormat.Substring(0, endInt).LastIndexOf("anual "))
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf(";");
                            startInt = startInt + ";".Length;
                        }
                        else if (sTextFormat.Substring(0, endInt).LastIndexOf("anual ") != -1)
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf("anual ");
                            startInt = startInt + "anual ".Length;
                        }
                        else if (sTextFormat.Substring(0, endInt).LastIndexOf(" y de ") != -1)
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf(" y de ");
                            startInt = startInt + " y de ".Length;
                        }
                        else if (sTextFormat.Substring(0, endInt).LastIndexOf(" y ") != -1)
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf(" y ");
                            startInt = startInt + " y ".Length;
                        }
                        else if (sTextFormat.Substring(0, endInt).LastIndexOf("; ") != -1)
                        {
                            startInt = sTextFormat.Substring(0, endInt).LastIndexOf("; ");
                            startInt = startInt + "; ".Length;
                        }

                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt)).Trim();

                        // A trailing comma is removed first. Then the value is cut at the last '
                        // que', and after that at the last ' más'.
                        if (sMoneyCapital.EndsWith(","))
                            sMoneyCapital = sMoneyCapital.Remove(sMoneyCapital.LastIndexOf(","));

                        if (sMoneyCapital.IndexOf(" que") != -1)
                            sMoneyCapital = sMoneyCapital.Remove(sMoneyCapital.LastIndexOf(" que"));

                        if (sMoneyCapital.IndexOf(" más") != -1)
                            sMoneyCapital = sMoneyCapital.Remove(sMoneyCapital.LastIndexOf(" más"));
                    }
                }
                else if (sTextFormat.IndexOf("para costas") != -1)
                {
                    // This branch is reached only when 'para costas y gastos' is absent in any
                    // case. The end is the first 'para costas'.
                    endInt = sTextFormat.IndexOf("para costas");

                    //de ahí obtenemos el inicio habitual despúes de la mención de intereses de demora...
                    startInt = sTextFormat.Substring(0, endInt).LastIndexOf("intereses de demora");
                    if (startInt != -1)
                    {
                        startInt = startInt + "intereses de demora".Length;
                        // The start moves to the first marker after 'intereses de demora'. That is
                        // 'la cantidad de' anywhere later, or else 'y de', ', de' or ';' when they
                        // lie before the end. A start that lands past the end is stopped by the
                        // startInt < endInt guard below, and the value stays empty.
                        if (startInt < sTextFormat.IndexOf("la cantidad de", startInt))
                        {
                            startInt = sTextFormat.IndexOf("la cantidad de", startInt);
                            startInt = startInt + "la cantidad de".Length;
                        }
                        else if (startInt < sTextFormat.IndexOf("y de", startInt) && sTextFormat.IndexOf("y de", startInt) < endInt)
                        {
                            startInt = sTextFormat.IndexOf("y de", startInt);
                            startInt = startInt + "y de".Length;
                        }
                        else if (startInt < sTextFormat.IndexOf(", de", startInt) && sTextFormat.IndexOf(", de", startInt) < endInt)
                        {
                            startInt = sTextFormat.IndexOf(", de", startInt);
                            startInt = startInt + ", de".Length;
                        }
                        else if (startInt < sTextFormat.IndexOf(";", startInt) && sTextFormat.IndexOf(";", startInt) < endInt)
                        {
                            startInt = sTextFormat.IndexOf(";", startInt);
                            startInt = startInt + ";".Length;
                        }
                    }
                    else
                    {
                        // Without 'intereses de demora', the value starts after the last 'de '
                        // before 'para costas'. 'y de 1.200 euros para costas' gives '1.200
                        // euros'.
                        startInt = sTextFormat.Substring(0, endInt).LastIndexOf("de ");
                        if (startInt != -1 && startInt < endInt)
                            startInt = startInt + "de ".Length;
                    }

                    if (startInt < endInt)
                    {
                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt)).Trim();

                        // If the cut contains a numbered marker such as '3.-', only the text after
                        // it up to the first unit word is kept. '3.- 1.500 euros' gives ' 1.500
                        // euros'.
                        if (Regex.IsMatch(sMoneyCapital, @"(?<=\d+\.\-).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;|$)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            sMoneyCapital = Regex.Match(sMoneyCapital, @"(?<=\d+\.\-).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;|$)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                        if (sMoneyCapital.StartsWith("y"))
                            sMoneyCapital = sMoneyCapital.Substring(1);
                    }
                }
                else if (Regex.IsMatch(sTextFormat.Trim(), @"\w\).*?(?=en concepto de costas y gastos.)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sTextFormat = sTextFormat.Trim();
                    sTextFormat = Regex.Match(sTextFormat.Trim(), @"\w\).*?(?=en concepto de costas y gastos.)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    // Inside the span that ends before 'en concepto de costas y gastos', the value
                    // runs from just after the last ')' to the end of the last 'euros', 'céntimos'
                    // or 'centimos'. 'b) 600 euros en concepto de costas y gastos' gives ' 600
                    // euros'.
                    startInt = sTextFormat.LastIndexOf(")");
                    startInt = startInt + ")".Length;
                    endInt = sTextFormat.LastIndexOf("euros", StringComparison.CurrentCultureIgnoreCase);

                    if (endInt != -1)
                        endInt = endInt + "euros".Length;
                    else if (sTextFormat.LastIndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        endInt = sTextFormat.LastIndexOf("céntimos", StringComparison.CurrentCultureIgnoreCase) + "céntimos".Length;
                    else if (sTextFormat.LastIndexOf("centimos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        endInt = sTextFormat.LastIndexOf("centimos", StringComparison.CurrentCultureIgnoreCase) + "centimos".Length;

                    sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));
                }
                else if (sTextFormat.IndexOf("de costas y gastos") != -1)
                {
                    endInt = sTextFormat.IndexOf("de costas y gastos");
                    // The value lies between the last 'de ' before 'de costas y gastos' and that
                    // phrase. The start moves past any ';' inside the span, and the value is cut
                    // after 'EUROS' if present. 'cantidad de 700 EUROS de costas y gastos' gives
                    // '700 EUROS'.
                    startInt = sTextFormat.Substring(0, endInt).LastIndexOf("de ");

                    if (startInt != -1 && startInt < endInt)
                    {
                        startInt = startInt + "de ".Length;

                        if (sTextFormat.IndexOf(";", startInt, (endInt - startInt)) != -1)
                            startInt = sTextFormat.IndexOf(";", startInt, (endInt - startInt)) + 1;

                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));
                        if (sMoneyCapital.Contains("EUROS"))
                            sMoneyCapital = sMoneyCapital.Substring(0, sMoneyCapital.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (sTextFormat.IndexOf("de costas e intereses") != -1)
                {
                    endInt = sTextFormat.IndexOf("de costas e intereses");
                    // Same scheme, with the last 'y ' before 'de costas e intereses' as the start.
                    // '…; y 400 EUROS de costas e intereses' gives '400 EUROS'.
                    startInt = sTextFormat.Substring(0, endInt).LastIndexOf("y ");

                    if (startInt != -1 && startInt < endInt)
                    {
                        startInt = startInt + "y ".Length;

                        if (sTextFormat.IndexOf(";", startInt, (endInt - startInt)) != -1)
                            startInt = sTextFormat.IndexOf(";", startInt, (endInt - startInt)) + 1;

                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));

                        if (sMoneyCapital.Contains("EUROS"))
                            sMoneyCapital = sMoneyCapital.Substring(0, sMoneyCapital.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (sTextFormat.IndexOf("per a costes") != -1)
                {
                    endInt = sTextFormat.IndexOf("per a costes");
                    // The value runs from after the last 'de ' to 'per a costes'. If there is no
                    // 'de ' before it, nothing is taken.
                    startInt = sTextFormat.Substring(0, endInt).LastIndexOf("de ");

                    if (startInt != -1 && startInt < endInt)
                    {
                        startInt = startInt + "de ".Length;
                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));
                    }
                }
                else if (sTextFormat.IndexOf("per costes") != -1)
                {
                    endInt = sTextFormat.IndexOf("per costes");
                    // The value runs from after the last 'quantitat de ' to 'per costes'. If that
                    // phrase does not come first, nothing is taken.
                    startInt = sTextFormat.Substring(0, endInt).LastIndexOf("quantitat de ");

                    if (startInt != -1 && startInt < endInt)
                    {
                        startInt = startInt + "quantitat de ".Length;
                        sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));
                    }
                }
                else if (sTextFormat.IndexOf("costas y gastos judiciales") != -1)
                {
                    startInt = sTextFormat.IndexOf("costas y gastos judiciales");
                    startInt = startInt + "costas y gastos judiciales".Length;
                    // The amount follows 'costas y gastos judiciales' up to the end of the next
                    // 'euros' in any case, and every 'de ' inside it is deleted. 'costas y gastos
                    // judiciales de 800 euros' gives ' 800 euros'.
                    endInt = sTextFormat.IndexOf("euros", startInt, StringComparison.CurrentCultureIgnoreCase);
                    endInt = endInt + "euros".Length;


                    sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));


                    sMoneyCapital = sMoneyCapital.Replace("de ", "");

                }
                else if (sTextFormat.IndexOf("Costas:") != -1)
                {
                    // This mirrors the 'Capital:' branch, with 'Plazo' as the alternative end and
                    // a leading 'Son ' removed. 'Costas: Son 900 euros. Plazo' gives '900 euros'.
                    pText = pText.Replace("\n", " ");
                    startInt = pText.IndexOf("Costas:");
                    startInt = startInt + "Costas:".Length;
                    endInt = pText.IndexOf(".", startInt);

                    if (pText.IndexOf("Plazo", startInt) != -1 && endInt != -1 && endInt > pText.IndexOf("Plazo", startInt))
                        endInt = pText.IndexOf("Plazo", startInt);

                    if (startInt < endInt)
                        sMoneyCapital = pText.Substring(startInt, (endInt - startInt)).Trim();

                    if (sMoneyCapital.IndexOf("Son ") == 0)
                        sMoneyCapital = sMoneyCapital.Remove(0, "Son ".Length);
                }
                else if (sTextFormat.IndexOf("por intereses y costas") != -1)
                {
                    // The text is cut before 'por intereses y costas'. The value is what follows
                    // the last letter 'y' in it, or, when there is no 'y', what follows the word
                    // after the last 'más'. '…, y 1.000 euros por intereses y costas' gives '
                    // 1.000 euros '.
                    sTextFormat = sTextFormat.Substring(0, sTextFormat.IndexOf("por intereses y costas"));
                    startInt = sTextFormat.LastIndexOf("y");

                    if (startInt != -1)
                        startInt = startInt + "y".Length;
                    else if (sTextFormat.LastIndexOf("más") != -1)
                    {
                        startInt = sTextFormat.LastIndexOf("más");

                        if (sTextFormat.IndexOf(" ", startInt) != -1)
                            startInt = sTextFormat.IndexOf(" ", startInt) + " ".Length;
                        else
                            startInt = startInt + "más".Length;
                    }

                    sMoneyCapital = sTextFormat.Substring(startInt);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    startInt = pText.IndexOf("\ncostas :");
                    startInt = "\ncostas :".Length + startInt;
                    // '\ncostas :' must start a line in pText, and the value ends at the next
                    // period.
                    endInt = pText.IndexOf(".", startInt);
                    sMoneyCapital = pText.Substring(startInt, (endInt - startInt));
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    startInt = pText.IndexOf("de costas por");
                    startInt = "de costas por".Length + startInt;
                    endInt = 0;

                    // The value after 'de costas por' ends just after the next '€', or else after
                    // the next 'euros'. With neither, endInt stays 0 and the negative length sends
                    // control to the catch.
                    if (pText.IndexOf("€", startInt) != -1)
                        endInt = pText.IndexOf("€", startInt) + 1;
                    else if (pText.IndexOf("euros", startInt) != -1)
                    {
                        endInt = pText.IndexOf("euros", startInt);
                        endInt = endInt + "euros".Length;
                    }

                    sMoneyCapital = pText.Substring(startInt, (endInt - startInt));
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    sTextFormat = sTextFormat.Replace("por\ncostas judiciales", "por costas judiciales");
                    startInt = sTextFormat.IndexOf("por costas judiciales");
                    endInt = sTextFormat.IndexOf("euros", startInt, StringComparison.CurrentCultureIgnoreCase);

                    // When 'por costas judiciales' is followed directly by ';', the amount is
                    // taken from before the phrase: the end becomes the phrase and the start the
                    // previous ';'. Otherwise the cut runs from the phrase itself to the next
                    // 'euros'. In both cases 'de ' and ';' are deleted from the result.
                    if (sTextFormat.IndexOf(";", startInt) != -1 && startInt + "por costas judiciales".Length == sTextFormat.IndexOf(";", startInt))
                    {
                        endInt = sTextFormat.IndexOf("por costas judiciales", startInt);
                        startInt = sTextFormat.Substring(0, endInt).LastIndexOf(";");
                    }

                    sMoneyCapital = sTextFormat.Substring(startInt, (endInt - startInt));

                    sMoneyCapital = sMoneyCapital.Replace("de ", "");
                    sMoneyCapital = sMoneyCapital.Replace(";", "");
                }
                else if (Regex.IsMatch(pText, @"(?<=demora;).*?(?=(\, | )en( |\n)concepto( |\n)de( |\n)costas)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount is the text between 'demora;' and 'en concepto de costas', which
                    // may be preceded by a comma or a space.
                    sMoneyCapital = Regex.Match(pText, @"(?<=demora;).*?(?=(\, | )en( |\n)concepto( |\n)de( |\n)costas)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(sTextFormat, @"(?<=\;).*?(?=para intereses y costas)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount is the text between a ';' and 'para intereses y costas', with a
                    // leading 'y' dropped.
                    sMoneyCapital = Regex.Match(sTextFormat, @"(?<=\;).*?(?=para intereses y costas)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Trim();

                    if (sMoneyCapital.StartsWith("y"))
                        sMoneyCapital = sMoneyCapital.Substring("y".Length);
                }
                else if (Regex.IsMatch(sTextFormat, @"(?<=costas procesales.*? es de .*? y de).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The amount is what follows 'y de' in a 'costas procesales … es de … y de'
                    // sentence, up to the unit word and the punctuation after it.
                    sMoneyCapital = Regex.Match(sTextFormat, @"(?<=costas procesales.*? es de .*? y de).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Trim();
                }
                else if (Regex.IsMatch(sTextFormat, @"(?<=intereses de demora .*? m(a|á)xim(o|a) de).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The last resort takes the amount after 'intereses de demora … máximo/máxima
                    // de', up to a unit word that is followed by a comma, period or semicolon.
                    sMoneyCapital = Regex.Match(sTextFormat, @"(?<=intereses de demora .*? m(a|á)xim(o|a) de).*?(c(e|é)ntimos|euros|euro|€)(?=\,|\.|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value.Trim();
                }

                // Every branch's result ends up on one line and trimmed.
                sMoneyCapital = sMoneyCapital.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
            return sMoneyCapital;
        }

        /// <summary>
        /// Returns the creditor named after 'a favor de', 'a favor del' or 'a favor de la'. A
        /// quoted name right after that phrase comes first, then a quoted name after 'entidad',
        /// then the unquoted text up to the first period, comma or semicolon followed by a space.
        /// In 'a favor de la entidad "CAJA X", en garantía', no quote follows 'a favor de la', so
        /// the second pattern returns 'CAJA X'.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string returnname = "";

            try
            {
                pText = pText.Replace("\n", " ");

                if (Regex.IsMatch(pText, @"(?<=a favor (de|del|de la) \"").*?(?=\"")",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    returnname = Regex.Match(pText, @"(?<=a favor (de|del|de la) \"").*?(?=\"")",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=entidad \"").*?(?=\"")",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    returnname = Regex.Match(pText, @"(?<=entidad \"").*?(?=\"")",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=a favor (de|del|de la)).*?(?=(?!S.A.)[.,;] )",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    returnname = Regex.Match(pText, @"(?<=a favor (de|del|de la)).*?(?=(?!S.A.)[.,;] )",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Eliminamos palabras
                returnname = returnname.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
            return returnname;
        }

        /// <summary>
        /// Returns the deed date of a charge. This is the text after 'autorizada por …' and then ',
        /// el' or 'para el' (but not 'para el protocolo'), up to the next comma, period, semicolon
        /// or dash, with 'dia ' and 'día ' removed. In 'autorizada por el Notario de CIUDAD, Don
        /// NOMBRE, el día N de MES, con', only the later ', el' qualifies, giving 'N de MES'.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string sReturn = "";

            try
            {
                string text = pText.Replace("\n", " ").Trim();

                if (Regex.IsMatch(text, @"(?<=autorizada( |\n)por( |\n).*?(\,( |\n)el|para( |\n)el (?!protocolo))).*?(?=[,.;-])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sReturn = Regex.Match(text, @"(?<=autorizada( |\n)por( |\n).*?(\,( |\n)el|para( |\n)el (?!protocolo))).*?(?=[,.;-])",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    sReturn = sReturn.Replace("dia ", "");
                    sReturn = sReturn.Replace("día ", "");
                }
                sReturn = sReturn.Replace("\n", " ");
                sReturn = sReturn.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
            return sReturn;
        }

        /// <summary>
        /// Returns the registration date. It first takes the text after 'inscri…' followed by
        /// 'fecha', 'dia' or 'día', up to punctuation followed by a space. Failing that, it takes
        /// the text after 'motivó … fecha/día', up to 'la inscripción' or punctuation. 'dia ', 'día
        /// ' and then every period are removed, and the result is not trimmed.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string sReturn = "";

            try
            {
                string text = pText.Replace("\n", " ").Trim();

                if (Regex.IsMatch(text, @"(?<=inscri.*?(fecha|d[ií]a)).*?(?=[,.;-] )",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sReturn = Regex.Match(text, @"(?<=inscri.*?(fecha|d[ií]a)).*?(?=[,.;-] )",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    sReturn = sReturn.Replace("dia ", "");
                    sReturn = sReturn.Replace("día ", "");
                }
                else if (Regex.IsMatch(text, @"(?<=motivó.*?(fecha|d[ií]a)).*?(?=la inscripci(o|ó)n|[,.;-])",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sReturn = Regex.Match(text, @"(?<=motivó.*?(fecha|d[ií]a)).*?(?=la inscripci(o|ó)n|[,.;-])",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                    sReturn = sReturn.Replace("dia ", "");
                    sReturn = sReturn.Replace("día ", "");
                }
                sReturn = sReturn.Replace(".", "");
                sReturn = sReturn.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
            return sReturn;
        }

        /// <summary>
        /// Returns the maturity date from a sentence starting with 'Plazo'. It takes the text after
        /// 'hasta', 'finaliza(n)', 'vencerá (definitivamente)' or 'terminará' followed by 'el día',
        /// or else by just 'el', up to a comma, period, semicolon or the end. A third pattern takes
        /// what follows 'el' in a 'vencimiento … última … el' sentence. 'dia ' and 'día ' are
        /// removed afterwards.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string sReturn = "";

            try
            {
                string text = pText.Replace("\n", " ");

                if (Regex.IsMatch(text, @"(?<=Plazo.*?(hasta|finaliza(n|)|vencer(á|a)( definitivamente|)|termina(r(á|a)|)) el d(i|í)a).*?(?=\,|\.|\;|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sReturn = Regex.Match(text, @"(?<=Plazo.*?(hasta|finaliza(n|)|vencer(á|a)( definitivamente|)|termina(r(á|a)|)) el d(i|í)a).*?(?=\,|\.|\;|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(text, @"(?<=Plazo.*?(hasta|finaliza(n|)|vencer(á|a)( definitivamente|)|termina(r(á|a)|)) el).*?(?=\,|\.|\;|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sReturn = Regex.Match(text, @"(?<=Plazo.*?(hasta|finaliza(n|)|vencer(á|a)( definitivamente|)|termina(r(á|a)|)) el).*?(?=\,|\.|\;|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(text, @"(?<=vencimiento.*?(u|ú)ltima.*?el).*?(?=\,|\.|\;|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sReturn = Regex.Match(text, @"(?<=vencimiento.*?(u|ú)ltima.*?el).*?(?=\,|\.|\;|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                sReturn = sReturn.Replace("dia ", "");
                sReturn = sReturn.Replace("día ", "");
                sReturn = sReturn.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
            return sReturn;
        }

        /// <summary>
        /// Returns the inscription number of a charge. It tries, in order: digits after
        /// 'inscripción ', digits after 'inscripción/anotación ', digits after 'anotación ', the
        /// single character after 'anotación … letra', and 'Nª ' between 'INSC.' and 'DE FECHA'.
        /// 'inscripción 5ª de fecha' gives '5'. The letter form keeps its leading space, as in '
        /// A', and no result is trimmed.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string sReturn = "";

                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n( |\n))\d+", RegexOptions.IgnoreCase))
                    sReturn = Regex.Match(pText, @"(?<=inscripci(ó|o)n( |\n))\d+", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))\d+", RegexOptions.IgnoreCase))
                    sReturn = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))\d+", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n( |\n))\d+", RegexOptions.IgnoreCase))
                    sReturn = Regex.Match(pText, @"(?<=anotaci(ó|o)n( |\n))\d+", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotación.*?letra) \w", RegexOptions.IgnoreCase))
                    sReturn = Regex.Match(pText, @"(?<=anotación.*?letra) \w", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                    sReturn = Regex.Match(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;

                return sReturn;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns pText between p1 and p2 with line breaks turned into spaces. If the last word of
        /// that cut is a single-digit number, p2 moves to the next period found from p2+1, and the
        /// longer cut is returned trimmed but with its line breaks kept. Example: pText 'ABC
        /// 1.234.' with p1 0 and p2 5 first gives 'ABC 1', then p2 becomes 9, returning 'ABC
        /// 1.234'. Failures are rethrown, not turned into a message.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string returnname = pText.Substring(p1, p2 - p1);
                returnname = returnname.Replace("\n", " ");
                int ultimoNumero = -1;

                if (int.TryParse(returnname.Split(' ').Last(), out ultimoNumero))
                {
                    if (returnname.LastIndexOf(" ") != -1 && returnname.Substring(returnname.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= (p2 + 1))
                            p2 = pText.IndexOf(".", p2 + 1);

                        returnname = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return returnname;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the pending-entries text between 'Presentación:' (the accent is optional) and
        /// the first '.-'. When that text contains 'No existe documento presentado', the whole
        /// value becomes SinAsientosPendientes. An empty cut becomes DatoNoHallado, and any
        /// exception returns an error message instead.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string sBlqAsientos = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Presentaci(ó|o)n:).*?(?=\.\-)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    sBlqAsientos = Regex.Match(pText, @"(?<=Presentaci(ó|o)n:).*?(?=\.\-)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                if (sBlqAsientos.IndexOf("No existe documento presentado") != -1)
                    sBlqAsientos = SinAsientosPendientes;

                if (sBlqAsientos.Length == 0)
                    sBlqAsientos = DatoNoHallado;

                // Limpiamos palabras
                sBlqAsientos = sBlqAsientos.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
            return sBlqAsientos;
        }
        #endregion
    }
}
