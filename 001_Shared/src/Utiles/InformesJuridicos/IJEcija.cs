/*
 * Parses the plain text of a property-registry extract into the structured fields of a NotaSimple.
 * Procesar is the entry point. It strips page footers from TextoCompleto and then fills four
 * sections in a fixed order: property data, ownership, charges and pending diary entries. Each
 * section first cuts a block out of the text between banner lines, then runs cascades of regular
 * expressions over that block until one matches. The private extractors share no state beyond the
 * NotaSimple passed along and constants inherited from UtilesProcesarNotas. Most string extractors
 * return an empty string when no pattern matches and a fixed Spanish message instead of throwing.
 */
namespace Shared.Utiles.InformesJuridicos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Generic.Extensions;

    /// <summary>
    /// Reads the inherited members DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas and DefinicionTitulos from UtilesProcesarNotas, so every comparison
    /// against them depends on values set in that base class.
    /// </summary>
    public class IJEcija : UtilesProcesarNotas
    {
        #region Nota Simple
        /// <summary>
        /// Mutates the NotaSimple it receives and returns that same instance. Footers are removed
        /// first so that a page break inside a field cannot leave footer text inside a lazy match.
        /// ExtraerCargas is passed pNota.Titularidad.Notario, which exists only after
        /// ExtraerTitularidades has replaced Titularidad, so those two calls must keep this order.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes each footer made of a fixed web address, whitespace, "Pagina" or "Página"
            // and a page number, so text split across pages joins up again.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", string.Empty);
            // Second footer form, with "Pag" or "Pág" followed by any one character and then the
            // page number.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", string.Empty);
            // Pending entries are searched in the cleaned full text, not in a block;
            // ObtenerBloqueAsientosPendientesDiario does the work.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            // The ownership notary is forwarded to ObtenerNotarioCarga once for each charge.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        /// <summary>
        /// Replaces any previous Titularidad with a new one built from the text between the
        /// TITULARIDADES and CARGAS banners. Names, dates, notaries and titles come only from that
        /// block. Folio, Tomo and Libro fall back to the full text when the block gives nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            var bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Bloque holds a copy flattened to one line for display. The extractors below get the
            // unflattened block because several of their patterns anchor on "\n".
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = this.ObtenerFolio(bloqueTitularidades);
            // The fallback runs on an empty result or on the inherited DatoNoHallado. ObtenerFolio
            // returns "" when nothing matches, and its error message is not empty, so that message
            // is kept. The same holds for Tomo and Libro below.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = this.ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Builds a new DatosFinca. Surface area and coefficient are read only from the
        /// description. The property number and section are read only from the full text. Address,
        /// IDUFIR and cadastral reference try the description first and the full text second.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            var descripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The description is flattened before the other extractors see it, so patterns run on
            // DescripcionFinca never see a line break. Fields that fall back to TextoCompleto see
            // line breaks again on their second try.
            pNota.DatosFinca.DescripcionFinca = descripcionFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback runs only on an empty string; an error message from
            // ObtenerDireccionFinca stays as the address.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        /// <summary>
        /// Rebuilds Cargas from the charges block. Each piece from SepararBloqueCargas becomes one
        /// Cargas. The mortgage flag and title come from the raw piece, a leading heading is cut
        /// off to form Descripcion, and amounts, parties and dates are read from that description.
        /// A block that is empty or declares the property free of charges gives an empty list.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                // BloqueCompletoCargas keeps the whole block unsplit; an empty string here gives
                // no pieces at all.
                pNota.BloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
                var bloque_cargas = this.SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas cargaActual;
                foreach (string carga in bloque_cargas)
                {
                    cargaActual = new Cargas();
                    // The flag and the title are read before the heading is stripped, because both
                    // look at the heading words at the start of the piece.
                    cargaActual.Hipoteca = this.CargaEsHipoteca(carga);
                    cargaActual.Titulo = this.ObtenerTituloCarga(carga);
                    // Heading removal tries four patterns in order and uses the first that
                    // matches. This first form is a dash, an all-caps heading, one or two colons
                    // and the end of the line. Without Multiline it is anchored at the very start
                    // of the piece. For "-AFECCIÓN:\nAfecta al pago..." it strips "-AFECCIÓN:\n"
                    // and leaves "Afecta al pago...".
                    if (Regex.IsMatch(carga, @"(?<=^)\-[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\:(\:|)(\n|$)", RegexOptions.Singleline))
                        cargaActual.Descripcion = Regex.Replace(carga, @"(?<=^)\-[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}\:(\:|)(\n|$)", string.Empty, RegexOptions.Singleline).Trim();
                    else if (Regex.IsMatch(carga, @"(?<=^)(\-|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,50}\:(\:|)(\n|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                        cargaActual.Descripcion = Regex.Replace(carga, @"(?<=^)(\-|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,50}\:(\:|)(\n|$)", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase).Trim();
                    else if (Regex.IsMatch(carga, @"(?<=(?!^HIPOTECA\s+A\s+FAVOR\s+DE)(^)(\s+|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1}((?i)[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,})(\:)", RegexOptions.Singleline))
                        cargaActual.Descripcion = Regex.Replace(carga, @"(?<=(?!^HIPOTECA\s+A\s+FAVOR\s+DE)(^)(\s+|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1}((?i)[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,})(\:)", string.Empty, RegexOptions.Singleline).Trim();
                    else if (Regex.IsMatch(carga, @"(?!^HIPOTECA\s+A\s+FAVOR\s+DE)(^)(\s+|)(\-|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .]{1,}(\n|(\:){1,2}|\.(?![A-Z]))", RegexOptions.Singleline))
                        cargaActual.Descripcion = Regex.Replace(carga, @"(?!^HIPOTECA\s+A\s+FAVOR\s+DE)(^)(\s+|)(\-|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .]{1,}(\n|(\:){1,2}|\.(?![A-Z]))", string.Empty, RegexOptions.Singleline).Trim();
                    else if (carga.StartsWith("-"))
                        cargaActual.Descripcion = carga.Substring(carga.IndexOf("-") + 1);

                    // When no form applied, Descripcion is still null, and the whole piece becomes
                    // the description, flattened the same way.
                    if (cargaActual.Descripcion != null)
                        cargaActual.Descripcion = cargaActual.Descripcion.Replace("\n", " ").Replace("\r", "");
                    else
                        cargaActual.Descripcion = carga.Replace("\n", " ").Replace("\r", "");

                    // A heading with nothing after it leaves an empty description, and that piece
                    // is not added to the list.
                    if (cargaActual.Descripcion.Length > 0)
                    {
                        // Capital reads the raw piece, with its line breaks, because the first
                        // pattern of ObtenerCapitalCarga ends the value at a newline. Every other
                        // field reads the flattened description.
                        cargaActual.Capital = this.ObtenerCapitalCarga(carga);
                        cargaActual.Costas = this.ObtenerCostasCarga(cargaActual.Descripcion);
                        cargaActual.Entidad = this.ObtenerBancoCarga(cargaActual.Descripcion);
                        // pNotarioTitular is passed on unchanged; the charge notary is still
                        // searched inside the description.
                        cargaActual.Notario = this.ObtenerNotarioCarga(cargaActual.Descripcion, pNotarioTitular);
                        cargaActual.FechaEscritura = this.ObtenerFechaEscrituraCarga(cargaActual.Descripcion);
                        cargaActual.FechaInscripcion = this.ObtenerFechaInscripcionCarga(cargaActual.Descripcion);
                        cargaActual.FechaVencimiento = this.ObtenerFechaVencimientoCarga(cargaActual.Descripcion);
                        cargaActual.NumeroInscripcion = this.ObtenerNumInscripcion(cargaActual.Descripcion);
                        pNota.Cargas.Add(cargaActual);
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        /// <summary>
        /// Thin wrapper; exceptions are handled inside ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Datos Finca
        /// <summary>
        /// Takes the text between a line of 10 to 100 underscores ending in a newline and the
        /// TITULARIDADES banner framed by underscore runs. The regex engine tries start positions
        /// left to right, so the description begins after the first such rule in the document.
        /// Returns "" when the banner is missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcion = "";
            try
            {
                // The lookbehind also swallows leading whitespace after the rule, and the lazy
                // body stops at the first banner.
                Match dfinca = Regex.Match(pText, @"(?<=(_){10,100}\n(\s+|)).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (dfinca != null && dfinca.Value.Length > 0)
                    descripcion = dfinca.Value;
                return descripcion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Tries five address patterns, from most to least specific, and keeps the first hit. All
        /// of them ignore case, so their uppercase classes accept lowercase text too. The result is
        /// flattened to one line and trimmed; it is "" when none match.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";
            try
            {
                // First pattern: a street-type word, a name, "número" and a number, then "ciudad
                // de" or "término de" and the rest. It stops at a period, a semicolon, a comma
                // before words such as "destinada", "superficie" or "que tiene", or at "con
                // frente", "con fachada" and similar.
                Match direccionFinca = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de.*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+(frente|acceso|fachada|cabida)|constru[ií]d[oa]|que\s+tiene)|con\s+(frente|fachada|acceso|cabida))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (direccionFinca != null && direccionFinca.Value.Length > 0)
                    direccion = direccionFinca.Value;
                else
                {
                    // Second pattern: the town comes first, as "término de" followed by up to 30
                    // characters, then a street-type word or "pago". The number part is optional,
                    // and the stop list also covers "que linda" and "de superficie".
                    direccionFinca = Regex.Match(pText, @"(ciudad|t[eé]rmino)\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,30}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\s+|).*?(\s+n[uú]mero\s+.*?|(?!\s+n[uú]mero\s+.*?))(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|(de|con)\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+(tiene|linda))|con\s+(frente|fachada|acceso|cabida|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (direccionFinca != null && direccionFinca.Value.Length > 0)
                        direccion = direccionFinca.Value;
                    else
                    {
                        // Third pattern: the text after "sito en" or "situado en", with optional
                        // "el", "la" or "esta", that begins with "término", "villa" or "pago". It
                        // runs up to "y ocupa", a comma before "de", "que" or "con una", a period,
                        // a semicolon, or a surface or layout word.
                        direccionFinca = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rmino|villa|pago).*?(?=y\s+ocupa|\,\s+(de|que|con\s+un(a|)|d[oó]nde)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+(frente|acceso|azotea|fachada|cabida|una|sup))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (direccionFinca != null && direccionFinca.Value.Length > 0)
                            direccion = direccionFinca.Value;
                        else
                        {
                            // Fourth pattern: any street-type word up to a broad stop list.
                            // "parcela" followed by "señalada con la letra X.-" does not start a
                            // match. A period followed by a digit does not end one, so a number
                            // such as "3.5" stays inside.
                            direccionFinca = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=y\s+ocupa|\,\s+(?!(situad[oa]|sit[oa]))(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa])|con\s+(frente|fachada|acceso|azotea|cabida|una)|\.(?![0-9])|con\s+la|tiene)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (direccionFinca != null && direccionFinca.Value.Length > 0)
                                direccion = direccionFinca.Value;
                            else
                            {
                                // Fifth pattern: from "vivienda número" or "vivienda letra"
                                // through a street-type word, up to the usual stop phrases or "y
                                // ocupa".
                                direccionFinca = Regex.Match(pText, @"vivienda\s+(n[uú]mero|letra)\s+.*?(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\s+|).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+tiene)|con\s+(frente|fachada|acceso|cabida|superf[ií]cie)|y\s+ocupa)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (direccionFinca != null && direccionFinca.Value.Length > 0)
                                    direccion = direccionFinca.Value;
                            }
                        }
                    }
                }
                // Line breaks become spaces and carriage returns are dropped, so the address fits
                // on one line.
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", "");
                return direccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Runs a cascade of fifteen patterns. In each stage one match becomes the surface, two or
        /// more give DatoMultiple, and only zero matches moves on to the next stage. An ambiguous
        /// early stage therefore ends the search even when a later stage would find a single value.
        /// Built-area wording is tried before useful area, then extent, total, "cabida", "ocupa",
        /// "Mide" and "extensión superficial".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie = "";
            try
            {
                // Stage 1: "superficie total construida" or "superficie construida total", then
                // "es de", "de" or ":". The value runs to a unit word and must include a figure in
                // m2 or m² wrapped in parentheses or dashes. For "superficie construida total de
                // ochenta metros cuadrados (80,00 m2)," it yields "ochenta metros cuadrados (80,00
                // m2)".
                MatchCollection superficieConstruida = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+total\s+constru[ií]da(\s+|(?!\s+))|superf[ií]cie\s+constru[ií]da\s+total(\s+|(?!\s+)))(es\s+de\s+|de\s+(?!es)|\:))(.*?(cuadrados|[aá]rea(s|(?!s))|dec[ií]?(metros)|m2|m²))((\s+|)(\-|\()(\s+|)[0-9,.]{1,}(\s+|)(m2|m²)(\s+|)(\)|\-))(\s+|)(?=\,(?!\d+)|\;|\.(?!\d+)|\-|\s+y\s+una)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (superficieConstruida != null && superficieConstruida.Count > 0)
                {
                    if (superficieConstruida.Count == 1)
                        superficie = superficieConstruida[0].Value;
                    else
                        superficie = DatoMultiple;
                }
                else
                {
                    // Stage 2: "superficie", any words, "construida", optional "aproximada" and
                    // "de". The value class lists only capitals, digits and punctuation and no
                    // IgnoreCase option is set, so the amount must be in figures or capitals. For
                    // example, "superficie construida de 85,40 metros" gives "85,40 metros".
                    superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+.*?constru[ií]da\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\-|(?!\-))(\)|(?!\)))|m²(\s+|)(\-|(?!\-))(\)|(?!\)))))", RegexOptions.Singleline);
                    if (superficieConstruida != null && superficieConstruida.Count > 0)
                    {
                        if (superficieConstruida.Count == 1)
                            superficie = superficieConstruida[0].Value;
                        else
                            superficie = DatoMultiple;
                    }
                    else
                    {
                        // Stage 3: up to 150 characters may sit between "construida" and a "de"
                        // that does not follow "útil ", so the figure after "útil de" is not taken
                        // here.
                        superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da(\,|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,150}((?<![ú]til\s+)de)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline);
                        if (superficieConstruida != null && superficieConstruida.Count > 0)
                        {
                            if (superficieConstruida.Count == 1)
                                superficie = superficieConstruida[0].Value;
                            else
                                superficie = DatoMultiple;
                        }
                        else
                        {
                            // Stage 4: "construida", an optional "con parte proporcional de las
                            // zonas comunes" or "de la vivienda", then "de". The lazy value ends
                            // at the first "cuadrados", "decímetros", "áreas", "m2" or "m²".
                            superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (superficieConstruida != null && superficieConstruida.Count > 0)
                            {
                                if (superficieConstruida.Count == 1)
                                    superficie = superficieConstruida[0].Value;
                                else
                                    superficie = DatoMultiple;
                            }
                            else
                            {
                                // Stage 5: "superficie útil ... construida de", for texts that
                                // give useful area before built area; the value after "construida
                                // de" is taken.
                                superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+.*?constru[ií]da\s+de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (superficieConstruida != null && superficieConstruida.Count > 0)
                                {
                                    if (superficieConstruida.Count == 1)
                                        superficie = superficieConstruida[0].Value;
                                    else
                                        superficie = DatoMultiple;
                                }
                                else
                                {
                                    // Stage 6: no built area matched, so the useful area after
                                    // "superficie útil ... de" is taken instead, with the same
                                    // optional qualifiers as stage 4.
                                    superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (superficieConstruida != null && superficieConstruida.Count > 0)
                                    {
                                        if (superficieConstruida.Count == 1)
                                            superficie = superficieConstruida[0].Value;
                                        else
                                            superficie = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Stage 7: a looser built-area form. "construida" must not
                                        // follow "está" or "encuentra", and "aproximada", "entre
                                        // ambas plantas" and "es" are all optional before "de".
                                        superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+.*?(?<!(est[aá]|encuentra)\s+)constru[ií]da\s+(aproximada\s+|(?!aproximada))(entre\s+ambas\s+plantas\s+|(?!entre\s+ambas\s+plantas\s+))(es\s+|)(?!es)(de|(?!de))))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (superficieConstruida != null && superficieConstruida.Count > 0)
                                        {
                                            if (superficieConstruida.Count == 1)
                                                superficie = superficieConstruida[0].Value;
                                            else
                                                superficie = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Stage 8: "extensión (aproximada) de" with an amount
                                            // that is followed by "construidos" or "construidas".
                                            superficieConstruida = Regex.Matches(pText, @"(?<=((?i)extensi[oó]n\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=\s+constru[ií]d[oa]s)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (superficieConstruida != null && superficieConstruida.Count > 0)
                                            {
                                                if (superficieConstruida.Count == 1)
                                                    superficie = superficieConstruida[0].Value;
                                                else
                                                    superficie = DatoMultiple;
                                            }
                                            else
                                            {
                                                // Stage 9: the same extent form, but the amount must
                                                // be followed by "útiles".
                                                superficieConstruida = Regex.Matches(pText, @"(?<=((?i)extensi[oó]n\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,}((?i)cuadrados|metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=\s+[úu]tiles)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (superficieConstruida != null && superficieConstruida.Count > 0)
                                                {
                                                    if (superficieConstruida.Count == 1)
                                                        superficie = superficieConstruida[0].Value;
                                                    else
                                                        superficie = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // Stage 10: "superficie ... total de", scanned right
                                                    // to left, with an amount of at most 100 characters
                                                    // ending in a unit and followed by a comma or
                                                    // whitespace.
                                                    superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie.*?total\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=\,|\s+(y\s+en\s+|(?!y\s+en\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                    if (superficieConstruida != null && superficieConstruida.Count > 0)
                                                    {
                                                        if (superficieConstruida.Count == 1)
                                                            superficie = superficieConstruida[0].Value;
                                                        else
                                                            superficie = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // Stage 11: the generic "superficie de", right to
                                                        // left. Here "metros" counts only after whitespace,
                                                        // and "milímetros" is also accepted.
                                                        superficieConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                        if (superficieConstruida != null && superficieConstruida.Count > 0)
                                                        {
                                                            if (superficieConstruida.Count == 1)
                                                                superficie = superficieConstruida[0].Value;
                                                            else
                                                                superficie = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // Stage 12: "cabida de". When a first measure is
                                                            // followed by "equivalente a", "o" or "es decir,",
                                                            // the second figure is taken. For "una cabida de dos
                                                            // hectáreas, equivalente a 20.000 metros cuadrados,"
                                                            // the value is "20.000 metros cuadrados".
                                                            superficieConstruida = Regex.Matches(pText, @"(?<=((?i)(una|con|de)\s+cabida\s+(despu[eé]s\s+|(?!despu[eé]s\s+))de\s+([a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}(\,|)\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+|(?![a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=\,|\.|\s+(y\s+en\s+|(?!y\s+en\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                            if (superficieConstruida != null && superficieConstruida.Count > 0)
                                                            {
                                                                if (superficieConstruida.Count == 1)
                                                                    superficie = superficieConstruida[0].Value;
                                                                else
                                                                    superficie = DatoMultiple;
                                                            }
                                                            else
                                                            {
                                                                // Stage 13: the text after "ocupa una superficie
                                                                // (de)", up to the first unit.
                                                                superficieConstruida = Regex.Matches(pText, @"(?<=ocupa\s+una\s+superf[ií]cie\s+(de\s+|(?!de\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                if (superficieConstruida != null && superficieConstruida.Count > 0)
                                                                {
                                                                    if (superficieConstruida.Count == 1)
                                                                        superficie = superficieConstruida[0].Value;
                                                                    else
                                                                        superficie = DatoMultiple;
                                                                }
                                                                else
                                                                {
                                                                    // Stage 14: the text after "Mide", with an optional
                                                                    // colon, scanned right to left up to a unit word.
                                                                    superficieConstruida = Regex.Matches(pText, @"(?<=Mide(\s+|)(\:|(?!\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                                    if (superficieConstruida != null && superficieConstruida.Count > 0)
                                                                    {
                                                                        if (superficieConstruida.Count == 1)
                                                                        {
                                                                            superficie = superficieConstruida[0].Value;
                                                                            // Because of the right-to-left scan, the match can
                                                                            // stretch back over a "de los cuales" or "de los
                                                                            // que" clause; everything from that clause to the
                                                                            // end is cut.
                                                                            superficie = Regex.Replace(superficie, @"(?<=.*?)(\,|)(\s+|)de\s+los\s+(cuales|que).*?$", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                        }
                                                                        else
                                                                            superficie = DatoMultiple;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Stage 15: "extensión superficial (de)". When this
                                                                        // stage also finds nothing, superficie stays "".
                                                                        superficieConstruida = Regex.Matches(pText, @"(?<=extensi[oó]n\s+superficial\s+(de\s+|(?!de\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                        if (superficieConstruida != null && superficieConstruida.Count > 0)
                                                                        {
                                                                            if (superficieConstruida.Count == 1)
                                                                                superficie = superficieConstruida[0].Value;
                                                                            else
                                                                                superficie = DatoMultiple;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }

                // Colons are removed anywhere in the value, not only at its ends.
                superficie = superficie.Replace("\n", " ");
                superficie = superficie.Replace("\r", "");
                superficie = superficie.Replace(":", "");
                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Reads the property number from the full text after "FINCA DE ... Nº:", where any text
        /// may fill the gap.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string numero_finca = "";
            try
            {
                // Accepts up to nine digits or dots, an optional slash part and up to four
                // letters. The value ends before a period not followed by digits, a line break,
                // "IDUFIR" or "CÓDIGO IDENTIF". For example, "FINCA DE X Nº: 12.345/B\n" gives
                // "12.345/B".
                Match finca = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(?=\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\s+C[OÓ]DIGO\s+IDENTIF)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (finca != null && finca.Value.Length > 0)
                    numero_finca = finca.Value;
                numero_finca = numero_finca.Replace("\n", " ");
                numero_finca = numero_finca.Replace("\r", "");
                return numero_finca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Four coefficient patterns, tried in order, with the same rule as the surface area: one
        /// match is kept, several give DatoMultiple, and none moves on. The first pattern takes
        /// "cuota" or "coeficiente", optionally "general" or "particular", then "es de" or "es
        /// del", up to "por ciento" or "%".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";
            try
            {
                // COEFICIENTE
                MatchCollection coeficienteGeneral = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(general|particular|)(\s+|)(en\s+los\s+elementos\s+comunes\s+|).*?\s+es\s+(del|de(?!l))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (coeficienteGeneral != null && coeficienteGeneral.Count > 0)
                {
                    if (coeficienteGeneral.Count == 1)
                        coeficiente = coeficienteGeneral[0].Value;
                    else
                        coeficiente = DatoMultiple;
                }
                else
                {
                    // Second pattern, scanned right to left: "cuota" or "coeficiente de
                    // participación", any text, then ".-" or ".#". The value runs up to "%", "por
                    // ciento", "por 100" or "centésimas", followed by punctuation, " en" or " A".
                    coeficienteGeneral = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))de\s+participaci[oó]n(.*?|(?!.*?))\.(\-|\#)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|\%|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|\s+A)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (coeficienteGeneral != null && coeficienteGeneral.Count > 0)
                    {
                        if (coeficienteGeneral.Count == 1)
                            coeficiente = coeficienteGeneral[0].Value;
                        else
                            coeficiente = DatoMultiple;
                    }
                    else
                    {
                        // Third pattern: the label with optional "de participación", then any of
                        // ":", ".", "-", ",", "#". Optional text through a "de" or "del" not
                        // followed by " otra" may come next, so the value starts after that word.
                        coeficienteGeneral = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|(?!\:))(\.|(?!\.))(\-|(?!\-))(\,|(?!\,))(\#|(?!\#))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (coeficienteGeneral != null && coeficienteGeneral.Count > 0)
                        {
                            if (coeficienteGeneral.Count == 1)
                                coeficiente = coeficienteGeneral[0].Value;
                            else
                                coeficiente = DatoMultiple;
                        }
                        else
                        {
                            // Fourth pattern: the value is limited to digits, apostrophes, commas,
                            // dots, letters and spaces after "label:" or "label.-". It may end
                            // before "Nro" or "Número" as well as before punctuation.
                            coeficienteGeneral = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+de\s+participaci[oó]n|(?!\s+de\s+participaci[oó]n))(\s+|)(\:|\.\-)(\s+|))[0-9',.a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+(Nro|N[uú]mero))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                            if (coeficienteGeneral != null && coeficienteGeneral.Count > 0)
                            {
                                if (coeficienteGeneral.Count == 1)
                                    coeficiente = coeficienteGeneral[0].Value;
                                else
                                    coeficiente = DatoMultiple;
                            }
                            else
                            {
                                // Fifth and loosest pattern: the label, an optional comma and
                                // optional text through "de" or "del", then everything up to the
                                // percentage word.
                                coeficienteGeneral = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(\,|(?!\,))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                if (coeficienteGeneral != null && coeficienteGeneral.Count > 0)
                                {
                                    if (coeficienteGeneral.Count == 1)
                                        coeficiente = coeficienteGeneral[0].Value;
                                    else
                                        coeficiente = DatoMultiple;
                                }
                            }
                        }
                    }
                }
                // Line breaks are flattened here as in the other extractors.
                coeficiente = coeficiente.Replace("\n", " ");
                coeficiente = coeficiente.Replace("\r", "");
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Returns the digits of the first "Sección N"; if there is none, the digits of "Nª
        /// Sección". For example, "2ª Sección" gives "2".
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                // Only the digits after the word are captured, so "Sección 3ª" gives "3".
                Match s = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (s != null && s.Value.Length > 0)
                    seccion = s.Value;
                else
                {
                    s = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (s != null && s.Value.Length > 0)
                        seccion = s.Value;
                }
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// IDUFIR value: only digits are returned, taken from the first label form that matches.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                // The labels accepted are "IDUFIR" with optional dashes, "Identificador Único de
                // Finca Registral", or "Identificador Único (de la finca)" with an optional
                // "(Floti)". Each may be followed by an optional colon, line break or opening
                // parenthesis. The digits must be followed by whitespace, a line break, ")" or
                // ".".
                Match id = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (id != null && id.Value.Length > 0)
                    idufir = id.Value;
                else
                {
                    // Fallback: the digits after the bare word "IDENTIFICADOR" with an optional
                    // colon.
                    id = Regex.Match(pDatosFinca, @"(?<=IDENTIFICADOR(\s+|)(\:|)(\s+|))[0-9]{1,}(?=\n|\s+|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (id != null && id.Value.Length > 0)
                        idufir = id.Value;
                }
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Returns the first code of 14 to 50 digits, capital letters, slashes or dashes after a
        /// cadastral-reference label, or "" when there is none.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ref_catastral = "";
            try
            {
                // The label part is case-insensitive. It covers "Referencia catastral", "Ref.
                // cat.", and forms with "la", "número", "nº", a colon, line breaks or middle dots
                // in between. The code class has only capitals and the options lack IgnoreCase, so
                // a lowercase code is not read. The code ends at punctuation, a line break, a
                // capitalised word, one to five numbers, middle dots, " y" or the end.
                Match refCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (refCatastral != null && refCatastral.Value.Length > 0)
                    ref_catastral = refCatastral.Value;
                return ref_catastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Titularidad
        /// <summary>
        /// Returns the text between the TITULARIDADES banner line and the CARGAS banner, both
        /// framed by 10 to 40 underscores, or "" when either is missing or on any error.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string texto_titularidades = "";
            try
            {
                // The newline after the opening banner is part of the lookbehind, so the block
                // starts on the next line.
                Match bloque_titulaiddes = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (bloque_titulaiddes != null && bloque_titulaiddes.Value.Length > 0)
                    texto_titularidades = bloque_titulaiddes.Value;
                return texto_titularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Collects owner names from the ownership block as a "; "-separated list. Candidate lines
        /// are found first, and each is then narrowed by up to five patterns so that only the name
        /// is kept, without the identity number or the register figures beside it.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";
            try
            {
                // Drops heading lines made of "TITULAR" followed by capitals, so a column header
                // is not read as a name.
                pText = Regex.Replace(pText, @"(\n|^)(\s+|)TITULAR[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}(?=\n)", string.Empty, RegexOptions.Singleline).Trim();
                // Drops separator lines of ten or more dashes or spaces for the same reason.
                pText = Regex.Replace(pText, @"(\n|^)(\s+|)[- ]{10,}(?=\n)", string.Empty, RegexOptions.Singleline).Trim();
                // A candidate is a run of 5 to 100 capitals, digits, spaces, dots, commas or
                // dashes at a line start. It must end in one of these: an identity-document-like
                // token (digits with a letter, or a letter with 7 to 14 digits), a newline before
                // "digits,", four numbers closing a line, a newline before an "n/n del" share, or
                // just the end of the line.
                MatchCollection miTitular = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del|(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$))", RegexOptions.Singleline);
                if (miTitular != null && miTitular.Count > 0)
                {
                    foreach (Match coincidenciaTitular in miTitular)
                    {
                        // Refinement 1: the name before a document-like token, with the token left
                        // out by the lookahead. For example, "NOMBRE APELLIDO 12345678Z\n" gives
                        // "NOMBRE APELLIDO".
                        Match nombreApellidosDni = Regex.Match(coincidenciaTitular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", RegexOptions.Singleline);
                        if (nombreApellidosDni != null && nombreApellidosDni.Value.Length > 0)
                        {
                            string strTitular = nombreApellidosDni.Value.Replace("\n", " ").Trim();
                            // A comma between name and number would otherwise stay on the name.
                            if (strTitular.EndsWith(",")) strTitular = strTitular.Substring(0, strTitular.LastIndexOf(","));
                            // The duplicate test is a case-insensitive substring check on the
                            // whole list so far. A name already contained in an earlier entry is
                            // therefore not added again.
                            if (!titulares.ToUpper().Contains(strTitular.ToUpper().Trim()))
                                titulares = titulares + strTitular.Trim() + "; ";
                        }
                        else
                        {
                            // Refinement 2: the name before a row of four or five numbers, as in
                            // register columns.
                            nombreApellidosDni = Regex.Match(coincidenciaTitular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (nombreApellidosDni != null && nombreApellidosDni.Value.Length > 0)
                            {
                                string strTitular = nombreApellidosDni.Value.Replace("\n", " ").Trim();
                                if (strTitular.EndsWith(",")) strTitular = strTitular.Substring(0, strTitular.LastIndexOf(","));
                                if (!titulares.ToUpper().Contains(strTitular.ToUpper().Trim()))
                                    titulares = titulares + strTitular.Trim() + "; ";
                            }
                            else
                            {
                                // Refinement 3: the name before dotted number groups, or before a
                                // newline followed by "digits,".
                                nombreApellidosDni = Regex.Match(coincidenciaTitular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (nombreApellidosDni != null && nombreApellidosDni.Value.Length > 0)
                                {
                                    string strTitular = nombreApellidosDni.Value.Replace("\n", " ").Trim();
                                    if (strTitular.EndsWith(",")) strTitular = strTitular.Substring(0, strTitular.LastIndexOf(","));
                                    if (!titulares.ToUpper().Contains(strTitular.ToUpper().Trim()))
                                        titulares = titulares + strTitular.Trim() + "; ";
                                }
                                else
                                {
                                    // Refinement 4: the name before an "n/n del" share fraction,
                                    // with an optional comma in between.
                                    nombreApellidosDni = Regex.Match(coincidenciaTitular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    if (nombreApellidosDni != null && nombreApellidosDni.Value.Length > 0)
                                    {
                                        string strTitular = nombreApellidosDni.Value.Replace("\n", " ").Trim();
                                        if (strTitular.EndsWith(",")) strTitular = strTitular.Substring(0, strTitular.LastIndexOf(","));
                                        if (!titulares.ToUpper().Contains(strTitular.ToUpper().Trim()))
                                            titulares = titulares + strTitular.Trim() + "; ";
                                    }
                                    else
                                    {
                                        // Refinement 5: the rest of the line, when no trailing
                                        // data was recognised.
                                        nombreApellidosDni = Regex.Match(coincidenciaTitular.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=\n|$)", RegexOptions.Singleline);
                                        if (nombreApellidosDni != null && nombreApellidosDni.Value.Length > 0)
                                        {
                                            string strTitular = nombreApellidosDni.Value.Replace("\n", " ").Trim();
                                            if (strTitular.EndsWith(",")) strTitular = strTitular.Substring(0, strTitular.LastIndexOf(","));
                                            if (!titulares.ToUpper().Contains(strTitular.ToUpper().Trim()))
                                                titulares = titulares + strTitular.Trim() + "; ";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                titulares = titulares.TrimEnd().TrimStart();
                // After the trim the list ends in ";" from the last "; " separator; that character
                // is cut.
                if (titulares.EndsWith(";")) titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                return titulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Gathers every date phrase in the ownership block, removes repeats and joins them with "
        /// , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fechas = "";
            try
            {
                // A date is the text after "Fecha:", "el día", "de fecha" or "con fecha", "número
                // de protocolo N, el (día)", or "inscrita el (día)". It runs up to a comma, a
                // semicolon, a period not before a digit, "otorgado", "por", " en ", "ante" or
                // "acreditativo".
                MatchCollection f = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|acreditativ[ao])", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match fecha in f)
                {
                    // A case-insensitive substring test against the list so far, so a phrase
                    // already contained in it is skipped.
                    if (!fechas.ToUpper().Contains(fecha.Value.ToUpper().Trim()))
                        fechas = fechas + fecha.Value.Trim() + " , ";
                }
                // When at least one date was added, the text ends in " , ", which is cut by its
                // length. For example, "A , B , " becomes "A , B". With no dates the result is "".
                if (fechas.IndexOf(" , ") != -1)
                    fechas = fechas.Substring(0, fechas.Length - " , ".Length);
                return fechas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Collects the notaries named in the ownership block, without repeats, joined with "; ".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notarios = "";
            try
            {
                // A notary follows "Autorizada", "Constituida" or "otorgada" with "por" or "ante".
                // An optional "el/la notario" and "de/en <place>," may come next, then an optional
                // "Don", "Doña", "Don/ña" or "D.". The name runs up to a comma, a semicolon,
                // "inscripción", " el día", "sustituto", " el " plus a digit, or " con ".
                MatchCollection miNotario = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(\,|)(\s+|)(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match notarioActual in miNotario)
                {
                    // Repeats are detected by a case-insensitive substring test, as with the
                    // dates.
                    if (!notarios.ToUpper().Contains(notarioActual.Value.ToUpper().Trim()))
                        notarios = notarios + notarioActual.Value.Trim() + "; ";
                }
                notarios = notarios.TrimEnd().TrimStart();
                if (notarios.EndsWith(";")) notarios = notarios.Substring(0, notarios.LastIndexOf(";"));
                return notarios;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Collects the acquisition titles after "por título de" or "Adquirida por", joined with "
        /// , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                // A title runs up to "en virtud", a period not followed by " DE HIPOTECA", "con
                // car", "Formalizada", "Autorizada", "Consitu" or " para ", each with an optional
                // comma before it.
                MatchCollection miTitulo = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match t in miTitulo)
                {
                    string temporal = t.Value.Replace("\n", " ").Trim();
                    // Every stored entry is followed by " , " while the list is built, so this
                    // skips a value equal to, or the tail of, an entry already present.
                    if (!titulo.ToUpper().Contains(temporal.ToUpper() + " , "))
                        titulo = titulo + temporal + " , ";
                }
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                titulo = titulo.Replace("\n", " ").Replace("\r", "");
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Folio is the third number in a row of text followed by three or four numbers. In
        /// "TITULAR 1200 300 45 2\n" the leftmost match is 45, where Tomo is 1200 and Libro is 300.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                // Regex.Match returns an empty Match rather than null, so a missing row leaves
                // folio as "".
                Match f = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (f.Value != null && f.Value.Length > 0)
                    folio = f.Value;
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// Tomo is the first number of such a row; it must be followed by two more numbers, an
        /// optional fourth and a line break.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                Match t = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (t.Value != null && t.Value.Length > 0)
                    tomo = t.Value;
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// Libro is the second number of such a row, after the text and one number and before one
        /// or two more.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                Match l = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (l.Value != null && l.Value.Length > 0)
                    libro = l.Value;
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Cargas
        /// <summary>
        /// Returns the charges block, from the line after "CARGAS" and 10 to 70 underscores, or ""
        /// when it is missing or on any error.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string cargas = "";
            try
            {
                // The block ends at an underscore rule followed by "DOCUMENTOS", at any rule of 40
                // or more underscores, or at "Documentos relativos".
                Match c = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=(_{10,70}(\s+|\n(\s+|)|)DOCUMENTOS)|_{40,100}|Documentos\s+relativos)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (c != null && c.Value.Length > 0)
                    cargas = c.Value;
                return cargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Splits the charges block into one string per charge; on any error it returns an empty
        /// list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                var resultado = new List<string>();
                // The block is upper-cased with the invariant culture and checked for the two
                // inherited phrases and "LIBRE DE CARGAS". Any hit skips the split, and the empty
                // list reaches ExtraerCargas.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // A piece starts at the block start or at a line that may begin with up to two
                    // dashes and "La finca de este número se encuentra gravada con una" or "Una",
                    // followed by a charge keyword such as HIPOTECA, AFECCIÓN, ANOTACIÓN, EMBARGO
                    // or SERVIDUMBRE. It ends before the next such line, before "Afecta al pago"
                    // even mid-line, or at the end of the block. Text before the first keyword is
                    // in no piece. Case is not ignored.
                    MatchCollection hipotecas = Regex.Matches(pText, @"(^|\n)((\s+|)(\-){0,2}(\s+|))(La\s+(finca\s+de\s+este\s+n[uú]mero\s+se\s+encuentra\s+gravada\s+con\s+una\s+|(?!finca\s+de\s+este\s+n[uú]mero\s+se\s+encuentra\s+gravada\s+con\s+una\s+))|Una\s+|(?!La\s+|Una\s+))((Con\s+una\s+|(?!Con\s+una\s+))HIPOTECA(\s+UNILATERAL|(?!\s+UNILATERAL))(\:|(?!\:))|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|Divisi[oó]n\s+[Hh]orizontal(\s+|)\:|LIMIT\.\s+DISPOS\.\s+COND(\.|)\s+RESOLUTORIA(\s+|)\:|Segregaci[oó]n(\s+|)\:|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|TANTEO\s+Y\s+RETRACTO|Con\s+una\s+((?i)AFECCI[OÓ]N)|Afecta\s+al\s+pago).*?(?=((\n)((\s+|)(\-){0,2}(\s+|))(La\s+(finca\s+de\s+este\s+n[uú]mero\s+se\s+encuentra\s+gravada\s+con\s+una\s+|(?!finca\s+de\s+este\s+n[uú]mero\s+se\s+encuentra\s+gravada\s+con\s+una\s+))|Una\s+|(?!La\s+|Una\s+))((Con\s+una\s+|(?!Con\s+una\s+))HIPOTECA(\s+UNILATERAL|(?!\s+UNILATERAL))(\:|(?!\:))|AFECCI[OÓ]N(\:|(?!\:))(\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES|(?!\s+AUTOLIQUIDADA\s+DE\s+TRANSMISIONES))(\n|(?!\n))|ANOTACI[OÓ]N|Divisi[oó]n\s+[Hh]orizontal(\s+|)\:|LIMIT\.\s+DISPOS\.\s+COND(\.|)\s+RESOLUTORIA(\s+|)\:|Segregaci[oó]n(\s+|)\:|GRAVADA|EXPEDIDA|NO\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\s+DE\s+SUELO|CONDICI[OÓ]N\s+RESOLUTORIA|TANTEO\s+Y\s+RETRACTO|Con\s+una\s+((?i)AFECCI[OÓ]N))|Afecta\s+al\s+pago|$))", RegexOptions.Singleline);
                    foreach (Match hipoteca in hipotecas)
                    {
                        string strTemporal = hipoteca.Value.TrimStart().TrimEnd();
                        if (strTemporal.Length > 0)
                        {
                            // A piece opening with the "se encuentra gravada con una" phrase, or
                            // starting with "Con una Hipoteca", may continue the previous one.
                            if (Regex.IsMatch(strTemporal, @"(La\s+finca\s+de\s+este\s+n[uú]mero\s+se\s+encuentra\s+gravada\s+con\s+una\s+|^(\s+|)Con\s+una\s+Hipoteca)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                            {
                                // It is appended to the previous piece with a line break when that
                                // piece starts with "HIPOTECA A FAVOR DE:" and ends with EURO(S)
                                // or CÉNTIMO(S) plus optional punctuation. For example, "HIPOTECA
                                // A FAVOR DE: X. PRINCIPAL: MIL EUROS." absorbs a following "Con
                                // una Hipoteca ..." piece.
                                if (resultado.Count > 0 && resultado.LastOrDefault() != null && Regex.IsMatch(resultado.LastOrDefault(), @"^HIPOTECA\s+A\s+FAVOR\s+DE(\s+|)\:.*?((EURO|C[EÉ]NTIMO)(S|))([.,; ]{0,}|\n)$", RegexOptions.Singleline))
                                    resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + Environment.NewLine + strTemporal;
                                else
                                    resultado.Add(strTemporal.Trim());
                            }
                            else
                                resultado.Add(strTemporal.Trim());
                        }
                    }
                }
                return resultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Returns true when "hipoteca" appears anywhere in the piece, in any case, followed by a
        /// space, period, comma, colon or line break, or as "hipoteca constituída". A mention in
        /// the body therefore counts: "EMBARGO ... sobre la hipoteca, ..." is flagged as a
        /// mortgage.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool hipoteca = false;
            // Pieces starting with "Con una afección", "LIMIT" or "-LIMIT" are never flagged,
            // whatever they mention later.
            Match noHipoteca = Regex.Match(pText, @"^(Con\s+una\s+afecci[óo]n|(\-|)LIMIT)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (noHipoteca != null && noHipoteca.Value.Length > 0)
                hipoteca = false;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA ") == -1))
                hipoteca = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA.") == -1))
                hipoteca = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA,") == -1))
                hipoteca = true;
            else if (!(pText.ToLower().IndexOf("hipoteca constituída") == -1))
                hipoteca = true;
            else if (!(pText.ToLower().IndexOf("hipoteca:") == -1))
                hipoteca = true;
            else if (!(pText.ToUpper().IndexOf("HIPOTECA\n") == -1))
                hipoteca = true;
            return hipoteca;
        }
        /// <summary>
        /// Finds a charge title through five patterns, then through the inherited DefinicionTitulos
        /// list, and returns "" when nothing fits.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                // "Con una Afección" at the very start gives "Afección".
                Match tcarga = Regex.Match(pText, @"(?<=^(\s+|)Con\s+una\s+)(Afecci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (tcarga != null && tcarga.Length > 0)
                    titulo = tcarga.Value;
                else
                {
                    // After "gravada con una" or "gravado con un", it takes the run of capitals,
                    // spaces, dots and commas that is followed by one more letter in any case.
                    // "gravada con una HIPOTECA a favor" gives "HIPOTECA" after trimming.
                    tcarga = Regex.Match(pText, @"(?<=((?i)gravad[oa]\s+con\s+un(a|)\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .,]{1,}(?=((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .,;]))", RegexOptions.Singleline);
                    if (tcarga != null && tcarga.Length > 0)
                        titulo = tcarga.Value;
                    else
                    {
                        // A capital heading at the start of the piece or of any line, ending
                        // before ". " plus a capital, one or two colons before a line break, or "
                        // A FAVOR". "HIPOTECA A FAVOR DE: ..." gives "HIPOTECA".
                        tcarga = Regex.Match(pText, @"(?<=(^|\n)(\s+|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .]{1,}(?=\.(\n|\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,1}|(\:){1,2}\n|\s+A\s+FAVOR)", RegexOptions.Singleline);
                        if (tcarga != null && tcarga.Length > 0)
                            titulo = tcarga.Value;
                        else
                        {
                            // A capitalised heading in mixed case that ends at a colon, so
                            // "Servidumbre de paso:" gives "Servidumbre de paso".
                            tcarga = Regex.Match(pText, @"(?<=(^|\n)(\s+|)(\-|)(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1}((?i)[a-záéíóúàèìòùäëïöüâêîôûñç ]{1,})(?=\:)", RegexOptions.Singleline);
                            if (tcarga != null && tcarga.Length > 0)
                                titulo = tcarga.Value;
                            else
                            {
                                // The leading capitals before the first lowercase word.
                                tcarga = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Singleline);
                                if (tcarga != null && tcarga.Length > 0)
                                    titulo = tcarga.Value;
                            }
                        }
                    }
                }
                // A result shorter than two characters falls back to the first DefinicionTitulos
                // entry, in collection order, that appears in the piece ignoring case. That entry
                // is returned in capitals, or "" when none appears.
                if (titulo.Length < 2)
                {
                    titulo = this.DefinicionTitulos
                        .Cast<string>()
                        .Where(definicion => pText.ToUpper().Contains(definicion.ToUpper()))
                        .Select(definicion => definicion.ToUpper())
                        .FirstOrDefault();
                    if (titulo == null)
                        titulo = string.Empty;
                }
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Tries four notary patterns on the flattened description and returns the first hit. The
        /// name starts after "Don", "Doña", "Don/ña" or "D." when present and ends at punctuation
        /// or a stop word.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                // "Autorizada", "Constituida" or "otorgada" with "en <place>, por/ante", or
                // without the place. An optional "el/la notario" and title may come next.
                Match notarioCarga = Regex.Match(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|como\s+sustituto|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (notarioCarga != null && notarioCarga.Value.Length > 0)
                    notario = notarioCarga.Value;
                else
                {
                    // "ante" or "por" with "su/el/la notario", an optional "de <place>,", then a
                    // required title not preceded by "del ". A period right after a one-letter
                    // word does not end the name, so an initial such as " M." stays in it. A
                    // closing "de <place>." is also a stop.
                    notarioCarga = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.)).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (notarioCarga != null && notarioCarga.Value.Length > 0)
                        notario = notarioCarga.Value;
                    else
                    {
                        // Same as the previous pattern, but the title is optional.
                        notarioCarga = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (notarioCarga != null && notarioCarga.Value.Length > 0)
                            notario = notarioCarga.Value;
                        else
                        {
                            // Same again without the closing "de <place>." stop.
                            notarioCarga = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (notarioCarga != null && notarioCarga.Value.Length > 0)
                                notario = notarioCarga.Value;
                            else
                            {
                                // Last resort: "notario" or "notaria" with a title, up to the
                                // first comma, semicolon or period.
                                notarioCarga = Regex.Match(pText, @"(?<=notari[oa]\s+(Don/ña|Don|Doña|D\.)).*?(?=[,;.])", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (notarioCarga != null && notarioCarga.Value.Length > 0)
                                    notario = notarioCarga.Value;
                            }
                        }
                    }
                }
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Finds the principal amount of a charge. The first pattern reads the raw piece; the
        /// others read a one-line copy of it.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                // The flattened copy lets the later patterns run across the original line breaks.
                string texto = pText.Replace("\n", " ").Replace("\r", "");
                // "CAPITAL PRINCIPAL:" up to the end of its line, read from the raw text. For
                // example, "CAPITAL PRINCIPAL: 100.000,00 EUROS\n" gives "100.000,00 EUROS".
                Match principal = Regex.Match(pText, @"(?<=CAPITAL\s+PRINCIPAL(\s+|)\:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (principal != null && principal.Value.Length > 0)
                    capital = principal.Value;
                else
                {
                    // After an item label "1)", "A)" or "a)" and an optional "De", it takes a run
                    // of capitals and spaces, such as an amount written in words. The run ends
                    // before "importe", "por", "del capital", ", de", " en ", a period not before
                    // a digit, ";" or "de principal". Only the stop words ignore case.
                    principal = Regex.Match(texto, @"(?<=[1Aa]\)(\s+|)(De\s+|(?!De\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=((?i)(importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;|principal\s+del|de\s+principal)))", RegexOptions.Singleline);
                    if (principal != null && principal.Value.Length > 0)
                        capital = principal.Value;
                    else
                    {
                        // The same capital run, after any "De".
                        principal = Regex.Match(texto, @"(?<=De\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=((?i)(importe|por|de(l|)\s+(capital|principal)|principal\s+del|de\s+principal)))", RegexOptions.Singleline);
                        if (principal != null && principal.Value.Length > 0)
                            capital = principal.Value;
                        else
                        {
                            // After "la devolución del capital prestado" or "en reclamación de"
                            // followed by "hasta un máximo de", "correspondiendo a esta finca",
                            // "importe de" or "ascendente a". It runs lazily up to the same kind
                            // of stop.
                            principal = Regex.Match(texto, @"(?<=(la\s+dev[ou]luci[oó]n\s+del\s+capital\s+prestado\s+|en\s+reclamaci[oó]n\s+de\s+)(hasta\s+un\s+m[aá]ximo\s+de\s+|correspondiendo\s+a\s+esta\s+finca\s+|importe\s+de|ascendente\s+a\s+)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (principal != null && principal.Value.Length > 0)
                                capital = principal.Value;
                            else
                            {
                                // After "por un total de", a run of capitals, digits and
                                // punctuation up to "importe", "por" or "del principal".
                                principal = Regex.Match(texto, @"(?<=por\s+un\s+total\s+de(\,|)\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{1,}(?=(importe|por|de(l|)\s+(capital|principal)|principal\s+del|de(l|)\s+principal))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (principal != null && principal.Value.Length > 0)
                                    capital = principal.Value;
                            }
                        }
                    }
                }
                return capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Finds the costs-and-expenses amount through ten patterns. Whichever matches, the result
        /// is then narrowed to a bare figure when the text contains one in a known form.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                // An item label "c)", "d)" or "e)" (any case, ")" or "-"), then "Una/La cantidad
                // de(l)/igual a(l)" or "Y un", up to "de/para/por (el pago de) (las) costas y
                // gastos". For example, "c) Una cantidad de 6.000 euros para costas y gastos"
                // gives "6.000 euros".
                Match c = Regex.Match(pText, @"(?<=[cde](\)|\-)(\s+|)((Una|La)\s+cantidad\s+(de(l|(?!l))|igual\s+a(l|(?!l)))|Y\s+un\s+)).*?(?=(m[áa]s\s+|(?<!m[aá]s\s+))(del\s+(principal|capital)\s+|(?!del\s+(principal|capital)\s+))(del\s+pr[eé]stamo\s+|(?!del\s+pr[eé]stamo))(que\s+se\s+presupuesta\s+|(?!que\s+se\s+presupuesta\s+))(\,|)(\s+|)(de|para|por)(\s+el\s+pago\s+de|(?!\s+el\s+pago\s+de))(\s+l[oa]s|(?!\s+l[oa]s))(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (c != null && c.Value.Length > 0)
                    costas = c.Value;
                else
                {
                    // Right to left: after "-De", "-Por" or "-Para" with "costas y gastos" and
                    // words ending in a comma, the amount ending in "E", euros, céntimos or
                    // pesetas.
                    c = Regex.Match(pText, @"(?<=\-(\s+|(?!\s+))(De|Por|Para)\s+(costas\s+y\s+gastos|costas|gastos)[a-záéíóúàèìòùäëïöüâêîôûñç ,]{1,}\,(?!\d+)).*?(E|euro(s|)|c[eé]ntimo(s|)|pesetas)(?=(\s+|)(\,|\;|\.(?!\d+)|\n))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (c != null && c.Value.Length > 0)
                        costas = c.Value;
                    else
                    {
                        // Item labels "2)" to "9)" or "c)" to "g)", with an optional "hasta una
                        // cantidad máxima de". The value runs up to "(, que se fijan) para gastos
                        // y costas" followed by ";" or ".".
                        c = Regex.Match(pText, @"(?<=([2-9]|[c-g])\)((\s+|)De|\.\-|(?!(\s+|)De|\.\-))((\s+|)hasta\s+un(a|)\s+(cantidad\s+|)m[aá]xim[oa]\s+(de|igual\s+al)|(?!(\s+|)hasta\s+un(a|)\s+(cantidad\s+|)m[aá]xim[oa]\s+(de|igual\s+al)))).*?(?!intereses.*?)(?=((\,\s+que\s+se\s+(fijan|estipulan)\s+|(?<!\,\s+que\s+se\s+(fijan|estipulan)\s+))(para|por)\s+(gastos|costas)\s+y\s+(gastos|costas))(\;|\.))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (c != null && c.Value.Length > 0)
                            costas = c.Value;
                        else
                        {
                            // "de las costas ... hasta una cantidad máxima de", then up to a comma
                            // or period not followed by a digit.
                            c = Regex.Match(pText, @"(?<=de\s+l[oa]s\s+(costas|gastos).*?hasta\s+un(a|)\s+(cantidad\s+|)m[aá]xim[oa]\s+(de|igual\s+al)).*?(?=\,(?!\d+)|\,(?!\d+)|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (c != null && c.Value.Length > 0)
                                costas = c.Value;
                            else
                            {
                                // "concepto de costas y gastos" followed by "por un importe total
                                // de", "por un total de" or "por una cantidad (total) de".
                                c = Regex.Match(pText, @"(?<=concepto\s+de\s+(costas\s+y\s+gastos|gastos\s+y\s+costas|costas|gastos)\s+(por\s+(un\s+importe\s+total|un\s+total|una\s+cantidad(\s+total|(?!\s+total)))\s+de\s+)).*?(?=\;|\.(?!\d+)|\,(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (c != null && c.Value.Length > 0)
                                    costas = c.Value;
                                else
                                {
                                    // Like the "de las costas" form, but also with "para" and
                                    // "ascendente a", and also stopping at "para" or "por".
                                    c = Regex.Match(pText, @"(?<=(de\s+l[oa]s|para)\s+(costas|gastos).*?(hasta|ascendente\s+a)\s+un(a|)\s+(cantidad\s+|)m[aá]xim[oa]\s+(de|igual\s+al)).*?(?=\,|\,(?!\d+)|\.(?!\d+)|para|por)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (c != null && c.Value.Length > 0)
                                        costas = c.Value;
                                    else
                                    {
                                        // A broad right-to-left form. The amount may be introduced
                                        // by "un total de", "y la cantidad de", "; ... cantidad
                                        // adicional de", "demora", "intereses", "otra cantidad"
                                        // and similar. It must end before "de/para/por costas y
                                        // gastos".
                                        c = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|(\,)(\s+|)y\s+(de\s+|(?!de\s+))(la\s+cantidad\s+de\s+|(?!la\s+cantidad\s+de))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|\,\s+(de\s+|(?!de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!\s+hasta\s+un\s+m[aá]ximo\s+de\s+))|\;\s+((y\s+de\s+|(?!y\s+de\s+))la\s+cantidad\s+de(l|(?!l))\s+|de\s+hasta\s+un\s+m[aá]ximo\s+de\s+|y\s+una\s+cantidad\s+adicional\s+de(l|(?!l))\s+|(?!((y\s+de\s+|(?!y\s+de\s+))la\s+cantidad\s+de(l|(?!l))\s+|de\s+hasta\s+un\s+m[aá]ximo\s+de\s+|y\s+una\s+cantidad\s+adicional\s+de(l|(?!l))\s+)))|demora\s+|intereses(\s+de\s+demora\s+y\s+(de|(?!de))|(?!\s+de\s+demora\s+y\s+(de|(?!de))))|de\s+una\s+cantidad\s+(adicional|(?!adicional))\s+(del\s+|de(?!l))|otra\s+cantidad).*?(?=(m[áa]s\s+|(?<!m[aá]s\s+))(\s+|)(en\s+concepto\s+de|(?<!en\s+concepto\s+)de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                        if (c != null && c.Value.Length > 0)
                                            costas = c.Value;
                                        else
                                        {
                                            // Like the item-label form above but with no label
                                            // required; it may also end before " y de".
                                            c = Regex.Match(pText, @"(?<=((\s+|)De|\.\-|(?!(\s+|)De|\.\-))((\s+|)hasta\s+un(a|)\s+(cantidad\s+|)m[aá]xim[oa]\s+(de\s+|igual\s+al))).*?(?!intereses.*?)(?=((\,\s+que\s+se\s+(fijan|estipulan)\s+|(?<!\,\s+que\s+se\s+(fijan|estipulan)\s+))(para|por)\s+(gastos|costas)\s+y\s+(gastos|costas))(\;|\.|\s+y\s+de))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                            if (c != null && c.Value.Length > 0)
                                                costas = c.Value;
                                            else
                                            {
                                                // "N) Del pago de las costas y gastos ... de", then
                                                // the amount through "euros" or "céntimos", scanned
                                                // right to left.
                                                c = Regex.Match(pText, @"(?<=[0-9]\)(\s+|)Del\s+pago\s+de\s+(l[ao]s\s+|(?!l[ao]s\s+))(costas\s+y\s+gastos|gastos\s+y\s+costas|costas(?!\s+y\s+gastos)|gastos(?!\s+y\s+costas)).*?\s+de\s+).*?((euro|c[eé]ntimo)(s|(?!s)))(?=\;|\,(?!\d+)|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                if (c != null && c.Value.Length > 0)
                                                    costas = c.Value;
                                                else
                                                {
                                                    // "más <figure> € or euros" when followed by "para
                                                    // intereses y/o en su caso costas".
                                                    c = Regex.Match(pText, @"(?<=m[aá]s\s+)[0-9,.]{1,}\s+(€|(euro|c[eé]ntimo)(s|))(?=\s+para\s+intereses\s+y\/o\s+en\s+su\s+caso\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    if (c != null && c.Value.Length > 0)
                                                        costas = c.Value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Narrows "EUROS € 6.000" to "€ 6.000"; the trailing separator that the pattern
                // also takes is removed by the final Trim when it is whitespace.
                c = Regex.Match(costas, @"(?<=EUROS\s+)€\s+[0-9.]{1,12}(\s+|de|para|por|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (c != null && c.Value.Length > 0)
                    costas = c.Value;
                // Narrows a figure in parentheses, so "SEIS MIL EUROS (6.000,00 €)" gives
                // "6.000,00 €". This runs on the output of the previous step.
                c = Regex.Match(costas, @"(?<=.*?\()[0-9.,]{2,12}(\s+|)(€|[€E]uro(s|))(?=\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (c != null && c.Value.Length > 0)
                    costas = c.Value;
                costas = costas.Trim();
                // A trailing comma left by a match stopping at punctuation is cut.
                if (costas.EndsWith(",")) costas = costas.Remove(costas.LastIndexOf(","));
                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Finds the charge beneficiary after "A FAVOR DE:", or else after "a favor de(l/la/los)".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string entidad = "";
            try
            {
                // The value runs to a comma not followed by "SOCIEDAD", ";", a line break,
                // "PARTICIPACIÓN", "PRINCIPAL", "CLASE PROCED", a dash or the end. "A FAVOR DE:
                // ENTIDAD UNO, SOCIEDAD ANONIMA, PRINCIPAL" gives "ENTIDAD UNO, SOCIEDAD ANONIMA".
                Match b = Regex.Match(pText, @"(?<=A\s+FAVOR\s+DE(\s+|)\:).*?(?=\,(?!\s+SOCIEDAD)|\;|\n|PARTICIPACI[ÓO]N|PRINCIPAL|CLASE\s+PROCED|\-|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (b != null && b.Value.Length > 0)
                    entidad = b.Value;
                else
                {
                    // The fallback skips "de la finca" and beneficiaries starting "Don", "Doña" or
                    // "Dª", and allows an escaped quote before the name. It ends before a comma
                    // not before "S.A.", a period not before "A." or "U.", ";", " por ", "en",
                    // ":", "PROCEDENTE", "que consta" or " para".
                    b = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l|\s+los)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad))|de\s+(la(?!\s+finca)|los))(\s+\\\""|\s+(?!\\\"")))(?!Don|Doña|Dª).*?(?=(\\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta|\s+para))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (b != null && b.Value.Length > 0)
                        entidad = b.Value;
                }
                // Quotes captured around the name become spaces, which the trim then removes at
                // the ends.
                entidad = entidad.Replace('"', ' ');
                return entidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Tries six patterns for the deed date and returns the first hit, or "".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string f = "";
            try
            {
                // "otorgada", "autorizada" or "suscrita" followed by "el (día)". The date runs to
                // "por", a comma, a semicolon, a period not before a digit, "ante" or
                // "constituida".
                Match fecha = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=por\s+|\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fecha != null && fecha.Value.Length > 0)
                    f = fecha.Value;
                else
                {
                    // The same verbs with "en <place>", an optional "por/ante <name>", then "el
                    // día" or "de fecha".
                    fecha = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ' ]{1,20}\s+((por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.' ]{1,}\s+|(?!(por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.' ]{1,}\s+))(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (fecha != null && fecha.Value.Length > 0)
                        f = fecha.Value;
                    else
                    {
                        // "escritura otorgada/autorizada por ... el (día)".
                        fecha = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (fecha != null && fecha.Value.Length > 0)
                            f = fecha.Value;
                        else
                        {
                            // "a contar desde el (día)" or "contados desde el (día)". Only the
                            // lookbehind ignores case, so the stops at a line starting with a
                            // capital, or at a word of two or more capitals, are case-sensitive.
                            fecha = Regex.Match(pText, @"(?<=(?i)(a\s+contar|contados)\s+desde\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\.(?!\d+)|\,\s+|en\s+cuanto|\;|\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]|(\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{2,})", RegexOptions.Singleline);
                            if (fecha != null && fecha.Value.Length > 0)
                                f = fecha.Value;
                            else
                            {
                                // "fecha de documento" followed by a numeric d/m/y date.
                                fecha = Regex.Match(pText, @"(?<=fecha\s+de\s+documento\s+)\d+/\d+\/[0-9.]{2,5}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (fecha != null && fecha.Value.Length > 0)
                                    f = fecha.Value;
                                else
                                {
                                    // "a partir del (día)", "desde el día" or "tomada con fecha".
                                    // ObtenerFechaInscripcionCarga shares some of these triggers,
                                    // so both fields can hold the same text.
                                    fecha = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)|tomad[oa]\s+con\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (fecha != null && fecha.Value.Length > 0)
                                        f = fecha.Value;
                                    else
                                    {
                                        // A full notarial clause: place, "ante/por (el notario)",
                                        // optional "de <place>,", title and capitalised name, then
                                        // "(practicada) el (día)".
                                        fecha = Regex.Match(pText, @"(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])\s+(en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(ante|por)\s+((su|el|la|el\/la)\s+notari[oa]\s+|(?!(su|el|la|el\/la)\s+notari[oa]\s+))(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -']{2,}(\,|)\s+(practicada\s+el\s+d[íi]a|el\s+d[íi]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (fecha != null && fecha.Value.Length > 0)
                                            f = fecha.Value;
                                    }
                                }
                            }
                        }
                    }
                }
                return f.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Tries three patterns for the registration date and returns the first hit, or "".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fechaInscripcion = "";
            try
            {
                // "inscripción" or "anotación" with a number or a letter, an optional "de
                // esta/dicha/la citada finca", then "(con/de) fecha", "el día" or "practicada el
                // día". "inscrita fecha..." and "Fecha:" are also accepted. The date ends at
                // punctuation, "hasta", ":", "por", "--" or the end.
                Match finscripcion = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (finscripcion != null && finscripcion.Value.Length > 0)
                    fechaInscripcion = finscripcion.Value;
                else
                {
                    // Adds "inscrita N" and "suscrita" to the accepted openings.
                    finscripcion = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (finscripcion != null && finscripcion.Value.Length > 0)
                        fechaInscripcion = finscripcion.Value;
                    else
                    {
                        // The generic "a partir del día", "desde el día" (not after "a contar" or
                        // "contados"), "con/de fecha" or "tomada con fecha".
                        finscripcion = Regex.Match(pText, @"(?<=(?<!(a\s+contar|contados)\s+)(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)|(con|de)\s+fecha|tomad[oa]\s+con\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+(pago|folio)|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (finscripcion != null && finscripcion.Value.Length > 0)
                            fechaInscripcion = finscripcion.Value;
                    }
                }
                return fechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Returns the maturity date after "vencimiento" or "vencerá", or "".
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string vencimiento = "";
            try
            {
                // Optional fillers may follow the verb: "de las mismas (en)", "del préstamo",
                // "será", "definitivamente", "es de", then "el día", "del" or ":". The date ends
                // at a comma, a period not before a digit, or a word stem such as HIPOTEC,
                // CAPITAL, INTER or Fecha, matched in any case.
                Match fvencimiento = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de))(el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha|Susp)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fvencimiento != null && fvencimiento.Value.Length > 0)
                    vencimiento = fvencimiento.Value;
                return vencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// Returns the number or letter of the last registration or annotation mentioned in the
        /// description.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string inscripcion = "";
                // Right to left, so the last mention wins. The value is one to five digits or one
                // capital letter, followed by "ª", whitespace, ".", ",", ";" or the end.
                // "inscripción 2ª ... anotación letra B." gives "B".
                Match num_inscripcion = Regex.Match(pText, @"(?<=(?i)(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\s+de\s+embargo|(?!\s+de\s+embargo))(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (num_inscripcion != null && num_inscripcion.Value.Length > 0)
                    inscripcion = num_inscripcion.Value;
                return inscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region Documento
        /// <summary>
        /// Returns the pending-diary text, the fixed "no pending documents" sentence, or
        /// DatoNoHallado when neither is found.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string diario = "";
            try
            {
                // When the note contains this exact sentence, with this casing, the sentence is
                // returned with a period added.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    diario = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // The text after the sentence about the Diary closing the day before the note
                    // was issued. It ends at a rule of 50 or more underscores, "ADVERTENCIA",
                    // "AVISO", or a line starting with the place word in the pattern.
                    Match docPendientes = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=(_){50,100}|ADVERTENCIA|\n[EÉ]cija|AVISO)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (docPendientes != null && docPendientes.Value.Length > 0)
                    {
                        diario = docPendientes.Value;
                    }
                    else
                    {
                        // Fallback label "Documentos presentados pendientes de despacho:", with
                        // the same end markers.
                        docPendientes = Regex.Match(pText, @"(?<=Documentos\s+presentados\s+pendientes\s+de\s+despacho(\s+|)\:).*?(?=(_){50,100}|AVISO|ADVERTENCIA|\n[EÉ]cija)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (docPendientes != null && docPendientes.Value.Length > 0)
                            diario = docPendientes.Value;
                    }
                }
                // An empty result becomes the inherited DatoNoHallado, so callers never receive ""
                // from this method except on that path's own value.
                if (diario.Length == 0)
                    diario = DatoNoHallado;
                return diario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
