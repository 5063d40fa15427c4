using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase que define las reglas para procesar el Informe Jurídico del Círculo del Registro
    /// de la Propiedad de Albacete número 1.
    /// </summary>
    public class IJAlbacete1 : UtilesProcesarNotas
    {
        #region Public Methods

        /// <summary>
        /// Metodo que procesa una nota simple de la Circunscripción de Albacete número 1.
        /// </summary>
        /// <param name="pNota">Objeto NotaSimple que se desea procesar.</param>
        /// <returns>Nota Simple procesada</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The page-footer lines are stripped from the text before any block is cut. Otherwise
            // a footer that falls inside a section would become part of the description, the
            // ownership block or a charge, and could sit between a label and its value. All later
            // extractors read the text in the form left here.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]gina\\s+\\d+", "");
            // This covers the footer in its abbreviated "Pág." form. The dot is unescaped, so it
            // matches any single character.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org\\s+P[aá]g.\\s+\\d+", "");
            // The diary entries are read from the whole text and do not depend on the property,
            // ownership or charges blocks. Because of that they can be taken first.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // The titular notary is passed in so each charge can be matched against it; this only
            // works because ExtraerTitularidades has already filled pNota.Titularidad on the line
            // above.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }


        #endregion

        #region Private Methods
        #region Extracción Procesamiento Nota Simple

        /// <summary>
        /// The ownership data is read from the block between TITULARIDADES/TITULARES and the
        /// charges heading. Folio, tomo and libro fall back to the full text when they are not
        /// found in the block.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string l_Titularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // The block is flattened to one line before the date, notary and title are read. The
            // titulares are read from the original multi-line block instead, because their pattern
            // anchors on "\n" and on the start of a line.
            pNota.Titularidad.Bloque = l_Titularidad.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(l_Titularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.Titularidad.Bloque);
            // The fallback runs when the value is DatoNoHallado or empty. It searches the whole
            // note, which can return the first folio reference anywhere in the text rather than
            // the one for this ownership.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.Titularidad.Bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// The property description is the text between the property heading and the ownership
        /// heading. Most fields are read from the description first and retried on the full text
        /// when they come back empty.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            string l_DatosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = l_DatosFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback runs only on an empty string. An error message returned from the catch
            // is not empty, so it stops the retry.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The finca number is read from the full text only, because its label "FINCA DE ...
            // Nº:" comes before the description heading.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // The section number is read from the full text. It returns the first "Sección N"
            // found anywhere in the note.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                List<string> lista_CargasTextoPlano = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (string cargaTextoPlano in lista_CargasTextoPlano)
                {
                    carga = new Cargas();

                    carga.Titulo = ObtenerTituloCarga(cargaTextoPlano);
                    carga.Hipoteca = CargaEsHipoteca(cargaTextoPlano);

                    // This tests whether the charge opens with an upper-case heading, optionally
                    // after a dash. The heading may be followed by a colon, a line break, ". \n",
                    // or a registration suffix such as "inscripción 3ª.", "EXENTA DE
                    // TRANSMISIONES" or "CAUCIONAL". The same pattern is used as the replacement
                    // on the next statement, so the two must be kept identical.
                    if (Regex.IsMatch(cargaTextoPlano, "(^|^(\\s+|)(\\-)(\\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ/0-9 ]{1,}(\\:(\\s+|)(((inscripci[oó]n|anotaci[oó]n)\\s+[0-9]{1,}(\\s+|)(º|ª|)|(EXENTA|AUTOLIQUIDADA)\\s+DE\\s+TRANSMISIONES|CAUCIONAL)(\\s+|)\\.\\n|)|\\:|\\n|\\.\\n)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        // The heading is removed so the description starts at the body text. The
                        // capital, costs, bank, notary and date extractors below all run on this
                        // body rather than on the raw charge.
                        carga.Descripcion = Regex.Replace(cargaTextoPlano, "(^|^(\\s+|)(\\-)(\\s+|))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ/0-9 ]{1,}(\\:(\\s+|)(((inscripci[oó]n|anotaci[oó]n)\\s+[0-9]{1,}(\\s+|)(º|ª|)|(EXENTA|AUTOLIQUIDADA)\\s+DE\\s+TRANSMISIONES|CAUCIONAL)(\\s+|)\\.\\n|)|\\:|\\n|\\.\\n)",
                            "", RegexOptions.IgnoreCase | RegexOptions.Singleline).Trim();

                        // Line breaks are flattened only after the heading is removed, because the
                        // heading pattern depends on "\n" to find where the heading ends.
                        carga.Descripcion = carga.Descripcion.Replace("\n", " ").Replace("\r", "");
                    }
                    else
                        carga.Descripcion = cargaTextoPlano.Replace("\n", " ").Replace("\r", "");

                    // Every field below is read from the flattened description. A field the
                    // patterns cannot find is left as an empty string, and the charge is still
                    // added to the list.
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    // The titular notary is passed as an argument, but the extractor as shown does
                    // not use it. A charge with no "ante/por" clause gets an empty notary.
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

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Procesamiento Nota Simple

        #region Datos Finca
        /// <summary>
        /// Método para obtener la descripción de la Finca del texto de la Nota Simple.
        /// </summary>
        /// <param name="pText">Texto de la Nota Simple.</param>
        /// <returns>Datos que contiene la descripción de la finca.</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string l_result = "";
            try
            {
                // The lookbehind needs a line break before the heading, and both headings must
                // stand alone on their own line. Singleline lets ".*?" cross lines, and the lazy
                // match stops at the first ownership heading. If either heading is missing, the
                // result is empty.
                Match l_coincidencia = Regex.Match(pText, "(?<=\\n(\\s+|)(DESCRIPCI[OÓ]N|DATOS)\\s+DE\\s+LA\\s+FINCA(\\s+|)\\n).*?" +
                "(?=\\n(\\s+|)(TITULARIDADES|TITULARES)(\\s+|)\\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Método para obtener la dirección de la finca de la Descripción de la Finca de la Nota Simple.
        /// </summary>
        /// <param name="pText">Datos que contiene la descripción de la finca.</param>
        /// <returns>Datos que contiene la dirección de la finca correspondiente.</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            string l_result = "";
            try
            {
                // The address runs from the label up to the next known field label, such as Ref.,
                // Nº ORDEN, Superficie, Cuota, "Con una", or Descripción. If none of these labels
                // follows, there is no match and the result stays empty.
                Match l_coincidencia = Regex.Match(pText, "(?<=(Localizaci[oó]n|Direcci[oó]n|V[ií]a\\s+p[uú]blica)" +
                    "(\\:|\\s+\\:)).*?(?=(\\n|\\s+)(Ref\\.|Nº(\\s+|)ORDEN|Superf[ií]cie|Cuota|Con\\s+una\\s+|Descripci[oó]n))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                l_result = l_result.Replace("\n", " ");
                l_result = l_result.Replace("\r", "");

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Método para obtener la superficie construida (o de la finca) de la Descripción de la Finca de la Nota Simple.
        /// </summary>
        /// <param name="pText">Datos que contiene la descripción de la finca.</param>
        /// <returns>Superficie construida (o de la finca) de la Descripción de la Finca de la Nota Simple.</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string l_result = "";
            try
            {
                // The patterns are tried in order: total built surface, then built surface, then
                // usable surface, then land surface. A later pattern runs only when every earlier
                // one found nothing. Within one pattern, two or more matches give DatoMultiple
                // instead of picking one. Each value must end in a unit ("cuadrados", decímetros,
                // m2 or m²) followed by , ; . or -. For example, "superficie construida de 85,40
                // metros cuadrados." yields "85,40 metros cuadrados".
                MatchCollection l_coincidencias = Regex.Matches(pText, "(?<=(superf[ií]cie\\s+total\\s+constru[ií]da"
                    + "(\\s+|(?!\\s+))|superf[ií]cie\\s+constru[ií]da\\s+total(\\s+|(?!\\s+)))(es\\s+de\\s+|de\\s+(?!es)"
                    + "|\\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\\,|\\;|\\.|\\-|\\s+y\\s+una)", RegexOptions.IgnoreCase
                    | RegexOptions.Singleline);
                if (l_coincidencias != null && l_coincidencias.Count > 0)
                {
                    if (l_coincidencias.Count == 1)
                        l_result = l_coincidencias[0].Value;
                    else
                        l_result = DatoMultiple;
                }
                else
                {
                    // The optional upper-case run between "construida" and "de"/":" allows
                    // qualifiers such as "TOTAL, CON ELEMENTOS COMUNES" before the figure.
                    l_coincidencias = Regex.Matches(pText, "(?<=(superf[ií]cie(\\s+total\\s+|\\s+(?!total))|(?!superf[ií]cie"
                         + "(\\s+total\\s+|\\s+(?!total))))constru[ií]da(\\s+|(?!\\s+))(total(\\s+|\\,)|(?!total))"
                         + "([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?![A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))" 
                         + "(es\\s+de\\s+|de\\s+(?!es)|\\:))(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\\,|\\;|\\.|" + 
                         "\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (l_coincidencias != null && l_coincidencias.Count > 0)
                    {
                        if (l_coincidencias.Count == 1)
                            l_result = l_coincidencias[0].Value;
                        else
                            l_result = DatoMultiple;
                    }
                    else
                    {
                        // This tier is reached only when no built-surface figure exists, so a
                        // usable surface is never reported alongside a built one.
                        l_coincidencias = Regex.Matches(pText, "(?<=(superf[ií]cie(\\s+total\\s+|\\s+(?!total))"
                         + "|(?!superf[ií]cie(\\s+total\\s+|\\s+(?!total))))[uú]til(\\s+|(?!\\s+))(total"
                         + "(\\s+|\\,)|(?!total))([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{0,}|(?!"
                         + "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,]{1,}))(es\\s+de\\s+|de\\s+(?!es)|\\:))"
                         + "(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\\,|\\;|\\.|\\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (l_coincidencias != null && l_coincidencias.Count > 0)
                        {
                            if (l_coincidencias.Count == 1)
                                l_result = l_coincidencias[0].Value;
                            else
                                l_result = DatoMultiple;
                        }
                        else
                        {
                            l_coincidencias = Regex.Matches(pText, "(?<=Superf[ií]cie\\s+del\\s+Terreno(\\s+|)\\:)(.*?(cuadrados|dec[ií]?(metros)|m2|m²))(?=\\,|\\;|\\.|\\-)", 
                                RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            if (l_coincidencias != null && l_coincidencias.Count > 0)
                            {
                                if (l_coincidencias.Count == 1)
                                    l_result = l_coincidencias[0].Value;
                                else
                                    l_result = DatoMultiple;
                            }
                        }
                    }
                }
                l_result = l_result.Replace("\n", " ");
                l_result = l_result.Replace("\r", "");

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Método para obtener el número de la finca del texto de la Nota Simple.
        /// </summary>
        /// <param name="pText">Texto de la Nota Simple.</param>
        /// <returns>Número de la finca.</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            string l_result = "";
            try
            {
                // The finca number is 1 to 9 digits or dots, taken after "Nº:". It must be
                // followed by a period that is not a decimal, a line break, IDUFIR, "(" or
                // "Ident". The dot exclusion keeps "12.345" whole and does not cut it to "12".
                Match l_coincidencia = Regex.Match(pText, "(?<=FINCA\\s+DE\\s+(.*?)\\s+Nº\\:\\s+)([0-9.]){1,9}" +
                    "(?=(\\s+|)(\\.(?!\\d+)|(\\.|(?<!\\.))\\n|\\s+IDUFIR|\\(|Ident))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                l_result = l_result.Replace("\n", " ");
                l_result = l_result.Replace("\r", "");

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Método para obtener el coeficiente de participación o cuota de la finca.
        /// </summary>
        /// <param name="pText">Datos que contiene la descripción de la finca.</param>
        /// <returns>Coeficiente de participación de la finca.</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string l_result = "";
            try
            {
                // RightToLeft makes the scan start from the end of the text. With two or more
                // quota matches the result is DatoMultiple either way, so the direction affects
                // only which text is taken when there is a single match. The value must end in %,
                // "por ciento", "por 100" or centésima(s), followed by , ; -. or a non-decimal
                // period. For example, "Cuota: 3,25%." yields "3,25%".
                MatchCollection l_coincidencias = Regex.Matches(pText, "(?<=(CUOTA|COEFICIENTE)(\\s+)(DE\\s+PARTICIPACI[OÓ]N" +
                    "|(?!DE\\s+PARTICIPACI[OÓ]N))(\\s+|)(\\:|(?!\\:))(.*?\\s+de(l|(?!l))(?!\\s+otra)|)).*?" +
                    "(%\\-|\\%(?!\\-)|por\\s+ciento|por\\s+100|cent[eé]sima(s|(?!s)))" +
                    "(?=(\\,(?!\\s+\\-)|\\;|\\-\\.|\\.(?!\\d+)))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (l_coincidencias != null && l_coincidencias.Count > 0)
                {
                    if (l_coincidencias.Count == 1)
                        l_result = l_coincidencias[0].Value;
                    else
                        l_result = DatoMultiple;
                }

                l_result = l_result.Replace("\n", " ");
                l_result = l_result.Replace("\r", "");

                return l_result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Método para obtener la sección registral de la finca.
        /// </summary>
        /// <param name="pText">Texto de la Nota Simple.</param>
        /// <returns>Número de la sección.</returns>
        private string ObtenerSeccion(string pText)
        {
            string l_result = "";
            try
            {
                Match l_coincidencia = Regex.Match(pText, "(?<=Secci[oó]n\\s+)\\d+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;
                else
                {
                    // This is a fallback for the ordinal form. For example, "2ª Sección" yields
                    // "2".
                    l_coincidencia = Regex.Match(pText, "\\d+(?=ª\\s+Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                        l_result = l_coincidencia.Value;
                }

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Método para obtener el Identificador Único de Finca Registral (IDUFIR).
        /// </summary>
        /// <param name="pDatosFinca">Datos que contiene la descripción de la finca.</param>
        /// <returns>Código IDUFIR de la finca.</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string l_result = "";
            try
            {
                // The number may be labelled IDUFIR (with optional dashes), "Identificador Único
                // de Finca Registral" or "Identificador único (Floti)". A colon, a line break or
                // an opening parenthesis may follow the label. Only the digits are returned.
                Match l_coincidencia = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))" +
                    "|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))" +
                    "|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))" +
                    "(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))" +
                    "(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Método para obtener la Referencia Catastral de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Datos que contiene la descripción de la finca.</param>
        /// <returns>Referencia Catastral de la finca.</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string l_result = "";
            try
            {
                // The match is case-sensitive except for the label, because "(?i)" is inside the
                // lookbehind only. The reference itself must be 14 to 50 upper-case letters or
                // digits, so a lower-case reference is not found. The label may be split across
                // lines. The value must be followed by punctuation, a line break, a capitalised
                // word, trailing numbers, or the end of the text.
                Match l_coincidencia = Regex.Match(pDatosFinca, "(?<=((?i)Refer[eèé]ncia(\\s+|)(\\n|)(\\s+|)ca[td]astral(\\s+|)(\\n|)" +
                    "(\\s+|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|)(\\n|)(\\s+|)(\\:|)(\\s+|)(\\n|)(\\s+|(?!\\s+))))[0-9A-Z]{14,50}" +
                    "(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|$)",
                    RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region Titularidad
        /// <summary>
        /// Método para obtener el bloque completo de la titularidad segmentando por los bordes
        /// ya detallados anteriormente.
        /// </summary>
        /// <param name="pText">Texto que engloba toda la nota simple.</param>
        /// <returns>Texto que define el bloque de la titularidad.</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string l_result = "";
            try
            {
                // The end marker must use the same charges headings as ObtenerBloqueCargas. That
                // way the ownership block ends exactly where the charges block begins. A note with
                // neither heading yields an empty block.
                Match l_coincidencia = Regex.Match(pText, "(?<=\\n(\\s+|)(TITULARIDADES|TITULARES)(\\s+|)\\n).*?" +
                "(?=\\n(\\s+|)(CARGAS\\s+(AL\\s+D[IÍ]A\\s+DE\\s+LA\\s+FECHA|EXCEPTUANDO\\s+AFECCIONES\\s+FISCALES)" +
                "(\\s+|)(\\:|)|SIN\\s+CARGAS[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,})(\\s+|)(\\n|\\.))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Analiza el bloque de la titularidad e indica si esta compuesta por una titularidad única
        /// o ésta es multiple. 
        /// En el caso de que sea multiple extrae la contenida en el resumen.
        /// Contempla los casos de matrimonios, indicando que no por tal razon se indica la multiplicidad
        /// de titulares.
        /// </summary>
        /// <param name="pText">Texto de la titularidad.</param>
        /// <returns>El nombre del titular.</returns>
        private string ObtenerTitulares(string pText)
        {
            string l_result = "";

            try
            {
                // This pattern has no IgnoreCase, so names are found only as upper-case runs of 5
                // to 100 characters. A name may start after the beginning of a line, " y ", a
                // numbered item "1)" or "casado/a con", optionally after "Los cónyuges" and
                // Don/Doña. It must be followed by a DNI/NIE/NIF or residence card, " y ",
                // marital-regime wording, or "titular con carácter/para". The negative lookahead
                // stops an ID code from being taken as a name.
                MatchCollection l_coincidencias = Regex.Matches(pText, "(?<=(^|\\n|(\\s+|\\n)y(\\s+|\\n)|(^|\\n)"
                    + "(\\s+|)\\d+\\)|\\s+casad[ao]\\s+con\\s+)(?![0-9]|[CND](\\.|)[NI](\\.|)[IEF](\\.|))((Los"
                + "|LOS)(\\s+|\\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\\s+|\\n)|"
                + "(?!(Los|LOS)(\\s+|\\n)(c[oó]nyuges|esposos|consortes|C[OÓ]NYUGES|ESPOSOS|CONSORTES)(\\s+|\\n)))"
                + "([dD][oO][nN](\\s+|\\n)|[dD][oO][ñÑ][aA](\\s+|\\n)|(?![dD][oO][nN]|[dD][oO][ñÑ][aA])))"
                + "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \\.\\,\\-\\n]{5,100}(?=((\\,|(?<!\\,))(\\s+|\\n)(con\\s+|)"
                + "([CND](\\.|)[NI](\\.|)[IEF](\\.|)|TARJETA\\s+DE\\s+RESIDENCIA)(\\s+n[úu]mero|)|(\\s+|\\n)y"
                + "(\\s+|\\n)|\\,\\s+casad[ao]\\s+con|\\,(\\n|)(\\s+|)en\\s+r[eé]gimen|(\\,|(?!\\,))(\\s+|\\n)"
                + "en(\\s+|\\n)cuanto(\\s+|\\n)a|(\\,|(?<!\\,))(\\s+|\\n)titular(\\s+|\\n)con(\\s+|\\n)"
                + "car[aá]cter|((\\,(\\s+|\\n)|(?<!\\,(\\s+|\\n)))titular(\\s+|\\n)para)))", RegexOptions.Singleline);
                if (l_coincidencias != null && l_coincidencias.Count > 0)
                {
                    string l_titular;

                    foreach (Match l_coincidencia in l_coincidencias)
                    {
                        l_titular = l_coincidencia.Value.Replace("\n", " ").Trim();

                        if (l_titular.EndsWith(","))
                            l_titular = l_titular.Substring(0, l_titular.LastIndexOf(","));

                        // A name already contained in the result, compared ignoring case, is
                        // skipped. This means a name that is a substring of an earlier one is also
                        // dropped. Names are joined with "; ".
                        if (!l_result.ToUpper().Contains(l_titular.ToUpper().Trim()))
                            l_result = l_result + l_titular.Trim() + "; ";
                    }
                }

                l_result = l_result.TrimEnd().TrimStart();
                // The trailing "; " was already reduced to ";" by the trim above. Here the final
                // separator is cut off.
                if (l_result.EndsWith(";"))
                    l_result = l_result.Substring(0, l_result.LastIndexOf(";"));

                return l_result.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Obtiene la fecha del título previo. Se eliminan expresiones que desda lugar
        /// a comprensiones de la fechas que dejan duplas en esta.
        /// </summary>
        /// <param name="pText">Bloque de la titularidad.</param>
        /// <returns>Expresión de la fecha de la titularidad.</returns>
        private string ObtenerFecha(string pText)
        {
            string l_result = "";
            try
            {
                // This collects every date-like phrase after "Fecha:", "el día", "de/con fecha" or
                // a protocol number. It stops at a comma, a semicolon, a non-decimal period,
                // "otorgado", "por", " en " or "ante". Values already contained in the result are
                // skipped, and the rest are joined with " , ".
                MatchCollection l_coincidencias = Regex.Matches(pText, "(?<=Fecha\\:|el\\s+d[ií]a\\s+|(de|con)\\s+fecha|n[uú]mero\\s+de\\s+protocolo\\s+[0-9.]" +
                    "{1,10}\\,\\s+el\\s+(d[ií]a|(?!d[ií]a))).*?(?=\\,|\\;|\\.(?!\\d+)|otorgad[oa]|por|\\s+en\\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                foreach (Match l_coincidencia in l_coincidencias)
                {
                    if (!l_result.ToUpper().Contains(l_coincidencia.Value.ToUpper().Trim()))
                        l_result = l_result + l_coincidencia.Value.Trim() + " , ";
                }

                // Each value appends " , ", so the last separator is exactly " , ". Removing that
                // many characters from the end strips it.
                if (l_result.IndexOf(" , ") != -1)
                    l_result = l_result.Substring(0, l_result.Length - " , ".Length);

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary> 
        /// Obtiene el Notario que aparece fehaciente en la titularidad.
        /// Se contemplan los distintos escenarios desde la perspectiva que el notario 
        /// se identifica dentro de las primeras cuatro palabras que componen la titularidad
        /// y además salen el resto de opciones.
        /// </summary>
        /// <param name="pText">Bloque de la titularidad.</param>
        /// <returns>Notario que autoriza la titularidad.</returns>
        private string ObtenerNotario(string pText)
        {
            string l_result = "";
            try
            {
                // The notary is taken after "Autorizada/Constituida/otorgada [en PLACE], por/ante
                // [el notario] [Don]". It stops at a comma, a semicolon, "-CONSTITUIDA",
                // "inscripción", "el día", "sustituto", "el <number>" or "con". Distinct notaries
                // are joined with "; ".
                MatchCollection l_coincidencias = Regex.Matches(pText, "(?<=((Autorizada|Constitu[ií]da|otorgada)" +
                    "\\s+en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{0,90}" +
                    "(\\,|)\\s+(por|ante)\\s+((su|el|la|el\\/la)\\s+(notari[oa]|notario\\/a)\\s+|(?!" +
                    "(su|el|la|el\\/la)\\s+(notari[oa]|notario\\/a)\\s+))(Don/ña|Don|Doña|D\\.|(?!" +
                    "Don/ña|Don|Doña|D\\.))|(Autorizada|Constitu[ií]da|otorgada)(\\,|)\\s+(por|ante)\\s+" +
                    "((su|el|la|el\\/la)\\s+(notari[oa]|notario\\/a)\\s+|(?!(su|el|la|el\\/la)" +
                    "\\s+(notari[oa]|notario\\/a)\\s+))" +
                    "(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.)))).*?(?=\\,|\\;|\\-" +
                    "(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a|sustituto" +
                    "|\\s+el\\s+\\d+|(\\,|(?!\\,))\\s+con\\s+)", RegexOptions.IgnoreCase | 
                    RegexOptions.Singleline);
                foreach (Match l_coincidencia in l_coincidencias)
                {
                    if (!l_result.ToUpper().Contains(l_coincidencia.Value.ToUpper().Trim()))
                        l_result = l_result + l_coincidencia.Value.Trim() + "; ";
                }

                l_result = l_result.TrimEnd().TrimStart();
                if (l_result.EndsWith(";"))
                    l_result = l_result.Substring(0, l_result.LastIndexOf(";"));

                return l_result;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el Título de la Adquisición, sea compra, herencia, division de cosa común, etc.
        /// </summary>
        /// <param name="pText">Bloque de la titularidad.</param>
        /// <returns>Cadena que indica el tipo de acto fáctico.</returns>
        private string ObtenerTitulo(string pText)
        {
            string l_result = "";
            try
            {
                // The title runs from "en virtud de (la) escritura de" or "del Archivo, por título
                // de" up to "otorgado", a period (except before "DE HIPOTECA"), "con car...",
                // "Formalizada" or " para ".
                MatchCollection l_coincidencias = Regex.Matches(pText, "(?<=(en\\s+virtud\\s+de\\s+(la\\s+|(?!la\\s+))"
                    + "escritura\\s+de\\s+|del\\s+Archivo(\\,|)\\s+por\\s+(t[ií]tulo\\s+de\\s+|(?!t[ií]tulo\\s+)))).*?"
                    + "(?=otorgad[oa]|(\\,|(?!\\,))\\s+(en\\s+virtud|otorgad[oa])|\\.(?!\\s+DE\\s+HIPOTECA)"
                    + "|(\\,|(?!\\,))\\s+con\\s+car|Formalizada|Consitu|\\s+para\\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string titulo;
                foreach (Match l_coincidencia in l_coincidencias)
                {
                    titulo = l_coincidencia.Value.Replace("\n", " ").Trim();
                    // The duplicate test includes the " , " separator, so only whole earlier
                    // entries count as repeats. This is unlike the substring test used for dates
                    // and notaries.
                    if (!l_result.ToUpper().Contains(titulo.ToUpper() + " , "))
                        l_result = l_result + titulo + " , ";
                }

                if (l_result.IndexOf(" , ") != -1)
                    l_result = l_result.Substring(0, l_result.Length - " , ".Length);

                l_result = l_result.Replace("\n", " ").Replace("\r", "");
                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene el Folio del Registro de referencia del título de la titularidad.
        /// </summary>
        /// <param name="pText">Bloque de la titularidad.</param>
        /// <returns>Cifra del Folio</returns>
        private string ObtenerFolio(string pText)
        {
            string l_result = "";

            try
            {
                // The folio is found only in the full sequence "folio N, Libro N, Tomo N" in that
                // order. Tomo and Libro use the same sequence, so all three are found together or
                // not at all.
                Match l_coincidencia = Regex.Match(pText, "(?<=folio\\s+)[0-9.]{1,9}(?=(\\,|)\\s+(del\\s+|)Libro\\s+[0-9.]" +
                    "{1,9}(\\,|)\\s+(del\\s+|)Tomo\\s+[0-9.]{1,9})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia.Value != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Obtiene el Tomo del Registro de referencia del título de la titularidad.
        /// </summary>
        /// <param name="pText">Bloque de la titularidad.</param>
        /// <returns>Cifra del Tomo</returns>
        private string ObtenerTomo(string pText)
        {
            string l_result = "";

            try
            {
                Match l_coincidencia = Regex.Match(pText, "(?<=folio\\s+[0-9.]{1,9}(\\,|)\\s+(del\\s+|)Libro\\s+[0-9.]{1,9}(\\,|)" +
                    "\\s+(del\\s+|)Tomo\\s+)[0-9.]{1,9}", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia.Value != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Obtiene el Libro del Registro de referencia del título de la titularidad.
        /// </summary>
        /// <param name="pText">Bloque de la titularidad.</param>
        /// <returns>Cifra del Libro</returns>
        private string ObtenerLibro(string pText)
        {
            string l_result = "";

            try
            {
                Match l_coincidencia = Regex.Match(pText, "(?<=folio\\s+[0-9.]{1,9}(\\,|)\\s+(del\\s+|)Libro\\s+)[0-9.]{1,9}" +
                    "(?=(\\,|)\\s+(del\\s+|)Tomo\\s+[0-9.]{1,9})", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia.Value != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Cargas

        /// <summary>
        /// Obtiene el texto completo de las cargas que aparecen en la nota simple.
        /// Se utilizan varios delimitadores, ya que el fichero resultado de cada lector
        /// aporta unos elementos distintos a la hora de identificarlos.
        /// </summary>
        /// <param name="pText">Texto de la nota simple de Albacete-1.</param>
        /// <returns>Texto de las cargas</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string l_result = "";
            try
            {
                // The block starts after a charges heading or a "SIN CARGAS..." line. It ends at
                // AVISO, a run of 10 or more dashes, "Con relación a dicha finca", ADVERTENCIAS or
                // "Documentos relativos". If none of these closing markers appears, there is no
                // match and the list of charges is empty.
                Match l_coincidencia = Regex.Match(pText, "(?<=\\n(\\s+|)(CARGAS\\s+(AL\\s+D[IÍ]A\\s+DE\\s+LA\\s+FECHA|EXCEPTUANDO" +
                    "\\s+AFECCIONES\\s+FISCALES)(\\s+|)(\\:|)|SIN\\s+CARGAS[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,})(\\s+|)(\\n|\\.))" +
                    ".*?(?=(\\n(\\s+|)(AVISO|AVISO\\s+LEGAL|(\\-){10,})(\\s+|)(\\:|)(\\s+|)|\\n(\\s+|)Con\\s+relaci[oó]n" +
                    "\\s+a\\s+dicha\\s+finca|\\nADVERTENCIAS\\n|Documentos\\s+relativos))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Segmenta el texto completo que agrupa el control de las cargas.
        /// </summary>
        /// <param name="pText">Texto plano del bloque de las cargas, cargadas por el lector.</param>
        /// <returns>Lista de las cargas</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> result = new List<string>();
                //Eliminamos la expresión regular completa debido a que se produce colisión con el resto de expresiones para la
                //separación del texto en bloques de cargas.
                pText = Regex.Replace(pText, "(?<=(^|^(\\s+|)(\\-))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(\\:|\\n|[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ 0-9/]{1,}\\n|\\.))(\\s+|)POR\\s+PROCEDENCIA\\s+DE\\s+LA\\s+FINCA\\s+.*?" +
                    "FECHA\\:\\s+\\d+/\\d+/[0-9.]{1,5}", "", RegexOptions.Singleline).Trim();
                // When the block states that there are no charges, no list is built and an empty
                // list is returned.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Each charge starts at a line beginning, with an optional one or two dashes,
                    // at one of the listed keywords. It runs lazily up to the next line that
                    // starts with a keyword, or to the end of the text. A keyword that appears
                    // mid-line does not split a charge. The keyword list is repeated in the
                    // lookahead and must be kept the same as the opening list.
                    MatchCollection l_coincidencias = Regex.Matches(pText, "(^|\\n)((\\s+|)(\\-){1,2}(\\s+|))" +
                        "(La\\s+|Una\\s+|(?!La\\s+|Una\\s+))(HIPOTECA|AFECCI[OÓ]N(\\:|(?!\\:))(\\s+" +
                        "AUTOLIQUIDADA\\s+DE\\s+TRANSMISIONES|(?!\\s+AUTOLIQUIDADA\\s+DE" +
                        "\\s+TRANSMISIONES))(\\n|(?!\\n))|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\\s+APORTACI[OÓ]N" +
                        "|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA" +
                        "|POSPOSICI[ÓO]N|EMBARGO|DERECHO|LIMITACI[OÓ]N\\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N" +
                        "|PROHIBICI[OÓ]N|SERVIDUMBRE|AFECTA|ALEGADA\\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE" +
                        "|LEY\\s+DE\\s+SUELO|CONDICI[OÓ]N\\s+RESOLUTORIA|TANTEO\\s+Y\\s+RETRACTO|DIVI\\s+MODIFI\\s+HIPOTECA).*?" +
                        "(?=((\\n)((\\s+|)(\\-){1,2}(\\s+|))(La\\s+|Una\\s+|(?!La\\s+|Una\\s+))" +
                        "(HIPOTECA|AFECCI[OÓ]N(\\:|(?!\\:))(\\s+" +
                        "AUTOLIQUIDADA\\s+DE\\s+TRANSMISIONES|(?!\\s+AUTOLIQUIDADA\\s+DE\\s+TRANSMISIONES))(\\n|(?!\\n))" +
                        "|ANOTACI[OÓ]N|GRAVADA|EXPEDIDA|NO\\s+APORTACI[OÓ]N|SUBROGADA|MODIFICADA|MODIFICACI[OÓ]N" +
                        "|AMPLIACI[OÓ]N|NOVACI[OÓ]N|SUBROGACI[OÓ]N|AMPLIADA|NOVADA|POSPOSICI[ÓO]N|EMBARGO|DERECHO" +
                        "|LIMITACI[OÓ]N\\s+URBAN[IÍ]STICA|DISTRIBUCI[ÓO]N|CANCELACI[ÓO]N|PROHIBICI[OÓ]N|SERVIDUMBRE" +
                        "|AFECTA|ALEGADA\\s+EXENCI[OÓ]N|NOVACI[OÓ]|SUJETA|PENDIENTE|LEY\\s+DE\\s+SUELO" +
                        "|CONDICI[OÓ]N\\s+RESOLUTORIA|TANTEO\\s+Y\\s+RETRACTO|DIVI\\s+MODIFI\\s+HIPOTECA)" +
                        "|$))",
                        RegexOptions.Singleline);
                    string carga;
                    foreach (Match l_coincidencia in l_coincidencias)
                    {
                        carga = l_coincidencia.Value.TrimStart().TrimEnd();
                        if (carga.Length > 0)
                            result.Add(carga.Trim());
                    }
                }

                return result;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Comprueba si la carga expresa una Hipoteca o no. En el sentido de poder cruzar datos en el alcance
        /// de Estudio de Cargas.
        /// </summary>
        /// <param name="pText">Contenido de la carga.</param>
        /// <returns>Si la carga expresa la existencia de una Hipoteca es True, en caso contrario es False</returns>
        private bool CargaEsHipoteca(string pText)
        {
            // A charge counts as a mortgage when its opening heading, before ":" or a line break,
            // contains HIPOTECA or a mortgage-change word such as MODIFICACIÓN, AMPLIACIÓN,
            // NOVACIÓN, SUBROGACIÓN or POSPOSICIÓN.
            MatchCollection l_coincidencias = Regex.Matches(pText, "(?<=(^|^(\\s+|\\-))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ " +
                "]{0,}(MODIFICAD[OA]|HIPOTECA|AMPLIAD[OA]|MODIFICACI[ÓO]N|AMPLIACI[OÓ]N|NOVAD[OA]|SUBROGAD[OA]"
                + "|NOVACI[OÓ]N|SUBROGACI[OÓ]N|POSPOSICI[ÓO]N)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9.ºª ]{0,})(?=(\\:|\\n))",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);

            return (l_coincidencias != null && l_coincidencias.Count > 0);
        }

        /// <summary>
        /// Obtiene el Título de una carga de las que aparecen en el texto completo de la nota simple
        /// desde la página 4 en adelante.
        /// </summary>
        /// <param name="pText">Contenido de cada carga.</param>
        /// <returns>Título de la carga.</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string result = "";
            try
            {
                // The title is the upper-case heading at the start of the charge. When there is
                // none, the first entry of DefinicionTitulos found anywhere in the text is used,
                // in upper case. If nothing is found, the result is empty.
                Match l_coincidencia = Regex.Match(pText, "(?<=(^|^(\\s+|)(\\-)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ" +
                    " ]{1,}(?=(\\:|\\n|[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ 0-9/]" +
                    "{1,}\\n|\\.))", RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    result = l_coincidencia.Value;
                else
                    result = DefinicionTitulos.Cast<String>().Where(titulo =>
                        pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo =>
                        titulo.ToUpper()).FirstOrDefault();

                if (result == null) result = String.Empty;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Obtiene el Notario del otorgamiento de la carga de las que aparecen en el texto completo de la nota simple
        /// desde la página 4 en adelante.
        /// </summary>
        /// <param name="pText">Contenido de cada carga.</param>
        /// <param name="pNotarioTitularidad">Notario que ha emitido la titularidad.</param>
        /// <returns>Notario que ha otorgado la carga.</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string l_result = "";
            try
            {
                // The notary is taken after "otorgado/autorizado/constituido [en PLACE,] ante/por
                // [el notario] [de PLACE,] [Don]". It stops at a comma, a non-decimal period, a
                // semicolon, "inscripción", "el día", "sustituto" or "el <number>".
                Match l_coincidencia = Regex.Match(pText, "(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])" +
                    "\\s+(en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,90}(\\,|)" +
                    "\\s+)(ante|por)\\s+((su|el|la|el\\/la)\\s+notari[oa]\\s+|(?!(su|el|la|el\\/la)\\s+notari[oa]\\s+))" +
                    "(de\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,90}(\\,|)\\s+|" +
                    "(?!de\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,90}(\\,|)))" +
                    "(Don/ña|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.))).*?" +
                    "(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\\s+el\\s+d[ií]a|sustituto|\\s+el\\s+\\d+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;


                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el capital de la carga, dependiendo de su título, expresado en el texto de cada carga,
        /// aplicado en la página 4 de la nota simple.
        /// </summary>
        /// <param name="pText">Texto confidencial expresado en cada carga.</param>
        /// <returns>Importe del capital de la carga.</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string l_result = "";
            try
            {
                // The capital is taken after "préstamo de", "responde(r) de/por", "respondiendo
                // esta finca de", "correspondiendo a esta finca" or "importe de". An optional "la
                // devolución de" and "hasta un máximo de" may come before it. The value stops at
                // "importe", "por", "de capital/principal", ", de", " en ", a non-decimal period
                // or a semicolon. The non-decimal period rule keeps "100.000,00 euros" whole.
                Match l_coincidencia = Regex.Match(pText, "(?<=((pr[eé]stamo|responde(r|)" +
                    "|respondiendo(\\s+([eé]sta|la\\s+finca)|)|responder[aá])\\s+(de(?!\\s+la\\s+inscripci[oó]n)|por" +
                    ")(\\:|(?!\\:))\\s+(la\\s+dev[ou]luci[oó]n\\s+de\\s+|(?!la\\s+" +
                    "dev[ou]luci[oó]n\\s+de\\s+))(hasta\\s+un\\s+m[aá]ximo\\s+de\\s+|" +
                    "(?!hasta\\s+un\\s+m[aá]ximo\\s+de\\s+))|correspondiendo\\s+a\\s+esta\\s+finca\\s+|" +
                    "importe\\s+de)).*?(?=importe|por|de(l|)\\s+(capital|principal)|\\,\\s+de|(\\,|(?!\\,))\\s+en\\s+" +
                    "|\\.(?!\\d+)|\\;)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                return l_result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Obtiene de la expresión del título de la carga el apartado de costas expresado en
        /// las páginas 4 de la nota simple.
        /// </summary>
        /// <param name="pText">Texto de la expresión del título de la carga.</param>
        /// <returns>Importe en costas de la carga.</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string l_result = "";
            try
            {
                // The end anchor is a lookbehind. This makes the lazy match end at the first
                // currency word, so the unit stays in the value. For example, "costas y gastos de
                // 6.000 euros" yields "6.000 euros".
                Match l_coincidencia = Regex.Match(pText, "(?<=costas\\s+y\\s+gastos[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ,.]" +
                    "{0,100}\\s+(esto\\s+es|de)\\s+).*?(?<=euros|c[eé]ntimos|€|EUROS|C[EÉ]NTIMOS|pesetas)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;

                l_result = l_result.Trim();
                if (l_result.EndsWith(","))
                    l_result = l_result.Remove(l_result.LastIndexOf(","));

                return l_result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Obtiene la entidad bancaria, entidad jurídica, persona jurídica o entidad de crédito que concede el préstamo hipotecario 
        /// (o la nota simple que identifica la carga que puede que no sea de naturaleza hipotecaria).
        /// Se contemplan las denominaciones de personas y la distintas formas de identificar el carácter de la misma fuera de las expresiones directas, 
        /// ya sean siglas o expresiones complementarias que lleva incorporada la expresión de la empresa.
        /// </summary>
        /// <param name="pText">Texto confidencial de las cargas</param>
        /// <returns>Entidad bancaria de las cargas que aparecen en la página 4 de la nota simple.</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string l_result = "";
            try
            {
                // The bank is taken after "a favor de(l)/de la (entidad)", but not when
                // Don/Doña/Dª follows, so people are not reported as the lender. A period followed
                // by A., U. or L. does not end the name. This keeps "S.A." and "S.L." together.
                if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la|l)|de\\s+la(\\s+entidad|(?!\\s+entidad|\\s+finca)))(\\s+\\\\\"| \\\"|\\s+|(?!\\s+)))(?!Don|Doña|Dª)" +
                    ".*?(?=(\\\\\"|\\\"|)(\\,|\\.(?![AUL]\\.)|\\;|\\s+por\\s+|\\s+en\\s+(cuanto|los)|\\s+SE\\s+|(\\s+|" +
                    "(?!\\s+))en\\s+|\\:))", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    l_result = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la|l)|de\\s+la(\\s+entidad|(?!\\s+entidad|\\s+finca)))" +
                    "(\\s+\\\\\"| \\\"|\\s+|(?!\\s+)))(?!Don|Doña|Dª).*?(?=(\\\\\"|\\\"|)(\\,|\\.(?![AUL]\\.)|\\;" +
                    "|\\s+por\\s+|\\s+en\\s+(cuanto|los)|\\s+SE\\s+|(\\s+|(?!\\s+))en\\s+|\\:))", RegexOptions.IgnoreCase |
                    RegexOptions.Singleline).Value;

                // Any double quote around the entity name is replaced with a space and then
                // trimmed off.
                l_result = l_result.Replace('"', ' ');
                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtiene la fecha de escritura de la hipoteca expresada en la página 4 del pdf de Lector.
        /// </summary>
        /// <param name="pText">Texto completo de la carga.</param>
        /// <returns>Fecha de la escritura.</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string l_result = "";
            try
            {
                // The deed date is read only after the whole "otorgado ... ante ... Don NAME, el
                // día" chain. A charge without a notary clause therefore has no deed date.
                Match l_coincidencia = Regex.Match(pText, "(?<=(otorgad[oa]|autorizad[oa]|constitu[ií]d[oa])" +
                    "\\s+(en\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,90}" +
                    "(\\,|)\\s+)(ante|por)\\s+((su|el|la|el\\/la)" +
                    "\\s+notari[oa]\\s+|(?!(su|el|la|el\\/la)\\s+notari[oa]\\s+))(de\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛ" +
                    "ÑÇ \\-\\']{4,90}(\\,|)\\s+|(?!de\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \\-\\']{4,90}(\\,|)))(Don/ña" +
                    "|Don|Doña|D\\.|(?!Don/ña|Don|Doña|D\\.))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -']{2,}" +
                    "(\\,|)\\s+(practicada\\s+el\\s+d[íi]a|el\\s+d[íi]a|el\\s+(?!d[ií]a))).*?" +
                    "(?=\\,|\\.(?!\\d+)|\\;|\\-(\\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase |
                    RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;
                return l_result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Obtiene la fecha de inscripción de la hipoteca expresada en la página 4 del pdf de Lector.
        /// </summary>
        /// <param name="pText">Texto completo de la carga.</param>
        /// <returns>Fecha de la inscripción.</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string l_result = "";
            try
            {
                // The patterns are tried in order. The first looks for "inscripción/anotación N,
                // de fecha", "practicada el día" or "Fecha:". The second looks for "a partir del",
                // "desde el día" or "tomado con fecha". The third looks for a bare "FECHA
                // dd/mm/yyyy". Each pattern runs only when the one before it found nothing.
                Match l_coincidencia = Regex.Match(pText, "(?<=(((inscripci[óo]n|anotaci[oó]n|inscrita)\\s+([0-9]{1,9}(ª|" +
                    ")|[A-Z])(\\,|)|suscrita|inscrita)\\s+((de\\s+|con\\s+|)" +
                    "fecha|practicada\\s+el\\s+d[íi]a|el\\s+d[íi]a)|Fecha\\:)).*?" +
                    "(?=\\,|\\;|\\.(?!\\d+)|hasta|\\s+de\\s+la\\s+finca|en\\s+cuanto|\\:|por\\s+|\\--|$)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;
                else
                {
                    l_coincidencia = Regex.Match(pText, "(?<=(a\\s+partir\\s+(del\\s+d[ií]a|del\\s+(?!d[ií]a))|desde\\s+el\\s+" +
                        "d[ií]a)|tomad[oa]\\s+con\\s+fecha).*?" +
                    "(?=\\,|\\;|\\.(?!\\d+)|ante\\s+|constitu[ií]da|por\\s+|\\s+al\\s+pago|Formaliz|hasta|" +
                        "\\s+de\\s+la\\s+finca|en\\s+cuanto|en\\s+virtud|por\\s+|que\\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                        l_result = l_coincidencia.Value;
                    else
                    {
                        l_coincidencia = Regex.Match(pText, "(?<=FECHA(\\s+|\\:)(\\s+|))\\d+/\\d+/[0-9.]{1,5}" +
                            "(?=[.,;]|\\s+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                            l_result = l_coincidencia.Value;
                    }
                }

                return l_result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene la Fecha de Vencimiento del Préstamo Hipotecario siempre y cuando la carga sea de naturaleza hipotecaria. En caso de
        /// contener otro espíritu la propia carga no tiene por qué expresar una fecha en concreto.
        /// </summary>
        /// <param name="pText">Texto completo de la carga</param>
        /// <returns>Fecha de vencimiento del Préstamo Hipotecario</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string l_result = "";
            try
            {
                // The maturity is read from "vencimiento/vencerá ... (será|es de|el día|:)". The
                // value is cut at upper-case fragments such as HIPOTEC, CAPITAL or INTER because
                // Singleline can run into the next clause. "plazo de duración hasta" is the
                // fallback.
                Match l_coincidencia = Regex.Match(pText, "(?<=venc(imiento|er[aá])(\\s+de\\s+" +
                    "las\\s+mismas(\\s+en|(?!\\s+en))|(?!\\s+de\\s+las\\s+mismas))((\\s+d|" +
                    ")el\\s+pr[eé]stamo|(?!(\\s+d|)el\\s+pr[eé]stamo))\\s+(ser[aá](\\s+|)" +
                    "|definitivamente\\s+|es\\s+de|(?!ser[aá](\\s+|)|definitivamente\\s+|" +
                    "es\\s+de))(el\\s+d[ií]a|(d|)el\\s+(?!d[ií]a)|\\:|(?!el\\s+d[ií]a|(d|)el\\s+(?!d[ií]a)|\\:))).*?" +
                    "(?=\\,|\\.(?!\\d+)|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha)",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_result = l_coincidencia.Value;
                else
                {
                    l_coincidencia = Regex.Match(pText, "(?<=plazo\\s+de\\s+duraci[oó]n\\s+" +
                        "(que\\s+ser[aá]\\s+|(?!que\\s+ser[áa]\\s+))hasta\\s+(el\\s+d[ií]a|el\\s+" +
                        "(?!d[ií]a)|\\:|(?!el\\s+d[ií]a|el\\s+(?!d[ií]a)|\\:))).*?" +
                        "(?=\\,|\\.(?!\\d+)|\\;|HIPOTEC|DEUD|AUTOR|COSTA|GASTO|CAPITAL|INTER|PARTI|Fecha|$)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                        l_result = l_coincidencia.Value;
                }

                return l_result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Obtiene el número de inscripción o comienzo de la carga en el texto completo de la página 4 del pdf de Lector.
        /// </summary>
        /// <param name="pText">Texto completo de la carga.</param>
        /// <returns>Número de inscripción.</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                String l_Result = "";
                // The number is 1 to 5 digits or a single letter. It comes after "inscripción",
                // "anotación (letra)", "inscripción/anotación" or "insc/anot", and it must be
                // followed by ª, whitespace, punctuation or the end of the text. Only the labels
                // are case-insensitive, so a letter must be upper case.
                Match l_coincidencia = Regex.Match(pText, "(?<=(?i)(inscripci[óo]n(es|)(\\:|)(\\s+|(?=\\d+))|anotaci[óo]n(es|)" +
                    "(\\:|)(\\s+|(?=\\d+))(letra(\\:|)\\s+|(?!letra(\\:|)\\s+))|inscripci[óo]n\\/anotaci[óo]n\\s+|insc\\/anot(\\:|)" +
                    "(\\s+|)))([0-9]{1,5}|[A-Z])(?=(ª|\\s+|\\.|\\,|\\;|$))", RegexOptions.Singleline);
                if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                    l_Result = l_coincidencia.Value;
                else
                {
                    // RightToLeft picks the last "anotación ... a favor de ... letra X" in the
                    // charge.
                    l_coincidencia = Regex.Match(pText, "(?<=(?i)(anotaci[oó]n|inscripci[oó]n)\\s+a\\s+favor\\s+de\\s+" +
                        "[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ -',\\=]{1,110}\\s+letra\\s+)([0-9]{1,5}|[A-Z])(?=(ª|\\s+|\\.|\\,|\\;|$))",
                        RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                        l_Result = l_coincidencia.Value;
                }

                return l_Result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region Asientos Pendientes Diario

        /// <summary>
        /// Obtiene el bloque de asientos pendientes del diario. Si existen asientos pendientes del Diario
        /// estos se mostraran en cualquier registro consultado y en aquellos que tenga que afectarles el 
        /// asiento presentado.
        /// </summary>
        /// <param name="pText">Texto que compone toda la nota simple.</param>
        /// <returns>Documentos aprtados de despacho a la fecha de la nota simple.</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string l_result = "";
            try
            {
                // This is an exact, case-sensitive phrase. When it is present, it wins over any
                // extracted block.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    l_result = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // The entries are taken after the diary-closing sentence. They stop at a line
                    // of 50 to 100 underscores, the "Albacete, a <day>" signature or ADVERTENCIAS.
                    Match l_coincidencia = Regex.Match(pText, "(?<=al\\s+cierre\\s+del\\s+Libro\\s+Diario\\s+" +
                        "del\\s+d[ií]a\\s+anterior\\s+a\\s+la\\s+fecha\\s+de\\s+expedici[oó]n\\s+de\\s+" +
                        "la\\s+presente\\s+nota\\:).*?(?=(_){50,100}|Albacete(\\,|)\\s+a\\s+\\d+|\\n(\\s+|)" +
                        "ADVERTENCIAS(\\s+|)\\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (l_coincidencia != null && l_coincidencia.Value.Length > 0)
                        l_result = l_coincidencia.Value;
                }

                // An empty result becomes DatoNoHallado, so callers can tell "not found" apart
                // from a real empty block.
                if (l_result.Length == 0)
                    l_result = DatoNoHallado;

                return l_result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
