/*
 * Parses the text of a property note into a NotaSimple. Procesar first strips page-footer lines
 * from TextoCompleto, then fills, in this order, the pending-entries text, the property data, the
 * ownership data and the list of charges. The note is read as sections separated by lines of 10 to
 * 70 underscores, headed DESCRIPCION DE LA FINCA, TITULARIDADES, CARGAS and ASIENTO/S; each
 * Extraer method cuts its section out and runs field-level regular expressions over it. Most
 * readers try an ordered cascade of patterns, keep the first that matches, flatten line breaks and
 * trim, and return a Spanish error sentence instead of throwing. The charges step reads the
 * ownership result, so it must run after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas and DefinicionTitulos
    /// are used here but not declared here. The code compares results against them and stores them
    /// as field values, so callers must treat DatoNoHallado and DatoMultiple as markers rather than
    /// extracted text.
    /// </summary>
    public class IJSevilla3 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates and returns the same instance it receives; pNota and its TextoCompleto must not
        /// be null. ExtraerTitularidades has to run before ExtraerCargas because it assigns
        /// pNota.Titularidad, whose Notario is passed on. Read earlier, that would be a Titularidad
        /// this class has not built.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes every footer (a fixed site marker, then "Pág." or "Pag." and a page number)
            // from the whole text before any section is searched. Otherwise a page break falling
            // inside a section would leave footer text in titles, names or amounts.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");

            // Read from the cleaned full text. The result is the block, a fixed sentence, the
            // DatoNoHallado marker when nothing is found, or an error sentence.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // The holder's notary, already extracted above, is handed to the charges step as its
            // second argument.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Builds a fresh Titularidad from the text between the TITULARIDADES rule and the rule
        /// before CARGAS. Titulares, Fecha, Notario and Titulo are read from that block only, so a
        /// missing block leaves them empty. Folio, Tomo and Libro are read from the block first
        /// and, when that gives nothing, from the whole note.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string respuestaBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();

            // Bloque keeps a one-line copy for display. The readers below get the original block
            // with its newlines, which the holder and Tomo/Libro/Folio patterns need in order to
            // find line starts.
            pNota.Titularidad.Bloque = respuestaBloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(respuestaBloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(respuestaBloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(respuestaBloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(respuestaBloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(respuestaBloqueTitularidades);
            // ObtenerFolio returns an empty string when no pattern matches, so the Length test is
            // what normally triggers the second search over the whole note. The DatoNoHallado
            // comparison catches that marker as well. An error sentence is neither, so it is kept
            // as the folio.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same block-then-whole-note fallback as for Folio. Tomo, Libro and Folio are read
            // from the same table row, so when the block contains that row all three come from it.
            pNota.Titularidad.Tomo = ObtenerTomo(respuestaBloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(respuestaBloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Stores the description section, flattened to one line, as DescripcionFinca. Surface and
        /// share are read only from that flattened description. Address, IDUFIR and cadastral
        /// reference are read from it first and from the full text when it yields an empty string.
        /// Finca number and section are always read from the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            string respuestaDescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.DescripcionFinca = respuestaDescripcionFinca.Replace("\n", " ").Replace("\r", "");
            // Superficie may hold the DatoMultiple marker when the winning surface pattern occurs
            // more than once in the description.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the full-text search; an error sentence returned by
            // ObtenerDireccionFinca is kept as the address.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // ObtenerNumeroFinca ends its value at a line break, so it must get the unflattened
            // full text; the flattened description has no newline to stop at.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The share is read from the flattened description, so the newline stop in the
            // labelled CUOTA/COEFICIENTE form never applies here and the value ends at "%" or "por
            // ciento".
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR and cadastral reference follow the same pattern as the address: the
            // description first, then the whole note only when the first search returns an empty
            // string.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Replaces pNota.Cargas with a new list and stores the raw CARGAS section in
        /// BloqueCompletoCargas. The section is split into one piece per charge, and one Cargas is
        /// built per piece. A section stating that the property is free of charges, or a missing
        /// section, gives an empty list. Titulo is read from the raw piece; every other field is
        /// read from Descripcion, which is the piece without its heading, flattened to one line.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                var bloqueCompletoCargasTratado = pNota.BloqueCompletoCargas;

                // Each piece still has its line breaks, which the heading test below relies on.
                List<string> listBloquesCompletosCargas = SepararBloqueCargas(bloqueCompletoCargasTratado);

                Cargas carga;

                foreach (var bloqueCompletoCarga in listBloquesCompletosCargas)
                {
                    carga = new Cargas();

                    // Titulo uses the raw piece, because its colon or newline marks where an
                    // upper-case heading ends.
                    carga.Titulo = ObtenerTituloCarga(bloqueCompletoCarga);

                    // A heading is an upper-case-only run (accented capitals and spaces allowed)
                    // at the very start, optionally after whitespace, that ends in a colon or
                    // newline. IgnoreCase is not set, so a piece such as "Hipoteca a favor de..."
                    // has no heading and is kept whole. Example: "HIPOTECA:\nA favor de..." loses
                    // "HIPOTECA:", and Trim removes the newline, giving "A favor de...".
                    if (Regex.IsMatch(bloqueCompletoCarga, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\:|\n)", RegexOptions.Singleline | RegexOptions.Compiled))
                    {
                        carga.Descripcion = Regex.Replace(bloqueCompletoCarga, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\:|\n)", "", RegexOptions.Singleline | RegexOptions.Compiled).Trim();
                        carga.Descripcion = carga.Descripcion.Replace("\n", " ").Replace("\r", "");
                    }
                    else
                        carga.Descripcion = bloqueCompletoCarga.Replace("\n", " ").Replace("\r", "");

                    // All readers below get the same flattened description. Each returns an empty
                    // string when nothing matches and an error sentence if its search throws, so
                    // one Cargas can hold a mix of values, blanks and messages.
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    // A plain keyword test on the description, independent of the Titulo found
                    // above.
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    // The charge is added whatever its fields hold, so the list keeps the same
                    // order and count as the pieces from SepararBloqueCargas.
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);

                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Takes the text between a "DESCRIPCION DE LA FINCA" heading and the first following rule
        /// of 10 to 70 underscores that is followed by TITULARIDADES. In the heading the accent is
        /// optional, spaces between words may be missing, and it must be followed by a rule and a
        /// newline. The lazy match stops at the first closing rule. Both \n and \r become spaces
        /// and the ends are trimmed; no match gives "".
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string coincidencias = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=DESCRIPCI[OÓ]N(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)TITULARIDADES)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Match(pText, @"(?<=DESCRIPCI[OÓ]N(\s+|)DE(\s+|)LA(\s+|)FINCA(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)TITULARIDADES)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                coincidencias = coincidencias.Replace("\n", " ");
                coincidencias = coincidencias.Replace("\r", " ");

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                // The error sentence is stored as DescripcionFinca by the caller, so the later
                // surface, share, address, IDUFIR and reference searches then run on that
                // sentence.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries ten patterns in order and keeps the first that matches anywhere. The order ranks
        /// the forms: "sito/sita ... street número ... término/ciudad de place", then número before
        /// the street, then "situado en término", then "señalado con el número" with and without
        /// "término municipal", then "ubicada en/sobre", and looser término, parcela and piso forms
        /// last. Moving a loose pattern up would let it win over a fuller address. IgnoreCase lets
        /// the upper-case character classes accept lower-case words.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string coincidencias = "";
            try
            {
                // Example: "vivienda sita en calle Nombre número 5 término de Lugar." gives "calle
                // Nombre número 5 término de Lugar". The lookbehind only needs "sito/sita/situado"
                // somewhere earlier. Street, number and place each take 1 to 120 letters, digits,
                // spaces or commas, and the match ends before ".", ";", ",
                // destinada/compuesta/superficie/distribuida" or "con fachada".
                if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"(?<=(sit[oa]|situad[ao]).*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|))\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en\s+)t[eé]rmino.*?(?=\,\s+(de|que)\s+|\;|\.|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|compuest[oa]|con\s+fachada)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+municipal.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+municipal.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"(?<=ubicada\s+(sobre|en)\s+(el|la)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"(?<=ubicada\s+(sobre|en)\s+(el|la)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(partida|calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \,\-]{1,}(?=(\.|\,(?!\s+n[uú]mero)|\;|superf[ií]cie|Tiene))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(partida|calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \,\-]{1,}(?=(\.|\,(?!\s+n[uú]mero)|\;|superf[ií]cie|Tiene))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"parcela.*?n[uú]mero.*?t[eé]rmino.*?(?=\.|\;|,)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"parcela.*?n[uú]mero.*?t[eé]rmino.*?(?=\.|\;|,)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"n[uú]mero.*?(piso|planta|casa|vivienda).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE|Ocupa)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"n[uú]mero.*?(piso|planta|casa|vivienda).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE|Ocupa)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                else if (Regex.IsMatch(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(partida|sitio)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                { coincidencias = Regex.Match(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(partida|sitio)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }

                // Here \r is removed, while ObtenerDescripcionFinca turns it into a space.
                coincidencias = coincidencias.Replace("\n", " ");
                coincidencias = coincidencias.Replace("\r", "");

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Tries five surface forms in order: total useful plus built ("superficie total útil ... y
        /// la construida de"), built, plot or approximate, useful, and "queda un resto de". The
        /// first form present decides. Its value runs lazily to the first unit word: cuadrados,
        /// decímetros (accent optional), quadrats, decímetres, m2 or m². If that form occurs more
        /// than once the result is DatoMultiple rather than one of the values, and later forms are
        /// not tried.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string coincidencias = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(superf[ií]cie(\s+total\s+))[uú]til.*?y\s+la\s+constru[ií]da\s+(total\s+|(?!total))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Counting all occurrences is what turns ambiguity into DatoMultiple. For
                    // example, two separate "superficie total útil ... y la construida de N m2"
                    // phrases give the marker, not the first figure.
                    if (Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+total\s+))[uú]til.*?y\s+la\s+constru[ií]da\s+(total\s+|(?!total))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    { coincidencias = Regex.Match(pText, @"(?<=(superf[ií]cie(\s+total\s+))[uú]til.*?y\s+la\s+constru[ií]da\s+(total\s+|(?!total))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                    else { coincidencias = DatoMultiple; }
                }
                else if (Regex.IsMatch(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da\s+(total\s+|(?!total))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Example for this built-area form: "superficie construida de noventa metros
                    // cuadrados". The lookbehind ends after "de", so the value is " noventa metros
                    // cuadrados", trimmed at the end to "noventa metros cuadrados". The
                    // "superficie" prefix is optional, and both "construida de" and "construida es
                    // de" are accepted.
                    if (Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da\s+(total\s+|(?!total))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    { coincidencias = Regex.Match(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da\s+(total\s+|(?!total))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                    else { coincidencias = DatoMultiple; }
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)(del\s+terreno\s+|(?!del\s+terreno\s+))(de\s+parcela\s+ocupada\s+es\s+|(?!de\s+parcela\s+ocupada\s+es\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)(del\s+terreno\s+|(?!del\s+terreno\s+))(de\s+parcela\s+ocupada\s+es\s+|(?!de\s+parcela\s+ocupada\s+es\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    { coincidencias = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|)(del\s+terreno\s+|(?!del\s+terreno\s+))(de\s+parcela\s+ocupada\s+es\s+|(?!de\s+parcela\s+ocupada\s+es\s+))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                    else { coincidencias = DatoMultiple; }
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    { coincidencias = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                    else { coincidencias = DatoMultiple; }
                }
                else if (Regex.IsMatch(pText, @"(?<=queda\s+un\s+resto\s+de\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The remaining-area phrasing is tried only when none of the four earlier
                    // forms is present.
                    if (Regex.Matches(pText, @"(?<=queda\s+un\s+resto\s+de\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                    { coincidencias = Regex.Match(pText, @"(?<=queda\s+un\s+resto\s+de\s+)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value; }
                    else { coincidencias = DatoMultiple; }
                }

                coincidencias = coincidencias.Replace("\n", " ");
                coincidencias = coincidencias.Replace("\r", "");

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Reads the text after "FINCA DE &lt;anything&gt; Nº:" up to the end of that line,
        /// dropping one period just before the newline, or up to "IDUFIR", optionally preceded by
        /// "(". A literal space must precede "Nº". Example: "FINCA DE LUGAR Nº: 1234.\n" gives
        /// "1234".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string coincidencias = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=(\.|(?!\.))\n|(\(|)(\s+|)IDUFIR)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+).*?(?=(\.|(?!\.))\n|(\(|)(\s+|)IDUFIR)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                coincidencias = coincidencias.Replace("\n", " ");
                coincidencias = coincidencias.Replace("\r", "");

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Two strategies. The labelled "CUOTA:" or "COEFICIENTE:" value runs up to and including
        /// the first "%", "por ciento" or newline, because the closing lookbehind ends the match
        /// just after them: "CUOTA: 2,50%." gives "2,50%". Otherwise a prose form
        /// "cuota/coeficiente [de participación] ... de/del" is used, followed by a figure ending
        /// in %, por ciento, por 100 or centésima(s). In both strategies more than one occurrence
        /// gives DatoMultiple.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coincidencias = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)\:).*?(?<=%|por\s+ciento|\n)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection coincidencia = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)\:).*?(?<=%|por\s+ciento|\n)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (coincidencia.Count == 1)
                        coincidencias = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)\:).*?(?<=%|por\s+ciento|\n)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else coincidencias = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {

                    // The prose pattern carries RightToLeft in every use here, so the IsMatch
                    // test, the count and the final Match all apply the same search direction. Its
                    // figure must be followed by a comma, a semicolon, "-." or a period that is
                    // not before a digit.
                    MatchCollection coincidencia = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);

                    if (coincidencia.Count == 1)
                    {
                        // When the single prose match contains a figure between hyphens, only that
                        // figure is kept. In a value ending "... -5,25%-", the inner pattern
                        // starts after the hyphen and stops at the "%" that is followed by "-",
                        // giving "5,25%". Without such a figure the whole prose match is used.
                        if (Regex.IsMatch(coincidencia[0].Value, @"(?<=.*?\-).*?(por\s+ciento|\%)(?=(\-|\.(?!\d+)|\,(?!\d+)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            coincidencias = Regex.Match(coincidencia[0].Value, @"(?<=.*?\-).*?(por\s+ciento|\%)(?=(\-|\.(?!\d+)|\,(?!\d+)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else coincidencias = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(.*?\s+de(l|(?!l))(?!\s+otra)|)).*?(%\-|\%(?!\-)|por\s+ciento|por\s+100|cent[eé]sima(s|(?!s)))(?=(\,(?!\s+\-)|\;|\-\.|\.(?!\d+)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    }
                    else coincidencias = DatoMultiple;

                }

                coincidencias = coincidencias.Replace("\n", " ");
                coincidencias = coincidencias.Replace("\r", "");

                return coincidencias.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Reads the digits after "Sección " (one literal space) or, failing that, the digits
        /// before "ª Sección". "Sección 3" and "3ª Sección" both give "3". Only digits are
        /// captured, so no line-break cleanup is needed.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string coincidencias = "";

            try
            {
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=Secci[oó]n )\d+",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// The value is a run of digits after one of three labels: IDUFIR with optional hyphens or
        /// parentheses around it, "Identificador Único de Finca(s) Registral(es)", or
        /// "Identificador Único [de la finca] [(Floti)]". An optional colon, spaces and "(" may
        /// come between label and digits. The digits must be followed by whitespace, ")", "." or
        /// "-". Only the first occurrence is taken. Example: "IDUFIR: 12345678901234." gives
        /// "12345678901234".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string respuestaIdufir = "";
            try
            {
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)"
                                           , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) respuestaIdufir = match.Value;

                return respuestaIdufir.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string respuestaReferenciaCatastral = "";
            try
            {
                // The (?i) group makes only the label case-insensitive. Accepted labels include
                // "Referencia catastral", "Ref. cat." and "cad" spellings, optionally followed by
                // "la", "número" or "nº", a colon, line breaks or middle dots. The code itself is
                // 14 to 50 upper-case letters, digits, "/" or "-", so a lower-case code is not
                // found. Example: "Referencia catastral: ABCDEFGHIJ1234567890." gives
                // "ABCDEFGHIJ1234567890".
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                // The code must also end before one of these: . , ;, a newline, a capitalised
                // word, up to five space-separated numbers, middle dots, " y", or the end.
                if (match != null && match.Value.Length > 0) respuestaReferenciaCatastral = match.Value;

                return respuestaReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }


        /// <summary>
        /// Returns the text between the TITULARIDADES rule and the next rule followed by CARGAS,
        /// with newlines kept. Unlike the other readers it returns string.Empty on an exception, so
        /// a failure looks like a missing section.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string coincidencias = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=TITULARIDADES(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)CARGAS)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Match(pText, @"(?<=TITULARIDADES(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)CARGAS)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Each holder is an upper-case run (letters, spaces, ". , -") at the start of the text or
        /// of a line, followed by one of three things. The first is an ID-like token: digits and
        /// dots plus one letter, a letter plus 7 to 10 digits, or 7 to 10 digits plus a letter. The
        /// second is a newline and a decimal such as "50,00". The third, when no ID follows, is
        /// three whitespace-separated numbers. IgnoreCase is not set, so names must be in capitals.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string coincidencias = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(?=(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})|(\n\d+\,\d+)|(?!([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+\d+)"
                                                 , RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matches = Regex.Matches(pText, @"(?<=^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(?=(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})|(\n\d+\,\d+)|(?!([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+\d+)"
                                                 , RegexOptions.Compiled | RegexOptions.Singleline);

                    string valorFormateado;
                    foreach (Match match in matches)
                    {
                        // Example: "NOMBRE UNO, 12345678A ..." matches "NOMBRE UNO, ". Trimming
                        // and cutting the final comma give "NOMBRE UNO". A later row for the same
                        // name is skipped because the accumulated text already contains it, and a
                        // name contained in an earlier, longer one is skipped as well.
                        valorFormateado = match.Value.Replace("\n", " ").Trim();

                        if (valorFormateado.EndsWith(","))
                            valorFormateado = valorFormateado.Substring(0, valorFormateado.LastIndexOf(","));

                        if (!coincidencias.Contains(valorFormateado.Trim()))
                            coincidencias = coincidencias + valorFormateado.Trim() + "; ";
                    }
                }

                coincidencias = coincidencias.TrimEnd().TrimStart();
                // Joining leaves "NOMBRE UNO; NOMBRE DOS; ". After trimming, the text ends in ";",
                // which is cut, giving "NOMBRE UNO; NOMBRE DOS"; no matches give "".
                if (coincidencias.EndsWith(";")) coincidencias = coincidencias.Substring(0, coincidencias.LastIndexOf(";"));
                return coincidencias.TrimEnd();
            }
            catch (Exception ex)
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            string coincidencias = "";
            try
            {
                // Collects every phrase after "Fecha:", "el día", "de fecha" or "con fecha",
                // case-insensitively. Each phrase ends before ",", ";", a period not followed by a
                // digit, "otorgad", "por", " en ", "ante", a newline or the end, so dotted numeric
                // dates stay whole. Example: "con fecha X, ... el día Y ante" gives "X , Y".
                MatchCollection matches = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante|\n|$)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match match in matches)
                {
                    // An empty phrase is never added, because every string contains the empty
                    // string; repeated phrases are added once.
                    if (!coincidencias.Contains(match.Value.Trim()))
                        coincidencias = coincidencias + match.Value.Trim() + " , ";
                }

                // Each value was appended with " , ", so when the separator appears at all the
                // last three characters are that trailing separator and are cut; with no values
                // the empty string is returned.
                if (!coincidencias.IndexOf(" , ").Equals(-1))
                    coincidencias = coincidencias.Substring(0, coincidencias.Length - " , ".Length);

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            string coincidencias = "";
            try
            {
                // Takes the name after "ante/por" + "el/la/su/el/la" + "notario/notaria/notario/a"
                // or "Juzgado", with an optional Don, Doña or Dª left outside the value. The name
                // ends before ", ", "inscripción:", " con", " en ", a final period, the end or a
                // fixed locality phrase. Example: "ante el notario Don X Y, ..." gives "X Y".
                MatchCollection matches = Regex.Matches(pText, @"(?<=(ante|por)\s+(el|la|su|el\/la)(\s+(notari[oa]|notario\/a)\s+|\s+Juzgado\s+)(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|inscripci[oó]n(\s+|)\:|\s+con|\s+en\s+|\.$|$|\s+de\s+Mairena)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string valorFormateado;
                foreach (Match match in matches)
                {
                    valorFormateado = match.Value.Replace("\n", " ").Trim();

                    // Duplicates are detected case-insensitively against the accumulated text;
                    // values are joined with "; ", and the trailing ";" is cut after the trim
                    // below.
                    if (!coincidencias.ToUpper().Contains(valorFormateado.ToUpper()))
                        coincidencias = coincidencias + valorFormateado.Trim() + "; ";
                }
                coincidencias = coincidencias.TrimEnd().TrimStart();
                if (coincidencias.EndsWith(";")) coincidencias = coincidencias.Substring(0, coincidencias.LastIndexOf(";"));

                return coincidencias;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            string coincidencias = "";
            try
            {
                //TITULO                                              : Adquirida  por compraventa,en virtud escritura otorgada en Madrid el 20-10-1997.
                if (Regex.IsMatch(pText, @"((?<=TITULO(\s+|)\:(\s+|)Adquirida\s+por).*?(?=(\,\s+|(?!\,\s+))en\s+virtud)|(?<=por\s+t[ií]tulo\s+de\s+).*?(?=(\,\s+|(?!\,\s+))en\s+virtud))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Takes the acquisition form after "TITULO: Adquirida por" or "por título de",
                    // up to "en virtud", which may be preceded by a comma and spaces. Example:
                    // "por título de compraventa, en virtud" gives "compraventa". Distinct values,
                    // compared case-insensitively, are joined with " , ", and the trailing
                    // separator is cut below.
                    MatchCollection matches = Regex.Matches(pText, @"((?<=TITULO(\s+|)\:(\s+|)Adquirida\s+por).*?(?=(\,\s+|(?!\,\s+))en\s+virtud)|(?<=por\s+t[ií]tulo\s+de\s+).*?(?=(\,\s+|(?!\,\s+))en\s+virtud))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string valorFormateado;
                    foreach (Match match in matches)
                    {
                        valorFormateado = match.Value.Replace("\n", " ").Trim();

                        if (!coincidencias.ToUpper().Contains(valorFormateado.ToUpper()))
                            coincidencias = coincidencias + valorFormateado + " , ";
                    }
                }

                if (!coincidencias.IndexOf(" , ").Equals(-1))
                    coincidencias = coincidencias.Substring(0, coincidencias.Length - " , ".Length);

                coincidencias = coincidencias.Replace("\n", " ").Replace("\r", "");

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            string coincidencias = "";
            try
            {
                // Reads the third number of a holder row: a line start, an upper-case name, an ID
                // token, two numbers, then the folio. Example: the row "NOMBRE UNO 12345678A 1500
                // 300 45" gives Folio "45", while ObtenerTomo gives "1500" and ObtenerLibro "300"
                // from the same row. Only the first matching row is used, and IgnoreCase lets
                // lower-case letters pass.
                if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+[0-9]{1,5}\s+\d+\s+)\d+(?=(\s+|\n))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+[0-9]{1,5}\s+\d+\s+)\d+(?=(\s+|\n))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Folio";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string coincidencias = "";
            try
            {
                // The tomo is the first number after the ID token, and it must be followed by two
                // more numbers. The lookbehind stops before the whitespace, so the match starts
                // with a space that the final trim removes.
                if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)[0-9]{1,5}(?=\s+\d+\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)[0-9]{1,5}(?=\s+\d+\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Tomo";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string coincidencias = "";
            try
            {
                // The libro is the middle number: one number after the ID token, and one more must
                // follow it.
                if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+[0-9]{1,5}\s+)\d+(?=\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+[0-9]{1,5}\s+)\d+(?=\s+\d+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the text between the CARGAS rule and the next rule followed by "ASIENTO/S".
        /// Newlines are kept so that SepararBloqueCargas can find line starts; string.Empty is
        /// returned on failure.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string coincidencias = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)ASIENTO\/S)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Match(pText, @"(?<=CARGAS(\s+|)_{10,70}\n).*?(?=_{10,70}(\s+|)ASIENTO\/S)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> listaPosiblesPartes = new List<string>();
                // A block that contains FincaLibreCargas, NoHayCargasRegistradas or "LIBRE DE
                // CARGAS" anywhere, compared in upper case, produces no pieces at all.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                        && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1
                        && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // The first piece starts at the beginning of the block. Each later piece
                    // starts at a keyword (hipoteca, afección, anotación, derecho, servidumbre,
                    // novación, censo and similar, any case) that comes right after a line break,
                    // optionally followed by spaces or "- ". A piece runs lazily until the next
                    // such line or the end, so line breaks inside a charge do not split it.
                    MatchCollection matches = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|Afecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA(?!\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{2,})|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|CENSO).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|Afecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA(?!\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ]{]{2,})|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la\s+inscripci[oó]n|CENSO)|$))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string parte;
                    foreach (Match match in matches)
                    {
                        parte = match.Value.TrimStart().TrimEnd();

                        // Pieces of 25 characters or fewer after trimming are dropped. A short
                        // trailing fragment such as "Salvo error." (12 characters) therefore never
                        // becomes a charge.
                        if (parte.Length > 25) listaPosiblesPartes.Add(parte.Trim());
                    }
                }

                return listaPosiblesPartes;
            }
            catch (Exception ex)
            {
                return new List<string>();
            }

        }

        /// <summary>
        /// Returns true when the text contains "HIPOTECA" in any case followed by a space, period,
        /// comma, colon or newline, or contains "hipoteca constituída" with the accent. "Hipotecas"
        /// alone gives false, and so does "hipoteca" as the last word with nothing after it.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool respuesta = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) respuesta = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) respuesta = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) respuesta = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) respuesta = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) respuesta = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) respuesta = true;

            return respuesta;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string coincidencias = "";
            try
            {
                // The heading is matched case-sensitively at the start of the raw piece,
                // optionally after whitespace, and must end at a colon or newline; the colon
                // itself is left out.
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\:|\n))",
                                        RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\:|\n))",
                                        RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Fewer than 2 characters means no heading, or a single letter. In that case
                // DefinicionTitulos is scanned in its own order, and the first title contained in
                // the piece, compared in upper case, is returned in upper case; none gives "".
                // Example: for "Hipoteca a favor de...", a listed title "hipoteca" yields
                // "HIPOTECA".
                if (coincidencias.Length < 2)
                {
                    coincidencias = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (coincidencias == null)
                        coincidencias = string.Empty;
                }

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string coincidencias = "";
            try
            {
                // Takes the name after "ante/por su/el/la notario/notaria". An optional "de <place
                // of 5 to 90 letters>[,]" and an optional Don/Doña/Don/ña/D. may come first and
                // stay outside the value. Example: "por el notario de Lugar, Don X Y, el día"
                // gives "X Y".
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|el\/la|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\s+DE(?!\s+LA|\s+LAS)|\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|el\/la|la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\s+DE(?!\s+LA|\s+LAS)|\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string coincidencias = "";
            try
            {
                // Eight capital forms, first match wins: "Principal:"; a lettered "x) hasta ... en
                // concepto de principal/límite"; a lettered clause before "importe (del)
                // principal"; "importe (total) del préstamo ... cantidad de"; "importe total de";
                // "devolución de ... euros/céntimos/pesetas"; "responder de ... de principal"; and
                // "préstamo por (importe de)".
                if (Regex.IsMatch(pText, @"(?<=Principal(\s+|)\:).*?(?=\n|para|por|\.(?!\d+)|\,(?!\d+))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=Principal(\s+|)\:).*?(?=\n|para|por|\.(?!\d+)|\,(?!\d+))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=[a-z]\)(\s+|(?!\s+))hasta\s+)[A-Záéíóúàèìòùäëïöüâêîôûñç0-9.,#\-()€ ]{5,}(?=en\s+concepto\s+de\s+(principal|l[ií]mite))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=[a-z]\)(\s+|(?!\s+))hasta\s+)[A-Záéíóúàèìòùäëïöüâêîôûñç0-9.,#\-()€ ]{5,}(?=en\s+concepto\s+de\s+(principal|l[ií]mite))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=[a-z]\))[A-Záéíóúàèìòùäëïöüâêîôûñç0-9.,#\-()€ ]{5,}(?=(\,\s+importe|(?<!\,)\s+importe)\s+(principal|del\s+principal))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=[a-z]\))[A-Záéíóúàèìòùäëïöüâêîôûñç0-9.,#\-()€ ]{5,}(?=(\,\s+importe|(?<!\,)\s+importe)\s+(principal|del\s+principal))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=importe\s+(total\s+|(?!total\s+))del\s+pr[eé]stamo\s+.*?cantidad\s+de).*?(?=(\,\s+|\.(?!\d+)|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=importe\s+(total\s+|(?!total\s+))del\s+pr[eé]stamo\s+.*?cantidad\s+de).*?(?=(\,\s+|\.(?!\d+)|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=importe\s+total\s+de\s+).*?(?=(\,\s+|\.\s+|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=importe\s+total\s+de\s+).*?(?=(\,\s+|\.\s+|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=devoluci[oó]n\s+de\s+).*?(euros|c[eé]ntimos|pesetas)(?=(\,\s+|\.\s+|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=devoluci[oó]n\s+de\s+).*?(euros|c[eé]ntimos|pesetas)(?=(\,\s+|\.\s+|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=responder\s+de\s+).*?(?=(de\s+principal|\;|\,(?!\d+)|\.(?!\d+)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=responder\s+de\s+).*?(?=(de\s+principal|\;|\,(?!\d+)|\.(?!\d+)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=pr[eé]stamo\s+por(\s+importe\s+de|(?!\s+importe\s+de))).*?(?=(\,\s+|\.(?!\d+)|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=pr[eé]stamo\s+por(\s+importe\s+de|(?!\s+importe\s+de))).*?(?=(\,\s+|\.(?!\d+)|\;|\s+de))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                if (coincidencias.Length > 0)
                {
                    // A figure written in digits after "-" or "(" and followed by "euro", "#", "-"
                    // or ")" replaces the whole value. Example: "Principal: ciento veinte mil
                    // euros (120.000 euros). ..." gives " ciento veinte mil euros (120.000
                    // euros)". The period before the space ends it, while the one inside 120.000
                    // does not. The reduction then gives "120.000".
                    if (Regex.IsMatch(coincidencias, @"(?<=(\-|\())[0-9., €]{1,}(?=(euro|#|\-|\)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        coincidencias = Regex.Match(coincidencias, @"(?<=(\-|\())[0-9., €]{1,}(?=(euro|#|\-|\)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return coincidencias.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string coincidencias = "";
            try
            {
                // Four cost forms, first match wins. The first is labelled "Costas/Gastos:" or
                // "Costas y Gastos:". The second is "costas y gastos [judiciales] de ...
                // euros/céntimos/pesetas". The third is a lettered clause from b) to z) before
                // "para costas/gastos", so an a) clause is never read as costs. The fourth is an
                // amount after "máximo" or "y [de la cantidad] [de]" before "en concepto de/para
                // costas/gastos" or "que se fijan/calculan".
                if (Regex.IsMatch(pText, @"(?<=Costas(\s+|)(\/|Y)(\s+|)Gastos(\s+|)\:).*?(?=\n|para|por|\.(?!\d+)|\,(?!\d+))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=Costas(\s+|)(\/|Y)(\s+|)Gastos(\s+|)\:).*?(?=\n|para|por|\.(?!\d+)|\,(?!\d+))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=costas\s+y\s+gastos(\s+judiciales|(?!\s+judiciales))\s+de).*?(euros|c[eé]ntimos|pesetas)(?=\.(?!\d+)|\;|\,(?!\s+)|\s+y\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=costas\s+y\s+gastos(\s+judiciales|(?!\s+judiciales))\s+de).*?(euros|c[eé]ntimos|pesetas)(?=\.(?!\d+)|\;|\,(?!\s+)|\s+y\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=[b-z]\))[A-Záéíóúàèìòùäëïöüâêîôûñç0-9.,#\-€ ]{5,}(?=(que\s+se\s+fijan\s+|(?<!que\s+se\s+fijan\s+))para\s+(costas|gastos))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=[b-z]\))[A-Záéíóúàèìòùäëïöüâêîôûñç0-9.,#\-€ ]{5,}(?=(que\s+se\s+fijan\s+|(?<!que\s+se\s+fijan\s+))para\s+(costas|gastos))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(m[aá]ximo|y(\s+de\s+la\s+cantidad|(?!\s+de\s+la\s+cantidad)))(\s+de|(?!\s+de))\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9.,\-()€ ]{2,}(?=(en\s+concepto\s+|(?<!en\s+concepto\s+))(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))"
                                                 , RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    coincidencias = Regex.Match(pText, @"(?<=(m[aá]ximo|y(\s+de\s+la\s+cantidad|(?!\s+de\s+la\s+cantidad)))(\s+de|(?!\s+de))\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9.,\-()€ ]{2,}(?=(en\s+concepto\s+|(?<!en\s+concepto\s+))(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos)|\s+que\s+se\s+(fijan|calculan))"
                                                 , RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                if (coincidencias.Length > 0)
                {
                    // Same digit-figure reduction as for the capital. Example: "c) 5.000 euros
                    // para costas" gives "5.000 euros" from the lettered form; with no "(" or "-"
                    // before the figure it is kept as is.
                    if (Regex.IsMatch(coincidencias, @"(?<=(\-|\())[0-9., €]{1,}(?=(euro|#|\-|\)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        coincidencias = Regex.Match(coincidencias, @"(?<=(\-|\())[0-9., €]{1,}(?=(euro|#|\-|\)))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                coincidencias = coincidencias.Trim();
                // A value left ending in a comma, such as "5.000,", loses that comma.
                if (coincidencias.EndsWith(",")) coincidencias = coincidencias.Remove(coincidencias.LastIndexOf(","));
                return coincidencias.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string coincidencias = "";
            try
            {
                // Takes the text after "a favor del", "a favor de" (not "de la") or "a favor de la
                // [entidad]", optionally after a quote. The value may not start with Don, Doña or
                // Dª, so a holder named as a person gives "". Example: "a favor de BANCO EJEMPLO
                // S.A. por" gives "BANCO EJEMPLO S.A". The period after S is passed over because
                // "A." follows, and the one after A ends the value.
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+|(?!\s+)))(?!Don|Doña|Dª).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+|(?!\s+)))(?!Don|Doña|Dª).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:))"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Quotes still inside the value become spaces, and the trim removes those at the
                // ends.
                coincidencias = coincidencias.Replace('"', ' ');

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string coincidencias = "";
            try
            {
                // Three deed-date forms, first match wins: "escritura otorgada/autorizada por ...
                // el [día]", "escritura otorgada/autorizada en <place of 5 to 90 letters>[,] el
                // [día]", and "escritura de [fecha]". The value ends before ",", ";", a period not
                // followed by a digit, "ante ", "constituida" or "por ". Example: "escritura
                // otorgada en Lugar el día X ante" gives "X".
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+por\s+.*?\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,90}(\,|)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=escritura\s+(de\s+fecha|de\s+(?!fecha))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=escritura\s+(de\s+fecha|de\s+(?!fecha))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return coincidencias.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string coincidencias = "";
            try
            {
                // Five registration-date forms, first match wins: "inscripción N[ª][,] de/con
                // fecha" or "... practicada el día"; any "inscripción/anotación/insc/anot ...
                // de/con fecha"; "desde el día"; "a partir del [día]"; and "extendida/practicada
                // con fecha". Example: "inscripción 3ª, de fecha X," gives "X".
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|)(\,|)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n|anotaci[óo]n|insc/anot).*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta)"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(inscripci[óo]n|anotaci[óo]n|insc/anot).*?(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|hasta)"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=desde\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|$)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=desde\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|$)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(extendida|practicada)\s+con\s+fecha).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+|al\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=(extendida|practicada)\s+con\s+fecha).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+|al\s+)"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return coincidencias.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string coincidencias = "";

            try
            {
                // One pattern accepts "vencimiento" or "vencerá", optional "final", "del
                // mismo/préstamo", "será/que será/definitivamente", "es", then "del/el/la del" and
                // an optional "día". Example: "vencimiento final el día X." gives "X", ending at
                // ",", ";" or a period not followed by a digit.
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|(?!final\s+))((del|el)\s+(mismo|pr[eé]stamo)\s+|(?!(del|el)\s+(mismo|pr[eé]stamo)\s+))((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|(?!es\s+))(del\s+|el|la\s+del)(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    coincidencias = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|(?!final\s+))((del|el)\s+(mismo|pr[eé]stamo)\s+|(?!(del|el)\s+(mismo|pr[eé]stamo)\s+))((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|(?!es\s+))(del\s+|el|la\s+del)(\s+d[ií]a|(?!\s+d[ií]a))).*?(?=\,|\;|\.(?!\d+))"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return coincidencias.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string coincidencias = "";

                // RightToLeft makes the last reference in the text win. For example, "inscripción
                // 2ª ... inscripción 5ª" gives "5". The value is 1 to 5 digits or one letter after
                // "inscripción", "anotación [letra]", "inscripción/anotación" or "insc/anot[:]",
                // and must be followed by "ª", whitespace, ".", ",", ";" or the end.
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))"
                                                  , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    coincidencias = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))"
                                                  , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)"
                                                 , RegexOptions.IgnoreCase))
                    coincidencias = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)"
                                                 , RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]"
                                                 , RegexOptions.IgnoreCase))
                    coincidencias = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]"
                                                 , RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]"
                                                 , RegexOptions.IgnoreCase))
                    coincidencias = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]"
                                                 , RegexOptions.IgnoreCase).Value;

                return coincidencias.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// The fixed sentence is checked first, case-sensitively and anywhere in the text, so it
        /// wins even when a pending-entries block is also present. Otherwise the text between the
        /// "ASIENTO/S PRESENTACIÓN PENDIENTE/S" rule and the next newline followed by a rule is
        /// taken.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string coincidencias = "";
            try
            {
                //NO hay documentos pendientes de despacho.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    coincidencias = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=ASIENTO\/S\s+PRESENTACI[OÓ]N\s+PENDIENTE\/S(\s+|)_{10,70}\n).*?(?=\n_{10,70})"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    coincidencias = Regex.Match(pText, @"(?<=ASIENTO\/S\s+PRESENTACI[OÓ]N\s+PENDIENTE\/S(\s+|)_{10,70}\n).*?(?=\n_{10,70})"
                                                 , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // An empty result is replaced by the DatoNoHallado marker before trimming.
                if (coincidencias.Length == 0) coincidencias = DatoNoHallado;

                return coincidencias.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
