/*
 * Turns the full text of a property registry note (NotaSimple.TextoCompleto) into structured
 * fields by finding labelled sections and phrases with IndexOf and regular expressions. Procesar
 * fills the note in a fixed order: pending journal entries, property data, ownership, then
 * charges. The charge step reads the notary found during ownership extraction. Section helpers cut
 * the text between underscore-ruled headings (DESCRIPCIÓN DE LA FINCA, TITULARIDADES, CARGAS), and
 * field helpers then search those blocks, mostly falling back to the full text when the block
 * yields nothing. Most helpers catch their own exceptions and return a fixed error text or an
 * empty string instead of throwing, so an unexpected layout shows up as that text in the field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Layout-specific note parser built on UtilesProcesarNotas. It compares against and returns
    /// the inherited members DatoNoHallado, DatoMultiple, DefinicionTitulos, the length limits and
    /// the fixed messages. It declares no fields of its own, so each call works only on the
    /// NotaSimple passed in.
    /// </summary>
    public class IJBadajoz1 : UtilesProcesarNotas 
    {
        
        
        /// <summary>
        /// Changes and returns the same NotaSimple instance. ExtraerTitularidades creates
        /// pNota.Titularidad, and the charge step reads Titularidad.Notario from it, so the
        /// ownership step must stay before ExtraerCargas. Each step assigns new objects to its
        /// fields, so running Procesar again replaces earlier results.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {   
            // Pending entries are searched in the whole note, before any section is cut out.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
  
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Replaces pNota.Titularidad with a new object built from the TITULARIDADES block.
        /// Holders, date, notary and title come only from that block. Folio, tomo and libro fall
        /// back to the full text when the block gives DatoNoHallado or an empty string. That also
        /// covers a missing block, where every search ran on an empty string.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string blqTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = blqTitularidades;
            // Holders need the dash-headed table inside the block; without it Titulares is an
            // empty string.
            pNota.Titularidad.Titulares = ObtenerTitulares(blqTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(blqTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(blqTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(blqTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(blqTitularidades);
            // For example, when the holder table lies outside the cut block, the folio is still
            // read from the first table row found in the full text.
            if ((pNota.Titularidad.Folio == DatoNoHallado) || (pNota.Titularidad.Folio.Length == 0))
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(blqTitularidades);
            if ((pNota.Titularidad.Tomo == DatoNoHallado) || (pNota.Titularidad.Tomo.Length == 0))
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(blqTitularidades);
            if ((pNota.Titularidad.Libro == DatoNoHallado) || (pNota.Titularidad.Libro.Length == 0))
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Reads the description block first because the address, coefficient, IDUFIR and cadastral
        /// reference are searched inside it before the full text. Surface goes the other way, full
        /// text first and description second. The finca number and section are searched only in the
        /// full text. The fallbacks test Length == 0, so an error text returned by a helper is kept
        /// rather than retried.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string _textoSinPuntos = pNota.TextoCompleto;
            // Extraemos los datos de la finca
            pNota.DatosFinca = new DatosFinca();
            // Empty when the DESCRIPCIÓN DE LA FINCA markers are missing; the description-first
            // searches below then find nothing and drop to the full text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            if (pNota.DatosFinca.Superficie.Length == 0)
                pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The finca number has no description-first attempt; only the full text is searched.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral (pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Rebuilds pNota.Cargas from the CARGAS block, with three outcomes. A block equal to
        /// DatoNoHallado gives one placeholder charge whose text fields all hold DatoNoHallado. A
        /// block equal to FincaLibreCargas, or to NoHayCargasRegistradas ignoring case, leaves the
        /// list empty. Anything else is split into charge texts, and each text is parsed into one
        /// Cargas entry. pNotarioTitular is passed through to ObtenerNotarioCarga.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Extraemos las cargas
            string _bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            // The stored block and every comparison below use the text with the two subheadings
            // already removed.
            pNota.BloqueCompletoCargas = _bloqueCargas;

            pNota.Cargas = new List<Cargas>();
            if (_bloqueCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado,
                });                
            }
            else
            {
                // The comparison is exact for FincaLibreCargas but case-insensitive for
                // NoHayCargasRegistradas; any extra text in the block makes both fail and sends it
                // to the splitter.
                if (_bloqueCargas == FincaLibreCargas || _bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                { }
                else
                {
                    // Each string from SepararBloqueCargas becomes one Cargas. When the splitter
                    // finds no dash separator, it returns an empty list and no charges are added.
                    List<string> cargas = SepararBloqueCargas(_bloqueCargas);
                    foreach (string ocarga in cargas)
                    {
                        // Every field parser receives the same charge text; Descripcion keeps that
                        // text with line breaks turned into spaces.
                        pNota.Cargas.Add(new Cargas()
                        {
                            Hipoteca = CargaEsHipoteca(ocarga),
                            Titulo = ObtenerTituloCarga(ocarga),
                            Notario = ObtenerNotarioCarga(ocarga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(ocarga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(ocarga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(ocarga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(ocarga),
                            Descripcion = ocarga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(ocarga),
                            Costas = ObtenerCostasCarga(ocarga),
                            NumeroInscripcion = ObtenerNumInscripcion(ocarga)
                        });
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps every step of Procesar reading from the NotaSimple; the search itself is done by
        /// ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region extraer datos de la finca

        /// <summary>
        /// Tries label forms in a fixed order and uses the first one found anywhere in the text:
        /// 'Finca Nº ' up to the next space, 'Nº:' up to the end of line, 'Número de Finca
        /// Registral:' up to ' de', then 'Finca:', 'Finca :' and 'Datos Registrales Finca número'.
        /// When an end marker is missing, Substring throws and the catch returns the error text
        /// instead of a number.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string numfinca = "";
            try
            {
                int inicio; int fin;
                // Example: 'Finca Nº 12345 de ...' gives '12345'.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    inicio = pText.IndexOf("Finca Nº ");
                    inicio += "Finca Nº ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    numfinca = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    // 'Nº:' runs to the end of the line, which can carry more than the number; the
                    // trimming below cuts it down.
                    inicio = pText.IndexOf("Nº:");
                    inicio += "Nº:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    numfinca = pText.Substring(inicio, fin - inicio).Trim();
                    // Values longer than six characters that do not end in BIS are cut before
                    // IDUFIR, or before 'de la sección', or failing both at the first period or
                    // line break. Example: 'Nº: 4567 IDUFIR: ...' becomes '4567 ' and is trimmed
                    // on return.
                    if (numfinca.Length > 6 && !numfinca.EndsWith("BIS"))
                    {
                        if (numfinca.IndexOf("IDUFIR") != -1)
                        {
                            numfinca = numfinca.Substring(0, numfinca.IndexOf("IDUFIR"));
                        }
                        else if (numfinca.IndexOf("de la sección") != -1)
                        {
                            numfinca = numfinca.Substring(0, numfinca.IndexOf("de la sección"));
                        }
                        else
                        {
                            if (numfinca.IndexOf(".") != -1)
                                numfinca = numfinca.Substring(0, numfinca.IndexOf("."));
                            else if (numfinca.IndexOf("\n") != -1)
                                numfinca = numfinca.Substring(0, numfinca.IndexOf("\n"));
                        }
                    }
                    if (numfinca.Length > LongitudMaximaNumFinca) // si el numero no lleva prefijo BIS  el numero es muy largo( es un error de extracción)
                    {
                        fin = numfinca.IndexOf(" ");
                        if (fin != -1)
                            numfinca = numfinca.Substring(0, fin);
                    }
                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    inicio = pText.IndexOf("Número de Finca Registral:");
                    inicio += "Número de Finca Registral:".Length;
                    // Example: 'Número de Finca Registral: 321 de ...' gives ' 321', which is
                    // trimmed on return.
                    fin = pText.IndexOf(" de", inicio);
                    numfinca = pText.Substring(inicio, fin - inicio);
                }
                else
                {
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        // The number must be followed by a space and parse as a long. Otherwise
                        // the end moves to the line break, and with no line break after it nothing
                        // is taken. Example: 'Finca: 789 Tomo' gives '789'. 'Finca: 7A-B Tomo'
                        // fails the parse, so the rest of its line is taken.
                        inicio = pText.IndexOf("Finca: ");
                        inicio += "Finca: ".Length;
                        fin = pText.IndexOf(" ", inicio);
                        long num;
                        if (!long.TryParse(pText.Substring(inicio, fin - inicio), out num))
                        {
                            fin = 0;
                            if (pText.IndexOf("\n", inicio) != -1)
                            {
                                fin = pText.IndexOf("\n", inicio);
                            }
                        }
                        if (fin != 0) numfinca = pText.Substring(inicio, fin - inicio);                               
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        inicio = pText.IndexOf("Finca :");
                        inicio += "Finca :".Length;
                        fin = pText.IndexOf("\n", inicio);
                        // The end is the line break, pulled back to ' de' when that occurs within
                        // the line, so 'Finca : 55 de ...' gives '55' after trimming.
                        if (fin != -1 && pText.IndexOf(" de", inicio, fin - inicio) != -1)
                            fin = pText.IndexOf(" de", inicio, fin - inicio);
                        numfinca = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                    {
                        inicio = pText.IndexOf("Datos Registrales Finca número");
                        inicio += "Datos Registrales Finca número".Length;
                        // The value runs up to the next 'Tomo' after the label.
                        fin = pText.IndexOf("Tomo", inicio);
                        if (fin != 0) numfinca = pText.Substring(inicio, fin - inicio);
                    }
                }
                return numfinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Tries four phrasings in order and keeps the first that matches; later ones are not
        /// consulted. A trailing comma is dropped and line breaks become spaces. No match gives an
        /// empty string, which lets ExtraerDatosFinca retry on the full text.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";

            try
            {
                // Without IgnoreCase, this takes what follows 'Localización:' up to the first
                // capital letter followed by a lowercase letter. Planta, Puerta and Paraje are
                // excluded as stop points, so those words stay in the address. Example:
                // 'Localización: CALLE MAYOR 5 Planta 2 Superficie ...' gives 'CALLE MAYOR 5
                // Planta 2'.
                if (Regex.IsMatch(pText, @"(?<=Localizaci(o|ó)n:).*?(?=(?!Planta)(?!Puerta)(?!Paraje)[A-Z][a-z])", RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    direccion = Regex.Match(pText, @"(?<=Localizaci(o|ó)n:).*?(?=(?!Planta)(?!Puerta)(?!Paraje)[A-Z][a-z])", RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    direccion = direccion.Trim();
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // This match keeps the leading piso, planta or sito word and runs lazily to
                    // the first period after a street-type word.
                    direccion = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Takes the text after 'sita en el' or 'sito en la' (any mix of the two) up to
                    // the first semicolon or period.
                    direccion = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Starts at 'número' after 'asigna el' and runs past the first 'en ' to the
                    // next semicolon or period.
                    direccion = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }

                // The trailing comma is checked before line breaks are flattened, so a comma
                // followed by a line break is not removed.
                if (direccion.EndsWith(","))
                    direccion = direccion.Substring(0, direccion.LastIndexOf(","));

                direccion = direccion.Replace("\r\n", " ");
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
        /// Tries a list of surface phrasings and uses the first that matches: built area, total
        /// built area, useful area, 'Mide ... construidos', land surface, generic 'superficie de',
        /// and 'los que ... metros se hallan edificados'. Most branches count matches in the
        /// flattened text. Exactly one match gives its value; more than one gives DatoMultiple
        /// instead of a value. A trailing comma is removed, and no match gives an empty string.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";

            try
            {
                // Line breaks become spaces so that a figure split across lines still reaches its
                // unit; most branches search this copy.
                string textoSinSaltos = pText.Replace("\n", " ");
                
                // The value runs from after the label up to and including the first unit word.
                // Plain 'metros' is not a unit here, so 'Superficie construida: 85,50 metros
                // cuadrados' yields '85,50 metros cuadrados' after trimming.
                if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    if (Regex.Matches(textoSinSaltos, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Used when the built area has no recognised unit: takes the rest of the line,
                    // stopping before a comma that ends the line.
                    superficie = Regex.Match(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    superficie = superficie.Replace("\n", " ");
                }
                else if (Regex.IsMatch(textoSinSaltos, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    if (Regex.Matches(textoSinSaltos, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinSaltos, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    if (Regex.Matches(textoSinSaltos, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinSaltos, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Unlike the other unit lists, this one accepts plain 'metros', but '
                    // construidos' must follow the unit directly.
                    if (Regex.Matches(textoSinSaltos, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinSaltos, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    if (Regex.Matches(textoSinSaltos, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinSaltos, @"(?<=Superficie del terreno:).*?(?=Linderos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Land surface with no unit: everything up to 'Linderos'.
                    if (Regex.Matches(textoSinSaltos, @"(?<=Superficie del terreno:).*?(?=Linderos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=Superficie del terreno:).*?(?=Linderos)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinSaltos, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Generic 'superficie de' would also match 'Superficie del terreno', so it
                    // must stay after the more specific branches and applies only when none of
                    // them matched.
                    if (Regex.Matches(textoSinSaltos, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinSaltos, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Last resort: the figure between 'los que' and 'se hallan edificados', ending
                    // with 'metros '.
                    if (Regex.Matches(textoSinSaltos, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Count == 1)
                        superficie = Regex.Match(textoSinSaltos, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    else superficie = DatoMultiple;
                }
                superficie = superficie.Trim();
                // Trimming runs first, so a comma followed by spaces still counts as trailing.
                if (superficie.EndsWith(","))
                    superficie = superficie.Substring(0, superficie.LastIndexOf(","));
                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Cuts the text between the 'DESCRIPCIÓN DE LA FINCA' heading rule and the underscore rule
        /// before 'TITULARIDADES', case-insensitively, then flattens line breaks. Without both
        /// markers it returns an empty string.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string desc = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{1,30}).*?(?=_{1,50} TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    desc = Regex.Match(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{1,30}).*?(?=_{1,50} TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    // Underscores inside the value are removed as well as those from the rules.
                    desc = desc.Replace("_", "");
                }
                desc = desc.Replace("\n", " ");
                desc = desc.Replace("\r", " ");
                desc = desc.TrimEnd().TrimStart();
                return desc;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Each pattern ends just after 'ciento' or a percent sign, so the unit stays in the value.
        /// The order is 'CUOTA:' or 'Coeficiente:', then 'General:', then 'cuota de' or 'cuota del'
        /// up to 'por ciento'. Example: 'Coeficiente: 2,35%' gives '2,35%'.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    coeficiente = Regex.Match(pText, @"(?<=CUOTA:|Coeficiente:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    coeficiente = Regex.Match(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    coeficiente = Regex.Match(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                // CRLF is replaced before the lone CR and LF, so each break becomes one space
                // instead of two.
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

        /// <summary>
        /// Tries four section markers in order: 'SECC.' up to the next space, an ordinal before 'ª
        /// Sección ', 'Sección ' followed by a short value, and 'de la sección ' up to the next
        /// 'de'. No marker gives an empty string; a missing end marker leads to the catch's error
        /// text.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string _seccion = "";
            try
            {
                int inicio, fin;
                if (pText.IndexOf("SECC.") != -1)
                {
                    inicio = pText.IndexOf("SECC.");
                    inicio += "SECC.".Length;
                    fin = pText.IndexOf(" ", inicio);
                    // Example: 'SECC.2 Finca' gives '2'.
                    _seccion = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Cuts the text just after the ª and keeps its last word, so '... la 2ª
                    // Sección ...' gives ' 2ª', which is trimmed on return.
                    string tmp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    inicio = tmp.LastIndexOf(" ");
                    _seccion = tmp.Substring(inicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    inicio = pText.IndexOf("Sección ");
                    inicio += "Sección ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    // The value must be short. If the next space is more than four characters
                    // away, the end moves to the period, then to the line break, and the value is
                    // kept only when under four characters. Example: 'Sección 3 de ...' gives '3'.
                    // 'Sección Primera ...' gives nothing unless a period or line break lies
                    // within three characters.
                    if (fin > inicio + 4) fin = pText.IndexOf(".", inicio);
                    if(fin > inicio + 4) fin = pText.IndexOf("\n", inicio);
                    if(fin < inicio + 4)
                        _seccion = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Reached only when no 'Sección ' with that exact casing exists, so in
                    // practice this branch handles the lowercase form.
                    inicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "de la sección ".Length;
                    fin = pText.IndexOf("de", inicio);
                    // Example: 'de la sección primera de ...' gives 'primera' once trimmed.
                    _seccion = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }
                return _seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Captures the digit run after an IDUFIR-style label. Accepted labels are 'IDUFIR' with
        /// optional dashes around it, 'Identificador Único de Finca Registral' with its plural and
        /// shortened forms, and 'Identificador Único de la finca' with an optional parenthesised
        /// 'Floti'. Colon, line break, opening parenthesis and spaces may sit between label and
        /// number. The number must be followed by whitespace, ')' or '.'. A failed Match has an
        /// empty Value, which leaves the result empty.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                Match mIduf = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (mIduf != null && mIduf.Value.Length > 0)
                    idufir = mIduf.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Captures 14 to 50 uppercase letters and digits after a 'Referencia catastral' label. The
        /// (?i) sits inside the lookbehind, so only the label ignores case and the code itself must
        /// be uppercase. The label allows e, è or é, t or d, an optional 'número' or 'nº' and a
        /// colon, with spaces or line breaks between parts. The code must end at punctuation, a
        /// line break, a capitalised word, one to five whitespace-separated numbers, or end of
        /// text.
        /// </summary>
        private string ObtenerReferenciaCatastral (string pDatosFinca)
        {
            string _refCatastral="";
            try
            {
                Match mref = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (mref != null && mref.Value.Length > 0)
                    _refCatastral = mref.Value;
                return _refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region extraer Titularidad

        /// <summary>
        /// Returns the text between the 'TITULARIDADES' heading rule and the underscore rule before
        /// 'CARGAS', without underscores. It returns an empty string both on no match and on
        /// exception, and ExtraerTitularidades then runs its field searches on that empty text.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloque = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=TITULARIDADES _{1,50}).*?(?=_{1,50} CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    bloque = Regex.Match(pText, @"(?<=TITULARIDADES _{1,50}).*?(?=_{1,50} CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    bloque = bloque.Replace("_", "");
                }
                return bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads holder names from the table that follows a specific dash header; without that
        /// header the result is empty. A line whose last four space-separated tokens are integers
        /// is a holder row, and all tokens except the last five form the name. After a holder row,
        /// lines ending in an ID-like token (eight digits and a letter, a letter and eight digits,
        /// or NC) are also taken, minus that token. Names are de-duplicated and joined with '; '.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";

            try
            {
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int p1 = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    p1 += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    // Only the text after the header is scanned, split into non-empty lines.
                    pText = pText.Substring(p1);
                    string[] carg = new string[1]{ "\n" };
                    string[] parrafos = pText.Split(carg, StringSplitOptions.RemoveEmptyEntries);
                    List<string> titu = new List<string>();
                    bool pasada = false;
                    foreach (string parrafo in parrafos)
                    {
                        string[] vals = parrafo.Split(' ');
                        int count = 0;
                        // The inner try covers both non-numeric tokens and lines with fewer than
                        // four tokens, where i starts negative and the indexer throws; either way
                        // counting stops.
                        for (int i = vals.Length - 4; i < vals.Length; i++)
                        {
                            try
                            {
                                Convert.ToInt32(vals[i]);
                                count++;
                            }
                            catch (Exception) { break; }
                        }
                        // Example: 'AAA BBB, CCC X1 100 200 30 1' has eight tokens and the last
                        // four are numeric. That gives next = 3 and the name 'AAA BBB, CCC'.
                        if (count == 4)
                        {
                            int next = vals.Count() - 5;
                            string linea = "";
                            for (int i = 0; i < next; i++)
                                linea = linea + vals[i] + " ";
                            linea = linea.Trim();
                            if (linea.EndsWith(","))
                                linea = linea.Substring(0, linea.LastIndexOf(","));
                            // Duplicates are compared after trimming, so a holder repeated across
                            // rows appears once.
                            if (!titu.Contains(linea.Trim()))
                                titu.Add(linea.Trim());
                            // Marks that continuation lines may follow; any line that is neither a
                            // row nor a continuation clears it.
                            pasada = true;
                        }
                        else if (pasada && vals.Length > 1 && 
                                 (Regex.IsMatch(vals.Last(), @"(\d{8}[A-Za-z]|[a-zA-Z]\d{8}|\bNC\b)")))
                        {
                            // Continuation line: every token except the trailing ID-like one makes
                            // up the name.
                            string linea = "";
                            int next = vals.Count() - 1;
                            for (int i = 0; i < next; i++)
                                linea = linea + vals[i] + " ";
                            linea = linea.Trim();
                            if (linea.EndsWith(","))
                                linea = linea.Substring(0, linea.LastIndexOf(","));
                            if (!titu.Contains(linea.Trim()))
                                titu.Add(linea.Trim());
                        }
                        else pasada = false;
                    }
                    foreach (string lin in titu)
                    {
                        string linea = lin;
                        titulares = titulares + linea + "; ";
                    }
                    titulares = titulares.Trim();
                }
                titulares = titulares.TrimEnd().TrimStart();
                // Removes the final ';' left by the '; ' join once the trailing space is trimmed.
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
        /// Collects the rest of every 'Fecha:' line and joins the values with ' , ', skipping
        /// values already in the result. That check is a substring test, so a value contained in an
        /// earlier one is also skipped. No match gives an empty string.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Fecha:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection mFechas = Regex.Matches(pText, @"(?<=Fecha:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    foreach (Match f in mFechas)
                    {
                        if (!fecha.Contains(f.Value.Trim()))
                            fecha = fecha + f.Value.Trim() + " , ";
                    }
                }
                // Drops the last ' , '; any non-empty join ends with that separator.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                fecha = fecha.Replace("\n", " ");
                fecha = fecha.Replace("\r", " ");
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        
        /// <summary>
        /// Uses one of two methods, after line breaks are flattened so both can span lines. If the
        /// regex finds 'autorizada en', one to five words and a comma, it takes the text from that
        /// comma to the next 'nº'. Each distinct text joins the result with ' , ', so 'autorizada
        /// en Villa, por Don X Y, nº 10' gives 'por Don X Y'. Otherwise each 'autorizada en' is
        /// walked by hand, and each pass overwrites the result, so only the last occurrence
        /// remains.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (Regex.IsMatch(pText.Trim(), @"(?<=autorizada en ([A-Z]\w+.?){1,5}\,).*?(?=nº)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    MatchCollection mNotario = Regex.Matches(pText.Trim(), @"(?<=autorizada en ([A-Z]\w+.?){1,5}\,).*?(?=nº)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    foreach (Match m in mNotario)
                    {
                        string linea = m.Value.Replace("  ", " ").Trim();
                        if (linea.EndsWith(","))
                            linea = linea.Substring(0, linea.LastIndexOf(","));
                        if (!notario.Contains(linea))
                            notario = notario + linea + " , ";
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // For each occurrence, the start skips past the next 'por', else past 'ante su
                    // notario', else past the next comma, and then past 'Don '. The end is the
                    // next comma, or a period before that comma, or without a comma a period or
                    // dash. It is pulled back to 'nº' when that comes first. Example with no 'nº'
                    // after it: 'autorizada en Villa, por Don X Y, el ...' gives 'X Y'.
                    for (int i = 0; pText.IndexOf("autorizada en ", i) != -1; i++)
                    {
                        i = pText.IndexOf("autorizada en ", i);
                        if (pText.IndexOf("por", i) != -1)
                        {
                            i = pText.IndexOf("por", i);
                            i += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                            i = pText.IndexOf("ante su notario", i, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", i) != -1)
                            i = pText.IndexOf(",", i) + 1;
                        if (pText.IndexOf("Don ", i) != -1)
                            i = pText.IndexOf("Don ", i) + "Don ".Length;
                        int fin = pText.IndexOf(",", i);
                        if (((fin == -1) && (pText.IndexOf(".", i) != -1)) || ((fin != -1) && pText.IndexOf(".", i, fin - i) != -1))
                            fin = pText.IndexOf(".", i);
                        else if ((fin == -1) && (pText.IndexOf("-", i) != -1))
                            fin = pText.IndexOf("-", i);
                        if ((pText.IndexOf("nº", i) != -1) && (pText.IndexOf("nº", i) < fin))
                            fin = pText.IndexOf("nº", i);
                        if (fin == -1) fin = pText.IndexOf(".", i);
                        notario = pText.Substring(i, fin - i).Trim();
                    }
                }
                // Removes the trailing ' , ' from the regex join, then a single trailing comma.
                if (notario.EndsWith(" , "))
                    notario = notario.Substring(0, notario.LastIndexOf(" , "));
                if (notario.EndsWith(","))
                    notario = notario.Substring(0, notario.LastIndexOf(","));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// If 'título de' appears, each occurrence adds the text up to the next period, or up to
        /// the next comma when the period is missing or more than 50 characters away. Distinct
        /// pieces are joined with ' , '. Otherwise each DefinicionTitulos entry found in the text,
        /// ignoring case, is added once in uppercase. Example: 'por título de compraventa.' gives
        /// 'compraventa'.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";;
            try
            {
                int index;
                if (pText.IndexOf("título de") != -1)
                {
                    index = 0;
                    while (pText.IndexOf("título de", index) != -1)
                    {
                        index = pText.IndexOf("título de", index);
                        index += "título de".Length;
                        int fin = pText.IndexOf(".", index);
                        // Example: 'título de herencia, según ...' with no period in the next 50
                        // characters gives 'herencia'.
                        if ((fin - index) > 50 || fin == -1)
                        {                            
                            fin = pText.IndexOf(",", index);
                        }
                        if (!titulo.Contains(pText.Substring(index, fin - index).Trim()))
                            titulo = titulo + pText.Substring(index, fin - index).Trim() + " , ";
                    }
                }
                else
                {
                    // In this branch the result follows the order of DefinicionTitulos, not the
                    // text; the inner loop walks every occurrence, but the Contains check adds
                    // each definition at most once.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        index = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], index,StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            index = pText.IndexOf(DefinicionTitulos[i], index, StringComparison.CurrentCultureIgnoreCase);
                            index += DefinicionTitulos[i].Length;
                            if (!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                titulo = titulo + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Removes the final ' , '; any non-empty result ends with it.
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
        /// With the holder-table header present, the folio is the second-to-last space-separated
        /// token of the first table row, used only when it contains a digit. Otherwise it comes
        /// from 'Folio:' followed by a space and digits. Example: a row ending '100 200 30 1' gives
        /// folio 30. ObtenerTomo and ObtenerLibro take the fourth- and third-to-last tokens of that
        /// row, here 100 and 200.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                // Para fincas que solo tienen una página, el folio se extrae de esta tabla
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int inicio = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    inicio += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    // The search starts one character past the header so that a line break right
                    // after it is not taken as the end of the row.
                    int fin = pText.IndexOf("\n", inicio + 1);
                    string entero = pText.Substring(inicio, fin - inicio);
                    string[] vaux = entero.Split(' ');
                    string columna = "";
                    // A row with fewer than four tokens leaves the column empty and goes to the
                    // label fallback.
                    if (vaux.Length >= 4)
                        columna = vaux[vaux.Count() - 2].ToString();
                    if (Regex.IsMatch(columna.Trim(), @"\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                        folio = columna;
                    if (folio.Length == 0)
                    {
                        // The match includes the space after 'Folio:'; it is trimmed on return.
                        if (Regex.IsMatch(pText.Trim(), @"(?<=Folio:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                            folio = Regex.Match(pText.Trim(), @"(?<=Folio:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;                        
                    }
                }
                else if (Regex.IsMatch(pText.Trim(), @"(?<=Folio:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    folio = Regex.Match(pText.Trim(), @"(?<=Folio:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same table-then-label steps as ObtenerFolio, reading the fourth-to-last token of the
        /// first row, or 'Tomo:' followed by a space and digits.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                // Para fincas que solo tienen una página, el tomo se extrae de esta tabla
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int inicio = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    inicio += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    int fin = pText.IndexOf("\n", inicio + 1);
                    string entero = pText.Substring(inicio, fin - inicio);
                    string[] vaux = entero.Split(' ');
                    string columna = "";
                    if (vaux.Length >= 4)
                        columna = vaux[vaux.Count() - 4].ToString();
                    if (Regex.IsMatch(columna.Trim(), @"\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                        tomo = columna;
                    if (tomo.Length == 0)
                    {
                        if (Regex.IsMatch(pText.Trim(), @"(?<=Tomo:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                        tomo = Regex.Match(pText.Trim(), @"(?<=Tomo:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    }
                }
                else if (Regex.IsMatch(pText.Trim(), @"(?<=Tomo:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    tomo = Regex.Match(pText.Trim(), @"(?<=Tomo:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same steps as ObtenerFolio with the third-to-last token of the first row, or 'Libro:'
        /// followed by a space and digits.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                // Para fincas que solo tienen una página, el libro se extrae de esta tabla
                if (pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    int inicio = pText.IndexOf("--------------------------------------------- ------------ ------ ----- ----- ----");
                    inicio += "--------------------------------------------- ------------ ------ ----- ----- ----".Length;
                    int fin = pText.IndexOf("\n", inicio + 1);
                    string entero = pText.Substring(inicio, fin - inicio);
                    string[] vaux = entero.Split(' ');
                    string columna = "";
                    if (vaux.Length >= 4)
                        columna = vaux[vaux.Count() - 3].ToString();
                    if (Regex.IsMatch(columna.Trim(), @"\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                        libro = columna;
                    if (libro.Length == 0)
                    {
                        if (Regex.IsMatch(pText.Trim(), @"(?<=Libro:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                            libro = Regex.Match(pText.Trim(), @"(?<=Libro:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    }
                }
                else if (Regex.IsMatch(pText.Trim(), @"(?<=Libro:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    libro = Regex.Match(pText.Trim(), @"(?<=Libro:) \d+", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region extraer Cargas

        /// <summary>
        /// Takes the text after the 'CARGAS' heading rule up to the next run of 40 to 90
        /// underscores, with underscores removed. Runs shorter than 40 do not end the block.
        /// Returns an empty string on no match or exception.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string bloque = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=CARGAS _{1,50}).*?(?=_{40,90})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    bloque = Regex.Match(pText, @"(?<=CARGAS _{1,50}).*?(?=_{40,90})", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                    bloque = bloque.Replace("_", "");
                }
                return bloque.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Splits the charges block into one string per charge. Only a block containing a run of 60
        /// to 80 dashes is split; any other block gives an empty list. Provenance labels are
        /// removed and dash-prefixed HIPOTECA markers are rewritten. The text is then split on the
        /// dash runs, and each section is cut at every charge start. Line breaks become spaces in
        /// every result.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> cargas = new List<string>();
            try
            {
                if (Regex.IsMatch(pText, @"\-{60,80}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // para evitar inconsistencias con el tipo de carga (procedencia y/o otras) y que aparezca dentro de las cargas reales
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)", "");
                    pText = pText.Replace("-Otras", "");                    
                    // Rewriting '-HIPOTECA.' to 'Hipoteca ' removes a dash that could match the
                    // charge-start pattern below, and leaves 'HIPOTECA ' for CargaEsHipoteca to
                    // find after uppercasing.
                    pText = pText.Replace("-HIPOTECA.", "Hipoteca ");
                    pText = pText.Replace("- HIPOTECA.", "Hipoteca ");
                    // Removes, in any case, the provenance note with the fixed wording of this
                    // pattern, including its number and final period.
                    pText = Regex.Replace(pText, @"Por Procedencia De La Finca De Badajoz Nº: \d+\.", "", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                    List<string> separar = Regex.Split(pText, "\\-{60,80}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).ToList();
                    foreach (string s in separar)
                    {
                        // A charge starts at a line break, optionally followed by a space, then a
                        // dash not followed by a digit; it also starts at a dash at the start of
                        // the section or at 'Esta finca queda afecta'. Match.Index points at the
                        // line break, so after flattening and trimming each charge begins with its
                        // dash, as ObtenerTituloCarga expects. A section with no start is kept
                        // whole when not empty.
                        MatchCollection mInicioCargas = Regex.Matches(s, @"((\n |\n|^)(\-(?![0-9])|\- (?![0-9])).*?\n|Esta finca queda afecta)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled);
                        if (mInicioCargas.Count > 0)
                        {
                            int i = 0;
                            for (i = 0; i < mInicioCargas.Count - 1; i++)
                            {
                                // Each charge runs from its start to the next start; any text
                                // before the first start is dropped.
                                string tmp = s.Substring(mInicioCargas[i].Index, mInicioCargas[i + 1].Index - mInicioCargas[i].Index);
                                cargas.Add(tmp.Replace("\n", " ").Trim());
                            }
                            // The loop leaves i at Count - 1, so the last charge runs from the
                            // last start to the end of the section.
                            string lastcarga = s.Substring(mInicioCargas[i].Index);
                            cargas.Add(lastcarga.Replace("\n", " ").Trim());
                        }
                        else if (s.Length > 0)
                            cargas.Add(s.Replace("\n", " ").Trim());
                    }
                }
                return cargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when the text contains 'hipoteca' in any case followed by a space, period, comma,
        /// colon or line break, or the phrase 'hipoteca constituída'. Charge texts from
        /// SepararBloqueCargas already have line breaks turned into spaces, so the space test
        /// covers those.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool ret = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) ret = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) ret = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) ret = true;
            return ret;
        }

        /// <summary>
        /// When the charge starts with a dash at position 0 or 1, the title is the text after it up
        /// to the first period or comma within 50 characters, else the next line break. Any such
        /// title containing 'hipoteca a favor' becomes HIPOTECA. Example: '- Embargo, a favor de
        /// ...' with no period in the first 50 characters gives 'Embargo'. Without a leading dash,
        /// the title is picked from DefinicionTitulos.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string tit = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int inicio = pText.IndexOf("-");
                    inicio += "-".Length;
                    int fin = pText.IndexOf(".", inicio);
                    if (fin == -1 || fin - inicio > 50) fin = pText.IndexOf(",", inicio);
                    if (fin == -1 || fin - inicio > 50) fin = pText.IndexOf("\n", inicio);
                    if (fin != -1)
                    {
                        tit = pText.Substring(inicio, fin - inicio);
                        if (tit.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            tit = "HIPOTECA";
                    }
                    else
                    {
                        // No end marker found: the title is taken from the very start, dash
                        // included, up to the first comma, or is DatoNoHallado when there is none.
                        inicio = 0;
                        fin = pText.IndexOf(",", inicio);
                        if (fin != -1)
                            tit = pText.Substring(inicio, fin - inicio);
                        else
                            tit = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {    
                        // A definition starting within the first four characters ends the search
                        // at once.
                        if (!(pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) < 0) && (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3))
                        {
                            tit = DefinicionTitulos[i].ToUpper();
                            break;
                        }

                        // Otherwise the matched definition that occurs earliest in the text is
                        // kept; on a tie the earlier entry of DefinicionTitulos stays.
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (tit == string.Empty)
                                tit = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int index2 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int index3 = pText.IndexOf(tit, StringComparison.CurrentCultureIgnoreCase);
                                if (index2 < index3)
                                    tit = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    // 'AFECTA' must be uppercase and start at index 1 to 14; the > 0 test excludes
                    // index 0 and the not-found value -1. When it holds, the title becomes
                    // AFECCION.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA")>0)
                        tit = "AFECCION";
                }
                return tit.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Takes the text between a comma after 'autorizada en' and the next ', nº', with line
        /// breaks flattened and the result trimmed. Example: 'autorizada en Villa, Don X Y, nº 10'
        /// gives 'Don X Y'. No match gives an empty string.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (Regex.IsMatch(pText, @"(?<=autorizada en .*?\,).*?(?=\, nº)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, @"(?<=autorizada en .*?\,).*?(?=\, nº)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Three phrasings in order: 'Capital Principal:' up to the next capital letter followed by
        /// a lowercase one (case-sensitive), then 'cantidad de', then 'cantidad liberada de'. The
        /// last two stop just after 'euros' or 'céntimos', at a qualifying period or comma, or at
        /// end of text. 'cantidad liberada de' does not contain 'cantidad de', so the second
        /// pattern does not take its place. Example: 'Capital Principal: 90.000,00 Intereses ...'
        /// gives '90.000,00'.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Capital Principal:).*?(?=[A-Z][a-z])", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    capital = Regex.Match(pText, @"(?<=Capital Principal:).*?(?=[A-Z][a-z])", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=cantidad de).*?(?<=(\.|\,)(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    capital = Regex.Match(pText, @"(?<=cantidad de).*?(?<=(\.|\,)(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=cantidad liberada de).*?(?<=(\.|\,)(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    capital = Regex.Match(pText, @"(?<=cantidad liberada de).*?(?<=(\.|\,)(?![0-9])|euros|c(e|é)ntimos|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                return capital.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Takes 'Costas / Gastos:' up to the next capital letter followed by a lowercase one;
        /// empty when absent. Example: 'Costas / Gastos: 5.000,00 Vencimiento: ...' gives
        /// '5.000,00'.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Costas / Gastos:).*?(?=[A-Z][a-z])", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    costas = Regex.Match(pText, @"(?<=Costas / Gastos:).*?(?=[A-Z][a-z])", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return costas.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Finds the creditor entity by trying, in order: an 'A favor de:' label, generic banking
        /// keywords, several fixed names, 'AGENCIA', 'a favor de la entidad', 'BANK', and a quoted
        /// name after 'a favor de'. Branches that cut up to a comma without checking for one need
        /// that comma; without it Substring throws and the catch returns the error text. Line
        /// breaks are flattened first.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string entidad = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int inicio, fin;
                // Label form: the text after 'A favor de:' up to the next word followed by a
                // colon, which is the next label. Example: 'A favor de: ENTIDAD X Fecha: ...'
                // gives 'ENTIDAD X'.
                if (Regex.IsMatch(pText, @"(?<=A favor de:).*?(?=\w+\:)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    entidad = Regex.Match(pText, @"(?<=A favor de:).*?(?=\w+\:)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                else if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // When several keywords appear, the search order is BANCO, GARRILIX, CAJA, BANCA.
                    // The first keyword found in that order sets the start, not the one that comes
                    // first in the text.
                    inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);
                    // The value runs from the keyword to the next comma, and stays empty when no
                    // comma follows. A value longer than LongitudMaximaDescripcionBanco is
                    // shortened to the line break, to a fixed known name, or up to and including '
                    // S.A.' or ' SA'.
                    fin = pText.IndexOf(",", inicio);
                    if (fin != -1)
                        entidad = pText.Substring(inicio, fin - inicio);
                    if (entidad.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            entidad = pText.Substring(inicio, fin - inicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||
                            pText.Contains("BANCO DE BRIVETRO SA"))
                            entidad = "BANCO BRIVETRO SA";
                        else if (entidad.IndexOf(" S.A.") != -1)
                            entidad = entidad.Substring(0, entidad.IndexOf(" S.A.") + " S.A.".Length);
                        else if (entidad.IndexOf(" SA") != -1)
                            entidad = entidad.Substring(0, entidad.IndexOf(" SA") + " SA".Length);
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    entidad = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    entidad = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    fin = pText.IndexOf(",", inicio);
                    entidad = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                {
                    entidad = "INSTITUT CATALÀ DE FINANCES";
                }
                else if (pText.Contains("AGENCIA"))
                {
                    inicio = pText.IndexOf("AGENCIA");
                    fin = pText.IndexOf(",", inicio);
                    entidad = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    inicio = pText.IndexOf("a favor de la entidad");
                    inicio += "a favor de la entidad".Length;
                    fin = pText.IndexOf(",", inicio);
                    entidad = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("BANK") != -1)
                {
                    // The entity ends just after the first 'BANK' in any case and starts after 'a
                    // favor de '. If that phrase is missing or comes after BANK, Substring throws
                    // and the catch returns the error text.
                    fin = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
                    fin += "BANK".Length;
                    inicio = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio != -1)
                        inicio += "a favor de ".Length;
                    entidad = pText.Substring(inicio, fin - inicio);
                }
                else if (Regex.IsMatch(pText, @"(?<=a favor de \"").*?(?=\"")", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    // Quoted form: the text between the quotes after 'a favor de "'.
                    entidad = Regex.Match(pText, @"(?<=a favor de \"").*?(?=\"")", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }

                string[] spl = entidad.Split(' ');
                // An entity name longer than six words is cut down to its leading all-uppercase
                // words. For example, "BANCO GALRATOR SA con domicilio en Madrid" (7 words)
                // becomes "BANCO GALRATOR SA". The leading space this leaves is trimmed at line
                // 1071.
                if(spl.Length > 6)
                {
                    entidad = string.Empty;
                    for (int i = 0; i < spl.Length; i++)
                    {
                        if (spl[i] == spl[i].ToUpper())
                            entidad = entidad + " " + spl[i];
                        else break;                       
                    }
                }
                    
                return entidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Takes the text after 'escritura con fecha' or 'escritura de fecha' up to the first comma
        /// or period, trimmed; empty when absent.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fechaescritura = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=escritura (con|de) fecha).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    fechaescritura = Regex.Match(pText, @"(?<=escritura (con|de) fecha).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                return fechaescritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Finds a 'Fecha:' after an 'Inscripción:' label, with any text allowed between them, and
        /// takes what follows up to the end of text, a comma, a period or a semicolon. The value is
        /// returned untrimmed.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fecha = "";
            try
            {
                fecha = fecha.Replace(".", "");
                if (Regex.IsMatch(pText, @"(?<=Inscripci(o|ó)n:.*?Fecha:).*?(?=$|\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                   fecha = Regex.Match(pText, @"(?<=Inscripci(o|ó)n:.*?Fecha:).*?(?=$|\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                return fecha;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Takes the text after 'Vencimiento:' up to a period not followed by a digit,
        /// 'Formalizada', or end of text, so a period inside a number such as 1.500 does not end
        /// it. Line breaks become spaces and the value is not trimmed.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string vencimiento = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Vencimiento:).*?(?=\.(?![0-9])|Formalizada|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                {
                    vencimiento = Regex.Match(pText, @"(?<=Vencimiento:).*?(?=\.(?![0-9])|Formalizada|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                }
                return vencimiento.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Tries a chain of label patterns and keeps the first match; each pattern captures a
        /// number or a single word character. Forms with a space or line break right after the word
        /// come before the colon forms. The ordinal colon form is tried before the plain colon
        /// form, so 'inscripción: 3ª' keeps its ª. An 'asiento' value then replaces whatever the
        /// chain found.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numinscripcion = "";
                // Example: 'inscripción 5ª' gives '5', since \d+ stops before the ª.
                // 'inscripción/anotación 4' fails here because of the slash and is caught by the
                // next pattern.
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    numinscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    numinscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    numinscripcion = Regex.Match(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase))
                    numinscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    numinscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                    numinscripcion = Regex.Match(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    numinscripcion = Regex.Match(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled))
                    numinscripcion = Regex.Match(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Compiled).Value;
                // Checked after the chain rather than within it, so 'asiento 12' overrides an
                // inscription number found above.
                if (Regex.IsMatch(pText, @"(?<=asiento( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                   numinscripcion = Regex.Match(pText, @"(?<=asiento( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                return numinscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns pText from p1 to p2 with line breaks as spaces. When that slice ends in a single
        /// digit after its last space, the end moves to the next period after p2 and the slice is
        /// taken again and trimmed. Example: a slice 'de fecha 3' ends in the single digit '3', so
        /// it is extended to the following period. Exceptions are rethrown to the caller.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string linea = pText.Substring(p1, p2 - p1);
                linea = linea.Replace("\n", " ");
                int number = -1;
                if(Int32.TryParse(linea.Split(' ').Last(), out number))
                {
                    if (linea.LastIndexOf(" ") != -1 &&linea.Substring(linea.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // The length check keeps the start index passed to IndexOf within the
                        // string.
                        if(pText.Length >= p2+1)
                            p2 = pText.IndexOf(".", p2+1);
                        linea = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return linea;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region extraer asientos pendientes del diario

        /// <summary>
        /// Recognises several wordings for pending journal entries and returns the first one found.
        /// These are the line after a fixed multi-line header, and the flattened text up to a
        /// ten-underscore rule after a 'cierre del Libro Diario' sentence. A fixed message is
        /// returned for 'NO hay documentos pendientes de despacho', and the 'No existe documento
        /// ...' sentence is taken up to its period. 'Sin asientos pendientes' in title or upper
        /// case gives SinAsientosPendientes.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string datos = "";
            try
            {
                int inicio, fin;
                // The header includes its own line breaks, so it matches only when the note breaks
                // lines at exactly those points.
                if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    inicio = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    inicio += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    // Only the single line after the header is kept.
                    fin = pText.IndexOf("\n", inicio);
                    datos = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    inicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    inicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    fin = pText.IndexOf("__________", inicio);
                    datos = pText.Substring(inicio, fin - inicio).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    // A fixed text is returned rather than the surrounding sentence.
                    datos = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    // The value runs from the start of the sentence to its first period, so the
                    // sentence itself is the result.
                    inicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    fin = pText.IndexOf(".", inicio);
                    datos = pText.Substring(inicio, fin - inicio);
                }
                else
                {
                    // Both casings count only when followed by a line break.
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1) datos = SinAsientosPendientes;
                }
                // An empty result, such as a blank line after the header, is also reported as
                // DatoNoHallado.
                if (datos.Length == 0) datos = DatoNoHallado;
                return datos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
