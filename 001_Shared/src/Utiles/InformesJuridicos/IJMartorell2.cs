/*
 * Parses the plain text of a land-registry note (NotaSimple) into structured fields using regular
 * expressions. Procesar first strips page footers, then fills the pending-entries text, the
 * property data, the ownership data and the charges, in that order. The order matters because
 * ownership reads Folio, Tomo and Libro from the property description, and the charges receive the
 * owner's notary. Each extractor either isolates a block between uppercase heading lines or
 * searches for a labelled phrase, often trying several patterns in priority order. Most extractors
 * catch their own exceptions and return an error message in place of the value, so one failing
 * field does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos {
    /// <summary>
    /// Uses DatoMultiple and DatoNoHallado from UtilesProcesarNotas. DatoMultiple is written when a
    /// pattern matches more than once, and DatoNoHallado when the pending-entries block is empty.
    /// </summary>
    public class IJMartorell2 : UtilesProcesarNotas {

        /// <summary>
        /// Mutates and returns the same NotaSimple instance. TextoCompleto is overwritten first, so
        /// every later extractor sees the text without footers.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota) {
            // Removes each page footer, made of the site address, whitespace, 'Página' and a
            // number, so text that spans a page break reads as one block and values are not cut by
            // footer text.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // Same removal for the short 'Pág.' form of the footer.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // Must run before ExtraerTitularidades, which reads DatosFinca.DescripcionFinca.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Runs last because it passes Titularidad.Notario, which ExtraerTitularidades has just
            // set.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the block between the ownership heading and the CARGAS
        /// heading. Titulares, Fecha, Notario and Titulo are read from the raw block with its line
        /// breaks kept, because their patterns stop at newlines. Folio, Tomo and Libro come from
        /// the property description instead.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota) {
            string strTemp = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Bloque is a one-line copy kept for display; the raw strTemp, not this copy, feeds
            // the extractors below.
            pNota.Titularidad.Bloque = strTemp.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(strTemp);
            pNota.Titularidad.Fecha = ObtenerFecha(strTemp);
            pNota.Titularidad.Notario = ObtenerNotario(strTemp);
            pNota.Titularidad.Titulo = ObtenerTitulo(strTemp);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.DatosFinca.DescripcionFinca);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.DatosFinca.DescripcionFinca);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.DatosFinca.DescripcionFinca);
        }

        /// <summary>
        /// Creates DatosFinca and fills it mostly from the flattened description block. NFinca and
        /// Seccion are searched in the whole note instead.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota) {
            pNota.DatosFinca = new DatosFinca();
            string strTemp = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // DescripcionFinca holds no line breaks, so every pattern run on it sees the
            // description as a single line.
            pNota.DatosFinca.DescripcionFinca = strTemp.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // IDUFIR is looked for first in the description. Only when that yields an empty string
            // is the whole note searched; the catastral reference below follows the same two-step
            // rule.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces Cargas with a new list and creates one Cargas per piece returned by
        /// SepararBloqueCargas, while BloqueCompletoCargas keeps the whole block. Each field is
        /// read from the piece with its line breaks removed. pNotarioTitular is forwarded to
        /// ObtenerNotarioCarga.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular) {
            try {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> lstBloqueCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (string strCarga in lstBloqueCargas) {
                    carga = new Cargas();
                    carga.Descripcion = strCarga.Replace("\n", " ").Replace("\r", "");

                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);

                    pNota.Cargas.Add(carga);
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Thin wrapper that runs the pending-entries extraction on the full, footer-free text.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota) {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Returns the text between a heading line reading 'DESCRIPCIÓN DE LA FINCA' or 'DATOS DE
        /// LA FINCA' and the next heading line 'TITULARIDADES', 'TITULARES' or 'TITULO:', flattened
        /// to one line. Headings are matched case-sensitively and must sit alone on their line
        /// apart from surrounding spaces. Returns an empty string when either heading is missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText) {
            string strDescripcion = "";
            try {
                // Singleline lets .*? cross line breaks. Being lazy, it stops at the first
                // ownership heading, so a later heading of the same name does not stretch the
                // block.
                Match m = Regex.Match(pText, @"(?<=\n(\s+|)(DESCRIPCI[OÓ]N|DATOS)\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)(TITULARIDADES|TITULARES|TITULO(\s+|)(\:|))(\s+|)\n)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) strDescripcion = m.Value;
                // Line breaks become spaces here; callers that search DescripcionFinca rely on it
                // being one line.
                strDescripcion = strDescripcion.Replace("\n", " ");
                strDescripcion = strDescripcion.Replace("\r", " ");
                return strDescripcion.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries four patterns in order and keeps the first non-empty match. Each pattern ends just
        /// before a separator (comma, semicolon, 'y ' or period) followed by a phrase that starts
        /// the rest of the description, such as 'con frente', 'superficie', 'tiene', 'destinada' or
        /// their Catalan forms. Example: in 'Vivienda piso primero, puerta B, calle Mayor 5, con
        /// frente a ...' the first pattern returns 'piso primero, puerta B, calle Mayor 5'.
        /// </summary>
        private string ObtenerDireccionFinca(string pText) {
            string strDireccion = "";
            try {
                // Line breaks become spaces so the stop phrases, which expect whitespace or
                // punctuation before them, also match across wrapped lines.
                var strTemp = (pText.Replace("\n", " ")).Replace("\r", "");

                // First pattern: a floor word (piso or planta) with up to 60 characters of detail.
                // Then come an optional stair or door word and an optional number word, each with
                // detail, and then a street-type word (calle, carrer, avenida, plaza, parcela,
                // manzana and others). 'parcela' is not taken when followed by 'señalada con la
                // letra X.-'.
                Match m = Regex.Match(strTemp, @"((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) strDireccion = m.Value;
                else {
                    // Second pattern: the text after 'sito en', 'situada en' and similar, starting
                    // with a municipal-area word (término, terme, villa, pago). The lookbehind
                    // keeps the 'sito en' lead-in out of the value.
                    m = Regex.Match(strTemp, @"(?<=(sit[oa]|situad[oa])\s+(en|a)\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rm(ino|e)|villa|pago|terme|vil(\·l)a).*?(?=(\,|\;|y|(?!Dr)\.|)(\s+|)(ocupa|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)mide|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|con\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) strDireccion = m.Value;
                    else {
                        // Third pattern: the street-type word alone, without a floor prefix. Its
                        // stop list is longer and also ends the match at 'CUOTA', 'con varios' and
                        // 'y por el fondo'.
                        m = Regex.Match(strTemp, @"(calle|carrer(s|)|calles|pasaje|paseo|passeig|passatge|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|con\s+vari[oa]s|CUOTA|y\s+por\s+el\s+fondo))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Value.Length > 0) strDireccion = m.Value;
                        else {
                            // Last pattern: the sequence planta, puerta, número, each followed by
                            // up to 120 characters, then any text up to the same stop phrases.
                            m = Regex.Match(strTemp, @"planta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)puerta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+(\,|)(\s+|)n[uú]mero(s|)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Value.Length > 0) strDireccion = m.Value;
                        }
                    }

                }
                strDireccion = strDireccion.Replace("\n", " ");
                strDireccion = strDireccion.Replace("\r", "");
                return strDireccion.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries eight patterns, from the most specific label to the loosest, and stops at the
        /// first that finds anything. For each pattern, one match gives the value and several give
        /// DatoMultiple. Lookbehinds keep the label out of the value, which runs lazily to the
        /// first unit word (cuadrados, decímetros, áreas, m2, m² and similar). Example: 'superficie
        /// construida de ochenta metros cuadrados' fails the first pattern, which needs 'total',
        /// and the second returns 'ochenta metros cuadrados'.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText) {
            string strSuperficie = "";
            try {
                // Pattern 1: total built surface, in any order: 'total superficie construida',
                // 'superficie construida total' or 'superficie total construida' (or edificada).
                // It may be followed by 'con parte proporcional de las zonas comunes' or 'de la
                // vivienda', then '(es) de'.
                MatchCollection m = Regex.Matches(pText, @"(?<=((?i)(total\s+superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+|superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+total\s+|superf[ií]c(i|)e\s+total\s+(constru[ií]da|edificada)\s+)(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))(es\s+|)de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Count > 0) {
                    if (m.Count == 1) strSuperficie = m[0].Value;
                    else strSuperficie = DatoMultiple;
                } else {
                    // Pattern 2: 'superficie (total) construida (aproximada)' with the same
                    // optional qualifiers; this unit list also accepts centímetros.
                    m = Regex.Matches(pText, @"(?<=((?i)superf[ií]c(i|)e(\s+total|(?!\s+total))\s+constru[ií]da\s+(aproximada\s+|(?!aproximada\s+))(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|cent[ií]metros|(?>!(dec|cent)[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Count > 0) {
                        if (m.Count == 1) strSuperficie = m[0].Value;
                        else strSuperficie = DatoMultiple;
                    } else {
                        // Pattern 3: useful surface, 'superficie útil de', also written without
                        // the p.
                        m = Regex.Matches(pText, @"(?<=((?i)su(p|)erf[ií]cie\s+[uú]til(\,|)\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Count > 0) {
                            if (m.Count == 1) strSuperficie = m[0].Value;
                            else strSuperficie = DatoMultiple;
                        } else {
                            // Pattern 4: 'de superficie (construida) útil', where the value
                            // follows the label directly with no 'de'.
                            m = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+(constru[ií]da\s+|)[uú]til(\,|)\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Count > 0) {
                                if (m.Count == 1) strSuperficie = m[0].Value;
                                else strSuperficie = DatoMultiple;
                            } else {
                                // Pattern 5: 'superficie (aproximada|total) de', then 1 to 100
                                // letters, digits, commas, dots, spaces or hyphens and a unit. A
                                // comma, semicolon, period or ' y' must follow. RightToLeft makes
                                // the engine scan from the end of the text.
                                m = Regex.Matches(pText, @"(?<=((?i)superf[ií]cie\s+((aproximada|total)\s+|)de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=(\,|\;|\.|\s+y))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                if (m != null && m.Count > 0) {
                                    if (m.Count == 1) strSuperficie = m[0].Value;
                                    else strSuperficie = DatoMultiple;
                                } else {
                                    // Pattern 6: the same value shape after any 'de superficie',
                                    // without the closing-punctuation requirement.
                                    m = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                    if (m != null && m.Count > 0) {
                                        if (m.Count == 1) strSuperficie = m[0].Value;
                                        else strSuperficie = DatoMultiple;
                                    } else {
                                        // Pattern 7: the text after 'Mide' or 'Mide:', up to the
                                        // first unit.
                                        m = Regex.Matches(pText, @"(?<=Mide(\s+|)(\:|(?!\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (m != null && m.Count > 0) {
                                            if (m.Count == 1) {
                                                strSuperficie = m[0].Value;

                                                /* Problema de eliminar las U.A.: Se va a elimminar la unidad que no pertenece a la finca, siempre y cuando en el texto aparezcan las dos unidades. */
                                                strSuperficie = Regex.Replace(strSuperficie, @"(?<=.*?)(\,|)(\s+|)de\s+los\s+(cuales|que).*?$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            } else strSuperficie = DatoMultiple;
                                        } else {
                                            // Pattern 8: the text after 'ocupa una superficie
                                            // (de)', up to the first unit.
                                            m = Regex.Matches(pText, @"(?<=ocupa\s+una\s+superf[ií]cie\s+(de\s+|(?!de\s+))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (m != null && m.Count > 0) {
                                                if (m.Count == 1) strSuperficie = m[0].Value;
                                                else strSuperficie = DatoMultiple;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Post-processing applies to whichever pattern won. When the value still contains
                // 'es de ', everything up to and including 'es de' is dropped, so 'es de 90 m2'
                // becomes ' 90 m2' before the final trim.
                if (strSuperficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0) strSuperficie = strSuperficie.Substring(strSuperficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);
                // Cuts the value before an 'equivalente(s) a' clause, so 'cien metros cuadrados,
                // equivalentes a ...' keeps 'cien metros cuadrados'. Without such a clause the
                // match is empty and the value is kept as is.
                Match m2 = Regex.Match(strSuperficie, @"^.*?(?=(\,|)(\s+|)equivalente(s|)\s+(a|).*?)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m2 != null && m2.Value.Length > 0) strSuperficie = m2.Value;

                strSuperficie = strSuperficie.Replace("\n", " ");
                strSuperficie = strSuperficie.Replace("\r", "");

                return strSuperficie.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Searches the whole note, case-insensitively, for 'Datos Registrales:' followed later by
        /// 'Finca'. It returns up to nine digits or dots, optionally a slash with more digits, and
        /// up to four letters. Example: 'Datos Registrales: Finca 1.234/B' gives '1.234/B'.
        /// </summary>
        private string ObtenerNumeroFinca(string pText) {
            string strNumeroFinca = "";
            try {
                Match m = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:.*?Finca(\s+|)(\:|)(\s+|))([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) strNumeroFinca = m.Value;
                strNumeroFinca = strNumeroFinca.Replace("\n", " ");
                strNumeroFinca = strNumeroFinca.Replace("\r", "");
                return strNumeroFinca.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Tries nine patterns in order, with the same one-match-or-DatoMultiple rule as the
        /// surface. Patterns 1, 6 and 9 take 4 to 120 characters ending before a period not
        /// followed by a digit, a hyphen or 'REFERENCIA CATASTRAL', so a decimal point stays inside
        /// the value. Patterns 2, 3, 4, 5 and 7 run lazily up to and including the first 'por
        /// ciento', '%', 'por 100' or 'per cent'.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText) {
            string strCoeficiente = "";
            try {
                // Pattern 1 is case-sensitive. It needs an uppercase label (CUOTA, QUOTA or
                // COEFICIENTE, optional 'DE PARTICIPACIÓN' and 'GENERAL') followed by a colon.
                // Pattern 9 repeats it with IgnoreCase, so lowercase labels of this shape are
                // tried only after every other form.
                MatchCollection m = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(GENERAL|(?!GENERAL))(\s+|(?!\s+))\:(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' ]{4,120}(?=(\.(?!\d+))|\-|REFERENCIA\s+CA[DT]ASTR)", RegexOptions.Singleline);
                if (m != null && m.Count > 0) {
                    if (m.Count == 1) strCoeficiente = m[0].Value;
                    else strCoeficiente = DatoMultiple;
                } else {
                    // Pattern 2: 'cuota de participación ... de', where 'de' is not followed by
                    // 'l' or ' la'. Example: 'cuota de participación de 2,35 por ciento' yields '
                    // 2,35 por ciento', and the final Trim gives '2,35 por ciento'.
                    m = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)de\s+participaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)de(?!l|\s+la)(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Count > 0) {
                        if (m.Count == 1) strCoeficiente = m[0].Value;
                        else strCoeficiente = DatoMultiple;
                    } else {
                        // Pattern 3: the 'de participación del' form that pattern 2 leaves out.
                        m = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)de\s+participaci[oó]n(\s+|)del(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (m != null && m.Count > 0) {
                            if (m.Count == 1) strCoeficiente = m[0].Value;
                            else strCoeficiente = DatoMultiple;
                        } else {
                            // Pattern 4: a share stated 'en el valor total del ...' or 'en el
                            // total valor del ...', also when it follows an earlier quota and 'y'.
                            m = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)|(CUOTA|COEFICIENTE)(S|)(\s+|).*?(\,|)\s+y)(\s+|)((en\s+el\s+(valor\s+total\s+|total\s+valor\s+)del\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,60}))\s+de(l|(?!l))(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (m != null && m.Count > 0) {
                                if (m.Count == 1) strCoeficiente = m[0].Value;
                                else strCoeficiente = DatoMultiple;
                            } else {
                                // Pattern 5: a labelled list such as 'Cuota: General de ...' or
                                // 'Cuota: particular de ...'.
                                m = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)\:|(CUOTA|COEFICIENTE)(S|)(\s+|)\:.*?y)(\s+|)(General(?!\s+del\s+edificio|)|particular)\s+de(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (m != null && m.Count > 0) {
                                    if (m.Count == 1) strCoeficiente = m[0].Value;
                                    else strCoeficiente = DatoMultiple;
                                } else {
                                    // Pattern 6: a looser, case-insensitive label in which DE/DEL
                                    // and PARTICIPACIÓN are both optional, ending like pattern 1.
                                    m = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFI(CI|)E[NM]T(E|)(S|(?!S)))(\s+|(?!\s+))(DE(L|(?!L))\s+|(?!DE(L|(?!L))\s+))(PARTICIPACI[OÓ]N|(?!PARTICIPACI[OÓ]N))(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)de\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9',.%' ]{4,120}(?=(\.(?!\d+))|\-|REFERENCIA\s+CA[TD]ASTR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (m != null && m.Count > 0) {
                                        if (m.Count == 1) strCoeficiente = m[0].Value;
                                        else strCoeficiente = DatoMultiple;
                                    } else {
                                        // Pattern 7: a label followed by General, particular,
                                        // Parquing or especial, optionally with 'del edificio' or
                                        // 'escalera X', up to the percent phrase.
                                        m = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)\:|([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)\:.*?)(\s+|)(General|particular|Parquing|especial)(\s+del\s+edificio|\s+escalera\s+[A-Z]|(?!\s+del\s+edificio|\s+escalera\s+[A-Z]))(\s+|)(\,|(?!\,))(\:|(?!\:))(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (m != null && m.Count > 0) {
                                            if (m.Count == 1) strCoeficiente = m[0].Value;
                                            else strCoeficiente = DatoMultiple;
                                        } else {
                                            // Pattern 8: after 'Se le asigna una cuota' or 'un
                                            // coeficiente ... de', or after 'otro particular de
                                            // escalera', it takes 2 to 20 digit, comma, dot,
                                            // percent, apostrophe or space characters. An optional
                                            // 'por ciento' or 'por 100' may follow.
                                            m = Regex.Matches(pText, @"(?<=(Se\s+le\s+asigna\s+(una\s+cuota|un\s+coeficiente)\s+(de\s+participación\s+|)(en\s+los\s+elementos\s+comunes\s+en\s+relación\s+al\s+total\s+complejo\s+urbanístico\s+|)(general\s+|)|(otro\s+particular\s+de\s+escalera\s+|en\s+relaci[oó]n\s+(a\s+este|al\s+)\s+edificio\s+))de(l|(?!l))\s+)[0-9,.%' ]{2,20}(por\s+(ciento|100)|)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (m != null && m.Count > 0) {
                                                if (m.Count == 1) strCoeficiente = m[0].Value;
                                                else strCoeficiente = DatoMultiple;
                                            } else {
                                                m = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(GENERAL|(?!GENERAL))(\s+|(?!\s+))\:(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' ]{4,120}(?=(\.(?!\d+))|\-|REFERENCIA\s+CA[DT]ASTR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                if (m != null && m.Count > 0) {
                                                    if (m.Count == 1) strCoeficiente = m[0].Value;
                                                    else strCoeficiente = DatoMultiple;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                strCoeficiente = strCoeficiente.Replace("\n", " ");
                strCoeficiente = strCoeficiente.Replace("\r", "");
                return strCoeficiente.Trim();
            } catch (Exception) {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Accepts either 'Sección 3' or '3ª Sección' and returns only the digits; the first form
        /// wins when both appear. Exactly one space must separate the word from the number.
        /// </summary>
        private string ObtenerSeccion(string pText) {
            string strSeccion = "";
            try {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline)) strSeccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline)) strSeccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                return strSeccion.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the digits after an IDUFIR label: 'IDUFIR' (optionally in parentheses or between
        /// hyphens), 'Identificador Único de Finca Registral', or 'Identificador Único (de la
        /// finca)' with an optional '(Floti)'. An optional colon, spaces, a literal backslash-n
        /// sequence and an opening parenthesis are skipped. The digits must be followed by
        /// whitespace, backslash-n, ')', '.' or '-', so 'IDUFIR: 12345.' gives '12345', but digits
        /// at the very end of the text are not taken.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca) {
            string strIdufir = "";
            try {
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) strIdufir = m.Value;
                return strIdufir.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns 1 to 50 digits, letters, slashes or hyphens after 'Referencia catastral:'.
        /// Spelling variants and line breaks between the words and after the colon are allowed. The
        /// value must be followed by a period, a line break or 'IDUFIR', so a reference followed by
        /// a space and other text is not matched. On the flattened description no line break
        /// remains.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca) {
            string strRefCatastral = "";
            try {
                Match m = Regex.Match(pDatosFinca, @"(?<=Refer[eéè]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)\:(\s+|)(\n|)(\s+|(?!\s+)))[0-9A-Z/-]{1,50}(?=\.|\n|(\s+|)IDUFIR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) strRefCatastral = m.Value;
                return strRefCatastral.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between an ownership heading line (TITULARIDADES, TITULARES or TITULO:)
        /// and the next 'CARGAS' heading line, matched case-sensitively, with inner line breaks
        /// kept. TITULARIDADES and TITULARES must be followed directly by the line break. Returns
        /// an empty string when the block is not found.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText) {
            string strDescripcion = "";
            try {
                Match m = Regex.Match(pText, @"(?<=\n(\s+|)(TITULARIDADES|TITULARES|TITULO(\s+|)(\:|))\n).*?(?=\n(\s+|)(CARGAS(\s+|)(\:|))(\s+|)\n)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) strDescripcion = m.Value;
                return strDescripcion.TrimEnd().TrimStart();
            } catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects every name after 'Titular/es:' and after each ' y ' that follows that label, so
        /// several owners in one block are all found. A name is 1 to 120 uppercase letters, digits,
        /// spaces and name punctuation. Matching is case-sensitive, so lowercase text ends it. It
        /// stops before ', con DNI/CIF/NIE/NIF', a line break or 'Particip'. Names are joined with
        /// '; ', and one already contained in the list, ignoring case, is skipped. Example: 'NOMBRE
        /// UNO' and 'NOMBRE DOS' give 'NOMBRE UNO; NOMBRE DOS'.
        /// </summary>
        private string ObtenerTitulares(string pText) {
            string strTitulares = "";
            try {
                MatchCollection mc = Regex.Matches(pText, @"(?<=(Titular\/es(\s+|)\:|Titular\/es(\s+|)\:.*?\s+y(\s+|))(\n|(?!\n)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,.'`´\-]{1,120}(?=((\,|(?!\,))(\s+|)con\s+(DNI|CIF|NIE|NIF))|\n|Particip)", RegexOptions.Singleline);
                if (mc != null && mc.Count > 0) {
                    string strTemp;
                    foreach (Match m in mc) {
                        if (m != null && m.Value.Length > 0) {
                            strTemp = m.Value.Replace("\n", " ").Trim();
                            // The greedy name can absorb the comma before ', con DNI', so a
                            // trailing comma is cut off here.
                            if (strTemp.EndsWith(",")) strTemp = strTemp.Substring(0, strTemp.LastIndexOf(","));
                            if (!strTitulares.ToUpper().Contains(strTemp.ToUpper().Trim())) strTitulares += strTemp.Trim() + "; ";
                        }
                    }
                }
                strTitulares = strTitulares.TrimEnd().TrimStart();
                // Removes the last separator; its trailing space was already trimmed above.
                if (strTitulares.EndsWith(";")) strTitulares = strTitulares.Substring(0, strTitulares.LastIndexOf(";"));
                return strTitulares.TrimEnd();
            } catch (Exception) {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Returns each value after 'Fecha escritura:' or 'Fecha inscripción:', up to the end of
        /// its line or to 'Tomo', 'Libro' or 'Folio', joined with ' , '. A value already contained
        /// in the result, ignoring case, is skipped.
        /// </summary>
        private string ObtenerFecha(string pText) {
            string strFecha = "";
            try {
                MatchCollection mc = Regex.Matches(pText, @"(?<=(Fecha\s+(escritura|inscripci[oó]n))(\s+|)\:(\s+|(?!\s+))).*?(?=\n|Tomo|Libro|Folio)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in mc) {
                    if (!strFecha.ToUpper().Contains(m.Value.ToUpper().Trim())) strFecha += m.Value.Trim() + " , ";
                }
                // Removes exactly the last ' , '; the check only confirms that at least one value
                // was added.
                if (strFecha.IndexOf(" , ") != -1) strFecha = strFecha.Substring(0, strFecha.Length - " , ".Length);
                return strFecha.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns each value after 'Notario/Autoridad:', 'Notario:', 'Autoridad:' or
        /// 'Autorizante:', up to the line end, 'Poblaci' or 'Fecha'. Values are joined with '; '
        /// and deduplicated by case-insensitive containment, like the owners.
        /// </summary>
        private string ObtenerNotario(string pText) {
            string strNotario = "";
            try {
                MatchCollection mc = Regex.Matches(pText, @"(?<=(Notario\/Autoridad|Notario|Autoridad|Autorizante)(\s+|)\:(\s+|(?!\s+))).*?(?=\n|Poblaci|Fecha)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match m in mc) {
                    if (!strNotario.ToUpper().Contains(m.Value.ToUpper().Trim())) strNotario += m.Value.Trim() + "; ";
                }
                strNotario = strNotario.TrimEnd().TrimStart();
                if (strNotario.EndsWith(";")) strNotario = strNotario.Substring(0, strNotario.LastIndexOf(";"));
                return strNotario;
            } catch (Exception) {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the title words after 'Título:'. Up to 240 characters of preceding text,
        /// optionally ending in 'por', are skipped. The value is 1 to 40 uppercase letters, digits,
        /// spaces or commas before a line break (optionally after ' y') or before 'Notario',
        /// 'Autoridad' or 'Poblaci'. Only the lookbehind part is case-insensitive.
        /// </summary>
        private string ObtenerTitulo(string pText) {
            string strTitulo = "";
            try {
                MatchCollection mc = Regex.Matches(pText, @"(?<=((?i)(T[ií]tulo(\s+|)\:(\n|(?!\n))(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,\n]{0,240}(\s+por|(?!\s+por))(\s+|)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,40}(?=((\s+y(\s+|)|)\n|Notario|Autoridad|Poblaci))", RegexOptions.Singleline);
                string strTemp;
                foreach (Match m in mc) {
                    strTemp = m.Value.Replace("\n", " ").Trim();
                    // The check looks for the value followed by ' , ', so a value is skipped only
                    // when it equals or ends an existing entry, not merely when it appears inside
                    // one.
                    if (!strTitulo.ToUpper().Contains(strTemp.ToUpper() + " , ")) strTitulo += strTemp + " , ";
                }
                if (strTitulo.IndexOf(" , ") != -1) strTitulo = strTitulo.Substring(0, strTitulo.Length - " , ".Length);
                strTitulo = strTitulo.Replace("\n", " ").Replace("\r", "");
                return strTitulo.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error";
            }
        }

        /// <summary>
        /// Reads from the flattened description the up to nine digits or dots after 'Folio'. The
        /// label may come up to 200 letters, digits, spaces, dots, commas, hyphens or apostrophes
        /// after 'Datos Registrales:'. Example: 'Datos Registrales: Tomo 100, Libro 5, Folio 20'
        /// gives '20'.
        /// </summary>
        private string ObtenerFolio(string pText) {
            string strFolio = "";
            try {
                Match m = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\- '\n]{0,200}(\s+|)Folio(\s+|)(\:|)(\s+|))([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0) strFolio = m.Value;
                return strFolio.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Unlike Folio and Libro, 'Tomo' must come directly after 'Datos Registrales:', so the
        /// same example gives '100'.
        /// </summary>
        private string ObtenerTomo(string pText) {
            string strTomo = "";
            try {
                Match m = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:(\s+|)Tomo(\s+|)(\:|)(\s+|))([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0) strTomo = m.Value;
                return strTomo.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Same as Folio but with at most 100 characters before 'Libro'; the Folio example gives
        /// '5'.
        /// </summary>
        private string ObtenerLibro(string pText) {
            string strLibro = "";
            try {
                Match m = Regex.Match(pText, @"(?<=Datos\s+Registrales(\s+|)\:[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\- '\n]{0,100}(\s+|)Libro(\s+|)(\:|)(\s+|))([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m.Value != null && m.Value.Length > 0) strLibro = m.Value;
                return strLibro.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the text between a 'CARGAS' heading line and a 'PRESENTACIÓN' heading line,
        /// matched case-insensitively, trimmed but with line breaks kept. When that heading reads
        /// 'PRESENTACIÓN:', the pending-entries block starts right where this one ends.
        /// </summary>
        private string ObtenerBloqueCargas(string pText) {
            string strCargas = "";
            try {
                Match m = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS(\s+|)(\:|)\n).*?(?=\n(\s+|)(PRESENTACI[OÓ]N(\s+|)(\:|))(\s+|)\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0) strCargas = m.Value;
                return strCargas.TrimEnd().TrimStart();
            } catch (Exception) {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText) {
            try {
                List<string> lstCargas = new List<string>();
                return lstCargas;
            } catch (Exception) {
                return new List<string>();
            }
        }

        /// <summary>
        /// Reports a mortgage when the uppercased text contains 'HIPOTECA' followed by a space,
        /// period, comma, colon or line break, or the lowercased text contains 'hipoteca
        /// constituída'. The required follow-on character keeps longer words from counting:
        /// 'Hipoteca a favor de ...' gives true, 'derecho hipotecario' gives false.
        /// </summary>
        private bool CargaEsHipoteca(string pText) {
            var ret = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) ret = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) ret = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) ret = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) ret = true;
            return ret;
        }

        private string ObtenerTituloCarga(string pText) {
            string strTitulo = "";
            try {
                return strTitulo;
            } catch (Exception) {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad) {
            string strNotario = "";
            try {
                return strNotario;
            } catch (Exception) {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText) {
            string strCapital = "";
            try {
                return strCapital;
            } catch (Exception) {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText) {
            string strCostas = "";
            try {
                return strCostas;
            } catch (Exception) {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText) {
            string strBanco = "";
            try {
                return strBanco;
            } catch (Exception) {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText) {
            string strFechaEscritura = "";
            try {
                return strFechaEscritura;
            } catch (Exception) {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText) {
            string strFechaInscripcion = "";
            try {
                return strFechaInscripcion;
            } catch (Exception) {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText) {
            string strFechaVencimiento = "";
            try {
                return strFechaVencimiento;
            } catch (Exception) {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText) {
            try {
                string strNumeroInscripcion = "";
                return strNumeroInscripcion;
            } catch (Exception) {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns a fixed message when the note contains the exact sentence saying no documents
        /// are presented in the diary book. Otherwise it returns the text between a 'PRESENTACIÓN:'
        /// heading line and the next line starting with 'ADVERTENCIAS', both matched
        /// case-sensitively.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText) {
            string valor = "";
            try {
                // The sentence is matched exactly and case-sensitively; any other wording falls
                // through to the block search.
                if (pText.IndexOf("No existen documentos presentados en el libro diario") != -1) {
                    valor = "NO hay documentos pendientes de despacho.";
                } else {
                    Match m = Regex.Match(pText, @"(?<=\n(\s+|)PRESENTACI[OÓ]N(\s+|)\:(\s+|)\n).*?(?=\n(\s+|)ADVERTENCIAS)", RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0) valor = m.Value;
                }
                // An empty result, from a missing or empty block, is replaced with DatoNoHallado.
                if (valor.Length == 0) valor = DatoNoHallado;
                return valor.TrimEnd().TrimStart();
            } catch (Exception) {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
