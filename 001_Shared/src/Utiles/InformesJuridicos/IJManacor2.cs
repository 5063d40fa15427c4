/*
 * Parses the plain text of a property registry note (NotaSimple.TextoCompleto) into structured
 * fields: pending diary entries, property data, ownership and charges. Procesar first strips
 * page-footer text and then runs four extraction stages in a fixed order, each writing into the
 * same NotaSimple. The ownership stage must come before the charges stage, because the notary it
 * finds is passed on to it. Each stage cuts a section out of the text between its heading lines
 * and hands it to small helpers that try a cascade of regular expressions and keep the first one
 * that matches. Most helpers flatten line breaks, trim, and return a Spanish error message or an
 * empty value instead of throwing, so failures show up as field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Reads DatoMultiple, DatoNoHallado, FincaLibreCargas, NoHayCargasRegistradas and
    /// DefinicionTitulos from UtilesProcesarNotas. It has no fields of its own, and every method
    /// works only on its arguments and the NotaSimple passed in.
    /// </summary>
    public class IJManacor2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Función que extrae y formatea los datos que conforman un informe jurídico seleccionado desde la consulta 
        /// </summary>
        /// <param name="pNota">Nota simple que contiene el texto a procesar</param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes every page-footer marker (the fixed site text, 'Pag.' or 'Pág.' and a page
            // number) from the whole text before anything else reads it. A footer that falls
            // inside a section therefore cannot leak into extracted blocks, names or dates. The
            // note's text is overwritten, so later stages and the caller see only the cleaned
            // version.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            #region Extraer asientos pendientes
            // Runs on the cleaned full text. When the note contains the literal
            // no-pending-documents sentence, a fixed sentence is stored. When neither that
            // sentence nor the pending-documents section is found, the value falls back to
            // DatoNoHallado.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            #endregion

            #region Extraer datos de las fincas
            // Fills a new DatosFinca that replaces any earlier one on the note. Neither of the
            // later stages reads these property fields.
            ExtraerDatosFinca(pNota);
            #endregion

            #region Extraer titularidades
            // Assigns pNota.Titularidad, whose Notario is read by the next call. This stage
            // therefore has to stay before the charges stage.
            ExtraerTitularidades(pNota);
            #endregion

            #region Extraer cargas
            // Passes the ownership notary found above into the charges stage. Moving this call
            // ahead of ExtraerTitularidades would read Titularidad before it is set for this note.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            #endregion

            // The same instance that was passed in is returned, filled in place, so callers can
            // use either reference.
            return pNota;
        }

        /// <summary>
        /// Función que extrae los datos del bloque de titularidad
        /// </summary>
        /// <param name="pNota">Nota simple que contiene el texto a procesar</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The helpers below parse the raw block, with its line breaks, because their patterns
            // anchor on 'Label:' at the start of a line. If the TITULARES or CARGAS heading is
            // missing, the block is empty, and the titular, date, notary and title fields all come
            // back empty.
            string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A new Titularidad replaces any previous one, so calling Procesar twice on the same
            // note does not mix ownership results.
            pNota.Titularidad = new Titularidad();
            // Bloque keeps a flattened copy for display. Line feeds become spaces and carriage
            // returns are dropped, so a CRLF break turns into a single space.
            pNota.Titularidad.Bloque = bloqueTitularidad.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidad);
            // Folio, tomo and libro are searched in the whole note rather than in the ownership
            // block. Each helper takes the first 'Label:' followed by digits and dots.
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Función que extrae los datos del bloque de finca (descripcion, superficie, dirección, coeficiente, sección, idufir, referencia catastral, nºfinca, etc.)
        /// </summary>
        /// <param name="pNota">Nota simple que contiene el texto a procesar</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();

            // The description is the text between a DESCRIPCIÓN heading line and the next
            // TITULARES or 'SITUACIÓN URBANÍSTICA:' line. It is stored flattened to one line, and
            // the field helpers below search that flattened copy first.
            string bloquesSeparadosDatosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = bloquesSeparadosDatosFinca.Replace("\n", " ").Replace("\r", "");
            // Surface is looked for only inside the description, with no retry on the whole note.
            // It may come back as DatoMultiple when the pattern that applies matches more than
            // once.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Each lookup here follows the same rule: search the description first, and search the
            // whole note only when that result is exactly empty. A helper that failed returns an
            // error message, which is not empty, so a failed lookup is kept and not retried.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The finca-number pattern needs a line break after the number, which the flattened
            // description no longer has, so it is searched in the full note.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // A coefficient that matches more than once in the description yields DatoMultiple.
            // That value is not empty, so the full note is then not searched.
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // Section comes only from the full note, and its first occurrence is used.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            // The reference pattern can also stop at a line break. In the flattened description it
            // ends at punctuation, a capitalized word or the end of the text instead, while the
            // full-note retry keeps the original breaks.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }


        /// <summary>
        /// Extrae los datos del bloque de cargas (descripcion, titulo, costas, capital, entidad financiera, notario, fecha, nºinscripción)
        /// </summary>
        /// <param name="pNota">Nota simple que contiene el texto a procesar</param>
        /// <param name="pNotarioTitular">Nombre del notario del titular de la finca</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                // The list is created before any parsing. A note with no charges block, or one
                // that says it is free of charges, therefore ends up with an empty list rather
                // than without one.
                pNota.Cargas = new List<Cargas>();
                // The complete block, from the Cargas heading up to the pending-documents
                // sentence, is kept on the note unchanged before it is split.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                // Each element is one charge that starts with its '- TITLE' heading line. The list
                // is empty when the block is empty or states that there are no charges.
                List<string> bloqueSeparadoCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas c;
                foreach (string bc in bloqueSeparadoCargas)
                {
                    c = new Cargas();

                    // When the charge carries a '- TITLE' heading, the description is the charge
                    // without it. The replace uses IgnoreCase, so its letter class also matches
                    // lowercase, and it removes every dash-led run at a line start, not just the
                    // first. Example: '- HIPOTECA.\nA favor de X, ...' gives the description 'A
                    // favor de X, ...' on one line.
                    if (Regex.IsMatch(bc, @"(^|\n)(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\s+|)(\.|)(\s+|)(\n|)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        c.Descripcion = Regex.Replace(bc, @"(^|\n)(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\s+|)(\.|)(\s+|)(\n|)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString().Replace("\n", " ").Replace("\r", "").Trim();
                    else
                        c.Descripcion = bc.Replace("\n", " ").Replace("\r", "");

                    // The mortgage flag and the title are read from the raw charge, because they
                    // depend on the heading and line breaks that the description no longer has.
                    // The fields below are all read from the flattened description.
                    c.Hipoteca = CargaEsHipoteca(bc);
                    c.Titulo = ObtenerTituloCarga(bc);
                    c.Capital = ObtenerCapitalCarga(c.Descripcion);
                    c.Costas = ObtenerCostasCarga(c.Descripcion);
                    c.Entidad = ObtenerBancoCarga(c.Descripcion);
                    c.Notario = ObtenerNotarioCarga(c.Descripcion, pNotarioTitular);
                    c.FechaEscritura = ObtenerFechaEscrituraCarga(c.Descripcion);
                    c.FechaInscripcion = ObtenerFechaInscripcionCarga(c.Descripcion);
                    c.FechaVencimiento = ObtenerFechaVencimientoCarga(c.Descripcion);
                    c.NumeroInscripcion = ObtenerNumInscripcion(c.Descripcion);

                    // Charges are added in the order their headings appear in the block.
                    pNota.Cargas.Add(c);
                }
            }
            catch (Exception e)
            {
                // Any exception from the block parsing or the loop reaches the caller of Procesar.
                // Charges added before the failure stay on pNota.Cargas.
                throw e;
            }
        }

        /// <summary>
        /// Extrae los datos de los asientos pendientes
        /// </summary>
        /// <param name="pNota">Nota simple que contiene el texto a procesar</param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Searches the whole cleaned text. The pending-documents part lies after the charges
            // block, which ends where that sentence begins.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region METODOS AUXILIARES

        /// <summary>
        /// Función que obtiene la descripción de la finca
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";
            try
            {
                // Lookbehind and lookahead keep the heading lines themselves out of the match. The
                // match is everything between a line holding only DESCRIPCIÓN (or DESCRIPCION) and
                // a line holding only TITULARES or 'SITUACIÓN URBANÍSTICA:'. The test is
                // case-sensitive and lazy, so the first closing heading ends the description, and
                // Singleline lets the dot cross line breaks.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DESCRIPCI[OÓ]N(\s+|)\n).*?(?=\n(\s+|)(TITULARES|SITUACI[OÓ]N(\s+|)URBAN[IÍ]STICA(\s+|)\:(\s+|))(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=\n(\s+|)DESCRIPCI[OÓ]N(\s+|)\n).*?(?=\n(\s+|)(TITULARES|SITUACI[OÓ]N(\s+|)URBAN[IÍ]STICA(\s+|)\:(\s+|))(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Without both headings resultado stays empty. The catch turns a failure, such as
                // null text, into a message that is then stored as the description.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Función que obtiene la dirección de la finca
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";
            try
            {
                #region Piso puerta emplazamiento si ocurre = dirección
                // Patterns are tried from the most specific to the most general, and the first
                // that matches wins, so adding a pattern earlier changes which text is taken. This
                // one wants 'piso' or 'planta', letters and punctuation (no digits) up to
                // 'puerta', more of the same up to 'calle', then the street up to a stop such as a
                // period or ', que linda'. Example: 'piso primero, puerta A, calle Mayor 3,
                // compuesto de' gives 'piso primero, puerta A, calle Mayor 3'.
                if (Regex.IsMatch(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(puerta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(piso|planta)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}calle.*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide|URBANA\:|\,\s+de\s+superf[ií]cie|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                #endregion
                #region situado en calle, avenida, etc
                else if (Regex.IsMatch(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?sit[oa]\s+en\s+(el\s+|la\s+|(?!el\s+|la\s+))).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?sit[oa]\s+en\s+(el\s+|la\s+|(?!el\s+|la\s+))).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=parcela\s+(de\s+terreno\s+|).*?señalad[oa]\s+con\s+el\s+)n[uú]m(\.|ero)\s+.*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(sit[oa]|situad[oa])\s+en).*?(?=\,\s+(de|que)\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|\,\s+cuya)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=(sit[oa]|situad[oa])\s+en).*?(?=\,\s+(de|que)\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa]|\,\s+cuya)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=entrada\s+(principal\s+|)por\s+.*?)(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=entrada\s+(principal\s+|)por\s+.*?)(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo).*?(?=\,\s+de\s+|\;|\.|\,\s+en\s+el\s+término|superf[ií]cie|distribu[ií]d[oa]|destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo|parcela)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?=(calle|pasaje|paraje|avenida|ronda|carretera|plaza\s+|paseo|parcela)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|URBANA\:|\,\s+de\s+superf[ií]cie|(\,|)\s+que\s+(ocupa|mide|consta|tiene\s+una\s+sup)|\s+ocupa|\,\s+desdinat[oa]|\,\s+distribu[ií]d[oa]|\,\s+que\s+linda)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                #endregion
                #region n número y
                else if (Regex.IsMatch(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=señalad[oa]\s+con\s+el\s+)n[uú]mero.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene|destinad[oa]|cuyo\s+acceso|en\s+cuyo)|\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=señalad[ao]\s+con\s+el\s+)n[uú]mero.*?t[eé]rmino\s+de\s+.*?(?=\,\s+(que\s+mide|de\s+cabida|tiene)|\;|\.)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                #endregion

                #region emplazamiento
                else if (Regex.IsMatch(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"señalad[ao].*?(piso|planta|casa|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+(destinad[oa]|de\s+superf[ií]cie)|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?<=sit[oa].*?)(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela) .*?(?=\.|\;|\,\s+destinad[oa])", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                else if (Regex.IsMatch(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"n[uú]mero.*?(piso|planta|casa).*?(?=\;|\.|\,\s+de\s+superf[ií]cie|LINDA|MIDE)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }

                #endregion

                #region direction with no necessary keywords
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+|\,\s+que\s+mide)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                #endregion

                #region extraer dirección término
                else if (Regex.IsMatch(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partid[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    resultado = Regex.Match(pText, @"t[ée]rmino\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}partid[oa]\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,}(?=(\.|\,|\;|superf[ií]cie))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                }
                #endregion

                // Line breaks inside a matched address are flattened. When no pattern matched,
                // resultado stays empty, which lets ExtraerDatosFinca retry on the whole note.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Función que obtiene la superficie constuida de la finca
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";
            try
            {
                #region superficie total construida|edificada

                // Five patterns are tried in turn. Within each, the value is taken only when that
                // pattern matches exactly once; otherwise DatoMultiple marks the surface as
                // ambiguous and no later pattern is tried. Each value runs up to and including the
                // first unit word: 'cuadrados', 'decímetros', 'quadrats', 'decímetres', 'm2' or
                // 'm²'. Example: 'superficie construida de unos noventa metros cuadrados' gives
                // 'noventa metros cuadrados'.
                if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|(\s+|)(?!total))(constru[ií]da\s+|edificada\s+|)(\,\s+exclu[ií]da\s+la\s+rampa\,\s+|)(es\s+de|de(?!es))(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(aproximada\s+|)(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]t(l|)il\s+(aproximada\s+|(?!aproximada))de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+(aproximada\s+|(?!aproximada))(constru[ií]da\s+|(?!constru[ií]da\s+))(total\s+|(?!total\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|[aá]rea(s|(?!s))))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                {
                    if (Regex.Matches(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|[aá]rea(s|(?!s))))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=mide(\s+aproximadamente|(?!\s+aproximadamente))(.*?\,\s+o\s+sea\,|))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|[aá]rea(s|(?!s))))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                    else
                        resultado = DatoMultiple;
                }

                #endregion

                // Reached with a value, DatoMultiple or an empty string; an empty surface is
                // stored as it is.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Función para extraer el número de finca de la nota simple
        /// </summary>
        /// <param name="pText">Nota de la simple a procesar</param>
        /// <returns>String</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";
            try
            {
                // Takes 1 to 15 digits, dots or slashes after a 'FINCA DE <place> Nº:' label,
                // provided only spaces follow before a line break. Example: 'FINCA DE X Nº:
                // 1234/2\n' gives '1234/2'. The label needs a single space before 'Nº:', and
                // Singleline lets the place part span lines.
                if (Regex.IsMatch(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|)(\n))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9./]){1,15}(?=(\s+|)(\n))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Función para extraer el coefieciente de participación de la finca
        /// </summary>
        /// <param name="pText">Nota de la simple a procesar</param>
        /// <returns>String</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";
            try
            {
                // Matches the text after 'CUOTA' or 'COEFICIENTE' (optionally 'DE PARTICIPACIÓN')
                // and a colon, period or '.-', optionally skipping text up to a word 'de'. The
                // trailing lookbehind makes the match end right after '%', 'por ciento' or 'por
                // 100'. Example: 'Coeficiente: 2,50%' gives '2,50%'. Labels match in any case, and
                // the scan runs right to left.
                if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                {
                    MatchCollection cp = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
                    // More than one match gives DatoMultiple instead of picking one of them.
                    if (cp.Count == 1)
                        resultado = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(DE\s+PARTICIPACI[OÓ]N|(?!DE\s+PARTICIPACI[OÓ]N))(\s+|)(\:|\.(\-|(?!\-)))(.*?\s+de|)).*?(?<=%|por\s+ciento|por\s+100)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                    else
                        resultado = DatoMultiple;
                }

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Función para extraer la sección de la nota simple
        /// </summary>
        /// <param name="pText">Nota de la simple a procesar</param>
        /// <returns>String</returns>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";
            try
            {
                // Accepts 'Sección 2', with digits after the word and one space, or, failing that,
                // '2ª Sección'; both give '2'. Only the first occurrence is used, with no
                // DatoMultiple check.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Función para extraer el idufir de la finca
        /// </summary>
        /// <param name="pDatosFinca">Nota de la simple a procesar</param>
        /// <returns>String</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The marker is 'IDUFIR' with optional dashes, 'Identificador Único de Finca(s)
                // Registral(es)', or 'Identificador Único (de la finca) (Floti)'. An optional
                // colon, line break and opening parenthesis may come before the digits. The digits
                // must be followed by whitespace, ')', '.' or '-', so a number at the very end of
                // the text is not taken. Example: 'IDUFIR: 123456.' gives '123456'.
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                // An unsuccessful match has an empty Value, so resultado stays empty and
                // ExtraerDatosFinca then retries on the whole note.
                if (null != m && m.Value.Length > 0)
                    resultado = m.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Función para extraer la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca">Nota de la simple a procesar</param>
        /// <returns>String</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                // The inline (?i) sits inside the lookbehind, so only the label ('Referencia
                // catastral', 'Ref. cat.', 'Referència cadastral', with optional 'número', 'nº',
                // colon, middle dots or breaks) is case-insensitive. The reference itself must be
                // 14 to 50 uppercase letters, digits, '/' or '-'. It ends before punctuation, a
                // break, a capitalized word, one to five numbers, middle dots, ' y' or the end.
                // Example: 'Referencia catastral: ABC1234567890DEF.' gives 'ABC1234567890DEF'.
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (null != m && m.Value.Length > 0)
                    resultado = m.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Función que obtiene el bloque de titularidades
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";
            try
            {
                // Case-sensitive. The block starts after a line holding only TITULARES and ends
                // before the first line holding only CARGAS, Cargas, or either one preceded by
                // SIN. Both heading lines are excluded from the block.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)TITULARES(\s+|)\n).*?(?=\n(\s+|)(SIN(\s+|)|)(Cargas|CARGAS)(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=\n(\s+|)TITULARES(\s+|)\n).*?(?=\n(\s+|)(SIN(\s+|)|)(Cargas|CARGAS)(\s+|)\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Función que obtiene todos los titulares
        /// </summary>
        /// <param name="pText">Texto del bloque de titularidades</param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";
            try
            {
                // Each match is the text after a 'Titular/es:' label, its line break and an
                // optional Don, Doña, 'Don/ña' or 'D.', which stays out of the result. It runs up
                // to the next line that starts with 2 to 20 letters, dots, slashes or spaces, or
                // to the end of the block. IgnoreCase makes that class accept lowercase, so any
                // following line that starts with two letters ends the name.
                if (Regex.IsMatch(pText, @"(?<=(^|\n)(\s+|)(Titular/es)(\s+|)\:(\s+|)(\n)(\s+|)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(^|\n)(\s+|)(Titular/es)(\s+|)\:(\s+|)(\n)(\s+|)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    string titular;
                    foreach (Match c in coincidencias)
                    {
                        // A name may break across lines, so breaks become spaces and a trailing
                        // comma is cut. Example: matches 'Doña NOMBRE UNO,' and 'Don NOMBRE DOS'
                        // give 'NOMBRE UNO; NOMBRE DOS'.
                        titular = c.Value.Replace("\n", " ").Trim();
                        if (titular.EndsWith(","))
                            titular = titular.Substring(0, titular.LastIndexOf(","));

                        // Duplicates are skipped with a substring test on the joined text, so a
                        // name that is contained in one already listed is also skipped.
                        if (!resultado.Contains(titular))
                            resultado = resultado + titular + "; ";
                    }
                }

                // Trimming turns the trailing '; ' into ';', which the next step removes. With no
                // titulares the result is empty.
                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Función que obtiene las fechas de escritura e inscripción
        /// </summary>
        /// <param name="pText">Texto de la titularidad</param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            string resultado = "";
            try
            {
                // Collects values after 'Fecha inscripción:' or 'Fecha documento:' at a line
                // start, and after 'el día' or 'de fecha' anywhere in the block. Each value ends
                // at the next label-like line, a comma, a semicolon, a period not followed by a
                // digit, or the end, so dotted numeric dates stay whole. Labels and phrases match
                // in any case.
                if (Regex.IsMatch(pText, @"(?<=((^|\n)(\s+|)(Fecha\s+inscripci[oó]n|Fecha\s+documento)(\s+|)\:(\s+|(?!\s+)))|el(\s+|\n)d[ií]a|de(\s+|\n)fecha).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|\,|\;|\.(?!\d+)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=((^|\n)(\s+|)(Fecha\s+inscripci[oó]n|Fecha\s+documento)(\s+|)\:(\s+|(?!\s+)))|el(\s+|\n)d[ií]a|de(\s+|\n)fecha).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|\,|\;|\.(?!\d+)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    foreach (Match c in coincidencias)
                    {
                        // Values are de-duplicated case-insensitively with a substring test, then
                        // joined with ' , '. Example: matches 'A', 'a' and 'B' give 'A , B'.
                        if (!resultado.Trim().ToUpper().Contains(c.Value.Trim().ToUpper()))
                            resultado = resultado + c.Value.Trim() + " , ";
                    }
                }

                // Every appended value ends with ' , ', so whenever a separator exists, the last
                // three characters are that trailing separator and are cut.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Función que obtiene los datos del notario que autoriza la escritura
        /// </summary>
        /// <param name="pText">Texto del bloque de titularidades</param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";
            try
            {
                // Takes each value after a 'Notario/Autoridad:', 'Notario:' or 'Autoridad:' label
                // at a line start, up to the next label-like line or the end. The result is what
                // Procesar passes to ExtraerCargas.
                if (Regex.IsMatch(pText, @"(?<=(^|\n)(\s+|)(Notario/Autoridad|Notario|Autoridad)(\s+|)\:(\s+|(?!\s+))).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(^|\n)(\s+|)(Notario/Autoridad|Notario|Autoridad)(\s+|)\:(\s+|(?!\s+))).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    string notario;
                    foreach (Match c in coincidencias)
                    {
                        notario = c.Value.Replace("\n", " ").Trim();
                        // Uses the same substring de-duplication and '; ' joining as the
                        // titulares. The final ';' is dropped after trimming, so a single notary
                        // comes back with no separator.
                        if (!resultado.Contains(notario))
                            resultado = resultado + notario + "; ";
                    }
                }

                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Función que obtiene los datos del tipo de titulo que verifica la inscripción del registro de la propiedad
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(^|\n)(\s+|)(T[ií]tulo)(\s+|)\:(\s+|(?!\s+))).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    MatchCollection coincidencias = Regex.Matches(pText, @"(?<=(^|\n)(\s+|)(T[ií]tulo)(\s+|)\:(\s+|(?!\s+))).*?(?=\n(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ./ ]{2,20}(\s+|)(\:|)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    string titulo;
                    foreach (Match c in coincidencias)
                    {
                        titulo = c.Value.Replace("\n", " ").Trim();

                        // A title that reads exactly 'ADQUIRIDA', in any case, is not listed. Any
                        // other title is added once, checked by looking for the title followed by
                        // ' , ' in what is already joined.
                        if (titulo.ToUpper() != "ADQUIRIDA")
                        {
                            if (!resultado.Contains(titulo + " , "))
                                resultado = resultado + titulo + " , ";
                        }
                    }
                }

                // Cuts the trailing ' , ' that the last added title leaves, the same way as in
                // ObtenerFecha.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                resultado = resultado.Replace("\n", " ").Replace("\r", "");
                return resultado.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Función que obtiene folio
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";
            try
            {
                // Takes up to 9 digits or dots after the first 'Folio:' in the note, with optional
                // spaces around the colon. Example: 'Folio: 1.234' gives '1.234'. With no label
                // the result is empty.
                if (Regex.IsMatch(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=Folio(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Función que obtiene el tomo
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";
            try
            {
                // Same rule with 'Tomo:'. IgnoreCase means a lowercase 'tomo:' anywhere in the
                // note also counts, and the first one wins.
                if (Regex.IsMatch(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=Tomo(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Función que obtiene el libro
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";
            try
            {
                // Same rule with 'Libro:', taking the first occurrence in any case.
                if (Regex.IsMatch(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=Libro(\s+|)\:(\s+|))[0-9.]{1,9}", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Función que obtiene el bloque completo de las cargas
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";
            try
            {
                // Runs from a line holding only 'Cargas' (any case, since IgnoreCase is set) to
                // the line that starts either pending-documents sentence; both are excluded.
                // Without such a sentence after the heading, the block is empty and no charges are
                // parsed.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(Cargas|CARGAS)(\s+|)\n).*?(?=\n(\s+|)(NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho|Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=\n(\s+|)(Cargas|CARGAS)(\s+|)\n).*?(?=\n(\s+|)(NO\s+hay\s+documentos\s+pendientes\s+de\s+despacho|Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).ToString();

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Función para separar las cargas contenidas en el bloque completo
        /// </summary>
        /// <param name="pText">Bloque de cargas a partir del que separar las cargas</param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> aRes = new List<string>();

                // Compares in upper case against the FincaLibreCargas and NoHayCargasRegistradas
                // texts and 'LIBRE DE CARGAS'. If any of them appears anywhere in the block, the
                // charge list stays empty.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Each '(Carga de PROCEDENCIA por ...)' note, up to its first closing
                    // parenthesis, is replaced by a line break rather than removed. The text on
                    // its two sides therefore stays on separate lines, which the heading pattern
                    // below relies on.
                    pText = Regex.Replace(pText, @"\(Carga\s+de\s+PROCEDENCIA\s+por\s+.*?\)", "\n", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Trim();

                    // Case-sensitive split. A charge starts at a line whose first non-space
                    // character is '-' followed by uppercase letters and spaces (and an optional
                    // period), and it runs lazily to the next such line or the end. Text before
                    // the first heading is dropped. Example: '- HIPOTECA.\n...\n-
                    // SERVIDUMBRE.\n...' yields two charges.
                    MatchCollection cargas = Regex.Matches(pText, @"((^|\n)(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\s+|)(\.|)(\s+|)(\n|)).*?(?=\n(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\s+|)(\.|)(\s+|)(\n|)|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                    string res;
                    foreach (Match carga in cargas)
                    {
                        // Removes 'Por razón de su procedencia,' where it opens the charge, a line
                        // or a sentence. A charge left empty after trimming is not added.
                        res = Regex.Replace(carga.Value, @"(?<=(^|\n|\.))(\s+|)Por\s+raz[oó]n\s+de\s+su\s+procedencia\,", "", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
                        res = res.TrimStart().TrimEnd();
                        if (res.Length > 0)
                            aRes.Add(res);
                    }
                }

                return aRes;
            }
            catch (Exception)
            {
                // Any failure while splitting yields an empty list, so ExtraerCargas records no
                // charges instead of throwing.
                return new List<string>();
            }
        }

        /// <summary>
        /// Función para comprobar si la carga es una hipoteca
        /// </summary>
        /// <param name="pText">Texto que contiene la carga completa a analizar</param>
        /// <returns></returns>
        private Boolean CargaEsHipoteca(string pText)
        {
            bool resultado = false;

            // Checks in order and stops at the first hit: a '- HIPOTECA' heading (case-sensitive),
            // then 'hipoteca constituída' or 'hipoteca:' in any case, then 'HIPOTECA' directly
            // followed by a line feed. The caller passes the raw charge, so the heading and line
            // breaks are still there to test.
            if (Regex.IsMatch(pText, @"\-(\s+|)HIPOTECA(\s+|)(\.|)(\s+|)(\n|)", RegexOptions.Compiled | RegexOptions.Singleline))
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                resultado = true;

            return resultado;
        }

        /// <summary>
        /// Función que obtiene el titulo de la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Takes the uppercase letters and spaces after the first line-start dash; '-
                // HIPOTECA.' gives 'HIPOTECA' once trimmed. Every part of the lookahead is
                // optional, so the run simply ends at the first character outside the class.
                if (Regex.IsMatch(pText, @"(?<=(^|\n)(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\s+|)(\.|)(\s+|)(\n|))", RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(^|\n)(\s+|)\-(\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=(\s+|)(\.|)(\s+|)(\n|))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                #region FORMA ALTERNATIVA DE OBTENER EL TITULO
                // A run shorter than two characters (none found, or a single letter) falls back to
                // DefinicionTitulos. It takes the first entry whose text appears in the charge,
                // compared in upper case, and returns it upper-cased, so the order of that
                // collection decides between several hits. With no hit the title is empty.
                if (resultado.Length < 2)
                {
                    resultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    if (resultado == null)
                        resultado = string.Empty;
                }
                #endregion
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Función que obtiene el notario autorizante de la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <param name="pNotarioTitularidad">Notario del titular de la finca</param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";
            try
            {
                // First form: 'ante' or 'por', then 'su', 'el' or 'la', 'notario' or 'notaria',
                // 'de', a place of 4 to 70 letters, spaces, dashes or apostrophes, an optional
                // comma and an optional Don, Doña or 'D.'. The name then runs to a comma,
                // semicolon, period not before a digit, '-CONSTITUIDA', 'inscripción' or ' el
                // día'. Example: 'ante el notario de Palma, Don NOMBRE APELLIDO, el ...' gives
                // 'NOMBRE APELLIDO'.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,|(?!\,))\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+que\s+fue\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la)\s+notari[oa]\s+que\s+fue\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,70}(\,)\s+(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.|causando))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                // When neither form matches, the notary stays empty.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Función que obtiene el capital de la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Takes the value after 'responde', 'responder', 'respondiendo' or 'responderá',
                // an optional 'esta finca', 'de' or 'por', and an optional 'la cantidad de'. It
                // runs up to 'importe', 'por', 'del capital', 'de principal', ', de', ' en ', '-,'
                // or a period not before a digit, so thousands dots stay inside the number.
                // Example: 'respondiendo esta finca de 100.000 euros de principal' gives '100.000
                // euros'.
                if (Regex.IsMatch(pText, @"(?<=(responde(r|(?!r))|respondiendo|responder[aá])\s+([eé]sta\s+finca\s+|(?![eé]sta\s+finca\s+))(de|por)\s+(la\s+cantidad\s+de\s+|(?!la\s+cantidad\s+de\s+))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(responde(r|(?!r))|respondiendo|responder[aá])\s+([eé]sta\s+finca\s+|(?![eé]sta\s+finca\s+))(de|por)\s+(la\s+cantidad\s+de\s+|(?!la\s+cantidad\s+de\s+))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=garant[ií]a\s+del\s+precio\s+aplazado(\,|(?!\,))(\s+importante|(?!\s+importante))).*?(?<=(céntimos|euros|€))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=garant[ií]a\s+del\s+precio\s+aplazado(\,|(?!\,))(\s+importante|(?!\s+importante))).*?(?<=(céntimos|euros|€))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Función que permite extraer las costas de la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Takes the value after 'y' and an optional 'de', 'la cantidad' and 'de': 2 to 50
                // letters, digits, dots, spaces, dashes, apostrophes or commas. It must sit right
                // before an optional comma and 'de' or 'para', followed by 'costas' or 'gastos';
                // 'y para' is excluded. Example: 'y de 5.000 euros para costas' gives '5.000
                // euros'.
                if (Regex.IsMatch(pText, @"(?<=(\s+|)y\s+(de\s+|(?!de\s+))(la\s+cantidad\s+|(?!la\s+cantidad\s+))(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\. \-\',]{2,50}(?=(\,|(?<!\,))\s+(de|para(?<!\s+y\s+para))(\s+costas|\s+gastos|\s+costas\s+y\s+(para\s+)gastos\s+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(\s+|)y\s+(de\s+|(?!de\s+))(la\s+cantidad\s+|(?!la\s+cantidad\s+))(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\. \-\',]{2,50}(?=(\,|(?<!\,))\s+(de|para(?<!\s+y\s+para))(\s+costas|\s+gastos|\s+costas\s+y\s+(para\s+)gastos\s+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                resultado = resultado.Trim();
                // If the captured value ends with a comma, it is cut from its last comma onward
                // before the final trim.
                if (resultado.EndsWith(","))
                    resultado = resultado.Remove(resultado.LastIndexOf(","));

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Función que obtiene el nombre de la entidad financiera que ha autorizado la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";
            try
            {
                // The lender follows "a favor del", "a favor de" or "a favor de la [entidad]", with an optional
                // opening quote. It ends at a comma, ";" or a period, but a period followed by
                // "A." or "U." does not end it, so "S.A." stays whole. Quotes are blanked
                // afterwards.
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                resultado = resultado.Replace('\"', ' ');
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Función que obtiene la fecha de la escritura de la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Takes the text after 'escritura', 'testamento' or 'expedido/a', optionally 'de
                // compraventa' and 'otorgada' or 'autorizada', then 'el' or 'el día'. It ends at a
                // comma, a semicolon, a period not before a digit, 'ante ', 'constituida' or 'por
                // '. Example: 'escritura otorgada el día X, ante ...' gives 'X'.
                if (Regex.IsMatch(pText, @"(?<=(escritura|testamento|expedid[oa])\s+(de\s+compraventa\s+|(?!de\s+compraventa\s+))(otorgad[oa]\s+|au[rt]orizad([oa]|)\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(escritura|testamento|expedid[oa])\s+(de\s+compraventa\s+|(?!de\s+compraventa\s+))(otorgad[oa]\s+|au[rt]orizad([oa]|)\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Función que obtiene la fecha de inscripcion de la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";
            try
            {
                // Preferred form: the value after a 'con fecha', 'de fecha' or 'lleva fecha' that
                // comes after an 'inscripción N(ª) de la finca' reference, so a date phrase
                // earlier in the charge is skipped. Every form stops at a comma, a semicolon, a
                // period not before a digit, or ' la '.
                if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)de\s+la\s+finca.*?(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=inscripci[oó]n\s+[0-9.]{1,5}(ª|)(\s+)de\s+la\s+finca.*?(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(con|de|lleva)\s+fecha\s+).*?(?=\,|\;|\.(?!\d+)|\s+la\s+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=Manacor\s+a\s+).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=Manacor\s+a\s+).*?(?=\,|\;|\.(?!\d+)|$)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(a\s+partir\s+del\s+)d[ií]a).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Función que obtiene la fecha de vencimiento de la carga
        /// </summary>
        /// <param name="pText">Texto que contiene la carga</param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+(mismo|pr[eé]stamo)\s+|)((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|)((la\s+del|el)\s+d[ií]a|(la\s+del|el)\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(final\s+|)(del\s+(mismo|pr[eé]stamo)\s+|)((que\s+|(?!que\s+))ser[aá]\s+|definitivamente\s+|)(es\s+|)((la\s+del|el)\s+d[ií]a|(la\s+del|el)\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+de\s+duraci[oó]n\s+m[aá]ximo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=plazo\s+de\s+duraci[oó]n\s+m[aá]ximo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }


        /// <summary>
        /// Función que obtiene el número de inscripción de una carga
        /// </summary>
        /// <param name="pText">texto que contiene la carga a analizar</param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                // Searched right to left, so the last mention in the charge wins. Takes 1 to 5
                // digits, or a single letter, after 'inscripción', 'anotación (letra)',
                // 'inscripción/anotación', or 'insc/anot' with a colon or space, followed by 'ª',
                // whitespace, punctuation or the end. Example: 'inscripción 2ª ... inscripción 5ª'
                // gives '5'.
                if (Regex.IsMatch(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    resultado = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[óo]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[óo]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[óo]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[óo]n)\s+letra\s+)[a-z]", RegexOptions.IgnoreCase).Value;

                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Función que obtiene el bloque de asientos pendientes
        /// </summary>
        /// <param name="pText">Texto de la nota simple a procesar</param>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";
            try
            {
                // Case-sensitive literal test. When the note says no documents are pending, a
                // fixed sentence ending in a period is stored instead of extracted text.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else if (Regex.IsMatch(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?\:).*?(?=(_){10,})", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?\:).*?(?=(_){10,})", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase).Value;
                // An empty result is replaced by DatoNoHallado before trimming.
                if (resultado.Length == 0) resultado = DatoNoHallado;
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion


    }
}
