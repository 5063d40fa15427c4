/*
 * Turns the plain text of a registry note (NotaSimple.TextoCompleto) into structured fields by
 * regular-expression extraction. Procesar first strips page-footer lines, then fills the
 * pending-entries text, the property data, the ownership data and the list of charges, in that
 * order, writing every result back onto the same NotaSimple it returns. The description, ownership
 * and charges sections are cut out of the text between banner lines, flattened to one line where
 * needed, and then mined field by field by the Obtener helpers, which mostly try a cascade of
 * patterns and keep the first that yields text. Most helpers return an empty string on no match
 * and a fixed Spanish error sentence instead of throwing, so callers store whatever comes back as
 * the field value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Keeps no fields of its own: every method works only on its arguments and the NotaSimple
    /// passed in, plus DatoNoHallado, DatoMultiple and DefinicionTitulos, which come from the
    /// UtilesProcesarNotas base and are used here as markers to compare against or, for
    /// DefinicionTitulos, as a list of title words searched in charge text.
    /// </summary>
    public class IJChipiona : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. The footer removal has to come
        /// first because every later pattern reads TextoCompleto, and a footer falling inside a
        /// section would otherwise be carried into the extracted text.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes each footer made of the registry web address, whitespace, 'Página' or
            // 'Pagina' and a page number; the next line handles the abbreviated form, where the
            // unescaped dot after 'Pág' accepts any single character. Both replacements delete the
            // footer outright and leave the surrounding line breaks in place.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http:\/\/www.registradores.org\s+P[aá]gina\s+\d+", "");
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http:\/\/www.registradores.org\s+P[aá]g.\s+\d+", "");
            // The pending-entries text is read from the full, footer-free text and does not depend
            // on the other sections.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Must run after ExtraerTitularidades, which creates pNota.Titularidad and fills its
            // Notario; reading pNota.Titularidad.Notario before that object exists would throw a
            // NullReferenceException.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        /// <summary>
        /// Fills a fresh Titularidad from the block between the TITULARIDADES and CARGAS banners.
        /// Titulares, Folio, Tomo and Libro are read from the raw block because their patterns
        /// depend on line starts and line ends, while Fecha, Notario and Titulo are read from the
        /// flattened copy stored in Bloque, whose sentences may span lines. If the block is
        /// missing, ObtenerBloqueTitularidades yields an empty string, the other fields come out
        /// empty, and the three register numbers fall back to searching the full text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lBloque;
            lBloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Flattening replaces each newline with a space and drops carriage returns, so a
            // Windows line break becomes exactly one space.
            pNota.Titularidad.Bloque = lBloque.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(lBloque);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(lBloque);
            // Fallback rule shared by Folio, Tomo and Libro: when the block gives an empty result
            // or DatoNoHallado, the whole note text is searched instead, and the first qualifying
            // row anywhere in the note wins. An error sentence from the helper is non-empty and is
            // kept as it is.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(lBloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(lBloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Builds DatosFinca from the description section. Superficie is searched only in the
        /// flattened description; Direccion, Coeficiente, Idufir and ReferenciaCatastral try the
        /// description first and repeat the search on the full text when that returns an empty
        /// string; NFinca and Seccion are searched only in the full text. An error sentence is
        /// non-empty, so it never triggers the full-text retry.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string lDatosFinca;
            lDatosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The flattened description is both stored and used as the search text for the
            // following fields, so patterns below that allow for line breaks only meet them on the
            // full-text retries.
            pNota.DatosFinca.DescripcionFinca = lDatosFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        /// <summary>
        /// Replaces pNota.Cargas with one Cargas object per entry found between the CARGAS and
        /// DOCUMENTOS banners; when the block is absent, the list ends up empty. Title and mortgage
        /// flag are computed from the raw entry, which still has its leading '- HEADING:' line,
        /// while every amount, party, notary and date is taken from Descripcion, the entry with
        /// that heading removed and flattened. Unlike the Obtener helpers, this method lets
        /// exceptions escape: the catch rethrows, so a failure reaches the caller of Procesar.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                // BloqueCompletoCargas keeps the untouched block with its line breaks;
                // SepararBloqueCargas relies on those line breaks to find where each entry begins.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> lListaCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas lCargas;
                foreach (string lCarga in lListaCargas)
                {
                    lCargas = new Cargas();
                    lCargas.Titulo = ObtenerTituloCarga(lCarga);
                    lCargas.Hipoteca = CargaEsHipoteca(lCarga);
                    // Heading test: a line beginning with '-' and letters or spaces closed by ':'
                    // or '.' plus a newline, or by ':' plus whitespace, or a bare '-' right before
                    // 'Censo de'. IgnoreCase makes the letter class accept lowercase as well. For
                    // '- HIPOTECA:\nA favor de...' the replacement below removes '- HIPOTECA:\n'
                    // and leaves 'A favor de...'; for '- Censo de...' only the dash goes, so
                    // 'Censo de...' stays in the description.
                    if (Regex.IsMatch(lCarga, @"((^|\n)(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}((\:|\.)(\n)|\:\s+)|(?<=(^|\n))(\-(\s+|))(?=Censo\s+de))", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        // Regex.Replace removes every heading-shaped line in the entry, not only
                        // the first, before the result is trimmed and flattened.
                        lCargas.Descripcion = Regex.Replace(lCarga, @"((^|\n)(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}((\:|\.)(\n)|\:\s+)|(?<=(^|\n))(\-(\s+|))(?=Censo\s+de))", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                        lCargas.Descripcion = lCargas.Descripcion.Replace("\n", " ").Replace("\r", "").Trim();
                    }
                    else
                        lCargas.Descripcion = lCarga.Replace("\n", " ").Replace("\r", "");

                    // All following fields are searched in the flattened description, so none of
                    // these patterns ever sees a line break.
                    lCargas.Capital = ObtenerCapitalCarga(lCargas.Descripcion);
                    lCargas.Costas = ObtenerCostasCarga(lCargas.Descripcion);
                    lCargas.Entidad = ObtenerBancoCarga(lCargas.Descripcion);
                    lCargas.Notario = ObtenerNotarioCarga(lCargas.Descripcion, pNotarioTitular);
                    lCargas.FechaEscritura = ObtenerFechaEscrituraCarga(lCargas.Descripcion);
                    lCargas.FechaInscripcion = ObtenerFechaInscripcionCarga(lCargas.Descripcion);
                    lCargas.FechaVencimiento = ObtenerFechaVencimientoCarga(lCargas.Descripcion);
                    lCargas.NumeroInscripcion = ObtenerNumInscripcion(lCargas.Descripcion);
                    pNota.Cargas.Add(lCargas);
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        /// <summary>
        /// Returns the text between the 'DESCRIPCIÓN DE LA FINCA' banner (10 to 40 underscores on
        /// each side, then a newline) and the next TITULARIDADES or 'OBSERVACIONES DE LA FINCA'
        /// banner. The lazy '.*?' under Singleline spans lines and stops at the first such closing
        /// banner; with no match the result is an empty string, and the text keeps its line breaks
        /// until ExtraerDatosFinca flattens it.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}(TITULARIDADES|OBSERVACIONES\s+DE\s+LA\s+FINCA)(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns a failed Match with an empty Value rather than null, so the
                // length test is what detects a miss; the same shape recurs in the helpers below.
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On an exception this sentence becomes the stored description, and the other
                // field searches then run on it.
                return "Error al obtener la Descripción";
            }
        }
        // <summary> Este metodo nos sirve para extraer la dirección de la en la descricpción de la finca o datos de interés </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string lResultado = "";
            try
            {
                // Example: in 'calle Real número 5, término de X, con frente a...' this pattern
                // takes 'calle Real número 5, término de X', stopping at ', con frente'.
                // IgnoreCase lets the capital-letter classes accept letters of any case.
                Match lValue = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de.*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+(frente|acceso|fachada|cabida)|constru[ií]d[oa]|que\s+tiene)|con\s+(frente|fachada|acceso|cabida))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(ciudad|t[eé]rmino)\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,30}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\s+|).*?(\s+n[uú]mero\s+.*?|(?!\s+n[uú]mero\s+.*?))(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|(de|con)\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+(tiene|linda))|con\s+(frente|fachada|acceso|cabida|superf[ií]cie))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                    else
                    {
                        lValue = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rmino|villa|pago).*?(?=y\s+ocupa|\,\s+(de|que|con\s+un(a|)|d[oó]nde)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+(frente|acceso|azotea|fachada|cabida|una|sup))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lValue != null && lValue.Value.Length > 0)
                            lResultado = lValue.Value;
                        else
                        {
                            lValue = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana)\s+.*?(?=y\s+ocupa|\,\s+(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa])|con\s+(frente|fachada|acceso|azotea|cabida|una)|\.|con\s+la|tiene)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lValue != null && lValue.Value.Length > 0)
                                lResultado = lValue.Value;
                            else
                            {
                                lValue = Regex.Match(pText, @"vivienda\s+(n[uú]mero|letra)\s+.*?(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\s+|).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+tiene)|con\s+(frente|fachada|acceso|cabida|superf[ií]cie)|y\s+ocupa)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (lValue != null && lValue.Value.Length > 0)
                                    lResultado = lValue.Value;
                            }
                        }
                    }
                }

                // A trailing comma left before a stop word is cut from the last comma onward; then
                // line breaks become spaces, which matters on the full-text retry from
                // ExtraerDatosFinca.
                if (lResultado.Trim().EndsWith(","))
                    lResultado = lResultado.Remove(lResultado.LastIndexOf(","));
                lResultado = lResultado.Replace("\n", " ");
                lResultado = lResultado.Replace("\r", "");
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        // <summary> Este metodo nos sirve para extraer la superficie de la finca en la descricpción de la finca o datos de interés </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string lResultado = "";
            try
            {
                // The first pattern also requires a figure in m2 or m², enclosed by parentheses or
                // dashes, right after the wording, e.g. '... cuadrados (90 m2)', and then a comma,
                // semicolon, period, dash or ' y una'; that extra figure is what the final
                // narrowing step extracts.
                MatchCollection lValue = Regex.Matches(pText, @"(?<=(superf[ií]cie\s+total\s+constru[ií]da(\s+|(?!\s+))|superf[ií]cie\s+constru[ií]da\s+total(\s+|(?!\s+)))(es\s+de\s+|de\s+(?!es)|\:))(.*?(cuadrados|[aá]reas|dec[ií]?(metros)|m2|m²))((\s+|)(\-|\()(\s+|)[0-9,.]{1,}(\s+|)(m2|m²)(\s+|)(\)|\-))(\s+|)(?=\,(?!\d+)|\;|\.(?!\d+)|\-|\s+y\s+una)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Count > 0)
                {
                    if (lValue.Count == 1)
                        lResultado = lValue[0].Value;
                    else
                        lResultado = DatoMultiple;
                }
                else
                {
                    // No IgnoreCase here: the inline (?i) only covers the label and the unit
                    // words, so the amount itself must be written in capitals, digits, spaces and
                    // punctuation; 'NOVENTA METROS' or '90,50 m2' match while lowercase words do
                    // not. The same holds for the next pattern, which also refuses a 'de' preceded
                    // by 'útil'.
                    lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+.*?constru[ií]da\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\-|(?!\-))(\)|(?!\)))|m²(\s+|)(\-|(?!\-))(\)|(?!\)))))", RegexOptions.Singleline);
                    if (lValue != null && lValue.Count > 0)
                    {
                        if (lValue.Count == 1)
                            lResultado = lValue[0].Value;
                        else
                            lResultado = DatoMultiple;
                    }
                    else
                    {
                        lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da(\,|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,150}((?<![ú]til\s+)de)))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline);
                        if (lValue != null && lValue.Count > 0)
                        {
                            if (lValue.Count == 1)
                                lResultado = lValue[0].Value;
                            else
                                lResultado = DatoMultiple;
                        }
                        else
                        {
                            // From here IgnoreCase is set again and the amount is any lazy text up
                            // to the first unit word; this pattern and the later useful-surface
                            // one accept an optional 'con parte proporcional de las zonas comunes'
                            // or 'de la vivienda' before the 'de'.
                            lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+constru[ií]da\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lValue != null && lValue.Count > 0)
                            {
                                if (lValue.Count == 1)
                                    lResultado = lValue[0].Value;
                                else
                                    lResultado = DatoMultiple;
                            }
                            else
                            {
                                lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+.*?constru[ií]da\s+de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (lValue != null && lValue.Count > 0)
                                {
                                    if (lValue.Count == 1)
                                        lResultado = lValue[0].Value;
                                    else
                                        lResultado = DatoMultiple;
                                }
                                else
                                {
                                    lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+[uú]til\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (lValue != null && lValue.Count > 0)
                                    {
                                        if (lValue.Count == 1)
                                            lResultado = lValue[0].Value;
                                        else
                                            lResultado = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Broadest built-surface wording: any text between
                                        // 'superficie' and 'construida', except when 'construida'
                                        // follows 'está' or 'encuentra', optionally followed by
                                        // 'aproximada', 'entre ambas plantas' and 'es'.
                                        lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+.*?(?<!(est[aá]|encuentra)\s+)constru[ií]da\s+(aproximada\s+|(?!aproximada))(entre\s+ambas\s+plantas\s+|(?!entre\s+ambas\s+plantas\s+))(es\s+|)(?!es)(de|(?!de))))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (lValue != null && lValue.Count > 0)
                                        {
                                            if (lValue.Count == 1)
                                                lResultado = lValue[0].Value;
                                            else
                                                lResultado = DatoMultiple;
                                        }
                                        else
                                        {
                                            // The two 'extensión' patterns differ only in what
                                            // must follow the amount: 'construidos/as' here,
                                            // 'útiles' in the next one, so a built extension is
                                            // taken before a useful one.
                                            lValue = Regex.Matches(pText, @"(?<=((?i)extensi[oó]n\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\)\- ]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=\s+constru[ií]d[oa]s)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (lValue != null && lValue.Count > 0)
                                            {
                                                if (lValue.Count == 1)
                                                    lResultado = lValue[0].Value;
                                                else
                                                    lResultado = DatoMultiple;
                                            }
                                            else
                                            {
                                                lValue = Regex.Matches(pText, @"(?<=((?i)extensi[oó]n\s+(aproximada\s+|)(de|(?!de))))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\(\) \-]{2,}((?i)cuadrados|metros|[aá]reas|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))(?=\s+[úu]tiles)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (lValue != null && lValue.Count > 0)
                                                {
                                                    if (lValue.Count == 1)
                                                        lResultado = lValue[0].Value;
                                                    else
                                                        lResultado = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // RightToLeft makes the scan start at the end of the
                                                    // text; the one-versus-many rule is unchanged.
                                                    lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie.*?total\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas))(?=\,|\s+(y\s+en\s+|(?!y\s+en\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                    if (lValue != null && lValue.Count > 0)
                                                    {
                                                        if (lValue.Count == 1)
                                                            lResultado = lValue[0].Value;
                                                        else
                                                            lResultado = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        lValue = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                        if (lValue != null && lValue.Count > 0)
                                                        {
                                                            if (lValue.Count == 1)
                                                                lResultado = lValue[0].Value;
                                                            else
                                                                lResultado = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // 'cabida' pattern: when the measure is given twice,
                                                            // joined by 'equivalente a', 'o' or 'es decir,', the
                                                            // optional part of the lookbehind can skip the first
                                                            // form so that the second one is returned.
                                                            lValue = Regex.Matches(pText, @"(?<=((?i)(una|con|de)\s+cabida\s+(despu[eé]s\s+|(?!despu[eé]s\s+))de\s+([a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}(\,|)\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+|(?![a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \-]{1,100}\s+(equivalente\s+a|o|es\s+decir(\s+|)\,)\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas))(?=\,|\.|\s+(y\s+en\s+|(?!y\s+en\s+)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                            if (lValue != null && lValue.Count > 0)
                                                            {
                                                                if (lValue.Count == 1)
                                                                    lResultado = lValue[0].Value;
                                                                else
                                                                    lResultado = DatoMultiple;
                                                            }
                                                            else
                                                            {
                                                                lValue = Regex.Matches(pText, @"(?<=ocupa\s+una\s+superf[ií]cie\s+(de\s+|(?!de\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]reas)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                if (lValue != null && lValue.Count > 0)
                                                                {
                                                                    if (lValue.Count == 1)
                                                                        lResultado = lValue[0].Value;
                                                                    else
                                                                        lResultado = DatoMultiple;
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
                // Final narrowing: whatever was found, if it contains a figure in m2 or m²
                // enclosed by '(' and ')' or by dashes, only that figure is kept. Example: 'ciento
                // diez metros cuadrados (110 m2)' becomes '110 m2'.
                Match lValue2 = Regex.Match(lResultado, @"(?<=\(|\-)(\s+|)[0-9,.]{1,}(\s+|)(m2|m²)(\s+|)(?=\)|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue2 != null && lValue2.Value.Length > 0)
                    lResultado = lValue2.Value;
                lResultado = lResultado.Replace("\n", " ");
                lResultado = lResultado.Replace("\r", "");
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        // <summary>Este método nos sirve para extraer el número de la finca</summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+)([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,3})(?=(\s+|)(\.(?!\d+)|(\.|(?<!\.))\n|\s+IDUFIR|\(|Ident))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                lResultado = lResultado.Replace("\n", " ");
                lResultado = lResultado.Replace("\r", "");
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        // <summary> Este metodo nos sirve para extraer el coeficiente en la descricpción de la finca </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string lResultado = "";
            try
            {
                MatchCollection lValue = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))de\s+participaci[oó]n(.*?|(?!.*?))\.(\-|\#)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|\%|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en|\s+A)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (lValue != null && lValue.Count > 0)
                {
                    if (lValue.Count == 1)
                        lResultado = lValue[0].Value;
                    else
                        lResultado = DatoMultiple;
                }
                else
                {
                    lValue = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|(?!\:))(\.|(?!\.))(\-|(?!\-))(\,|(?!\,))(\#|(?!\#))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (lValue != null && lValue.Count > 0)
                    {
                        if (lValue.Count == 1)
                            lResultado = lValue[0].Value;
                        else
                            lResultado = DatoMultiple;
                    }
                    else
                    {
                        // This variant wants the figure right after ':' or '.-', made only of
                        // digits, apostrophes, commas, dots, letters and spaces.
                        lValue = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+de\s+participaci[oó]n|(?!\s+de\s+participaci[oó]n))(\s+|)(\:|\.\-)(\s+|))[0-9',.a-záéíóúàèìòùäëïöüâêîôûñç ]{1,}(\s+|)(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+(Nro|N[uú]mero))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (lValue != null && lValue.Count > 0)
                        {
                            if (lValue.Count == 1)
                                lResultado = lValue[0].Value;
                            else
                                lResultado = DatoMultiple;
                        }
                        else
                        {
                            lValue = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|(?!\s+))(\,|(?!\,))(.*?de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+))|\s+en)", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                            if (lValue != null && lValue.Count > 0)
                            {
                                if (lValue.Count == 1)
                                    lResultado = lValue[0].Value;
                                else
                                    lResultado = DatoMultiple;
                            }
                        }
                    }
                }
                lResultado = lResultado.Replace("\n", " ");
                lResultado = lResultado.Replace("\r", "");
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        // <summary> Este metodo nos sirve para extraer la sección en la descricpción de la finca </summary>
        private string ObtenerSeccion(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=Secci[oó]n\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"\d+(?=ª\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                }

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        // <summary> Este metodo nos sirve para extraer el idufir en la descricpción de la finca o datos de interés </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        // <summary> Este metodo nos sirve para extraer la referencia catastral en la descricpción de la finca o datos de interés </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Returns the text between the TITULARIDADES banner (10 to 40 underscores on each side,
        /// then a newline) and the CARGAS banner, with its line breaks. On an exception it returns
        /// an empty string rather than an error sentence, so ExtraerTitularidades carries on as if
        /// the section were missing.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Works in two passes. The first pattern finds candidate chunks: a run of 5 to 100
        /// capitals, digits, spaces and '.,-' that starts the text or follows whitespace and does
        /// not begin with a short number, followed by an identity-style code (digits with a letter,
        /// a letter with digits, or both), by a new line starting with a number and a comma, by
        /// four whitespace-separated numbers and a line end, or by 'N/N del'. Without IgnoreCase,
        /// lowercase text cannot be part of a name.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string lResultado = "";
            try
            {
                MatchCollection lValue = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n|\n\d+/\d+\s+del)", RegexOptions.Singleline);
                if (lValue != null && lValue.Count > 0)
                {
                    Match lTit;
                    string lTitularTmp;
                    foreach (Match lVal in lValue)
                    {
                        // Second pass: the four sub-patterns mirror those endings in order
                        // (identity code, numeric columns, dotted numbers or a 'N,' line, 'N/N
                        // del') and keep only the name before the ending. Example: the chunk
                        // 'NOMBRE APELLIDO 12345678Z\n' yields 'NOMBRE APELLIDO'. In this
                        // sub-pattern the letter of the code is optional, which is looser than in
                        // the first pass.
                        lTit = Regex.Match(lVal.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{0,1}(\-|)[0-9.]{7,14}|[0-9.]{7,14}(\-|)[A-Z]{0,1}|[A-Z]{1}(\-|)[0-9.]{7,14}(\-|)[A-Z]{0,1})(\s+|\n))", RegexOptions.Singleline);
                        if (lTit != null && lTit.Value.Length > 0)
                        {
                            lTitularTmp = lTit.Value.Replace("\n", " ").Trim();
                            if (lTitularTmp.EndsWith(","))
                                lTitularTmp = lTitularTmp.Substring(0, lTitularTmp.LastIndexOf(","));
                            // After a trailing comma is cut, the name is added only if the running
                            // result does not already contain it, compared in upper case; a name
                            // that is a substring of one already listed is therefore dropped too.
                            if (!lResultado.ToUpper().Contains(lTitularTmp.ToUpper().Trim()))
                                lResultado = lResultado + lTitularTmp.Trim() + "; ";
                        }
                        else
                        {
                            lTit = Regex.Match(lVal.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Singleline);
                            if (lTit != null && lTit.Value.Length > 0)
                            {
                                lTitularTmp = lTit.Value.Replace("\n", " ").Trim();
                                if (lTitularTmp.EndsWith(","))
                                    lTitularTmp = lTitularTmp.Substring(0, lTitularTmp.LastIndexOf(","));
                                if (!lResultado.ToUpper().Contains(lTitularTmp.ToUpper().Trim()))
                                    lResultado = lResultado + lTitularTmp.Trim() + "; ";
                            }
                            else
                            {
                                lTit = Regex.Match(lVal.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Singleline);
                                if (lTit != null && lTit.Value.Length > 0)
                                {
                                    lTitularTmp = lTit.Value.Replace("\n", " ").Trim();
                                    if (lTitularTmp.EndsWith(","))
                                        lTitularTmp = lTitularTmp.Substring(0, lTitularTmp.LastIndexOf(","));
                                    if (!lResultado.ToUpper().Contains(lTitularTmp.ToUpper().Trim()))
                                        lResultado = lResultado + lTitularTmp.Trim() + "; ";
                                }
                                else
                                {
                                    lTit = Regex.Match(lVal.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\,|)(\s+|\n)\d+/\d+\s+del)", RegexOptions.Singleline);
                                    if (lTit != null && lTit.Value.Length > 0)
                                    {
                                        lTitularTmp = lTit.Value.Replace("\n", " ").Trim();
                                        if (lTitularTmp.EndsWith(","))
                                            lTitularTmp = lTitularTmp.Substring(0, lTitularTmp.LastIndexOf(","));
                                        if (!lResultado.ToUpper().Contains(lTitularTmp.ToUpper().Trim()))
                                            lResultado = lResultado + lTitularTmp.Trim() + "; ";
                                    }
                                }

                            }
                        }
                    }

                }
                // Names were joined with '; '; trimming leaves a final ';' which is cut here, so
                // two names read 'A; B' and no names give an empty string.
                lResultado = lResultado.TrimEnd().TrimStart();
                if (lResultado.EndsWith(";"))
                    lResultado = lResultado.Substring(0, lResultado.LastIndexOf(";"));
                return lResultado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Collects every match, not only the first: the text after 'Fecha:', 'el día', 'de fecha'
        /// or 'con fecha', 'número de protocolo N, el (día)' or 'inscrita el (día)', up to a comma,
        /// a semicolon, a period not before a digit, 'otorgado/a', 'por', ' en ', 'ante' or
        /// 'acreditativo/a'. A period followed by digits does not end the value, so dotted numeric
        /// dates stay whole.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string lResultado = "";
            try
            {
                MatchCollection lValue = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|acreditativ[ao])", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match lVal in lValue)
                {
                    // Values already contained in the running text, compared in upper case, are
                    // skipped; the rest are joined with ' , ', so matches 'A' and 'B' give 'A , B'
                    // once the final separator is cut below.
                    if (!(lResultado.ToUpper().Contains(lVal.Value.ToUpper().Trim())))
                        lResultado = lResultado + lVal.Value.Trim() + " , ";
                }
                // The final ' , ' is present whenever at least one value was appended, so cutting
                // its length from the end removes exactly that separator.
                if (lResultado.IndexOf(" , ") != -1)
                    lResultado = lResultado.Substring(0, lResultado.Length - " , ".Length);
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Collects every notary mention introduced by 'Autorizada', 'Constituida' or 'otorgada',
        /// then 'por' or 'ante', an optional notary title ('su/el/la notario/a'), an optional
        /// 'de/en PLACE,' and an optional 'Don', 'Doña', 'Don/ña' or 'D.'. The name runs to a
        /// comma, semicolon, '-CONSTITUIDA', 'inscripción', ' el día', 'sustituto', ' el' plus a
        /// digit, or ' con '. Example: 'otorgada ante el notario Don X, el día ...' gives 'X'.
        /// Distinct names are joined with '; ' using the same containment check as the titulares.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string lResultado = "";
            try
            {
                MatchCollection lValue = Regex.Matches(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(\,|)(\s+|)(de|en)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\'()]{0,90}(\,|)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match lVal in lValue)
                {
                    if (!(lResultado.ToUpper().Contains(lVal.Value.ToUpper().Trim())))
                        lResultado = lResultado + lVal.Value.Trim() + "; ";
                }
                lResultado = lResultado.TrimEnd().TrimStart();
                if (lResultado.EndsWith(";"))
                    lResultado = lResultado.Substring(0, lResultado.LastIndexOf(";"));
                return lResultado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Collects the acquisition title after 'por título de' or 'Adquirida por', up to 'en
        /// virtud', a period not followed by ' DE HIPOTECA', 'con car', 'Formalizada',
        /// 'Autorizada', 'Consitu' or ' para '. Any exception yields the bare word 'Error'.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string lResultado = "";
            try
            {
                MatchCollection lValue = Regex.Matches(pText, @"(?<=(por\s+t[ií]tulo\s+de|Adquirida\s+por\s+)).*?(?=(\,|(?!\,))\s+en\s+virtud|\.(?!\s+DE\s+HIPOTECA)|(\,|(?!\,))\s+con\s+car|(\,|(?!\,))(\s+|)Formalizada|(\,|(?!\,))(\s+|)Autorizada|(\,|(?!\,))(\s+|)Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string lVal2;
                foreach (Match lVal in lValue)
                {
                    lVal2 = lVal.Value.Replace("\n", " ").Trim();
                    // Unlike the other collectors, a value is skipped only when the running text
                    // already contains it followed by ' , ', so a title that appears inside a
                    // longer one, but not at its end, is still added.
                    if (!lResultado.ToUpper().Contains(lVal2.ToUpper() + " , "))
                        lResultado = lResultado + lVal2 + " , ";
                }
                if (lResultado.IndexOf(" , ") != -1)
                    lResultado = lResultado.Substring(0, lResultado.Length - " , ".Length);
                lResultado = lResultado.Replace("\n", " ").Replace("\r", "");
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// Tomo, Libro and Folio read the same kind of row: a line starting with capitals, digits
        /// or '.,-' and then three or four whitespace-separated numbers before the line end. Folio
        /// is the third number, Libro the second, Tomo the first. Example: in 'NOMBRE 1234 56 78
        /// 9\n' Tomo is '1234', Libro '56' and Folio '78'; 'NOMBRE 1234 56 78\n' gives the same
        /// values. Without IgnoreCase a row whose leading text has lowercase letters is not
        /// recognized, and the first matching row in the searched text wins.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+\d+\s+)\d+(?=(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (lValue.Value != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// First number of the row: it must be followed by exactly two or three more numbers and
        /// then a newline.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)\d+(?=\s+\d+\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (lValue.Value != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// Second number of the row: one number before it, then one or two numbers and a newline
        /// after it.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+\d+\s+)\d+(?=\s+\d+(\s+\d+|(?!\s+\d+))\n)", RegexOptions.Singleline);
                if (lValue.Value != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the text after 'CARGAS', optional whitespace, 10 to 70 underscores and a
        /// newline, up to 10 to 70 underscores followed, possibly after spaces or a line break, by
        /// 'DOCUMENTOS'. Unlike the other section patterns, no underscores are required before
        /// 'CARGAS'. The block keeps its line breaks, which SepararBloqueCargas needs; an empty
        /// string means no charges section.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|\n(\s+|)|)DOCUMENTOS)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Cleans the charges block and cuts it into one string per charge entry. The removals run
        /// in order: 'Por (razón de) procedencia de la finca' notes up to the next '.-', the 'Por
        /// razón de' form up to the line end, 'Como procedente de la registral ...:' lines, which
        /// become a newline and a dash so the text after them starts a new dash-led entry, the
        /// remaining 'procedencia/procedente de la registral' notes, dated procedencia notes, the
        /// 'CARGAS POR PROCEDENCIA' and 'CARGAS PROPIAS DE LA FINCA' sub-headings and 'NO hay
        /// cargas registradas'. Any exception yields an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lResultado = new List<string>();

                pText = Regex.Replace(pText, @"\n(\s+|)Por\s+(raz[oó]n\s+de\s+|(?!raz[oó]n\s+de\s+))procedencia\s+de\s+la\s+finca.*?(\.\-)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"\n(\s+|)Por\s+(raz[oó]n\s+de\s+)procedencia\s+de\s+la\s+finca.*?(?=\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"\n(\s+|)Como\s+procedente\s+de\s+la\s+registral.*?\:\n", "\n-", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"\n(\s+|)(Por\s+procedencia|Como\s+procedente)\s+de\s+la\s+registral.*?(\.\-)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"\n(\s+|)Por\s+procedencia\s+de\s+la\s+finca.*?FECHA\:(\n|)(\s+|)\d+\/\d+\/[0-9.]{1,5}(\n)", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                pText = Regex.Replace(pText, @"(((_){4,}|\-)(\s+|)CARGAS\s+(POR\s+PROCEDENCIA|PROPIAS\s+DE\s+LA\s+FINCA)(\s+|)((_){4,}|\n)|\n(\s+|)NO\s+hay\s+cargas\s+registradas(\s+|)(\n|$))", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                // An entry starts at a line beginning with '-' and a heading closed by '.', ':' or
                // ', - Una HIPOTECA' and followed by whitespace and a letter, or at '- Censo de';
                // it runs lazily to the next such start, a line of 20 to 100 underscores, or the
                // end. IgnoreCase lets lowercase headings count too. Example: '- HIPOTECA:\nTexto
                // uno.\n- SERVIDUMBRE:\nTexto dos.' gives two entries, each still carrying its
                // heading line.
                MatchCollection lValue = Regex.Matches(pText, @"((^|\n)(\s+|)(\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .ºª0-9]{1,}(\.|\:|(\,|\.)(\s+|)\-(\s+|)Una\s+HIPOTECA(\,|))(\n|\s+)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,1}|\-(\s+|)Censo\s+de)).*?(?=\n(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ .ºª0-9]{1,}(\.|\:|(\,|\.)(\s+|)\-(\s+|)Una\s+HIPOTECA(\,|))(\n|\s+)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{1,1}|\n(\s+|)\-(\s+|)Censo\s+de|\n(_){20,100}|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string lValTmp;
                foreach (Match lVal in lValue)
                {
                    // Blank entries are dropped; the rest are trimmed but keep their inner line
                    // breaks.
                    lValTmp = lVal.Value.TrimStart().TrimEnd();
                    if (lValTmp.Length > 0)
                        lResultado.Add(lValTmp.Trim());
                }
                return lResultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Looks, ignoring case, for 'HIPOTECA' followed by a space, '.', ',', ':' or a newline, or
        /// for 'hipoteca constituída'. 'HIPOTECA' at the very end of the entry or followed by
        /// another character, as in 'HIPOTECAS' or 'HIPOTECA;', does not count by itself. The raw
        /// entry is passed in, so its heading line is included in the test.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool lResultado = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lResultado = true;
            return lResultado;
        }
        /// <summary>
        /// Reads the heading of the raw entry: 'Censo' when a line starts with '- Censo de',
        /// otherwise the letters and spaces after a line-leading '-' up to ':', a newline, '.' or '
        /// a favor'. Example: '- HIPOTECA:\n...' gives 'HIPOTECA'.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string lResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n)(\s+|)\-(\s+|))Censo(?=\s+de)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lResultado = Regex.Match(pText, @"(?<=(^|\n)(\s+|)\-(\s+|))Censo(?=\s+de)", RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=(^|\n)(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\:|\n|\.|\s+a\s+favor))", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    lResultado = Regex.Match(pText, @"(?<=(^|\n)(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\:|\n|\.|\s+a\s+favor))", RegexOptions.IgnoreCase | RegexOptions.Singleline).ToString();

                // A heading of zero or one character counts as missing; the first
                // DefinicionTitulos entry contained in the entry text, compared in upper case, is
                // then returned in upper case, so the order of that list decides when several
                // titles occur, and no hit leaves an empty string.
                if (lResultado.Length < 2)
                {
                    lResultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (lResultado == null)
                        lResultado = string.Empty;
                }


                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Four patterns, first non-empty wins. The first wants 'Autorizada', 'Constituida' or
        /// 'otorgada', optionally 'en PLACE,', then 'por' or 'ante', an optional notary title and a
        /// 'Don', 'Doña', 'Don/ña' or 'D.' title. The second needs 'ante/por' plus a notary title
        /// and then a 'Don', 'Doña', 'Don/ña' or 'D.' title, optionally with 'de PLACE,' between;
        /// the third makes that personal title optional, and the fourth differs from the third only
        /// by ending at ' de Chip' instead of 'de PLACE.'. Names stop at punctuation,
        /// 'CONSTITUIDA', 'inscripción', ' el día', 'sustituto', 'como', 'con' and similar words.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{0,90}(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.)))).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|como\s+sustituto|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+|\s+de\s+Chip)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.)).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                    else
                    {
                        lValue = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,30}\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lValue != null && lValue.Value.Length > 0)
                            lResultado = lValue.Value;
                        else
                        {
                            lValue = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(?!del\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|(?<!\s+[A-Z])\.(?!(\d+))|\;|\-(\s+|(?![A-Z]))|CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|como|con\s+|\s+de\s+Chip)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lValue != null && lValue.Value.Length > 0)
                                lResultado = lValue.Value;
                        }
                    }
                }
                // Removes 'de Chipiona' anywhere in the result, ignoring case, before trimming, so
                // a place suffix of that form never stays in the name.
                lResultado = Regex.Replace(lResultado, @"de Chipiona", "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Tries nine patterns for the principal amount in order and keeps the first non-empty one:
        /// the word amount between 'responder de: A) ... de' and 'para responder'; the words after
        /// 'responder de [los siguientes conceptos]:'; loan or liability wording followed by 'las
        /// siguientes cantidades:'; a '- De/Por/Para principal ... de' line ending in euros,
        /// céntimos or pesetas; the same loan wording with an optional 'la cantidad de'; 'la
        /// devolución de', 'en reclamación de' or 'importe de'; 'por un precio aplazado de';
        /// 'capital prestado de'; and the text between 'responder ... de: A)' and 'de principal'.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=responder\s+de(\s+|)\:(\s+|)A(\s+|)\).*?(de|esto\s+es))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\,|)(\s+|)para\s+responder)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(?<=responder\s+(tras\s+la\s+misma\s+|(?!tras\s+la\s+misma\s+))de(\s+los\s+siguientes\s+conceptos|(?!s+los\s+siguientes\s+conceptos))(\s+|)\:)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\,|)(\s+|)(para\s+responder|de\s+principal))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                    else
                    {
                        lValue = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá])\s+(de(?!\s+la\s+inscripci[oó]n)|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|importe\s+de\s+)(las\s+siguientes\s+cantidades\:)).*?(?=(importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;|principal\s+del|de\s+principal))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lValue != null && lValue.Value.Length > 0)
                            lResultado = lValue.Value;
                        else
                        {
                            lValue = Regex.Match(pText, @"(?<=\-(\s+|(?!\s+))(De|Por|Para)\s+(principal)[a-záéíóúàèìòùäëïöüâêîôûñç ,]{1,}\s+de).*?(E|euro(s|)|c[eé]ntimo(s|)|pesetas)(?=(\s+|)(\,|\;|\.(?!\d+)|\n))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lValue != null && lValue.Value.Length > 0)
                                lResultado = lValue.Value;
                            else
                            {
                                lValue = Regex.Match(pText, @"(?<=((pr[eé]stamo|responde(r|)|respondiendo(\s+([eé]sta|la\s+finca)|)|responder[aá])\s+(de(?!\s+la\s+inscripci[oó]n)|por)(\:|(?!\:))\s+(la\s+dev[ou]luci[oó]n\s+de\s+|(?!la\s+dev[ou]luci[oó]n\s+de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|importe\s+de)(la\s+cantidad\s+de\s+|(?!la\s+cantidad\s+de))).*?(?=(importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;|principal\s+del))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (lValue != null && lValue.Value.Length > 0)
                                    lResultado = lValue.Value;
                                else
                                {
                                    lValue = Regex.Match(pText, @"(?<=(((la\s+dev[ou]luci[oó]n|en\s+reclamaci[oó]n)\s+de\s+)(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+|importe\s+de)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|(\,|(?!\,))\s+en\s+|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (lValue != null && lValue.Value.Length > 0)
                                        lResultado = lValue.Value;
                                    else
                                    {
                                        // No IgnoreCase on this pattern: the inline (?i) covers
                                        // only the lookbehind and the lookahead, so the amount
                                        // must be written in capitals.
                                        lValue = Regex.Match(pText, @"(?<=((?i)por\s+un\s+precio\s+aplazado\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(?i)(\s+|a\s+satisfacer))", RegexOptions.Singleline);
                                        if (lValue != null && lValue.Value.Length > 0)
                                            lResultado = lValue.Value;
                                        else
                                        {
                                            lValue = Regex.Match(pText, @"(?<=((?i)capital\s+prestado\s+de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9. ]{1,}(?=\,(?!\d+)|\;|\.(?!\d+)|intereses|costas|gastos)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (lValue != null && lValue.Value.Length > 0)
                                                lResultado = lValue.Value;
                                            else
                                            {
                                                lValue = Regex.Match(pText, @"(?<=((?i)((responder|responder[aá]|respondiendo|responde)\s+([ée]sta\s+finca\s+|(?!ée]sta\s+finca\s+))(de|por)(\s+|)\:\s+))A\)).*?(?=((?i)de\s+principal))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (lValue != null && lValue.Value.Length > 0)
                                                    lResultado = lValue.Value;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Two narrowing steps apply to whatever was found. If it holds a figure with 'E',
                // euros or céntimos enclosed by dashes, only that figure is kept; then, if it ends
                // in 'equivalente(s) a ... euros/céntimos', only the part after 'a' is kept.
                // Example: 'cien mil pesetas, equivalentes a 600 euros' becomes '600 euros'.
                lValue = Regex.Match(lResultado, @"(?<=\-)(\s+|)[0-9,.]{1,}\s+(E|euro(s|)|c[eé]ntimo(s|))(\s+|)(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                lValue = Regex.Match(lResultado, @"(?<=equivalente(s|)\s+a\s+).*?(euro(s|)|c[eé]ntimo(s|))(\s+|)(?=$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Six patterns, first non-empty wins, followed by the same two narrowing steps as the
        /// capital and removal of a trailing comma. The first reads the sub-clause lettered c), d)
        /// or e) (or c-, d-, e-) that begins 'Una/La cantidad de' or 'Y un' and ends where the
        /// costs wording starts, e.g. 'de costas y gastos' or 'para el pago de las costas'. The
        /// next two scan RightToLeft for a '- De/Por/Para costas ...,' line ending in a currency
        /// word, or for the amount before 'de/para/por costas/gastos' after lead-ins such as 'un
        /// total de'; the rest follow 'costas ... cantidad máxima de'.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=[cde](\)|\-)(\s+|)((Una|La)\s+cantidad\s+(de(l|(?!l))|igual\s+a(l|(?!l)))|Y\s+un\s+)).*?(?=(m[áa]s\s+|(?<!m[aá]s\s+))(del\s+(principal|capital)\s+|(?!del\s+(principal|capital)\s+))(del\s+pr[eé]stamo\s+|(?!del\s+pr[eé]stamo))(que\s+se\s+presupuesta\s+|(?!que\s+se\s+presupuesta\s+))(\,|)(\s+|)(de|para|por)(\s+el\s+pago\s+de|(?!\s+el\s+pago\s+de))(\s+l[oa]s|(?!\s+l[oa]s))(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(?<=\-(\s+|(?!\s+))(De|Por|Para)\s+(costas\s+y\s+gastos|costas|gastos)[a-záéíóúàèìòùäëïöüâêîôûñç ,]{1,}\,(?!\d+)).*?(E|euro(s|)|c[eé]ntimo(s|)|pesetas)(?=(\s+|)(\,|\;|\.(?!\d+)|\n))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                    else
                    {
                        lValue = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|(\,)(\s+|)y\s+(de\s+|(?!de\s+))(la\s+cantidad\s+de\s+|(?!la\s+cantidad\s+de))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|\,\s+(de\s+|(?!de\s+))(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!\s+hasta\s+un\s+m[aá]ximo\s+de\s+))|\;\s+((y\s+de\s+|(?!y\s+de\s+))la\s+cantidad\s+de(l|(?!l))\s+|de\s+hasta\s+un\s+m[aá]ximo\s+de\s+|y\s+una\s+cantidad\s+adicional\s+de(l|(?!l))\s+|(?!((y\s+de\s+|(?!y\s+de\s+))la\s+cantidad\s+de(l|(?!l))\s+|de\s+hasta\s+un\s+m[aá]ximo\s+de\s+|y\s+una\s+cantidad\s+adicional\s+de(l|(?!l))\s+)))|demora\s+|intereses(\s+de\s+demora\s+y\s+(de|(?!de))|(?!\s+de\s+demora\s+y\s+(de|(?!de))))|de\s+una\s+cantidad\s+(adicional|(?!adicional))\s+(del\s+|de(?!l))).*?(?=(m[áa]s\s+|(?<!m[aá]s\s+))(\s+)(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                        if (lValue != null && lValue.Value.Length > 0)
                            lResultado = lValue.Value;
                        else
                        {
                            lValue = Regex.Match(pText, @"(?<=pago\s+de\s+l[ao]s\s+(costas\s+y\s+gastos|costas|gastos).*?cantidad\s+(m[aá]xima|(?!m[aá]xima))\s+(de(l|(?!l))|igual\s+a(l|(?!l)))).*?(?=(del\s+(principal|capital)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lValue != null && lValue.Value.Length > 0)
                                lResultado = lValue.Value;
                            else
                            {
                                lValue = Regex.Match(pText, @"(?<=de\s+l[oa]s\s+(costas|gastos).*?hasta\s+un(a|)\s+(cantidad\s+|)m[aá]xim[oa]\s+(de|igual\s+al)).*?(?=\,|\,(?!\d+)|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (lValue != null && lValue.Value.Length > 0)
                                    lResultado = lValue.Value;
                                else
                                {
                                    lValue = Regex.Match(pText, @"(?<=de\s+l[oa]s\s+(costas|gastos).*?hasta\s+un(a|)\s+(cantidad\s+|)m[aá]xim[oa]\s+(de|igual\s+al)).*?(?=\,|\,(?!\d+)|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (lValue != null && lValue.Value.Length > 0)
                                        lResultado = lValue.Value;
                                }
                            }
                        }
                    }
                }
                lValue = Regex.Match(lResultado, @"(?<=\-)(\s+|)[0-9,.]{1,}\s+(E|euro(s|)|c[eé]ntimo(s|))(\s+|)(?=\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                lValue = Regex.Match(lResultado, @"(?<=equivalente(s|)\s+a\s+).*?(euro(s|)|c[eé]ntimo(s|))(\s+|)(?=$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                lResultado = lResultado.Trim();
                if (lResultado.EndsWith(","))
                    lResultado = lResultado.Remove(lResultado.LastIndexOf(","));
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Takes the creditor named after 'a favor del', 'a favor de', 'a favor de la
        /// [entidad/sociedad]' or 'a favor de los', refusing names that start with 'Don', 'Doña' or
        /// 'Dª'. The first pattern needs the name in double quotes, each quote optionally preceded
        /// by a backslash, and stops at the closing quote followed by a comma not before ' S.A.', a
        /// period not before 'A.' or 'U.', and similar ends; the second makes the quotes optional.
        /// Example: 'a favor de "ENTIDAD X", por' gives 'ENTIDAD X'.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l|\s+los)|de\s+la(\s+entidad|sociedad|(?!\s+entidad|\s+sociedad))|de\s+los)(\s+(\\\""|\"")))(?!Don|Doña|Dª).*?(?=(\\\""|\"")(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta|\s+para))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la|l|\s+los)|de\s+la(\s+entidad|sociedad(?!\s+entidad|\s+sociedad))|de\s+los)(\s+\\\""|\s+(?!\\\"")))(?!Don|Doña|Dª).*?(?=(\\\""|\""|)(\,(?!\s+S\.A\.)|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:|PROCEDENTE|que\s+consta|\s+para))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                }
                // Quotes left inside the name, such as a closing quote the second pattern did not
                // consume, are turned into spaces before trimming.
                lResultado = lResultado.Replace('\"', ' ');
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Three patterns, first non-empty wins: the text after 'otorgada', 'autorizada' or
        /// 'suscrita' plus 'el (día)'; after the same verbs followed by 'en PLACE por/ante NAME'
        /// and 'el día' or 'de fecha'; or after 'escritura otorgada/autorizada por ... el (día)'.
        /// The date runs to a comma, a semicolon, 'ante', 'constituida', 'por' or a period not
        /// followed by a digit, so a dotted numeric date stays whole.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=por\s+|\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(?<=(otorgada|autorizada|suscrita)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ' ]{1,20}\s+(por|ante)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,.' ]{1,}\s+(el\s+d[ií]a|de\s+fecha)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                    else
                    {
                        lValue = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lValue != null && lValue.Value.Length > 0)
                            lResultado = lValue.Value;
                    }
                }

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Tries six patterns in order. The first two read the date after an inscription or
        /// annotation reference (a number with optional 'ª' or a letter, optionally 'de
        /// esta/dicha/la citada finca') or 'inscrita', followed by '(de/con) fecha', 'practicada el
        /// día' or 'el día', or after 'Fecha:'; the second also accepts 'inscrita N' and
        /// 'suscrita'. The next two fall back to general phrases such as 'a partir del día', 'desde
        /// el día', 'con fecha', 'tomada con fecha', 'inscrito el día' or 'fechado el'. The last
        /// read what follows 'Chipiona, a (fecha)' up to punctuation, a line end or the end.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\s+([0-9]{1,9}(ª|)|[A-Z])(\s+de\s+(dicha|esta|la\s+citada|la(?!\s+citada))\s+finca(\,|)|(?!\+de\s+(dicha|esta|la\s+citada|la(?!\s+finca))\s+finca))(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a|el\s+d[íi]a)|Fecha\:)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto|\:|por\s+|\--|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                    else
                    {
                        // With these generic lead-ins the stop list is longer ('Formaliz', 'en
                        // virtud', 'que', ' al libro/folio/tomo', ' al pago' and others), and the
                        // value ends at the first of them.
                        lValue = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a|de\s+la\s+fecha)|(con|de)\s+fecha|tomad[oa]\s+con\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+|\s+al\s+(libro|folio|tomo)|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (lValue != null && lValue.Value.Length > 0)
                            lResultado = lValue.Value;
                        else
                        {
                            lValue = Regex.Match(pText, @"(?<=((inscrit|fechad)[oa]\s+(el\s+d[ií]a|el\s+(?!d[ií]a))|desde\s+el\s+d[ií]a|en\s+la\s+fecha)|(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|\s+al\s+pago|Formaliz|hasta|\s+de\s+la\s+finca|en\s+cuanto|en\s+virtud|por\s+|que\s+|\s+al\s+(libro|folio|tomo))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (lValue != null && lValue.Value.Length > 0)
                                lResultado = lValue.Value;
                            else
                            {
                                lValue = Regex.Match(pText, @"(?<=Chipiona(\,|)(\s+|)a\s+(fecha|(?!fecha))).*?(?=\,|\;|\.(?!\d+)|\n|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (lValue != null && lValue.Value.Length > 0)
                                    lResultado = lValue.Value;
                                else
                                {
                                    lValue = Regex.Match(pText, @"(?<=Chipiona(\,|)(\s+|)a\s+(fecha|(?!fecha))).*?(?=\,|\;|\.(?!\d+)|\n|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (lValue != null && lValue.Value.Length > 0)
                                        lResultado = lValue.Value;
                                }
                            }
                        }
                    }
                }
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Single pattern: the text after 'vencimiento' or 'vencerá', with optional 'de las mismas
        /// (en)', '(d)el préstamo', 'será', 'definitivamente' or 'es de', and an optional 'el día',
        /// 'el' or ':'. It ends at a comma, a period not before a digit, or any of the word starts
        /// HIPOTEC, DEUD, AUTOR, COSTA, GASTO, CAPITAL, INTER, PARTI or 'Fecha' in any case; an
        /// empty string means nothing was found.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string lResultado = "";
            try
            {
                Match lValue = Regex.Match(pText, @"(?<=venc(imiento|er[aá])(\s+de\s+las\s+mismas(\s+en|(?!\s+en))|(?!\s+de\s+las\s+mismas))((\s+d|)el\s+pr[eé]stamo|(?!(\s+d|)el\s+pr[eé]stamo))\s+(ser[aá](\s+|)|definitivamente\s+|es\s+de|(?!ser[aá](\s+|)|definitivamente\s+|es\s+de))(el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:|(?!el\s+d[ií]a|(d|)el\s+(?!d[ií]a)|\:))).*?(?=\,|\.(?!\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;

                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        // <summary> Este metodo nos sirve para extraer el número de inscripción en el texto de la carga </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string lResultado = "";
                Match lValue = Regex.Match(pText, @"(?<=(?i)(inscripci[óo]n(es|)(\:|)(\s+|(?=\d+))|anotaci[óo]n(es|)(\:|)(\s+|(?=\d+))(letra(\:|)\s+|(?!letra(\:|)\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|)(\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (lValue != null && lValue.Value.Length > 0)
                    lResultado = lValue.Value;
                else
                {
                    lValue = Regex.Match(pText, @"(?<=inscrit[oa]\s+por\s+la\s+)[0-9]{1,}", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                }
                return lResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// If the exact phrase 'NO hay documentos pendientes de despacho' appears, matched
        /// case-sensitively, a fixed sentence with a closing period is returned. Otherwise the text
        /// after 'Documentos presentados pendientes de despacho:' is taken up to a run of 50 to 100
        /// underscores, a line starting with 'AVISO' or an 'ADVERTENCIAS' line, keeping its line
        /// breaks. An empty result becomes DatoNoHallado, and an exception gives the error
        /// sentence.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string lResultado = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    lResultado = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    Match lValue = Regex.Match(pText, @"(?<=Documentos\s+presentados\s+pendientes\s+de\s+despacho(\s+|)\:).*?(?=(_){50,100}|\n(\s+|)AVISO|\n(\s+|)ADVERTENCIAS(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (lValue != null && lValue.Value.Length > 0)
                        lResultado = lValue.Value;
                }

                if (lResultado.Length == 0) lResultado = DatoNoHallado;
                return lResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
