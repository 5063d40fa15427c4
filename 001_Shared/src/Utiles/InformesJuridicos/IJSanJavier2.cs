/*
 * Pulls structured data out of the plain text of a property registry note by matching Spanish
 * section headers, labels and phrases with regular expressions. Procesar is the only entry point:
 * it mutates the NotaSimple it receives and returns that same object. It strips page footers, then
 * fills pending documents, property data, ownership and charges in that order, because the charge
 * step reads the ownership notary. Sections are cut out as the text between headers framed by runs
 * of underscores, and each field is then searched inside its section. Most helpers fall back to
 * the whole text when the section gives nothing. They return an empty string when nothing matches,
 * or a Spanish error sentence instead of throwing.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public class IJSanJavier2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Runs the extraction steps in a fixed order on the same NotaSimple and returns it. Every
        /// step reads pNota.TextoCompleto after the footer removal below, so that removal must stay
        /// first.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Unicamente eliminamos las páginas del texto completo
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]gina \\d+", "");

            // Only reads the text and stores one string; it does not depend on the other steps.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);

            this.ExtraerDatosFinca(pNota);

            this.ExtraerTitularidades(pNota);

            // Titularidad is assigned inside ExtraerTitularidades, so that call has to run before
            // this one for the notary passed here to be the one just extracted from this note.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #region TITULARIDADES

        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDADES and CARGAS headers.
        /// The raw block keeps its line breaks because the name, folio, tomo and libro patterns
        /// anchor on line starts and on the numbers that follow an ID on the same line. The
        /// flattened copy in Bloque is used for the free-text fields.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            // Newlines become spaces and carriage returns are dropped, so phrases split across
            // lines (for example "otorgada\nante") can still be matched by the date, notary and
            // title patterns, which use \s+ between words.
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", string.Empty);
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = this.ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(pNota.Titularidad.Bloque);
            // Folio, tomo and libro are first searched only in the ownership block. The helpers
            // return an empty string when nothing matches, so the Length check sends the search on
            // to the full note text. A Spanish error sentence from a failed helper is non-empty
            // and does not trigger the fallback.
            pNota.Titularidad.Folio = this.ObtenerFolio(bloqueTitularidades);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        #endregion

        #region DATOS FINCA

        /// <summary>
        /// Replaces DatosFinca with a new object and fills it. The description block is the
        /// preferred source. Address, quota, IDUFIR and cadastral reference fall back to the whole
        /// note when the description yields an empty string. Surface is read only from the
        /// description. Finca number and section are read only from the whole text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            string bloqueDescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = bloqueDescripcionFinca.Replace("\n", " ").Replace("\r", string.Empty);
            // Superficie is not retried on the full text, so a surface that appears only outside
            // the description block stays empty.
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // ObtenerDireccionFinca returns "" when nothing matches, so this second search over
            // the whole note runs only in that case. Its error sentence is non-empty, so it does
            // not trigger the fallback.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        #endregion

        #region CARGAS

        /// <summary>
        /// Rebuilds pNota.Cargas from scratch. The CARGAS block is split into one string per
        /// charge, and each string becomes a Cargas object whose fields are read from its flattened
        /// description. An empty block, or one saying the property is free of charges, leaves an
        /// empty list. Any exception thrown here is passed on to the caller of Procesar.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // Extraer el bloque de cargas de la nota simple que se nos introduce
                pNota.Cargas = new List<Cargas>();
                // The full block is stored as well as the split charges, so the original text is
                // still available when the splitting gives unexpected pieces.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Dividir el bloque de cargas en cada una de las cargas
                var bloquesCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (var cargaString in bloquesCargas)
                {
                    // Asignar cada uno de los datos de la carga a un tipo de carga
                    carga = new Cargas();
                    // The title is taken from the raw string rather than the description, because
                    // ObtenerTituloCarga's first pattern needs the newline or colon that follows a
                    // leading uppercase header.
                    carga.Titulo = this.ObtenerTituloCarga(cargaString);
                    // When a charge starts with an uppercase header of 2 to 20 letters or spaces
                    // ended by a newline or colon (for example "HIPOTECA:"), that header is cut
                    // off the description. The check is case-sensitive, so "Hipoteca:" stays in
                    // the text.
                    if (Regex.IsMatch(cargaString, @"^[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,20}(\n|\:)", RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        carga.Descripcion = Regex.Replace(cargaString, @"^[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,20}(\n|\:)", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                        carga.Descripcion = carga.Descripcion.Replace("\n", " ").Replace("\r", string.Empty);
                    }
                    else carga.Descripcion = cargaString.Replace("\n", " ").Replace("\r", string.Empty);
                    // All the remaining fields are read from the single-line description, so their
                    // patterns can treat line breaks as ordinary spaces.
                    carga.Capital = this.ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = this.ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = this.ObtenerBancoCarga(carga.Descripcion);
                    carga.Hipoteca = this.CargaEsHipoteca(carga.Descripcion);
                    carga.Notario = this.ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = this.ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = this.ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = this.ObtenerFechaVencimientoCarga(carga.Descripcion);
                    carga.NumeroInscripcion = this.ObtenerNumInscripcion(carga.Descripcion);
                    pNota.Cargas.Add(carga);
                }    
            }
            catch (Exception exc) { throw exc; }
        }

        #endregion

        #region ASIENTOS PENDIENTES DIARIO

        /// <summary>
        /// Thin wrapper so that Procesar assigns the pending-documents block directly. The helper
        /// it calls never returns an empty string; it returns DatoNoHallado instead.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion

        #region FUNCIONES AUXILIARES DATOS FINCA

        /// <summary>
        /// Extraer la Descripcion de la Finca
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Descripcion Finca</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";
            try
            {
                // Captures, non-greedily, the text between a "DESCRIPCIÓN DE LA FINCA" header
                // framed by 10 to 40 underscores and the next "TITULARIDADES" header framed the
                // same way. The trailing newline of the first header is required. If either header
                // is missing, the result is an empty string, and the description-based fields then
                // fall back to the full text.
                Match found = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found != null && found.Value.Length > 0) resultado = found.Value;
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Descripción"; }
        }

        /// <summary>
        /// Extraer la Dirección de la Finca
        /// </summary>
        /// <param name="pText">Texto Finca</param>
        /// <returns>Direccion Finca</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";
            try
            {
                // Needs "término municipal de" (optionally followed by "la"), then a place made of
                // letters, digits, commas and spaces, then a street-type word such as calle,
                // avenida, plaza or parcela, then the street text. The match ends before a period,
                // a semicolon, ", destinado/compuesto/superficie…", ", con acceso" or "con
                // fachada". For example, "término municipal de LOCALIDAD, calle MAYOR 5." gives
                // "LOCALIDAD, calle MAYOR 5".
                Match found = Regex.Match(pText, @"(?<=t[eé]rmino\s+municipal\s+de\s+(la\s+|(?!la\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,.-]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|formando|con\s+acceso)|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found != null && found.Value.Length > 0) resultado = found.Value;
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Dirección de la Finca"; }
        }

        /// <summary>
        /// Extraer la superficie de la Finca
        /// </summary>
        /// <param name="pText">Texto Finca</param>
        /// <returns>Superficie Finca</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";
            try
            {
                // Tries a cascade of patterns, most specific first. Each pattern is searched over
                // the whole text. One match gives the value, more than one gives DatoMultiple, and
                // none moves on to the next pattern. This first pattern wants "superficie total
                // construida/edificada" or "superficie construida total", up to 70 letters, then
                // "es de" or "de", and captures up to "cuadrados", "decímetros" or "m2"/"m²".
                var matches = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+total\s+(constru[ií]da|edificada)|superf[ií]cie\s+(constru[ií]da|edificada)\s+total)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matches != null && matches.Count > 0)
                {
                    // Returning DatoMultiple instead of picking one value keeps a note that lists
                    // several surfaces (for example per floor) from silently reporting the wrong
                    // one.
                    if (matches.Count == 1) resultado = matches[0].Value;
                    else resultado = DatoMultiple;
                }
                else
                {
                    // Second try: phrases like "superficie útil de … y construida de", so the
                    // built surface is taken rather than the useful one that comes first in the
                    // sentence.
                    matches = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+(total\s+|(?!total\s+)))[uú]til.*?y\s+constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (matches != null && matches.Count > 0)
                    {
                        if (matches.Count == 1) resultado = matches[0].Value;
                        else resultado = DatoMultiple;
                    }
                    else
                    {
                        // Third try: a plain "superficie construida/edificada … de". The negative
                        // lookbehind rejects a "de" directly preceded by "útil", so the useful
                        // surface is not taken by mistake.
                        matches = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+(constru[ií]da|edificada))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,70}))(?<![uú]til\s+)(es\s+de(?!l)|de(?!l)(?!es)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (matches != null && matches.Count > 0)
                        {
                            if (matches.Count == 1) resultado = matches[0].Value;
                            else resultado = DatoMultiple;
                        }
                        else
                        {
                            // Fourth try: only the useful surface, "superficie útil (aproximada)
                            // de", is used when no built surface was found.
                            matches = Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (matches != null && matches.Count > 0)
                            {
                                if (matches.Count == 1) resultado = matches[0].Value;
                                else resultado = DatoMultiple;
                            }
                            else
                            {
                                // Fifth try, for land: the text after "Mide un área superficial
                                // de" or "de/con una cabida de", up to a period or comma not
                                // followed by a digit, or a semicolon. Because of the digit check,
                                // decimal separators such as "1.250" do not end the capture.
                                matches = Regex.Matches(pText, @"(?<=(Mide\s+un\s+[aá]rea\s+superficial|(de|con\s+una)\s+cabida)\s+de).*?(?=\.(?!\d+)|\,(?!\d+|.*?[aá]reas)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (matches != null && matches.Count > 0)
                                {
                                    if (matches.Count == 1) resultado = matches[0].Value;
                                    else resultado = DatoMultiple;
                                }
                                else
                                {
                                    // Sixth try, with RightToLeft and no IgnoreCase: looks
                                    // backwards for "construidos" followed by up to 40 letters
                                    // ending in a unit word. The unit alternatives spell out both
                                    // lower and upper case because the match is case-sensitive.
                                    matches = Regex.Matches(pText, @"(?<=constru[ií]dos)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,40}(cuadrados(?=\.|\;|\,)|(CUADRADOS(?=\.|\;|\,)|CUADRADOS(?!.*?(m2(\)|)|m²(\)|)))|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|DEC[IÍ]?(METROS)(?!.*?(M2(\)|)|M²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (matches != null && matches.Count > 0)
                                    {
                                        if (matches.Count == 1) resultado = matches[0].Value;
                                        else resultado = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Seventh try: "superficie de parcela de", or "superficie"
                                        // plus up to 30 letters and then "de", with the same unit
                                        // endings as the first patterns.
                                        matches = Regex.Matches(pText, @"(?<=superf[ií]cie(\s+de\s+parcela|(?!\s+de\s+parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,30})\s+de)(.*?(cuadrados(?=\.|\;|\,)|cuadrados(?!.*?(m2(\)|)|m²(\)|)))|dec[ií]?(metros)(?!.*?(m2(\)|)|m²(\)|)))|m2(\)|)|m²(\)|)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (matches != null && matches.Count > 0)
                                        {
                                            if (matches.Count == 1) resultado = matches[0].Value;
                                            else resultado = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Last try: the letters and digits after "Tiene
                                            // (edificado/construido)" that stop just before the
                                            // word "cuadrados", so the unit itself is not part of
                                            // the value.
                                            matches = Regex.Matches(pText, @"(?<=Tiene\s+(edificad[oa]|constru[ií]d[oa]|(?!edificad[oa]|constru[ií]d[oa])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\s+cuadrados)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (matches != null && matches.Count > 0)
                                            {
                                                if (matches.Count == 1) resultado = matches[0].Value;
                                                else resultado = DatoMultiple;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Whatever matched may still contain an inner "es de " (for example "… útil de 70
                // y es de 90 metros"). Everything up to and including that text is dropped,
                // keeping what follows. The step is applied twice so that a second occurrence is
                // removed as well.
                if (resultado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0) resultado = resultado.Substring(resultado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);
                if (resultado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0) resultado = resultado.Substring(resultado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);
                // If the value contains a parenthesised figure made only of digits, separators,
                // spaces and M2/², that figure replaces the whole value. For example, "CIEN METROS
                // CUADRADOS (100,00 M2)" becomes "100,00 M2".
                Match superficie = Regex.Match(resultado, @"(?<=\()[0-9,.M2² ]{1,}(?=\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (superficie != null && superficie.Value.Length > 0) resultado = superficie.Value;
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la superficie de la finca"; }
        }

        /// <summary>
        /// Extraer el numero de la Finca
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Numero Finca</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";
            try
            {
                // Reads the digits and dots after "FINCA DE <place> Nº: ". The capture stops at a
                // period not followed by a digit, at a line end, or before IDUFIR, and is at most
                // 9 characters long. For example, "FINCA DE LOCALIDAD Nº: 12.345\n" gives
                // "12.345": the first dot is kept because a digit follows it. The space before
                // "Nº" must be a single literal space.
                Match found = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9.]){1,9}(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found != null && found.Value.Length > 0) resultado = found.Value;
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Numero de Finca"; }
        }

        /// <summary>
        /// Extraer el Coeficiente de la Finca
        /// </summary>
        /// <param name="pText">Texto Finca</param>
        /// <returns>Coeficiente Finca</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";
            try
            {
                // RightToLeft makes the last "CUOTA"/"COEFICIENTE (DE PARTICIPACIÓN):" label in
                // the text the first one found. The capture runs up to a percent sign (optionally
                // followed by ")"), "por ciento" or "por 100". When the label appears more than
                // once, the result is DatoMultiple instead of a value.
                MatchCollection found = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de(l|(?!l))|)).*?(?<=%(\)|)|por\s+ciento|por\s+100)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (found.Count > 0) if (found.Count == 1) resultado = found[0].Value;
                else resultado = DatoMultiple;
                // Keeps only a parenthesised figure if there is one. For example, "dos enteros
                // cinco centésimas (2,5%)" becomes "2,5%". DatoMultiple passes through unchanged
                // unless it happens to contain such a parenthesis.
                Match coeficiente = Regex.Match(resultado, @"(?<=\()[0-9,.% ]{1,}(?=\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coeficiente != null && coeficiente.Value.Length > 0) resultado = coeficiente.Value;
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.Trim();
            }
            catch (Exception) { return "Error al obtener el Coeficiente"; }
        }

        /// <summary>
        /// Extraer la Sección de la Finca
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Seccion Finca</returns>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";
            try
            {
                // Two written forms are accepted: "Sección 2" and "2ª Sección". Both give "2". The
                // first form is preferred when both appear. Each accepted form is matched twice,
                // once to test and once to read the value. Without either form the section stays
                // empty.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) resultado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline)) resultado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Sección"; }
        }

        /// <summary>
        /// Extraer el Idufir de la Finca
        /// </summary>
        /// <param name="pDatosFinca">Texto Finca</param>
        /// <returns>Idufir Finca</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // Finds the digits that follow an IDUFIR label, whether it is written as "IDUFIR"
                // (possibly wrapped in hyphens or parentheses) or spelled out as "Identificador
                // Único de Finca Registral" or "Identificador Único de la finca (Floti)". An
                // optional colon and parenthesis may sit in between. The digits must be followed
                // by whitespace, ")", "." or "-".
                Match idufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (idufir != null && idufir.Value.Length > 0) resultado = idufir.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Idufir"; }
        }

        /// <summary>
        /// Extraer la Referencia Catastral de la Finca
        /// </summary>
        /// <param name="pDatosFinca">Texto Finca</param>
        /// <returns>Referencia Catastral Finca</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive ("Referencia catastral",
                // "Ref. cat.", "ref. cad. nº:", with optional middle dots and line breaks). The
                // code itself has no such flag, so it must be 14 to 50 upper-case letters, digits,
                // slashes or hyphens. The capture must end at punctuation, a line break, a
                // capitalised word, trailing numbers, dots, " y" or the end of the text.
                Match catastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (catastral != null && catastral.Value.Length > 0) resultado = catastral.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Referencia Catastral"; }
        }
        #endregion

        #region FUNCIONES AUXILIARES

        /// <summary>
        /// Extraer el Bloque del texto que representa las Titularidades
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Titularidades</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";
            try
            {
                // Same underscore-framed header scheme as the description block, here from
                // TITULARIDADES to CARGAS. The line breaks are kept because ExtraerTitularidades
                // and the helpers it calls rely on them. No match or an exception gives an empty
                // block.
                Match found = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found != null && found.Value.Length > 0) resultado = found.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>
        /// Obtener el/los Titular(es) encontrado(s)
        /// </summary>
        /// <param name="pText">Bloque Titularidades Nota Simple</param>
        /// <returns>Datos NIF</returns>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";
            try
            {
                // Each match is a candidate line: an upper-case run of 5 to 100 characters (name,
                // dots, commas, hyphens) that ends in one of three shapes. It may end in an
                // identity number (digits plus a letter, or a letter plus 7 to 10 digits), in a
                // newline followed by a number and comma, or in four whitespace-separated numbers.
                // The narrower patterns below then cut the name out of each candidate.
                MatchCollection found = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n)", RegexOptions.Singleline);
                if (found != null && found.Count > 0)
                {
                    foreach (Match titular in found)
                    {
                        // First choice: the name just before an identity number, such as "TITULAR
                        // UNO" in "TITULAR UNO 12345678Z 100 …". Names are joined as "A; B; " and
                        // then trimmed.
                        Match titular2 = Regex.Match(titular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline);
                        if (titular2 != null && titular2.Value.Length > 0)
                        {
                            string part_resultado = titular2.Value.Replace("\n", " ").Trim();
                            // A trailing comma is removed before the duplicate check, so "TITULAR
                            // UNO," and "TITULAR UNO" count as the same holder.
                            if (part_resultado.EndsWith(",")) part_resultado = part_resultado.Substring(0, part_resultado.LastIndexOf(","));
                            // Comprobar si se esta repitiendo el texto
                            if (!resultado.ToUpper().Contains(part_resultado.ToUpper().Trim())) resultado += part_resultado.Trim() + "; ";
                        }
                        else
                        {
                            // Second choice, when there is no identity number: the name just
                            // before four or five space-separated numbers that end the line.
                            titular2 = Regex.Match(titular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Compiled | RegexOptions.Singleline);
                            if (titular2 != null && titular2.Value.Length > 0)
                            {
                                string part_resultado = titular2.Value.Replace("\n", " ").Trim();
                                if (part_resultado.EndsWith(",")) part_resultado = part_resultado.Substring(0, part_resultado.LastIndexOf(","));
                                // Comprobar si se esta repitiendo el texto
                                if (!resultado.ToUpper().Contains(part_resultado.ToUpper().Trim())) resultado += part_resultado.Trim() + "; ";
                            }
                            else
                            {
                                // Third choice: the name before a newline that starts "number," or
                                // before dotted numbers such as "1.2.3.".
                                titular2 = Regex.Match(titular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Compiled | RegexOptions.Singleline);
                                if (titular2 != null && titular2.Value.Length > 0)
                                {
                                    string part_resultado = titular2.Value.Replace("\n", " ").Trim();
                                    if (part_resultado.EndsWith(",")) part_resultado = part_resultado.Substring(0, part_resultado.LastIndexOf(","));
                                    // Comprobar si se esta repitiendo el texto
                                    if (!resultado.ToUpper().Contains(part_resultado.ToUpper().Trim())) resultado += part_resultado.Trim() + "; ";
                                }
                            }
                        }
                    }
                }
                // The list is built as "TITULAR UNO; TITULAR DOS; ". After trimming it ends in
                // ";", and cutting at the last ";" gives "TITULAR UNO; TITULAR DOS". A holder
                // whose upper-cased name is contained in the list built so far is skipped. A
                // shorter name that is part of an earlier longer one is therefore dropped too.
                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";")) resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado.TrimEnd();
            }
            catch (Exception) { return "Error al obtener los titulares"; }
        }

        /// <summary>
        /// Extraer la Fecha de Escritura
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Fecha Escritura</returns>
        private string ObtenerFecha(string pText)
        {
            string resultado = "";
            try
            {
                // Takes every phrase after "Fecha:", "el día", "de fecha" or "con fecha". Each
                // capture ends at a comma, a semicolon, a period not followed by a digit, or a
                // following "otorgado", "por", " en " or "ante". Because of the digit check, dates
                // like "12.03.2005" survive.
                MatchCollection fechas = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in fechas)
                {
                    // Duplicates are found by substring, case-insensitively. With captures "
                    // 12/03/2005" and "12/03/2005", the list becomes "12/03/2005 , " after the
                    // first and the second is skipped. A later "2005" on its own would also be
                    // skipped.
                    if (!resultado.ToUpper().Contains(m.Value.ToUpper().Trim())) resultado += (m.Value.Trim() + " , ");
                }
                // Any non-empty list ends in " , ", so cutting three characters gives, for
                // example, "12/03/2005" or "01/02/2003 , 04/05/2006".
                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la fecha"; }
        }

        /// <summary>
        /// Extraer el Notario
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Notario</returns>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";
            try
            {
                // The name is taken after "Autorizada/Constituida por/ante (el notario)
                // (Don/Doña/D.)" or after "Autorizada/Constituida/otorgada en <place>, por/ante el
                // notario". It stops at a comma, a period not followed by a digit, a semicolon,
                // "inscripción", "el día", "sustituto", "el <number>" or "con".
                MatchCollection notarios = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)(\s+|)(Don/ña|Don|Doña|D\.|(?!\s|Don/ña|Don|Doña|D\.))|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)))|(Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in notarios)
                {
                    // Same substring-based duplicate check as the dates, joined with "; ". The
                    // trailing separator is removed after trimming.
                    if (!resultado.ToUpper().Contains(m.Value.ToUpper().Trim())) resultado += (m.Value.Trim() + "; ");
                }
                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";")) resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado;
            }
            catch (Exception) { return "Error al obtener el Notario"; }
        }

        /// <summary>
        /// Extraer el Titulo
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Titulo</returns>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";
            try
            {
                // Captures the acquisition title after "por título de" or "Adquirida por". It ends
                // before ", en virtud", a period, ", con car…", "Formalizada", "Consitu" or " para
                // ".
                MatchCollection titulos = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.|(\,|(?!\,))\s+con\s+car|Formalizada|Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in titulos)
                {
                    string titulo = m.Value.Replace("\n", " ").Trim();
                    // Unlike the date and notary helpers, this checks for the exact entry with its
                    // separator. For example, "compraventa" twice is kept once, but "compraventa"
                    // after "compraventa y herencia" is still added, since "COMPRAVENTA , " does
                    // not occur in the list.
                    if (!resultado.ToUpper().Contains(titulo.ToUpper() + " , ")) resultado += (titulo + " , ");
                }
                if (resultado.IndexOf(" , ") != -1) resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("\n", " ").Replace("\r", string.Empty);
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error"; }
        }

        /// <summary>
        /// Obtener el Folio / Pagina de las titularidades
        /// </summary>
        /// <param name="pText">Texto Bloque Titularidades</param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";
            try
            {
                // Folio, tomo and libro share one line layout: a name starting the line, an
                // identity number, then three numbers. Folio is the third number. For example,
                // "TITULAR UNO 12345678Z 100 200 15" gives "15". Only the first such line in the
                // text is used.
                Match found = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found.Value != null && found.Value.Length > 0) resultado = found.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Folio"; }
        }

        /// <summary>
        /// Obtener el Tomo de las titularidades
        /// </summary>
        /// <param name="pText">Texto Bloque Titularidades</param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";
            try
            {
                // Tomo is the first number after the identity number. The lookahead requires two
                // more numbers to follow. The captured value includes its leading whitespace,
                // which is trimmed, so the line above gives "100".
                Match found = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found.Value != null && found.Value.Length > 0) resultado = found.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Tomo"; }
        }

        /// <summary>
        /// Obtener el Libro de las titularidades
        /// </summary>
        /// <param name="pText">Texto Bloque Titularidades</param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";
            try
            {
                // Libro is the second number after the identity number, and one more number must
                // follow. The same example line gives "200".
                Match found = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found.Value != null && found.Value.Length > 0) resultado = found.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Libro"; }
        }

        /// <summary>
        /// Extraer el Bloque del texto que representa a las Cargas
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Cargas</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";
            try
            {
                // The charges block starts after "CARGAS" plus 10 to 70 underscores and a newline.
                // It ends at the next underscore run followed by "PUBLICIDAD INFORMATIVA" or
                // "DOCUMENTOS". A missing end header leaves the block empty, which gives no
                // charges.
                Match found = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)(PUBLICIDAD\s+INFORMATIVA|DOCUMENTOS))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (found != null && found.Value.Length > 0) resultado = found.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>
        /// Parsear el Bloque que comprende las Cargas por cada una de las Cargas
        /// </summary>
        /// <param name="pText">Bloque de Cargas</param>
        /// <returns>Lista Cargas</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> resultado = new List<string>();
                // Removes a leading "POR PROCEDENCIA DE LA FINCA … FECHA: d/m/y" preamble, so it
                // is not read as part of the first charge. This first form is case-sensitive. The
                // next line handles "FECHA DE DOCUMENTO d/m/y" in any case. Neither is Multiline,
                // so only a preamble at the very start is removed.
                pText = Regex.Replace(pText, @"^(\s+|)POR\s+PROCEDENCIA\s+DE\s+LA\s+FINCA.*?FECHA\:(\s+|)[0-9]{1,2}\/[0-9]{1,2}\/[0-9.]{1,5}(\s+|)", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"^(\s+|)POR\s+PROCEDENCIA\s+DE\s+LA\s+FINCA.*?FECHA\s+DE\s+DOCUMENTO(\s+|)[0-9]{1,2}\/[0-9]{1,2}\/[0-9.]{1,5}(\s+|)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                // Removes runs of ten hyphens used as separators. Longer runs keep their leftover
                // hyphens.
                pText = pText.Replace("----------", "");
                // If the block contains any of the three "free of charges" phrases, the whole
                // block yields an empty list. This happens even if other text follows the phrase.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Without RegexOptions.Multiline, ^ matches only the start of the block, so
                    // later charges are found through the \n alternative. A charge starts at a
                    // line beginning, or after "Posteriormente fue objeto de", "fue nuevamente
                    // objeto de" or "La citada hipoteca ha sido objeto de". It is followed by an
                    // optional "La"/"Una" and an upper-case keyword (HIPOTECA, AFECCIÓN, EMBARGO,
                    // ANOTACIÓN and so on). Each charge runs lazily up to the next such start or
                    // the end of the text.
                    MatchCollection positionsCargas = Regex.Matches(pText, @"(^|\n|(?i)((Posteriormente\s+fue\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))nuevamente\s+)objeto\s+de\s+)|(?i)((La\s+citada\s+|Esta\s+|La\s+|Dicha\s+)hipoteca\s+(ha\s+sido\s+|fue\s+)objeto\s+de\s+))((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))(HIPOTECA|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|(?i)(Queda\s+afecta)).*?(?=((\n|(?i)((Posteriormente\s+fue\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))nuevamente\s+)objeto\s+de\s+)|(?i)((La\s+citada\s+|Esta\s+|La\s+|Dicha\s+)hipoteca\s+(ha\s+sido\s+|fue\s+)objeto\s+de\s+))((\s+|)(\-){0,2}(\s+|))(La\s+|Una\s+|(?!La\s+|Una\s+))(HIPOTECA|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|(?i)(Queda\s+afecta))|$))", RegexOptions.Singleline);
                    foreach (Match positionCarga in positionsCargas)
                    {
                        string firstCarga = positionCarga.Value.TrimStart().TrimEnd();
                        // Comprobar si dentro de la carga hay mas de un titulo
                        MatchCollection others = Regex.Matches(firstCarga, @"(?<=(^|\n))((?i)(Posteriormente\s+fue\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))Nuevamente\s+)objeto\s+de\s+|(?i)((La\s+citada\s+|Esta\s+|La\s+|Dicha\s+)hipoteca\s+(ha\s+sido\s+|fue\s+)objeto\s+de\s+)).*?(?=\n((?i)(Posteriormente\s+fue\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))Nuevamente\s+)objeto\s+de\s+|(?i)((La\s+citada\s+|Esta\s+|La\s+|Dicha\s+)hipoteca\s+(ha\s+sido\s+|fue\s+)objeto\s+de\s+))|$)", RegexOptions.Singleline);
                        // A charge may carry later changes that start on their own line with
                        // "Posteriormente fue objeto de…" or "Dicha hipoteca fue objeto de…". The
                        // text before the first of them stays as the original charge, and each
                        // change is added as a separate entry in the order found.
                        if (others.Count > 0)
                        {
                            // Cortar en su parte de comienzo
                            firstCarga = firstCarga.Substring(0, others[0].Index);
                            // Pieces that are empty after cutting are skipped, so a charge string
                            // that starts directly with a change adds only the change entries.
                            if (firstCarga.Length > 0) resultado.Add(firstCarga.Trim());
                            foreach (Match other in others)
                            {
                                string otherCarga = other.Value.TrimStart().TrimEnd();
                                if (otherCarga.Length > 0) resultado.Add(otherCarga.Trim());
                            }
                        }
                        else
                        {
                            if (firstCarga.Length > 0) resultado.Add(firstCarga.Trim());
                        }
                    }
                }
                return resultado;
            }
            catch (Exception) { return new List<string>(); }
        }

        /// <summary>
        /// Comprobar si una Carga es de tipo Hipoteca
        /// </summary>
        /// <param name="pText">Definicion Carga</param>
        /// <returns>Hipoteca si/no</returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;
            // The first six checks ignore case and want "hipoteca" followed by a space, period,
            // comma, colon, newline or "constituída". A text that only says "hipotecaria" does not
            // count. The three novación/modificación checks that follow are case-sensitive and
            // need upper case.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) resultado = true;
            else if (pText.IndexOf("NOVACION MODIFICATIVA") != -1) resultado = true;
            else if (pText.IndexOf("NOVACIÓN MODIFICATIVA") != -1) resultado = true;
            else if (pText.ToUpper().IndexOf("MODIFICACIÓN Y AMPLIACIÓN") != -1) resultado = true;
            return resultado;
        }

        /// <summary>
        /// Extraer el Titulo de la Carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Titulo Carga</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";
            try
            {
                // First choice: an upper-case header of 2 to 20 letters or spaces at the very
                // start, followed by a newline or colon. For example, "EMBARGO:\n…" gives
                // "EMBARGO".
                Match typeCarga = Regex.Match(pText, @"(?<=^)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,20}(?=(\n|\:))", RegexOptions.Singleline);
                if (typeCarga != null && typeCarga.Value.Length > 0) resultado = typeCarga.Value;
                else
                {
                    // Second choice: the upper-case words right after an opening phrase such as
                    // "Posteriormente fue objeto de" or "Y nuevamente objeto de". The inline (?i)
                    // applies only to that phrase, so the title itself must be upper case here.
                    typeCarga = Regex.Match(pText, @"(?<=^((?i)((Posteriormente\s+|(?!Posteriormente\s+))(Esta\s+hipoteca\s+|(?!Esta\s+hipoteca\s+))fue\s+objeto\s+de\s+|(La\s+citada\s+|Esta\s+)hipoteca\s+ha\s+sido\s+objeto\s+de\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))nuevamente\s+objeto\s+de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,50}(?=[,;.]|\s+)", RegexOptions.Singleline);
                    if (typeCarga != null && typeCarga.Value.Length > 0) resultado = typeCarga.Value;
                    else
                    {
                        // Third choice: the single word following "Una"/"La" before HIPOTECA, "La
                        // precedente/presente" before hipoteca, or "Queda" before afecta. The lazy
                        // capture stops at the first space or punctuation, so "Una HIPOTECA a
                        // favor…" gives "HIPOTECA".
                        typeCarga = Regex.Match(pText, @"(?<=((Una|La)\s+(?=HIPOTECA)|La\s+(precedente|presente)\s+(?=hipoteca)|((?i)Queda\s+(?=afecta)))).*?(?=\s+|[,;.])", RegexOptions.Singleline);
                        if (typeCarga != null && typeCarga.Value.Length > 0) resultado = typeCarga.Value;
                        else
                        {
                            // Repeats the second pattern with IgnoreCase, so lower-case titles
                            // after the same opening phrases, such as "fue objeto de novación",
                            // are accepted once the upper-case form has failed.
                            typeCarga = Regex.Match(pText, @"(?<=^((?i)((Posteriormente\s+|(?!Posteriormente\s+))(Esta\s+hipoteca\s+|(?!Esta\s+hipoteca\s+))fue\s+objeto\s+de\s+|(La\s+citada\s+|Esta\s+)hipoteca\s+ha\s+sido\s+objeto\s+de\s+|(Y\s+|(?!Y\s+))(Fue\s+|(?!Fue\s+))nuevamente\s+objeto\s+de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{2,50}(?=[,;.]|\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (typeCarga != null && typeCarga.Value.Length > 0) resultado = typeCarga.Value;
                            else
                            {
                                // Last choice: the first entry of DefinicionTitulos, in its own
                                // order, that occurs anywhere in the text ignoring case, returned
                                // upper-cased. With no entry found FirstOrDefault gives null,
                                // which the next line turns into an empty string.
                                resultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                            }
                        }
                    }
                }
                if (resultado == null) resultado = string.Empty;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Título"; }
        }

        /// <summary>
        /// Extraer el Notario que la escritura en cuestion
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Notario Carga</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";
            try
            {
                // Takes the notary name after "ante/por el notario", optionally followed by "de
                // <place>," and Don/Doña/D. It stops at a comma, two capitals plus a period, a
                // semicolon, a hyphen, "CONSTITUIDA", "inscripción", "el día", "sustituto" or "el
                // <number>". Only the first mention in the charge is used.
                Match notario = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+(?!villa|Pinatar)|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|[A-Z]{2}\.(?!(\d+))|\;|\-(\s+|)|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (notario != null && notario.Value.Length > 0) resultado = notario.Value;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener el Notario"; }
        }

        /// <summary>
        /// Extraer el Capital del Carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Capital Carga</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";
            try
            {
                // First choice: the amount after a list marker such as "a) de " or "b) de la
                // devolución de ". It must be followed by "importe del préstamo" or "de
                // principal", and may contain letters, digits, separators, parentheses and the
                // euro sign.
                Match capital = Regex.Match(pText, @"(?<=(?i)[a-z]\)\s+(de\s+(la\s+devolución\s+de\s+|)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,.()€ ]{1,100}(?=(\,|(?<!\,))\s+(importe\s+del\s+pr[eé]stamo|de\s+principal))", RegexOptions.Singleline);
                if (capital != null && capital.Value.Length > 0) resultado = capital.Value;
                else
                {
                    // Fallback: the text after phrases such as "préstamo de", "responde de",
                    // "respondiendo de hasta un máximo de" or "correspondiendo a esta finca". It
                    // ends at "importe", "por", "de capital/principal", ", de", " en ", a period
                    // not followed by a digit, or a semicolon.
                    capital = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+[eé]sta|\s+la\s+finca\s+de\s+este\s+n[uú]mero|)|responder[aá])\s+(de|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+)|responsabilidad\s+hipotecaria\,\s+en\s+las\s+siguientes\s+cantidades\:).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (capital != null && capital.Value.Length > 0) resultado = capital.Value;
                }
                // If the amount also appears as figures in parentheses or between hyphens, only
                // those figures are kept. For example, "CIEN MIL EUROS (100.000,00 euros)" becomes
                // "100.000,00 euros".
                if (Regex.IsMatch(resultado, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline)) resultado = Regex.Match(resultado, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return resultado.Trim();
            }
            catch (Exception) { return "Error al obtener el Capital"; }
        }

        /// <summary>
        /// Extraer las Costas del Carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Costas Carga</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Takes the amount that follows " de", " y", ";" or "hasta" and comes right before
                // a costs phrase such as "para costas y gastos", "de comisiones" or "por gastos".
                // The amount may hold letters, digits, separators, parentheses and the euro sign,
                // so a written-out sum is accepted.
                Match costas = Regex.Match(pText, @"(?<=(?i)((\s+de|\s+y|\;|hasta)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.0-9()€]{1,}(?=(?i)((de|para|por|\,\s+que\s+se\s+prev[eé]n\s+para\,\s+en\s+su\s+caso\,)(\s+(costas|comisiones)\s+y\s+gastos|\s+costas|\s+gastos|\s+comisiones)))", RegexOptions.Singleline);
                if (costas != null && costas.Value.Length > 0) resultado = costas.Value;
                resultado = resultado.Trim();
                // A trailing comma is cut before the parenthesised-figure check, using the same
                // reduction as the capital. For example, "5.000 euros (5.000 €)," ends as "5.000
                // €".
                if (resultado.EndsWith(",")) resultado = resultado.Remove(resultado.LastIndexOf(","));
                if (Regex.IsMatch(resultado, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline)) resultado = Regex.Match(resultado, @"(?<=(\(|\-))[0-9.,]{1,20}\s+(euros|€)(?=(\-|\)))", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return resultado.Trim();
            }
            catch (Exception) { return "Error al obtener las Costas"; }
        }

        /// <summary>
        /// Extraer la Entidad del Carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Entidad Carga</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Takes the creditor after "a favor del/de/de la entidad/sociedad", skipping any
                // value that begins with Don, Doña or Dª. A comma before " S.A." and a period
                // before "A." or "U." do not end it, so company suffixes stay attached. For
                // example, "a favor de BANCO EJEMPLO, S.A., por…" gives "BANCO EJEMPLO, S.A".
                Match banco = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad)))(\s+\\\""|\s+(?!\\\"")))(?!Don|Doña|Dª).*?(?=(\\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (banco != null && banco.Value.Length > 0) resultado = banco.Value;
                // Double quotes around the name become spaces, and the trim that follows removes
                // them at the ends.
                resultado = resultado.Replace('"', ' '); ;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener la Entidad"; }
        }

        /// <summary>
        /// Extraer la Fecha de Escritura del Carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Fecha Escritura Carga</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Cascade of four patterns, first hit wins. This one takes the text right after
                // "otorgada/autorizada el día" or "de fecha". It ends at a period not followed by
                // a digit, ", ", ";", "en cuanto", "al pago", "Formaliz…", "por" or "ante".
                Match fechaEscritura = Regex.Match(pText, @"(?<=(otorgada|autorizada)\s+(el\s+d[ií]a|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz|por\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fechaEscritura != null && fechaEscritura.Value.Length > 0) resultado = fechaEscritura.Value;
                else
                {
                    // Second try: the date phrase that follows a notary mention ("otorgada por el
                    // notario de <place>, Don …") or "escritura otorgada en <place>,". The notary
                    // name is skipped lazily up to "el día" or "de fecha".
                    fechaEscritura = Regex.Match(pText, @"(?<=((otorgada|autorizada)\s+por\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)((el\s+d[ií]a)|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (fechaEscritura != null && fechaEscritura.Value.Length > 0) resultado = fechaEscritura.Value;
                    else
                    {
                        // Third try: "otorgada/autorizada en <place>, el día/el …", or a bare "de
                        // fecha". "el Notario" after the place is excluded, so a notary name is
                        // not read as a date.
                        fechaEscritura = Regex.Match(pText, @"(?<=((otorgada|autorizada)\s+(en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\',]{3,90}(\,|)\s+)(el\s+d[ií]a|el\s+(?!d[ií]a|Notari[oa]))|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|\;|en\s+cuanto|\s+al\s+pago|Formaliz)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (fechaEscritura != null && fechaEscritura.Value.Length > 0) resultado = fechaEscritura.Value;
                        else
                        {
                            // Fourth try: after "ante/por el notario … el día", "el …" or "con/de
                            // fecha". This variant also ends at "por" or a colon.
                            fechaEscritura = Regex.Match(pText, @"(?<=((ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(el\s+d[ií]a|el\s+(?!d[iía])|(con|de)\s+fecha)).*?(?=\.(?!\d+)|\,\s+|en\s+cuanto|por\s+|\:)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (fechaEscritura != null && fechaEscritura.Value.Length > 0) resultado = fechaEscritura.Value;
                        }
                    }
                }
                return resultado.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Escritura"; }
        }

        /// <summary>
        /// Extraer la Fecha de Inscripcion del Carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Fecha Inscripcion Carga</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";
            try
            {
                // First choice: the text after a registration reference such as "inscripción 3ª de
                // fecha", "anotación A, el día", "inscrita practicada el día" or "suscrita con
                // fecha". It ends at punctuation, "hasta", "de la finca", "en cuanto", a colon or
                // "por".
                Match fechaInscripcion = Regex.Match(pText, @"(?<=((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fechaInscripcion != null && fechaInscripcion.Value.Length > 0) resultado = fechaInscripcion.Value;
                else
                {
                    // Fallback: any "a partir del (día)", "desde el día", "con fecha" or "de
                    // fecha". Because this is wider, it can also pick up a deed date when no
                    // registration phrase is present. The capture may run to the end of the text
                    // when no stop word follows.
                    fechaInscripcion = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)|(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (fechaInscripcion != null && fechaInscripcion.Value.Length > 0) resultado = fechaInscripcion.Value;
                }
                return resultado.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Inscripción"; }
        }

        /// <summary>
        /// Extraer la Fecha de Vencimiento del Carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Fecha Vencimiento Carga</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";
            try
            {
                // First choice: the text after "deberá ser satisfecha el día" or "la última el
                // día", up to a comma or a period not followed by a digit.
                Match fechaVencimiento = Regex.Match(pText, @"(?<=(deber[aá]\s+ser\s+satisfecha\s+|la\s+[uú]ltima\s+)el\s+d[ií]a).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fechaVencimiento != null && fechaVencimiento.Value.Length > 0) resultado = fechaVencimiento.Value;
                else
                {
                    // Fallback: the text after "hasta el día", up to the first comma, period or
                    // semicolon. A date written with dots is therefore cut at its first dot.
                    fechaVencimiento = Regex.Match(pText, @"(?<=hasta\s+el\s+d[ií]a).*?(?=[,.;])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (fechaVencimiento != null && fechaVencimiento.Value.Length > 0) resultado = fechaVencimiento.Value;
                }
                return resultado.Trim();
            }
            catch (Exception) { return "Error al obtener la Fecha de Vencimiento"; }
        }

        /// <summary>
        /// Extraer el numero de inscripcion de la carga
        /// </summary>
        /// <param name="pText">Texto Carga</param>
        /// <returns>Numero de Inscripcion</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                // With RightToLeft, the last registration mention in the charge is returned. For
                // example, "inscripción 3ª … anotación letra B." gives "B". The value is 1 to 5
                // digits or a single letter after "inscripción(es)", "anotación (letra)",
                // "inscripción/anotación" or "insc/anot". It must be followed by "ª", whitespace,
                // punctuation or the end of the text.
                Match numIns = Regex.Match(pText, @"(?<=(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (numIns != null && numIns.Value.Length > 0) resultado = numIns.Value;
                return resultado.Trim();
            }
            catch (Exception) { return "Error al obtener el número de inscripción"; }
        }

        /// <summary>
        /// Extraer el bloque que representa los asientos pendientes diario
        /// </summary>
        /// <param name="pText">Texto Nota Simple</param>
        /// <returns>Asientos Pendientes Diario</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";
            try
            {
                // This exact, case-sensitive sentence anywhere in the note is taken as the answer,
                // and a fixed copy of it is stored instead of the block.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Otherwise the block after "DOCUMENTOS PENDIENTES" plus an underscore run and
                    // newline is captured up to the next run of 10 or more underscores.
                    Match found = Regex.Match(pText, @"(?<=DOCUMENTOS\s+PENDIENTES(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (found != null && found.Value.Length > 0) resultado = found.Value;
                }
                // An empty result is replaced by DatoNoHallado, so this field is never left as an
                // empty string. The exception path instead returns its own error sentence.
                if (resultado.Length == 0) resultado = DatoNoHallado;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception) { return "Error al obtener los asientos pendientes."; }
        }

        #endregion
    }
}
