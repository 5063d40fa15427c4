/*
 * Turns the full text of a NotaSimple into structured fields by scraping it with regular
 * expressions. Footers are stripped first, then the pending-diary text, the property data, the
 * ownership data and a list of charges are written onto the same object. Each extractor tries its
 * patterns in a fixed order and keeps the first hit; several return the inherited DatoMultiple
 * marker when a pattern matches more than once. Results have line breaks turned into spaces and
 * are trimmed. Most extractors catch any exception and return a fixed Spanish error text, so one
 * bad field does not stop the rest. Property data must be read before ownership, and ownership
 * before charges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// The class keeps no fields of its own, so all state lives on the NotaSimple passed in.
    /// DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas and DefinicionTitulos
    /// are not declared here and come from UtilesProcesarNotas. Their values drive the fallbacks,
    /// the no-charges check and the charge-title guess.
    /// </summary>
    public class IJBarcelona11 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. The footer is removed first so
        /// every later pattern sees clean text. DatosFinca is filled before ExtraerTitularidades
        /// reads its description. ExtraerCargas dereferences pNota.Titularidad.Notario, so swapping
        /// the last two calls would throw whenever Titularidad is still null.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes every page footer (a fixed site prefix, then 'Pág.' or 'Pag.' and a page
            // number). A footer that interrupts a section at a page break then cannot end up
            // inside an extracted block or value.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+","");
            // Stores the pending-diary text; ObtenerBloqueAsientosPendientesDiario substitutes
            // DatoNoHallado when nothing is found.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Creates a fresh DatosFinca, replacing any earlier one, before ownership extraction
            // reads DatosFinca.DescripcionFinca.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Charges are parsed last, only from the text after the 'Cargas' heading, and receive
            // the ownership notary text stored just before.
            ExtraerCargas(pNota,pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the text between the TITULARES ACTUALES and Cargas
        /// headings. Names, dates and notaries are read from the raw block because their values end
        /// at line breaks. The title is read from the flattened copy, where keywords close each
        /// value. Folio, tomo and libro each look in the property description first, then in the
        /// whole note.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when either heading is missing or on an exception; every field built from the
            // block then comes out empty.
            string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloque.Replace("\n", " ").Replace("\r","");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloque);
            pNota.Titularidad.Fecha = ObtenerFecha(bloque);
            pNota.Titularidad.Notario = ObtenerNotario(bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            
            // ExtraerDatosFinca runs earlier in Procesar, so on that path the description is
            // searched; the block is used only if DatosFinca is null.
            if (pNota.DatosFinca != null)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.DatosFinca.DescripcionFinca);
            else
                pNota.Titularidad.Folio = ObtenerFolio(bloque);

            // Falls back to the whole note when the first search returned DatoNoHallado or an
            // empty string. An error text from a failed search is not empty and is kept.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            
            // Tomo and, below, Libro follow the same two-step search as Folio: description (or
            // block) first, whole text second.
            if (pNota.DatosFinca != null)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.DatosFinca.DescripcionFinca);
            else
                pNota.Titularidad.Tomo = ObtenerTomo(bloque);
            
            // Example: a description without 'Tomo:' gives an empty string here, so the first
            // 'Tomo: 1.234' anywhere in the note yields '1.234'.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            
            if (pNota.DatosFinca != null)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.DatosFinca.DescripcionFinca);
            else
                pNota.Titularidad.Libro = ObtenerLibro(bloque);
            
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
            
        }

        /// <summary>
        /// Fills a new DatosFinca. The description is cut out and flattened first, and most fields
        /// are read from that flat text, retrying on the whole note when the result is empty. Finca
        /// number and sección are always read from the whole note, and the surface only from the
        /// description.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string descripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Line breaks become spaces so the field patterns can run across the original line
            // wrapping, and the stored description is a single line.
            pNota.DatosFinca.DescripcionFinca = descripcionFinca.Replace("\n", " ").Replace("\r","");
            // No whole-text retry here, so a note without a description block leaves the surface
            // empty.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            
            // The retry on the whole note lets the address patterns see text outside the
            // description, so a street keyword from any section can be picked.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            
            // The 'Finca Nº:' header lies outside the description block, so only the whole text is
            // searched.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            
            // The retry only runs on an empty result; DatoMultiple or an error text from the
            // description is kept as is.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            
            // Only the whole text is searched, and the first number found wins wherever it
            // appears.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // Idufir and the cadastral reference below use the same description-then-whole-text
            // retry on an empty result.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
        
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        

        /// <summary>
        /// Rebuilds pNota.Cargas from scratch. The charges section is stored whole in
        /// BloqueCompletoCargas and split into one string per charge. Each piece gets a title from
        /// its raw text and every other field from a flattened, heading-free description.
        /// Exceptions are caught and thrown again, so unlike the field extractors a failure here
        /// reaches the caller of Procesar.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                // BloqueCompletoCargas keeps the whole section, including any free-of-charges
                // statement, even when no piece is produced from it.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Empty for an empty section, for the free-of-charges markers, or on an exception,
                // so the loop then adds nothing and Cargas stays an empty list.
                List<string> listaBloquesCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas cargaAux;
                foreach(string bloqueCarga in listaBloquesCargas)
                {
                    cargaAux = new Cargas();
                    // The title is read before flattening because its pattern needs the newline
                    // that ends the heading line.
                    cargaAux.Titulo = ObtenerTituloCarga(bloqueCarga);
                    // Strips a leading heading line from the description. Example: 'HIPOTECA\nA
                    // favor de ...' gives title 'HIPOTECA' and description 'A favor de ...'. With
                    // IgnoreCase, any first line of 4 to 25 letters and spaces counts, unless it
                    // starts with 'Al margen de'. The title pattern allows up to 50 characters, so
                    // a 26 to 50 character heading becomes the title yet stays at the front of the
                    // description.
                    if (Regex.IsMatch(bloqueCarga,@"(?<=^)(\s+|)(?!Al\s+margen\s+de)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,25}\n", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) 
                        cargaAux.Descripcion = Regex.Replace(bloqueCarga,@"(?<=^)(\s+|)(?!Al\s+margen\s+de)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,25}\n", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString().Replace("\n", " ").Replace("\r","").Trim();
                    else
                        cargaAux.Descripcion = bloqueCarga.Replace("\n", " ").Replace("\r","").Trim();
                    // Every field below is read from the one-line description, so none of its
                    // patterns can depend on line breaks.
                    cargaAux.Capital = ObtenerCapitalCarga(cargaAux.Descripcion);
                    cargaAux.Costas = ObtenerCostasCarga(cargaAux.Descripcion);
                    cargaAux.Entidad = ObtenerBancoCarga(cargaAux.Descripcion);
                    cargaAux.Hipoteca = CargaEsHipoteca(cargaAux.Descripcion);
                    cargaAux.Notario = ObtenerNotarioCarga(cargaAux.Descripcion, pNotarioTitular);
                    cargaAux.FechaEscritura = ObtenerFechaEscrituraCarga(cargaAux.Descripcion);
                    cargaAux.FechaInscripcion = ObtenerFechaInscripcionCarga(cargaAux.Descripcion);
                    cargaAux.FechaVencimiento = ObtenerFechaVencimientoCarga(cargaAux.Descripcion);
                    cargaAux.NumeroInscripcion = ObtenerNumInscripcion(cargaAux.Descripcion);
                    
                    pNota.Cargas.Add(cargaAux);
                }
            }
            catch( Exception exc )
            {
                throw exc;
            }
        }

        /// <summary>
        /// Passes the whole note text, footers already removed, to the diary extractor.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        
        /// <summary>
        /// Returns the text between a line holding only 'DESCRIPCIÓN DE LA FINCA:' (accent
        /// optional) and the next line holding 'TITULARES ACTUALES:' with an optional '&gt;'. The
        /// match is case-sensitive and spans lines through Singleline. Because .*? is lazy, it
        /// stops at the first closing heading. Missing either heading yields an empty string.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descFinca = "";
            try{
            // Both headings must follow a newline, so a heading on the very first line of the note
            // is not found.
            if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)\:(\s+|)\n).*?(?=\n(\s+|)TITULARES\s+ACTUALES(\s+|)\:(\s+|)(\>|)(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                descFinca = Regex.Match(pText, @"(?<=\n(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+|)\:(\s+|)\n).*?(?=\n(\s+|)TITULARES\s+ACTUALES(\s+|)\:(\s+|)(\>|)(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

            // The heading lines are outside the result because both are lookarounds; only
            // surrounding whitespace is trimmed.
            return descFinca.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener la Descripción"; }
        }
        
        
        /// <summary>
        /// Tries nine address patterns from most to least specific and keeps the first that
        /// matches. Each ends before a terminator such as ';', '.', ', compuesto/a', ', con' (but
        /// not ', con entrada'), ', a ', ', que mide' or ', de superficie'. No match gives an empty
        /// string.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccionFinca = "";
            try{
            // Floor-and-door form first. Example: 'piso primero, puerta segunda, calle Mayor 3, de
            // superficie ...' returns 'piso primero, puerta segunda, calle Mayor 3'. The runs
            // between the keywords allow only letters, spaces, dots, commas and hyphens. A digit
            // such as 'piso 1' therefore makes this pattern fail and lets the next one try, which
            // expects the door before the floor.
            if (Regex.IsMatch(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                
            else if (Regex.IsMatch(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            else if (Regex.IsMatch(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            else if (Regex.IsMatch(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            else if (Regex.IsMatch(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                direccionFinca = Regex.Match(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            // Patterns that begin with a lookahead start the result at the street word itself,
            // such as 'calle ...' or 'plaza ...'. The 'señalado con el' forms start at 'número',
            // because that prefix is only a lookbehind. Line breaks become spaces and carriage
            // returns are dropped before trimming.
            direccionFinca = direccionFinca.Replace("\n"," ");
            direccionFinca = direccionFinca.Replace("\r","");
            return direccionFinca.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener la Dirección de la Finca"; }
        }

        /// <summary>
        /// Surface cascade of ten patterns, from 'tiene una superficie construida de' down to a
        /// bare 'de superficie'. Each ends at the first unit word: cuadrados, decímetros, the
        /// Catalan quadrats or decímetres, m2 or m². The first pattern that matches decides: one
        /// match returns its text, two or more return DatoMultiple without trying later patterns,
        /// none leaves an empty string.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superfConstruida = "";
            try{
            //Superficie Construida exacta
            if (Regex.IsMatch(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                // Example: 'tiene una superficie construida de noventa metros cuadrados' matches
                // once and gives 'noventa metros cuadrados' after trimming. The value is the text
                // between the lead phrase and the unit, kept in words or digits as written.
                // 'metros' alone is not a unit here, so the match runs on to 'cuadrados'.
                if (Regex.Matches(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    superfConstruida=Regex.Match(pText, @"(?<=tiene\s+una\s+superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                    superfConstruida = DatoMultiple;
            }
            //Superficie Construida exacta
            else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                // Allows a clause after the label, as in 'superficie construida, en ..., es de';
                // the lazy gap lets the lead phrase reach the first 'es de' or 'de' that follows.
                if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    superfConstruida=Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da(\s+|)|edificada(\s+|)|)(\,|\;)\s+(y\s+|)en\s+.*?(es\s+de\s+|de\s+(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                    superfConstruida = DatoMultiple;
            }
            //Superficie Construida exacta
            else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                    // 'aproximada' is optional here, so an approximate built area is reported by
                    // this branch rather than the later approximate-only one.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            //Superficie Útil exacta
            else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                    // Useful-area form; the optional 'l' also accepts the spelling 'utlil'.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                    // Same as the previous branch except that 'de' is optional, so 'superficie
                    // útil aproximada noventa metros cuadrados' also matches.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            //Superficie exacta (referenciada como Construida)
            else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                    // Plain 'superficie de' or 'superficie aproximada de', stored in the same
                    // field as a built area.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            //Superficie exacta (referenciada como total)
            else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                    // Adds 'superficie total de' and 'superficie total es de'.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            else if (Regex.IsMatch(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
            {
                    // Scans right to left. The lead phrase may include a restatement ending in ',
                    // o sea,', so 'mide cien palmos, o sea, noventa metros cuadrados' yields
                    // 'noventa metros cuadrados'. Count == 1 still applies, so two 'mide' figures
                    // give DatoMultiple.
                    if (Regex.Matches(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            //Superficie Aproximada
            else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                    // Reached only when the general forms above fail; covers 'superficie
                    // aproximada' followed directly by the figure, without 'de'.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            else if (Regex.IsMatch(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada\s+|))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \-\']{5,250}(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                    // Last resort: 'de superficie' before the figure, as in 'de superficie noventa
                    // metros cuadrados'. The figure must be 5 to 250 letters, digits, spaces,
                    // hyphens or apostrophes, so a comma between label and unit, such as a decimal
                    // comma, stops it.
                    if (Regex.Matches(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada\s+|))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \-\']{5,250}(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superfConstruida=Regex.Match(pText, @"(?<=de\s+superf[ií]cie\s+(aproximada\s+|))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \-\']{5,250}(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superfConstruida = DatoMultiple;
            }
            
            superfConstruida = superfConstruida.Replace("\n"," ");
            superfConstruida = superfConstruida.Replace("\r","");
            return superfConstruida.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener la superficie de la finca"; }
        }

        /// <summary>
        /// Reads the number after 'Finca Nº:' (a space before the colon is allowed) as up to nine
        /// digits or dots followed by whitespace. Example: 'Finca Nº: 12.345 ' gives '12.345'. A
        /// number at the very end of the text, with nothing after it, is not taken.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string numFinca = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,9}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                numFinca = Regex.Match(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,9}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

            numFinca = numFinca.Replace("\n"," ");
            numFinca = numFinca.Replace("\r","");
            return numFinca.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener el Numero de Finca"; }
        }
        
        
        /// <summary>
        /// Three coefficient patterns are tried in order. Each keeps the value only when it matches
        /// exactly once and returns DatoMultiple otherwise. Example: 'cuota de 2,50 por ciento'
        /// gives '2,50 por ciento', with the percentage words included.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                MatchCollection mc = Regex.Matches (pText, @"(?<=(cuota|coeficiente)\s+(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (mc.Count == 1)
                    coeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(de\s+|(?!de\s+))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                    coeficiente = DatoMultiple;
            }
            else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                // Label form such as 'CUOTA:' or 'COEFICIENTE.', with IgnoreCase making case
                // irrelevant. The trailing lookbehind ends the value right after 'por ciento' or
                // '%'.
                MatchCollection mc = Regex.Matches (pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (mc.Count == 1)
                    coeficiente = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                    coeficiente = DatoMultiple;
            }
            else if (Regex.IsMatch(pText, @"(?<=Cuota(\.\-|\.|\-|\:).*?de).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
            {
                // RightToLeft enumerates matches from the end of the text. Only a single match is
                // accepted, so mc[0] is then that one.
                MatchCollection mc = Regex.Matches (pText, @"(?<=Cuota(\.\-|\.|\-|\:).*?de).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (mc.Count == 1)
                    coeficiente = mc[0].Value;
                else
                    coeficiente = DatoMultiple;
            }

            coeficiente = coeficiente.Replace("\n"," ");
            coeficiente = coeficiente.Replace("\r","");
            return coeficiente.Trim();
            }
            catch(Exception){ return "Error al obtener el Coeficiente"; }
        }
        
        
        /// <summary>
        /// Takes the first 'Sección N' number, or failing that the N of 'Nª Sección'. Example:
        /// 'Sección 3' and '3ª Sección' both give '3'. The gap after 'Sección' must be exactly one
        /// literal space.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccionFinca = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                seccionFinca = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                seccionFinca = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

            return seccionFinca.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener la Sección"; }
        }
        
        /// <summary>
        /// Finds the number after an IDUFIR label. Accepted labels are 'IDUFIR' with optional
        /// hyphens around it and 'Identificador Único de Finca Registral' with optional 'de' and
        /// plurals. 'Identificador Único' with optional 'de la finca' and a parenthesised suffix is
        /// also accepted. A colon, spaces and one line break may follow. The digits must be
        /// followed by whitespace or a newline. Example: 'IDUFIR: 12345678 ' gives '12345678'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try{
            Match match;
            match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // A failed Regex.Match gives an empty Match, so the length test decides between found
            // and not found.
            if (match != null && match.Value.Length > 0)
                idufir = match.Value;

            return idufir.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener el Idufir"; }
        }
        
        /// <summary>
        /// The inline (?i) makes only the label group case-insensitive, so the value must be 14 to
        /// 50 uppercase letters or digits. Accepted label spellings include 'Referencia' or
        /// 'Referència' and 'catastral' or 'cadastral'. An optional 'número', 'núm' or 'nº', a
        /// colon, and line breaks between the words are also allowed.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string catastral = "";
            try{
            Match match;
            // The value must end at '.', ',', ';', a newline, a capitalised word, space-separated
            // numbers, or the end of the text. Example: 'Referencia catastral:
            // 1234567AB1234C0001XY.' gives the 20-character code.
            match = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)",RegexOptions.Singleline);
            if (match != null && match.Value.Length > 0)
                catastral = match.Value;

            return catastral.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener la Referencia Catastral"; }
        }
        
        /// <summary>
        /// Cuts out the ownership section: the text after a line holding 'TITULARES ACTUALES:'
        /// (optional '&gt;') up to the next line reading 'Cargas'. The match is case-sensitive and
        /// lazy, so it stops at the first such line. Unlike most extractors, an exception yields an
        /// empty string rather than an error text.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string titularidad = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=\n(\s+|)TITULARES\s+ACTUALES(\s+|)\:(\s+|)(\>|)(\s+|)\n).*?(?=\n(\s+|)Cargas(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                titularidad = Regex.Match(pText, @"(?<=\n(\s+|)TITULARES\s+ACTUALES(\s+|)\:(\s+|)(\>|)(\s+|)\n).*?(?=\n(\s+|)Cargas(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();  

            return titularidad.TrimEnd().TrimStart();
            }
            catch(Exception){ return string.Empty; }
        }
        
        /// <summary>
        /// Collects the rest of every line that starts with 'Nombre:', optionally followed by 'don'
        /// or 'doña', and joins the distinct names with '; '. Example: 'Nombre: don AAA\nNombre:
        /// doña BBB,\n' gives 'AAA; BBB'. Each value must be followed by a newline, so a 'Nombre:'
        /// line at the very end of the text is not captured.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string nombres = "";
            try{
            // Without Multiline, '^' means only the start of the text; later 'Nombre:' lines are
            // found through the '\n' alternative.
            if (Regex.IsMatch(pText, @"(?<=(^|\n)(\s+|)Nombre(\s+|)\:(\s+|)(don\s+|doña\s+|(?!(don|doña)))(\s+|)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                MatchCollection mc = Regex.Matches(pText, @"(?<=(^|\n)(\s+|)Nombre(\s+|)\:(\s+|)(don\s+|doña\s+|(?!(don|doña)))(\s+|)).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux;
                foreach (Match nombre in mc)
                {
                    aux = nombre.Value.Replace("\n"," ").Trim();
                    // Also removes lowercase 'don ' and 'doña ' inside a value, so 'AAA y don BBB'
                    // becomes 'AAA y BBB'.
                    aux = aux.Replace("don ","").Replace("doña ","");
                    // A trailing comma is cut at its last occurrence.
                    if (aux.EndsWith(","))
                        aux = aux.Substring(0, aux.LastIndexOf(","));
                    // Duplicates are skipped with a substring test on the joined text, so a name
                    // that already appears inside a longer one is not added again.
                    if (!nombres.Contains(aux.Trim())) nombres += aux.Trim() + "; ";
                }
            }
            
            // Trimming turns the trailing '; ' into ';', which is then cut: 'AAA; BBB; ' becomes
            // 'AAA; BBB'.
            nombres = nombres.TrimEnd().TrimStart();
            if (nombres.EndsWith(";"))
                nombres = nombres.Substring(0,nombres.LastIndexOf(";"));
            return nombres.TrimEnd();
            }
            catch(Exception){ return "Error al obtener los titulares";}
        }
        
        /// <summary>
        /// Collects the values after 'F. Título:' or 'Fecha de inscripción:' up to the end of the
        /// line or text, ignoring case. Values already contained in the joined text are skipped,
        /// and the rest are joined with ' , '.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fechas = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=(\n|\s+)(F\.(\s+|)T[ií]tulo|Fecha\s+de\s+inscripci[oó]n)(\s+|)\:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                MatchCollection mc = Regex.Matches(pText, @"(?<=(\n|\s+)(F\.(\s+|)T[ií]tulo|Fecha\s+de\s+inscripci[oó]n)(\s+|)\:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match fecha in mc)
                {
                    if (!fechas.Contains(fecha.Value.Trim())) fechas += fecha.Value.Trim() + " , ";
                }
            }
            // Every added value appends ' , ', so when any value was added the text ends with that
            // separator and is shortened by its length.
            if (fechas.IndexOf(" , ") != -1)
                fechas = fechas.Substring(0,fechas.Length - " , ".Length);
            
            return fechas.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener la fecha"; }
        }
        
        /// <summary>
        /// Collects the rest of each 'Notario:' line, with optional spaces around the label, and
        /// joins distinct values with '; '. The last separator is removed as in ObtenerTitulares.
        /// Each value must be followed by a newline.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notarios = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=(\n|(!Sede))(\s+|)Notario(\s+|)\:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                MatchCollection mc = Regex.Matches(pText, @"(?<=(\n|(!Sede))(\s+|)Notario(\s+|)\:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux;
                foreach (Match notario in mc)
                {
                    aux = notario.Value.Replace("\n"," ").Trim();
                    // Same substring-based duplicate test as for the names.
                    if (!notarios.Contains(aux)) notarios += aux + "; ";
                }
            }
            
            notarios = notarios.TrimEnd().TrimStart();
            if (notarios.EndsWith(";"))
                notarios = notarios.Substring(0,notarios.LastIndexOf(";"));
            return notarios;
            }
            catch(Exception){ return "Error al obtener el Notario"; }
        }
        
        /// <summary>
        /// Gathers the text after each 'a título de' or 'por título de' up to the next
        /// 'Naturaleza', 'F.', 'Fecha', 'Notario', 'Nombre', 'Tomo' or 'Sede'. It runs on the
        /// flattened block because those keywords, not line ends, close each value. Example: 'por
        /// título de compraventa Fecha ...' gives 'compraventa'. An exception gives the short text
        /// 'Error'.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string titulos = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=(a|por)\s+t[ií]tulo\s+de).*?(?=Naturaleza|F\.|Fecha|Notario|Nombre|Tomo|Sede)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                MatchCollection mc = Regex.Matches(pText, @"(?<=(a|por)\s+t[ií]tulo\s+de).*?(?=Naturaleza|F\.|Fecha|Notario|Nombre|Tomo|Sede)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string aux;
                foreach (Match titulo in mc)
                {
                	aux = titulo.Value.Replace("\n"," ").Trim();
                    // The duplicate test includes the ' , ' separator, so a value is skipped only
                    // when it already appears followed by that separator.
                    if (!titulos.Contains(aux.Trim() + " , ")) titulos += aux.Trim() + " , ";
                }
            }
            if (titulos.IndexOf(" , ") != -1)
                titulos = titulos.Substring(0,titulos.Length - " , ".Length);
            
            
            titulos = titulos.Replace("\n"," ");
            titulos = titulos.Replace("\r","");
            return titulos.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error"; }
        }
        
        /// <summary>
        /// Takes the first 'Folio:' value, with spaces allowed around the colon, as up to nine
        /// digits or dots; 'Folio: 12' gives '12'. No label gives an empty string, which makes
        /// ExtraerTitularidades search the whole note.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                folio = Regex.Match(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            return folio.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener el Folio"; }
        }
        
        /// <summary>
        /// Same scheme as ObtenerFolio for the 'Tomo:' label.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                tomo = Regex.Match(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            return tomo.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener el Tomo"; }
        }
        
        /// <summary>
        /// Same scheme as ObtenerFolio for the 'Libro:' label.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                libro = Regex.Match(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            return libro.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener el Libro"; }
        }
        #region Cargas
        /// <summary>
        /// Cuts out the charges section: the text after a line reading 'Cargas' up to the next line
        /// reading 'SIN ASIENTOS PENDIENTES' or 'Documentos Pendientes de Despacho'. Case is
        /// ignored here, unlike for the ownership block. A note with neither end line, or an
        /// exception, yields an empty string and therefore no charges.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string cargas = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=\n(\s+|)Cargas(\s+|)\n).*?(?=\n(\s+|)(SIN\s+ASIENTOS\s+PENDIENTES|Documentos\s+Pendientes\s+de\s+Despacho)(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                cargas = Regex.Match(pText, @"(?<=\n(\s+|)Cargas(\s+|)\n).*?(?=\n(\s+|)(SIN\s+ASIENTOS\s+PENDIENTES|Documentos\s+Pendientes\s+de\s+Despacho)(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

            return cargas.TrimEnd().TrimStart();
            }
            catch(Exception){ return string.Empty; }
        }

        /// <summary>
        /// Splits the charges section into one string per charge. If the section contains the
        /// inherited FincaLibreCargas or NoHayCargasRegistradas text, or 'LIBRE DE CARGAS' in any
        /// case, the empty list is returned at once.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try{
            List<string> cargas = new List<string>();
            if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                 pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
            {
                // Drops a leading 'Por haber agregado una porción segregada de la finca ...:'
                // preamble so the first piece can start at a charge keyword.
                pText = Regex.Replace(pText, @"^(\s+|)Por\s+haber\s+agregado\s+una\s+porci[oó]n\s+segregada\s+de\s+la\s+finca.*?(\s+|)(\:)(\s+|)","", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                // Each piece starts at a charge keyword at the start of the text or of a line,
                // optionally indented or after '- ', and runs lazily to the next such keyword or
                // the end. Most keywords need a following newline or comma; 'Servidumbre' and 'Al
                // margen de la inscripción' (line breaks allowed) need nothing. Matching is
                // case-sensitive, so capitalised and uppercase spellings are listed separately.
                // Text before the first keyword belongs to no piece. Example: 'HIPOTECA\nA
                // favor...\nAFECTA\n...' yields two pieces.
                MatchCollection mc = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)((Afecci[oó]n|Anotaci[oó]n|Gravada|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|Derecho|DERECHO|Prohibici[oó]n|Servidumbre(s|)|SERVIDUMBRE(S|)|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]n|Condici[oó]n\s+resolutoria|Esta\s+finca\s+queda\s+afectada|Como\s+procedente)(\n|\,)|Servidumbre(s|)|Al(\n|)(\s+|)margen(\n|)(\s+|)de(\n|)(\s+|)la(\n|)(\s+|)inscripci[oó]n)).*?(?=(((^|\n|\n\s+|\n\-\s+)((Afecci[oó]n|Anotaci[oó]n|Gravada|HIPOTECA|Hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|Derecho|DERECHO|Prohibici[oó]n|Servidumbre(s|)|SERVIDUMBRE(S|)|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]n|Condici[oó]n\s+resolutoria|Esta\s+finca\s+queda\s+afectada|Como\s+procedente)(\n|\,)|Servidumbre(s|)|Al(\n|)(\s+|)margen(\n|)(\s+|)de(\n|)(\s+|)la(\n|)(\s+|)inscripci[oó]n))|$))", RegexOptions.Compiled | RegexOptions.Singleline);
                string aux;
                foreach(Match ma in mc)
                {
                    aux = ma.Value.TrimStart().TrimEnd();
                    // Removes a leading 'Como procedente, a través de otra, de la finca número N,'
                    // clause from the piece.
                    aux = Regex.Replace(aux, @"^(\s+|)Como\s+procedente\,\s+a través\s+de\s+otra\,\s+de\s+la\s+finca\s+n[uú]mero\s+[0-9]{1,9}\,(\s+|)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    // Replaces any embedded 'Por haber agregado ...:' preamble with a newline so
                    // it stays out of the description.
                    aux = Regex.Replace(aux, @"(^|\n)(\s+|)Por\s+haber\s+agregado\s+una\s+porci[oó]n\s+segregada\s+de\s+la\s+finca.*?(\s+|)(\:)(\s+|)","\n", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    // Pieces left empty after these removals are dropped.
                    if (aux.Trim().Length > 0)
                        cargas.Add(aux.Trim());
                }
            }
            
            return cargas;
            }
            catch(Exception){ return new List<string>(); }
        }
        
        /// <summary>
        /// Decides whether a charge is a mortgage by substring tests, stopping at the first hit. It
        /// accepts 'IPOTECA ' in any case, so 'Hipoteca a favor' counts, and 'HIPOTECA.' or
        /// 'HIPOTECA,' in any case. It also accepts 'hipoteca constituída' (accent required),
        /// 'hipoteca:', or 'IPOTECA' before a newline. A description that ends with the bare word
        /// 'hipoteca' matches none of these and gives false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool isHipoteca = false;
            if(pText.ToUpper().IndexOf("IPOTECA ") != -1)
                isHipoteca = true;
            else if(pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                isHipoteca = true;
            else if(pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                isHipoteca = true;
            else if(pText.ToLower().IndexOf("hipoteca constituída") != -1)
                isHipoteca =true;
            else if(pText.ToLower().IndexOf("hipoteca:") != -1)
                isHipoteca =true;
            else if(pText.ToUpper().IndexOf("IPOTECA\n") != -1)
                isHipoteca = true;
            return isHipoteca;
        }

        /// <summary>
        /// Reads a charge title: a first line of 4 to 50 letters and spaces at the start of the
        /// piece, returned without its newline. IgnoreCase lets lowercase letters count too, and a
        /// line starting with 'Al margen de' is excluded. Example: 'HIPOTECA\nA favor...' gives
        /// 'HIPOTECA'.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try{
            
            if (Regex.IsMatch(pText, @"(?<=^)(\s+|)(?!Al\s+margen\s+de)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,50}\n", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                titulo = Regex.Match(pText, @"(?<=^)(\s+|)(?!Al\s+margen\s+de)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,50}\n", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
            
            // Any heading match is at least five characters long, so a length under 2 means no
            // heading was found.
            if (titulo.Length < 2)
            {
                // Fallback: the first entry of the inherited DefinicionTitulos, in enumeration
                // order, that occurs anywhere in the piece ignoring case, returned in upper case.
                // The collection's order therefore sets the priority between overlapping titles.
                titulo = DefinicionTitulos.Cast<string>().Where(titulo2 => pText.ToUpper().Contains(titulo2.ToUpper())).Select(titulo2 => titulo2.ToUpper()).FirstOrDefault();
                
                // When no entry is found, the null result becomes an empty string before trimming.
                if(titulo == null) titulo = string.Empty;
            }
            return titulo.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener el Título"; }
        }
        
        /// <summary>
        /// Takes the notary name after 'ante' or 'por' plus 'su' or 'el' and 'notario' or
        /// 'notaria'. It skips an optional 'de' plus a place of 5 to 90 letters, and an optional
        /// 'Don', 'Doña', 'Don/ña' or 'D.'. The name runs to a comma, ';', a period not followed by
        /// a digit, '-CONSTITUIDA', 'inscripción' or ' el día'. Example: 'ante el notario Don X Y,
        /// ...' gives 'X Y'.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                notario = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

            return notario.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener el Notario"; }
        }

        /// <summary>
        /// Capital amount from four phrasings tried in order. The first is 'devolución de ...' up
        /// to ', importe del préstamo'. The second is 'préstamo [concedido] [es decir] de/por ...'
        /// up to 'de principal' or 'de capital'. The third is 'capital prestado de ...' up to ';',
        /// a comma not followed by whitespace, or a period not followed by a digit. The last is 'a)
        /// Hasta ...' up to 'en concepto de límite del crédito'.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=devoluci[oó]n\s+de).*?(?=\,\s+importe\s+del\s+pr[eé]stamo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                capital = Regex.Match(pText, @"(?<=devoluci[oó]n\s+de).*?(?=\,\s+importe\s+del\s+pr[eé]stamo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=pr[ée]stamo\s+(concedido(\,|)\s+|)(es\s+decir\s+|)(de|por)).*?(?=(\;|\,\s+|\.(?!\d+)|\s+)de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                capital = Regex.Match(pText, @"(?<=pr[ée]stamo\s+(concedido(\,|)\s+|)(es\s+decir\s+|)(de|por)).*?(?=(\;|\,\s+|\.(?!\d+)|\s+)de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=capital\s+prestado\s+de).*?(?=(\;|\,(?!\s+)|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                capital = Regex.Match(pText, @"(?<=capital\s+prestado\s+de).*?(?=(\;|\,(?!\s+)|\.(?!\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=[a-z]\)(\s+|)Hasta).*?(?=en\s+concepto\s+de\s+l[íi]mite\s+de(l|)\s+cr[eé]dito)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                capital = Regex.Match(pText, @"(?<=[a-z]\)(\s+|)Hasta).*?(?=en\s+concepto\s+de\s+l[íi]mite\s+de(l|)\s+cr[eé]dito)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            // When the amount gives pesetas and then euros, only the euro part is kept, searched
            // from the end. Example: 'doce mil pesetas o setenta y dos euros' becomes 'setenta y
            // dos euros'.
            if(Regex.IsMatch(capital, @"(?<=.*?PESETAS\s+O\s+).*?(euro|c[eé]ntimo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                capital = Regex.Match(capital, @"(?<=.*?PESETAS\s+O\s+).*?(euro|euros|c[eé]ntimos|c[eé]ntimo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

            return capital.Trim();
            }
            catch(Exception){ return "Error al obtener el Capital"; }
        }

        /// <summary>
        /// Costs amount from three phrasings tried in order. The first is 'hasta' plus 5 to 150
        /// letters, digits, spaces, hyphens or apostrophes before 'de/para/por costas y gastos';
        /// 'hasta cinco mil euros para costas y gastos' gives 'cinco mil euros'. The second,
        /// scanned from the end, is a 'cantidad' or 'reintegro' phrase before costs, expenses or
        /// both. The third is the value after 'importe total máximo de responsabilidad ... es de'
        /// within a 'pago de las costas' sentence.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=hasta\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \-\'\´]{5,150}(?=(de|para|por)\s+costas\s+y\s+gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                costas = Regex.Match(pText, @"(?<=hasta\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \-\'\´]{5,150}(?=(de|para|por)\s+costas\s+y\s+gastos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=(cantidad|reintegro)\s+(total\s+|)(adicional\s+|)(de\s+|equivalente\s+al)).*?(?=(como\s+m[aá]ximo\s+|(?<!como\s+m[aá]ximo\s+))(de|para|por)(\s+las|)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                costas = Regex.Match(pText, @"(?<=(cantidad|reintegro)\s+(total\s+|)(adicional\s+|)(de\s+|equivalente\s+al)).*?(?=(como\s+m[aá]ximo\s+|(?<!como\s+m[aá]ximo\s+))(de|para|por)(\s+las|)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
            else if (Regex.IsMatch(pText, @"(?<=pago\s+de\s+las\s+costas\s+.*?\s+importe\s+total\s+m[aá]ximo\s+de\s+responsabilidad.*?\s+es\s+de).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                costas = Regex.Match(pText, @"(?<=pago\s+de\s+las\s+costas\s+.*?\s+importe\s+total\s+m[aá]ximo\s+de\s+responsabilidad.*?\s+es\s+de).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // When that value names two amounts joined by 'y de' after a euro or céntimo word,
                // it is split there and rejoined with '; '. Example: '100 euros y de 20 euros'
                // becomes '100 euros; 20 euros'. A part already contained in the joined text is
                // not repeated.
                if (Regex.IsMatch(costas, @"(?<=euro|euros|c[eé]ntimos|c[eé]ntimo)\s+y\s+de\s+(?=.*?euro|euros|c[eé]ntimos|c[eé]ntimo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    string[] resultado = Regex.Split(costas, @"(?<=euro|euros|c[eé]ntimos|c[eé]ntimo)\s+y\s+de\s+(?=.*?euro|euros|c[eé]ntimos|c[eé]ntimo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (resultado.Length > 0)
                    {
                        costas = "";
                        foreach (string resul in resultado)
                            if (!costas.Contains(resul.Trim())) costas += resul.Trim() + "; ";

                        if (costas.EndsWith("; ")) costas = costas.Remove(costas.LastIndexOf("; "));
                    }
                }
            }

            // Same pesetas reduction as for the capital, applied after any split.
            if(Regex.IsMatch(costas, @"(?<=.*?PESETAS\s+O\s+).*?(euro|c[eé]ntimo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                costas = Regex.Match(costas, @"(?<=.*?PESETAS\s+O\s+).*?(euro|euros|c[eé]ntimos|c[eé]ntimo)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
            
            costas = costas.Trim();
            // A trailing comma left by the patterns is cut before the final trim.
            if (costas.EndsWith(","))
                costas = costas.Remove(costas.LastIndexOf(","));

            return costas.Trim();
            }
            catch(Exception){ return "Error al obtener las Costas"; }
        }
        
        /// <summary>
        /// Creditor name after 'a favor del', 'a favor de' (not followed by 'la'), or 'a favor de
        /// la [entidad]' (not followed by 'registral'). An optional opening quote or
        /// backslash-quote is skipped. The name ends at a comma, ';' or a period, with an optional
        /// closing quote before it. A period directly followed by 'A.' or 'U.' does not end the
        /// name. Example: 'a favor de "ENTIDAD X", ...' gives 'ENTIDAD X'.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string entidad = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad))(?!\s+registral))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                entidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad))(?!\s+registral))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad))(?!\s+registral))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                entidad = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad))(?!\s+registral))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                
            // Remaining double quotes become spaces, and the trim then removes any left at the
            // ends.
            entidad = entidad.Replace('"',' ');
            return entidad.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener la Entidad"; }
        }
        
        /// <summary>
        /// Deed date: the text after 'escritura otorgada/autorizada en &lt;place&gt; [,] el [día]',
        /// where the place is 5 to 90 letters, spaces, hyphens or apostrophes. The value runs up to
        /// ',', ';', a period not followed by a digit, 'ante', 'constituida' or 'por'. The second
        /// pattern is the same without 'escritura'. A period followed by a digit does not stop the
        /// value, so dotted numbers stay whole.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fecha = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                fecha = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                fecha = Regex.Match(pText, @"(?<=(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            
            return fecha.Trim();
            }
            catch(Exception){ return "Error al obtener la Fecha de Escritura"; }
        }
        
        /// <summary>
        /// Registration date from the first phrase that matches, in this order: 'inscripción N[ª]
        /// [,] [de|con] fecha', 'a partir del [día]', 'documento suscrito el/en [día|fecha]', 'nota
        /// de fecha' and 'desde el día'. The value runs to ',', ';' or a period not followed by a
        /// digit. The first and third phrases also stop at 'hasta' or ' de la finca'.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fecha = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+(de\s+|con\s+|)fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                fecha = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+(de\s+|con\s+|)fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=a\s+partir\s+del(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                fecha = Regex.Match(pText, @"(?<=a\s+partir\s+del(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=documento\s+suscrito\s+((el|en)\s+(d[ií]a|fecha)|(el|en)\s+(?!(d[ií]a|fecha)))).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                fecha = Regex.Match(pText, @"(?<=documento\s+suscrito\s+((el|en)\s+(d[ií]a|fecha)|(el|en)\s+(?!(d[ií]a|fecha)))).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=nota\s+de\s+fecha).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                fecha = Regex.Match(pText, @"(?<=nota\s+de\s+fecha).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            else if (Regex.IsMatch(pText, @"(?<=desde\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                fecha = Regex.Match(pText, @"(?<=desde\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                
            return fecha.Trim();
            }
            catch(Exception){ return "Error al obtener la Fecha de Inscripción"; }
        }
        
        /// <summary>
        /// Due date from 'no podrá exceder [, en ningún caso,] del/el [día] ...' or, failing that,
        /// 'el/la último/a [,] el [día] ...'. Each value runs up to ',', ';' or a period not
        /// followed by a digit.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fecha = "";
            try{
            if (Regex.IsMatch(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del\s+|el\s+)(d[ií]a|)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                fecha = Regex.Match(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del\s+|el\s+)(d[ií]a|)).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            }
            else if (Regex.IsMatch(pText, @"(?<=(el|la)\s+[uú]ltim[ao](\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
            {
                fecha = Regex.Match(pText, @"(?<=(el|la)\s+[uú]ltim[ao](\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
            }
            return fecha.Trim();
            }
            catch(Exception){ return "Error al obtener la Fecha de Vencimiento"; }
        }
        
        /// <summary>
        /// Inscription or annotation number, matched right to left so the last mention in the
        /// description wins. The value is digits, or a single word character not followed by a
        /// letter. Example: '... inscripción 3ª ... inscripción 12' gives '12'. The labels tried
        /// are 'inscripción', 'inscripción/anotación', 'anotación', then 'inscripción: Nª'.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try{
            string numInscripcion = "";
            if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                numInscripcion = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
            else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                numInscripcion = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
            else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                numInscripcion = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
            else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                numInscripcion = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
            // An empty string means none of the four labels was found.
            return numInscripcion;
            }
            catch(Exception){ return "Error al obtener el número de inscripción"; }
        }
        #endregion
        #region Diario
        /// <summary>
        /// Pending-diary text. A literal 'NO hay documentos pendientes de despacho' or 'SIN
        /// ASIENTOS PENDIENTES' anywhere in the note, in exact case, returns that fixed phrase.
        /// Otherwise it returns the text after a 'Documentos Pendientes de Despacho' line up to a
        /// line starting with 'A los efectos de R.D' or 'Es nota informativa'.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string diario = "";
            try{
            // The literal checks come first, so a note containing either phrase never has a diary
            // section extracted, even when one is present.
            if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
            {
                diario = "NO hay documentos pendientes de despacho.";
            }
            else if(pText.IndexOf("SIN ASIENTOS PENDIENTES") != -1)
            {
                diario = "SIN ASIENTOS PENDIENTES";
            }
            else if (Regex.IsMatch(pText, @"(?<=\n(\s+|)Documentos\s+Pendientes\s+de\s+Despacho(\s+|)\n).*?(?=\n(\s+|)(A\s+los\s+efectos\s+de\s+R\.D|Es\s+nota\s+informativa))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                diario = Regex.Match(pText, @"(?<=\n(\s+|)Documentos\s+Pendientes\s+de\s+Despacho(\s+|)\n).*?(?=\n(\s+|)(A\s+los\s+efectos\s+de\s+R\.D|Es\s+nota\s+informativa))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

            // An empty result is replaced by the inherited DatoNoHallado marker, unlike most
            // extractors here, which leave an empty string.
            if (diario.Length == 0) diario = DatoNoHallado;
            return diario.TrimEnd().TrimStart();
            }
            catch(Exception){ return "Error al obtener los asientos pendientes."; }
        }
        #endregion
    }
}
