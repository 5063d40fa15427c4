/*
 * Parses the raw text of a Spanish property-registry note held in a NotaSimple into structured
 * fields: property data, current holders, charges and pending diary entries. Procesar is the
 * single entry point; it strips page footers, then fills AsientosPendientesDiario, DatosFinca,
 * Titularidad and Cargas in that order, and ExtraerCargas reads the notary found by
 * ExtraerTitularidades. Each section is cut out of TextoCompleto by a heading-to-heading regex,
 * and single values are then pulled from that section or from the full text by cascades of
 * patterns in which the first level with any match decides the result. Most helpers catch their
 * own exceptions and return a descriptive error string in place of the value, so one failed field
 * does not stop the others. The class declares no fields, so all state lives in the NotaSimple
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Note processor whose only public member is Procesar; every other method is a private
    /// extractor that takes plain text and returns a string, a bool or a list, leaving all writes
    /// to the three Extraer* methods and Procesar itself.
    /// </summary>
    public class IJBalaguer : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates pNota in place and returns the same instance. Order matters: footers are removed
        /// first so that no section regex picks them up, and ExtraerTitularidades must run before
        /// ExtraerCargas because the latter reads pNota.Titularidad.Notario, which is only assigned
        /// by this pass.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the page footer made of the registry web address followed by "Página N" or
            // "Pagina N". Sections often span page breaks, and the heading-to-heading block
            // regexes use a lazy Singleline ".*?", so a footer left in place would be copied into
            // the extracted description, holders or charges text.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]gina\s+\d+", "");
            // Same clean-up for the abbreviated "Pág. N" footer; both replacements must run before
            // any extraction because every later step reads the updated TextoCompleto.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org\s+P[aá]g.\s+\d+", "");
            // Reads the pending-documents section from the cleaned text; see
            // ObtenerBloqueAsientosPendientesDiario for the fixed text used when the note says
            // there are no pending entries and for the DatoNoHallado fallback.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        /// <summary>
        /// Builds a fresh Titularidad for the note. Holders, date, notary and title are searched
        /// only inside the holders block, while folio, tomo and libro are searched in the whole
        /// note, so they take the first occurrence anywhere in the text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            String bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Only the stored copy is flattened; the helpers below receive the block with its
            // newlines intact because their patterns rely on them, e.g. ObtenerNotario and
            // ObtenerTitulo require a newline before "Autoridad" or "Título", and ObtenerTitulares
            // stops a name at the end of its line.
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            // Full-text search: the first "folio N" anywhere in the note wins, even one that
            // appears inside the description or the charges.
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }
        /// <summary>
        /// Builds a fresh DatosFinca. The description block is flattened to a single line first,
        /// and surface, address, share coefficient, IDUFIR and cadastral reference are all read
        /// from that flattened text; the property number and section are read from the full note.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            String datosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = datosFinca.Replace("\n", " ").Replace("\r", "");
            // ObtenerSuperficieConstruida receives the flattened description, so its patterns see
            // spaces where the note had line breaks.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Uses the full text, so the first "Finca" immediately followed by a number anywhere
            // in the note is taken, including one that appears before the description heading.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR is looked for in the description first; if that yields an empty string the
            // whole note is searched. An error string from the first call has non-zero length, so
            // in that case the full-text search is not attempted.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            // Same two-step search for the cadastral reference: description first, whole note only
            // when the description gives an empty result.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }
        /// <summary>
        /// Builds the charge list: the charges block is stored whole in BloqueCompletoCargas, split
        /// into one string per charge, and each piece is turned into a Cargas whose fields are all
        /// read from that piece's flattened description. pNotarioTitular is the notary found for
        /// the current holders and is handed on to ObtenerNotarioCarga.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // A new list is assigned on every call, so processing the same note twice does not
                // accumulate charges.
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<String> listaCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (String strCarga in listaCargas)
                {
                    carga = new Cargas();
                    // Each charge's description is flattened once and every field extractor below
                    // works on that single-line text rather than on the raw piece.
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
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Thin wrapper kept alongside the other Extraer* steps; it only forwards the full note
        /// text.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Returns the property description: the text after a heading line reading "DESCRIPCIÓN" or
        /// "DESCRIPCIÓN DE LA FINCA" and before the first "TITULARES ACTUALES" or "TITULARIDADES".
        /// Returns an empty string when either heading is missing, and an error message if the
        /// regex throws.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            String descripcionFinca = "";
            try
            {
                // The lookbehind's empty alternative accepts a bare "DESCRIPCIÓN" heading, and the
                // heading must be followed by a newline. Singleline lets ".*?" cross lines and
                // laziness stops at the first holders heading, e.g. "DESCRIPCIÓN DE LA
                // FINCA\nVivienda...\nTITULARIDADES" gives "Vivienda..." (trimmed).
                Match matchDescFinca = Regex.Match(pText, @"(?<=DESCRIPCI[OÓ]N(\s+DE\s+LA\s+FINCA(\s+){0,1}|)\n).*?(?=(TITULARES\s+ACTUALES|TITULARIDADES))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                // Regex.Match returns an unsuccessful Match with an empty Value rather than null,
                // so the length test is what decides whether anything was found.
                if (matchDescFinca != null && matchDescFinca.Value.Length > 0)
                    descripcionFinca = matchDescFinca.Value;

                return descripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This message becomes DescripcionFinca and is then fed to the surface, address,
                // coefficient, IDUFIR and cadastral extractors like any other description.
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Extracts the street address from the description through a cascade of seven patterns;
        /// the first one that produces a non-empty match is used. Each pattern starts at some
        /// address marker and extends lazily up to the first stop phrase, usually a comma,
        /// semicolon, "y" or period followed by words such as "ocupa", "con frente", "superficie",
        /// "linda" or "tiene". Returns an empty string when nothing matches.
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            String direccionFinca = "";
            try
            {
                // Line breaks are turned into spaces so that the stop phrases, which expect
                // whitespace between words, also work across the original line breaks.
                String descFinca = pText.Replace("\n", " ").Replace("\r", "");
                // First level: text starting at "Nave industrial" (a lookahead, so the words are
                // kept) up to the first stop phrase; the separator before the stop word may be
                // empty here, so a stop word directly after the address also ends it.
                Match matchDirFinca = Regex.Match(descFinca, @"(?=Nave\s+industrial).*?(?=(\,|\;|y|(?!Dr)\.|)(\s+|)(ocupa|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)mide|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|con\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|se\s+distrib|forma\s+|(\,|)(\s+|)de\s+figura|linda|de\s+cabida|la\s+planta))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                    direccionFinca = matchDirFinca.Value;
                else
                {
                    // Second level: an address that begins with a floor ("piso"/"planta", but not
                    // "la planta"), optionally followed by stair or door and a number segment of
                    // up to 60 letters, digits, spaces or commas, and then a street-type word
                    // (calle, carrer, avenida, plaza, polígono, manzana, parcela unless it reads
                    // "señalada con la letra X.-"). Catalan words such as "amb", "medeix" and
                    // "façana" are also accepted as stop phrases.
                    matchDirFinca = Regex.Match(descFinca, @"((pis(o|)|(?<!la\s+)planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\,|)(\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|La\s+plaza|La\s+planta|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|linda|la\s+entrada|es\s+la\s+vivienda|correspond)|\,(\s+|)de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,30}metr[oe]s|Actualmente\s+(el\s+terreno|a\s+parcela)|(\,|)(\s+|)de\s+extensi[oó]n|(\,|)(\s+|)que\s+ocupa)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                        direccionFinca = matchDirFinca.Value;
                    else
                    {
                        // Third level: used when the description says the property is
                        // "sito/situado/radicado en (el/la/esta)" followed by "término", "villa",
                        // "pago", "terme", "vila" or "camí"; the lookbehind drops the "situado en"
                        // part, so the result begins at the place word.
                        matchDirFinca = Regex.Match(descFinca, @"(?<=(sit[oa]|situad[oa]|radicad[oa])\s+(en|a)\s+((el|la|esta)\s+|(?!(la|el|esta)\s+)))(t[eé]rm(ino|e)|villa|pago|terme|vil(\·l)a|camí).*?(?=(\,|\;|y|(?!Dr)\.|)(\s+|)(ocupa|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)mide|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|con\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|se\s+distrib|forma\s+|(\,|)(\s+|)de\s+figura|linda|de\s+cabida|la\s+planta)|(\,|)(\s+|)de\s+extensi[oó]n|(\,|)(\s+|)de\s+forma)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                        if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                            direccionFinca = matchDirFinca.Value;
                        else
                        {
                            // Fourth level: starts directly at a street-type word. For "... calle
                            // Mayor número 5, con una superficie de 80 metros" the lazy body stops
                            // before ", con una", giving "calle Mayor número 5". The "dónde" stop
                            // is skipped when it is followed by "está identificada con el número",
                            // so that wording stays inside the address.
                            matchDirFinca = Regex.Match(descFinca, @"(calle|carrer(s|)|calles|pasaje|paseo|passeig|passatge|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|distribu[ií]d[oa]|d[oó]nde(?!\s+est[aá]\s+identificad[oa]\s+con\s+el\s+n[uú]mero)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|con\s+vari[oa]s|CUOTA|y\s+por\s+el\s+fondo|linda|correspond|mediante|dicho|la\s+plaza|la\s+planta|que\s+ocupa|la\s+edificac|[eé]s\s+la\s+vivienda|de\s+figura|se\s+halla)|\,(\s+|)de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,30}metr[oe]s|Actualmente\s+(el\s+terreno|a\s+parcela)|(\,|)(\s+|)de\s+extensi[oó]n)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                            if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                                direccionFinca = matchDirFinca.Value;
                            else
                            {
                                // Fifth level: a "planta ... puerta ... número ..." sequence, each
                                // segment up to 120 letters, digits, spaces or commas, for
                                // descriptions that give floor, door and number without a
                                // street-type word at the start.
                                matchDirFinca = Regex.Match(descFinca, @"planta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)puerta\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+(\,|)(\s+|)n[uú]mero(s|)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\,|)(\s+|)\s+.*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                                    direccionFinca = matchDirFinca.Value;
                                else
                                {
                                    // Sixth level: like the second but with an optional leading
                                    // "puerta", "rambla" added to the street types, and a narrower
                                    // end that also stops at any period not followed by a digit,
                                    // so "2.5" stays whole while a sentence-ending period closes
                                    // the address.
                                    matchDirFinca = Regex.Match(descFinca, @"(puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\,|)(\s+|)|(?!puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\,|)(\s+|)))((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40})((escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\,|)(\s+|)|(?!(escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\,|)(\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\,|)(\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\,|)(\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\s+señalad[oa](s|)\s+con\s+la\s+letra\s+[A-Z]\.\-)|manzana|rambla)\s+.*?(?=(y|\,|\;)\s+ocu(p|)a|\,\s+(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|constru[iï]t|que\s+(tiene|se)|ubicad[oa]|ubicat|situat|situad[oa])|con\s+(frente|fachada|acceso|azotea|cabida|una|acc[eé]s|cabuda|fa[scç]ana)|\.(?![0-9])|(con|amb)\s+la|tiene|(\,|)(\;|)(\s+|)(consta|se\s+compone|compuest[oa]|compost|es\s+comp[oóò](n|sa))|(\,|)(\;|)(\s+|)(destina(d[oa]|t))|(\,|)(\;|)(\s+|)(mide|medeix)|(\,|)(\;|)(\s+|)(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                    if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                                        direccionFinca = matchDirFinca.Value;
                                    else
                                    {
                                        // Seventh level: takes the text after "término municipal
                                        // de", "término de" or "el pueblo de", i.e. only the
                                        // municipality name, up to the usual stop phrases or "de
                                        // cabida"/"de extensión".
                                        matchDirFinca = Regex.Match(descFinca, @"(?<=(t[eé]rmino\s+(municipal\s+|(?!municipal\s+))|el\s+pueblo\s+)de\s+).*?(?=(\,|\;|y\s+|(?!Dr)\.)(\s+|)(ocu(p|)a|(con|amb)\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\s+la\s+(cu[aá]l|que)|constru[ií]d[oa]|que\s+(tiene|se)|ubicad[oa]|situad[oa]|con\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\s+|)de\s+supe|hoy\s+propiedad|(que\s+|)(mide|medeix)|(que\s+|)consta|(la|el)\s+(casa|finca|piso)\s+|se\s+compone|es\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\s+|)por|en\s+parte|sobre\s+(la|el)\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|La\s+plaza|La\s+planta|(vivienda|vivenda|(?!vivienda|vivenda))(\s+|)de\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\s+distrib|forma\s+|linda|la\s+entrada|es\s+la\s+vivienda|correspond)|\,(\s+|)de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,30}metr[oe]s|Actualmente\s+(el\s+terreno|a\s+parcela)|(\,|)(\s+|)de\s+extensi[oó]n|(\,|)(\s+|)de\s+cabida)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                        if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                                            direccionFinca = matchDirFinca.Value;
                                        else
                                        {
                                            // Last level: "señalado con el número/letra" (the
                                            // prefix is optional) followed by a street-type word
                                            // or "avda." and ending at a period, semicolon or a
                                            // small set of descriptive phrases.
                                            matchDirFinca = Regex.Match(descFinca, @"(señalad[oa]\s+con\s+(el|la)\s+|(?!señalad[oa]\s+con\s+(el|la)\s+))(n[uú]mero|letra)\s+.*?(calle|calles|pasaje|avenida|avda(\.|)|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\s+|).*?(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\s+tiene)|con\s+(frente|fachada|acceso|cabida|superf[ií]cie)|y\s+ocupa|(\,|)\s+asentad[oa]|\,(\s+|)de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,30}metr[oe]s)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                            if (matchDirFinca != null && matchDirFinca.Value.Length > 0)
                                                direccionFinca = matchDirFinca.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Any match is normalised to one trimmed line; if every level failed the result is
                // an empty string.
                direccionFinca = direccionFinca.Replace("\n", " ");
                direccionFinca = direccionFinca.Replace("\r", "");
                return direccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Extracts the surface area through a cascade of patterns ordered from the most specific
        /// wording (total built area) to the most general ("de ... metros"). At each level exactly
        /// one match is taken as the value, several matches give DatoMultiple, and no match moves
        /// to the next level. The chosen text is then cleaned of restatements and measurement
        /// notes.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            String superficieFinca = "";
            try
            {
                // First level: "total superficie construida/edificada", "superficie construida
                // total" or "superficie total construida", optionally followed by "con parte
                // proporcional de las zonas comunes" or "de la vivienda", then "(es) de". The
                // value runs lazily to the first unit word, e.g. "superficie construida total de
                // ochenta metros cuadrados" yields "ochenta metros cuadrados".
                MatchCollection matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)(total\s+superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+|superf[ií]c(i|)e\s+(constru[ií]da|edificada)\s+total\s+|superf[ií]c(i|)e\s+total\s+(constru[ií]da|edificada)\s+)(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))(es\s+|)de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                {
                    // Two or more hits at the same level give DatoMultiple even when they carry
                    // the same figure, since only the count is compared; this rule is repeated at
                    // every level below.
                    if (matchSupConstruida.Count == 1)
                        superficieFinca = matchSupConstruida[0].Value;
                    else
                        superficieFinca = DatoMultiple;
                }
                else
                {
                    // Second level: "superficie (total) construida (aproximada) de", also allowing
                    // "centímetros" among the closing units.
                    matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)superf[ií]c(i|)e(\s+total|(?!\s+total))\s+constru[ií]da\s+(aproximada\s+|(?!aproximada\s+))(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|cent[ií]metros|(?>!(dec|cent)[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                    {
                        if (matchSupConstruida.Count == 1)
                            superficieFinca = matchSupConstruida[0].Value;
                        else
                            superficieFinca = DatoMultiple;
                    }
                    else
                    {
                        // Third level: the figure written before the label, as in "tiene 90,50 m²
                        // de superficie construida"; the value is 1 to 100 letters, digits,
                        // punctuation, spaces or "²" between "tiene" and "de superficie
                        // construida/edificada".
                        matchSupConstruida = Regex.Matches(pText, @"(?<=tiene\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ²\-]{1,100}(?=\s+de\s+superf[ií]cie\s+(constru[iïí]da|edificada))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                        if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                        {
                            if (matchSupConstruida.Count == 1)
                                superficieFinca = matchSupConstruida[0].Value;
                            else
                                superficieFinca = DatoMultiple;
                        }
                        else
                        {
                            // Fourth level: usable area, "superficie útil (de la vivienda) de",
                            // also accepting the misspelling "suerficie".
                            matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)su(p|)erf[ií]cie\s+[uú]til(\,|)\s+(con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+|(?!con\s+parte\s+proporcional\s+de\s+las\s+zonas\s+comunes\s+|de\s+la\s+vivienda\s+))de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                            if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                            {
                                if (matchSupConstruida.Count == 1)
                                    superficieFinca = matchSupConstruida[0].Value;
                                else
                                    superficieFinca = DatoMultiple;
                            }
                            else
                            {
                                // Fifth level: "superficie construida/edificada (aproximada) (es)
                                // de", or the same after "y" as in "... y construida de".
                                matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)((superf[ií]c(i|)e|y)\s+(constru[ií]da|edificada)\s+)(aproximada\s+|(?!aproximada\s+))(es\s+|)de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                {
                                    if (matchSupConstruida.Count == 1)
                                        superficieFinca = matchSupConstruida[0].Value;
                                    else
                                        superficieFinca = DatoMultiple;
                                }
                                else
                                {
                                    // Sixth level: "de superficie (construida) útil" followed
                                    // directly by the value; singular unit forms such as "metro"
                                    // and "cuadrado" are accepted here.
                                    matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+(constru[ií]da\s+|)[uú]til(\,|)\s+))(.*?((?i)cuadrado(s|)|dec[ií]metro(s|)|(?>!dec[ií])metro(s|)|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                    if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                    {
                                        if (matchSupConstruida.Count == 1)
                                            superficieFinca = matchSupConstruida[0].Value;
                                        else
                                            superficieFinca = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Seventh level: "de superficie construida/edificada
                                        // (aproximada)" followed by the value, which must end at a
                                        // unit and then be followed by a comma not followed by
                                        // digits or by a period.
                                        matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+(edificada|constru[iíï]da)\s+(aproximada\s+|(?!aproximada\s+)))).*?((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))(?=\,(?!\d+)|\.(?!d+))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                        if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                        {
                                            if (matchSupConstruida.Count == 1)
                                                superficieFinca = matchSupConstruida[0].Value;
                                            else
                                                superficieFinca = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Eighth level: "superficie" or "y", up to 100
                                            // characters of text, then
                                            // "construida(os)/edificada(os) (aproximada(os)) (es)
                                            // de", covering wordings with something between the
                                            // noun and the adjective.
                                            matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)((superf[ií]c(i|)e|y)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{0,100}(constru[ií]d(a|os)|edificad(a|os))\s+)(aproximad(a|os)\s+|(?!aproximad(a|os)\s+))(es\s+|)de\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                            if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                            {
                                                if (matchSupConstruida.Count == 1)
                                                    superficieFinca = matchSupConstruida[0].Value;
                                                else
                                                    superficieFinca = DatoMultiple;
                                            }
                                            else
                                            {
                                                // Ninth level: usable area with Catalan spellings of
                                                // the units accepted ("quadrats"-style "cuadrats",
                                                // "metres", "àree").
                                                matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)((superf[ií]c(i|)e|y)\s+([uú]til)\s+)(aproximada\s+|(?!aproximada\s+))(es\s+|)de\s+))(.*?((?i)cuadra(do|t)s|dec[ií]metr[eo]s|(?>!dec[ií])metr[eo]s|[aá]re[ea](s|(?!s))|m2(\s+|)(\)|(?!\)))|m²(\s+|)(\)|(?!\)))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                {
                                                    if (matchSupConstruida.Count == 1)
                                                        superficieFinca = matchSupConstruida[0].Value;
                                                    else
                                                        superficieFinca = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // Tenth level: any "de superficie (aproximada)"
                                                    // followed lazily by a unit, without requiring
                                                    // "construida" or "útil".
                                                    matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+(aproximada\s+|(?!aproximada\s+)))).*?((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                    if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                    {
                                                        if (matchSupConstruida.Count == 1)
                                                            superficieFinca = matchSupConstruida[0].Value;
                                                        else
                                                            superficieFinca = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // Eleventh level: same label but the value is
                                                        // limited to 1 to 100 letters, digits and
                                                        // punctuation, and the search runs RightToLeft,
                                                        // scanning from the end of the text.
                                                        matchSupConstruida = Regex.Matches(pText, @"(?<=((?i)de\s+superf[ií]cie\s+(aproximada\s+|(?!aproximada\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\s+metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s))))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
                                                        if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                        {
                                                            if (matchSupConstruida.Count == 1)
                                                                superficieFinca = matchSupConstruida[0].Value;
                                                            else
                                                                superficieFinca = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // Twelfth level: the area of the plot rather than a
                                                            // building, after "ocupa (una superficie de)" or
                                                            // "tiene una superficie (de)".
                                                            matchSupConstruida = Regex.Matches(pText, @"(?<=(ocupa\s+(una\s+superf[ií]cie\s+(de\s+|(?!de\s+))|(?!una\s+superf[ií]cie\s+(de\s+|(?!de\s+))))|tiene\s+una\s+superf[ií]cie\s+(de\s+|(?!de\s+)))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                            if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                            {
                                                                if (matchSupConstruida.Count == 1)
                                                                    superficieFinca = matchSupConstruida[0].Value;
                                                                else
                                                                    superficieFinca = DatoMultiple;
                                                            }
                                                            else
                                                            {
                                                                // Thirteenth level: "extensión superficial (es) de
                                                                // (unos/unas)" or "de extensión (superficial)". The
                                                                // value class is greedy up to 150 characters, so it
                                                                // can run on to a later unit in the same sentence,
                                                                // which the next line trims.
                                                                matchSupConstruida = Regex.Matches(pText, @"(?<=(extensi[oó]n\s+superficial\s+(es\s+|)de\s+(un[oa]s\s+|)|de\s+extensi[oó]n\s+(superficial\s+|(?!superficial\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,150}(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                                if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                                {
                                                                    if (matchSupConstruida.Count == 1)
                                                                    {
                                                                        superficieFinca = matchSupConstruida[0].Value;
                                                                        // Cuts a trailing ", de los cuales/que ..." clause
                                                                        // from the value, e.g. "mil metros cuadrados, de los
                                                                        // cuales doscientos metros cuadrados" becomes "mil
                                                                        // metros cuadrados".
                                                                        superficieFinca = Regex.Replace(superficieFinca, @"(?<=.*?)(\,|)(\s+|)de\s+los\s+(cuales|que).*?$", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                                    }
                                                                    else
                                                                        superficieFinca = DatoMultiple;
                                                                }
                                                                else
                                                                {
                                                                    // Fourteenth level: text after "Mide" with an
                                                                    // optional colon, up to the first unit.
                                                                    matchSupConstruida = Regex.Matches(pText, @"(?<=Mide(\s+|)(\:|(?!\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                                    if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                                    {
                                                                        if (matchSupConstruida.Count == 1)
                                                                        {
                                                                            superficieFinca = matchSupConstruida[0].Value;
                                                                        }
                                                                        else
                                                                            superficieFinca = DatoMultiple;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Fifteenth level: "consta de una vivienda (de)" or
                                                                        // "de unos", value of 1 to 50 characters ending at a
                                                                        // unit.
                                                                        matchSupConstruida = Regex.Matches(pText, @"(?<=((consta\s+de\s+una\s+vivienda\s+(de\s+|(?!de\s+)))|de\s+unos\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,50}(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                                        if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                                        {
                                                                            if (matchSupConstruida.Count == 1)
                                                                            {
                                                                                superficieFinca = matchSupConstruida[0].Value;
                                                                            }
                                                                            else
                                                                                superficieFinca = DatoMultiple;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Sixteenth level: "de cabida" followed by a value
                                                                            // of 1 to 50 characters ending at a unit.
                                                                            matchSupConstruida = Regex.Matches(pText, @"(?<=(de\s+cabida\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,50}(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                                            if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                                            {
                                                                                if (matchSupConstruida.Count == 1)
                                                                                {
                                                                                    superficieFinca = matchSupConstruida[0].Value;
                                                                                }
                                                                                else
                                                                                    superficieFinca = DatoMultiple;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Last resort: any "de" followed by text up to a
                                                                                // unit, searched RightToLeft. Because it is so
                                                                                // broad, descriptions that mention several measures
                                                                                // tend to give DatoMultiple here.
                                                                                matchSupConstruida = Regex.Matches(pText, @"(?<=de\s+).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\s+|)(\-|(?!\-))|m²(\s+|)(\-|(?!\-))|[aá]rea(s|(?!s)))", RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
                                                                                if (matchSupConstruida != null && matchSupConstruida.Count > 0)
                                                                                {
                                                                                    if (matchSupConstruida.Count == 1)
                                                                                        superficieFinca = matchSupConstruida[0].Value;
                                                                                    else
                                                                                        superficieFinca = DatoMultiple;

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
                    }
                }

                //Limpiar superficie
                Match matchOSea = Regex.Match(superficieFinca, @"(?<=(o\s+sea(n|(?!n))(\s+|)(\,|(?!\,)))|(equivalente|igual(e|))(s|)\s+a).*?(?=$|\n)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                // When the chosen value restates the figure with "o sea(n)", "equivalente(s) a" or
                // "igual(es) a", only the text after that phrase, up to the end of the line, is
                // kept.
                if (matchOSea != null && !String.IsNullOrEmpty(matchOSea.Value))
                    superficieFinca = matchOSea.Value;

                // Removes "según (reciente) medición (y del catastro)" and its Catalan form
                // "segons ...", which would otherwise stay glued to the figure.
                superficieFinca = Regex.Replace(superficieFinca, @"(seg[uú]n|segons)\s+(rec(i|)ent(e|)\s+|(?!rec(i|)ent(e|)\s+))medici[oó](n|)(\s+(y|i)\s+del\s+ca[dt]astr[oe]|(?!\s+(y|i)\s+del\s+ca[dt]astr[oe]))", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);

                // Keeps only what follows the first "es de " (case-insensitive), e.g. "la
                // superficie es de 90 m2" becomes " 90 m2"; the leading space left by adding "es
                // de".Length is removed by the final trim.
                if (superficieFinca.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    superficieFinca = superficieFinca.Substring(superficieFinca.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);

                // Normalises to a single trimmed line; when no level matched the result is an
                // empty string.
                superficieFinca = superficieFinca.Replace("\n", " ");
                superficieFinca = superficieFinca.Replace("\r", "");

                return superficieFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the property number: after "Finca" and an optional colon, 1 to 9 digits or dots,
        /// then optionally a slash, more digits and up to four letters. "Finca: 12.345/B" gives
        /// "12.345/B"; "Finca de ..." is skipped because a digit must follow.
        /// </summary>
        private String ObtenerNumeroFinca(String pText)
        {
            String numeroFinca = "";
            try
            {
                Match matchNumFinca = Regex.Match(pText, @"(?<=Finca(\s+|)(\:|)(\s+|))([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchNumFinca != null && matchNumFinca.Value.Length > 0)
                    numeroFinca = matchNumFinca.Value;

                numeroFinca = numeroFinca.Replace("\n", " ");
                numeroFinca = numeroFinca.Replace("\r", "");
                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Extracts the participation share through a cascade of patterns that mostly end right
        /// after a percentage marker ("por ciento", "%", "por 100", "per cent"). As with the
        /// surface, exactly one match is the value, several give DatoMultiple, and none falls
        /// through to the next level.
        /// </summary>
        private String ObtenerCoeficienteFinca(String pText)
        {
            String coeficienteFinca = "";
            try
            {
                // First level: "CUOTA general/particular/específica", up to 200 characters, then
                // "de" (but not "de que"). "CUOTA general de dos enteros cincuenta centésimas por
                // ciento" yields "dos enteros cincuenta centésimas por ciento"; the trailing
                // lookbehind makes the lazy match end just after the marker.
                MatchCollection matchCoeficienteFinca = Regex.Matches(pText, @"(?<=CUOTA\s+(general|particular|espec[ií]fica)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{0,200}\s+de\s+(?!que)).*?(?<=por\s+(ciento|100)|%|per\s+(cent|100))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                {
                    if (matchCoeficienteFinca.Count == 1)
                        coeficienteFinca = matchCoeficienteFinca[0].Value;
                    else
                        coeficienteFinca = DatoMultiple;
                }
                else
                {
                    // Second level: after "Cuota:" or "Coeficiente:" (optionally followed by
                    // "Cuota general/particular"), after "% en relación ... y", or after "Cuota
                    // general/particular"; value up to "por ciento" or "%".
                    matchCoeficienteFinca = Regex.Matches(pText, @"(?<=(Cuota|Coeficiente)(\s+|)\:(\s+Cuota\s+(general|particular)\s+|(?!\s+Cuota\s+(general|particular)\s+))|(por\s+ciento|%)\s+en\s+relaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{0,100}\s+y\s+|\s+Cuota\s+(general|particular)\s+).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                    {
                        if (matchCoeficienteFinca.Count == 1)
                            coeficienteFinca = matchCoeficienteFinca[0].Value;
                        else
                            coeficienteFinca = DatoMultiple;
                    }
                    else
                    {
                        // Third level runs without RegexOptions.IgnoreCase, so the label ("CUOTA",
                        // "COEFICIENTE(S) DE PARTICIPACIÓN GENERAL") must be upper case and end in
                        // ":" or ".-". The value is 4 to 120 upper-case letters, digits, "e", "%",
                        // apostrophes or punctuation, ending before a period not followed by
                        // digits, a hyphen or "REFERENCIA CATASTRAL".
                        matchCoeficienteFinca = Regex.Matches(pText, @"(?<=(CUOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(GENERAL|(?!GENERAL))(\s+|(?!\s+))(\:|\.\-)(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' \-]{4,120}(?=(\.(?!\d+))|\-|REFERENCIA\s+CA[DT]ASTR)", RegexOptions.Singleline);
                        if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                        {
                            if (matchCoeficienteFinca.Count == 1)
                                coeficienteFinca = matchCoeficienteFinca[0].Value;
                            else
                                coeficienteFinca = DatoMultiple;
                        }

                        else
                        {
                            // Fourth level: "cuota/coeficiente de participación ... de" where "de"
                            // is not "del" or "de la", value up to a percentage marker; "QUOTA" is
                            // accepted as well.
                            matchCoeficienteFinca = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)de\s+participaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)de(?!l|\s+la)(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                            {
                                if (matchCoeficienteFinca.Count == 1)
                                    coeficienteFinca = matchCoeficienteFinca[0].Value;
                                else
                                    coeficienteFinca = DatoMultiple;
                            }
                            else
                            {
                                // Fifth level: "cuota ...: ..., de" — a colon, some text and then
                                // ", de" before the value.
                                matchCoeficienteFinca = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)\:(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,}\,\s+de).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                                {
                                    if (matchCoeficienteFinca.Count == 1)
                                        coeficienteFinca = matchCoeficienteFinca[0].Value;
                                    else
                                        coeficienteFinca = DatoMultiple;
                                }
                                else
                                {
                                    // Sixth level: the value starts right after "cuota ...:" and
                                    // runs to the percentage marker.
                                    matchCoeficienteFinca = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)\:(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                                    {
                                        if (matchCoeficienteFinca.Count == 1)
                                            coeficienteFinca = matchCoeficienteFinca[0].Value;
                                        else
                                            coeficienteFinca = DatoMultiple;
                                    }
                                    else
                                    {
                                        // Seventh level: "en el valor total del ... de(l)" after a
                                        // cuota/coeficiente label, or after "cuota ... y".
                                        matchCoeficienteFinca = Regex.Matches(pText, @"(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\s+|)|(CUOTA|COEFICIENTE)(S|)(\s+|).*?(\,|)\s+y)(\s+|)((en\s+el\s+(valor\s+total\s+|total\s+valor\s+)del\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,60}))\s+de(l|(?!l))(\s+|)).*?(?<=(por\s+ciento|%|p[oe]r\s+100|per\s+cent))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                                        {
                                            if (matchCoeficienteFinca.Count == 1)
                                                coeficienteFinca = matchCoeficienteFinca[0].Value;
                                            else
                                                coeficienteFinca = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Eighth level: "Se le asigna una cuota/un coeficiente
                                            // ..." or "; y una cuota ..." with optional qualifiers
                                            // (general del edificio, de la escalera, en relación
                                            // al edificio), value of 2 to 120 characters ending in
                                            // "por ciento" or "por 100".
                                            matchCoeficienteFinca = Regex.Matches(pText, @"(?<=((Se\s+le\s+asigna|(\;\s+)y)\s+(una\s+cuota|un\s+coeficiente)\s+(de\s+participación\s+|)(en\s+los\s+elementos\s+comunes\s+en\s+relación\s+al\s+total\s+complejo\s+urbanístico\s+|)((\s+|)del\s+bloque(\,|)(\s+|)|)(general\s+(de(l|)\s+edificio(\,|)(\s+|)|(?!de(l|)\s+edificio(\,|)(\s+|)))|)|((otro\s+particular\s+|(?!otro\s+particular\s+))de\s+(la\s+|(?!la\s+))escalera(\,|)\s+|en\s+relaci[oó]n\s+(a\s+este|al\s+)\s+edificio\s+))de(l|(?!l))\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,.%' ]{2,120}(por\s+(ciento|100))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                                            {
                                                if (matchCoeficienteFinca.Count == 1)
                                                    coeficienteFinca = matchCoeficienteFinca[0].Value;
                                                else
                                                    coeficienteFinca = DatoMultiple;
                                            }
                                            else
                                            {
                                                // Ninth level: "CUOTA/COEFICIENTE DE (PARTICIPACIÓN
                                                // de)" followed by at most 50 characters ending in a
                                                // percentage marker, allowing the misspelling
                                                // "COEFIEMTE".
                                                matchCoeficienteFinca = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFI(CI|)E[NM]T(E|)(S|(?!S)))(\s+|(?!\s+))(DE\s+)(PARTICIPACI[OÓ]N\s+de|(?!PARTICIPACI[OÓ]N\s+de))(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,50}(por\s+ciento|p[oe]r\s+100|per\s+cent|\%)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                                                if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                                                {
                                                    if (matchCoeficienteFinca.Count == 1)
                                                        coeficienteFinca = matchCoeficienteFinca[0].Value;
                                                    else
                                                        coeficienteFinca = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // Final level: broad "cuota/coeficiente (de
                                                    // participación) ... de" that excludes "de la finca"
                                                    // and "que forma parte", with the value ending at a
                                                    // period not followed by digits, a hyphen,
                                                    // "REFERENCIA CATASTRAL" or "así como otra".
                                                    matchCoeficienteFinca = Regex.Matches(pText, @"(?<=([CQ]UOTA|COEFI(CI|)E[NM]T(E|)(S|(?!S)))(\s+|(?!\s+))(DE(L|(?!L))\s+|(?!DE(L|(?!L))\s+))(PARTICIPACI[OÓ]N|(?!PARTICIPACI[OÓ]N))(\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\s+|)de\s+(?!la\s+finca|que\s+forma\s+parte)).*?(?=(\.(?!\d+))|\-|REFERENCIA\s+CA[TD]ASTR|as[íi]\s+como\s+otra)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                    if (matchCoeficienteFinca != null && matchCoeficienteFinca.Count > 0)
                                                    {
                                                        if (matchCoeficienteFinca.Count == 1)
                                                            coeficienteFinca = matchCoeficienteFinca[0].Value;
                                                        else
                                                            coeficienteFinca = DatoMultiple;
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

                // Normalises to one trimmed line; an empty string means no level matched.
                coeficienteFinca = coeficienteFinca.Replace("\n", " ");
                coeficienteFinca = coeficienteFinca.Replace("\r", "");

                return coeficienteFinca.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Returns the registry section number, from "Sección 3" or "3ª Sección" (exactly one space
        /// in both wordings), checked in that order. Each branch runs its regex twice, once with
        /// IsMatch and once with Match.
        /// </summary>
        private String ObtenerSeccion(String pText)
        {
            String seccion = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Returns the IDUFIR code: digits after a label such as "IDUFIR" (optionally inside
        /// hyphens or parentheses), "Identificador Único de Finca Registral" or "Identificador
        /// Único de la finca", with an optional colon and opening parenthesis. "IDUFIR:
        /// 12345678901234 " gives "12345678901234"; the digits must be followed by whitespace, ")",
        /// "." or "-".
        /// </summary>
        private String ObtenerIdufir(String pDatosFinca)
        {
            String idufir = "";
            try
            {
                Match matchIDUFIR = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchIDUFIR != null && matchIDUFIR.Value.Length > 0)
                    idufir = matchIDUFIR.Value;

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir"; ;
            }
        }
        /// <summary>
        /// Returns the cadastral reference through four label patterns tried in order. The value is
        /// 14 to 50 letters, digits, slashes or hyphens (case-insensitive), which keeps short words
        /// out, and must be followed by punctuation, a newline, a capitalised word, numbers, middle
        /// dots, " y" or the end of text.
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String referenciaCatastral = "";
            try
            {
                // First level accepts many label spellings: "Referencia(s) catastral(es)", "Ref.
                // cat.", "Refª", optional "número"/"nº", then ":" or ".-" or nothing, with spaces,
                // middle dots or line breaks between parts. A 20-character code followed by a
                // period is returned without the period.
                Match matchReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero(s|)|(?!ero(s|)))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                    referenciaCatastral = matchReferenciaCatastral.Value;
                else
                {
                    // Second level: a bare "Referencia:" or "Ref.:" label followed by the code.
                    matchReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=(?i)Ref(er[eèé]ncia(s|)|\.|ª)(\s+|)\:(\s+|))[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                        referenciaCatastral = matchReferenciaCatastral.Value;
                    else
                    {
                        // Third level: "Referencia catastral:" optionally followed by "número" or
                        // "nº", with at least one space before the code.
                        matchReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia)(\s+|)(\n|)(\s+|)ca[td]astral)(\s+|)\:(\s+n[uú]m(ero|(?!ero))|nº|)\s+)[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                        if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                            referenciaCatastral = matchReferenciaCatastral.Value;
                        else
                        {
                            // Fourth level: the reference of the parent property or building,
                            // "Referencia catastral de la finca matriz/edificación:".
                            matchReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia)(\s+|)(\n|)(\s+|)ca[td]astral)(\s+|)de\s+la\s+(finca\s+matri[uz]|edificaci[oó]n)(\s+|)\:(\s+n[uú]m(ero|(?!ero))|nº|)\s+)[0-9A-Z/-]{14,50}(?=(\s+|)\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                            if (matchReferenciaCatastral != null && matchReferenciaCatastral.Value.Length > 0)
                                referenciaCatastral = matchReferenciaCatastral.Value;
                        }
                    }
                }

                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Returns the holders section: the text after a heading line "TITULARES ACTUALES" or
        /// "TITULARIDADES" up to a line that starts with "Cargas" or "Libre de Cargas". On failure
        /// it returns an empty string rather than an error message, so the holder helpers then
        /// simply find nothing.
        /// </summary>
        private String ObtenerBloqueTitularidades(String pText)
        {
            String bloqueTitularidades = "";
            try
            {
                Match matchBloqueTit = Regex.Match(pText, @"(?<=(TITULARES\s+ACTUALES|TITULARIDADES)(\s+){0,1}\n).*?(?=(\n)(\s+|)(Libre\s+de\s+|)Cargas)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchBloqueTit != null && matchBloqueTit.Value.Length > 0)
                    bloqueTitularidades = matchBloqueTit.Value;

                return bloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Collects holder names from "Nombre....:" lines. The pattern is case-sensitive:
        /// lower-case "don", "doña", "don/ña" or "d." are dropped, while the name itself must be 1
        /// to 100 upper-case letters, digits or punctuation ending right before "DNI" or a newline.
        /// Names are joined with "; ".
        /// </summary>
        private String ObtenerTitulares(String pText)
        {
            String titulares = "";
            try
            {
                MatchCollection matchTitulares = Regex.Matches(pText, @"(?<=Nombre(\s+|)(\.){1,}(\s+|)\:(\s+|)(don\s+|doña\s+|don/ña\s+|d\.\s+|(?!(don\s+|doña\s+|don/ña\s+|d\.\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}(?=DNI|\n)", RegexOptions.Singleline);
                if (matchTitulares != null && matchTitulares.Count > 0)
                {
                    String aux;
                    foreach (Match titular in matchTitulares)
                    {
                        if (titular != null && titular.Value.Length > 0)
                        {
                            // A holder name wrapped onto a second line is rejoined with a space
                            // before comparison.
                            aux = titular.Value.Replace("\n", " ").Trim();
                            // A trailing comma, as left before "DNI" in "NAME, DNI ...", is cut at
                            // its last occurrence, which is the final character.
                            if (aux.EndsWith(","))
                                aux = aux.Substring(0, aux.LastIndexOf(","));
                            // Puede haber titular repetidos, por ejemplo en una Agrupacion entre un Solar y una CONSTRUCCION EN CONSTRUCCION ambos en PRO-COMUN
                            if (!titulares.ToUpper().Contains(aux.ToUpper().Trim()))
                                titulares += aux.Trim() + "; ";
                        }
                    }
                }
                // After trimming, the last "; " separator is removed, so two holders come out as
                // "A; B" and a single one as "A".
                titulares = titulares.TrimEnd().TrimStart();
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                return titulares.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Collects dates from the holders block: after "Fecha:", "Fecha del Título...:", "el día",
        /// "de/con fecha", "número de protocolo N, el (día)" or "inscrita el (día)", up to the
        /// first comma, semicolon, period not followed by digits, "otorgado", "por", " en ",
        /// "ante", newline, "TITULARES", "Autor" or end of text. Results are joined with " , ".
        /// </summary>
        private String ObtenerFecha(String pText)
        {
            String fecha = "";
            try
            {
                MatchCollection matchFecha = Regex.Matches(pText, @"(?<=Fecha(\s+del\s+T[ií]tulo(\s+|)(\.){0,}(\s+|)|)\:|el\s+d[ií]a\s+|(de|con)\s+fecha|n[uú]mero\s+de\s+protocolo\s+[0-9.]{1,10}\,\s+el\s+(d[ií]a|(?!d[ií]a))|inscrita\s+el\s+(d[ií]a|(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|\n|TITULARES|Autor|$)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                foreach (Match auxMatch in matchFecha)
                {
                    // Deduplicates by case-insensitive substring test, so a value contained in one
                    // already collected is skipped; an empty match is also skipped because every
                    // string contains the empty string.
                    if (!fecha.ToUpper().Contains(auxMatch.Value.ToUpper().Trim()))
                        fecha += auxMatch.Value.Trim() + " , ";
                }
                // Each append ends in " , ", so when any separator is present the last three
                // characters are that separator and are cut off.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        /// <summary>
        /// Collects notary names from lines beginning "Autoridad....:", dropping a leading
        /// "don/doña/don/ña/d." in any case because this pattern uses IgnoreCase. The name is 1 to
        /// 100 letters, digits or punctuation (including º and ª) ending before "Sede", "Inscr" or
        /// a newline.
        /// </summary>
        private String ObtenerNotario(String pText)
        {
            String notario = "";
            try
            {
                MatchCollection matchNotario = Regex.Matches(pText, @"(?<=\n(\s+|)Autoridad(\s+|)(\.){1,}(\s+|)\:(\s+|)(don\s+|doña\s+|don/ña\s+|d\.\s+|(?!(don\s+|doña\s+|don/ña\s+|d\.\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,.ºª \-]{1,100}(?=Sede|Inscr|\n)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                String aux;
                foreach (Match auxMatch in matchNotario)
                {
                    // Names are compared and stored as single lines; the case-insensitive
                    // substring test means a name already contained in the list is not added
                    // twice. Entries are joined with "; " and the final separator is removed
                    // below.
                    aux = auxMatch.Value.Trim().Replace("\n", " ").Replace("\r", "");
                    if (!notario.ToUpper().Contains(aux.ToUpper()))
                        notario += aux.Trim() + "; ";
                }
                notario = notario.TrimEnd().TrimStart();
                if (notario.EndsWith(";"))
                    notario = notario.Substring(0, notario.LastIndexOf(";"));
                return notario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Collects title types from lines beginning "Título....:", ending before "Naturaleza",
        /// "Carácter", "Partic", "Fecha" or a newline, and joins them with " , ".
        /// </summary>
        private String ObtenerTitulo(String pText)
        {
            String titulos = "";
            try
            {
                MatchCollection matchTitulo = Regex.Matches(pText, @"(?<=\n(\s+|)T[ií]tulo(\s+|)(\.){1,}(\s+|)\:(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \-]{1,100}(?=Naturaleza|Car[aá]cter|Partic|Fecha|\n)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                String aux;
                foreach (Match auxMatch in matchTitulo)
                {
                    // Unlike the holder and notary lists, the duplicate test looks for the entry
                    // followed by " , ", so a title is skipped only when the same text already
                    // appears as an entry or the tail of one, not merely inside a longer title.
                    aux = auxMatch.Value.Replace("\n", " ").Trim();
                    // Puede haber titular repetidos, por ejemplo en una Agrupacion entre un Solar y una COMTRUCCION EN CONSTRUCCION en ambos en PRO-COMUN
                    if (!titulos.ToUpper().Contains(aux.ToUpper() + " , "))
                        titulos += aux + " , ";
                }
                // Every append ends in " , ", so when one is present the last three characters are
                // removed.
                if (titulos.IndexOf(" , ") != -1)
                    titulos = titulos.Substring(0, titulos.Length - " , ".Length);

                titulos = titulos.Replace("\n", " ").Replace("\r", "");
                return titulos.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        /// <summary>
        /// First "folio" followed by 1 to 9 digits or dots in the full note; "tomo 1.234, libro 56,
        /// folio 78" gives "78" here, "1.234" from ObtenerTomo and "56" from ObtenerLibro.
        /// </summary>
        private String ObtenerFolio(String pText)
        {
            String folio = "";
            try
            {
                Match matchFolio = Regex.Match(pText, @"(?<=folio\s+)([0-9.]){1,9}", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchFolio.Value != null && matchFolio.Value.Length > 0)
                    folio = matchFolio.Value;

                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// First "tomo" followed by 1 to 9 digits or dots, matched case-insensitively; dots are
        /// kept, so "1.234" stays as written.
        /// </summary>
        private String ObtenerTomo(String pText)
        {
            String tomo = "";
            try
            {
                Match matchTomo = Regex.Match(pText, @"(?<=tomo\s+)([0-9.]){1,9}", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchTomo.Value != null && matchTomo.Value.Length > 0)
                    tomo = matchTomo.Value;

                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// First "libro" followed by 1 to 9 digits or dots; "libros 5" does not match because the
        /// lookbehind needs whitespace right after "libro".
        /// </summary>
        private String ObtenerLibro(String pText)
        {
            String libro = "";
            try
            {
                Match matchLibro = Regex.Match(pText, @"(?<=libro\s+)([0-9.]){1,9}", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchLibro.Value != null && matchLibro.Value.Length > 0)
                    libro = matchLibro.Value;

                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        /// <summary>
        /// Returns the charges section: text after a line that is "Cargas" or "Libre de Cargas" up
        /// to a line starting with "Sin asientos pendientes" or "Documentos pendientes de
        /// despacho". The holders block ends at the same heading, so the two blocks are adjacent.
        /// Returns an empty string when not found or on failure.
        /// </summary>
        private String ObtenerBloqueCargas(String pText)
        {
            String bloqueCargas = "";
            try
            {
                Match matchBloqueCargas = Regex.Match(pText, @"(?<=\n(\s+|)((Libre\s+de\s+|)Cargas)(\s+){0,1}\n).*?(?=(\n)(\s+|)(Sin\s+asientos\s+pendientes|Documentos\s+pendientes\s+de\s+despacho))", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (matchBloqueCargas != null && matchBloqueCargas.Value.Length > 0)
                    bloqueCargas = matchBloqueCargas.Value;

                return bloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        private List<String> SepararBloqueCargas(String pText)
        {
            try
            {
                List<String> lista = new List<string>();
                return lista;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Treats a charge as a mortgage when its upper-cased text contains "HIPOTECA" followed by
        /// a space, period, comma or newline, or its lower-cased text contains "hipoteca
        /// constituída" or "hipoteca:". "HIPOTECAS" or "HIPOTECARIA" alone do not count because a
        /// letter follows the word.
        /// </summary>
        private Boolean CargaEsHipoteca(String pText)
        {
            Boolean hipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                hipoteca = true;
            return hipoteca;
        }
        private String ObtenerTituloCarga(String pText)
        {
            String tituloCarga = "";
            try
            {
                return tituloCarga;
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            String notarioCarga = "";
            try
            {
                return notarioCarga;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        private String ObtenerCapitalCarga(String pText)
        {
            String capitalCarga = "";
            try
            {
                return capitalCarga;
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }

        }
        private String ObtenerCostasCarga(String pText)
        {
            String costasCarga = "";
            try
            {
                return costasCarga;
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        private String ObtenerBancoCarga(String pText)
        {
            String bancoCarga = "";
            try
            {
                return bancoCarga;
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        private String ObtenerFechaEscrituraCarga(String pText)
        {
            String fechaEscritura = "";
            try
            {
                return fechaEscritura;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        private String ObtenerFechaInscripcionCarga(String pText)
        {
            String fechaInscripcion = "";
            try
            {
                return fechaInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        private String ObtenerFechaVencimientoCarga(String pText)
        {
            String fechaVencimiento = "";
            try
            {
                return fechaVencimiento;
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
                String numInscripcion = "";
                return numInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// Returns the pending-documents text. If the note contains "SIN ASIENTOS PENDIENTES"
        /// anywhere (case-insensitive), a fixed Spanish sentence saying there are none is returned;
        /// otherwise the block after a "Documentos pendientes de despacho" line is extracted.
        /// </summary>
        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            String pendientesDiario = "";
            try
            {
                if (pText.IndexOf("SIN ASIENTOS PENDIENTES", StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    pendientesDiario = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // The block ends at a line starting "Es NOTA INFORMATIVA" or "ADVER", or at
                    // one to ten asterisks followed by "FIN DE LA NOTA", whichever comes first.
                    Match matchPendientesDiario = Regex.Match(pText, @"(?<=\n(\s+|)Documentos\s+pendientes\s+de\s+despacho(\.|)(\s+|)\n).*?(?=\n(\s+|)(Es\s+NOTA\s+INFORMATIVA|ADVER)|\*{1,10}(\s+|)FIN\s+DE\s+LA\s+NOTA)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (matchPendientesDiario != null && matchPendientesDiario.Value.Length > 0)
                        pendientesDiario = matchPendientesDiario.Value;
                }

                // This is the only extractor in the class that substitutes DatoNoHallado for a
                // missing value; the others return an empty string in that case.
                if (pendientesDiario.Length == 0)
                    pendientesDiario = DatoNoHallado;

                return pendientesDiario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
