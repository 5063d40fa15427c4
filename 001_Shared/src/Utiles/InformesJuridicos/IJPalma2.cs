/*
 * Parses the plain text of a property registry note held in NotaSimple.TextoCompleto and fills
 * structured fields on that same object. Procesar runs four stages in a fixed order: pending diary
 * entries, property data, ownership, then charges. The charge stage receives the ownership notary,
 * so ownership has to be extracted before it. Blocks are cut out between underscore-rule headings
 * (DESCRIPCION DE LA FINCA, TITULARIDADES, CARGAS, ASIENTO/S PRESENTACIÓN), and each field helper
 * tries its text patterns in order and keeps the first that matches. Most helpers catch any
 * exception and return an error text in place of the value, so one failed field does not stop the
 * rest of the note.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own, so every call works only on the NotaSimple passed in and on
    /// the constants and DefinicionTitulos inherited from UtilesProcesarNotas.
    /// </summary>
    public class IJPalma2 : UtilesProcesarNotas
    {

        /// <summary>
        /// Mutates pNota in place and returns the same instance. ExtraerTitularidades must run
        /// before ExtraerCargas, because the last call reads pNota.Titularidad.Notario, and
        /// Titularidad is only created inside ExtraerTitularidades. The diary and property stages
        /// read only TextoCompleto, so their position relative to each other does not matter.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerTitularidades(pNota);

            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;

        }

        /// <summary>
        /// Titulares, Fecha, Notario and Titulo are read only from the TITULARIDADES block, so they
        /// come out empty when that block is not found. Folio, Tomo and Libro are tried in the
        /// block first and then in the whole note text when the block gives nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A new Titularidad replaces whatever the note held before, so calling Procesar twice
            // does not mix results from the two runs.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);

            // Folio, Tomo and Libro share one per-line pattern: a line that starts with
            // capitalised name words and ends in three space-separated numbers. Tomo takes the
            // first number, Libro the second and Folio the third. For example, "NOMBRE APELLIDO
            // 2150 310 45" gives Tomo 2150, Libro 310 and Folio 45. The fallback runs when the
            // block result is empty or equals DatoNoHallado.
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// The description is extracted first, because address, coefficient, Idufir and cadastral
        /// reference search the description before the whole text. Surface, property number and
        /// section search only the whole text. The fallback is triggered only by an empty result,
        /// so an error text returned from a helper's catch is kept and no second search is made.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoCompleto = pNota.TextoCompleto;

            // A new DatosFinca replaces any earlier one, which keeps the fields from separate runs
            // apart.
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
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

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

        }

        /// <summary>
        /// Produces one of three outcomes: a single placeholder charge when no CARGAS block is
        /// found, an empty list when the block states that the property is free of charges, or one
        /// Cargas per unit split from the block.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {

            string strBloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            // Both subheading phrases are removed before the block is stored and split. Left in
            // place, they would end up inside the first charge's text, and they would stop the
            // block from matching the free-of-charges constants exactly.
            strBloqueCargas = strBloqueCargas.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = strBloqueCargas;

            // Dividimos las cargas.
            pNota.Cargas = new List<Cargas>();
            // The placeholder entry marks every text field with DatoNoHallado, so callers can tell
            // "block not found" (one entry) apart from "free of charges" (zero entries). The
            // free-of-charges test compares the whole block exactly with FincaLibreCargas, and
            // case-insensitively with NoHayCargasRegistradas.
            if (strBloqueCargas == DatoNoHallado || strBloqueCargas.Length == 0)
            {
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, 
                                                Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else if (strBloqueCargas == FincaLibreCargas || strBloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
                // No hacemos nada
            }
            else
            {

                // Dividimos las cargas.
                List<string> listaCargas = SepararBloqueCargas(strBloqueCargas);

                // Each helper receives the raw unit with its newlines, because several patterns
                // (Capital Principal, Costas / Gastos, Vencimiento, A favor de) stop at a newline.
                // Only Descripcion is flattened to a single line for display.
                foreach (string strCarga in listaCargas)
                {
                    // IDENTIFICAMOS el tipo de carga
                    pNota.Cargas.Add(new Cargas()
                    {
                        Hipoteca = CargaEsHipoteca(strCarga),
                        Titulo = ObtenerTituloCarga(strCarga),
                        Notario = ObtenerNotarioCarga(strCarga, pNotarioTitular),
                        Entidad = ObtenerBancoCarga(strCarga),
                        FechaEscritura = ObtenerFechaEscrituraCarga(strCarga),
                        FechaInscripcion = ObtenerFechaInscripcionCarga(strCarga),
                        FechaVencimiento = ObtenerFechaVencimientoCarga(strCarga),
                        Descripcion = strCarga.Replace("\n", " ").Replace("\r", " "),
                        Capital = ObtenerCapitalCarga(strCarga),
                        Costas = ObtenerCostasCarga(strCarga),
                        NumeroInscripcion = ObtenerNumInscripcion(strCarga),
                    });

                }


            }
        }

        /// <summary>
        /// Passes the whole note text straight to the block reader. The result is either
        /// SinAsientosPendientes, the extracted block, DatoNoHallado, or an error text.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Obtener datos de la finca

        /// <summary>
        /// Tries the markers in a fixed order, and the first marker present anywhere in the text
        /// decides how the number is read, even if a later marker would give a cleaner value. When
        /// the expected terminator is not found, IndexOf returns -1, Substring throws, and the
        /// catch returns the error text.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string numeroFinca = "";
            int iIndex = 0, iLength = 0;
            try
            {

                #region Número de Finca

                //Número de finca
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    //Posición + longitud del texto de inicio
                    iIndex = pText.IndexOf("Finca Nº ");
                    // The number runs from just after "Finca Nº " to the next space. For example,
                    // "Finca Nº 1234 de ..." gives "1234".
                    iIndex += "Finca Nº ".Length;
                    iLength = pText.IndexOf(" ", iIndex);
                    numeroFinca = pText.Substring(iIndex, iLength - iIndex).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    //Posición + longitud del texto de inicio
                    iIndex = pText.IndexOf("Nº:");
                    iIndex += "Nº:".Length;
                    // Takes the rest of the line after "Nº:". A value longer than six characters
                    // that does not end in "BIS" is cut at the first of IDUFIR, "de la sección" or
                    // a period, tested in that order. For example, "Nº: 12345 IDUFIR 777" becomes
                    // "12345 ".
                    iLength = pText.IndexOf("\n", iIndex);
                    numeroFinca = pText.Substring(iIndex, iLength - iIndex).Trim();
                    if (numeroFinca.Length > 6 && !numeroFinca.EndsWith("BIS"))
                    {
                        if (numeroFinca.IndexOf("IDUFIR") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("IDUFIR"));
                        else if (numeroFinca.IndexOf("de la sección") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("de la sección"));
                        else if (numeroFinca.IndexOf(".") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("."));
                        else if (numeroFinca.IndexOf("\n") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("\n"));
                    }
                    //En el caso de que contenga espacios, puede darse el caso en que tome parte de la dirección de la finca
                    if (numeroFinca.Length > LongitudMaximaNumFinca)
                    {
                        // When the value is still longer than LongitudMaximaNumFinca, only the
                        // first space-separated token is kept, which drops any address words that
                        // were caught along with the number.
                        iLength = numeroFinca.IndexOf(" ");
                        if (iLength != -1)
                            numeroFinca = numeroFinca.Substring(0, iLength);
                    }

                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    //Posición + longitud del texto de inicio
                    iIndex = pText.IndexOf("Número de Finca Registral:");
                    iIndex += "Número de Finca Registral:".Length;
                    // The number ends at the next " de". For example, "Número de Finca Registral:
                    // 5678 de Palma" gives " 5678", which is trimmed on return.
                    iLength = pText.IndexOf(" de", iIndex);
                    numeroFinca = pText.Substring(iIndex, iLength - iIndex);
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    //Posición + longitud del texto de inicio
                    iIndex = pText.IndexOf("Finca: ");
                    // The token up to the next space is kept when it parses as a long. Otherwise
                    // the value becomes the rest of the line, and iLength is reset to 0 so that a
                    // missing newline leaves numeroFinca empty.
                    iIndex += "Finca: ".Length;
                    iLength = pText.IndexOf(" ", iIndex);
                    long no;
                    if (!long.TryParse(pText.Substring(iIndex, iLength - iIndex), out no))
                    {
                        iLength = 0;
                        if (pText.IndexOf("\n", iIndex) != -1)
                        {
                            iLength = pText.IndexOf("\n", iIndex);
                        }
                    }
                    if (iLength != 0)
                        numeroFinca = pText.Substring(iIndex, iLength - iIndex);
                }
                else if (pText.IndexOf("Finca :") != -1)
                {
                    //Posición + longitud del texto de inicio
                    iIndex = pText.IndexOf("Finca :");
                    // The value ends at the end of the line, or earlier at " de" when that appears
                    // on the same line. For example, "Finca : 4321 de Palma" followed by a newline
                    // gives " 4321".
                    iIndex += "Finca :".Length;
                    iLength = pText.IndexOf("\n", iIndex);
                    if (iLength != -1 && pText.IndexOf(" de", iIndex, iLength - iIndex) != -1)
                        iLength = pText.IndexOf(" de", iIndex, iLength - iIndex);

                    numeroFinca = pText.Substring(iIndex, iLength - iIndex);
                }
                else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                {
                    //Posición + longitud del texto de inicio
                    iIndex = pText.IndexOf("Datos Registrales Finca número");
                    // Everything between the marker and the next "Tomo" is taken as the number and
                    // trimmed on return.
                    iIndex += "Datos Registrales Finca número".Length;
                    iLength = pText.IndexOf("Tomo", iIndex);
                    if (iLength != 0)
                        numeroFinca = pText.Substring(iIndex, iLength - iIndex);
                }
                #endregion

                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Tries four patterns in order and keeps the whole match of the first one found. The first
        /// is the text between "Localización:" and "NºOrden". The second starts at piso, planta,
        /// sito or sita, needs a street word, and runs to the next period; it keeps its leading
        /// word. The third follows "sita en el/la" up to ";" or ".". The fourth follows "asigna el"
        /// from "número" up to ";" or ".". Singleline lets each match cross line breaks.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccionFinca = "";
            try
            {

                #region Dirección Finca
                if (Regex.IsMatch(pText, "(?<=Localizaci(o|ó)n:).*?(?=NºOrden)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccionFinca = Regex.Match(pText, "(?<=Localizaci(o|ó)n:).*?(?=NºOrden)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccionFinca = Regex.Match(pText, "(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccionFinca = Regex.Match(pText, "(?<=sit(a|o) (en (el|la))).*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccionFinca = Regex.Match(pText, "(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\\;|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                #endregion

                // The CRLF pair is replaced before the lone characters, so a Windows line break
                // becomes one space rather than two.
                direccionFinca = direccionFinca.Replace("\r\n", " ");
                direccionFinca = direccionFinca.Replace("\n", " ");
                direccionFinca = direccionFinca.Replace("\r", " ");

                return direccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Tries a long ordered chain of patterns, and the first one that matches decides the
        /// result. Most branches count matches, and when the count is not exactly one they return
        /// DatoMultiple instead of choosing among several surfaces. Unit words end each lazy match:
        /// cuadrados, decímetros, quadrats, decímetres, m2 or m². For example, "Superficies:
        /// Construida: 85,50 metros cuadrados." yields "85,50 metros cuadrados".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";
            try
            {

                #region Superfície
                // Newlines become spaces so that a value broken across lines is returned on one
                // line. The text length does not change, so match positions are the same as in
                // pText.
                string textoOriginal = pText.Replace("\n", " ");

                //M1 Superficies
                if (Regex.IsMatch(pText, "(?<=Superficies: Construida:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoOriginal, "(?<=Superficies: Construida:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(textoOriginal, "(?<=Superficies: Construida:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoOriginal, "(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(textoOriginal, "(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\\n|\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This branch reads to the end of the line, or to a comma that ends the line,
                    // and does no count check, so the first occurrence wins when there are
                    // several.
                    superficie = Regex.Match(pText, "(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\\n|\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    superficie = superficie.Replace("\n", " ");
                }
                else if (Regex.IsMatch(textoOriginal, "(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoOriginal, "(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(textoOriginal, "(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;

                }
                else if (Regex.IsMatch(textoOriginal, "(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(textoOriginal, "(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(textoOriginal, "(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;

                } else if (Regex.IsMatch(textoOriginal, "(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) { 
                        // The Mide form only counts when " construidos" follows the unit, and here
                        // plain "metros" is also accepted as a unit.
                        if (Regex.Matches(textoOriginal, "(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            superficie = Regex.Match(textoOriginal, "(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else
                            superficie = DatoMultiple;
                } else if (Regex.IsMatch(textoOriginal, "(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                        if (Regex.Matches(textoOriginal, "(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            superficie = Regex.Match(textoOriginal, "(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else
                            superficie = DatoMultiple;
                } else if (Regex.IsMatch(textoOriginal, "(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) { 
                    if (Regex.Matches(textoOriginal, "(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(textoOriginal, "(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else 
                        superficie = DatoMultiple;
                } else if (Regex.IsMatch(pText, "(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) {
                    // The matched text keeps the trailing "metros " word, because the lookahead
                    // starts only at "se hallan edificados".
                    if (Regex.Matches(pText, "(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(pText, "(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;
                }
                    //M3 Superficies
                else if (Regex.IsMatch(pText, "(?<=superficie.*?construida de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind allows any words between "superficie" and "construida de", so
                    // a phrase such as "superficie total construida de" still matches.
                    if (Regex.Matches(pText, "(?<=superficie.*?construida de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(pText, "(?<=superficie.*?construida de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, "(?<=superficie( |\\n)(u|ú)til( |\\n)(aproximada( |\\n)de|de))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Spaces or newlines are accepted between the words, because this branch
                    // searches pText, where line breaks have not been flattened.
                    if (Regex.Matches(pText, "(?<=superficie( |\\n)(u|ú)til( |\\n)(aproximada( |\\n)de|de))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficie = Regex.Match(pText, "(?<=superficie( |\\n)(u|ú)til( |\\n)(aproximada( |\\n)de|de))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficie = DatoMultiple;

                }
                else
                {

                    // This manual fallback runs only when no pattern matched. Each branch requires
                    // a single occurrence, checked by comparing IndexOf with LastIndexOf;
                    // otherwise it returns DatoMultiple.
                    int iIndex = 0, iLength = 0;
                    //superficie construida
                    if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //Posición + longitud del texto de inicio
                        iIndex = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);

                        // With exactly one "superficie construida de", the value runs through the
                        // next "cuadrados", with that word included.
                        if (iIndex == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                        {
                            iIndex += "superficie construida de".Length;
                            iLength = pText.IndexOf("cuadrados", iIndex, StringComparison.CurrentCultureIgnoreCase);
                            iLength += "cuadrados".Length;
                            superficie = pText.Substring(iIndex, iLength - iIndex);
                        }
                        else
                            superficie = DatoMultiple;

                    }
                    else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //Posición + longitud del texto de inicio
                        iIndex = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                        // The uniqueness check uses "superficie" without the trailing space, so
                        // any second appearance of the word, even inside another phrase, leads to
                        // DatoMultiple.
                        if (iIndex == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            iIndex += "superficie ".Length;
                            iLength = 0;

                            if (pText.ToUpper().IndexOf("CUADRADOS", iIndex) != -1)
                            {
                                // The end is the first "CUADRADOS", moved back to a period if one
                                // comes earlier. The start moves past "de " when that appears
                                // before the end. For example, "superficie de 90 metros
                                // cuadrados." gives "90 metros".
                                iLength = pText.ToUpper().IndexOf("CUADRADOS", iIndex);
                                if (pText.IndexOf(".", iIndex) < iLength)
                                    iLength = pText.IndexOf(".", iIndex);
                                if (pText.IndexOf("de ", iIndex) != -1 && pText.IndexOf("de ", iIndex) < iLength)
                                    iIndex = pText.IndexOf("de ", iIndex) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", iIndex) != -1)
                                iLength = pText.IndexOf("m²", iIndex);
                            else if (pText.IndexOf("m2", iIndex) != -1)
                                iLength = pText.IndexOf("m2", iIndex);
                            else if (pText.IndexOf(",", iIndex) != -1)
                                iLength = pText.IndexOf(",", iIndex);
                            // iLength stays 0 when no unit word, m², m2 or comma follows, and
                            // superficie then stays empty. A semicolon inside the value cuts it
                            // short.
                            if (iLength != 0)
                                superficie = pText.Substring(iIndex, iLength - iIndex);
                            if (superficie.Contains(";"))
                                superficie = superficie.Substring(0, superficie.IndexOf(";"));
                        }
                        else
                            superficie = DatoMultiple;
                    }
                }
                #endregion

                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Takes the text between the DESCRIPCION DE LA FINCA rule (15 to 20 underscores on each
        /// side, then a newline) and the next TITULARIDADES rule. Leftover underscores are removed
        /// and line breaks become spaces. The result is empty when either heading is missing, and
        /// callers treat that empty string as the signal to fall back to the whole note.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcion = "";
            try
            {
                #region Descripción
                //M1 Descripción
                if (Regex.IsMatch(pText, "(?<=_{15,20}( |)DESCRIPCION DE LA FINCA( |)_{15,20}\\n).*?(?=_{15,30}( |)TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    descripcion = Regex.Match(pText, "(?<=_{15,20}( |)DESCRIPCION DE LA FINCA( |)_{15,20}\\n).*?(?=_{15,30}( |)TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    descripcion = descripcion.Replace("_", "");
                }
                descripcion = descripcion.Replace("\n", " ");
                descripcion = descripcion.Replace("\r", " ");
                descripcion = descripcion.TrimEnd().TrimStart();
                #endregion

                return descripcion;
            }
            catch
            {
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// The closing lookbehind makes the match end right after "ciento" or "%", so the unit
        /// stays in the value. For example, "Coeficiente: 2,35%" gives "2,35%". The third pattern
        /// keeps "por ciento" in the match as well.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                #region Coeficiente
                //M3 coeficiente
                if (Regex.IsMatch(pText, "(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coeficiente = Regex.Match(pText, "(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=General:).*?(?<=ciento|\\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coeficiente = Regex.Match(pText, "(?<=General:).*?(?<=ciento|\\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coeficiente = Regex.Match(pText, "(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                //Por si venía en el texto completo de la nota.
                coeficiente = coeficiente.Replace("\r\n", " ");
                coeficiente = coeficiente.Replace("\r", " ");
                coeficiente = coeficiente.Replace("\n", " ");
                #endregion
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// The braced block below is not part of the if, so it always runs. Any of its markers that
        /// is present overwrites the value taken by the SECCIÓN pattern, and that value survives
        /// only when none of the markers appear.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                #region Sección
                //M1 seccion
                if (Regex.IsMatch(pText, "(?<=SECCI(O|Ó)N).*?(?= Nº)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    seccion = Regex.Match(pText, "(?<=SECCI(O|Ó)N).*?(?= Nº)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                {

                    int iIndex = 0, iLength = 0;

                    //SECC.
                    if (pText.IndexOf("SECC.") != -1)
                    {
                        //Posición + longitud del texto de inicio
                        iIndex = pText.IndexOf("SECC.");
                        // The value runs from "SECC." to the next space. For example, "SECC.3ª
                        // FINCA" gives "3ª".
                        iIndex += "SECC.".Length;
                        iLength = pText.IndexOf(" ", iIndex);
                        seccion = pText.Substring(iIndex, iLength - iIndex);
                    }
                    else if (pText.IndexOf("ª Sección ") != -1)
                    {
                        // The text is cut just after the ordinal mark and the last word is kept.
                        // For example, "de la 2ª Sección" gives " 2ª", which is trimmed on return.
                        string strSeccion = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                        iIndex = strSeccion.LastIndexOf(" ");
                        seccion = strSeccion.Substring(iIndex);
                    }
                    else if (pText.IndexOf("Sección ") != -1)
                    {
                        //Posición + longitud del texto de inicio
                        iIndex = pText.IndexOf("Sección ");
                        iIndex += "Sección ".Length;
                        // A value is accepted only if it ends within four characters of the start.
                        // The end is looked for at a space, then at a period, then at a newline,
                        // and the value stays empty when all of these are further away. Newlines
                        // inside the value become CRLF.
                        iLength = pText.IndexOf(" ", iIndex);
                        if (iLength > (iIndex + 4))
                            iLength = pText.IndexOf(".", iIndex);
                        if (iLength > (iIndex + 4))
                            iLength = pText.IndexOf("\n", iIndex);
                        if (iLength <= (iIndex + 4))
                            seccion = pText.Substring(iIndex, iLength - iIndex).Replace("\n", "\r\n");
                    }
                    //de la sección Octava
                    else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //Posición + longitud del texto de inicio
                        iIndex = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                        // The section name runs to the next lowercase "de". For example, "de la
                        // sección Octava de" gives "Octava ".
                        iIndex += "de la sección ".Length;
                        iLength = pText.IndexOf("de", iIndex);
                        seccion = pText.Substring(iIndex, iLength - iIndex).Replace("\n", "\r\n");
                    }

                }
                #endregion

                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// A single pattern accepts the label in several forms: IDUFIR, optionally wrapped in
        /// dashes, parentheses or spaces, and "Identificador Único de Finca(s) Registral(es)", with
        /// an optional "(Floti)". After the label it allows an optional colon, a literal
        /// backslash-n and "(". The captured value is a run of digits that must be followed by
        /// whitespace, backslash-n, ")", "." or "-". For example, "IDUFIR: 12345." gives "12345".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                //M2 Idufir

                Match matchIdufir = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (matchIdufir != null && matchIdufir.Value.Length > 0)
                    idufir = matchIdufir.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// The label accepts Spanish and Catalan spellings and abbreviations, with an optional
        /// "número" or "nº" and separators such as ":", ".-", "." or middle dots. The inline (?i)
        /// applies only inside the label group, so the 14 to 50 character value must be digits,
        /// uppercase letters, "/" or "-". The value must be followed by punctuation, a newline, a
        /// capitalised word, up to five numbers, middle dots, " y" or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string strReferenciaCatastral = "";
            try
            {
                //Referencia catastral
                Match matchReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                    strReferenciaCatastral = matchReferenciaCatastral.Value;

                return strReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion
        #region Obtener Titularidades

        /// <summary>
        /// Takes the text between the TITULARIDADES rule and the CARGAS rule. It returns an empty
        /// string, not an error text, when nothing is found or an exception occurs, so the field
        /// helpers that run next simply find nothing.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string textoTitularidades = "";

            try
            {

                if (Regex.IsMatch(pText, "(?<=_{15,30}( |)TITULARIDADES( |)_{15,30}\\n).*?(?=_{15,30}( |)CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    textoTitularidades = Regex.Match(pText, "(?<=_{15,30}( |)TITULARIDADES( |)_{15,30}\\n).*?(?=_{15,30}( |)CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    textoTitularidades = textoTitularidades.Replace("_", "");
                }
                return textoTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Each line is tested on its own. A run of one to ten uppercase words, which may include
        /// hyphens, commas and spaces, counts as a holder when three space-separated numbers or a
        /// "---- /" or "/ ----" marker follow it. There is no IgnoreCase, so lowercase text never
        /// matches. For example, "NOMBRE APELLIDO 2150 310 45" adds "NOMBRE APELLIDO".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                string[] arrayLineasTitulares = pText.Split('\n');

                foreach (string csLine in arrayLineasTitulares)
                {
                    //Nombre + Apellidos + Apellidos + Porcentanje Participación + Fecha + Referencia

                    //M1 Titulares
                    if (Regex.IsMatch(csLine, @"((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}(?=(.*?\d+ \d+ \d+)|(---- /|.*?/ ----))", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        string strTitular = Regex.Match(csLine, @"((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}(?=(.*?\d+ \d+ \d+)|(---- /|.*?/ ----))", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        strTitular = strTitular.Trim();
                        // A trailing comma causes every comma in the name to be removed, not just
                        // the last one.
                        if (strTitular.EndsWith(","))
                            strTitular = strTitular.Replace(",", "");
                        // Duplicates are skipped by a substring test, so a name that already
                        // appears inside the accumulated list is not added a second time.
                        if (!titulares.Contains(strTitular))
                            titulares = titulares + strTitular + "; ";
                    }
                }

                titulares = titulares.TrimEnd().TrimStart();
                // The accumulated list ends in "; ". After trimming, only the final ";" remains,
                // and it is cut off; for example, "A; B; " becomes "A; B".
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                return titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }

        }
        /// <summary>
        /// Only the first pattern that matches anywhere is used, and every one of its matches is
        /// collected. The patterns are: after "notario ... el día", after "inscripción ... de
        /// fecha", the text between "autorizada por el/la ..., el" and ", que motivó", and after
        /// "inscrita con fecha". Distinct values are joined with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fechas = "";
            try
            {
                #region Fecha

                //M1 fechas
                if (Regex.IsMatch(pText, "(?<=notario.*?el d(i|í)a).*?(?=(\\,|\\.|\\;|\\n|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=notario.*?el d(i|í)a).*?(?=(\\,|\\.|\\;|\\n|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in mc)
                    {
                        if (!fechas.Contains(m.Value))
                            fechas = fechas + m.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=inscripci(o|ó)n .* de( |\\n)fecha).*?(?=\\,|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=inscripci(o|ó)n .* de( |\\n)fecha).*?(?=\\,|\\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in mc)
                    {
                        if (!fechas.Contains(m.Value))
                            fechas = fechas + m.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=autorizada( |\\n)por( |\\n)(el|la)( |\\n).*?\\,( |\\n)el( |\\n)).*?(?=\\,( |\\n)que( |\\n)motivó)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=autorizada( |\\n)por( |\\n)(el|la)( |\\n).*?\\,( |\\n)el( |\\n)).*?(?=\\,( |\\n)que( |\\n)motivó)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in mc)
                    {
                        if (!fechas.Contains(m.Value))
                            fechas = fechas + m.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=inscrita con fecha).*?(?=\\.|\\,|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=inscrita con fecha).*?(?=\\.|\\,|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in mc)
                    {
                        if (!fechas.Contains(m.Value))
                            fechas = fechas + m.Value + " , ";
                    }
                }

                // Every value is followed by a separator, so when one is present it is always the
                // last three characters, and removing it leaves values X and Y as "X , Y".
                if (fechas.IndexOf(" , ") != -1)
                    fechas = fechas.Substring(0, fechas.Length - " , ".Length);
                #endregion

                fechas = fechas.Replace("\n", " ");
                fechas = fechas.Replace("\r", " ");
                return fechas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }

        }
        /// <summary>
        /// Newlines are flattened first so that a name broken across lines still matches. Each
        /// segment from "TITULO:" to "el día" is searched for the name that follows "autorizada
        /// por" and an optional DON, DOÑA or "D.". For example, "TITULO: Compraventa autorizada por
        /// DON NOMBRE NOTARIO, el día" gives "NOMBRE NOTARIO". Distinct names are joined with " ;
        /// ".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notario = "";
            try
            {

                pText = pText.Replace("\n", " ");

                //M1 Notario - El del título
                if (Regex.IsMatch(pText, "(?<=TITULO:).*?(?=el día)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=TITULO:).*?(?=el día)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in mc)
                    {
                        if (Regex.IsMatch(m.Value, "(?<=autorizada por.*?(DON |DOÑA |D\\. | (?!DON|DOÑA|D\\.)))((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\- ]{1,}\\b)( |\\,)){1,10}(?=|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            string strNotario = Regex.Match(m.Value, "(?<=autorizada por.*?(DON |DOÑA |D\\. | (?!DON|DOÑA|D\\.)))((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\- ]{1,}\\b)( |\\,)){1,10}(?=|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            strNotario = strNotario.Trim().Replace(",", "");
                            if (!notario.Contains(strNotario))
                                notario = notario + strNotario + " ; ";
                        }
                    }
                }
                // Both forms of the trailing separator are removed, which covers either spacing of
                // the last " ; ".
                if (notario.EndsWith(" ; "))
                    notario = notario.Substring(0, notario.LastIndexOf(" ; "));
                if (notario.EndsWith(";"))
                    notario = notario.Substring(0, notario.LastIndexOf(";"));


                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }


        }
        /// <summary>
        /// The first pattern collects the uppercase words after "TITULO: Adquirida por ", matched
        /// case-sensitively. If it finds nothing, each entry of DefinicionTitulos found anywhere in
        /// the text is added once, in uppercase. The output then follows the order of
        /// DefinicionTitulos, not the order in the text.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                //M1
                if (Regex.IsMatch(pText, "(?<=TITULO: Adquirida por )((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-]{1,}\\b) ){1,10}(?=.*(\\,|\\.|\\;))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=TITULO: Adquirida por )((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-]{1,}\\b) ){1,10}(?=.*(\\,|\\.|\\;))", RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match m in mc)
                    {
                        if (!titulo.Contains(m.Value))
                            titulo = titulo + m.Value + " , ";
                    }
                }
                else
                {
                    // Recorremos las variaciones de título definidas
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int posFind = 0;

                        //Mientras encuentre el texto que buscamos / obtener el Título
                        while (pText.IndexOf(DefinicionTitulos[i], posFind, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // posFind moves past each occurrence so that the loop ends, and the
                            // Contains guard keeps a title that repeats in the text from being
                            // added more than once.
                            posFind = pText.IndexOf(DefinicionTitulos[i], posFind, StringComparison.CurrentCultureIgnoreCase);
                            posFind += DefinicionTitulos[i].Length;
                            if (!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                titulo = titulo + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // The trailing " , " left after the last title is removed, in the same way as in
                // ObtenerFecha.
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);

                titulo = titulo.Replace("\r\n", " ");
                return titulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Keeps the number that has one number before it and one after it on a holder line, which
        /// is the middle of the three trailing numbers. When several lines match, the last line's
        /// value wins because libro is overwritten on each pass.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                string[] arrayLineasTitulares = pText.Split('\n');

                foreach (string csLine in arrayLineasTitulares)
                {

                    //Nombre + Apellidos + Apellidos + Porcentanje Participación + Fecha + Referencia
                    if (Regex.IsMatch(csLine, @"(?<=^((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}.*? \d+) \d+ (?=\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        libro = Regex.Match(csLine, @"(?<=^((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}.*? \d+) \d+ (?=\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                }

                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Keeps the first number on a holder line that has two more space-separated numbers after
        /// it. The surrounding spaces are part of the match and are trimmed on return, and the last
        /// matching line wins.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                string[] arrayLineasTitulares = pText.Split('\n');

                foreach (string csLine in arrayLineasTitulares)
                {

                    //Nombre + Apellidos + Apellidos + Porcentanje Participación + Fecha + Referencia
                    if (Regex.IsMatch(csLine, @"(?<=^((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}.*?) \d+ (?=\d+ \d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        tomo = Regex.Match(csLine, @"(?<=^((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}.*?) \d+ (?=\d+ \d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                }

                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Keeps the number that follows two space-separated numbers on a holder line, which is the
        /// third of the trailing numbers. The last matching line in the text wins.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                string[] arrayLineasTitulares = pText.Split('\n');

                foreach (string csLine in arrayLineasTitulares)
                {

                    //Nombre + Apellidos + Apellidos + Porcentanje Participación + Fecha + Referencia
                    if (Regex.IsMatch(csLine, @"(?<=^((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}.*? \d+ \d+ )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        folio = Regex.Match(csLine, @"(?<=^((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\, ]{1,}\b)( |\,)){1,10}.*? \d+ \d+ )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    }
                }

                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion
        #region Obtener Cargas

        private string ObtenerBloqueCargas(string pText)
        {

            string cargas = "";
            try
            {
                #region Cargas
                //M1 - Formato correcto de cargas - Con cargas asientos y cargas
                if (Regex.IsMatch(pText, "(?<=_{15,30}( |)CARGAS( |)_{15,30}\\n).*?(?=_{10,30}( |)ASIENTO/S PRESENTACI(O|Ó)N)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    cargas = Regex.Match(pText, "(?<=_{15,30}( |)CARGAS( |)_{15,30}\\n).*?(?=_{10,30}( |)ASIENTO/S PRESENTACI(O|Ó)N)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    cargas = cargas.Replace("_", "");
                }

                cargas = Regex.Replace(cargas, @"http://(\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\-\.]{1,}\b)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                cargas = Regex.Replace(cargas, @"P(a|á)g\. \d+", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                #endregion
                return cargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Each unit starts after a hyphen or at the start of the block with one to ten letter
        /// words, and runs up to a newline followed by "-" or to the end. A unit that contains
        /// Afección, Afecta or SUBROGACIÓN (case-sensitive) and does not start with AFECC.,
        /// AFECCIÓN or AFECTA is split: the text before the first keyword becomes one unit and each
        /// keyword-to-keyword span becomes another.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> listaResultado = new List<string>();

                MatchCollection mc = Regex.Matches(pText, @"(?<=(\-|\- |^))((\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ \.]{1,}\b)( |\n)){1,10}.*?(?=\n\-|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (Match m in mc)
                {
                    string strMinUnit = m.Value;
                    if (Regex.IsMatch(strMinUnit, "(Afecci(o|ó)n|Afecta|SUBROGACI(O|Ó)N).*?(?=Afecci(o|ó)n|Afecta|SUBROGACI(O|Ó)N|$)", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Only uppercase openings count as an affectation. A unit that starts with
                        // mixed-case "Afección" is therefore still split: its prefix is empty and
                        // is skipped, and each keyword span is added. A unit that starts with an
                        // uppercase affectation is kept whole.
                        bool bIsAffectation = Regex.IsMatch(strMinUnit, @"^(AFECC\.|AFECCI(O|Ó)N|AFECTA)", RegexOptions.Compiled | RegexOptions.Singleline);

                        MatchCollection mcAffectations = Regex.Matches(strMinUnit, "(Afecci(o|ó)n|Afecta|SUBROGACI(O|Ó)N).*?(?=Afecci(o|ó)n|Afecta|SUBROGACI(O|Ó)N|$)", RegexOptions.Compiled | RegexOptions.Singleline);

                        //Quitamos el texto de Afección del texto añadido.
                        if (!bIsAffectation)
                        {
                            if (mcAffectations.Count > 0)
                                strMinUnit = strMinUnit.Substring(0, mcAffectations[0].Index);
                        }

                        // The length check drops the empty prefix that results when the first
                        // keyword sits at index 0.
                        if (strMinUnit.Length > 0)
                            listaResultado.Add(strMinUnit);

                        if (!bIsAffectation)
                        {
                            foreach (Match m2 in mcAffectations)
                            {
                                listaResultado.Add(m2.Value);
                            }
                        }

                    }
                    else
                    {
                        if (strMinUnit.Length > 0)
                            listaResultado.Add(strMinUnit);
                    }
                }

                return listaResultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Counts as a mortgage when "hipoteca" is followed by a space, period, comma, colon or
        /// newline, or appears as "hipoteca constituída", in any letter case. So "hipotecario", or
        /// "hipoteca" as the very last word of the text, does not count.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            Boolean bHipoteca = false;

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
        /// An entry of DefinicionTitulos found within the first four characters wins at once.
        /// Otherwise the entry that appears earliest in the text wins; when two start at the same
        /// index, the one listed first in DefinicionTitulos is kept. After that, "AFECTA" or
        /// "AFECC." at index 1 to 14 (case-sensitive) replaces the title with AFECCION.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string cTitulo = "";
            try
            {
                #region titulo

                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                {
                    if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                    {
                        cTitulo = DefinicionTitulos[i].ToUpper();
                        break;
                    }
                    else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        if (cTitulo == string.Empty)
                            cTitulo = DefinicionTitulos[i].ToUpper();
                        else
                        {
                            // The current title's position is searched for again with cTitulo,
                            // which is already uppercased. The case-insensitive search still finds
                            // its first occurrence in the text.
                            int iPosNewTitle = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                            int iPosOldTitle = pText.IndexOf(cTitulo, StringComparison.CurrentCultureIgnoreCase);
                            if(iPosNewTitle < iPosOldTitle)
                                cTitulo = DefinicionTitulos[i].ToUpper();
                        }
                    }
                }

                if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                    cTitulo = "AFECCION";
                if (pText.IndexOf("AFECC.") < 15 && pText.IndexOf("AFECC.") > 0)
                    cTitulo = "AFECCION";

                #endregion

                return cTitulo.TrimEnd().TrimStart();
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
                // Tries two patterns in turn. The first takes the name after "ante el Notario de
                // PLACE, Don/Doña" up to a period or comma; the second takes the text after
                // "otorgada en PLACE ante" up to a period or comma. IgnoreCase lets the place
                // classes match lowercase too.
                if (Regex.IsMatch(pText, "(?<=ante( |\\n)el( |\\n)Notario( |\\n)de( |\\n)\\b[A-Z ]{2,50}\\b\\,( |\\n)(Don|Doña)).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, "(?<=ante( |\\n)el( |\\n)Notario( |\\n)de( |\\n)\\b[A-Z ]{2,50}\\b\\,( |\\n)(Don|Doña)).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                //En dos bancos había otorgadas en distintas provincias, por eso B Galrator se llamaba a secas así, o Bankinter
                else if (Regex.IsMatch(pText, "(?<=otorgada( |\\n)en( |\\n)\\b[A-Z \\n]{2,50}\\b( |\\n)ante( |\\n)).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, "(?<=otorgada( |\\n)en( |\\n)\\b[A-Z \\n]{2,50}\\b( |\\n)ante( |\\n)).*?(?=\\.|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Only uppercase "DON " and "DOÑA " are removed, so a lowercase or mixed-case
                // courtesy title stays in the value.
                notario = notario.Replace("DON ", "").Replace("DOÑA ", "");

                return notario.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Tries three sources in order. The first is the rest of the line after "Capital
        /// Principal:". The second is an amount in words that must be uppercase, between
        /// "RESPONDIENDO ...:" and "de principal". The third is a case-insensitive form that needs
        /// ": " or a colon and newline right before the amount. For example, "respondiendo de: CIEN
        /// MIL EUROS de principal" gives "CIEN MIL EUROS".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                //M1 capital
                if (Regex.IsMatch(pText, "(?<=Capital Principal(\\:| \\:)).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, "(?<=Capital Principal(\\:| \\:)).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=RESPONDIENDO.*?\\:.*?)((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-\\,\\n ]{1,}\\b)( |\\,|\\n)){1,10}(?=de( |\\n)principal)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, "(?<=RESPONDIENDO.*?\\:.*?)((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-\\,\\n ]{1,}\\b)( |\\,|\\n)){1,10}(?=de( |\\n)principal)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=respondiendo.*?\\:( |\\n))((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-\\,\\n ]{1,}\\b)( |\\,)){1,10}(?=de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, "(?<=respondiendo.*?\\:( |\\n))((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-\\,\\n ]{1,}\\b)( |\\,)){1,10}(?=de principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // Every lowercase "de " inside the amount found by the third pattern is
                    // removed, not just one at the edges.
                    capital = capital.Replace("de ", "");
                }

                return capital.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Takes the rest of the line after "Costas / Gastos:" with either spacing. Failing that,
        /// it takes the uppercase amount in words just before "para costas"; with no lookbehind,
        /// that match starts at the first uppercase run that reaches the phrase.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string sCostas = "";
            try
            {
                //Sólo escritura
                if (Regex.IsMatch(pText, "(?<=(Costas \\/ Gastos|Costas\\/Gastos)(\\:| \\:)).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sCostas = Regex.Match(pText, "(?<=(Costas \\/ Gastos|Costas\\/Gastos)(\\:| \\:)).*?(?=\\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-\\,\\n ]{1,}\\b)( |\\,)){1,10}(?=para costas)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    sCostas = Regex.Match(pText, "((\\b[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ\\-\\,\\n ]{1,}\\b)( |\\,)){1,10}(?=para costas)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return sCostas.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// The entity comes from the "A favor de:" line. Failing that, it is the text from the
        /// first bank-type word, tried in the order BANCO, GARRILIX, CAJA, BANCA, up to the next
        /// comma.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string entidad = "";
            try
            {
                //M1 Entidad

                if (Regex.IsMatch(pText, "(?<=A favor de(\\:| \\:)).*?(?=\\n|Participaci(o|ó)n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The entity ends at the end of the line or at "Participación", whichever
                    // comes first.
                    entidad = Regex.Match(pText, "(?<=A favor de(\\:| \\:)).*?(?=\\n|Participaci(o|ó)n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    int iPosIni = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosIni == -1)
                        iPosIni = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosIni == -1)
                        iPosIni = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosIni == -1)
                        iPosIni = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);

                    // When no comma follows the bank-type word, entidad stays empty and the length
                    // check below does nothing.
                    int iPosFin = pText.IndexOf(",", iPosIni);
                    if (iPosFin != -1)
                        entidad = pText.Substring(iPosIni, iPosFin - iPosIni);

                    // An entity longer than LongitudMaximaDescripcionBanco is cut at the first ".
                    // " when that comes before any newline. Otherwise it runs from the keyword to
                    // the end of the line. With no newline either, a fixed entity name is used
                    // when one of its listed spellings appears in the text, and failing that the
                    // value is cut just after the first " SA".
                    if (entidad.Length > LongitudMaximaDescripcionBanco)
                    {
                        if (entidad.IndexOf(". ") != -1 && (entidad.IndexOf("\n") == -1 ||
                            entidad.IndexOf("\n") > entidad.IndexOf(". ")))
                            entidad = entidad.Substring(0, entidad.IndexOf(". "));
                        else
                        {
                            iPosFin = pText.IndexOf("\n", iPosIni);
                            if (iPosFin != -1)
                                entidad = pText.Substring(iPosIni, iPosFin - iPosIni);
                            else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||
                                pText.Contains("BANCO DE BRIVETRO SA"))
                                entidad = "BANCO BRIVETRO SA";
                            else if (entidad.IndexOf(" SA") != -1)
                                entidad = entidad.Substring(0, entidad.IndexOf(" SA") + " SA".Length);
                        }
                    }
                }

                return entidad.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fEscritura = "";
            try
            {
                // The deed date is taken after "otorgada en PLACE ante ... de/con fecha", up to a
                // comma or to a period that is not followed by a digit or by "inscripción". This
                // keeps dotted numeric dates whole. The second pattern uses "escritura de fecha"
                // with a similar period rule.
                if (Regex.IsMatch(pText, "(?<=otorgada( |\\n)en( |\\n)\\b[A-Z \\n]{2,50}\\b( |\\n)ante( |\\n).*?(de|con)( |\\n)fecha).*?(?=\\,|\\.(?!inscripción|\\d))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fEscritura = Regex.Match(pText, "(?<=otorgada( |\\n)en( |\\n)\\b[A-Z \\n]{2,50}\\b( |\\n)ante( |\\n).*?(de|con)( |\\n)fecha).*?(?=\\,|\\.(?!inscripción|\\d))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=escritura( |\\n)de( |\\n)fecha).*?(?=\\.(?!\\d+)|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fEscritura = Regex.Match(pText, "(?<=escritura( |\\n)de( |\\n)fecha).*?(?=\\.(?!\\d+)|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return fEscritura.Replace("\n", " ").Trim(); ;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fInscripcion = "";
            try
            {
                // The lookbehind has to pass "escritura de fecha" before "inscripción ... de
                // fecha", so the value is the second date in the text, not the deed date. The
                // first pattern needs "escritura de fecha" written together; the second allows
                // words between "escritura" and "de fecha".
                if (Regex.IsMatch(pText, "(?<=escritura( |\\n)de( |\\n)fecha.*?inscripci(o|ó)n.*?de( |\\n)fecha).*?(?=\\.(?!\\d+)|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fInscripcion = Regex.Match(pText, "(?<=escritura( |\\n)de( |\\n)fecha.*?inscripci(o|ó)n.*?de( |\\n)fecha).*?(?=\\.(?!\\d+)|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, "(?<=escritura.*?de( |\\n)fecha.*?inscripci(o|ó)n.*?de( |\\n)fecha).*?(?=\\.(?!\\d+)|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fInscripcion = Regex.Match(pText, "(?<=escritura.*?de( |\\n)fecha.*?inscripci(o|ó)n.*?de( |\\n)fecha).*?(?=\\.(?!\\d+)|\\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // All periods are removed from the result, so a dotted numeric date comes back
                // with no separators.
                fInscripcion = fInscripcion.Replace(".", "");

                return fInscripcion.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fVencimiento = "";
            try
            {
                //M1 - Fecha Vencimiento
                if (Regex.IsMatch(pText, "(?<=Vencimiento(\\:| \\:)).*?(?=\\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the rest of the line after "Vencimiento:" with either spacing, or up
                    // to the end of the unit when no newline follows.
                    fVencimiento = Regex.Match(pText, "(?<=Vencimiento(\\:| \\:)).*?(?=\\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return fVencimiento.Replace("\n", " ");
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
                string numInscripcion = "";

                // Each pattern takes a run of digits, or failing that a single word character. The
                // first pattern is case-sensitive on "causó la inscripción ". The third handles
                // "inscripción/anotación N", which the second pattern misses because of the slash.
                // For example, "causó la inscripción 5ª" gives "5".
                if (Regex.IsMatch(pText, "(?<=caus(o|ó) la inscripci(o|ó)n )(\\d+|\\w)", RegexOptions.Compiled | RegexOptions.Singleline))
                    numInscripcion = Regex.Match(pText, "(?<=caus(o|ó) la inscripci(o|ó)n )(\\d+|\\w)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n( |\\n))(\\d+|\\w)", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, "(?<=inscripci(ó|o)n( |\\n))(\\d+|\\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\\n))(\\d+|\\w)", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, "(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\\n))(\\d+|\\w)", RegexOptions.IgnoreCase).Value;

                return numInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion
        #region Obtener asientos pendientes del diario
        /// <summary>
        /// An explicit "no pending documents" sentence takes priority and gives
        /// SinAsientosPendientes. Otherwise the value is the text from the line after the ASIENTO/S
        /// PRESENTACIÓN heading up to a line of fifty or more underscores, with underscores
        /// removed. An empty result becomes DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientosPendientesDiario = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    asientosPendientesDiario = SinAsientosPendientes;
                }
                else if (Regex.IsMatch(pText, "(?<=_{10,30}( |)ASIENTO/S PRESENTACI(O|Ó)N.*?\\n).*?(?=\\n(_){50,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    asientosPendientesDiario = Regex.Match(pText, "(?<=_{10,30}( |)ASIENTO/S PRESENTACI(O|Ó)N.*?\\n).*?(?=\\n(_){50,})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    asientosPendientesDiario = asientosPendientesDiario.Replace("_", "");
                }
                if (asientosPendientesDiario.Length == 0)
                    asientosPendientesDiario = DatoNoHallado;

                return asientosPendientesDiario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }

}
