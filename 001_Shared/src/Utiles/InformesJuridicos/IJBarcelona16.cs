/*
 * Turns the plain text of a registry note into the structured fields of a NotaSimple using
 * cascades of regular expressions. Procesar first removes each per-page marker (a fixed site text
 * followed by 'Pág.' and a page number) from TextoCompleto. It then fills the pending-entries
 * block, the property data, the ownership data and finally the charges; ownership must come before
 * charges because the notary found there is passed into the charge loop. Sections are cut out of
 * the note between uppercase headings on their own lines, such as DESCRIPCIÓN, TITULARIDAD and
 * CARGAS, and several fields are searched in their section first and in the whole note when that
 * gives an empty string. Each extractor tries its patterns from specific to generic and keeps the
 * first that matches; most return "" on no match and a Spanish error text on an exception, so
 * callers see failures only through the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Procesar is the only public member; every other method is a private helper that either
    /// returns a string or list cut from the note text or writes into the NotaSimple passed in. The
    /// class declares no fields, so the note object is the only state the helpers share.
    /// </summary>
    public class IJBarcelona16 : UtilesProcesarNotas
    {
        /// <summary>
        /// Método que toma los datos en crudo que devuelve una nota en PDF y le obtiene toda la informacion
        /// necesaria para posteriormente generar el informe no de manera automatica 
        /// en lo referente a la forma (letra, estilo, etc) sino en lo que se redacta
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Limpiamos el guión que pone el advertimiento.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            //hay notas donde no hay diario y con lo cual pone los avisos de que NO HAY DOCUMENTOS
            //en los otros casos hay un mensaje seguido de los asientos pendientes
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Reads only TextoCompleto, which is already free of page markers at this point, and
            // replaces DatosFinca with a new object, so values left on the note from an earlier
            // run are discarded.
            ExtraerDatosFinca(pNota);
            // Must run before ExtraerCargas: it creates pNota.Titularidad, and the next line reads
            // Titularidad.Notario from it. Swapping the two calls would read whatever Titularidad
            // the note carried before, or fail when it is null.
            ExtraerTitularidades(pNota);
            // The owners' notary string found by ExtraerTitularidades is handed to ExtraerCargas,
            // which passes it to ObtenerNotarioCarga for every charge entry.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // The same instance that came in is returned; it has been modified in place, including
            // the cleaned TextoCompleto.
            return pNota;
        }

        /// <summary>
        /// Método que se encarga de procesar la nota recibida y extraer las titularidades haciendo uso de
        /// expresiones regulares. Extraería:
        /// **Titulares
        /// **Fecha
        /// **Notario
        /// **Titulo
        /// **Tomo,Folio y Libro...
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            //Obtenemos el texto del bloque de titularidades, Ya no sera necesario más hacia delante
            //**************************************************
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            //creamos la nueva Objeto de Titularidad donde ira guardando una a una las
            //distintas titularidades
            pNota.Titularidad = new Titularidad();

            //Asignamos el bloque de Titularidad
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            // ObtenerTitulares anchors on the start of the text, on line starts and on line breaks
            // around 'y', so it is given the raw block with its line breaks; the flattened copy
            // above is only stored in Bloque.
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            // Every distinct date phrase in the block is kept, so a block describing several
            // acquisitions yields a list joined with ' , ' rather than one date.
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            // The value stored here is the one Procesar later passes to ExtraerCargas as the
            // owners' notary.
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            // Title lookup also works on the raw block; its own matches are flattened and joined
            // with ' , '.
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);

            //Hay notas que ponen la **LOCALIZACION**
            var localizacionRegistral = "";
            // LOCALIZACIÓN REGISTRAL is matched case-sensitively and the capture runs lazily to
            // the first TITULARIDAD after it, so it holds only the registry location section. When
            // the note has no such heading the variable stays empty and the ownership block is
            // used instead.
            if (Regex.IsMatch(pNota.TextoCompleto, @"(?<=LOCALIZACI[ÓO]N\s+REGISTRAL).*?(?=TITULARIDAD)",
                              RegexOptions.Compiled | RegexOptions.Singleline))
                localizacionRegistral = Regex.Match(pNota.TextoCompleto, @"(?<=LOCALIZACI[ÓO]N\s+REGISTRAL).*?(?=TITULARIDAD)",
                                                   RegexOptions.Compiled | RegexOptions.Singleline).ToString();

            //Obtenemos el Folio
            if (localizacionRegistral.Length > 0)
                pNota.Titularidad.Folio = ObtenerFolio(localizacionRegistral);
            else pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Fallback chain for Folio: the location section if present, otherwise the ownership
            // block, and then the whole note when that gave an empty string or the DatoNoHallado
            // marker. An error text returned by ObtenerFolio is neither, so it ends the chain.
            // Tomo and Libro below repeat the same three steps.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            //Obtenemos el Tomo
            if (localizacionRegistral.Length > 0)
                pNota.Titularidad.Tomo = ObtenerTomo(localizacionRegistral);
            else
                pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            // Same fallback as Folio. Example: a note whose 'TOMO 1234' appears only outside both
            // sections gets '1234' from the third read of the whole note.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            //ObtenerLibro
            if (localizacionRegistral.Length > 0)
                pNota.Titularidad.Libro = ObtenerLibro(localizacionRegistral);
            else
                pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            // Same fallback again; the three reads are independent, so Folio, Tomo and Libro may
            // each come from a different part of the note.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Método que se encarga de procesar la nota recibida y extraer los datos de la finca haciendo uso de
        /// expresiones regulares. Extraería:
        ///**Datos de la finca
        ///** Si es casa o Piso
        ///** Calle
        ///** Número
        ///** Código Postal
        ///** Municipio
        ///** Provincia
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            //Inicializamos la finca
            pNota.DatosFinca = new DatosFinca();

            //Obtenemos el Bloque de Datos de la finca
            //****************************************
            string bloqueDatosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // ObtenerDescripcionFinca already turns line breaks into spaces; the lookups below
            // that read DescripcionFinca therefore work on one line of text, while the whole-note
            // retries still see the original line breaks.
            pNota.DatosFinca.DescripcionFinca = bloqueDatosFinca.Replace("\n", " ").Replace("\r", "");

            //Obtenemos la superficie
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            //Obtenemos la Dirección
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Address, coefficient, IDUFIR and cadastral reference are retried on the whole note
            // only when the description gave an empty string; an error text or marker is kept.
            // Superficie has no retry, and NFinca and Seccion are read from the whole note
            // directly.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            //Obtenemos el Coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // A DatoMultiple result from the description is not empty, so it also stops the retry
            // and is stored as the coefficient.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            //Obtenemos el número de Finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            //Obtenemos el Número de Sección
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            //Obtenemos IDUFIR
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // IDUFIR digits must be followed by whitespace, so a code that closes the trimmed
            // description is not found there; the whole note, where a line break or more text
            // follows it, is searched next.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            //Obtenemos la Referencia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // The cadastral pattern also accepts end of text after the code, so a reference that
            // closes the description is found on the first read.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        /// <summary>
        /// Método que se encarga de procesar la nota recibida y extraer las cargas haciendo uso de
        /// expresiones regulares. Extraería:
        /// **Titulo de la Carga
        /// **Capital de la Carga
        /// **Costas de la Carga
        /// **Entidad de la Carga
        /// **FechaEscritura de la Carga
        /// **FechaInscrpción de la Carga
        /// **Notario de la Carga
        /// </summary>
        /// <param name="pNota"></param>
        /// <param name="pNotarioTitular"></param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the field helpers, which turn their own failures into error texts, any
            // exception raised in this method is thrown on to the caller of Procesar.
            try
            {
                //Inicializamos la lista de cargas
                pNota.Cargas = new List<Cargas>();

                //Obtenemos el bloque completo de cargas que hay en el texto total
                //*****************************************************************
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                //Obtenemos cada una de las cargas
                //********************************
                List<string> cargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                //Obtenemos los datos de cada una de las cargas
                //*********************************************
                Cargas carga;
                // One Cargas object is built per entry returned by SepararBloqueCargas, in the
                // order the entries appear in the section; when that list is empty the note ends
                // up with an empty Cargas list.
                foreach (string descripCarga in cargas)
                {
                    // A new object per entry; reusing one instance would put the same reference
                    // into pNota.Cargas several times and leave only the last entry's values.
                    carga = new Cargas();
                    // Line feeds become spaces and carriage returns are dropped; every extractor
                    // below reads this single-line text rather than the entry with its line
                    // breaks.
                    carga.Descripcion = descripCarga.Replace("\n", " ").Replace("\r", "");
                    //Obtenemos el Capital
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    //Obtenemos Costas                  
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    //Obtenemos la Entidad
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    //Es hipoteca
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    //Obtenemos el Título
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    //Obtenemos el Notario
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    //Obtenemos la Fecha de Escritura
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    //Obtenemos la Fecha de Inscripción
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    //Obtenemos la Fecha de Vencimiento
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    //Obtenemos el número de inscripción
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);

                    //Hay cargas que la descripción empieza con una frase 'final' del anterior asiento, que se quiere eliminar.
                    if (Regex.IsMatch(carga.Descripcion, @"^[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\:",
                                      RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Runs after all extractors, so ObtenerTituloCarga has already read the
                        // leading heading of 5 to 50 capitals, spaces, hyphens or apostrophes
                        // before a colon; moving this step earlier would leave the title to its
                        // later patterns. Example: 'HIPOTECA: Constituida a favor de...' is stored
                        // as 'Constituida a favor de...'.
                        carga.Descripcion = Regex.Replace(carga.Descripcion, @"^[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\:", "",
                                   RegexOptions.Compiled | RegexOptions.Singleline).ToString()
                            .TrimStart();
                    }
                    
                    // Every entry from SepararBloqueCargas becomes an item, even when all of its
                    // extracted fields are empty.
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Métodos Privados

        /// <summary>
        /// Método usado para extraer los asientos pendientes al principio del informe
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // The whole note text goes to ObtenerBloqueAsientosPendientesDiario, which stores
            // DatoNoHallado when neither the fixed phrase nor the section is found.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Método que se encarga de obtener de manera individual la descripción de la finca
        /// del resto de la nota, para posteriormente realizar las extracciones individualizadas
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Stays empty when no description section is found, so callers get an empty string
            // rather than null.
            string result = "";
            try
            {
                
                // The section starts after a line holding DESCRIPCIÓN or DESCRIPCIÓN DE LA FINCA,
                // with optional surrounding spaces, and ends before the next line holding
                // TITULARIDAD, TITULARIDADES or LOCALIZACIÓN REGISTRAL. Singleline lets the lazy
                // .*? cross line breaks, and matching is case-sensitive, so a heading in lowercase
                // is not recognised.
                if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))DESCRIPCI[OÓ]N(\s+DE\s+LA\s+FINCA|)((|\s+)\n)).*?(?=(\n(|\s+))(TITULARIDAD(ES|)|LOCALIZACI[OÓ]N\s+REGISTRAL)((|\s+)\n))",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                    result = Regex.Match(pText, @"(?<=(\n(|\s+))DESCRIPCI[OÓ]N(\s+DE\s+LA\s+FINCA|)((|\s+)\n)).*?(?=(\n(|\s+))(TITULARIDAD(ES|)|LOCALIZACI[OÓ]N\s+REGISTRAL)((|\s+)\n))",
                                  RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // Line feeds and carriage returns both become spaces, so a CRLF break leaves two
                // spaces; only the two ends are trimmed and inner runs of spaces remain.
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // On an exception this text becomes the description, and the lookups in
                // ExtraerDatosFinca then run on it; since it is not empty, no whole-note retry is
                // made for it.
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener la dirección de la finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Five patterns are tried in order and the first that matches anywhere in the text
            // decides the address, even when a later pattern would match a different part; an
            // empty string means none matched.
            string direccion = "";
            try
            {
                // Pattern 1 takes the text after 'situada en', 'sito en' and similar, up to ', que
                // mide', ', de cabida', ', tiene', ', destinado', a semicolon or a period. Because
                // (el|la|) may be empty, the leftmost start is right after 'en ', so 'situada en
                // la calle Mayor 5, que mide' gives 'la calle Mayor 5'. Any period ends the
                // capture, including one inside an abbreviation.
                if (Regex.IsMatch(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|)))" +
                                          @".*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa])|\;|\.)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    direccion = Regex.Match(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa])|\;|\.)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                else if (Regex.IsMatch(pText, @"(?<=señalad[ao]\s+con\s+el\s+)" +
                                              @"n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 2 starts after 'señalada con el ' and needs 'número' followed later
                    // by 'término de'; the result begins with 'número' and keeps the municipality,
                    // ending at ', que mide', ', de cabida', ', tiene', a semicolon or a period.
                    direccion = Regex.Match(pText, @"(?<=señalad[ao]\s+con\s+el\s+)" +
                                                   @"n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)",
                          RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) " +
                                               @".*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 3 has no lookbehind, so 'señalada' itself begins the result; it then
                    // needs piso, planta, casa, sito or sita, a street word such as calle, avenida
                    // or plaza, and stops at a period, semicolon, ', destinado', ', de
                    // superficie', LINDA or MIDE. IgnoreCase makes these words match in any case.
                    direccion = Regex.Match(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) " +
                                                   @".*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)",
                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) " +
                                              @".*?(?=\.|\;|\,\s+destinad[oa])",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 4 no longer needs 'señalada' and does not accept 'casa'; the result
                    // begins at piso, planta, sito or sita and stops only at a period, semicolon
                    // or ', destinado'.
                    direccion = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) " +
                                                   @".*?(?=\.|\;|\,\s+destinad[oa])",
                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero" +
                                              @".*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 5 needs no street word: it runs from 'número' through piso, planta
                    // or casa to a semicolon, period, ', de superficie', LINDA or MIDE.
                    direccion = Regex.Match(pText, @"n[uú]mero" +
                                                   @".*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)",
                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Surrounding whitespace is removed; an empty result makes ExtraerDatosFinca retry
                // on the whole note.
                return direccion.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // This error text is not empty, so it is stored as the address without a
                // whole-note retry.
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener la superficie de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Six labelled patterns are tried in order; within the first one that matches, the
            // value is kept only if that pattern occurs exactly once, otherwise DatoMultiple is
            // returned and the later patterns are not tried.
            string superficie = "";
            try
            {
                // Pattern 1 follows 'superficie construida de', 'superficie edificada es de' or
                // 'superficie total construida de' and runs lazily to the first unit word:
                // cuadrados, decímetros, quadrats, decímetres, m2 or m². Example: 'superficie
                // construida de 85,50 metros cuadrados' gives '85,50 metros cuadrados'; plain
                // 'metros' is not a unit word here, so the capture goes on to 'cuadrados'.
                if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))" +
                                         @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Matches counts every occurrence in the text; with two 'superficie construida
                    // de ... cuadrados' phrases the result is DatoMultiple instead of either
                    // value.
                    superficie =
                        (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            ? Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))" +
                                                @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value
                            : DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 2, 'superficie útil de' or 'superficie útil aproximada de', is used
                    // only when pattern 1 finds nothing, so the useful area is reported only when
                    // no constructed or built area is stated.
                    superficie =
                        (Regex.Matches(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            ? Regex.Match(pText, @"(?<=superf[ií]cie [uú]til (aproximada\s+|)de)" +
                                                @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value
                            : DatoMultiple;

                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie\s+de)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 3 takes the plain 'superficie de' phrase, with the same unit words
                    // ending the value.
                    superficie =
                        (Regex.Matches(pText, @"(?<=superf(i|í)cie\s+de)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            ? Regex.Match(pText, @"(?<=superf(i|í)cie\s+de)" +
                                                @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value
                            : DatoMultiple;

                }
                else if (Regex.IsMatch(pText, @"(?<=de\s+superf(i|í)cie(\s+total|(?!\s+total)))" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 4 has the words the other way round, 'de superficie' or 'de
                    // superficie total'; for example 'una vivienda de superficie 70 m2' gives '70
                    // m2' after the leading space is trimmed.
                    superficie =
                        (Regex.Matches(pText, @"(?<=de\s+superf(i|í)cie(\s+total|(?!\s+total)))" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            ? Regex.Match(pText, @"(?<=de\s+superf(i|í)cie(\s+total|(?!\s+total)))" +
                                                @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value
                            : DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=[aá]rea\s+de)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 5 accepts 'área de' or 'area de' in any case.
                    superficie =
                        (Regex.Matches(pText, @"(?<=[aá]rea\s+de)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            ? Regex.Match(pText, @"(?<=[aá]rea\s+de)" +
                                                @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value
                            : DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=que\s+mide)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 6, 'que mide', is the last one; a text with none of the six labels,
                    // or with a label but no unit word after it, returns an empty string.
                    superficie =
                        (Regex.Matches(pText, @"(?<=que\s+mide)" +
                                              @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            ? Regex.Match(pText, @"(?<=que\s+mide)" +
                                                @"(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value
                            : DatoMultiple;
                }

                // ExtraerDatosFinca does not retry this on the whole note, so an area stated only
                // outside the description section is not found.
                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // The error text is stored as the surface without any further attempt.
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Método que obtiene el número de finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Two formats are read from the whole note: a heading 'FINCA DE <place> Nº: <number>',
            // and otherwise a reference 'Sección <n> A Finca <number>'.
            string numeroFinca = "";
            try
            {
                // Format 1 is case-sensitive and takes everything after 'Nº: ' up to the end of
                // that line or ', antes', so any other words on that line stay in the value; the
                // whole note still has its line breaks, which is what stops the capture.
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?)\s+Nº\:\s+)" +
                                          @".*?(?=(\n|\,\s+antes))",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                    numeroFinca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)\s+Nº\:\s+)" +
                                          @".*?(?=(\n|\,\s+antes))",
                                  RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=Secci[oó]n\s+[0-9AZ]{1,4}(ª|)\s+A\s+Finca\s+)" +
                                          @"[0-9.]{1,7}(?=\,|\;|\.(?!\d+)|(?<!\.)\s+)",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                    numeroFinca = Regex.Match(pText, @"(?<=Secci[oó]n\s+[0-9AZ]{1,4}(ª|)\s+A\s+Finca\s+)" +
                                          @"[0-9.]{1,7}(?=\,|\;|\.(?!\d+)|(?<!\.)\s+)",
                                  RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // In format 2 at most seven digits or dots are taken and a dot ends the number
                // only when no digit follows, so thousands separators stay inside. Example:
                // 'Sección 1ª A Finca 12.345, ' gives '12.345'.
                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener el coeficiente de la finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Tried in order: the 'Cuota:' form returns its first hit directly, while each later
            // form returns DatoMultiple when its pattern occurs more than once.
            string coeficiente = "";
            try
            {
                // The lazy .*? grows until the text just read ends in 'por ciento' or '%', so the
                // unit stays in the value. Example: 'Cuota: 2,35%' gives '2,35%' after trimming.
                if (Regex.IsMatch(pText, @"(?<=Cuota:)" +
                                         @".*?(?<=(por\s+ciento|%))",
                                 RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coeficiente = Regex.Match(pText, @"(?<=Cuota:)" +
                                         @".*?(?<=(por\s+ciento|%))",
                                 RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                {
                    // Form 'cuota de' or 'coeficiente del' followed by the value and unit. de(?!l)
                    // stops the match from starting right after 'de' in 'del'. Example:
                    // 'coeficiente del 3,50 por ciento' gives '3,50 por ciento'.
                    if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Occurrences are counted over the whole text; two separate quota
                        // statements of this form make the result DatoMultiple.
                        MatchCollection match = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (match.Count == 1) coeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(del|de(?!l))).*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else coeficiente = DatoMultiple;
                    }

                    else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por\s+ciento)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Form with a colon right after CUOTA or COEFICIENTE, in any case; only
                        // 'por ciento' ends it here, not '%'.
                        MatchCollection match = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por\s+ciento)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (match.Count == 1) coeficiente = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por\s+ciento)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else coeficiente = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(en\s+la\s+comunidad\s+horizontal\s+de\s+que\s+forma\s+parte\s+es\s+|)(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Covers wording where 'en la comunidad horizontal de que forma parte es'
                        // sits between 'cuota' and 'del', which the 'cuota de' form above does not
                        // match.
                        MatchCollection match = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(en\s+la\s+comunidad\s+horizontal\s+de\s+que\s+forma\s+parte\s+es\s+|)(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (match.Count == 1) coeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(en\s+la\s+comunidad\s+horizontal\s+de\s+que\s+forma\s+parte\s+es\s+|)(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else coeficiente = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=participaci[oó]n\s+indivisa\s+de)" +
                                                  @".*?(?<=(por\s+ciento|%))",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Form 'participación indivisa de' followed by the share up to and
                        // including 'por ciento' or '%', read through a trailing lookbehind as in
                        // the 'Cuota:' form.
                        MatchCollection match = Regex.Matches(pText, @"(?<=participaci[oó]n\s+indivisa\s+de)" +
                                                  @".*?(?<=(por\s+ciento|%))",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (match.Count == 1) coeficiente = Regex.Match(pText, @"(?<=participaci[oó]n\s+indivisa\s+de)" +
                                                  @".*?(?<=(por\s+ciento|%))",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else coeficiente = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(general|particular|)(\s+|)(en\s+los\s+elementos\s+comunes\s+|)" +
                                              @".*?\s+es\s+(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Form with optional 'general' or 'particular' and 'en los elementos
                        // comunes' before '... es del'; the lazy .*? inside the lookbehind lets
                        // any wording sit between these words and 'es'.
                        MatchCollection match = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(general|particular|)(\s+|)(en\s+los\s+elementos\s+comunes\s+|)" +
                                              @".*?\s+es\s+(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (match.Count == 1) coeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(general|particular|)(\s+|)(en\s+los\s+elementos\s+comunes\s+|)" +
                                              @".*?\s+es\s+(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else coeficiente = DatoMultiple;
                    }
                    else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(en\s+los\s+elementos\s+comunes\s+|)((del|en\s+el)\s+total)" +
                                              @".*?\s+(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        // Last form, 'cuota del total ... de' or 'coeficiente en el total ...
                        // del'; when nothing matches the result stays empty and ExtraerDatosFinca
                        // retries on the whole note.
                        MatchCollection match = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(en\s+los\s+elementos\s+comunes\s+|)((del|en\s+el)\s+total)" +
                                              @".*?\s+(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (match.Count == 1) coeficiente = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(en\s+los\s+elementos\s+comunes\s+|)((del|en\s+el)\s+total)" +
                                              @".*?\s+(del|de(?!l)))" +
                                                  @".*?(por\s+ciento|%)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else coeficiente = DatoMultiple;
                    }
                }
                // Trim removes the space left after the colon or after 'de'.
                return coeficiente.Trim();
            }
            catch (Exception ex)
            {
                // This error text is not empty, so it is stored as the coefficient without a
                // whole-note retry.
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Returns the section number as digits only, from 'Sección 3' or from '3ª Sección',
        /// searching the whole note; the first occurrence wins and an empty string means no section
        /// was named.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                // Both lookarounds hold one literal space, so 'Sección' followed by a line break
                // or by two spaces is not read by the first form.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+",
                                 RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+",
                                          RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Reads the registry unique identifier: a label in one of several spellings, an optional
        /// colon, whitespace and line break, then a run of digits that must be followed by
        /// whitespace.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // Accepted labels, in any case: 'IDUFIR' with optional hyphens and spaces around
                // it, 'Identificador Único de Finca(s) Registral(es)', or 'Identificador Único [de
                // la finca]' with an optional '(Floti)'. Example: 'IDUFIR: 08012345678901 ' gives
                // the 14 digits.
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)",
                                          RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Only a non-empty match is copied; otherwise the empty default stays, and
                // ExtraerDatosFinca then retries on the whole note.
                if (match != null && match.Value.Length > 0) idufir = match.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Reads the cadastral reference: a run of 14 to 50 uppercase letters and digits after a
        /// 'Referencia catastral' label.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string referenciaCatastral = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive, allowing 'Referència',
                // 'cadastral', 'número', 'núm' or 'nº', and line breaks between words; the code
                // itself must be uppercase letters and digits. It ends at a period, comma,
                // semicolon, line break, a capitalised word, one to five space-separated numbers,
                // or end of text, so a code split by spaces is not returned whole.
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)",
                    RegexOptions.Singleline);
                // An empty result makes ExtraerDatosFinca retry on the whole note.
                if (match != null && match.Value.Length > 0) referenciaCatastral = match.Value;
                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Metódo que se encarga de obtener el bloque de titularidades de la nota facilitada
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Returns an empty string when the ownership section is missing or the search throws;
            // ExtraerTitularidades then runs its lookups on that empty text.
            string titularidades = "";
            try
            {
                // The section begins after a line holding TITULARIDAD or TITULARIDADES and ends
                // before a line starting with CARGAS, optionally 'CARGAS VIGENTES' with ':' or ',
                // :'. Matching is case-sensitive and lazy, so the first such CARGAS line closes
                // it.
                if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))TITULARIDAD(ES|)((|\s+)\n))" +
                                         @".*?(?=(\n(|\s+))CARGAS(\s+|)(VIGENTES|)(\,\s+\:|)(\:|)((|\s+)\n))",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                    titularidades = Regex.Match(pText, @"(?<=(\n(|\s+))TITULARIDAD(ES|)((|\s+)\n))" +
                                         @".*?(?=(\n(|\s+))CARGAS(\s+|)(VIGENTES|)(\,\s+\:|)(\:|)((|\s+)\n))",
                      RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return titularidades.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Método que se encarga de obtener los Titulares del bloque de titularidades
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            // Holders are collected as names joined with '; '; two layouts are recognised, and the
            // second is used only when the first finds nothing.
            string titulares = "";
            try
            {
                // Layout 1: a name of 5 to 50 capitals, spaces, dots, commas or hyphens at the
                // start of the text, of a line, or after a standalone 'y', optionally after 'Los
                // cónyuges'/'Los esposos' and 'DON'/'DOÑA', ending right before 'con DNI/NIF' (or
                // DNI, NIF, NIE, CIF) or before another ' y '. The character class has no
                // IgnoreCase, so names in lowercase are not read.
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))" +
                                          @"(D[oO][nN](\s+|\n)|D[oO][ñÑ][aA](\s+|\n)|(?!D[oO][nN]|D[oO][ñÑ][aA])))" +
                                      @"[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,50}(?=(con(\s+|\n)(DNI/NIF|DNI|NIF|NIE|CIF)|(\s+|\n)y(\s+|\n)))",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    var titularesEncontrados = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))" +
                                           @"(D[oO][nN](\s+|\n)|D[oO][ñÑ][aA](\s+|\n)|(?!D[oO][nN]|D[oO][ñÑ][aA])))" +
                                      @"[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,50}(?=(con(\s+|\n)(DNI/NIF|DNI|NIF|NIE|CIF)|(\s+|\n)y(\s+|\n)))",
                                  RegexOptions.Compiled | RegexOptions.Singleline);
                    // Each match is cleaned and appended in text order.
                    foreach (Match m in titularesEncontrados)
                    {
                        // Line breaks inside a name become spaces before trimming, since the raw
                        // block keeps them.
                        string titular = m.Value.Replace("\n", " ").Trim();
                        // A trailing comma left before 'con DNI' is cut. Example: 'AAAA BBBB, ' is
                        // trimmed to 'AAAA BBBB,' and stored as 'AAAA BBBB'.
                        if (titular.EndsWith(",")) titular = titular.Substring(0, titular.LastIndexOf(","));
                        // Duplicates are skipped by a substring test on the accumulated string, so
                        // a name contained in one already stored, such as 'AAAA BBBB' after 'AAAA
                        // BBBB CCCC', is skipped too.
                        if (!titulares.Contains(titular)) titulares += (titular) + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=^|\n)" +
                                              @"([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}" +
                                              @"[^A-Z\d+])(?=(([a-zA-Z]\d{6,8}[a-zA-Z])|\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}|(\d+[\.\-]){1,5}\w)\s+\d+\s+\d+)",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Layout 2, one holder per line: capitals ending in one character that is not
                    // an uppercase ASCII letter, digit or '+', followed directly by a code of 6 to
                    // 8 digits with a letter before and/or after it, or by one to five digit
                    // groups each ending in '.' or '-' plus one word character, and then by two
                    // whitespace-separated numbers.
                    var titularesEncontrados = Regex.Matches(pText, @"(?<=^|\n)" +
                                             @"([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}" +
                                             @"[^A-Z\d+])(?=(([a-zA-Z]\d{6,8}[a-zA-Z])|\d{6,8}[a-zA-Z]|[a-zA-Z]\d{6,8}|(\d+[\.\-]){1,5}\w)\s+\d+\s+\d+)",
                                  RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in titularesEncontrados)
                    {
                        string titular = m.Value.Replace("\n", " ").Trim();
                        if (titular.EndsWith(",")) titular = titular.Substring(0, titular.LastIndexOf(","));
                        if (!titulares.Contains(titular)) titulares += (titular) + "; ";
                    }

                }

                // The list ends in '; ', so after this trim its last character is ';', which the
                // next step cuts. Example: 'AAAA; BBBB; ' becomes 'AAAA; BBBB;' and then 'AAAA;
                // BBBB'; an empty list stays empty.
                titulares = titulares.TrimEnd().TrimStart();

                // Revertir trim si la última letra es ;
                if (titulares.EndsWith(";")) titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                return titulares.TrimEnd();
            }
            catch (Exception ex)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener la fecha de las titularidades
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            // All date phrases in the block are gathered, not just the first, and joined with ' ,
            // '.
            string fecha = "";
            try
            {
                // Flattened first so that a phrase split across lines can still reach its comma or
                // period.
                string texto = pText.Replace("\n", " ");
                // A value starts after 'el día ', 'con fecha ', 'de fecha ' or 'Fecha:' in any
                // case and ends before a comma, a semicolon, or a period not followed by a digit,
                // so a dot between digits does not end it.
                if (Regex.IsMatch(texto, @"(?<=(el\s+d[ií]a\s+|(con|de)\s+fecha\s+)|Fecha\:).*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection fechasEncontradas = Regex.Matches(texto, @"(?<=(el\s+d[ií]a\s+|(con|de)\s+fecha\s+)|Fecha\:).*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in fechasEncontradas)
                    {
                        // The duplicate check is a substring test on the accumulated text, as in
                        // the holders list.
                        if (!fecha.Contains(m.Value)) fecha += m.Value + " , ";
                    }
                }
                // Quitar el último separador si fecha no es vacia
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                // The trailing ' , ' has been cut by length just above. Example: values X and Y
                // build 'X , Y , ', which becomes 'X , Y'.
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener el notario de las titularidades
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            // Notary names are gathered into a list joined with '; '; the second layout is tried
            // only when the first has no match.
            string notario = "";
            try
            {
                // Flattened so that the comma-delimited patterns can span line breaks in the
                // block.
                string texto = pText.Replace("\n", " ");

                // Layout 1: 'notario de <place>, Don <name>' ending before ', el' or ', con'; the
                // lazy .*? in the lookbehind lets any place name sit between 'notario de' and the
                // comma, and IgnoreCase also accepts 'DON', 'DOÑA' or 'D.'.
                if (Regex.IsMatch(texto, @"(?<=notario\s+de.*?\,\s+(Don/ña|Don(?!/ña)|Doña|D\.))" +
                                         @".*?(?=\,\s+el|\,\s+con)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection notarioEncontrado = Regex.Matches(texto, @"(?<=notario\s+de.*?\,\s+(Don/ña|Don(?!/ña)|Doña|D\.))" +
                                         @".*?(?=\,\s+el|\,\s+con)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in notarioEncontrado)
                    {
                        string notarioEnc = m.Value;
                        // These case-sensitive replacements strip honorific words, in upper, title
                        // or abbreviated form, that remain anywhere in the captured name.
                        notarioEnc = notarioEnc.Replace("DON/ÑA ", "");
                        notarioEnc = notarioEnc.Replace("Don/ña ", "");
                        notarioEnc = notarioEnc.Replace("DON ", "");
                        notarioEnc = notarioEnc.Replace("DOÑA ", "");
                        notarioEnc = notarioEnc.Replace("Don ", "");
                        notarioEnc = notarioEnc.Replace("Doña ", "");
                        notarioEnc = notarioEnc.Replace("D. ", "");
                        // Each cleaned name is trimmed and added once, checked by substring
                        // against the list so far.
                        if (!notario.Contains(notarioEnc.Trim())) notario += (notarioEnc.Trim()) + "; ";
                    }
                }
                else if (Regex.IsMatch(texto, @"(?<=(por|ante)\s+(el|la)\s+notario\s+(Don/ña|Don(?!/ña)|Doña|D\.|(?!Don/ña|Don(?!/ña)|Doña|D\.)))" +
                                              @".*?(?=\,\s+el|\,\s+con|\s+de\s+)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Layout 2: 'por el notario' or 'ante la notario' with or without an
                    // honorific; the name ends before ', el', ', con' or ' de ', so 'ante el
                    // notario Don X de <place>' yields 'X'. Values from this layout are neither
                    // stripped of honorifics nor trimmed one by one.
                    MatchCollection notarioEncontrado = Regex.Matches(texto, @"(?<=(por|ante)\s+(el|la)\s+notario\s+(Don/ña|Don(?!/ña)|Doña|D\.|(?!Don/ña|Don(?!/ña)|Doña|D\.)))" +
                                              @".*?(?=\,\s+el|\,\s+con|\s+de\s+)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in notarioEncontrado)
                    {
                        if (!notario.Contains(m.Value)) notario += (m.Value) + "; ";
                    }
                }

                // The trailing '; ' goes through the same trim-then-cut step as the holders list.
                notario = notario.TrimEnd().TrimStart();

                // Revertir trim si la última letra es ;
                if (notario.EndsWith(";")) notario = notario.Substring(0, notario.LastIndexOf(";"));
                return notario;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener el título que explica esta de propiedad hecha sobre
        /// la finca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            // Titles come from the first layout that matches and are joined with ' , '; a fixed
            // list of title words is used when no layout matches.
            string titulo = "";
            try
            {
                // Layout 1, case-sensitive: 'TÍTULO: Adquirida por [título de] X en virtud' gives
                // X. Example: 'TITULO: Adquirida por título de COMPRAVENTA en virtud' gives
                // 'COMPRAVENTA'.
                if (Regex.IsMatch(pText, @"(?<=T[IÍ]TULO\:(\s+|)Adquirida\s+por(\s+t[ií]tulo\s+de|(?!\s+t[ií]tulo\s+de)))" +
                                           @".*?(?=en\s+virtud)",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection tituloEncontrado = Regex.Matches(pText, @"(?<=T[IÍ]TULO\:(\s+|)Adquirida\s+por(\s+t[ií]tulo\s+de|(?!\s+t[ií]tulo\s+de)))" +
                                           @".*?(?=en\s+virtud)",
                                  RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in tituloEncontrado)
                    {
                        string tituloEnc = m.Value.Replace("\n", " ").Trim();
                        // The duplicate test looks for the value followed by ' , ', so a value
                        // already present in that form is not added again.
                        if (!titulo.Contains(tituloEnc + " , ")) titulo += (tituloEnc + " , ");
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=inscrit[oa]\s+en\s+la\s+(inscripci[óo]n|anotaci[óo]n)\s+[0-9A-Z]{1,4}(ª|)\s+\()" +
                                              @".*?(?=\))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Layout 2, any case: the text in parentheses after 'inscrito en la
                    // inscripción 3ª (' or 'inscrita en la anotación A ('; the capture stops at
                    // the first ')'.
                    MatchCollection tituloEncontrado = Regex.Matches(pText, @"(?<=inscrit[oa]\s+en\s+la\s+(inscripci[óo]n|anotaci[óo]n)\s+[0-9A-Z]{1,4}(ª|)\s+\()" +
                                              @".*?(?=\))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in tituloEncontrado)
                    {
                        string tituloEnc = m.Value.Replace("\n", " ").Trim();
                        if (!titulo.Contains(tituloEnc + " , ")) titulo += (tituloEnc + " , ");
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=con\s+car[aá]cter)" +
                                              @".*?(?=\.|Inscrito)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Layout 3: text after 'con carácter' up to a period or 'Inscrito'.
                    MatchCollection tituloEncontrado = Regex.Matches(pText, @"(?<=con\s+car[aá]cter)" +
                                              @".*?(?=\.|Inscrito)",
                                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in tituloEncontrado)
                    {
                        string tituloEnc = m.Value.Replace("\n", " ").Trim();
                        if (!titulo.Contains(tituloEnc + " , ")) titulo += (tituloEnc + " , ");
                    }
                }
                else
                {
                    // Fallback: every entry of DefinicionTitulos found in the text, compared
                    // case-insensitively under the current culture, is added once in uppercase;
                    // the order follows the array, not the text.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int index = 0;
                        // index moves past each occurrence, so the loop ends after the last one;
                        // the Contains test below keeps repeats out.
                        while (pText.IndexOf(DefinicionTitulos[i], index, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            index = pText.IndexOf(DefinicionTitulos[i], index, StringComparison.CurrentCultureIgnoreCase);
                            index += DefinicionTitulos[i].Length;
                            // Comparison is in uppercase and by substring, so an entry contained
                            // in one already added is also left out.
                            if (!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper())) titulo += (DefinicionTitulos[i].ToUpper()) + " , ";
                        }
                    }
                }

                // Quitar el último separador si titulo no es vacio
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                // Any line break or carriage return still in the joined string is flattened before
                // the final trim.
                titulo = titulo.Replace("\n", " ").Replace("\r", "");
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener el Folio de las titularidades
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            // Returns the first folio number in the text, or an empty string so that
            // ExtraerTitularidades can try a wider text.
            string folio = "";
            try
            {
                string texto = pText.Replace("\n", " ");
                // 'Folio 123' or 'folio123' give '123'; at most five digits or dots are taken, so
                // 'Folio 12.345' gives '12.34'. The colon form below is needed because this
                // pattern cannot skip a ':'.
                if (Regex.IsMatch(texto, @"(?<=Folio(\s+|))[0-9\.]{1,5}",
                              RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    folio = Regex.Match(texto, @"(?<=Folio(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(texto, @"(?<=Folio(\s+\:|\:)(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    folio = Regex.Match(texto, @"(?<=Folio(\s+\:|\:)(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener el Tomo de la nota
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                string texto = pText.Replace("\n", " ");
                // Same rules as ObtenerFolio with TOMO in any case: 'Tomo 2.345' gives '2.345',
                // and 'TOMO: 99' is read by the second pattern as '99'.
                if (Regex.IsMatch(texto, @"(?<=TOMO(\s+|))[0-9\.]{1,5}",
                              RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tomo = Regex.Match(texto, @"(?<=TOMO(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(texto, @"(?<=TOMO(\s+\:|\:)(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tomo = Regex.Match(texto, @"(?<=TOMO(\s+\:|\:)(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener el libro de la nota
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                string texto = pText.Replace("\n", " ");
                // Same rules for 'Libro' in any case: 'Libro 12' gives '12', and 'Libro: 7' is
                // read by the second pattern.
                if (Regex.IsMatch(texto, @"(?<=Libro(\s+|))[0-9\.]{1,5}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    libro = Regex.Match(texto, @"(?<=Libro(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(texto, @"(?<=Libro(\s+\:|\:)(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    libro = Regex.Match(texto, @"(?<=Libro(\s+\:|\:)(\s+|))[0-9\.]{1,5}",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Cuts the charges section out of the whole note; an empty string, returned when it is not
        /// found or on an exception, leads SepararBloqueCargas to return an empty list.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string cargas = "";
            try
            {
                // Starts after a line holding CARGAS or CARGAS VIGENTES, optionally with ':' or ',
                // :'. Ends before a line starting with ASIENTOS VIGENTES, or with 'Barcelona,'
                // whose text later reaches OBSERVACIONES directly followed by 15 or more dots, or
                // 'AVISO:', at a line end. Matching is case-sensitive and the first closing line
                // wins.
                if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))CARGAS(\s+VIGENTES|)(\s+|)(\,\s+\:|)(\:|)((|\s+)\n))" +
                                         @".*?(?=(\n(|\s+))(ASIENTOS\s+VIGENTES|Barcelona\,.*?(OBSERVACIONES(\.){15,}|AVISO\:))((|\s+)\n))",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                    cargas = Regex.Match(pText, @"(?<=(\n(|\s+))CARGAS(\s+VIGENTES|)(\s+|)(\,\s+\:|)(\:|)((|\s+)\n))" +
                                         @".*?(?=(\n(|\s+))(ASIENTOS\s+VIGENTES|Barcelona\,.*?(OBSERVACIONES(\.){15,}|AVISO\:))((|\s+)\n))",
                      RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return cargas.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges section into one string per entry, or returns an empty list when the
        /// section states that the property is free of charges.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> result = new List<string>();
                // The three free-of-charge phrases are compared in invariant uppercase, so their
                // case in the note does not matter; any one of them anywhere in the block
                // suppresses every entry, even if entries are also listed.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // An entry starts at the beginning of the block or of a line with either a
                    // number of up to four digits, an optional º or ª, and '.-···', or a hyphen
                    // followed by whitespace or by four or more capitals. It runs lazily to just
                    // before the next such start on a new line, or to the end. The start marker is
                    // part of the match, so each entry keeps its own number or hyphen.
                    MatchCollection cargasEncontradas = Regex.Matches(pText, @"(?<=(^|(\n(|\s+))))" +
                                         @"(([0-9]{1,4}([ºª]|)\.\-\·\·\·)" +
                                            @"|(\s+|)\-" +
                                            @"(\s+|[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{4,}))" +
                                                @".*?(?=" +
                                                @"((\n(|\s+))([0-9]{1,4}([ºª]|)\.\-\···))|" +
                                                    @"\n" +
                                                    @"(\s+|)\-" +
                                                    @"(\s+|[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{4,})" +
                                                    @"|$)",
                                  RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in cargasEncontradas)
                    {
                        string cargaEncont = m.Value.TrimStart().TrimEnd();
                        // Removes each 'POR PROCEDENCIA DE LA FINCA Nº: ... DE FECHA: ...' passage
                        // up to its line end; the entry still has its line breaks here, so the
                        // lazy match stops at the first one.
                        cargaEncont = Regex.Replace(cargaEncont, @"POR\s+PROCEDENCIA\s+DE\s+LA\s+FINCA Nº\:.*?DE\s+FECHA\:.*?\n",
                            "",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                        // Second form of that passage, with the property number written without
                        // 'Nº:'; it is removed up to and including 'DE FECHA:' or 'Folio' with its
                        // number.
                        cargaEncont = Regex.Replace(cargaEncont, @"POR\s+PROCEDENCIA\s+DE\s+LA\s+FINCA\s+[0-9.]{1,5}.*?(DE\s+FECHA\:.*?|Folio\s+[0-9.]{1,5})",
                            "",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                        // A leading 'En la finca <name or number>, ' of 2 to 50 letters, digits,
                        // parentheses, slashes, dots, spaces, º or ª is dropped, so the entry
                        // starts with the text after that comma.
                        cargaEncont = Regex.Replace(cargaEncont, @"^En\s+la\s+finca\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ()/0-9. ªº]{2,50}\,\s+", "",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                        //Añadimos a la lista si no sale vacia
                        if (cargaEncont.Trim().Length > 0) result.Add(cargaEncont.Trim());

                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // On an exception no entries are returned, and ExtraerCargas then records no
                // charges for the note.
                return new List<string>();
            }
        }
     
        /// <summary>
        /// Método qeu se encarga de ver si una carga es hipoteca
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            // True when HIPOTECA, in any case, is followed by a space, period, comma, colon or
            // line break, or when 'hipoteca constituída' appears; a text containing only
            // 'HIPOTECARIA' or 'hipotecas' gives false.
            bool result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                result = true;
            return result;
        }
        /// <summary>
        /// Método que se encarga de obtener el título de la carga
        /// "SERVIDUMBRE", "AFECCIÓN REGISTRAL", "EMBARGO Y PROHIBICIÓN DE DISPONER",
        /// "PROHIBICIÓN DE DISPONER", "HIPOTECA", "SEGREGACIÓN", "SERVIDUMBRE DE PASO",
        /// "EMBARGO"
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {

            // The first of three patterns that matches gives the title: a leading heading before a
            // colon, a leading run of capitals followed by a lowercase word, or 'SEGREGACIÓN:'
            // anywhere. A result shorter than two characters falls back to the first
            // DefinicionTitulos entry found in the text.
            string titulo = "";
            try
            {
                // Pattern 1 has no IgnoreCase: the heading is 5 to 50 capitals, spaces, hyphens or
                // apostrophes at the very start, directly before a colon, as in 'ANOTACIÓN
                // PREVENTIVA: ...'. An entry still beginning with a numbered '1.-···' marker fails
                // patterns 1 and 2, since digits and '·' are outside their classes.
                if (Regex.IsMatch(pText, @"(?<=^)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(?=\:)",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = Regex.Match(pText, @"(?<=^)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(?=\:)",
                                         RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                                  RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                                         RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"SEGREGACI[OÓ]N(?=\:)",
                                          RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = Regex.Match(pText, @"SEGREGACI[OÓ]N(?=\:)",
                                         RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Under two characters covers both no match and a one-letter capture from pattern
                // 2: a text starting 'A favor de ...' gives 'A' and goes to the list.
                if (titulo.Length < 2)
                {
                    //Probamos con la lista que tenemos
                    titulo = DefinicionTitulos.Cast<string>()
                                              .Where(definicion => pText.ToUpper().Contains(definicion.ToUpper()))
                                              .Select(definicion => definicion.ToUpper()).FirstOrDefault();
                    // FirstOrDefault gives null when no list entry occurs in the text; it is
                    // replaced by an empty string so the trim below cannot fail.
                    if (titulo == null) titulo = string.Empty;
                }

                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// método que se encarga de obtener el notario de la carga seleccionada
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            // Tried in order and the first match wins; each value ends before a comma, a period
            // not followed by a digit, a semicolon, '-CONSTITUIDA' or 'inscripción'.
            string notario = "";
            try
            {
                // Pattern 1: 'notario de <place of 5 to 50 letters>, Don' and then a name of 5 to
                // 50 letters that must be followed by whitespace before the stop. With IgnoreCase
                // the letter classes also accept lowercase, so place and name may be in any case.
                if (Regex.IsMatch(pText, @"(?<=notario\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\,\s+)(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.)))\s+" +
                                              @"[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\s+)(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    notario = Regex.Match(pText, @"(?<=notario\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\,\s+)(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.)))\s+" +
                                              @"[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\s+)(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.))" +
                                              @".*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 2 lets any text sit between 'notario de' and the honorific, with or
                    // without a comma; the value starts right after the first honorific that
                    // follows.
                    notario = Regex.Match(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.))" +
                                              @".*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=notario\s+(Don/ña|Don|Doña|D\.|(?!de|Don/ña|Don|Doña|D\.)))" +
                                              @".*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+|\s+con\s+fecha|Fecha\s+de)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Pattern 3 reads 'notario Don X' without 'de' and also stops at ' el ', ' con
                    // fecha' or 'Fecha de', so 'notario D. X el día ...' yields 'X' after
                    // trimming.
                    notario = Regex.Match(pText, @"(?<=notario\s+(Don/ña|Don|Doña|D\.|(?!de|Don/ña|Don|Doña|D\.)))" +
                                              @".*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+|\s+con\s+fecha|Fecha\s+de)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener el capital de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                // Capital patterns go from specific to generic, and the first that matches wins.
                // The "responder de:" branch takes the text right after that phrase.
                if (Regex.IsMatch(pText, @"(?<=manera\:).*?(?=(por|de)\s+(capital|principal))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 'manera:': everything after it up to the first 'por capital', 'de
                    // capital', 'por principal' or 'de principal'.
                    capital = Regex.Match(pText, @"(?<=manera\:).*?(?=(por|de)\s+(capital|principal))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=capital\s+prestado\s+de).*?(c[eé]ntimos|euros|€)(?=(\,|\.|\;))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // After 'capital prestado de' the value keeps its unit: it ends at the first
                    // 'céntimos', 'euros' or '€' that is directly followed by a comma, period or
                    // semicolon.
                    capital = Regex.Match(pText, @"(?<=capital\s+prestado\s+de).*?(c[eé]ntimos|euros|€)(?=(\,|\.|\;))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])" +
                                            @"\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?"+
                                            @"(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // After 'préstamo de', 'responder de/por', 'respondiendo ésta de' or
                    // 'responderá de', skipping 'hasta un máximo de' and 'la suma de' when
                    // present. Ends at the first 'importe', 'por', 'de capital', 'del principal',
                    // ', de', ' en ', a period not followed by a digit, or '-,'. Example:
                    // 'responder de 100.000 euros de principal' gives '100.000 euros'.
                    capital = Regex.Match(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])" +
                                            @"\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?" +
                                            @"(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(en\s+garant[ií]a|pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])" +
                                            @"\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?"+
                                            @"(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same as the previous form plus 'en garantía de/por', and without the '-,'
                    // stop; it is reached only when the previous form finds nothing.
                    capital = Regex.Match(pText, @"(?<=(en\s+garant[ií]a|pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])" +
                                            @"\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?" +
                                            @"(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=suma\s+de\s+).*?(?=\,\s+en\s+concepto\s+de\s+l[ií]mite\s+de\s+cr[eé]dito)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 'suma de X, en concepto de límite de crédito' gives X.
                    capital = Regex.Match(pText, @"(?<=suma\s+de\s+).*?(?=\,\s+en\s+concepto\s+de\s+l[ií]mite\s+de\s+cr[eé]dito)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=responder\:.*de(l|)\s+capital.*importe\s+de).*?(?=\;)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // After 'responder:' ... 'capital' ... 'importe de', the value runs to the
                    // next semicolon; the greedy .* inside the lookbehind accepts any wording
                    // between these words.
                    capital = Regex.Match(pText, @"(?<=responder\:.*de(l|)\s+capital.*importe\s+de).*?(?=\;)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=responder\s+de\:).*?(?=por|de\s+(capital|principal)|\,\s+de|\;)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The value stops at 'por', 'de capital', 'de principal', ', de' or a
                    // semicolon.
                    capital = Regex.Match(pText, @"(?<=responder\s+de\:).*?(?=por|de\s+(capital|principal)|\,\s+de|\;)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=capital\s+de\s+importe).*(?>(céntimos|euros|€))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The greedy .* runs to the last 'céntimos', 'euros' or '€' in the entry, so
                    // several amounts after 'capital de importe' all end up in the value.
                    capital = Regex.Match(pText, @"(?<=capital\s+de\s+importe).*(?>(céntimos|euros|€))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=asciende\s+a).*?(?>(céntimos|euros|€))(?=(\,|\.|\;|\s+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // After 'asciende a', up to and including the first unit word that is followed
                    // by a comma, period, semicolon or whitespace.
                    capital = Regex.Match(pText, @"(?<=asciende\s+a).*?(?>(céntimos|euros|€))(?=(\,|\.|\;|\s+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=hasta).*?(?=\,\s+en\s+concepto\s+de\s+l[ií]mite\s+del\s+cr[eé]dito)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // RightToLeft makes the engine search from the end of the text, so the 'hasta
                    // X, en concepto de límite del crédito' phrase nearest the end is used; this
                    // form needs 'del crédito', unlike the 'suma de' form with 'de crédito'.
                    capital = Regex.Match(pText, @"(?<=hasta).*?(?=\,\s+en\s+concepto\s+de\s+l[ií]mite\s+del\s+cr[eé]dito)",
                                          RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }

                // An empty string means none of the forms matched.
                return capital.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener las costas de la carga hipotecaria
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            // Three forms are tried in order; after the match all hyphens are removed and a
            // trailing comma is cut.
            string costas = "";
            try
            {
                // Form 1 searches right to left, so the match nearest the end of the entry is
                // used: the amount after 'una cantidad de', 'la cantidad de' or 'cantidad
                // equivalente al', ending before 'de' or 'para' plus costas, gastos or 'que se
                // fijan'.
                if (Regex.IsMatch(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?" +
                                         @"(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    costas = Regex.Match(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?" +
                                               @"(?=(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos|\s+que\s+se\s+fijan))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=costas\s+y\s+gastos(\s+judiciales|(?!\s+judiciales))" +
                                              @"\s+de).*?(c[eé]ntimos|euros|€)(?=(\,|\.|\;))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 2: 'costas y gastos [judiciales] de X euros', keeping the unit; it ends
                    // at the first 'céntimos', 'euros' or '€' followed by a comma, period or
                    // semicolon.
                    costas = Regex.Match(pText, @"(?<=costas\s+y\s+gastos(\s+judiciales|(?!\s+judiciales))" +
                                               @"\s+de).*?(c[eé]ntimos|euros|€)(?=(\,|\.|\;))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\s+(y\s+de|m[aá]s)\s+(otros\s+|(?!otros))" +
                                              @"(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?" +
                                              @"(?=(m[aá]s\s+|(\,\s+|(?<!\,)\s+)que\s+se\s+fijan\s+).*?(de|para)(\s+costas\s+y\s+gastos|costas|gastos))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Form 3, again from the end: an amount introduced by 'y de' or 'más',
                    // optionally with 'otros' and 'la cantidad de', and followed by 'más' or 'que
                    // se fijan' before a costs or expenses phrase.
                    costas = Regex.Match(pText, @"(?<=\s+(y\s+de|m[aá]s)\s+(otros\s+|(?!otros))" +
                                              @"(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?" +
                                              @"(?=(m[aá]s\s+|(\,\s+|(?<!\,)\s+)que\s+se\s+fijan\s+).*?(de|para)(\s+costas\s+y\s+gastos|costas|gastos))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                // Every hyphen is removed, not only those at the ends, and then the value is
                // trimmed.
                costas = costas.Replace("-", "").Trim();
                // Example: '3.000 euros,' becomes '3.000 euros'; Remove drops the last comma and
                // everything after it.
                if (costas.EndsWith(",")) costas = costas.Remove(costas.LastIndexOf(","));
                return costas.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Reads the entity a charge is in favour of: the text after 'a favor del', 'a favor de' or
        /// 'a favor de la [entidad]', optionally opened by a quote, up to the first comma, period
        /// or semicolon, with an optional quote before it.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                // Example: 'a favor de la entidad "ENTIDAD X", ...' is captured as '"ENTIDAD X',
                // because the leftmost start is right after the whitespace; the quote is removed
                // by the replacement and trim below. A period ends the value too, so a name
                // containing a dot is cut there.
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)[\,\.\;])",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Quote characters become spaces so that the final trim removes an opening or
                // closing quote left in the capture.
                banco = banco.Replace('"', ' ');

                //Comprobar posible err
                if (banco.IndexOf("que ") >= 0) banco = string.Empty;
                // A capture containing 'que ' (case-sensitive) has just been emptied; an empty
                // result means no entity was found.
                return banco.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Método que se encarga de obtenoer la fecha de Escritura de la carga seleccionada
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            // The deed date is taken from 'escritura otorgada' or 'escritura autorizada', either
            // directly or after 'en <place>'.
            string fechaEscritura = "";
            try
            {
                // Form 1: after 'el día', 'a ' or 'el ' straight after the verb; the value ends at
                // a comma, semicolon, a period not followed by a digit, 'ante ', ' y ' or ' por '.
                // Example: 'escritura otorgada el día quince ante el Notario' gives 'quince' once
                // trimmed.
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+)))" +
                                         @".*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fechaEscritura = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+)))" +
                                         @".*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+)))" +
                                         @".*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 2 inserts 'en <place of 5 to 50 letters, spaces, hyphens or
                    // apostrophes>' between the verb and 'el día'; with IgnoreCase the place may
                    // be in any case.
                    fechaEscritura = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+(el\s+d[ií]a|a\s+|el\s+(?!d[ií]a|a\s+)))" +
                                         @".*?(?=\,|\;|\.(?!\d+)|ante\s+|\s+y\s+|\s+por\s+)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return fechaEscritura.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener la fecha de inscripción de la carga seleccionada
        /// </summary>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {

            // Forms go from the inscription-specific phrase to any 'con fecha' or 'de fecha', the
            // broadest; the first that matches wins.
            string fechaInscripcion = "";
            try
            {
                // Form 1: the lazy .*? lets any text sit between 'inscripción' and 'de fecha' or
                // 'con fecha'; the value ends at a comma, semicolon, a period not followed by a
                // digit, or 'hasta'.
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n.*?(de|con)\s+fecha)" +
                                         @".*?(?=\,|\;|\.(?!\d+)|hasta)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fechaInscripcion = Regex.Match(pText, @"(?<=inscripci[óo]n.*?(de|con)\s+fecha)" +
                                         @".*?(?=\,|\;|\.(?!\d+)|hasta)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=a\s+partir\s+del\s+d[íi]a)" +
                                         @".*?(?=\,|\;|\.(?!\d+)|hasta)",
                                 RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 2: after 'a partir del día', with the same stops.
                    fechaInscripcion = Regex.Match(pText, @"(?<=a\s+partir\s+del\s+d[íi]a)" +
                                         @".*?(?=\,|\;|\.(?!\d+)|hasta)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(con|de)\s+fecha\s+)" +
                                         @".*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 3: after any 'con fecha ' or 'de fecha ', without the 'hasta' stop.
                    fechaInscripcion = Regex.Match(pText, @"(?<=(con|de)\s+fecha\s+)" +
                                         @".*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return fechaInscripcion.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Método que se encarga de obtener la fecha de vencimiento de la carga seleccionada,
        /// En el caso de que se indique...
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            // Six phrasings of the end date are tried in order; the first that matches gives the
            // value, and an empty string means none did.
            string fechaVencimiento = "";
            try
            {
                // Form 1: 'finalizará' or 'finaliza', then 'el día' or 'el'; it ends at a comma or
                // a period not followed by a digit, so a semicolon does not end it here.
                if (Regex.IsMatch(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))" +
                                         @".*?(?=\,|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fechaVencimiento = Regex.Match(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))" +
                                         @".*?(?=\,|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=el\s+[uú]ltimo\s+el\s+d[ií]a)" +
                                         @".*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 2: 'el último el día'; this and the next form also stop at a semicolon.
                    fechaVencimiento = Regex.Match(pText, @"(?<=el\s+[uú]ltimo\s+el\s+d[ií]a)" +
                                         @".*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del|el)\s+d[ií]a)" +
                                         @".*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 3: 'no podrá exceder del día' or 'el día', also with ', en ningún
                    // caso,' inserted.
                    fechaVencimiento = Regex.Match(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del|el)\s+d[ií]a)" +
                                         @".*?(?=\,|\;|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a)))" +
                                         @".*?(?=\,|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 4: 'vencimiento' or 'vencerá', optionally 'será' or 'definitivamente',
                    // then 'el día' or 'el'.
                    fechaVencimiento = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a)))" +
                                         @".*?(?=\,|\.(?!\d+))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=hasta\s+el\s+d[ií]a)" +
                                         @".*?(?=\,|\.(?!\d+)|para)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Form 5: 'hasta el día', stopping also at 'para'; a 'plazo hasta el día'
                    // phrase already matches here, so the next form adds only 'plazo hasta el'
                    // without 'día'.
                    fechaVencimiento = Regex.Match(pText, @"(?<=hasta\s+el\s+d[ií]a)" +
                                         @".*?(?=\,|\.(?!\d+)|para)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))" +
                                         @".*?(?=\,|\.(?!\d+)|para)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    fechaVencimiento = Regex.Match(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))" +
                                         @".*?(?=\,|\.(?!\d+)|para)",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return fechaVencimiento.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Método que se encarga de obtener el número de inscripcion de la carga seleccionada
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            // Returns the inscription or annotation number as found in the entry, untrimmed, or an
            // empty string when none is found.
            try
            {
                string numero = "";
                // After 'inscripción ' comes a run of digits, or one word character not followed
                // by a letter (with IgnoreCase [a-z] covers capitals). Example: 'inscripción 5ª'
                // gives '5'; 'inscripción de' does not match there and the search moves on, so a
                // text whose only label is 'anotación A,' reaches the third form and gives 'A'.
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    numero = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    numero = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    numero = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase))
                    numero = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase).Value;
                // Form 2 reads 'inscripción/anotación N', which form 1 cannot because '/' is not
                // whitespace; form 4, 'inscripción: 3ª', keeps the 'ª' in the value.
                return numero;
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Método que se encarga de obtener el bloque de asientos pendientes de despacho en el día
        /// al principio de la nota, que en el caso de Barcelona siempre viene incluido por miedo
        /// aunque no haya nada...
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            // Returns the fixed message, the pending-entries section, or DatoNoHallado when
            // neither is found.
            string asientos = "";
            try
            {
                // Case-sensitive search for the exact phrase; when present, the fixed sentence
                // with a final period is returned instead of any section text.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    asientos = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=(\n(|\s+))ASIENTOS(\s+VIGENTES|)((|\s+)\n))" +
                                              @".*?(?=(\n(|\s+))(Barcelona(\,|\s+)a\s+.*?))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    asientos = Regex.Match(pText, @"(?<=(\n(|\s+))ASIENTOS(\s+VIGENTES|)((|\s+)\n))" +
                                              @".*?(?=(\n(|\s+))(Barcelona(\,|\s+)a\s+.*?))",
                                  RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // The section runs from a line holding ASIENTOS or ASIENTOS VIGENTES to the next
                // line starting with 'Barcelona, a' or 'Barcelona a', in any case; when it is
                // missing, DatoNoHallado is returned in its place.
                if (asientos.Length == 0) asientos = DatoNoHallado;
                return asientos.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion

    }
}
