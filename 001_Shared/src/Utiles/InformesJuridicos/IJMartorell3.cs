/*
 * Turns the raw text of a land-registry note in one layout into the fields of a NotaSimple.
 * Sections are cut out between headings that sit on their own lines (property description,
 * ownership, CARGAS, PRESENTACIÓN, ADVERTENCIAS), and each section is then searched with regular
 * expressions for single values. The address, surface and share searches try chains of patterns
 * from specific to generic and keep the first that succeeds. The surface and share chains give the
 * inherited DatoMultiple value when a pattern matches more than once. Most Obtener methods catch
 * any exception and return a Spanish error sentence in place of the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Procesado específico para las notas simples de este modelo de informe,
    /// con diseño diferente a los demás
    /// </summary>
    public class IJMartorell3: UtilesProcesarNotas
    {
        #region Métodos IUtilesProcesarNotas

        /// <summary>
        /// The call order matters. Footers are stripped first so they cannot land inside a lazily
        /// matched block. ExtraerDatosFinca runs before ExtraerTitularidades because the latter
        /// reads pNota.DatosFinca.DescripcionFinca for folio, tomo and libro. ExtraerCargas comes
        /// last because it is handed pNota.Titularidad.Notario. The note is changed in place and
        /// the same reference is returned, so a second call works on the already stripped text and
        /// replaces every extracted member again.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Primero se eliminan los textos de pie de página del registro
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]gina\\s+\\d+", "");
            // Both footer patterns look for the registry's web address, whitespace, a page word
            // and a page number, and delete only that text; this second one takes the abbreviated
            // page word. Doing this before any section is cut keeps footer text out of the blocks
            // and out of lazily matched values that run across a page break. The line breaks
            // themselves stay, so headings that the patterns anchor on a preceding newline are
            // still found.
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]g.\\s+\\d+", "");

            //Extraemos el bloque de pendientes de diario, si existe
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            //Extraemos los datos de la finca
            ExtraerDatosFinca(pNota);
            //Extraemos titularidades
            ExtraerTitularidades(pNota);
            //Extraemos cargas
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }
        #endregion

        #region Métodos privados comunes

        /// <summary>
        /// Builds a new Titularidad from the text between the ownership heading and the CARGAS
        /// heading. Titulares, Fecha, Notario and Titulo are searched in that block with its line
        /// breaks kept, since their patterns end values at a newline. Folio, Tomo and Libro are
        /// searched first in the flattened property description, and in the whole note only when
        /// that gives an empty string. An error sentence from the first try is not empty, so it is
        /// kept.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            //Obtenemos el bloque de titularidades
            string cadBloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // Bloque keeps a single-line copy for display: newlines become spaces and carriage
            // returns are dropped, so a CRLF break turns into exactly one space. The extractors
            // below still receive the original multi-line cadBloqueTitularidad.
            pNota.Titularidad.Bloque = cadBloqueTitularidad.Replace("\n", " ").Replace("\r", "");

            //Obtenemos los Titulares
            pNota.Titularidad.Titulares = ObtenerTitulares(cadBloqueTitularidad);

            //Obtenemos la fecha
            pNota.Titularidad.Fecha = ObtenerFecha(cadBloqueTitularidad);

            //Obtenemos el Notario
            pNota.Titularidad.Notario = ObtenerNotario(cadBloqueTitularidad);

            //Obtenemos el Titulo
            pNota.Titularidad.Titulo = ObtenerTitulo(cadBloqueTitularidad);

            //Obtenemos el Folio
            pNota.Titularidad.Folio = ObtenerFolio(pNota.DatosFinca.DescripcionFinca); if (pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            //Obtenemos el Tomo
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.DatosFinca.DescripcionFinca); if (pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            //Obtenemos el Libro
            pNota.Titularidad.Libro = ObtenerLibro(pNota.DatosFinca.DescripcionFinca); if (pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces DatosFinca with a new object filled from the property-description block, which
        /// is flattened to one line before any field search. Superficie and Coeficiente are
        /// searched only in that description. Direccion, Idufir and ReferenciaCatastral are
        /// searched there first, and in the whole note only when that result is an empty string.
        /// NFinca and Seccion are searched in the whole note. ExtraerTitularidades depends on
        /// DescripcionFinca being set here.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            //Obtenemos el bloque completo de la Descripción de la Finca
            string cadBloqueDescrFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The flattened description is what most later searches receive, so a value can run
            // across what were line breaks in the note. If ObtenerDescripcionFinca hit an
            // exception, its error sentence becomes the description and is then searched like any
            // other text.
            pNota.DatosFinca.DescripcionFinca = cadBloqueDescrFinca.Replace("\n", " ").Replace("\r", "");

            //Obtenemos la superficie construida
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            //Obtenemos la Dirección de la Finca
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca); if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            //Obtenemos el número de finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            //Obtenemos el Coeficiente de la Finca
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            //Obtenemos la Sección de la Finca
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            //Obtenemos el Idufir
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca); if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            //Obtenemos la Referencia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca); if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Rebuilds pNota.Cargas from the CARGAS section. The raw section is kept in
        /// BloqueCompletoCargas and split into per-charge blocks by SepararBloqueCargas. Each block
        /// is flattened to one line and passed to the per-field extractors. pNotarioTitular is
        /// forwarded to ObtenerNotarioCarga for every charge.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                //Inicializamos el Bloque de las cargas y de cada una de ellas
                pNota.Cargas = new List<Cargas>();

                //Obtenemos el bloque de cargas
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                //Separamos las cargas individualmente si existen
                List<string> cargasSeparadas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carg;
                // Produces one Cargas entry per separated block, appended in the order
                // SepararBloqueCargas returns them. Every field of an entry is derived only from
                // that entry's own flattened description.
                foreach (string bloqCarga in cargasSeparadas)
                {
                    carg = new Cargas();

                    //Cogemos la Descripción
                    carg.Descripcion = bloqCarga.Replace("\n", " ").Replace("\r", "");

                    //Obtenemos el Capital de la carga
                    carg.Capital = ObtenerCapitalCarga(carg.Descripcion);

                    //Obtenemos las costas de la carga
                    carg.Costas = ObtenerCostasCarga(carg.Descripcion);

                    //Obtenemos el Banco de la Carga
                    carg.Entidad = ObtenerBancoCarga(carg.Descripcion);

                    //Calculamos si es hipoteca
                    carg.Hipoteca = CargaEsHipoteca(carg.Descripcion);

                    //Obtenemos los datos del Título de la carga
                    carg.Titulo = ObtenerTituloCarga(carg.Descripcion);

                    //Obtenemos el notario de la carga
                    carg.Notario = ObtenerNotarioCarga(carg.Descripcion, pNotarioTitular);

                    //Obtenemos la Fecha de la carga
                    carg.FechaEscritura = ObtenerFechaEscrituraCarga(carg.Descripcion);
                    //Obtenemos la Fecha de Inscripcion de la carga
                    carg.FechaInscripcion = ObtenerFechaInscripcionCarga(carg.Descripcion);
                    //Obtenemos la Fecha de Vencimiento de la carga
                    carg.FechaVencimiento = ObtenerFechaVencimientoCarga(carg.Descripcion);

                    //Obtenemos el número de inscripción
                    carg.NumeroInscripcion = ObtenerNumInscripcion(carg.Descripcion);

                    //Añadimos la carga
                    pNota.Cargas.Add(carg);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the full note text to ObtenerBloqueAsientosPendientesDiario and returns its
        /// result unchanged, so this step does not depend on any other extraction.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Métodos privados para encontrar los datos de la Nota

        //Datos finca

        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";
            try
            {
                // The lookbehind needs a heading alone on its line after a newline and optional
                // spaces: 'DESCRIPCIÓN DE LA FINCA', 'DATOS DE LA FINCA' or 'IDENTIFICACIÓN', with
                // accents optional and in any case. Singleline lets the lazy '.*?' cross lines,
                // and it stops at the first following line that starts with 'TITULO',
                // 'TITULARIDAD' or 'TITULAR:'. That is the same heading ObtenerBloqueTitularidades
                // starts after. A heading on the very first line of the note has no newline before
                // it and is not found.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "(?<=\\n(\\s+|)((DESCRIPCI[OÓ]N|DATOS)\\s+DE\\s+LA\\s+FINCA|IDENTIFICACI[OÓ]N)(\\s+|)\\n).*?(?=\\n(\\s+|)TITUL(O|ARIDAD|AR(\\s+|)\\:))", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // Regex.Match returns a failed Match with an empty Value rather than null, so the
                // length test is what decides. With no match the method returns an empty string.
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error sentence is returned as if it were the block, so callers receive a
                // non-empty description.
                return ("Error al obtener la Descripción");
            }
        }

        /// <summary>
        /// Finds the street address by trying seven patterns in turn and keeping the first
        /// non-empty match. They are, in order: a 'Nave industrial' phrase; a piso/planta phrase
        /// before a street keyword; a place after 'sito/situado en'; a bare street keyword; a
        /// 'planta … puerta … número' sequence; a door/floor/stair/number run before a street
        /// keyword; and a 'número'/'letra' reference before a street keyword. Each one ends just
        /// before a descriptive phrase such as 'ocupa', 'con frente', 'superficie' or 'linda'.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";
            // All patterns run on this copy with line breaks removed, so every pattern sees a
            // single line. If the result is empty, ExtraerDatosFinca calls this method again with
            // the whole note.
            try
            {
                //Eliminamos el retorno de carro
                string cad = pText.Replace("\n", " ").Replace("\r", "");

                // The match starts exactly where 'Nave industrial' begins; this is a lookahead, so
                // those words are part of the result. It extends lazily to the first point where
                // optional punctuation and whitespace are followed by a descriptive word such as
                // 'ocupa', 'con frente', 'superficie', 'linda' or 'de cabida'. If no such word
                // follows, this pattern gives nothing and the next one is tried.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(cad,
                    "(?=Nave\\s+industrial).*?" +
                    "(?=(\\,|\\;|y|(?!Dr)\\.|)(\\s+|)(ocupa|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)mide|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|con\\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|se\\s+distrib|forma\\s+|(\\,|)(\\s+|)de\\s+figura|linda|de\\s+cabida|la\\s+planta))",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline); if (coincidencia != null && coincidencia.Value.Length > 0) resultado = coincidencia.Value; else
                {
                    // Needs a floor word (piso, pis or planta) followed by up to 60 letters,
                    // digits, spaces or commas. An optional stair or door phrase and an optional
                    // 'número' phrase of the same size can follow. Then comes a Spanish or Catalan
                    // street keyword such as calle, carrer, avinguda, passeig, plaza/plaça,
                    // polígono or manzana; 'parcela' does not count when followed by 'señalada con
                    // la letra X.-'. The tail stops before a comma, semicolon, 'y ' or period that
                    // precedes a descriptive word, Catalan ones like 'amb' or 'medeix' included.
                    coincidencia = System.Text.RegularExpressions.Regex.Match(cad,
                    "((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|))((escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)|(?!(escal(er|)a|p(ue|o)rta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,60}(\\,|)(\\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana)\\s+" +
                    ".*?(?=(\\,|\\;|y\\s+|(?!Dr)\\.)(\\s+|)(ocu(p|)a|(con|amb)\\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)(mide|medeix)|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|es\\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|La\\s+plaza|La\\s+planta|(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\\s+distrib|forma\\s+|linda|la\\s+entrada|es\\s+la\\s+vivienda|correspond))",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline); if (coincidencia != null && coincidencia.Value.Length > 0) resultado = coincidencia.Value; else
                    {
                        // Takes what follows 'sito', 'sita' or 'situado/a' plus 'en' or 'a' and an
                        // optional 'el', 'la' or 'esta'. The lookbehind keeps those words out of
                        // the result, which must start with a locality word such as 'término',
                        // 'terme', 'villa', 'vil·la', 'pago' or 'camí'. Example: '… situada en el
                        // término de X, con una superficie …' gives 'término de X'.
                        coincidencia = System.Text.RegularExpressions.Regex.Match(cad,
                        "(?<=(sit[oa]|situad[oa])\\s+(en|a)\\s+((el|la|esta)\\s+|(?!(la|el|esta)\\s+)))" +
                        "(t[eé]rm(ino|e)|villa|pago|terme|vil(\\·l)a|camí)" +
                        ".*?(?=(\\,|\\;|y|(?!Dr)\\.|)(\\s+|)(ocupa|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cabida|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)mide|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|con\\s+acceso|Edificad[oa]|Vivienda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|se\\s+distrib|forma\\s+|(\\,|)(\\s+|)de\\s+figura|linda|de\\s+cabida|la\\s+planta))",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline); if (coincidencia != null && coincidencia.Value.Length > 0) resultado = coincidencia.Value; else
                        {
                            // With a bare street keyword, the result begins at the keyword and
                            // runs lazily to the first terminator. A terminator needs a comma,
                            // semicolon, 'y ' or period before a descriptive word; this list adds
                            // words such as 'CUOTA', 'linda', 'mediante' and 'se halla'. Example:
                            // 'calle Mayor número 5, con una superficie de …' gives 'calle Mayor
                            // número 5', with ', con una' acting as the terminator.
                            coincidencia = System.Text.RegularExpressions.Regex.Match(cad,
                            "(calle|carrer(s|)|calles|pasaje|paseo|passeig|passatge|avenida|avinguda|ronda|carretera|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana)\\s+" +
                            ".*?(?=(\\,|\\;|y\\s+|(?!Dr)\\.)(\\s+|)(ocu(p|)a|(con|amb)\\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)(mide|medeix)|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|es\\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\\s+distrib|forma\\s+|con\\s+vari[oa]s|CUOTA|y\\s+por\\s+el\\s+fondo|linda|correspond|mediante|dicho|la\\s+plaza|la\\s+planta|que\\s+ocupa|la\\s+edificac|[eé]s\\s+la\\s+vivienda|de\\s+figura|se\\s+halla))",
                            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline); if (coincidencia != null && coincidencia.Value.Length > 0) resultado = coincidencia.Value; else
                            {
                                // Matches the sequence 'planta X puerta Y número Z', each part up
                                // to 120 letters, digits, spaces or commas. It is followed by the
                                // same kind of lazy tail as the street-keyword pattern, with a
                                // shorter list of terminator words.
                                coincidencia = System.Text.RegularExpressions.Regex.Match(cad,
                                "planta\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\\,|)(\\s+|)puerta\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}"
                                + "(\\,|)(\\s+|)\\s+(\\,|)(\\s+|)n[uú]mero(s|)\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,120}(\\,|)(\\s+|)\\s+" +
                                ".*?(?=(\\,|\\;|y\\s+|(?!Dr)\\.)(\\s+|)(ocu(p|)a|(con|amb)\\s+(frente|acceso|acc[eéè]s|azotea|fachada|cabida|una|sup|la)|haciendo|destina(d[oa]|t)|compuest[oa]|compost|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|que\\s+(tiene|se)|ubicad[oa]|situad[oa]|con\\s+(frente|fachada|acceso|azotea|cab[iu]da|acc[eé]s|fa[scç]ana|una|la)|tiene|(y\\s+|)de\\s+supe|hoy\\s+propiedad|(que\\s+|)(mide|medeix)|(que\\s+|)consta|(la|el)\\s+(casa|finca|piso)\\s+|se\\s+compone|es\\s+comp[oóò](n|sa)|procedente|teniendo|constitu[ií]d[ao](\\s+|)por|en\\s+parte|sobre\\s+(la|el)\\s+que|Edificad[oa]|Viv(i|)enda|Compuesta|Sin\\s+distrib|cubiert[oa]|dotad[oa]|tiene|té|as(s|)entad[oa]|(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie|constru[iï]t|ubicat|situat|se\\s+distrib|forma\\s+))",
                                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline); if (coincidencia != null && coincidencia.Value.Length > 0) resultado = coincidencia.Value; else
                                {
                                    // Matches an optional 'puerta' phrase, a required floor
                                    // phrase, and optional 'escalera' and 'número' phrases, each
                                    // up to 40 characters. Then comes a street keyword, which here
                                    // also accepts 'rambla'. The terminator differs from the
                                    // others. It can be a comma before a descriptive word, 'ocupa'
                                    // after 'y', a comma or semicolon, 'con frente/acceso…',
                                    // 'tiene', 'con la'/'amb la', or measure and composition
                                    // words. It can also be a period not followed by a digit, so a
                                    // number like '1.200' does not end the address.
                                    coincidencia = System.Text.RegularExpressions.Regex.Match(cad,
                                    "(puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!puerta[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))((pis(o|)|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40})((escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!(escal(er|)a)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))((n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)|(?!(n[uú]mero)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{0,40}(\\,|)(\\s+|)))(calle|calles|carrer(s|)|pasaje|passeig|passatje|avinguda|avenida|ronda|carretera|pol[í]gono|pla[zç]a|parcela(s|)(?!\\s+señalad[oa](s|)\\s+con\\s+la\\s+letra\\s+[A-Z]\\.\\-)|manzana|rambla)\\s+" +
                                    ".*?(?=(y|\\,|\\;)\\s+ocu(p|)a|\\,\\s+(haciendo|destinad[oa]|compuest[oa]|superf[ií]cie|sita|distribu[ií]d[oa]|d[oó]nde|con\\s+(frente|acceso|azotea|fachada|cabida|una|sup)|a\\s+la\\s+(cu[aá]l|que)|constru[ií]d[oa]|constru[iï]t|que\\s+(tiene|se)|ubicad[oa]|ubicat|situat|situad[oa])|con\\s+(frente|fachada|acceso|azotea|cabida|una|acc[eé]s|cabuda|fa[scç]ana)|\\.(?![0-9])|(con|amb)\\s+la|tiene|(\\,|)(\\;|)(\\s+|)(consta|se\\s+compone|compuest[oa]|compost|es\\s+comp[oóò](n|sa))|(\\,|)(\\;|)(\\s+|)(destina(d[oa]|t))|(\\,|)(\\;|)(\\s+|)(mide|medeix)|(\\,|)(\\;|)(\\s+|)(vivienda|vivenda|(?!vivienda|vivenda))(\\s+|)de\\s+superf[ií]cie)",
                                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline); if (coincidencia != null && coincidencia.Value.Length > 0) resultado = coincidencia.Value; else
                                    {
                                        // The last pattern takes an optional 'señalado/a con
                                        // el/la', then 'número' or 'letra', and any text up to a
                                        // street keyword (here including 'avda' and 'pago'). The
                                        // rest runs up to the first period, semicolon, comma
                                        // before a descriptive word, 'con frente…', 'y ocupa' or
                                        // 'asentado/a'. If this also fails, resultado stays empty.
                                        coincidencia = System.Text.RegularExpressions.Regex.Match(cad,
                                        "(señalad[oa]\\s+con\\s+(el|la)\\s+|(?!señalad[oa]\\s+con\\s+(el|la)\\s+))" +
                                        "(n[uú]mero|letra)" +
                                        "\\s+.*?(calle|calles|pasaje|avenida|avda(\\.|)|ronda|carretera|plaza|parcela(s|)|manzana|pago)(\\s+|)" +
                                        ".*?(?=\\.|\\;|\\,\\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|con\\s+(frente|acceso|fachada|cabida|superf[ií]cie)|constru[ií]d[oa]|que\\s+tiene)|con\\s+(frente|fachada|acceso|cabida|superf[ií]cie)|y\\s+ocupa|(\\,|)\\s+asentad[oa])",
                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline); if (coincidencia != null && coincidencia.Value.Length > 0) resultado = coincidencia.Value;
                                    }
                                }
                            }
                        }
                    }
                }


                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                // Trimming removes spaces left between the address and its terminator. Example:
                // 'calle Mayor 5 , con …' matches 'calle Mayor 5 ' and returns 'calle Mayor 5'.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception gives this sentence instead of the address. It is not empty, so
                // ExtraerDatosFinca does not fall back to the whole note in that case.
                return ("Error al obtener la Dirección de la Finca");
            }
        }

        /// <summary>
        /// Finds a surface area by trying nine patterns in sequence, from precise labels such as
        /// 'superficie construida total' to loose ones such as 'Mide' or 'ocupa una superficie'. At
        /// each step exactly one match becomes the value, two or more give the inherited
        /// DatoMultiple, and none moves on to the next pattern. Each pattern puts its label in a
        /// lookbehind and ends the value at a unit word, so the unit is kept. Finally, text up to
        /// and including 'es de' is cut, line breaks become spaces and the value is trimmed.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";
            try
            {
                // The first pattern takes 'total superficie construida/edificada', 'superficie
                // construida/edificada total' or 'superficie total construida/edificada'. Optional
                // parts follow: 'con parte proporcional de las zonas comunes' or 'de la vivienda',
                // then 'es', then 'de'. A closing parenthesis right after 'm2' or 'm²' is kept.
                // Example: 'superficie construida total de ochenta metros cuadrados.' gives
                // 'ochenta metros cuadrados'.
                System.Text.RegularExpressions.MatchCollection coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                    "(?<=((?i)(" +
                        "total\\s+superf[ií]c(i|)e\\s+(constru[ií]da|edificada)\\s+" +
                        "|superf[ií]c(i|)e\\s+(constru[ií]da|edificada)\\s+total\\s+" +
                        "|superf[ií]c(i|)e\\s+total\\s+(constru[ií]da|edificada)\\s+" +
                        ")" +
                        "(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))" +
                        "(es\\s+|)de\\s+))" +
                        "(.*?" +
                        "((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))" +
                        "|m2(\\s+|)(\\)|(?!\\)))" +
                        "|m²(\\s+|)(\\)|(?!\\)))))"
                    , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                // Matches collects every non-overlapping hit in the text. A count above one is
                // treated as ambiguous: the value becomes DatoMultiple and the later patterns are
                // not tried.
                if (coincidencias != null && coincidencias.Count > 0)
                {
                    if (coincidencias.Count == 1)
                        resultado = coincidencias[0].Value;
                    else
                        resultado = DatoMultiple;
                }
                else
                {
                    // The second pattern takes 'superficie [total] construida [aproximada]', the
                    // same optional qualifiers, and 'de'. It also accepts 'centímetros' as an
                    // ending.
                    coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                        "(?<=((?i)superf[ií]c(i|)e(\\s+total|(?!\\s+total))\\s+constru[ií]da\\s+(aproximada\\s+|(?!aproximada\\s+))" +
                        "(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))" +
                        "de\\s+))" +
                        "(.*?" +
                        "((?i)cuadrados|dec[ií]metros|cent[ií]metros|(?>!(dec|cent)[ií])metros|[aá]rea(s|(?!s))" +
                        "|m2(\\s+|)(\\)|(?!\\)))" +
                        "|m²(\\s+|)(\\)|(?!\\)))))"
                    , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                    if (coincidencias != null && coincidencias.Count > 0)
                    {
                        if (coincidencias.Count == 1)
                            resultado = coincidencias[0].Value;
                        else
                            resultado = DatoMultiple;
                    }
                    else
                    {
                        // The third pattern is for useful area: 'superficie útil' (also written
                        // without the p), with an optional comma, the same qualifiers and 'de'.
                        coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                            "(?<=((?i)su(p|)erf[ií]cie\\s+[uú]til(\\,|)\\s+" +
                            "(con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+|(?!con\\s+parte\\s+proporcional\\s+de\\s+las\\s+zonas\\s+comunes\\s+|de\\s+la\\s+vivienda\\s+))" +
                            "de\\s+))" +
                            "(.*?" +
                            "((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))" +
                            "|m2(\\s+|)(\\)|(?!\\)))" +
                            "|m²(\\s+|)(\\)|(?!\\)))))"
                        , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                        if (coincidencias != null && coincidencias.Count > 0)
                        {
                            if (coincidencias.Count == 1)
                                resultado = coincidencias[0].Value;
                            else
                                resultado = DatoMultiple;
                        }
                        else
                        {
                            // The fourth pattern takes 'de superficie [construida] útil', and the
                            // value follows directly with no 'de' after the label.
                            coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                "(?<=" +
                                "((?i)de\\s+superf[ií]cie\\s+(constru[ií]da\\s+|)[uú]til(\\,|)\\s+)" +
                                ")" +
                                "(.*?" +
                                "((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))" +
                                "|m2(\\s+|)(\\)|(?!\\)))" +
                                "|m²(\\s+|)(\\)|(?!\\)))))"
                            , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                            if (coincidencias != null && coincidencias.Count > 0)
                            {
                                if (coincidencias.Count == 1)
                                    resultado = coincidencias[0].Value;
                                else
                                    resultado = DatoMultiple;
                            }
                            else
                            {
                                // The fifth pattern takes 'superficie construida/edificada' or 'y
                                // construida/edificada', optional 'aproximada', optional 'es',
                                // then 'de'.
                                coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                    "(?<=((?i)((superf[ií]c(i|)e|y)\\s+(constru[ií]da|edificada)\\s+)(aproximada\\s+|(?!aproximada\\s+))(es\\s+|)de\\s+))" +
                                    "(.*?" +
                                    "((?i)cuadrados|dec[ií]metros|(?>!dec[ií])metros|[aá]rea(s|(?!s))" +
                                    "|m2(\\s+|)(\\)|(?!\\)))" +
                                    "|m²(\\s+|)(\\)|(?!\\)))))"
                                , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                if (coincidencias != null && coincidencias.Count > 0)
                                {
                                    if (coincidencias.Count == 1)
                                        resultado = coincidencias[0].Value;
                                    else
                                        resultado = DatoMultiple;
                                }
                                else
                                {
                                    //Patrón más genérico, acabado siempre en la unidad de medida
                                    coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                        "(?<=((?i)superf[ií]cie\\s+((aproximada|total)\\s+|)de\\s+))" +
                                        "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}" +
                                        "((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s))))" +
                                        "(?=(\\,|\\;|\\.|\\s+y))"
                                        , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);

                                    // The search above is the sixth pattern: 'superficie
                                    // [aproximada|total] de', then 1 to 100 letters, digits,
                                    // commas, periods, spaces or hyphens, then a unit. The whole
                                    // must be followed by a comma, semicolon, period or ' y'. It
                                    // runs RightToLeft, scanning from the end of the text, and the
                                    // one-match rule still applies.
                                    if (coincidencias != null && coincidencias.Count > 0)
                                    {
                                        if (coincidencias.Count == 1)
                                            resultado = coincidencias[0].Value;
                                        else
                                            resultado = DatoMultiple;
                                    }
                                    else
                                    {
                                        //Mas desesperado aún
                                        coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                            "(?<=((?i)de\\s+superf[ií]cie\\s+))" +
                                            "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. \\-]{1,100}" +
                                            "((?i)(cuadrados|dec[ií]metros|mil[ií]metros|\\s+metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))|[aá]rea(s|(?!s))))"
                                            , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.RightToLeft);

                                        // The seventh pattern above needs only 'de superficie'
                                        // before the value. It uses the same bounded value and
                                        // units as the sixth, but requires no punctuation after
                                        // the unit.
                                        if (coincidencias != null && coincidencias.Count > 0)
                                        {
                                            if (coincidencias.Count == 1)
                                                resultado = coincidencias[0].Value;
                                            else
                                                resultado = DatoMultiple;
                                        }
                                        else
                                        {
                                            //Mas desesperado aún
                                            coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                                "(?<=Mide(\\s+|)(\\:|(?!\\:)))" +
                                                ".*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))" +
                                                "|[aá]rea(s|(?!s)))"
                                            , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                            // The eighth pattern takes what follows 'Mide', with
                                            // an optional colon, up to a unit. It is the only step
                                            // that post-processes its single match.
                                            if (coincidencias != null && coincidencias.Count > 0)
                                            {
                                                if (coincidencias.Count == 1)
                                                {
                                                    resultado = coincidencias[0].Value;
                                                    // Removes an explanatory clause: from an optional
                                                    // comma and 'de los cuales' or 'de los que' to the
                                                    // end of the match. Example: ' ciento veinte, de los
                                                    // cuales noventa metros cuadrados' becomes ' ciento
                                                    // veinte', which is trimmed later to 'ciento
                                                    // veinte'.
                                                    resultado = System.Text.RegularExpressions.Regex.Replace(resultado,
                                                       "(?<=.*?)(\\,|)(\\s+|)de\\s+los\\s+(cuales|que).*?$"
                                                        , "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                                                }
                                                else
                                                    resultado = DatoMultiple;
                                            }
                                            else
                                            {
                                                //Mas desesperado aún
                                                coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                                    "(?<=ocupa\\s+una\\s+superf[ií]cie\\s+(de\\s+|(?!de\\s+)))" +
                                                    ".*?(cuadrados|dec[ií]metros|(?>!dec[ií])metros|m2(\\s+|)(\\-|(?!\\-))|m²(\\s+|)(\\-|(?!\\-))" +
                                                    "|[aá]rea(s|(?!s)))"
                                                , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                                // The ninth and last pattern takes what follows
                                                // 'ocupa una superficie' and an optional 'de', up to
                                                // a unit. If it also finds nothing, resultado stays
                                                // empty.
                                                if (coincidencias != null && coincidencias.Count > 0)
                                                {
                                                    if (coincidencias.Count == 1)
                                                        resultado = coincidencias[0].Value;
                                                    else
                                                        resultado = DatoMultiple;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Si la coincidencia contiene "es de " nos quedamos con lo posterior
                if (resultado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    resultado = resultado.Substring(resultado.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + "es de".Length);


                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener la superficie de la finca");
            }
        }

        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";
            try
            {
                // Takes the number after the word 'Finca' anywhere after 'Datos Registrales:',
                // since the lookbehind allows any text in between, across lines. The number is 1
                // to 9 digits or periods, then an optional '/', up to 9 more digits or periods,
                // and up to 4 letters. Example: 'Datos Registrales: Tomo 1.234 Libro 56 Folio 78
                // Finca: 4.321/B' gives '4.321/B'.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(
                    pText, "(?<=Datos\\s+Registrales(\\s+|)\\:.*?Finca(\\s+|)(\\:|)(\\s+|))" +
                    "([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})" +
                        "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;


                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener el Numero de Finca");
            }
        }

        /// <summary>
        /// Finds the participation share (cuota or coeficiente) by trying twelve patterns with the
        /// same rule as the surface search: one match is the value, several give DatoMultiple, none
        /// moves on. The first and seventh patterns match case-sensitively outside their inline
        /// (?i) parts; the others ignore case. Patterns whose value is '.*?' followed by a
        /// lookbehind stop right after the first 'por ciento', '%', 'por 100' or 'per cent'.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";
            try
            {
                // The label is CUOTA, QUOTA or a COEFICIENTE spelling, with optional 'DE
                // PARTICIPACIÓN' and 'GENERAL', then ':' or '.-'. The value is 4 to 120 upper-case
                // letters, digits, lower-case 'e', commas, periods, '%', apostrophes or spaces. It
                // must be followed by a period not followed by a digit, a hyphen, or 'REFERENCIA
                // CATASTR'/'CADASTR'. Example: 'CUOTA: 2,50%.' matches ' 2,50%', starting right
                // after the colon, and the final Trim gives '2,50%'.
                System.Text.RegularExpressions.MatchCollection coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                    "(?<=([CQ]UOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))" +
                    "(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))(\\:|\\.\\-)(\\s+|)" +
                    "((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))" +
                    "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' ]{4,120}" +
                    "(?=(\\.(?!\\d+)|\\-|REFERENCIA\\s+CA[DT]ASTR))"
                        , System.Text.RegularExpressions.RegexOptions.Singleline);

                // The one/many/none handling is the same at every step of this chain.
                if (coincidencias != null && coincidencias.Count > 0)
                {
                    if (coincidencias.Count == 1)
                        resultado = coincidencias[0].Value;
                    else
                        resultado = DatoMultiple;
                }
                else
                {
                    // The second pattern takes 'cuota/coeficiente de participación', up to 220
                    // more characters, then 'de' not followed by 'l' or ' la', so 'del …' and 'de
                    // la …' are not taken as the start of the value. The value runs lazily to just
                    // after the first percent marker. Example: 'cuota de participación en el
                    // edificio de 3,25 por ciento' gives '3,25 por ciento' after trimming.
                    coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                         "(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\\s+|)de\\s+" +
                         "participaci[oó]n[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\\s+|)de(?!l|\\s+la)(\\s+|)" +
                         ")" +
                         ".*?" +
                         "(?<=(por\\s+ciento|%|p[oe]r\\s+100|per\\s+cent))"
                        , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                    if (coincidencias != null && coincidencias.Count > 0)
                    {
                        if (coincidencias.Count == 1)
                            resultado = coincidencias[0].Value;
                        else
                            resultado = DatoMultiple;
                    }
                    else
                    {
                        // The third pattern takes the value directly after 'cuota/coeficiente de
                        // participación del'. Example: '… de participación del 4 por ciento' gives
                        // '4 por ciento'.
                        coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                             "(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\\s+|)de\\s+" +
                             "participaci[oó]n(\\s+|)del(\\s+|))" +
                             ")" +
                             ".*?" +
                             "(?<=(por\\s+ciento|%|p[oe]r\\s+100|per\\s+cent))"
                            , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                        if (coincidencias != null && coincidencias.Count > 0)
                        {
                            if (coincidencias.Count == 1)
                                resultado = coincidencias[0].Value;
                            else
                                resultado = DatoMultiple;
                        }
                        else
                        {
                            // The fourth pattern has two openings. One is the label followed by
                            // 'en el valor total del …' or 'en el total valor del …', with up to
                            // 60 characters naming the whole. The other is the label, any text and
                            // ', y', followed by the same phrase. Either is followed by 'de' or
                            // 'del', and the value runs to the first percent marker.
                            coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                 "(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\\s+|)|(CUOTA|COEFICIENTE)(S|)(\\s+|).*?(\\,|)\\s+y)(\\s+|)" +
                                 "((en\\s+el\\s+(valor\\s+total\\s+|total\\s+valor\\s+)del\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,60}))\\s+de(l|(?!l))(\\s+|)" +
                                 ")" +
                                 ".*?" +
                                 "(?<=(por\\s+ciento|%|p[oe]r\\s+100|per\\s+cent))"
                                , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                            if (coincidencias != null && coincidencias.Count > 0)
                            {
                                if (coincidencias.Count == 1)
                                    resultado = coincidencias[0].Value;
                                else
                                    resultado = DatoMultiple;
                            }
                            else
                            {
                                // The fifth pattern takes a label followed by ':' or '.-',
                                // optionally more text ending in 'y', then a qualifier word and
                                // 'de'. The value runs to the first percent marker.
                                coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                "(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\\s+|)(\\:|\\.\\-)|(CUOTA|COEFICIENTE)(S|)(\\s+|)(\\:|\\.\\-).*?y)(\\s+|)" +
                                "(General(?!\\s+del\\s+edificio|)|particular)\\s+de(\\s+|)" +
                                ")" +
                                ".*?" +
                                "(?<=(por\\s+ciento|%|p[oe]r\\s+100|per\\s+cent))"
                               , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                if (coincidencias != null && coincidencias.Count > 0)
                                {
                                    if (coincidencias.Count == 1)
                                        resultado = coincidencias[0].Value;
                                    else
                                        resultado = DatoMultiple;
                                }
                                else
                                {
                                    // The sixth pattern takes a label and ':', then 'General',
                                    // 'particular', 'Parquing' or 'especial'. Optional parts
                                    // follow: 'del edificio' or 'escalera X', a comma, a colon,
                                    // and 'de'/'del'. The value runs to the first percent marker.
                                    coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                    "(?<=(([CQ]UOTA|COEFICIENT(E|))(S|)(\\s+|)\\:|" +
                                    "([CQ]UOTA|COEFICIENT(E|))(S|)(\\s+|)\\:.*?" +
                                    ")(\\s+|)(General|particular|Parquing|especial)(\\s+de(l|(?!l))\\s+edificio" +
                                    "|\\s+escalera\\s+[A-Z]|(?!\\s+de(l|(?!l))\\s+edificio" +
                                    "|\\s+escalera\\s+[A-Z]))(\\s+|)(\\,|(?!\\,))(\\:|(?!\\:))(\\s+de(l|(?!l))|(?!\\s+de(l|(?!l))))(\\s+|)" +
                                    ")" +
                                    ".*?" +
                                    "(?<=(por\\s+ciento|%|p[oe]r\\s+100|per\\s+cent))"
                                   , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                    if (coincidencias != null && coincidencias.Count > 0)
                                    {
                                        if (coincidencias.Count == 1)
                                            resultado = coincidencias[0].Value;
                                        else
                                            resultado = DatoMultiple;
                                    }
                                    else
                                    {
                                        // The seventh pattern is case-sensitive. It starts after
                                        // 'Se le asigna' or '; y', then 'una cuota' or 'un
                                        // coeficiente', any text and 'de'/'del'. The value is 2 to
                                        // 120 upper-case letters, digits, commas, periods, '%',
                                        // apostrophes or spaces, ending in 'por ciento' or 'por
                                        // 100'.
                                        coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                        "(?<=" + "((Se\\s+le\\s+asigna|(\\;\\s+)y)\\s+(una\\s+cuota|un\\s+coeficiente)\\s+" +
                                        ".*?)" + "de(l|(?!l))\\s+" + ")" +
                                        "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,.%' ]{2,120}" +
                                        "(por\\s+(ciento|100))",
                                        System.Text.RegularExpressions.RegexOptions.Singleline);

                                        if (coincidencias != null && coincidencias.Count > 0)
                                        {
                                            if (coincidencias.Count == 1)
                                                resultado = coincidencias[0].Value;
                                            else
                                                resultado = DatoMultiple;
                                        }
                                        else
                                        {
                                            // The eighth pattern ignores case, and its lookbehind
                                            // has two branches. One is the 'Se le asigna'/'; y'
                                            // opening with optional fixed phrases (de
                                            // participación, elementos comunes of the complejo
                                            // urbanístico, del bloque, general del edificio). The
                                            // other is 'otro particular de la escalera' or 'en
                                            // relación a este/al edificio' on its own. Either is
                                            // followed by 'de'/'del', and the value ends in 'por
                                            // ciento' or 'por 100'.
                                            coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                                "(?<=" +
                                                "((Se\\s+le\\s+asigna|(\\;\\s+)y)\\s+(una\\s+cuota|un\\s+coeficiente)\\s+" +
                                                "(de\\s+participación\\s+|)(en\\s+los\\s+elementos\\s+comunes\\s+en\\s+relación\\s+al\\s+total\\s+complejo\\s+urbanístico\\s+|)" +
                                                "((\\s+|)del\\s+bloque(\\,|)(\\s+|)|)(general\\s+(de(l|)\\s+edificio(\\,|)(\\s+|)|(?!de(l|)\\s+edificio(\\,|)(\\s+|)))|)" +
                                                "|((otro\\s+particular\\s+|(?!otro\\s+particular\\s+))de\\s+(la\\s+|(?!la\\s+))escalera(\\,|)\\s+" +
                                                "|en\\s+relaci[oó]n\\s+(a\\s+este|al\\s+)\\s+edificio\\s+)" +
                                                ")" +
                                                "de(l|(?!l))\\s+" +
                                                ")" +
                                                "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,.%' ]{2,120}" +
                                                "(por\\s+(ciento|100))",
                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                            if (coincidencias != null && coincidencias.Count > 0)
                                            {
                                                if (coincidencias.Count == 1)
                                                    resultado = coincidencias[0].Value;
                                                else
                                                    resultado = DatoMultiple;
                                            }
                                            else
                                            {
                                                // The ninth pattern takes the label, optional
                                                // 'de'/'del' and 'participación', up to 220
                                                // characters, then 'de'. The value is 4 to 120
                                                // characters and must end before a period not
                                                // followed by a digit, a hyphen, or 'REFERENCIA
                                                // CATASTR'/'CADASTR'.
                                                coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                                    "(?<=" +
                                                    "([CQ]UOTA|COEFI(CI|)E[NM]T(E|)(S|(?!S)))(\\s+|(?!\\s+))(DE(L|(?!L))\\s+|(?!DE(L|(?!L))\\s+))" +
                                                    "(PARTICIPACI[OÓ]N|(?!PARTICIPACI[OÓ]N))" +
                                                    "(\\s+|)((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220})(\\s+|)de\\s+" +
                                                    ")" +
                                                    "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9',.%' ]{4,120}" +
                                                    "(?=(\\.(?!\\d+)|\\-|REFERENCIA\\s+CA[TD]ASTR))"
                                                    , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                                if (coincidencias != null && coincidencias.Count > 0)
                                                {
                                                    if (coincidencias.Count == 1)
                                                        resultado = coincidencias[0].Value;
                                                    else
                                                        resultado = DatoMultiple;
                                                }
                                                else
                                                {
                                                    // The tenth pattern takes the label with ':' or '.-'
                                                    // and up to 220 characters. Then come up to 120
                                                    // letters, 1 to 20 digits, periods, commas or
                                                    // apostrophes, an optional 'enteros', and 'por
                                                    // ciento', '%' or 'por 100'. Here the number must
                                                    // come right before the marker.
                                                    coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                                        "(?<=([CQ]UOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))" +
                                                        "(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))(\\:|\\.\\-)(\\s+|)" +
                                                        "((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))" +
                                                        "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe,' ]{0,120}[0-9.,']{1,20}" +
                                                        "(\\s+|)(enteros|(?!enteros))" +
                                                        "(\\s+|)(por\\s+ciento|%|por\\s+100)"
                                                        , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                                    if (coincidencias != null && coincidencias.Count > 0)
                                                    {
                                                        if (coincidencias.Count == 1)
                                                            resultado = coincidencias[0].Value;
                                                        else
                                                            resultado = DatoMultiple;
                                                    }
                                                    else
                                                    {
                                                        // The eleventh pattern accepts only ':' after the
                                                        // label. Optional words come first, then 2 to 20
                                                        // digits, commas, periods, '%' or apostrophes, an
                                                        // optional 'enteros' and an optional 'por ciento'.
                                                        // It ends with the same terminator as the first
                                                        // pattern.
                                                        coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                                            "(?<=([CQ]UOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))" +
                                                            "(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))\\:(\\s+|)" +
                                                            "((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))" +
                                                            "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe%' ]{0,120}[0-9,.%']{2,20}(enteros|(?!enteros))" +
                                                            "(\\s+|)(por\\s+ciento|(?!por\\s+ciento))" +
                                                            "(?=(\\.(?!\\d+)|\\-|REFERENCIA\\s+CA[DT]ASTR))"
                                                            , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                                        if (coincidencias != null && coincidencias.Count > 0)
                                                        {
                                                            if (coincidencias.Count == 1)
                                                                resultado = coincidencias[0].Value;
                                                            else
                                                                resultado = DatoMultiple;
                                                        }
                                                        else
                                                        {
                                                            // The twelfth pattern repeats the first one, but
                                                            // ignores case throughout and accepts only ':' after
                                                            // the label. If it fails too, resultado stays empty.
                                                            coincidencias = System.Text.RegularExpressions.Regex.Matches(pText,
                                                                "(?<=([CQ]UOTA|COEFI(CI|)ENT(E|)(S|(?!S)))(\\s+|)(DE\\s+PARTICIPACI[OÓ]N|(?!DE\\s+PARTICIPACI[OÓ]N))" +
                                                                "(\\s+|)(GENERAL|(?!GENERAL))(\\s+|(?!\\s+))\\:(\\s+|)" +
                                                                "((?i)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9,. ]{0,220}))" +
                                                                "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇe0-9,.%' ]{4,120}" +
                                                                "(?=(\\.(?!\\d+)|\\-|REFERENCIA\\s+CA[DT]ASTR))"

                                                                , System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                                                            if (coincidencias != null && coincidencias.Count > 0)
                                                            {
                                                                if (coincidencias.Count == 1)
                                                                    resultado = coincidencias[0].Value;
                                                                else
                                                                    resultado = DatoMultiple;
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


                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                // Trim on both ends also removes the space kept when a match starts right after
                // the label's colon.
                return resultado.Trim();
            }
            catch (Exception)
            {
                return ("Error al obtener el Coeficiente");
            }
        }

        private string ObtenerSeccion(string pText)
        {
            string resultado = "";
            try
            {
                // Returns only digits: first from 'Sección N', with exactly one space after the
                // word, otherwise from 'Nª Sección'. Example: '2ª Sección' gives '2', and 'Sección
                // 3ª' gives '3' through the first pattern. With neither form the result is empty.
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline))
                    resultado = System.Text.RegularExpressions.Regex.Match(pText, "(?<=Secci[oó]n )\\d+", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline))
                    resultado = System.Text.RegularExpressions.Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline).Value;


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener la Sección");
            }

        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // Takes digits after an IDUFIR label. The label is 'IDUFIR' (optionally inside
                // hyphens or parentheses), 'Identificador Único de Finca Registral' (singular or
                // plural), or 'Identificador Único [de la finca]' with an optional parenthesised
                // suffix. Then come an optional colon, whitespace, a literal backslash-n pair or
                // '('. The digits must be followed by whitespace, a literal backslash-n, ')', '.'
                // or '-', so digits at the very end of the text are not taken. Example: 'IDUFIR:
                // 12345678901234 …' gives '12345678901234'.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(
                    pDatosFinca, "(?<=" +
                    "((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))" +
                    "(\\)|(?!\\)))" +
                    "(\\-|(?!\\-))" +
                    "|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))" +
                    "\\s+Registral(es|(?!es))" +
                    "|Identificador" +
                    "\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))" +
                    "(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))" +
                    "(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))" +
                    "[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener el Idufir");
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The labels accepted are 'Referencia(s) catastral(es)', 'Ref. cat.', 'Refª cad.'
                // or 'Referència cadastral'. They can be followed by 'la', 'número'/'núm'/'nº' and
                // ':', '.-' or '.', with spaces, middle dots or a line break between the parts.
                // The value is 14 to 50 letters, digits, '/' or '-'. It ends where a period,
                // comma, semicolon, line break, hyphen, capitalised word, up to five numbers,
                // middle dots, ' y' or the end of the text follows. Example: 'Referencia
                // catastral: 1234567AB1234C0001XY.' gives '1234567AB1234C0001XY'.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(
                    pDatosFinca, "(?<=(" +
                    "(?i)Ref(er[eèé]ncia(s|)|\\.|ª)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)" +
                    "(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-)|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))" +
                    "))" +

                    "[0-9A-Z/-]{14,50}" +
                    "(?=(\\s+|)\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener la Referencia Catastral");
            }

        }

        //Datos titularidades

        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";
            try
            {
                // The block starts after a line holding 'TITULO', 'TITULARIDAD' or 'TITULAR:'
                // (optional trailing colon, any case) and its line break. It runs lazily up to the
                // next line starting with 'CARGAS'. On no match or any exception the result is an
                // empty string, not error text, so Titulares, Fecha, Notario and Titulo then come
                // out empty.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "(?<=\\n(\\s+|)TITUL(O|ARIDAD|AR(\\s+|)\\:)(\\s+|)(\\:|)(\\n)).*?(?=\\n(\\s+|)CARGAS)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return (string.Empty);
            }
        }

        /// <summary>
        /// Collects owner names from the ownership block. A name starts right after a line break
        /// that follows 'Titular/es :', or that follows a later ' y' after that label. A name is 1
        /// to 120 upper-case letters, digits, spaces, commas, periods, apostrophes, accents or
        /// hyphens. It ends before ', con DNI/CIF/NIE/NIF', a line break or 'Particip'. The pattern
        /// is case-sensitive, so lower-case names are not picked up.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";
            try
            {
                //Todo queda después de la aparición de "Titular/es :" 
                //hasta la coma previa al DNI o CIF, o lo que quede antes de la \n
                System.Text.RegularExpressions.MatchCollection coincidencias0 = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(Titular\\/es(\\s+|)\\:|Titular\\/es(\\s+|)\\:.*?\\s+y(\\s+|))(\\n))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,.'`´\\-]{1,120}(?=((\\,|(?!\\,))(\\s+|)con\\s+(DNI|CIF|NIE|NIF))|\\n|Particip)", System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencias0 != null && coincidencias0.Count > 0)
                {
                    string candidato = string.Empty;
                    foreach (System.Text.RegularExpressions.Match coincidencia in coincidencias0)
                    {
                        if (coincidencia != null && coincidencia.Value.Length > 0)
                        {
                            // A trailing comma is cut at its last occurrence. Example: 'TITULAR
                            // UNO, con DNI …' matches 'TITULAR UNO, ', which trims to 'TITULAR
                            // UNO,' and then becomes 'TITULAR UNO'.
                            candidato = coincidencia.Value.Replace("\n", " ").Trim(); if (candidato.EndsWith(",")) candidato = candidato.Substring(0, candidato.LastIndexOf(","));
                            // A candidate already contained, ignoring case, in the names collected
                            // so far is skipped, so repeats and names that are part of an earlier
                            // one are dropped. Example: 'TITULAR UNO', 'TITULAR UNO', 'TITULAR
                            // DOS' builds 'TITULAR UNO; TITULAR DOS; '.
                            if (!resultado.ToUpper().Contains(candidato.ToUpper().Trim())) resultado = resultado + candidato.Trim() + "; ";
                        }
                    }
                }

                resultado = resultado.TrimEnd().TrimStart();
                // After trimming, the '; ' left after the last name is a bare ';', which is
                // removed here. An empty result stays empty.
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado.TrimEnd();
            }
            catch (Exception)
            {
                return ("Error al obtener los titulares");
            }
        }

        private string ObtenerFecha(string pText)
        {
            string resultado = "";
            try
            {
                // Takes values from 'Fecha escritura:' or 'Fecha inscripción:' labels. Each value
                // runs lazily to the end of its line, or to a 'Tomo', 'Libro' or 'Folio' on the
                // same line.
                System.Text.RegularExpressions.MatchCollection coincidencias2 = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(Fecha\\s+(escritura|inscripci[oó]n))(\\s+|)\\:(\\s+|(?!\\s+))).*?(?=\\n|Tomo|Libro|Folio)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // A value already contained, ignoring case, in the joined text is not added again.
                // Each added value is followed by ' , '.
                foreach (System.Text.RegularExpressions.Match coincidencia in coincidencias2) { if (!resultado.ToUpper().Contains(coincidencia.Value.ToUpper().Trim())) resultado = resultado + coincidencia.Value.Trim() + " , "; }
                // Every added value ends with ' , ', so whenever anything was added the last three
                // characters are that separator and are cut. With no matches resultado stays
                // empty. Example: values A and B give 'A , B , ' and then 'A , B'.
                if (!(resultado.IndexOf(" , ") == -1)) resultado = resultado.Substring(0, resultado.Length - " , ".Length);


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener la fecha");
            }
        }

        private string ObtenerNotario(string pText)
        {
            string resultado = "";
            try
            {
                // Takes values from 'Notario/Autoridad', 'Notario', 'Autoridad' or 'Autorizante'
                // followed by ':'. Each value runs to the end of its line or to a 'Poblaci…' or
                // 'Fecha' on the same line. The result is what Procesar passes on to
                // ExtraerCargas.
                System.Text.RegularExpressions.MatchCollection coincidencias2 = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=(Notario\\/Autoridad|Notario|Autoridad|Autorizante)(\\s+|)\\:(\\s+|(?!\\s+))).*?(?=\\n|Poblaci|Fecha)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // Values are joined with '; ', skipping any value already contained in the joined
                // text, ignoring case. The trailing ';' is removed below after trimming.
                foreach (System.Text.RegularExpressions.Match coincidencia in coincidencias2) { if (!resultado.ToUpper().Contains(coincidencia.Value.ToUpper().Trim())) resultado = resultado + coincidencia.Value.Trim() + "; "; }

                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener el Notario");
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string resultado = "";
            try
            {
                // The label 'Título:' and the text allowed before a value are case-insensitive. Up
                // to 240 letters, digits, spaces, commas, 'y' or line breaks, plus an optional '
                // por', may lie between the label and a value. This lets upper-case words further
                // on also match. A value is 1 to 40 upper-case letters, digits or spaces, ending
                // before a line break (optionally after ' y'), ', ', ' y', 'Notario', 'Autoridad'
                // or 'Poblaci'. Example: 'Título: COMPRAVENTA' plus a newline gives 'COMPRAVENTA'.
                System.Text.RegularExpressions.MatchCollection coincidencias2 = System.Text.RegularExpressions.Regex.Matches(pText, "(?<=((?i)(T[ií]tulo(\\s+|)\\:(\\n|(?!\\n))(\\s+|)(\\,|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,y\\n]{0,240}(\\s+por|(?!\\s+por))(\\s+|)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ]{1,40}(?=((\\s+y(\\s+|)|)\\n|\\,\\s+|\\s+y|Notario|Autoridad|Poblaci))", System.Text.RegularExpressions.RegexOptions.Singleline);
                string candidato = string.Empty;
                // A candidate is skipped only when the joined text already holds it followed by '
                // , ', meaning it equals or ends an earlier value. So 'VENTA' after 'COMPRAVENTA'
                // is skipped, but 'COMPRA' is added.
                foreach (System.Text.RegularExpressions.Match coincidencia in coincidencias2) { candidato = coincidencia.Value.Replace("\n", " ").Trim(); if (!resultado.ToUpper().Contains(candidato.ToUpper() + " , ")) resultado = resultado + candidato + " , "; }
                // Removes the final ' , ' separator when at least one title was added.
                if (!(resultado.IndexOf(" , ") == -1)) resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error");
            }
        }

        private string ObtenerFolio(string pText)
        {
            string resultado = "";
            try
            {
                // The folio is 1 to 9 digits or periods after 'Folio' (optional colon). 'Datos
                // Registrales:' must appear at most 200 characters earlier, with only letters,
                // digits, spaces, periods, commas, hyphens, apostrophes, line breaks or colons in
                // between. Example: 'Datos Registrales: Tomo 1.234 Libro 56 Folio 78' gives '78'.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(
                    pText, "(?<=Datos\\s+Registrales(\\s+|)\\:[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\- '\\n\\:]{0,200}(\\s+|)Folio(\\s+|)(\\:|)(\\s+|))([0-9.]){1,9}", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                // An empty result here is what makes ExtraerTitularidades retry with the whole
                // note.
                if (coincidencia.Value != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener el Folio");
            }
        }

        private string ObtenerTomo(string pText)
        {
            string resultado = "";
            try
            {
                // Only whitespace may separate 'Datos Registrales:' from 'Tomo', so the volume
                // must be the first item after the label. Example: 'Datos Registrales: Tomo 1.234
                // Libro 56' gives '1.234', keeping the period.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(
                    pText, "(?<=Datos\\s+Registrales(\\s+|)\\:(\\s+|)Tomo(\\s+|)(\\:|)(\\s+|))([0-9.]){1,9}", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencia.Value != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener el Tomo");
            }
        }

        private string ObtenerLibro(string pText)
        {
            string resultado = "";
            try
            {
                // Works like the folio search, but with at most 100 characters between 'Datos
                // Registrales:' and 'Libro'. Example: 'Datos Registrales: Tomo 1.234 Libro 56
                // Folio 78' gives '56'.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(
                    pText, "(?<=Datos\\s+Registrales(\\s+|)\\:[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\- '\\n\\:]{0,100}(\\s+|)Libro(\\s+|)(\\:|)(\\s+|))([0-9.]){1,9}", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencia.Value != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener el Libro");
            }
        }

        //Datos cargas 
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";
            try
            {
                // The block starts after a line that is 'CARGAS', with an optional colon, and its
                // line break. It runs lazily to the next line starting with 'PRESENTACIÓN', the
                // heading the pending-diary block starts after. On no match or any exception the
                // result is an empty string.
                System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "(?<=\\n(\\s+|)CARGAS(\\s+|)(\\:|)(\\n)).*?(?=\\n(\\s+|)PRESENTACI[OÓ]N)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (coincidencia != null && coincidencia.Value.Length > 0)
                    resultado = coincidencia.Value;


                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return (string.Empty);
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> lista = new List<string>();

                return lista;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            bool resultado = false;

            // Detects a mortgage with plain substring tests and stops at the first one that
            // succeeds. The tests are upper-cased 'HIPOTECA' followed by a space, period, comma or
            // line break, or lower-cased 'hipoteca constituída' or 'hipoteca:'. Words that only
            // start with it, such as 'hipotecario', do not count. 'HIPOTECA' as the very last word
            // with nothing after it is not detected.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                resultado = true;
            else
                if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                    resultado = true;
                else
                    if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                        resultado = true;
                    else
                        if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                            resultado = true;
                        else
                            if (pText.ToLower().IndexOf("hipoteca:") != -1)
                                resultado = true;
                            else
                                if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                                    resultado = true;

            return resultado;
        }

        /// <summary>
        /// This method and the charge extractors after it return an empty string for any input, so
        /// the matching Cargas fields are empty for this layout.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener el Título");
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener el Notario");
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener el Capital");
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener las Costas");
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener la Entidad");
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener la Fecha de Escritura");
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener la Fecha de Inscripción");
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";
            try
            {
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener la Fecha de Vencimiento");
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                //no existe en este modelo

                return resultado;
            }
            catch (Exception)
            {
                return ("Error al obtener el número de inscripción");
            }
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";
            try
            {
                // The longer phrase is tested first because 'No existen documentos presentados' is
                // its prefix and would otherwise always win. Each phrase leads to its own fixed
                // sentence. Both tests are case-sensitive.
                if (pText.IndexOf("No existen documentos presentados en el libro diario") != -1)
                {
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else
                    if (pText.IndexOf("No existen documentos presentados") != -1)
                    {
                        resultado = "No existen documentos presentados";
                    }
                    else
                    {

                        // Otherwise the value is the text between a line 'PRESENTACIÓN:' and the
                        // next line starting with 'ADVERTENCIAS'. The pattern is case-sensitive,
                        // so these headings must be upper case.
                        System.Text.RegularExpressions.Match coincidencia = System.Text.RegularExpressions.Regex.Match(pText, "(?<=\\n(\\s+|)PRESENTACI[OÓ]N(\\s+|)\\:(\\s+|)\\n).*?(?=\\n(\\s+|)ADVERTENCIAS)", System.Text.RegularExpressions.RegexOptions.Singleline);
                        if (coincidencia != null && coincidencia.Value.Length > 0)
                            resultado = coincidencia.Value;
                    }

                // With no headings found, or nothing between them, the result becomes the
                // inherited DatoNoHallado value. The two fixed sentences are never empty, so they
                // never reach this branch.
                if (resultado.Length == 0)
                    resultado = DatoNoHallado;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener los asientos pendientes.");
            }
        }

        #endregion
    }
}
