/*
 * Parses the full text of a NotaSimple into structured fields by running regular expressions over
 * pNota.TextoCompleto. Procesar strips page-footer lines first. It then fills, in order, the
 * pending-journal entries, the property data, the ownership data and the charges. The charge step
 * reuses the notary stored by the ownership step, so that order must be kept. Most extractors cut
 * a section out of the text between underscore banners, such as DESCRIPCIÓN DE LA FINCA,
 * TITULARIDADES or CARGAS, and then search inside that section, sometimes falling back to the
 * whole text. Most extractors return an empty string when nothing matches and a fixed error text
 * if an exception is thrown inside them, so one failing field does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own: all results are written into the NotaSimple passed to
    /// Procesar. DatoMultiple and DatoNoHallado come from UtilesProcesarNotas.
    /// </summary>
    public class IJHospitalet1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates and returns the same pNota instance. TextoCompleto must be non-null, because
        /// Regex.Replace throws ArgumentNullException on null input and nothing here catches it.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Extraemos los datos de la Finca
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]gina\\s+\\d+", "");
            // Same removal for the abbreviated 'Pág.' form. The '.' after Pág is not escaped, so
            // any single character in that place also matches.
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]g.\\s+\\d+", "");
            // Runs before the other extractors but only reads the text, so its position has no
            // effect on them.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            // Must follow ExtraerTitularidades, because it passes on the notary that step stored
            // in pNota.Titularidad.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// The holder, date, notary and title fields are searched only inside the TITULARIDADES
        /// block, while folio, tomo and libro are searched over the whole text. The extractors
        /// receive the block with its line breaks, which several of their patterns use as row
        /// boundaries; only the stored Bloque is flattened.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            String lTextoTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A fresh Titularidad replaces whatever the note held before, so every ownership field
            // is recomputed on each call.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = lTextoTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(lTextoTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(lTextoTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(lTextoTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(lTextoTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca. Area and coefficient are read only from the flattened
        /// description. Address, IDUFIR and cadastral reference get a second search over the whole
        /// text when the description yields an empty string. An error text from the first attempt
        /// is non-empty, so it does not trigger that fallback.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            String lDescripccionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = lDescripccionFinca.Replace("\n", " ").Replace("\r", "");
            // Searches the one-line description only; there is no whole-text retry for the area.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            // The whole text is tried only when the description gave no address at all.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The registry number and, below, the section are read from the whole text only.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            // IDUFIR falls back to the whole text when the description has none.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

            // Same fallback for the cadastral reference.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Stores the raw CARGAS block in BloqueCompletoCargas and builds one Cargas for each piece
        /// that SepararBloqueCargas returns. Every field of a charge is read from that charge's
        /// flattened Descripcion. The ownership notary is passed along with it to
        /// ObtenerNotarioCarga.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, String pNotarioTitular)
        {
            try
            {
                // Reset on every call, so running Procesar twice on the same note does not
                // accumulate charges.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                List<String> lListaTextoCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas lCarga;
                foreach (String lTextoCarga in lListaTextoCargas)
                {
                    lCarga = new Cargas();
                    lCarga.Descripcion = lTextoCarga.Replace("\n", " ").Replace("\r", "");
                    lCarga.Capital = ObtenerCapitalCarga(lCarga.Descripcion);
                    lCarga.Costas = ObtenerCostasCarga(lCarga.Descripcion);
                    lCarga.Entidad = ObtenerBancoCarga(lCarga.Descripcion);
                    // CargaEsHipoteca has no try/catch of its own. Descripcion is never null here,
                    // because it is the result of string.Replace.
                    lCarga.Hipoteca = CargaEsHipoteca(lCarga.Descripcion);
                    lCarga.Titulo = ObtenerTituloCarga(lCarga.Descripcion);
                    lCarga.Notario = ObtenerNotarioCarga(lCarga.Descripcion, pNotarioTitular);
                    lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga.Descripcion);
                    lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga.Descripcion);
                    lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga.Descripcion);
                    lCarga.NumeroInscripcion = ObtenerNumInscripcion(lCarga.Descripcion);

                    pNota.Cargas.Add(lCarga);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Wrapper whose result Procesar assigns straight to AsientosPendientesDiario.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Returns the text between the DESCRIPCIÓN DE LA FINCA banner and the TITULARIDADES
        /// banner. Each banner is 10 to 40 underscores on both sides of its heading, with at most
        /// one whitespace run between them. A newline must follow the opening banner. The result is
        /// '' when either banner is missing.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            String lDatosFinca = "";
            try
            {
                // Singleline lets .*? cross lines. Because .*? is lazy, it stops at the first
                // TITULARIDADES banner. Example: '____________ DESCRIPCIÓN DE LA FINCA
                // ____________\nVivienda...\n____________ TITULARIDADES ____________' yields
                // 'Vivienda...' plus the newline before the closing banner, which the steps below
                // turn into trimmed spaces.
                Match MaDatosFinca = System.Text.RegularExpressions.Regex.Match(pText, "(?<=(_){10,40}(\\s+){0,1}DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA(\\s+){0,1}(_){10,40}\\n).*?(?=(_){10,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){10,40})", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                // Regex.Match returns an unsuccessful Match with an empty Value rather than null,
                // so the length test is what detects a missing section.
                if ((MaDatosFinca != null) && (MaDatosFinca.Value.Length > 0))
                    lDatosFinca = MaDatosFinca.Value;
                // Both line-break characters become spaces so the description is a single line;
                // the trims below remove padding left at the ends.
                lDatosFinca = lDatosFinca.Replace("\n", " ");
                lDatosFinca = lDatosFinca.Replace("\r", " ");

                return lDatosFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries three patterns in order and keeps the first non-empty result. First comes a
        /// 'Localización', 'Dirección' or 'Vía pública' label with a colon. Second, over a
        /// flattened copy, a street-type word preceded by a piso or planta phrase. Third, a
        /// street-type word on its own. The result is '' when none matches.
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            String lDireccionFinca = "";
            try
            {
                // In this copy '\n' becomes a space and '\r' is dropped. The copy is used only by
                // the second pattern; the first and third run on the original text.
                String TextoNormalizado = pText.Replace("\n", " ").Replace("\r", "");

                // The colon may have spaces before it. The lazy capture ends before whitespace or
                // a newline followed by the next field label, such as Ref., Nº ORDEN, Superficie,
                // Cuota, Con una, Descripción or Referencia. Example: 'Dirección: Calle Mayor
                // 5\nReferencia catastral...' gives ' Calle Mayor 5', which is trimmed to 'Calle
                // Mayor 5'.
                Match MaDireccion = System.Text.RegularExpressions.Regex.Match(pText, "(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\\s+p[uú]blica)(\\:|\\s+\\:)).*?(?=(\\n|\\s+)(Ref\\.|Nº(\\s+|)ORDEN|Superf[ií]cie|Cuota|Con\\s+una\\s+|Descripci[oó]n|Referencia))", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                if ((MaDireccion != null) && (MaDireccion.Value.Length > 0))
                    lDireccionFinca = MaDireccion.Value;
                else
                {
                    // This pattern needs 'piso' or 'planta' to start the match. Optional escalera
                    // and número phrases of up to 40 letters, digits, commas and spaces may
                    // follow, then a street-type word such as calle, carrer, avenida, plaza or
                    // manzana. The capture stops at the first wording that starts describing the
                    // property, such as ocupa, destinada, con frente, tiene, mide, or a period not
                    // followed by a digit. Example: 'planta primera, puerta 2, de la calle Mayor
                    // número 5, con una superficie' gives 'planta primera, puerta 2, de la calle
                    // Mayor número 5'.
                    MaDireccion = System.Text.RegularExpressions.Regex.Match(TextoNormalizado, "((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|))((escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!(escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana)\\s+.*?(?=(y|\\,|\\;)\\s+ocu(p|)a|\\,\\s+(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|constru[iï]t|que\\s+(tiene|se)|ubicad[oa]|ubicat|situat|situad[oa])|con\\s+(frente|fachada|acceso|azotea|cabida|una|acc[eé]s|cabuda|fa[scç]ana)|\\.(?![0-9])|(con|amb)\\s+la|tiene|(\\,|)(\\;|)(\\s+|)(consta|se\\s+compone|compuest[oa]|compost|es\\s+comp[oóò](n|sa))|(\\,|)(\\;|)(\\s+|)(destina(d[oa]|t))|(\\,|)(\\;|)(\\s+|)(mide|medeix)|(\\,|)(\\;|)(\\s+|)(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                    if ((MaDireccion != null) && (MaDireccion.Value.Length > 0))
                        lDireccionFinca = MaDireccion.Value;
                    else
                    {
                        // Last try: a street-type word with no piso or planta prefix, over the
                        // text with line breaks, so the lazy capture may span lines. Its
                        // comma-based stops exclude ', situada', ', sita' and ', sito' through the
                        // negative lookahead, so those words do not end the address. It also stops
                        // at 'hoy propiedad', 'procedente', 'se compone' or 'con acceso'.
                        MaDireccion = System.Text.RegularExpressions.Regex.Match(pText, "(calle|carrer(s|)|calles|pasaje|passeig|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana)\\s+.*?(?=(\\,|y)\\s+ocupa|\\,\\s+(?!(situad[oa]|sit[oa]))(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa])|con\\s+(frente|fachada|acceso|azotea|cabida|una)|\\.(?![0-9])|con\\s+la|tiene|(\\,|)\\s+(y\\s+|)de\\s+supe|(\\,|)(\\s+|)hoy\\s+propiedad|(;|)(\\s+|)(mide|consta)|(\\,|\\;|)(\\s+|)((la|el)\\s+(casa|finca|piso)\\s+|)se\\s+compone|(\\;|\\,)(\\s+|)procedente|(\\,|\\;|)(\\s+|)(constitu[ií]d[ao](\\s+|)por|en\\s+parte)|(y|\\,|\\;)(\\s+|)con\\s+acceso)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                        if ((MaDireccion != null) && (MaDireccion.Value.Length > 0))
                            lDireccionFinca = MaDireccion.Value;
                    }
                }

                // Line breaks that the first or third pattern may have captured are flattened
                // here.
                lDireccionFinca = lDireccionFinca.Replace("\n", " ");
                lDireccionFinca = lDireccionFinca.Replace("\r", "");

                return lDireccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries eight patterns in order, each only when the previous one found nothing. The first
        /// four look for built or useful area. The fifth and sixth take any 'superficie
        /// (aproximada) de' or 'de superficie' value. The seventh takes 'Mide', and the eighth
        /// 'ocupa una superficie'. Every pattern ends the value at a unit word such as cuadrados,
        /// decímetros, metros, m2, m² or áreas; which units are accepted differs between patterns.
        /// The result is '' when all eight fail.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            String lSuperficieConstruida = "";
            try
            {
                // The lookbehind accepts 'construida', optionally preceded by 'superficie' or
                // 'superficie total' and optionally followed by 'total' and further words. It then
                // needs 'es de', 'de' or ':'. The value must reach cuadrados, decímetros, m2 or m²
                // and be followed by a comma, semicolon, period or dash. Example: 'superficie
                // construida de ochenta metros cuadrados, ...' gives 'ochenta metros cuadrados'.
                MatchCollection MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(superf[ií]cie(\\s+total\\s+|\\s+(?!total))|(?!superf[ií]cie(\\s+total\\s+|\\s+(?!total))))constru[ií]da(\\s+|(?!\\s+))(total(\\s+|\\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\\s+de\\s+|de\\s+(?!es)|\\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\\,|\\;|\\.|\\-)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                // One hit becomes the value. Two or more give DatoMultiple instead of choosing
                // one. No hits move on to the next pattern. Every later branch repeats this rule.
                if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                {
                    if (MaSuperficieConstruida.Count == 1)
                        lSuperficieConstruida = MaSuperficieConstruida[0].Value;
                    else
                        lSuperficieConstruida = DatoMultiple;
                }
                else
                {
                    // segunda mirada
                    MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=((?i)superf[ií]cie\\s+constru[ií]da\\s+(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?<!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", (RegexOptions.IgnoreCase | RegexOptions.Singleline));

                    // The second pattern needs 'superficie construida', optionally 'con parte
                    // proporcional de las zonas comunes' or 'de la vivienda', and then 'de'. It
                    // adds plain metros (not after 'decí') and áreas, and needs no punctuation
                    // after the unit. The lazy .*? stops at the first unit word, so 'superficie
                    // construida de 90 metros cuadrados' gives '90 metros'.
                    if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                    {
                        if (MaSuperficieConstruida.Count == 1)
                            lSuperficieConstruida = MaSuperficieConstruida[0].Value;
                        else
                            lSuperficieConstruida = DatoMultiple;
                    }
                    else
                    {
                        // tercera mirada
                        MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=((?i)su(p|)erf[ií]cie\\s+[uú]til(\\,|)\\s+(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?<!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", (RegexOptions.IgnoreCase | RegexOptions.Singleline));

                        // The third pattern is the same shape as the second but for 'superficie
                        // útil', also written 'suerficie', with an optional comma after 'útil'.
                        if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                        {
                            if (MaSuperficieConstruida.Count == 1)
                                lSuperficieConstruida = MaSuperficieConstruida[0].Value;
                            else
                                lSuperficieConstruida = DatoMultiple;
                        }
                        else
                        {
                            // cuarta mirada
                            MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=((?i)de\\s+superf[ií]cie\\s+[uú]til(\\,|)\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?<!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", (RegexOptions.IgnoreCase | RegexOptions.Singleline));

                            // The fourth pattern takes the value right after 'de superficie útil',
                            // with no trailing 'de' before it.
                            if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                            {
                                if (MaSuperficieConstruida.Count == 1)
                                    lSuperficieConstruida = MaSuperficieConstruida[0].Value;
                                else
                                    lSuperficieConstruida = DatoMultiple;
                            }
                            else
                            {
                                // quinta mirada
                                MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=((?i)superf[ií]cie\\s+(aproximada\\s+|)de\\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s))))", (RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft));

                                // The fifth pattern takes 'superficie de' or 'superficie
                                // aproximada de', then 1 to 100 letters, digits, commas, dots,
                                // spaces or dashes, then a unit that may now also be milímetros.
                                // It runs RightToLeft, so scanning starts from the end of the text
                                // and the collection lists matches from last to first.
                                if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                                {
                                    if (MaSuperficieConstruida.Count == 1)
                                        lSuperficieConstruida = MaSuperficieConstruida[0].Value;
                                    else
                                        lSuperficieConstruida = DatoMultiple;
                                }
                                else 
                                {
                                    // sexta mirada
                                    MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=((?i)de\\s+superf[ií]cie\\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s))))", (RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft));

                                    // The sixth pattern only needs 'de superficie' before the
                                    // value, with the same character run, units and RightToLeft
                                    // scan as the fifth.
                                    if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                                    {
                                        if (MaSuperficieConstruida.Count == 1)
                                            lSuperficieConstruida = MaSuperficieConstruida[0].Value;
                                        else
                                            lSuperficieConstruida = DatoMultiple;
                                    }
                                    else
                                    {
                                        // septima mirada
                                        MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=Mide(\\s+|)(\\:|(?!\\:))).*?(cuadrados|dec[ií]metros|(?<!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s)))", (RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft));

                                        // The seventh pattern takes the text after 'Mide', with or
                                        // without a colon, up to a unit word, scanning
                                        // RightToLeft.
                                        if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                                        {
                                            if (MaSuperficieConstruida.Count == 1)
                                            {
                                                // Only a single 'Mide' hit is cut. Everything from
                                                // an optional comma and 'de los cuales' or 'de los
                                                // que' to the end is dropped.
                                                lSuperficieConstruida = MaSuperficieConstruida[0].Value;

                                                //Limpiamos los casos de "Mide 100 metros, de los cuales 50 son para vivienda"
                                                lSuperficieConstruida = System.Text.RegularExpressions.Regex.Replace(lSuperficieConstruida, "(?<=.*?)(\\,|)(\\s+|)de\\s+los\\s+(cuales|que).*?$", "", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                                            }
                                            else
                                                lSuperficieConstruida = DatoMultiple;
                                        }
                                        else
                                        {
                                            // octava mirada
                                            MaSuperficieConstruida = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=ocupa\\s+una\\s+superf[ií]cie\\s+(de\\s+|(?!de\\s+))).*?(cuadrados|dec[ií]metros|(?<!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s)))", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                                            // The eighth pattern takes the text after 'ocupa una
                                            // superficie', with or without 'de', up to the first
                                            // unit word. If this also fails, the value stays
                                            // empty.
                                            if ((MaSuperficieConstruida != null) && (MaSuperficieConstruida.Count > 0))
                                            {
                                                if (MaSuperficieConstruida.Count == 1)
                                                    lSuperficieConstruida = MaSuperficieConstruida[0].Value;
                                                else
                                                    lSuperficieConstruida = DatoMultiple;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Cuts everything up to and including 'es de', compared case-insensitively in the
                // current culture. For example 'total es de 95 m2' becomes ' 95 m2', which the
                // final trims reduce to '95 m2'.
                if (lSuperficieConstruida.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    lSuperficieConstruida = lSuperficieConstruida.Substring(lSuperficieConstruida.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);

                lSuperficieConstruida = lSuperficieConstruida.Replace("\n", " ");
                lSuperficieConstruida = lSuperficieConstruida.Replace("\r", "");

                return lSuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Takes 1 to 9 digits or dots after 'FINCA REGISTRAL', an optional 'Nº', a colon and
        /// whitespace. An optional '/', more digits and one letter may follow. The number must end
        /// at a period not followed by digits, a line break, ' Nº', ' IDUFIR' or ' IDENT'. Example:
        /// 'FINCA REGISTRAL Nº: 12.345/B\n' gives '12.345/B'.
        /// </summary>
        private String ObtenerNumeroFinca(String pText)
        {
            String lNFinca = "";
            try
            {
                Match MaNumeroFinca = System.Text.RegularExpressions.Regex.Match(pText, "(?<=FINCA\\s+REGISTRAL(\\s+|)(Nº|)\\:\\s+)([0-9.]){1,9}((/|)(\\s+|)([0-9.]){0,9}(\\/|)[A-Z]{0,1}[0-9.]{0,9})(?=\\.(?!\\d+)|(\\.|(?<!\\.))\\n|\\s+Nº|\\s+IDUFIR|\\s+IDENT)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                if ((MaNumeroFinca != null) && (MaNumeroFinca.Value.Length > 0))
                    lNFinca = MaNumeroFinca.Value;

                lNFinca = lNFinca.Replace("\n", " ");
                lNFinca = lNFinca.Replace("\r", "");

                return lNFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Tries five patterns in order, each only when the previous one found nothing, with the
        /// same rule of one hit giving the value and several giving DatoMultiple. They differ in
        /// the label they need before the value and in where the value must end. The result is
        /// trimmed and is '' when nothing matches.
        /// </summary>
        private String ObtenerCoeficienteFinca(String pText)
        {
            String lCoef = "";
            try
            {
                // hallazgo 1
                MatchCollection MaCoefiniciente = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(CUOTA|COEFI(CI|)ENTE(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))\\:(\\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.% ]{4,120}(?=(\\.(?!\\d+))|\\-|REFERENCIA\\s+CATASTR)", (RegexOptions.Singleline));
                if ((MaCoefiniciente != null) && (MaCoefiniciente.Count > 0))
                {
                    if (MaCoefiniciente.Count == 1)
                        lCoef = MaCoefiniciente[0].Value;
                    else
                        lCoef = DatoMultiple;
                }
                else
                {
                    // hallazgo 2
                    MaCoefiniciente = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(Coefi(ci|)ente\\s+(GENERAL|DE\\s+ESCALERA)|(PARTICULAR|GENERAL)\\s+[a-záéíóúàèìòùäëïöüâêîôûñç0-9,. \\-]{0,70})(\\s+|)(de\\s+|(?!de\\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇa-záéíóúàèìòùäëïöüâêîôûñç0-9',. \\-]{1,70}(?<=\\s+por\\s+(ciento|100)|%)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                    // The second pattern is case-insensitive. Its label is 'Coeficiente general',
                    // 'Coeficiente de escalera', or 'particular' or 'general' followed by up to 70
                    // lowercase characters. The closing lookbehind makes the value, up to 70
                    // characters, end in 'por ciento', 'por 100' or '%'.
                    if ((MaCoefiniciente != null) && (MaCoefiniciente.Count > 0))
                    {
                        if (MaCoefiniciente.Count == 1)
                            lCoef = MaCoefiniciente[0].Value;
                        else
                            lCoef = DatoMultiple;
                    }
                    else
                    {
                        // hallazgo 3
                        MaCoefiniciente = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(CUOTA|COEFI(CI|)ENTE(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))\\:(\\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9',.% ]{4,120}(?=(\\.(?!\\d+))|\\-|REFERENCIA\\s+CATASTR|Naturaleza)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                        
                        // The third pattern uses the same label as the first but ignores case,
                        // allows an apostrophe in the value, and can also stop before
                        // 'Naturaleza'.
                        if ((MaCoefiniciente != null) && (MaCoefiniciente.Count > 0))
                        {
                            if (MaCoefiniciente.Count == 1)
                                lCoef = MaCoefiniciente[0].Value;
                            else
                                lCoef = DatoMultiple;
                        }
                        else
                        {
                            // hallazgo 4
                            MaCoefiniciente = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(CUOTA|COEFI(CI|)E[NM]TE(S|(?!S)))(\\s+|(?!\\s+))(DE(L|(?!L))\\s+|(?!DE(L|(?!L))\\s+))(PARTICIPACI[OÓ]N|(?!PARTICIPACI[OÓ]N))(\\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\\s+|)de\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9',.% ]{4,120}(?=(\\.(?!\\d+))|\\-|REFERENCIA\\s+CATASTR)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                            // The fourth pattern also accepts COEFIEMTE, DEL and a label without a
                            // colon. It needs 'de' right before the value, after up to 220
                            // characters of free text.
                            if ((MaCoefiniciente != null) && (MaCoefiniciente.Count > 0))
                            {
                                if (MaCoefiniciente.Count == 1)
                                    lCoef = MaCoefiniciente[0].Value;
                                else
                                    lCoef = DatoMultiple;
                            }
                            else
                            {
                                 // hallazgo 5
                                MaCoefiniciente = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(CUOTA|COEFI(CI|)E[NM]TE(S|(?!S)))(\\s+|(?!\\s+))(DE(L|(?!L))\\s+|(?!DE(L|(?!L))\\s+))(PARTICIPACI[OÓ]N|(?!PARTICIPACI[OÓ]N))(\\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9',.% ]{4,120}(?=(\\.(?!\\d+))|\\-|REFERENCIA\\s+CATASTR)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                                
                                // The fifth pattern is the fourth without the required 'de', so
                                // the value can follow the label and its free text directly.
                                if ((MaCoefiniciente != null) && (MaCoefiniciente.Count > 0))
                                {
                                    if (MaCoefiniciente.Count == 1)
                                        lCoef = MaCoefiniciente[0].Value;
                                    else
                                        lCoef = DatoMultiple;
                                }
                            }
                        }
                    }
                }

                lCoef = lCoef.Replace("\n", " ");
                lCoef = lCoef.Replace("\r", "");

                return lCoef.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Takes the digits after 'Sección ' or, failing that, the digits before 'ª Sección', so
        /// 'Sección 3' and '3ª Sección' both give '3'. Both use a single literal space. Each
        /// pattern runs twice, once to test and once to read the value. Without either form the
        /// result is ''.
        /// </summary>
        private String ObtenerSeccion(String pText)
        {
            String lSeccion = "";
            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", (RegexOptions.IgnoreCase | RegexOptions.Singleline)))
                    lSeccion = System.Text.RegularExpressions.Regex.Match(pText, "(?<=Secci[oó]n )\\d+", (RegexOptions.IgnoreCase | RegexOptions.Singleline)).Value;
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", (RegexOptions.IgnoreCase | RegexOptions.Singleline)))
                    lSeccion = System.Text.RegularExpressions.Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", (RegexOptions.IgnoreCase | RegexOptions.Singleline)).Value;

                return lSeccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Looks for 'IDUFIR', optionally between parentheses or dashes, or for the spelled-out
        /// forms 'Identificador Único de Finca Registral' and 'Identificador Único de la finca',
        /// the latter optionally followed by '(Floti)'. An optional colon and opening parenthesis
        /// may follow. It returns the first run of digits after that, which must be followed by
        /// whitespace, ')', '.' or '-'. Digits at the very end of the input, with nothing after
        /// them, are therefore not matched.
        /// </summary>
        private String ObtenerIdufir(String pDatosFinca)
        {
            String lIdufir = "";
            try
            {
                Match MaIdufir = System.Text.RegularExpressions.Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                if ((MaIdufir != null) && (MaIdufir.Value.Length > 0))
                    lIdufir = MaIdufir.Value;

                return lIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Runs without IgnoreCase outside the (?i) label, so the value is 14 to 50 uppercase
        /// letters, digits, spaces, '/' or '-'. The label accepts 'Referencia(s) catastral(es)' and
        /// abbreviated forms such as 'Ref. cat.', with optional 'la', 'número' or 'nº', ':' or
        /// '.-', and middle dots or line breaks in between. Example: 'Referencia catastral:
        /// 1234567AB1234C0001XY, ...' gives '1234567AB1234C0001XY'.
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String lRefCatastral = "";
            try
            {
                Match MaRefCatastral = System.Text.RegularExpressions.Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.|ª)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z /-]{14,50}(?=(\\s+|)\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", (RegexOptions.Singleline));
                if ((MaRefCatastral != null) && (MaRefCatastral.Value.Length > 0))
                    lRefCatastral = MaRefCatastral.Value;

                return lRefCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Takes the text between the TITULARIDADES banner, which needs a newline after it, and the
        /// CARGAS banner. It returns '' when either is missing or on error, which leaves the
        /// block-based ownership fields empty.
        /// </summary>
        private String ObtenerBloqueTitularidades(String pText)
        {
            String lTextoTitularidades = "";
            try
            {
                Match MaTitularidades = System.Text.RegularExpressions.Regex.Match(pText, "(?<=(_){10,40}(\\s+){0,1}TITULARIDADES(\\s+){0,1}(_){10,40}\\n).*?(?=(_){10,40}(\\s+){0,1}CARGAS(\\s+){0,1}(_){10,40})", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                if ((MaTitularidades != null) && (MaTitularidades.Value.Length > 0))
                    lTextoTitularidades = MaTitularidades.Value;

                return lTextoTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Works on the raw TITULARIDADES block. After removing header and separator lines, a broad
        /// pattern finds candidate rows. Each candidate is then re-matched with up to four narrower
        /// patterns, in order, to cut just the name; the first that hits wins. Names are joined
        /// with '; '. The result is '' if nothing matches.
        /// </summary>
        private String ObtenerTitulares(String pText)
        {
            String lTitulares = "";
            try
            {
                // Nos cargamos cualquier rastro de texto de cabecera para la titularidad. Lo unico que deberíamos tener es el bloque de los titulares.
                pText = System.Text.RegularExpressions.Regex.Replace(pText, "(\\n|^)(\\s+|)(TITULAR|NOMBRE)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{1,}(?=\\n)", "", (RegexOptions.Singleline)).Trim();
                // Drops lines made of ten or more dashes and spaces so separator rows are not
                // taken as names. The Replace just before it removes uppercase header lines that
                // start with TITULAR or NOMBRE.
                pText = System.Text.RegularExpressions.Regex.Replace(pText, "(\\n|^)(\\s+|)[- ]{10,}(?=\\n)", "", (RegexOptions.Singleline)).Trim();

                // Runs without IgnoreCase, so a name is 5 to 100 uppercase letters, digits,
                // spaces, dots, commas or dashes. A candidate row is such a name followed by one
                // of several endings: a code of digits and a letter, four numbers and a line end,
                // a next line starting with digits and a comma, or 'n/n del'. An uppercase line on
                // its own also counts.
                MatchCollection MaTitulares = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}((\\,|)(\\s+|\\n)(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}(\\-|)[A-Z]{1})(\\s+|\\n)|(?>!\\s+(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{1})(\\s+|\\n))(?<!\\s+\\d+\\s+\\d+\\s+\\d+\\s+\\d+)\\n(\\s+|)\\d+\\,|(?<!\\s+\\d+\\s+\\d+\\s+\\d+\\s+\\d+)\\n(\\s+|)\\d+\\,|(?!(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{1})(\\s+|\\n))\\s+\\d+\\s+\\d+\\s+\\d+\\s+\\d+\\n|\\n\\d+/\\d+\\s+del|(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}(?=\\n|$))", (RegexOptions.Singleline));

                if ((MaTitulares != null) && (MaTitulares.Count > 0))
                {
                    foreach (Match lMatch in MaTitulares)
                    {
                        // The first narrow pattern needs whitespace, a code of 7 to 14 digits or
                        // dots with an optional letter before or after, or up to three dotted
                        // groups and a letter, and then whitespace. Example: 'ALFA BETA, GAMMA
                        // 12345678Z\n' gives 'ALFA BETA, GAMMA'.
                        Match lMatchTitular = System.Text.RegularExpressions.Regex.Match(lMatch.Value, "(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}(?=(\\s+|\\n)(([0-9\\.]{1,4}){1,3}(\\-|)[A-Z]{1}|[A-Z]{0,1}(\\-|)[0-9.]{7,14}|[0-9.]{7,14}(\\-|)[A-Z]{0,1}|[A-Z]{1}(\\-|)[0-9.]{7,14}(\\-|)[A-Z]{0,1})(\\s+|\\n))", (RegexOptions.Singleline));
                        if ((lMatchTitular != null) && (lMatchTitular.Value.Length > 0))
                        {
                            String lTitular = lMatchTitular.Value.Replace("\n", " ").Trim();
                            // When the name is cut right before the code, a comma can remain, as
                            // in 'ALFA BETA,' from 'ALFA BETA, 12345678Z'. That comma is removed
                            // here.
                            if (lTitular.EndsWith(","))
                                lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                            // Upper-cased substring test: a name already contained in the list,
                            // even inside a longer name, is not added again. For example 'ALFA
                            // BETA' is skipped once 'ALFA BETA GAMMA' is present.
                            if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                lTitulares = lTitulares + lTitular.Trim() + "; ";
                        }
                        else
                        {
                            // The second narrow pattern takes a name followed by four or five
                            // whitespace-separated numbers ending the line.
                            lMatchTitular = System.Text.RegularExpressions.Regex.Match(lMatch.Value, "(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}(?=(\\s+|\\n)(\\d+\\s+|(?<!\\d+\\s+))\\d+\\s+\\d+\\s+\\d+\\s+\\d+(\\n|(?!\\n)\\s+))", (RegexOptions.Singleline));
                            if ((lMatchTitular != null) && (lMatchTitular.Value.Length > 0))
                            {
                                String lTitular = lMatchTitular.Value.Replace("\n", " ").Trim();
                                if (lTitular.EndsWith(","))
                                    lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                                if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                    lTitulares = lTitulares + lTitular.Trim() + "; ";
                            }
                            else
                            {
                                // The third narrow pattern takes a name followed either by a next
                                // line starting with digits and a comma, or by groups of up to
                                // five digits each ending in a period.
                                lMatchTitular = System.Text.RegularExpressions.Regex.Match(lMatch.Value, "(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}(?=((?<!\\s+([0-9]{1,5}\\.){1,5}.*?)\\n\\d+\\,(\\d+|$)|\\s+([0-9]{1,5}\\.){1,5}))", (RegexOptions.Singleline));
                                if ((lMatchTitular != null) && (lMatchTitular.Value.Length > 0))
                                {
                                    String lTitular = lMatchTitular.Value.Replace("\n", " ").Trim();
                                    if (lTitular.EndsWith(","))
                                        lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                                    if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                        lTitulares = lTitulares + lTitular.Trim() + "; ";
                                }
                                else
                                {
                                    // The fourth narrow pattern takes a name followed, after an
                                    // optional comma, by 'n/n del'. If this also fails, the
                                    // candidate contributes nothing.
                                    lMatchTitular = System.Text.RegularExpressions.Regex.Match(lMatch.Value, "(?<=(^|\\n|(\\s+|\\n))(?![0-9\\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{5,100}(?=(\\,|)(\\s+|\\n)\\d+/\\d+\\s+del)", (RegexOptions.Singleline));
                                    if ((lMatchTitular != null) && (lMatchTitular.Value.Length > 0))
                                    {
                                        String lTitular = lMatchTitular.Value.Replace("\n", " ").Trim();
                                        if (lTitular.EndsWith(","))
                                            lTitular = lTitular.Substring(0, lTitular.LastIndexOf(","));

                                        if (!lTitulares.ToUpper().Contains(lTitular.ToUpper().Trim()))
                                            lTitulares = lTitulares + lTitular.Trim() + "; ";
                                    }
                                }
                            }
                        }
                    }
                }

                // After trimming, the list ends in ';', which is cut off here, so 'A; B; ' becomes
                // 'A; B'.
                lTitulares = lTitulares.TrimEnd().TrimStart();
                if (lTitulares.EndsWith(";"))
                    lTitulares = lTitulares.Substring(0, lTitulares.LastIndexOf(";"));
                return lTitulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        private String ObtenerFecha(String pText)
        {
            String lFecha = "";
            try
            {
                // Captures the text after a date cue: 'Fecha:', 'el día', 'de fecha', 'con fecha',
                // 'inscrita el día', or a protocol number followed by 'el día'. It ends at a
                // comma, semicolon, period not followed by a digit, 'otorgado', 'por', ' en ',
                // 'ante', 'acreditativo' or a line starting with dashes.
                MatchCollection MaFechas = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=Fecha\\:|el\\s+d[ií]a\\s+|(de|con)\\s+fecha|n[uú]mero\\s+de\\s+protocolo\\s+[0-9.]{1,10}\\,\\s+el\\s+(d[ií]a|(?!d[ií]a))|inscrita\\s+el\\s+(d[ií]a|(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|otorgad[oa]|por|\\s+en\\s+|ante|acreditativ[ao]|\\n(\\s+|)(\\-){1,})", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                foreach (Match lMatch in MaFechas)
                {
                    // Every distinct capture is appended with ' , '. One already contained in the
                    // list, compared upper-case, is skipped.
                    if (!lFecha.ToUpper().Contains(lMatch.Value.ToUpper().Trim()))
                        lFecha = lFecha + lMatch.Value.Trim() + " , ";
                }

                // Every addition appends ' , ', so whenever the separator appears the text ends
                // with it, and this removes that last copy.
                if (lFecha.IndexOf(" , ") != -1)
                    lFecha = lFecha.Substring(0, lFecha.Length - " , ".Length);

                return lFecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Collects the names that follow 'Autorizada', 'Constituida' or 'otorgada'. That word is
        /// followed either by 'en' or 'de', a place, a comma and an optional 'por', or by 'por' or
        /// 'ante' with an optional 'el notario', 'la notaria' or 'juzgado'. An optional Don, Doña,
        /// Don/ña or D. comes next. Each name runs up to a comma, semicolon, 'inscripción', 'el
        /// día', 'sustituto', 'el' plus a number, or ' con '.
        /// </summary>
        private String ObtenerNotario(String pText)
        {
            String lNotario = "";
            try
            {
                // Example: 'otorgada ante el notario Don ALFA BETA, el día...' gives ' ALFA BETA',
                // which is trimmed to 'ALFA BETA'.
                MatchCollection MaNotario = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=((Autorizada|Constitu[ií]da|otorgada)\\s+(de|en)\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'()#&0-9;]{1,90}(\\,)\\s+(por\\s+|(?!por\\s+))(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.))|(Autorizada|Constitu[ií]da|otorgada)(\\,|)\\s+(por|ante)\\s+((su|el|la|el\\/la)\\s+(notari[oa]|notario\\/a|juzgado)\\s+|(?!(su|el|la|el\\/la)\\s+(notari[oa]|notario\\/a|juzgado)\\s+))(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.)))).*?(?=\\,|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a|sustituto|\\s+el\\s+\\d+|(\\,|(?!\\,))\\s+con\\s+)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                foreach (Match lMatch in MaNotario)
                {
                    if (!lNotario.ToUpper().Contains(lMatch.Value.ToUpper().Trim()))                    
                        lNotario = lNotario + lMatch.Value.Trim() + "; ";
                }

                // Distinct names are joined with '; ', and the trailing separator is removed the
                // same way as in ObtenerTitulares.
                lNotario = lNotario.TrimEnd().TrimStart();
                if (lNotario.EndsWith(";"))
                    lNotario = lNotario.Substring(0, lNotario.LastIndexOf(";"));
                
                lNotario = lNotario.Replace("\n", " ").Replace("\r", "");

                return lNotario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private String ObtenerTitulo(String pText)
        {
            String lTitulo = "";
            try
            {
                // Takes the text after 'por título de' or 'Adquirida por'. It ends at 'en virtud',
                // a period (unless followed by ' DE HIPOTECA'), 'con car', 'Formalizada',
                // 'Autorizada', 'Consitu' or ' para '. Example: 'por título de compraventa, en
                // virtud de...' gives ' compraventa', which is trimmed to 'compraventa'.
                MatchCollection MaTitulo = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(por\\s+t[ií]tulo\\s+de|Adquirida\\s+por\\s+)).*?(?=(\\,|(?!\\,))\\s+en\\s+virtud|\\.(?!\\s+DE\\s+HIPOTECA)|(\\,|(?!\\,))\\s+con\\s+car|(\\,|(?!\\,))(\\s+|)Formalizada|(\\,|(?!\\,))(\\s+|)Autorizada|(\\,|(?!\\,))(\\s+|)Consitu|\\s+para\\s+)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                foreach (Match lMatch in MaTitulo)
                {
                    String lTitulo2 = lMatch.Value.Replace("\n", " ").Trim();
                    // Every stored entry is followed by ' , ', so this skips a value that equals,
                    // or ends, an earlier entry. For example 'venta' is skipped after
                    // 'compraventa'.
                    if(!lTitulo.ToUpper().Contains(lTitulo2.ToUpper() + " , "))
                        lTitulo = lTitulo + lTitulo2 + " , ";
                }

                if (lTitulo.IndexOf(" , ") != -1)
                    lTitulo = lTitulo.Substring(0, lTitulo.Length - " , ".Length);

                lTitulo = lTitulo.Replace("\n", " ").Replace("\r", "");
                return lTitulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {                
                // On any exception this returns the bare word 'Error', unlike the more specific
                // messages of the other extractors.
                return "Error";
            }
        }

        private String ObtenerFolio(String pText)
        {
            String lFolio = "";
            try
            {
                // Reads the first line in the whole text that holds uppercase text and then three
                // or four whitespace-separated numbers before the newline. The folio is the third
                // number. Example: 'ALFA BETA 1234 56 78 9\n' gives '78'.
                Match MaFolio = System.Text.RegularExpressions.Regex.Match(pText, "(?<=(^|\\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-']{1,})\\s+\\d+\\s+\\d+\\s+)\\d+(?=(\\s+\\d+|(?!\\s+\\d+))\\n)", (RegexOptions.Singleline));
                if ((MaFolio.Value != null) && (MaFolio.Value.Length > 0))
                    lFolio = MaFolio.Value;

                return lFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        private String ObtenerTomo(String pText)
        {
            String lFolio = "";
            try
            {
                // Uses the same line shape as ObtenerFolio; the tomo is the first number, so the
                // example line gives '1234'.
                Match MaFolio = System.Text.RegularExpressions.Regex.Match(pText, "(?<=(^|\\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-']{1,})\\s+)\\d+(?=\\s+\\d+\\s+\\d+(\\s+\\d+|(?!\\s+\\d+))\\n)", (RegexOptions.Singleline));
                if ((MaFolio.Value != null) && (MaFolio.Value.Length > 0))
                    lFolio = MaFolio.Value;

                return lFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        private String ObtenerLibro(String pText)
        {
            String lFolio = "";
            try
            {
                // Uses the same line shape again; the libro is the second number, so the example
                // line gives '56'.
                Match MaFolio = System.Text.RegularExpressions.Regex.Match(pText, "(?<=(^|\\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-']{1,})\\s+\\d+\\s+)\\d+(?=\\s+\\d+(\\s+\\d+|(?!\\s+\\d+))\\n)", (RegexOptions.Singleline));
                if ((MaFolio.Value != null) && (MaFolio.Value.Length > 0))
                    lFolio = MaFolio.Value;

                return lFolio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        private String ObtenerBloqueCargas(String pText)
        {
            String lTextoCargas = "";
            try
            {
                // Takes the text after 'CARGAS', 10 to 70 underscores and a newline. It ends at
                // the first newline followed, after optional spaces, by 10 to 120 underscores,
                // DOCUMENTOS, OBSERVACIONES or AVISO. The result is '' when the heading is
                // missing.
                Match MaCargas = System.Text.RegularExpressions.Regex.Match(pText, "(?<=CARGAS(\\s+|)_{10,70}\\n).*?(?=\\n(\\s+|)(_{10,120}(\\s+|)|DOCUMENTOS|OBSERVACIONES|AVISO))", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                if ((MaCargas != null) && (MaCargas.Value.Length > 0))
                    lTextoCargas = MaCargas.Value;

                return lTextoCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private List<String> SepararBloqueCargas(String pText)
        {
            try
            {
                List<String> lLista = new List<String>();
                return lLista;
            }
            catch (Exception)
            {
                return new List<String>();
            }
        }

        /// <summary>
        /// Returns true when 'HIPOTECA' is followed by a space, period, comma or newline, or when
        /// 'hipoteca:' or 'hipoteca constituída' appears, all case-insensitive through ToUpper and
        /// ToLower. A bare 'HIPOTECA' at the very end gives false. There is no try/catch, so a null
        /// text throws NullReferenceException.
        /// </summary>
        private Boolean CargaEsHipoteca(String pText)
        {
            Boolean lEsHipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                lEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                lEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                lEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                lEsHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                lEsHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                lEsHipoteca = true;

            return lEsHipoteca;
        }

        private String ObtenerTituloCarga(String pText)
        {
            String lTituloCarga = "";
            try
            {
                return lTituloCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            String lNotario = "";
            try
            {
                return lNotario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private String ObtenerCapitalCarga(String pText)
        {
            String lCapital = "";
            try
            {          
                return lCapital;
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private String ObtenerCostasCarga(String pText)
        {
            String lCostas = "";
            try
            {                
                return lCostas;
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        private String ObtenerBancoCarga(String pText)
        {
            String lBanco = "";
            try
            {              
                return lBanco;
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private String ObtenerFechaEscrituraCarga(String pText)
        {
            String lFecEscritura = "";
            try
            {         
                return lFecEscritura;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private String ObtenerFechaInscripcionCarga(String pText)
        {
            String lFecInscripcion = "";
            try
            {              
                return lFecInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private String ObtenerFechaVencimientoCarga(String pText)
        {
            String lFecVencimiento = "";
            try
            {               
                return lFecVencimiento;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private String ObtenerNumInscripcion(String pText)
        {
            try
            {
                String lNumInscripcion = "";
                return lNumInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            String lTextoAsientos = "";
            try
            {
                // A case-sensitive search for the negative sentence. When found, that sentence is
                // returned with a final period and the journal section is not searched.
                Int32 esNegativa = pText.IndexOf("NO hay documentos pendientes de despacho");
                if (esNegativa != -1)
                {
                    lTextoAsientos = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Takes the text after the sentence about the closing of the Libro Diario on
                    // the day before issue. It ends at 50 to 100 underscores, ADVERTENCIA, AVISO,
                    // or a line starting with the word shown in the pattern.
                    Match MaAsientos = System.Text.RegularExpressions.Regex.Match(pText, "(?<=al\\s+cierre\\s+del\\s+Libro\\s+Diario\\s+del\\s+d[ií]a\\s+anterior\\s+a\\s+la\\s+fecha\\s+de\\s+expedici[oó]n\\s+de\\s+la\\s+presente\\s+nota\\:).*?(?=(_){50,100}|ADVERTENCIA|\\n[EÉ]cija|AVISO)", (RegexOptions.IgnoreCase | RegexOptions.Singleline));
                    if ((MaAsientos != null) && (MaAsientos.Value.Length > 0))
                        lTextoAsientos = MaAsientos.Value;
                }

                // An empty result is replaced by the inherited DatoNoHallado marker before the
                // final trims.
                if (lTextoAsientos.Length == 0)
                    lTextoAsientos = DatoNoHallado;

                return lTextoAsientos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
