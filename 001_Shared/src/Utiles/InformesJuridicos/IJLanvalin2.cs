/*
 * Fills a NotaSimple from its TextoCompleto. Procesar strips the page footer, then cuts the text
 * into the sections that sit under underscored heading lines ('DESCRIPCIÓN DE LA FINCA',
 * 'TITULARIDADES', 'CARGAS') and runs one regex extractor per field over each section. Most
 * extractors catch their own exceptions and return a fixed Spanish error message instead, and
 * return an empty string when nothing matches, so results are tested for emptiness rather than
 * null. Several fields are looked up first in their section and, only when that gives an empty
 * string, again in the whole note. The 'CARGAS' section is split into one text per encumbrance,
 * and each is flattened to a single line before its fields are read. DatoNoHallado, DatoMultiple
 * and the other markers and lists used here come from the UtilesProcesarNotas base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Notas de Lanvalin - formato 2
    /// </summary>
    public class IJLanvalin2 : UtilesProcesarNotas
    {
        #region Procesar

        /// <summary>
        /// Metodo que procesa el tipo correspondiente de nota y devuelve una entidad Nota
        /// </summary>
        /// <param name="pNota">Clase NotaSimple</param>
        /// <returns>Clase NotaSimple con la información ya procesada </returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Borrar del texto el footer
            pNota.TextoCompleto = System.Text.RegularExpressions.Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");

            // Read from the footer-stripped full text. The result is the fixed no-pending notice,
            // the captured block or the inherited DatoNoHallado marker, unless the lookup fails
            // and returns its error message.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Finca data is read only from TextoCompleto, so this step does not depend on the
            // ownership step. It replaces any existing DatosFinca with a new object.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Must run after ExtraerTitularidades. It reads pNota.Titularidad, which that call
            // creates, and passes the owner's notary on to the per-entry lookups.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // The instance passed in is returned, filled in place.
            return pNota;
        }


        #endregion Procesar

        #region ExtraerDatos

        /// <summary>
        /// Extrae del texto completo de la nota, los datos de Titularidades
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            //Bloque Titularidad
            string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any previous one before its fields are filled.
            pNota.Titularidad = new Titularidad();
            // Bloque is the flattened form: line breaks become spaces and carriage returns are
            // dropped. Fecha, Notario and Titulo read it so that phrases broken across lines still
            // match. Titulares, Folio, Tomo and Libro read the raw block, because the table-row
            // patterns for folio, tomo and libro need the line break that ends each row.
            pNota.Titularidad.Bloque = bloque.Replace("\n", " ").Replace("\r", "");
            //Titulares
            pNota.Titularidad.Titulares = ObtenerTitulares(bloque);
            //Fecha adquisición
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            //Notario
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            //Titulo adquisicion
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            //Folio
            pNota.Titularidad.Folio = ObtenerFolio(bloque);
            // Fallback when the block gives nothing: the whole note is searched with the same row
            // pattern, and the first matching row anywhere in the text is used. An error message
            // from the catch is not empty, so it is kept and not retried.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            //Tomo
            pNota.Titularidad.Tomo = ObtenerTomo(bloque);
            // Same block-then-full-text fallback as for the folio.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            //Libro
            pNota.Titularidad.Libro = ObtenerLibro(bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae del texto completo de la nota, los datos de la finca
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A new DatosFinca replaces any existing one before its fields are filled.
            pNota.DatosFinca = new DatosFinca();

            //Descripcion
            string descripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The description block is flattened to one line. Superficie comes only from it, while
            // dirección, coeficiente, Idufir and referencia catastral are looked for here first.
            pNota.DatosFinca.DescripcionFinca = descripcionFinca.Replace("\n", " ").Replace("\r", "");
            //Superficie
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            //Direccion Finca
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The full-text retry runs only on an empty result. An error text returned by the
            // catch is not empty, so it stays as the address. The coeficiente, Idufir and
            // referencia catastral fallbacks below follow the same rule.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            //Numero de Finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            //Coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            //Seccion
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            //Idufir
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            //Referencia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae del texto completo de la nota, los datos cargas
        /// </summary>
        /// <param name="pNotarioTitular">Notario que otorga la titularidad</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Any exception in this method is caught and thrown again to Procesar's caller. In
            // that case pNota.Cargas keeps only the entries added before the failure.
            try
            {
                // Cargas starts as an empty list. A note with no 'CARGAS' block, or with a
                // free-of-charges notice, therefore ends with an empty list rather than null.
                pNota.Cargas = new List<Cargas>();
                //Bloque completo cargas
                string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // The trimmed block is stored with its line breaks. Only the individual entries
                // are flattened.
                pNota.BloqueCompletoCargas = bloqueCargas;
                //Listando cargas
                List<string> cargas = SepararBloqueCargas(bloqueCargas);
                Cargas carga;
                // SepararBloqueCargas returns an empty list, not null, when the block is empty,
                // reports no charges or fails, so in those cases the loop adds nothing.
                foreach (string txtCarga in cargas)
                {
                    carga = new Cargas();
                    // Every field below is read from this flattened Descripcion, so phrases that
                    // wrap onto a new line in the note still match.
                    carga.Descripcion = txtCarga.Replace("\n", " ").Replace("\r", "");
                    //Capital
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    //Costas
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    //Entidad(Banco)
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    //Es Hipoteca
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    //Titulo
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    //Notario
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    //Fecha de Escritura
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    //Fecha de Inscripcion
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    //Fecha de Vencimiento
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    //Numero de Inscripción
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

        #region ExtraerDatosFinca

        /// <summary>
        /// Obtiene el valor de Descripcion Datos de la nota
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerDescripcionFinca(string pText)
        {
            string retorno = "";

            // The block is the text between two heading lines. Each heading is a title framed by
            // runs of 15 to 50 underscores on its own line: 'DESCRIPCIÓN DE LA FINCA' opens the
            // block and 'TITULARIDADES' closes it. Singleline lets .*? cross lines, and the lazy
            // quantifier stops at the first closing heading. If either heading is missing, the
            // result stays empty.
            try
            {
                //Buscamos el bloque de Descripcion Finca
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On an exception this message becomes DescripcionFinca. The field lookups then
                // find nothing in it, and most of them fall back to the full text.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Obtiene el valor de la Dirección de la Finca
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerDireccionFinca(string pText)
        {
            string retorno = "";

            try
            {
                // The address is the text after 'Vía Pública:' up to the next label ending in a
                // colon, which must be 'Descripción', 'Ref. Catastral', 'Superficie' or
                // 'Polígono'. Example: 'Vía Pública: CALLE MAYOR 5 Superficie: …' gives 'CALLE
                // MAYOR 5'. If none of those labels follows, nothing matches and the result is
                // empty.
                if (Regex.IsMatch(pText, @"(?<=V[ií]a\s+P[úu]blica(\s+|)\:).*?(?=(Descripci[oó]n|Ref(\s+|)\.(\s+|)Catastral|Superf[ií]cie|Pol[ií]gono)(\s+|)\:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=V[ií]a\s+P[úu]blica(\s+|)\:).*?(?=(Descripci[oó]n|Ref(\s+|)\.(\s+|)Catastral|Superf[ií]cie|Pol[ií]gono)(\s+|)\:)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // A Singleline capture from the full text can contain line breaks. They become
                // spaces before the trim.
                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Obtiene el valor de la Superficie Construida
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string retorno = "";

            try
            {

                // Labelled forms are tried first, in the fixed order Construida, Útil, Terreno.
                // Each takes the text after 'Superficies: <label>:' up to an optional comma and
                // whitespace followed by a word ending in a colon, 'División' or 'Lindero'.
                // Example: 'Superficies: Construida: 85,00 m², Terreno: 120,00 m²' gives '85,00
                // m²'. Construida wins over Útil even when both are present.
                if (Regex.IsMatch(pText, @"(?<=Superf[íi]cies(\s+|)\:(\s+|)Constru[ií]da(\s+|)\:).*?(?=(\,|)(\s+|)([A-Z]{1,10}\:|Divisi[oó]n|Lindero))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Superf[íi]cies(\s+|)\:(\s+|)Constru[ií]da(\s+|)\:).*?(?=(\,|)(\s+|)([A-Z]{1,10}\:|Divisi[oó]n|Lindero))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=Superf[íi]cies(\s+|)\:(\s+|)[ÚU]til(\s+|)\:).*?(?=(\,|)(\s+|)([A-Z]{1,10}\:|Divisi[oó]n|Lindero))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Superf[íi]cies(\s+|)\:(\s+|)[ÚU]til(\s+|)\:).*?(?=(\,|)(\s+|)([A-Z]{1,10}\:|Divisi[oó]n|Lindero))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=Superf[íi]cies(\s+|)\:(\s+|)Terreno(\s+|)\:).*?(?=(\,|)(\s+|)([A-Z]{1,10}\:|Divisi[oó]n|Lindero))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Superf[íi]cies(\s+|)\:(\s+|)Terreno(\s+|)\:).*?(?=(\,|)(\s+|)([A-Z]{1,10}\:|Divisi[oó]n|Lindero))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                else if (Regex.IsMatch(pText, @"(?<=(superf[ií]cie|)(\s+total\s+|\s+(?!total))constru[ií]da\s+(aproximada\s+|(?!aproximada\s+))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Prose fallback: the text after '(superficie) (total) construida (aproximada)
                    // de' or '… es de', up to the first unit such as 'cuadrados', 'quadrats',
                    // 'm2', 'm²' or a decímetros form. It is used only when the text holds exactly
                    // one such phrase; two or more set DatoMultiple instead of picking one.
                    // Example: 'superficie construida de 90 metros cuadrados' gives '90 metros
                    // cuadrados'.
                    if (Regex.Matches(pText, @"(?<=(superf[ií]cie|)(\s+total\s+|\s+(?!total))constru[ií]da\s+(aproximada\s+|(?!aproximada\s+))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        retorno = Regex.Match(pText, @"(?<=(superf[ií]cie|)(\s+total\s+|\s+(?!total))constru[ií]da\s+(aproximada\s+|(?!aproximada\s+))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        retorno = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(estricta\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Same single-match rule for the 'superficie útil (aproximada) (estricta) de'
                    // wording. This branch is reached only when no 'construida' phrase exists.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(estricta\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        retorno = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(estricta\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        retorno = DatoMultiple;
                }

                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");

                // An empty result means that no branch matched.
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Obtiene el valor del Número de la Finca
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerNumeroFinca(string pText)
        {
            string retorno = "";

            try
            {
                // The preferred form names the section: 'Finca de sección 2ª Nº: 1.234 ' gives
                // '1.234'. The value is up to nine digits and dots and must be followed by
                // whitespace. Otherwise 'Finca Nº: 1234 ' is used. Both search the whole note, and
                // the first occurrence wins.
                if (Regex.IsMatch(pText, @"(?<=Finca\s+de\s+secci[oó]n\s+[0-9.]{1,10}(ª|)\s+Nº(\:|\s+\:)(\s+|))([0-9.]){1,9}(?=\s+|\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Finca\s+de\s+secci[oó]n\s+[0-9.]{1,10}(ª|)\s+Nº(\:|\s+\:)(\s+|))([0-9.]){1,9}(?=\s+|\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                else if (Regex.IsMatch(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,9}(?=\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,9}(?=\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Obtiene el valor del Coeficiente de la Finca
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string retorno = "";

            try
            {
                // First form: the quota after 'DIVISIÓN HORIZONTAL', an optional colon, and
                // 'CUOTA' or 'COEFICIENTE' followed by ':', ';' or '.'. It runs lazily to the
                // first 'por ciento' or '%'. Only a single occurrence is accepted; several give
                // DatoMultiple.
                if (Regex.IsMatch(pText, @"(?<=DIVISI[OÓ]N\s+HORIZONTAL(\s+|)(\:|)(\s+|)(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matchCollection = Regex.Matches(pText, @"(?<=DIVISI[OÓ]N\s+HORIZONTAL(\s+|)(\:|)(\s+|)(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (matchCollection.Count == 1)
                    {
                        retorno = Regex.Match(pText, @"(?<=DIVISI[OÓ]N\s+HORIZONTAL(\s+|)(\:|)(\s+|)(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                        // Narrowing step. Searched right to left, the lazy .*? takes the shortest
                        // text between the last ' de ' and the closing percent. Example: 'se le
                        // asigna una cuota de 2,50 por ciento' becomes '2,50 por ciento'. If no '
                        // de ' comes before the percent, the wider capture is kept.
                        if (Regex.IsMatch(retorno, @"(?<=\s+de\s+).*?(por\s+ciento|%)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                        {
                            MatchCollection mc = Regex.Matches(retorno, @"(?<=\s+de\s+).*?(por\s+ciento|%)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);

                            // The narrowed value must also be unique within the capture; more than
                            // one gives DatoMultiple.
                            if (mc.Count == 1) retorno = Regex.Match(retorno, @"(?<=\s+de\s+).*?(por\s+ciento|%)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                            else retorno = DatoMultiple;
                        }
                    }
                    else
                        retorno = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second form: the same capture, uniqueness check and narrowing, without the
                    // 'DIVISIÓN HORIZONTAL' prefix. It is used only when the prefixed form is
                    // absent.
                    MatchCollection matchCollection = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (matchCollection.Count == 1)
                    {
                        retorno = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)[:;.]).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                        if (Regex.IsMatch(retorno, @"(?<=\s+de\s+).*?(por\s+ciento|%)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                        {
                            MatchCollection mc = Regex.Matches(retorno, @"(?<=\s+de\s+).*?(por\s+ciento|%)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);

                            if (mc.Count == 1) retorno = Regex.Match(retorno, @"(?<=\s+de\s+).*?(por\s+ciento|%)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                            else retorno = DatoMultiple;
                        }
                    }
                    else
                        retorno = DatoMultiple;
                }

                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", "");

                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Obtiene el valor de la Sección
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerSeccion(string pText)
        {
            string retorno = "";

            try
            {
                // The first 'Sección N' in the text gives N, with exactly one literal space before
                // the digits. In 'Finca de sección 2ª Nº: 1.234' this yields '2'. The form 'Nª
                // Sección' is the fallback.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Secci[oó]n )\d+",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Obtiene el valor del Idufir
        /// </summary>
        /// <param name="pDatosFinca">Texto desde donde se quiere capturar el String</param>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string retorno = "";

            try
            {
                // Accepted labels are 'IDUFIR' with optional dashes, 'Identificador Único de
                // Finca(s) Registral(es)', and 'Identificador Único (de la finca) (Floti)'. Any of
                // them can be followed by an optional colon, a line break and an opening
                // parenthesis. The value is the run of digits that follows, ending at whitespace,
                // a line break, ')' or '.'. Example: 'IDUFIR: 12345678901234 ' gives the digits.
                Match resultado = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns a Match with an empty Value when nothing is found, so the
                // length test decides, and the result stays empty in that case.
                if (resultado != null && resultado.Value.Length > 0) retorno = resultado.Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtiene el valor de la Referencia Catastral
        /// </summary>
        /// <param name="pDatosFinca">Texto desde donde se quiere capturar el String</param>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string retorno = "";

            try
            {
                // The inline (?i) makes only the label group case-insensitive. The value must
                // therefore be 14 to 50 digits, upper-case letters, '/' or '-'. Label variants
                // include 'Referencia catastral', 'Ref. Cat.' and an optional 'número' or 'nº',
                // with spaces, line breaks or middle dots between the words. The value must be
                // followed by punctuation, a line break, a capitalised word, more numbers, middle
                // dots, ' y' or the end of the text. Example: 'Referencia catastral:
                // 1234567AB1234C0001XY.' gives the 20-character code.
                Match resultado = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (resultado != null && resultado.Value.Length > 0) retorno = resultado.Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region ExtraerDatosTitularidades

        /// <summary>
        /// Obtiene el bloque de titularidades
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string retorno = "";

            // The block is the text between the 'TITULARIDADES' and 'CARGAS' heading lines, framed
            // as in the description block. It is empty if either heading is missing.
            try
            {
                //Buscamos el bloque de titularidades
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)TITULARIDADES((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Removes the column-header line that starts with 'NOMBRE TITULAR'. The detection
                // test has no IgnoreCase, so only an upper-case header triggers the removal.
                if (Regex.IsMatch(retorno, @"(^|\n)(\s+|)NOMBRE\s+TITULAR.*?\n"))
                    retorno = Regex.Replace(retorno, @"(^|\n)(\s+|)NOMBRE\s+TITULAR.*?\n", "",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                // Removes the dashed rule under that header: six runs of dashes with widths 35–65,
                // 10–20 and then four of 4–10. This matches the row layout that the tomo, libro
                // and folio patterns read: a name, an ID and up to four numbers.
                if (Regex.IsMatch(retorno, @"(^|\n)(\s+|)(\-){35,65}\s+(\-){10,20}\s+(\-){4,10}\s+(\-){4,10}\s+(\-){4,10}\s+(\-){4,10}(\s+|)\n"))
                    retorno = Regex.Replace(retorno, @"(^|\n)(\s+|)(\-){35,65}\s+(\-){10,20}\s+(\-){4,10}\s+(\-){4,10}\s+(\-){4,10}\s+(\-){4,10}(\s+|)\n", "",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // On an exception the block is empty. Titulares, fecha, notario and título then
                // come out empty, and folio, tomo and libro fall back to the full text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene el valor de Titulares
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerTitulares(string pText)
        {
            string retorno = "";

            try
            {
                // A holder is a run of 5 to 100 upper-case letters, digits, spaces, dots, commas,
                // hyphens or line breaks, optionally preceded by 'DON' or 'DOÑA', which is left
                // out. It must be followed directly by ', ' and an ID such as '12345678Z' or
                // 'X-1234567L'. No IgnoreCase is set, so lower-case text never forms a name.
                // Example: the row 'DOÑA NOMBRE APELLIDO, 12345678Z 100 200 15 3' gives 'NOMBRE
                // APELLIDO'.
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9])([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1})",
                        RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matchCollection = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9])([dD][oO][nN](\s+|\n)|[dD][oO][ñÑ][aA](\s+|\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(?=(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1})",
                        RegexOptions.Compiled | RegexOptions.Singleline);
                    string temp;
                    foreach (Match match in matchCollection)
                    {
                        temp = match.Value.Replace("\n", " ").Trim();
                        // The character class allows commas, so a capture can end in one; the text
                        // from the last comma onward is cut.
                        if (temp.EndsWith(",")) temp = temp.Substring(0, temp.LastIndexOf(","));
                        // Duplicates are found by substring: a name already contained in the
                        // collected text, even as part of a longer name, is not added again. Names
                        // are joined with '; '.
                        if (!retorno.Contains(temp.Trim()))
                            retorno += temp.Trim() + "; ";

                    }
                }

                retorno = retorno.TrimEnd().TrimStart();
                // Trimming turns the trailing '; ' into ';', which is then cut, so 'A; B; ' ends
                // as 'A; B'.
                if (retorno.EndsWith(";")) retorno = retorno.Substring(0, retorno.LastIndexOf(";"));
                return retorno.TrimEnd();
            }
            catch (Exception)
            {

                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Obtiene el valor de Fecha
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerFecha(string pText)
        {
            string retorno = "";

            try
            {
                // Captures what follows 'el día' after 'inscrito/a', 'suscrito/a', 'otorgado/a' or
                // 'autorizado/a por …'. It runs up to a comma, a semicolon or a period that is not
                // followed by digits. Example: 'otorgada el día quince de abril, ante' gives
                // 'quince de abril'.
                if (Regex.IsMatch(pText, @"(?<=(inscrit[oa]|suscrit[ao]|otorgad[oa]|autorizad[ao]\s+por\s+.*?)\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matchCollection = Regex.Matches(pText, @"(?<=(inscrit[oa]|suscrit[ao]|otorgad[oa]|autorizad[ao]\s+por\s+.*?)\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match match in matchCollection)
                    {
                        // Each distinct value is kept once, using a substring test, and the values
                        // are joined with ' , '.
                        if (!retorno.Contains(match.Value.Trim()))
                            retorno += match.Value.Trim() + " , ";
                    }
                }

                // Captures stop before any comma, so the separator is present only after at least
                // one value was added. In that case the last three characters are always the
                // trailing separator, and they are cut.
                if (retorno.IndexOf(" , ") != -1) retorno = retorno.Substring(0, retorno.Length - " , ".Length);
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene el valor del Nombre del Notario
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerNotario(string pText)
        {
            string retorno = "";

            try
            {
                // The name follows 'ante' or 'por', then 'el' or 'la', 'notario' or 'notaria', an
                // optional 'de <PLACE>' of 5 to 50 letters, and an optional 'Don', 'Doña' or 'Dª'.
                // It runs to the next ', ' or the end of the text. Example: 'ante el notario Don
                // NOMBRE APELLIDO, con' gives 'NOMBRE APELLIDO'.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(el|la)(\s+notari[oa]\s+)(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matchCollection = Regex.Matches(pText, @"(?<=(ante|por)\s+(el|la)(\s+notari[oa]\s+)(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}\s+))(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\,\s+)|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string temp;
                    foreach (Match match in matchCollection)
                    {
                        temp = match.Value.Replace("\n", " ").Trim();
                        // Distinct names are joined with '; ', using the same substring test as
                        // for the titulares.
                        if (!retorno.Contains(temp))
                            retorno += temp + "; ";

                    }
                }
                retorno = retorno.TrimEnd().TrimStart();
                // The trailing ';' left after trimming is cut, so a single name comes back with no
                // separator.
                if (retorno.EndsWith(";")) retorno = retorno.Substring(0, retorno.LastIndexOf(";"));
                return retorno;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el valor del Titulo Adquisición
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerTitulo(string pText)
        {
            string retorno = "";

            try
            {
                // Unlike the other ownership patterns, this one is case-sensitive. It takes what
                // follows 'por título de ' up to the first ';' or '.'. Example: 'por título de
                // compraventa; inscrita' gives 'compraventa'.
                if (Regex.IsMatch(pText, @"(?<=por\s+t[ií]tulo\s+de\s+).*?(?=\;|\.)",
                        RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection matchCollection = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de\s+).*?(?=\;|\.)",
                        RegexOptions.Compiled | RegexOptions.Singleline);
                    string temp;
                    foreach (Match match in matchCollection)
                    {
                        temp = match.Value.Replace("\n", " ").Trim();
                        // The duplicate test includes the separator. A title that is only the
                        // start of an earlier one, such as 'compra' after 'compraventa', is
                        // therefore still added.
                        if (!retorno.Contains(temp + " , "))
                            retorno += temp + " , ";
                    }
                }
                // Removes the trailing ' , ' left after the last title.
                if (retorno.IndexOf(" , ") != -1) retorno = retorno.Substring(0, retorno.Length - " , ".Length);
                retorno = retorno.Replace("\n", " ").Replace("\r","");
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el valor del Folio
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerFolio(string pText)
        {
            string retorno = "";

            try
            {
                // Reads a row of the owners' table: a name, ', ', an ID, and then numbers
                // separated by whitespace. The folio is the third number, and the row must end
                // with an optional fourth number and a line break. Example: 'NOMBRE APELLIDO,
                // 12345678Z 100 200 15 3' followed by a line break gives '15'.
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1}\s+[0-9.]{1,10}\s+[0-9.]{1,10}\s+)[0-9.]{1,10}(?=(\s+|)([0-9.]{1,10}|)(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1}\s+[0-9.]{1,10}\s+[0-9.]{1,10}\s+)[0-9.]{1,10}(?=(\s+|)([0-9.]{1,10}|)(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Obtiene el valor del Tomo
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerTomo(string pText)
        {
            string retorno = "";

            try
            {
                // Same row shape as the folio lookup; the tomo is the first number after the ID,
                // so the example row gives '100'.
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1}\s+)[0-9.]{1,10}(?=\s+[0-9.]{1,10}\s+[0-9.]{1,10}(\s+|)([0-9.]{1,10}|)(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1}\s+)[0-9.]{1,10}(?=\s+[0-9.]{1,10}\s+[0-9.]{1,10}(\s+|)([0-9.]{1,10}|)(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Obtiene el valor del Libro
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerLibro(string pText)
        {
            string retorno = "";

            try
            {
                // The libro is the second number after the ID, so the same example row gives
                // '200'.
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1}\s+[0-9.]{1,10}\s+)[0-9.]{1,10}(?=\s+[0-9.]{1,10}(\s+|)([0-9.]{1,10}|)(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=(^|\n|(\s+|\n))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-\n]{5,100}(\,\s+)[A-Z]{0,1}(\-|)[0-9.]{1,25}[A-Z]{0,1}\s+[0-9.]{1,10}\s+)[0-9.]{1,10}(?=\s+[0-9.]{1,10}(\s+|)([0-9.]{1,10}|)(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region ExtraerDatosCargas

        /// <summary>
        /// Obtiene el valor bloque de cargas
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerBloqueCargas(string pText)
        {
            string retorno = "";

            // The block starts after the 'CARGAS' heading line and ends at the next line made only
            // of 15 to 150 underscores, with optional spaces. That closing line needs no heading
            // word. The result is empty if either line is missing.
            try
            {
                //Buscamos el bloque de Cargas
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,150}(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=\n(\s+|)(_){15,50}(\s+|)CARGAS((\s+|)(_){15,50}(\s+|)\n)).*?(?=\n(\s+|)(_){15,150}(\s+|)\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Separa el bloque de cargas y las pone en una lista de strings
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                // Splitting is skipped, and the list stays empty, when the block contains in any
                // case the inherited FincaLibreCargas or NoHayCargasRegistradas texts, or 'LIBRE
                // DE CARGAS'.
                List<string> retorno = new List<string>();

                //Bloque completo cargas
                //No hay cargas
                //Aviso
                if (!(pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) != -1 ||
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) != -1 ||
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") != -1))
                {
                    //Tenemos que ver si hay cargas
                    //Despues eliminamos del bloque la informacion de la parte "(Carga de DIVISION HORIZONTAL)" que sirve para dar de alta separando el capital
                    //de los distintos elementos de la finca, que no tiene relevancia para la comparativa de datos.

                    pText = Regex.Replace(pText, @"(\((\s+|)Carga\s+de\s+PROCEDENCIA\s+por\s+DIVISI[ÓO]N(\n|)(\s+|)HORIZONTAL(\s+|)\))", "",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Trim();
                    // An entry begins after one of three markers: a line '- UPPER CASE TEXT' (at
                    // least two upper-case letters, spaces or dots, with an optional final
                    // period), any occurrence of 'Una ', or a '- RÉGIMEN PH' line. It ends before
                    // the next marker or at the end of the block. The marker is not part of the
                    // entry. With no IgnoreCase, lower-case headings do not split. Example: a line
                    // '- HIPOTECA.' with text under it, then a line '- SERVIDUMBRE' with text
                    // under it, gives two entries.
                    MatchCollection matchCollection = Regex.Matches(pText, @"(?<=(\n|^)((\s+|)(\-)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{2,})(\.|)(\s+|)\n|Una |(\s+|)\-(\s+|)R[eéEÉ][Gg][Ii][Mm][Ee][Nn]\s+PH(\s+|)\n).*?(?=\n((\s+|)(\-)(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ. ]{2,}(\.|)(\s+|)\n)|Una |(\s+|)\-(\s+|)R[eéEÉ][Gg][Ii][Mm][Ee][Nn]\s+PH(\s+|)\n|$)",
                        RegexOptions.Compiled | RegexOptions.Singleline);
                    string temp;
                    foreach (Match match in matchCollection)
                    {
                        temp = match.Value.TrimStart().TrimEnd();
                        // Blank captures are skipped.
                        if (temp.Length > 0) retorno.Add(temp.Trim());
                    }
                }

                return retorno;
            }
            catch (Exception)
            {
                // An exception, such as a null block, yields an empty list.
                return new List<string>();
            }
        }

        /// <summary>
        /// Indica si la carga proviene de una hipoteca
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private bool CargaEsHipoteca(string pText)
        {
            bool retorno = false;

            // Returns true when 'hipoteca', in any case, is followed by a space, period, comma,
            // colon or line break, or appears as 'hipoteca constituída'. A word that only begins
            // with it, such as 'HIPOTECARIA', does not count on its own.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) retorno = true;

            return retorno;
        }

        /// <summary>
        /// Obtiene el valor del Titulo
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerTituloCarga(string pText)
        {
            string retorno = "";

            try
            {
                // The title is the leading run of upper-case letters and spaces that is followed
                // by whitespace and a lower-case letter. Example: 'HIPOTECA a favor de …' gives
                // 'HIPOTECA'. The match is case-sensitive, so an entry that starts in lower case
                // gives none.
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                        RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                        RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // A capture shorter than two characters, such as the 'A' of an entry starting 'A
                // favor de', counts as no title. It is replaced by the first entry of the
                // inherited DefinicionTitulos that the text contains, compared in upper case and
                // returned upper-cased. The list order decides between several hits.
                if (retorno.Length < 2)
                {
                    retorno = (from titulo in DefinicionTitulos.Cast<string>()
                               where pText.ToUpper().Contains(titulo.ToUpper())
                               select titulo.ToUpper()).FirstOrDefault();
                    // FirstOrDefault gives null when no title is contained. It becomes an empty
                    // string so that the trim below does not fail.
                    if (retorno == null) retorno = string.Empty;
                }
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Obtiene el valor del Notario Carga
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string retorno = "";

            try
            {
                // Captures the notary after 'autorizada en <PLACE>' or 'ante/por el/la notario/a
                // de <PLACE>'. PLACE is 5 to 50 letters, spaces, hyphens or apostrophes, followed
                // by a comma or whitespace, an optional 'por', and an optional 'Don/ña', 'Don',
                // 'Doña' or 'D.'. The name ends at a comma, a semicolon, '-CONSTITUIDA' or
                // 'inscripción'. It also ends at a period, unless that period is followed by
                // digits or by whitespace and a letter, so initials such as 'J. ' do not end it.
                if (Regex.IsMatch(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|\.(?!(\d+|\s+[A-Z]))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=(autorizada\s+en|(ante|por)\s+(el|la)\s+notari[oa]\s+de)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{5,50}(\,\s+|\s+)(por\s+|(?!por\s+))(Don/ña|Don|Doña|D\.|(?!que\s+|Don/ña|Don|Doña|D\.|nº|n[uú]m))).*?(?=\,|\.(?!(\d+|\s+[A-Z]))|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[oó]n)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }


        /// <summary>
        /// Obtiene el valor del capital, si procede
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerCapitalCarga(string pText)
        {
            string retorno = "";

            try
            {
                // Takes the amount after 'préstamo', 'responder', 'respondiendo (ésta)' or
                // 'responderá'. These may be followed by 'de la devolución de un préstamo', and
                // are followed by 'de' or 'por', then an optional 'hasta un máximo de' and an
                // optional 'la suma de'. It stops at 'importe', 'por', 'de capital', 'del
                // principal', ', de', ' en ', '-,' or a period not followed by digits. Example:
                // 'préstamo de 100.000,00 euros de principal' gives '100.000,00 euros'.
                if (Regex.IsMatch(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    retorno = Regex.Match(pText, @"(?<=(pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])(\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo|(?!\s+de\s+la\s+devoluci[oó]n\s+de\s+un\s+pr[eé]stamo))\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))(la\s+suma\s+de|(?!la\s+suma\s+de))).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+)|\-\,)",
                     RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Obtiene el valor del las costas, si hay.
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerCostasCarga(string pText)
        {
            string retorno = "";

            try
            {
                // Searched right to left, so the last matching phrase in the entry is used. The
                // phrase is the text after 'una/la cantidad de' or '… equivalente al', up to 'de'
                // or 'para' followed by 'gastos', 'costas', 'costas y (para) gastos' or 'que se
                // fijan'. Example: 'la cantidad de 15.000,00 euros para costas y gastos' gives
                // '15.000,00 euros'.
                if (Regex.IsMatch(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?(?=(\,\s+|(?!\,\s+))(de|para\s+)(\s+gastos|costas\s+y(\s+para|(?!\s+para))\s+gastos|\s+costas|\s+que\s+se\s+fijan))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    retorno = Regex.Match(pText, @"(?<=(una|la)\s+cantidad\s+(de\s+|equivalente\s+al)).*?(?=(\,\s+|(?!\,\s+))(de|para\s+)(\s+gastos|costas\s+y(\s+para|(?!\s+para))\s+gastos|\s+costas|\s+que\s+se\s+fijan))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(\s+|)(y|)(\;|)\s+(de\s+|(?!de\s+))(la\s+cantidad\s+|(?!la\s+cantidad\s+))(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\. \-\',]{2,90}(?=(\,|(?<!\,))\s+(de|para(?<!\s+y\s+para))(\s+costas|\s+gastos|\s+costas\s+y\s+(para\s+)gastos\s+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fallback when that phrase is absent: a run of 2 to 90 letters, digits, dots,
                    // spaces, hyphens, apostrophes or commas, after an optional 'y' or ';', 'de',
                    // 'la cantidad' and 'de'. The run must be followed, with or without a comma,
                    // by 'de' or 'para' and then 'costas' or 'gastos'.
                    retorno = Regex.Match(pText, @"(?<=(\s+|)(y|)(\;|)\s+(de\s+|(?!de\s+))(la\s+cantidad\s+|(?!la\s+cantidad\s+))(de\s+|(?!de\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\. \-\',]{2,90}(?=(\,|(?<!\,))\s+(de|para(?<!\s+y\s+para))(\s+costas|\s+gastos|\s+costas\s+y\s+(para\s+)gastos\s+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                retorno = retorno.Trim();
                // Captures may end in a comma, which is removed, so '3.000,00 euros,' becomes
                // '3.000,00 euros'.
                if (retorno.EndsWith(",")) retorno = retorno.Remove(retorno.LastIndexOf(","));
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Obtiene el valor la entidad, banco, relacionada
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerBancoCarga(string pText)
        {
            string retorno = "";

            try
            {
                // Two patterns are tried in order. The second takes the text after 'a favor del',
                // 'a favor de' or 'a favor de la (entidad)', optionally opened by a double quote.
                // It runs up to an optional closing quote and then a comma, semicolon, 'para
                // responder', 'respond', or a period not followed by 'A.' or 'U.'. A suffix
                // written 'S.A.' therefore stays whole up to its last period. Example: 'a favor de
                // ENTIDAD UNO S.A. para responder' gives 'ENTIDAD UNO S.A'.
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;|para\s+responder|respond))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;|para\s+responder|respond))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;|para\s+responder|respond))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\\""| \""|\s+)).*?(?=(\\\""|\""|)(\,|\.(?![AU]\.)|\;|para\s+responder|respond))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Double quotes left inside the capture become spaces, and the trim removes any at
                // the ends.
                retorno = retorno.Replace('"', ' ');
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }



        /// <summary>
        /// Obtiene el valor del Fecha Escritura Carga
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string retorno = "";

            try
            {
                // Takes the text after 'escritura con fecha', 'escritura otorgada el (día)' or
                // 'instancia suscrita el (día)'. It ends at a comma, a semicolon, a period not
                // followed by digits, 'ante ', 'constituida', 'por ' or 'autorizada'. Example:
                // 'escritura otorgada el día diez de junio ante el notario' gives 'diez de junio'.
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(con\s+fecha|otorgada\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))|instancia\s+suscrita\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|autorizada)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=escritura\s+(con\s+fecha|otorgada\s+(el\s+d[ií]a|el\s+(?!d[ií]a)))|instancia\s+suscrita\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+|autorizada)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Obtiene el valor del Fecha de Inscripcion
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string retorno = "";

            // The numbered form takes the text after 'inscripción N(ª)', any words, and '(de/con)
            // fecha'. It ends at a comma, a semicolon, a period not followed by digits, 'hasta' or
            // ' de la finca'. The closing-line form runs from 'Lanvalin a ' to the same
            // punctuation or the end of the text.
            try
            {
                // The date given with the numbered inscription is preferred. Otherwise, the date
                // after "Lanvalin a " in the registrar's closing line is used.
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|).*?(de\s+|con\s+|)fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=inscripci[óo]n\s+[0-9]{1,9}(ª|).*?(de\s+|con\s+|)fecha).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Lanvalin\s+a\s+).*?(?=\,|\;|\.(?!\d+)|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Lanvalin\s+a\s+).*?(?=\,|\;|\.(?!\d+)|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene el valor del Fecha de Vencimiento
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string retorno = "";

            try
            {
                // Takes the text after 'duración del préstamo … hasta el día', up to a comma, a
                // semicolon, a period not followed by digits, or ' de la finca'. The result is
                // empty when the entry has no such phrase.
                if (Regex.IsMatch(pText, @"(?<=duraci[oó]n\s+del\s+pr[eé]stamo.*?hasta\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|\s+de\s+la\s+finca)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=duraci[oó]n\s+del\s+pr[eé]stamo.*?hasta\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+)|\s+de\s+la\s+finca)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return retorno.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Patterns are tried in a fixed priority, and the first one that matches anywhere in the
        /// entry gives the result. A value is either a run of digits or a single letter or digit
        /// that is not followed by another letter, so a following word such as 'de' is not taken.
        /// Example: '… inscripción 3ª al tomo …' gives '3ª' from the first pattern.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                // The priority order is: 'inscripción N al libro/tomo/folio', 'inscripción N',
                // 'inscripción/anotación N', 'anotación N', 'inscripción: Nª', 'insc/anot: XX',
                // and last 'anotación/cancelación letra X'. The first six run right to left, so
                // among several mentions the last one in the text wins.
                string retorno = "";
                // The preferred form keeps an optional 'ª' and needs 'al libro', 'al tomo' or 'al
                // folio' after the number.
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))(ª|)(?=\s+al\s+(libro|tomo|folio))",
                    RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    retorno = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))(ª|)(?=\s+al\s+(libro|tomo|folio))",
                        RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))",
                    RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    retorno = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))",
                        RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))",
                    RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    retorno = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))",
                        RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))",
                    RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    retorno = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))",
                        RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª",
                    RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    retorno = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª",
                        RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})",
                    RegexOptions.IgnoreCase | RegexOptions.RightToLeft))
                    retorno = Regex.Match(pText, @"(?<=insc/anot\:(\s+|))([0-9A-Z]{1,2})",
                        RegexOptions.IgnoreCase | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]",
                    RegexOptions.IgnoreCase))
                    retorno = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra(\s+|)(\:|)(\s+|))[a-z]",
                        RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]",
                    RegexOptions.IgnoreCase))
                    retorno = Regex.Match(pText, @"(?<=(anotaci[óo]n|cancelaci[oó]n)\s+letra\s+)[a-z]",
                        RegexOptions.IgnoreCase).Value;
                // Empty when none of the patterns matches.
                return retorno;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region ExtraerPreAsientos

        /// <summary>
        /// Obtiene el valor del bloque de asientos pendientes del diario
        /// </summary>
        /// <param name="pText">Texto desde donde se quiere capturar el String</param>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string retorno = "";

            try
            {
                //Si cuando consultamos la nota simple, no hay documentos pendientes de despachar, aparece un aviso y no aparece el bloque en la nota
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    // The notice is matched case-sensitively, and this fixed sentence is returned
                    // as the block value.
                    retorno = "NO hay documentos pendientes de despacho.";
                }
                //Si cuando consultamos la nota simple, hay documentos pendientes de despacho, aparece un bloque
                //Obtenemos el valor del bloque
                else if (Regex.IsMatch(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?\:).*?(?=(_){10,})",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    retorno = Regex.Match(pText, @"(?<=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados\s+y\s+pendientes\s+de\s+despacho.*?\:).*?(?=(_){10,})",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // An empty capture is replaced by the inherited DatoNoHallado marker before the
                // trim.
                if (retorno.Length == 0) retorno = DatoNoHallado;
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion

        #endregion ExtraerDatos
    }
}
