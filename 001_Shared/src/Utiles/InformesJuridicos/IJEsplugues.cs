/*
 * Pulls structured fields out of the plain text of a Spanish property-registry note using regular
 * expressions, and writes them back onto the same NotaSimple object. Procesar first strips page
 * footers from TextoCompleto. It then fills the pending-entries text, the property data, the
 * ownership data and the charges, each taken from a section cut out between heading lines.
 * Ownership must be extracted before charges, because the ownership notary is passed into the
 * charge extraction. Several extractors try a cascade of patterns from specific to loose and keep
 * the first that finds something. Most of them return a fixed Spanish error message as the field
 * value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// DatoMultiple and DatoNoHallado are used below but not declared here, so they come from
    /// UtilesProcesarNotas. They are the marker values written when a field matched more than once
    /// or was not found.
    /// </summary>
    public class IJEsplugues : UtilesProcesarNotas
    {
        #region Procesar Nota

        /// <summary>
        /// Mutates pNota in place and returns the same instance. The steps below depend on each
        /// other's output, so their order matters.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Deletes the site footer followed by "Página N" that each page break leaves in the
            // text. Without this, a footer falling inside a section would end up in the extracted
            // block or break the heading-to-heading matches. For example, "...\n<footer>  Página
            // 3\nCARGAS" becomes "...\n\nCARGAS".
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]gina\\s+\\d+", "");
            // Same removal for the abbreviated "Pág. N" form of the footer.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]g.\\s+\\d+", "");

            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerTitularidades(pNota);

            // Reads pNota.Titularidad.Notario, which only exists once ExtraerTitularidades has
            // run. Swapping these two calls would throw a NullReferenceException on a fresh note.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #endregion
        #region Extracción

        /// <summary>
        /// Cuts out the ownership section once, then runs every field extractor on that raw block
        /// rather than on the whole note. Bloque keeps a flattened copy for display. The extractors
        /// receive the original with its line breaks, because ObtenerNotario's pattern expects
        /// optional "\n" between words. If the section is missing, every field is parsed from an
        /// empty string and comes back empty.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string vBloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = vBloqueTitularidad.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(vBloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(vBloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(vBloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(vBloqueTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(vBloqueTitularidad);
            pNota.Titularidad.Tomo = ObtenerTomo(vBloqueTitularidad);
            pNota.Titularidad.Libro = ObtenerLibro(vBloqueTitularidad);
        }

        /// <summary>
        /// Builds DatosFinca from the description section, flattened to one line. Address, IDUFIR
        /// and cadastral reference are looked up in the description first and only fall back to the
        /// whole note when the result is an empty string. Finca number and section are read from
        /// the whole note only. An extractor that caught an exception returns a non-empty message,
        /// so that message is kept and no fallback is tried.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string vDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = vDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback fires only on "", so an address found in the description wins even if
            // the full text holds a different one.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Cuts out the charges section, stores it on the note, and turns each piece returned by
        /// SepararBloqueCargas into one Cargas entry. Unlike the field extractors, an exception
        /// here is rethrown, so it reaches the caller of Procesar.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> vTextoBloqueCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas vCarga;
                foreach (string vBloque in vTextoBloqueCargas)
                {
                    vCarga = new Cargas();
                    // Every charge field below is parsed from this flattened Descripcion, not from
                    // the raw block with line breaks.
                    vCarga.Descripcion = vBloque.Replace("\n", " ").Replace("\r", "");
                    vCarga.Capital = ObtenerCapitalCarga(vCarga.Descripcion);
                    vCarga.Costas = ObtenerCostasCarga(vCarga.Descripcion);
                    vCarga.Entidad = ObtenerBancoCarga(vCarga.Descripcion);
                    vCarga.Hipoteca = CargaEsHipoteca(vCarga.Descripcion);
                    vCarga.Titulo = ObtenerTituloCarga(vCarga.Descripcion);
                    // The ownership notary is passed along with the charge text.
                    vCarga.Notario = ObtenerNotarioCarga(vCarga.Descripcion, pNotarioTitular);
                    vCarga.FechaEscritura = ObtenerFechaEscrituraCarga(vCarga.Descripcion);
                    vCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(vCarga.Descripcion);
                    vCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(vCarga.Descripcion);
                    vCarga.NumeroInscripcion = ObtenerNumInscripcion(vCarga.Descripcion);
                    pNota.Cargas.Add(vCarga);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Thin wrapper so Procesar can assign the pending-entries text directly from the note's
        /// full text.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion
        #region Datos por secciones

        /// <summary>
        /// Returns the text between a line holding the "DESCRIPCIÓN" heading (optional colon, then
        /// a line break) and the next line that starts with "TITULO", "TITULARIDAD" or "TITULAR:".
        /// The lookbehind requires a newline before the heading, so a heading in mid-line is
        /// ignored. Singleline lets ".*?" cross lines. Being lazy, it stops at the first following
        /// title heading, so a second title heading later in the note is not swallowed. With no
        /// match the result is "".
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string vRet = "";
            try
            {
                Match vFirstMatch = Regex.Match(pText, "(?<=\\n(\\s+|)DESCRIPCI[OÓ]N(\\s+|)(\\:|)(\\s+|)\\n).*?(?=\\n(\\s+|)TITUL(O|ARIDAD|AR(\\s+|)\\:))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                // This message becomes DescripcionFinca. Every field that ExtraerDatosFinca reads
                // from the description is then parsed from it.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries up to six address patterns in turn and keeps the first non-empty match. Each
        /// pattern starts at a street or place keyword and lazily stops just before a phrase that
        /// begins the physical description, such as "ocupa", "con frente", "superficie", "linda" or
        /// "tiene", optionally preceded by a comma, semicolon, "y" or a period not following "Dr".
        /// Several patterns include Catalan forms as well as Spanish ones.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string vRet = "";
            try
            {
                // Line breaks are turned into spaces first, so an address split across lines still
                // reaches its stop phrase and comes back as a single line.
                string texto = pText.Replace("\n", " ").Replace("\r", "");


                // A lookahead anchors the start on "Nave industrial", so the phrase itself is kept
                // in the result. For example, "Nave industrial en calle X, con frente a..." gives
                // "Nave industrial en calle X": the lazy ".*?" stops where ", con frente" follows.
                Match vFirstMatch = Regex.Match(texto, "(?=Nave\\s+industrial).*?(?=(\\,|\\;|y|(?!Dr)\\.|)(\\s+|)(ocupa|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)mide|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|con\\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|se\\s+distrib|forma\\s+|(\\,|)(\\s+|)de\\s+figura|linda|de\\s+cabida|la\\s+planta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;
                else
                {
                    // Allows optional floor ("piso"/"planta"), staircase or door, and "número"
                    // prefixes of up to 60 letters, digits, spaces or commas before the street
                    // keyword. The negative-lookahead alternatives make each prefix optional.
                    // "parcela" is rejected when followed by "señalada con la letra X.-", so a
                    // plot label is not mistaken for a street.
                    vFirstMatch = Regex.Match(texto, "((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana)\\s+.*?(?=(\\,|\\;|y\\s+|(?!Dr)\\.)(\\s+|)(ocu(p|)a|(con|amb)\\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)(mide|medeix)|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|es\\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|La\\s+plaza|La\\s+planta|(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\\s+distrib|forma\\s+|linda|la\\s+entrada|es\\s+la\\s+vivienda|correspond))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                        if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                            vRet = vFirstMatch.Value;
                        else
                        {
                            // Handles rural or municipal locations. The text after "sito/situado
                            // en (el/la/esta)" must start with "término", "villa", "pago", "terme"
                            // or "camí". The "situado en" part sits in a lookbehind, so it is not
                            // included in the result.
                            vFirstMatch = Regex.Match(texto, "(?<=(sit[oa]|situad[oa])\\s+(en|a)\\s+((el|la|esta)\\s+|(?!(la|el|esta)\\s+)))(t[eé]rm(ino|e)|villa|pago|terme|vil(\\·l)a|camí).*?(?=(\\,|\\;|y|(?!Dr)\\.|)(\\s+|)(ocupa|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)mide|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|con\\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|se\\s+distrib|forma\\s+|(\\,|)(\\s+|)de\\s+figura|linda|de\\s+cabida|la\\s+planta))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                            if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                                vRet = vFirstMatch.Value;
                            else
                            {
                                // Plain street keyword with no floor or door prefix. It has the
                                // widest stop list, which also ends at "CUOTA", "linda",
                                // "mediante", "dicho" or "se halla", so trailing quota or boundary
                                // text is cut off.
                                vFirstMatch = Regex.Match(texto, "(calle|carrer(s|)|calles|pasaje|paseo|passeig|passatge|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana)\\s+.*?(?=(\\,|\\;|y\\s+|(?!Dr)\\.)(\\s+|)(ocu(p|)a|(con|amb)\\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)(mide|medeix)|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|es\\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\\s+distrib|forma\\s+|con\\s+vari[oa]s|CUOTA|y\\s+por\\s+el\\s+fondo|linda|correspond|mediante|dicho|la\\s+plaza|la\\s+planta|que\\s+ocupa|la\\s+edificac|[eé]s\\s+la\\s+vivienda|de\\s+figura|se\\s+halla))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                                    vRet = vFirstMatch.Value;
                                else
                                {
                                    // Requires the sequence "planta ... puerta ... número ...",
                                    // each part followed by up to 120 letters, digits, spaces or
                                    // commas, before the rest of the address.
                                    vFirstMatch = Regex.Match(texto, "planta\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\\,|)(\\s+|)puerta\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\\,|)(\\s+|)\\s+(\\,|)(\\s+|)n[uú]mero(s|)\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\\,|)(\\s+|)\\s+.*?(?=(\\,|\\;|y\\s+|(?!Dr)\\.)(\\s+|)(ocu(p|)a|(con|amb)\\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)(mide|medeix)|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|es\\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\\s+distrib|forma\\s+))", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                                    if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                                        vRet = vFirstMatch.Value;
                                    else
                                    {
                                        // A looser form of the floor/door/number pattern that also
                                        // accepts "rambla". Among its stops is a period not
                                        // followed by a digit, so "calle Mayor 1.2" is kept whole
                                        // while "calle Mayor 1. Linda" stops at "1".
                                        vFirstMatch = Regex.Match(texto, "(puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40})((escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!(escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana|rambla)\\s+.*?(?=(y|\\,|\\;)\\s+ocu(p|)a|\\,\\s+(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|constru[iï]t|que\\s+(tiene|se)|ubicad[oa]|ubicat|situat|situad[oa])|con\\s+(frente|fachada|acceso|azotea|cabida|una|acc[eé]s|cabuda|fa[scç]ana)|\\.(?![0-9])|(con|amb)\\s+la|tiene|(\\,|)(\\;|)(\\s+|)(consta|se\\s+compone|compuest[oa]|compost|es\\s+comp[oóò](n|sa))|(\\,|)(\\;|)(\\s+|)(destina(d[oa]|t))|(\\,|)(\\;|)(\\s+|)(mide|medeix)|(\\,|)(\\;|)(\\s+|)(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                                        if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                                            vRet = vFirstMatch.Value;
                                        else
                                        {
                                            // Last resort: text starting at "número" or "letra",
                                            // optionally preceded by "señalado con el/la". It must
                                            // reach a street keyword, including "avda." and
                                            // "pago", and ends at the next period or semicolon, or
                                            // at a comma followed by a description word.
                                            vFirstMatch = Regex.Match(texto, "(señalad[oa]\\s+con\\s+(el|la)\\s+|(?!señalad[oa]\\s+con\\s+(el|la)\\s+))(n[uú]mero|letra)\\s+.*?(calle|calles|pasaje|avenida|avda(\\.|)|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\\s+|).*?(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\\s+tiene)|con\\s+(frente|fachada|acceso|cabida|superf[ií]cie)|y\\s+ocupa|(\\,|)\\s+asentad[oa])", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                                            if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                                                vRet = vFirstMatch.Value;
                                        }

                                    }
                                }
                            }
                        }
                }
                vRet = vRet.Replace("\n", " ");
                vRet = vRet.Replace("\r", "");
                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries up to eleven surface patterns, from "total built surface" wording down to loose
        /// phrases such as "Mide" or "de unos". The first pattern with any match decides the
        /// result. One match gives its text; two or more give DatoMultiple instead of a guess.
        /// Unlike the coefficient, identical repeated matches still count as multiple. If nothing
        /// matches, the result is "".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string vRet = "";
            try
            {
                // The lookbehind accepts "total superficie construida/edificada", "superficie
                // construida total" or "superficie total construida", then an optional "con parte
                // proporcional de las zonas comunes" or "de la vivienda", an optional "es", and
                // "de". The lazy capture runs to the first unit word: "cuadrados", "decímetros",
                // "área(s)", "m2" or "m²". For example, "superficie construida total de ochenta
                // metros cuadrados" gives "ochenta metros cuadrados", because bare "metros" does
                // not end the capture.
                MatchCollection vFirstMatch = Regex.Matches(pText, "(?<=((?i)(total\\s+superf[ií]c(i|)e\\s+(constru[ií]da|edificada)\\s+|superf[ií]c(i|)e\\s+(constru[ií]da|edificada)\\s+total\\s+|superf[ií]c(i|)e\\s+total\\s+(constru[ií]da|edificada)\\s+)(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))(es\\s+|)de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Count > 0)
                {
                    if (vFirstMatch.Count == 1)
                        vRet = vFirstMatch[0].Value;
                    else
                        vRet = DatoMultiple;
                }
                else
                {
                    // Like the first pattern but without "total" being required, with an optional
                    // "aproximada", and with "centímetros" accepted as a unit.
                    vFirstMatch = Regex.Matches(pText, "(?<=((?i)superf[ií]c(i|)e(\\s+total|(?!\\s+total))\\s+constru[ií]da\\s+(aproximada\\s+|(?!aproximada\\s+))(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))de\\s+))(.*?((?i)cuadrados|dec[ií]metros|cent[ií]metros|(?>!(dec|cent)[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (vFirstMatch != null && vFirstMatch.Count > 0)
                    {
                        if (vFirstMatch.Count == 1)
                            vRet = vFirstMatch[0].Value;
                        else
                            vRet = DatoMultiple;
                    }
                    else
                    {

                        // Captures the quantity between "tiene" and "de superficie
                        // construida/edificada", up to 100 letters, digits, punctuation or "²".
                        // For example, "tiene 90 m² de superficie construida" gives "90 m²".
                        vFirstMatch = Regex.Matches(pText, "(?<=tiene\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ²\\-]{1,100}(?=\\s+de\\s+superf[ií]cie\\s+(constru[iïí]da|edificada))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (vFirstMatch != null && vFirstMatch.Count > 0)
                        {
                            if (vFirstMatch.Count == 1)
                                vRet = vFirstMatch[0].Value;
                            else
                                vRet = DatoMultiple;
                        }
                        else
                        {
                            // Falls back to useful rather than built surface: "superficie útil",
                            // also spelled "suerficie", with the same optional qualifiers.
                            vFirstMatch = Regex.Matches(pText, "(?<=((?i)su(p|)erf[ií]cie\\s+[uú]til(\\,|)\\s+(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (vFirstMatch != null && vFirstMatch.Count > 0)
                            {
                                if (vFirstMatch.Count == 1)
                                    vRet = vFirstMatch[0].Value;
                                else
                                    vRet = DatoMultiple;
                            }
                            else
                            {
                                // Accepts "superficie construida/edificada" or "y
                                // construida/edificada", the latter covering phrases like "útil y
                                // construida de ...".
                                vFirstMatch = Regex.Matches(pText, "(?<=((?i)((superf[ií]c(i|)e|y)\\s+(constru[ií]da|edificada)\\s+)(aproximada\\s+|(?!aproximada\\s+))(es\\s+|)de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                if (vFirstMatch != null && vFirstMatch.Count > 0)
                                {
                                    if (vFirstMatch.Count == 1)
                                        vRet = vFirstMatch[0].Value;
                                    else
                                        vRet = DatoMultiple;
                                }
                                else
                                {
                                    // Useful surface written as "de superficie (construida) útil"
                                    // followed directly by the quantity.
                                    vFirstMatch = Regex.Matches(pText, "(?<=((?i)de\\s+superf[ií]cie\\s+(constru[ií]da\\s+|)[uú]til(\\,|)\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                    if (vFirstMatch != null && vFirstMatch.Count > 0)
                                    {
                                        if (vFirstMatch.Count == 1)
                                            vRet = vFirstMatch[0].Value;
                                        else
                                            vRet = DatoMultiple;
                                    }
                                    else
                                    {
                                        // "de superficie edificada/construida (aproximada)"
                                        // followed by at most 100 allowed characters and a unit,
                                        // which may now also be "milímetros".
                                        vFirstMatch = Regex.Matches(pText, "(?<=((?i)de\\s+superf[ií]cie\\s+(edificada|constru[iíï]da)\\s+(aproximada\\s+|(?!aproximada\\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                        if (vFirstMatch != null && vFirstMatch.Count > 0)
                                        {
                                            if (vFirstMatch.Count == 1)
                                                vRet = vFirstMatch[0].Value;
                                            else
                                                vRet = DatoMultiple;
                                        }
                                        else
                                        {
                                            // Same shape as the pattern at 234, for "superficie
                                            // útil" or "y útil".
                                            vFirstMatch = Regex.Matches(pText, "(?<=((?i)((superf[ií]c(i|)e|y)\\s+([uú]til)\\s+)(aproximada\\s+|(?!aproximada\\s+))(es\\s+|)de\\s+))(.*?((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))|m2(\\s+|)(\\)|(?!\\)))|m²(\\s+|)(\\)|(?!\\)))))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                            if (vFirstMatch != null && vFirstMatch.Count > 0)
                                            {
                                                if (vFirstMatch.Count == 1)
                                                    vRet = vFirstMatch[0].Value;
                                                else
                                                    vRet = DatoMultiple;
                                            }
                                            else
                                            {
                                                // RightToLeft makes the engine scan from the end of
                                                // the text. The unit must be followed by a comma,
                                                // semicolon, period, " y" or " aprox". Only the
                                                // count and a single match are used, so the reversed
                                                // match order does not matter.
                                                vFirstMatch = Regex.Matches(pText, "(?<=((?i)superf[ií]cie\\s+((aproximada|total)\\s+|)de\\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s))))(?=(\\,|\\;|\\.|\\s+y|\\s+aprox))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                if (vFirstMatch != null && vFirstMatch.Count > 0)
                                                {
                                                    if (vFirstMatch.Count == 1)
                                                        vRet = vFirstMatch[0].Value;
                                                    else
                                                        vRet = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // The same "de superficie (aproximada)" pattern
                                                    // without the trailing delimiter requirement, also
                                                    // scanned right to left.
                                                    vFirstMatch = Regex.Matches(pText, "(?<=((?i)de\\s+superf[ií]cie\\s+(aproximada\\s+|(?!aproximada\\s+))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s))))", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                                                    if (vFirstMatch != null && vFirstMatch.Count > 0)
                                                    {
                                                        if (vFirstMatch.Count == 1)
                                                            vRet = vFirstMatch[0].Value;
                                                        else
                                                            vRet = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // Quantity after "ocupa (una superficie de)" or
                                                        // "tiene una superficie de", up to the first unit.
                                                        vFirstMatch = Regex.Matches(pText, "(?<=(ocupa\\s+(una\\s+superf[ií]cie\\s+(de\\s+|(?!de\\s+))|(?!una\\s+superf[ií]cie\\s+(de\\s+|(?!de\\s+))))|tiene\\s+una\\s+superf[ií]cie\\s+(de\\s+|(?!de\\s+)))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                        if (vFirstMatch != null && vFirstMatch.Count > 0)
                                                        {
                                                            if (vFirstMatch.Count == 1)
                                                                vRet = vFirstMatch[0].Value;
                                                            else
                                                                vRet = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // Quantity after "Mide", with an optional colon.
                                                            vFirstMatch = Regex.Matches(pText, "(?<=Mide(\\s+|)(\\:|(?!\\:))).*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                            if (vFirstMatch != null && vFirstMatch.Count > 0)
                                                            {
                                                                if (vFirstMatch.Count == 1)
                                                                {
                                                                    vRet = vFirstMatch[0].Value;
                                                                    // Cuts a trailing "de los cuales/que ..." clause off
                                                                    // the match. For example, "Mide 500 metros, de los
                                                                    // cuales 80 metros cuadrados..." first captures "
                                                                    // 500 metros, de los cuales 80 metros cuadrados",
                                                                    // because bare "metros" does not end the capture.
                                                                    // This replace then leaves " 500 metros".
                                                                    vRet = Regex.Replace(vRet, "(?<=.*?)(\\,|)(\\s+|)de\\s+los\\s+(cuales|que).*?$", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                }
                                                                else
                                                                    vRet = DatoMultiple;
                                                            }
                                                            else
                                                            {
                                                                // Last try: up to 50 allowed characters after
                                                                // "consta de una vivienda (de)" or "de unos", ending
                                                                // in a unit.
                                                                vFirstMatch = Regex.Matches(pText, "(?<=((consta\\s+de\\s+una\\s+vivienda\\s+(de\\s+|(?!de\\s+)))|de\\s+unos\\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,50}(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s)))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                                                if (vFirstMatch != null && vFirstMatch.Count > 0)
                                                                {
                                                                    if (vFirstMatch.Count == 1)
                                                                        vRet = vFirstMatch[0].Value;
                                                                    else
                                                                        vRet = DatoMultiple;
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
                // Keeps only what follows the first "es de ". For example, a capture "la vivienda
                // es de 85 m2" becomes "85 m2" after trimming.
                if (vRet.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    vRet = vRet.Substring(vRet.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);

                vRet = vRet.Replace("\n", " ");
                vRet = vRet.Replace("\r", "");
                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Finca number after "objeto de la nota: Finca", with the colons and spaces optional. It
        /// takes up to 9 digits or dots, an optional "/", more digits and up to 4 letters. For
        /// example, "Finca: 12.345/A" gives "12.345/A". Only the first occurrence is used.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string vRet = "";
            try
            {
                Match vFirstMatch = Regex.Match(pText, "(?<=objeto\\s+de\\s+la\\s+nota(\\s+|)\\:(\\s+|)Finca(\\s+|)(\\:|)(\\s+|))([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                vRet = vRet.Replace("\n", " ");
                vRet = vRet.Replace("\r", "");
                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Three-tier quota or coefficient search. The first pattern needs a "Cuota(s)" or
        /// "Coeficiente(s)" label ending in ":", or "tiene (asignado) un(a) coeficiente/cuota ...
        /// de", then text up to a hyphen, then a percentage. That percentage must be followed by a
        /// hyphen, by a period not before a digit, or by "IDUFIR" or "REFER". For example, "Cuota:
        /// -2,50%- IDUFIR" gives "2,50%".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string vRet = "";
            try
            {
                MatchCollection vFirstMatch = Regex.Matches(pText, "(?<=((Cuota(s|)|Coeficiente(s|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{0,100}\\:|tiene\\s+(asignad[oa]\\s+|)un(a|)\\s+(coeficiente|cuota)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-\\\"]{0,100}\\s+de).*?\\-)[0-9,.']{1,}%(?=\\-|\\.(?!\\d+)|IDUFIR|REFER)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Count > 0)
                {
                    if (vFirstMatch.Count == 1)
                        vRet = vFirstMatch[0].Value;
                    else if (vFirstMatch.OfType<Match>().All(mtc => mtc.Value == vFirstMatch[0].Value))
                        vRet = vFirstMatch[0].Value;
                    else
                        vRet = DatoMultiple;
                }
                else
                {
                    // Case-sensitive, so only "Cuota:" or "Coeficiente:" with that capitalisation
                    // is accepted. It also accepts "% en relación ... y". The capture runs to the
                    // first "por ciento" or "%". For example, "Coeficiente: 3,25 por ciento" gives
                    // "3,25 por ciento" after trimming.
                    vFirstMatch = Regex.Matches(pText, "(?<=(Cuota|Coeficiente)(\\s+|)\\:|(por\\s+ciento|%)\\s+en\\s+relaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-]{0,100}\\s+y\\s+).*?(por\\s+ciento|%)", RegexOptions.Singleline);
                    if (vFirstMatch != null && vFirstMatch.Count > 0)
                    {
                        if (vFirstMatch.Count == 1)
                            vRet = vFirstMatch[0].Value;
                        else
                            vRet = DatoMultiple;
                    }
                    else
                    {

                        // Upper-case headings only, such as "CUOTA DE PARTICIPACIÓN GENERAL:" or
                        // "COEFICIENTE.-". After skipping up to 220 characters, it takes 4 to 120
                        // characters that end before a period not followed by a digit, a hyphen,
                        // or "REFERENCIA CATASTRAL".
                        vFirstMatch = Regex.Matches(pText, "(?<=(CUOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))(\\:|\\.\\-)(\\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' \\-]{4,120}(?=(\\.(?!\\d+))|\\-|REFERENCIA\\s+CA[DT]ASTR)", RegexOptions.Singleline);
                        if (vFirstMatch != null && vFirstMatch.Count > 0)
                        {
                            if (vFirstMatch.Count == 1)
                                vRet = vFirstMatch[0].Value;
                            else
                                vRet = DatoMultiple;
                        }
                        else
                        {

                            // The same pattern with IgnoreCase, so lower-case headings are
                            // accepted only when the case-sensitive form found nothing.
                            vFirstMatch = Regex.Matches(pText, "(?<=(CUOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))(\\:|\\.\\-)(\\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' \\-]{4,120}(?=(\\.(?!\\d+))|\\-|REFERENCIA\\s+CA[DT]ASTR)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (vFirstMatch != null && vFirstMatch.Count > 0)
                            {
                                if (vFirstMatch.Count == 1)
                                    vRet = vFirstMatch[0].Value;
                                else
                                    vRet = DatoMultiple;
                            }
                        }
                    }
                }

                // Whatever tier produced the result, a number or percentage enclosed in hyphens is
                // kept on its own. For example, "general - 4,10% -" becomes "4,10%".
                if (Regex.IsMatch(vRet, "(?<=\\-(\\s+|))[0-9%,.']{1,}(?=(\\s+|)\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    vRet = Regex.Match(vRet, "(?<=\\-(\\s+|))[0-9%,.']{1,}(?=(\\s+|)\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                vRet = vRet.Replace("\n", " ");
                vRet = vRet.Replace("\r", "");
                return vRet.Trim();
            }
            catch (Exception e)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Section number from "Sección 2" or "2ª Sección"; either gives "2". Both forms require
        /// exactly one space between the words. The first form is checked first.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string vRet = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    vRet = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    vRet = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Digits following an IDUFIR label are returned. Accepted labels are "IDUFIR", optionally
        /// inside hyphens or parentheses, "Identificador Único de Finca(s) Registral(es)", and
        /// "Identificador Único (de la finca)", optionally followed by "(Floti)". An optional
        /// colon, spaces and an opening parenthesis may come next. The digits must be followed by
        /// whitespace, ")", "." or "-", so "IDUFIR: 123456." gives "123456", while a number at the
        /// very end of the text is not matched.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string vRet = "";
            try
            {
                Match vFirstMatch = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns 14 to 50 characters of digits, letters, "/" or "-" after a cadastral-reference
        /// label. Accepted labels are "Referencia(s) catastral(es)", "Ref. cat." or "Refª cat.",
        /// with optional "la", "número" or "nº", a colon or ".-", and spaces, line breaks or middle
        /// dots between the words. For example, "Referencia catastral: 1234567AB1234C0001XY." gives
        /// "1234567AB1234C0001XY". The code must be followed by punctuation, a line break, a
        /// capitalised word, digit groups, dots, " y" or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string vRet = "";
            try
            {
                Match vFirstMatch = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.|ª)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=(\\s+|)\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between the ownership heading ("TITULO", "TITULARIDAD" or "TITULAR:",
        /// with an optional colon and then a line break) and the next line starting with "CARGAS".
        /// Unlike most extractors, it returns "" on an exception, so ownership parsing carries on
        /// with empty fields.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string vRet = "";
            try
            {
                Match vFirstMatch = Regex.Match(pText, "(?<=\\n(\\s+|)TITUL(O|ARIDAD|AR(\\s+|)\\:)(\\s+|)(\\:|)(\\n)).*?(?=\\n(\\s+|)CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Collects owner names: case-sensitive runs of 2 to 100 upper-case letters, digits,
        /// spaces, dots, commas, hyphens or a lower-case "o". Each run must begin at the start of
        /// the block or after "y ", and must be followed by " con " or " amb ". Since there is no
        /// Multiline option, "^" is the block start only. For example, "AAA BBB con ... y CCC DDD
        /// con ..." gives "AAA BBB; CCC DDD".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string vRet = "";
            try
            {
                string texto = pText.Replace("\n", " ").Replace("\r", "");

                MatchCollection vMatches = Regex.Matches(texto, "(?<=^|y\\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9o \\.\\,\\-]{2,100}(?=\\s+(con|amb)\\s+)", RegexOptions.Singleline);
                if (vMatches != null && vMatches.Count > 0)
                {
                    foreach (Match vMatch in vMatches)
                    {
                        if (vMatch != null && vMatch.Value.Length > 0)
                        {
                            string dato = vMatch.Value.Replace("\n", " ").Trim();
                            // Removes a trailing comma left when a name is written "NAME, con
                            // ...".
                            if (dato.EndsWith(","))
                                dato = dato.Substring(0, dato.LastIndexOf(","));
                            // A name already contained in the collected text, compared without
                            // case, is skipped. This drops exact repeats and names that are
                            // substrings of earlier ones.
                            if (!vRet.ToUpper().Contains(dato.ToUpper().Trim()))
                                vRet += dato.Trim() + "; ";
                        }
                    }
                }

                vRet = vRet.TrimEnd().TrimStart();
                // Each entry was appended with "; ", so after trimming the string ends in ";",
                // which is cut here.
                if (vRet.EndsWith(";"))
                    vRet = vRet.Substring(0, vRet.LastIndexOf(";"));

                return vRet.TrimEnd();
            }
            catch (Exception e)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Takes the text after "otorgado/autorizado ... el / con fecha / de fecha", or after
        /// "decreto/sentencia dictada ...". The capture ends at "por", a comma, a semicolon, a
        /// period not followed by a digit, " y " or "ante". Values are deduplicated without case
        /// and joined with " , ".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string vRet = "";
            try
            {
                string texto = pText.Replace("\n", " ").Replace("\r", "");

                MatchCollection mc = Regex.Matches(texto, "(?<=((otorgad[oa](s|)|autorizad[oa](s|)|(decreto|sentencia)(s|)\\s+dictad[oa](s|))\\s+(el|con\\s+fecha|de\\s+fecha)\\s+)).*?(?=(\\s+|)por\\s+|\\,|\\;|\\.(?!\\d+)|\\s+y\\s+|(\\s+|)ante)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match match in mc)
                {
                    if (!vRet.ToUpper().Contains(match.Value.ToUpper().Trim()))
                        vRet = vRet + match.Value.Trim() + " , ";
                }

                // Every value was appended with a trailing " , ", so when any was added, exactly
                // that separator is removed from the end.
                if (vRet.IndexOf(" , ") != -1)
                    vRet = vRet.Substring(0, vRet.Length - " , ".Length);

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Works on the raw block, which is why the pattern allows an optional "\n" between every
        /// word. The anchor is "por/ante su/el/la notario/notaria/juzgado", optionally followed by
        /// "de/en &lt;place&gt;", then "Don", "Doña", "Don/ña" or "D.". The capture ends at a
        /// comma, a semicolon, "el día", "con", "sustituto", "escritura", "inscripción", a period
        /// at a line end, and similar stops. For example, "ante el Notario de Madrid, Don AAA BBB,
        /// el día ..." gives "AAA BBB".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string vRet = "";
            try
            {
                MatchCollection mc = Regex.Matches(pText, "(?<=(por|ante)(\\n|)((\\s+|)|)(\\n|)(su|el|la|el\\/la)(\\n|)(\\s+|)(\\n|)(notari[oa]|notario\\/a|juzgado)(\\n|)(\\s+|)(\\n|)((de|en)(\\n|)(\\s+|)(\\n|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'()\\n]{0,90}|(?!(de|en)(\\n|)(\\s+|)(\\n|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\'()\\n]{0,90}))(\\,|)((\\n|)(\\s+|)(\\n|)|)(Don/ña|Don|Doña|D\\.)).*?(?=\\,|\\;|\\-((\\n|)(\\s+|)(\\n|)|)CONSTITU[IÍ]DA|inscripci[ó]n|(\\n|)(\\s+|)(\\n|)el(\\n|)(\\s+|)(\\n|)d[ií]a|sustituto|(\\n|)(\\s+|)(\\n|)el(\\n|)(\\s+|)(\\n|)\\d+|(\\,|(?!\\,))(\\n|)(\\s+|)(\\n|)con(\\n|)(\\s+|)(\\n|)|\\.(\\n|$)|(\\n|)(\\s+|)(\\n|)en(\\n|)(\\s+|)(\\n|)sus|(\\n|)(\\s+|)(\\n|)sustit|((\\n|)(\\s+|)(\\n|)y((\\n|)(\\s+|)(\\n|)por|)(\\n|)(\\s+|)(\\n|)|)(escrit|inscri|recti|subsan)|(\\n|)(\\s+|)(\\n|)y(\\n|)(\\s+|)(\\n|)de(\\n|)(\\s+|)(\\n|)|\\.(\\n|)(\\s+|)(\\n|)(y|[EÉ]s|Cat\\.)(\\n|)(\\s+|)(\\n|)|(\\n|)(\\s+|)(\\n|)para(\\n|)(\\s+|)(\\n|)|\\.(\\n|)(\\s+|)(\\n|)La(\\n|)(\\s+|)(\\n|)propia)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match match in mc)
                {
                    // Line breaks inside a name are flattened here, after matching, and the names
                    // are then deduplicated without case.
                    string texto = match.Value.Trim().Replace("\n", " ").Replace("\r", "");
                    if (!vRet.ToUpper().Contains(texto.ToUpper()))
                        vRet = vRet + texto.Trim() + "; ";
                }

                vRet = vRet.TrimEnd().TrimStart();
                if (vRet.EndsWith(";"))
                    vRet = vRet.Substring(0, vRet.LastIndexOf(";"));

                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Title of acquisition. After "titular(es) ... de la finca N", "adquirió la finca N" or
        /// "en cuanto ...", there must be up to 120 more characters and "por", but not "por mitad",
        /// optionally followed by "(igual) título de". The capture ends at punctuation, "según", "
        /// y el", " de " (unless followed by "ganancial..." or "herencia"), and similar stops. For
        /// example, "titular de la finca 1234 por título de compraventa, según ..." gives
        /// "compraventa".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string vRet = "";
            try
            {
                string texto = pText.Replace("\n", " ").Replace("\r", "");

                MatchCollection mc = Regex.Matches(texto, "(?<=(((titular(es|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,/]{0,150}\\s+(de|que\\s+constituye)|adquiri[oó])\\s+la\\s+finca\\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})|en\\s+cuanto)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,/]{0,120}\\s+por\\s+(?!mitad)((igual\\s+|)t[ií]tulo\\s+de\\s+|(?!(igual\\s+|)t[ií]tulo\\s+de\\s+))).*?(?=[,;.]|(\\s+|)seg[uú]n|\\s+y\\s+(d|)el|\\s+de\\s+(?!gananc|herencia)|en\\s+cuanto|\\s+a\\s+(la\\s+anterior|(?!la\\s+anterior))|\\s+del\\s+terreno)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match match in mc)
                {
                    string dato = match.Value.Replace("\n", " ").Trim();
                    // The duplicate check includes the " , " separator, so a title is skipped only
                    // if it already appears as a whole entry, not merely as part of a longer one.
                    if (!vRet.ToUpper().Contains(dato.ToUpper() + " , "))
                        vRet = vRet + dato + " , ";
                }

                if (vRet.IndexOf(" , ") != -1)
                    vRet = vRet.Substring(0, vRet.Length - " , ".Length);

                vRet = vRet.Replace("\n", " ").Replace("\r", "");
                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error";
            }
        }

        /// <summary>
        /// First number, made of digits and dots, after the word "folio"; only the first occurrence
        /// in the ownership block counts. Tomo and Libro below work the same way: for example,
        /// "Tomo 1.234, Libro 56, Folio 78" yields "1.234", "56" and "78".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string vRet = "";
            try
            {
                string texto = pText.Replace("\n", " ").Replace("\r", "");

                Match vFirstMatch = Regex.Match(texto, "(?<=folio\\s+)([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string vRet = "";
            try
            {
                string texto = pText.Replace("\n", " ").Replace("\r", "");

                Match vFirstMatch = Regex.Match(texto, "(?<=tomo\\s+)([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string vRet = "";
            try
            {
                string texto = pText.Replace("\n", " ").Replace("\r", "");

                Match vFirstMatch = Regex.Match(texto, "(?<=libro\\s+)([0-9.]){1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the text between a line reading "Cargas de procedencia" or "Cargas propias"
        /// (optional colon, then a line break) and the next line starting with "No hay asientos de
        /// presentación". On an exception it returns "", so the charge list is built from empty
        /// text.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string vRet = "";
            try
            {
                Match vFirstMatch = Regex.Match(pText, "(?<=\\n(\\s+|)(Cargas)(\\s+|)(de\\s+procedencia|propias)(\\:|)\\n).*?(?=\\n(\\s+|)No\\s+hay\\s+asientos\\s+de\\s+presentaci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                    vRet = vFirstMatch.Value;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> vRet = new List<string>();

                return vRet;
            }
            catch (Exception e)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns true only when "HIPOTECA" is followed by a space, period, comma, colon or line
        /// break, or by " constituída". Comparison is case-insensitive through ToUpper or ToLower.
        /// For example, "hipotecaria" alone gives false, because the letter after "HIPOTECA" is
        /// "R".
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool vRet = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                vRet = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                vRet = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                vRet = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                vRet = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                vRet = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                vRet = true;

            return vRet;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string vRet = "";
            try
            {
                return vRet;
            }
            catch (Exception e)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {

                string text = "";
                return text;
            }
            catch (Exception e)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// If the exact upper-case phrase "NO HAY ASIENTOS DE PRESENTACIÓN PENDIENTES" appears, a
        /// fixed "no pending documents" message is returned; this check is case-sensitive.
        /// Otherwise the method takes the text following the line "No hay asientos de presentación
        /// ... de esta nota", up to a line starting with "ADVER" or a run of asterisks followed by
        /// "FIN DE LA INFORMACIÓN".
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string vRet = "";
            try
            {
                if (pText.IndexOf("NO HAY ASIENTOS DE PRESENTACIÓN PENDIENTES") != -1)
                {
                    vRet = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    Match vFirstMatch = Regex.Match(pText, "(?<=\\n(\\s+|)No\\s+hay\\s+asientos\\s+de\\s+presentaci[oó]n.*?de\\s+esta\\s+nota(\\.|)(\\s+|)\\n).*?(?=\\n(\\s+|)ADVER|\\*{1,10}(\\s+|)FIN\\s+DE\\s+LA\\s+INFORMACI[OÓ]N)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (vFirstMatch != null && vFirstMatch.Value.Length > 0)
                        vRet = vFirstMatch.Value;
                }

                // An empty result becomes DatoNoHallado, so the field is never "" unless that
                // marker itself is empty.
                if (vRet.Length == 0)
                    vRet = DatoNoHallado;

                return vRet.TrimEnd().TrimStart();
            }
            catch (Exception e)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
