/*
 * Pulls property data and the list of charges out of the plain text of a land-registry note by
 * finding fixed Spanish (and some Catalan) labels and cutting out the text between them.
 * ExtraerDatosFinca fills a fresh DatosFinca. It extracts the property description first, then
 * runs several finders on that narrower text and falls back to the full note when the result is
 * empty. ExtraerCargas turns the charges block into one Cargas per entry. The three finders
 * defined here try their layouts in a fixed order, keep the first one that matches, slice with
 * IndexOf/Substring and trim. They turn any exception into a fixed error string.
 */
using Generic.Excepciones;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles {
    public partial class UtilesProcesarNotas {

        /// <summary>
        /// Each call replaces whatever DatosFinca the note held before. The empty-string checks
        /// below rely on the finders returning "" rather than null when nothing matches. A finder's
        /// error text or DatoNoHallado is non-empty, so it counts as found and suppresses the
        /// full-text retry.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota) {

            pNota.DatosFinca = new DatosFinca();
            // The description has to be extracted first, because the address, coefficient, IDUFIR
            // and cadastral searches below take it as their first input.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Surface and finca number are searched only in the full text. They get no
            // description-first pass and no fallback.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            //Si buscamos la dirección en toda la nota. nos equivocamos 
            //por eso primero buscamos en la descripción de la finca
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);

            //Si no la hemos encontrado en la Descripcion de la Nota buscamos ahora en todo el texto de la Nota
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca); //Con la descripción acotamos para evitar confusiones con los coeficientes de las cargas

            //Si no lo hemos encontrado en la descripción de la finca muscamos en toda la nota
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            //La sección no se indica en la descripcion de la finca. Sólo en Nota Datos
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            //Si buscamos el identificador en toda la nota. nos equivocamos 
            //por eso primero buscamos en la descripción de la finca
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            //Si no la hemos encontrado en la Descripcion de la Nota buscamos ahora en todo el texto de la Nota
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca); //Con la descripción acotamos para evitar confusiones con los coeficientes de las cargas

            //Si no lo hemos encontrado en la descripción de la finca muscamos en toda la nota
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Charges are read from the block returned by ObtenerBloqueCargas, with the two
        /// sub-headings removed. That stripped text is stored on the note as BloqueCompletoCargas.
        /// The branches below run on it, so the marker comparisons see the block without those
        /// headings. There are three outcomes. A block equal to DatoNoHallado yields exactly one
        /// placeholder charge whose text fields all hold DatoNoHallado. A block equal to one of the
        /// two "no charges" markers leaves the list empty. Anything else is split into entries.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular) {
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            bloqueCargas = bloqueCargas.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // FincaLibreCargas is compared case-sensitively, but NoHayCargasRegistradas is
            // compared after upper-casing both sides with the invariant culture, so any casing of
            // that marker gives an empty list.
            if (bloqueCargas == DatoNoHallado) {
                pNota.Cargas.Add(new Cargas {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado
                });
            } else if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant()) {
                //No hacemos absolutamente nada
            } else {
                // Each string returned by SepararBloqueCargas becomes one Cargas, and every field
                // is parsed from that same raw entry. Only Descripcion has its line breaks turned
                // into spaces. The other parsers see the original \n and \r characters.
                List<string> listadoCargas = SepararBloqueCargas(bloqueCargas);
                foreach (string unaCarga in listadoCargas) {
                    pNota.Cargas.Add(new Cargas {
                        Hipoteca = CargaEsHipoteca(unaCarga),
                        Titulo = ObtenerTituloCarga(unaCarga),
                        Notario = ObtenerNotarioCarga(unaCarga, pNotarioTitular),
                        Entidad = ObtenerBancoCarga(unaCarga),
                        FechaEscritura = ObtenerFechaEscrituraCarga(unaCarga),
                        FechaInscripcion = ObtenerFechaInscripcionCarga(unaCarga),
                        FechaVencimiento = ObtenerFechaVencimientoCarga(unaCarga),
                        Descripcion = unaCarga.Replace("\n", " ").Replace("\r", " "),
                        Capital = ObtenerCapitalCarga(unaCarga),
                        Costas = ObtenerCostasCarga(unaCarga),
                        NumeroInscripcion = ObtenerNumInscripcion(unaCarga)
                    });
                }
            }
        }

        /// <summary>
        /// The pending-entries block is returned to the caller and is not stored on the note,
        /// unlike the charges block.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota) {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Label layouts are tried in this order: "Finca Nº ", "Nº:", "Número de Finca Registral:",
        /// "Finca:", "Finca :", "Datos Registrales Finca número". The first label present decides
        /// the branch, even if a later one would fit better. When none is present the result is "".
        /// </summary>
        private string ObtenerNumeroFinca(string pText) {
            string retorno = "";
            try {
                Int32 inicio;
                Int32 fin;

                // The number runs up to the next space. If no space follows the label, fin is -1,
                // Substring throws and the catch returns the error text.
                if (pText.IndexOf("Finca Nº ") != -1) {
                    inicio = pText.IndexOf("Finca Nº ");
                    inicio += "Finca Nº ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1) {
                    // In this layout the value runs to the end of the line, so it can carry extra
                    // words that the trimming below removes.
                    inicio = pText.IndexOf("Nº:");
                    inicio += "Nº:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();

                    // Values longer than 6 characters that do not end in "BIS" are shortened. They
                    // are cut before "IDUFIR", else before "de la sección", else before the first
                    // period. For example, "5678 de la sección 2ª" becomes "5678 ", which the
                    // final trim reduces to "5678".
                    if (retorno.Length > 6 && !retorno.EndsWith("BIS")) {
                        if (retorno.IndexOf("IDUFIR") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("IDUFIR"));
                        else if (retorno.IndexOf("de la sección") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("de la sección"));
                        else {
                            if (retorno.IndexOf(".") != -1)
                                retorno = retorno.Substring(0, retorno.IndexOf("."));
                            else if (retorno.IndexOf("\n") != -1)
                                retorno = retorno.Substring(0, retorno.IndexOf("\n"));
                        }
                    }

                    // If the value is still longer than LongitudMaximaNumFinca, only the part
                    // before its first space is kept. A value with no space stays as it is.
                    if (retorno.Length > LongitudMaximaNumFinca) {
                        fin = retorno.IndexOf(" ");
                        if (fin != -1)
                            retorno = retorno.Substring(0, fin);
                    }
                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1) {
                    // The value ends at the first " de" after the label, so "Número de Finca
                    // Registral: 4321 de Madrid" gives " 4321", trimmed at the return to "4321".
                    inicio = pText.IndexOf("Número de Finca Registral:");
                    inicio += "Número de Finca Registral:".Length;
                    fin = pText.IndexOf(" de", inicio);
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Finca:") != -1) {
                    // The search uses "Finca:" as the condition does; the space after the colon
                    // is optional and skipped when present.
                    inicio = pText.IndexOf("Finca:");
                    inicio += "Finca:".Length;
                    if (pText[inicio] == ' ') inicio++;
                    // The first candidate end is the next space. If there is none, fin is -1 and
                    // the Substring below throws, which leads to the error text.
                    fin = pText.IndexOf(" ", inicio);
                    long temporal;
                    // A value that parses as a whole number, such as "5678" in "Finca: 5678 de
                    // ...", keeps the space as its end.
                    if (!long.TryParse(pText.Substring(inicio, fin - inicio), out temporal)) {
                        //No encuentra un valor correcto con el numero (con este if if evitamos valores como 244.934/G-2402)
                        fin = 0;
                        // Otherwise the whole rest of the line is taken, including any words after
                        // the number. fin is set to 0 as a marker for "no end found", so a missing
                        // newline leaves the result empty at the check below.
                        if (pText.IndexOf("\n", inicio) != -1) {
                            fin = pText.IndexOf("\n", inicio);
                        }
                    }

                    if (fin != 0)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Finca :") != -1) {
                    // This handles the variant with a space before the colon. The value runs to
                    // the end of the line, or to the first " de" inside that line. When there is
                    // no newline, fin stays -1 and Substring throws.
                    inicio = pText.IndexOf("Finca :");
                    inicio += "Finca :".Length;
                    fin = pText.IndexOf("\n", inicio);
                    if (fin != -1 && pText.IndexOf(" de", inicio, fin - inicio) != -1)
                        fin = pText.IndexOf(" de", inicio, fin - inicio);

                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Datos Registrales Finca número") != -1) {
                    // The number sits between the label and "Tomo". For example, "Datos
                    // Registrales Finca número 987 Tomo 12" gives " 987 ", which is trimmed to
                    // "987".
                    inicio = pText.IndexOf("Datos Registrales Finca número");
                    inicio += "Datos Registrales Finca número".Length;
                    fin = pText.IndexOf("Tomo", inicio);
                    // IndexOf returns -1 when "Tomo" is missing; the number is then left empty.
                    if (fin != -1)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                // This trim also covers the branches that slice without trimming, such as the
                // "Número de Finca Registral:" and "Finca:" layouts.
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Every exception, including the out-of-range errors raised when an end marker is
                // missing, ends up here. The fixed message is then stored as NFinca like a real
                // value.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// ExtraerDatosFinca calls this up to twice: first on the description, then on the full
        /// text if the result is "". The method tries a long ordered list of layouts and keeps the
        /// first match. It returns "" when nothing is recognised, DatoNoHallado from the "planta"
        /// branch when no end is found, or the error text on an exception.
        /// </summary>
        private string ObtenerDireccionFinca(string pText) {
            string retorno = "";

            try {
                Int32 inicio;
                Int32 fin;

                // In the dashed LOCALIZACIÓN layout, line breaks are turned into spaces first so
                // that an address spread over several lines slices as one run of text.
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1) {
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");

                    inicio = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    inicio += "------------------ LOCALIZACIÓN ------------------".Length;
                    fin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    // If the word "Superf" appears after the LOCALIZACIÓN header and before the
                    // description header, the end is moved back to it. The guard below slices only
                    // when the end lies after the start.
                    if (pText.IndexOf("Superf", inicio) < fin)
                        fin = pText.IndexOf("Superf", inicio);

                    if (fin > inicio)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                //Parche para fincas que no están cargadas, que no lleva dirección
                else if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1) {
                    // An explicit empty result makes ExtraerDatosFinca retry on the full text when
                    // this ran on the description.
                    retorno = "";
                }
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The match is case-insensitive and includes a trailing space, but only the
                    // length of "Vía Pública:" is skipped, so the leading space is dropped by the
                    // Trim below.
                    inicio = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vía Pública:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    // With no newline (single-line text), the value ends at "Referencia
                    // Catastral:", or at an earlier "Situación:". If neither a newline nor
                    // "Referencia Catastral:" follows, fin stays -1 and the Substring throws.
                    if (fin == -1 && pText.IndexOf("Referencia Catastral:", inicio) != -1) {
                        fin = pText.IndexOf("Referencia Catastral:", inicio);
                        if (pText.IndexOf("Situación:", inicio) != -1 && fin > pText.IndexOf("Situación:", inicio))
                            fin = pText.IndexOf("Situación:", inicio);
                    }

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1) {
                    // The value is the text between "Lindante:" and the next period.
                    inicio = pText.IndexOf("Lindante:");
                    inicio += "Lindante:".Length;
                    fin = pText.IndexOf(".", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else {
                    // From here on the layouts are free-text descriptions, matched by keywords in
                    // priority order. fin2 usually holds the first period after the start, and it
                    // wins when it comes before the comma-based end.
                    Int32 fin2;

                    // In the "sector" layout the first comma and the first period after "sector"
                    // are the initial end candidates. The start then moves to a following "calle"
                    // or "Avenida" if there is one.
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        inicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", inicio);
                        fin2 = pText.IndexOf(".", inicio);

                        if (pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);

                        // For plural house numbers the end moves past the "y" to the next comma.
                        // For example, "sector X, calle Mayor, números 3 y 5, planta" gives "calle
                        // Mayor, números 3 y 5".
                        if (pText.IndexOf(" números", inicio) != -1) {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", inicio) + " números".Length) != -1) {
                                fin = pText.IndexOf("y", pText.IndexOf(" números", inicio) + " números".Length);
                                if (pText.IndexOf(",", fin) != -1)
                                    fin = pText.IndexOf(",", fin);
                            }
                        }
                        else if (pText.IndexOf(" número", inicio) != -1)
                            fin = pText.IndexOf(",", pText.IndexOf(" número", inicio) + " número".Length);

                        if (fin2 < fin && fin2 != -1)
                            retorno = pText.Substring(inicio, fin2 - inicio);
                        else if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);

                        // Only the upper-case word SUPERFICIE is cut here. The lower-case and
                        // mixed forms are handled by the line-start check at the end of the
                        // method.
                        if (retorno.IndexOf("SUPERFICIE") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("SUPERFICIE"));

                        retorno = retorno.Replace("\r\n", " ");

                    }
                    else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("Ref.Catastral:") != -1) {
                        // The address lies between "Localización:" and "Ref.Catastral:", or ends
                        // at "NºOrden:" if that comes earlier.
                        inicio = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Localización:".Length;
                        fin = pText.IndexOf("Ref.Catastral:", inicio);
                        if (pText.IndexOf("NºOrden:") != -1
                            && fin > pText.IndexOf("NºOrden:", inicio))
                            fin = pText.IndexOf("NºOrden:", inicio);

                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // The start is searched without the leading "- ", so the first
                        // "identificada como" in the text is used. The value runs to the next
                        // ".-".
                        inicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "identificada como".Length;
                        fin = pText.IndexOf(".-", inicio);
                        if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1
                        && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                            || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                                && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))) {
                        // This is taken only when no "planta" occurs before "Vivienda situada ".
                        // The end is ".-", else the first period, and it is pulled back to "Tiene
                        // una superficie " when that phrase comes earlier.
                        inicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Vivienda situada ".Length;
                        fin = pText.IndexOf(".-", inicio);
                        if (fin == -1
                            && pText.IndexOf(".", inicio) != -1)
                            fin = pText.IndexOf(".", inicio);

                        if (fin != -1 && pText.IndexOf("Tiene una superficie ", inicio) != -1
                            && fin > pText.IndexOf("Tiene una superficie ", inicio))
                            fin = pText.IndexOf("Tiene una superficie ", inicio);

                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("situada en la planta") == -1) {
                        // "Situada en" is matched in any case, but the excluding test for "situada
                        // en la planta" is case-sensitive.
                        inicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Situada en ".Length;
                        fin = pText.IndexOf(".", inicio);
                        //Se da el caso de que el punto que aparece es el de "AV." y no el del final
                        if (pText.IndexOf("AV.", inicio) != -1
                            && pText.IndexOf("AV.", inicio) + "AV".Length == fin)
                            fin = -1;

                        // When no usable period remains, or " una superficie" comes before it, the
                        // end becomes " una superficie".
                        if (fin == -1
                            || (fin != -1 && pText.IndexOf(" una superficie", inicio) != -1
                                && fin > pText.IndexOf(" una superficie", inicio)))
                            fin = pText.IndexOf(" una superficie", inicio);

                        // If the text contains "Avenida" anywhere after the start, the start jumps
                        // to it.
                        if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);

                        retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        // Every " y" and " con" in the value is removed, not just the ones at its
                        // edges. For example, "calle Mayor 4 y 6" becomes "calle Mayor 4 6".
                        retorno = retorno.Replace(" y", "");
                        retorno = retorno.Replace(" con", "");
                        if (retorno.EndsWith(","))
                            retorno = retorno.Remove(retorno.LastIndexOf(","));
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                        && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                            || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                                && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))) {
                        // This is taken only when no parking-space phrase is present and no
                        // "planta" comes before "señalada con ".
                        inicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "señalada con ".Length;
                        // A ".-" always starts with a period, so after this check the end is
                        // always the first period after the start, or -1 if there is none. When it
                        // is -1 the result stays "".
                        fin = pText.IndexOf(".-", inicio);
                        if (fin == -1
                            || (fin != -1 && pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                            fin = pText.IndexOf(".", inicio);
                        if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // If a period follows "URBANA:" on the same line, or the text has no
                        // newline, the start skips just past that period. The value runs up to
                        // "Número de Propiedad Horizontal:".
                        inicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        if ((pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < pText.IndexOf("\n", inicio)) || pText.IndexOf("\n", inicio) == -1)
                            inicio = pText.IndexOf(".", inicio) + 1;
                        fin = pText.IndexOf("Número de Propiedad Horizontal:", inicio, StringComparison.CurrentCultureIgnoreCase);
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // Street types are ranked in this order: calle (if before any
                        // "carretera"), carretera (if before any "polígono"), polígono, avinguda
                        // (only after "planta"), avenida, RONDA, PLAZA. For each type, the comma
                        // and the period after it are the end candidates.
                        inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        fin = -1;
                        fin2 = -1;
                        Int32 tipoVia = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (tipoVia != -1 &&
                            (tipoVia < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1)) {
                            fin = pText.IndexOf(",", tipoVia);
                            fin2 = pText.IndexOf(".", tipoVia);
                            // A comma that opens ", números ... y ..." is moved to the comma after
                            // the "y", as in the "sector" layout.
                            if (pText.IndexOf(", números", tipoVia) != -1 && fin == pText.IndexOf(", números", tipoVia)) {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", tipoVia) + ", números".Length) != -1) {
                                    fin = pText.IndexOf("y", pText.IndexOf(", números", tipoVia) + ", números".Length);
                                    if (pText.IndexOf(",", fin) != -1)
                                        fin = pText.IndexOf(",", fin);
                                }
                            }

                            // Once the plural rule has moved fin, this singular test no longer
                            // fires. A plural without " y " still equals this position and ends at
                            // the next comma.
                            if (pText.IndexOf(", número", tipoVia) != -1 && fin == pText.IndexOf(", número", tipoVia))
                                fin = pText.IndexOf(",", pText.IndexOf(", número", tipoVia) + ", número".Length);
                        }
                        else {
                            tipoVia = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (tipoVia != -1 &&
                                (tipoVia < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1)) {
                                fin = pText.IndexOf(",", tipoVia);
                                fin2 = pText.IndexOf(".", tipoVia);
                            }
                            else {
                                tipoVia = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (tipoVia != -1) {
                                    fin = pText.IndexOf(",", tipoVia);
                                    fin2 = pText.IndexOf(".", tipoVia);
                                }
                                else {
                                    tipoVia = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (tipoVia > inicio && tipoVia != -1) {
                                        fin = pText.IndexOf(",", tipoVia);
                                        fin2 = pText.IndexOf(".", tipoVia);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                        tipoVia = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        fin = pText.IndexOf(",", tipoVia);
                                        fin2 = pText.IndexOf(".", tipoVia);
                                        if (pText.IndexOf(", número", tipoVia) != -1 && fin == pText.IndexOf(", número", tipoVia)) {
                                            fin = pText.IndexOf(",", pText.IndexOf(", número", tipoVia) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                        tipoVia = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        // For RONDA the value runs to "Planta". If "Puerta" comes
                                        // after that, the end moves to the end of Puerta's line.
                                        // With no "Planta", the value runs to the end of the RONDA
                                        // line.
                                        if (pText.IndexOf("Planta", tipoVia, StringComparison.CurrentCultureIgnoreCase) != -1) {
                                            fin =
                                                pText.IndexOf("Planta", tipoVia, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", tipoVia, StringComparison.CurrentCultureIgnoreCase) !=
                                                -1
                                                && fin != -1 && pText.IndexOf("Puerta", tipoVia,
                                                    StringComparison.CurrentCultureIgnoreCase) > fin) {
                                                fin = pText.IndexOf("Puerta", tipoVia, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", fin) != -1)
                                                    fin = pText.IndexOf("\n", fin);
                                            }
                                        }
                                        else
                                            fin = pText.IndexOf("\n", tipoVia, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                        // PLAZA uses only the period as its end, and fin2 stays
                                        // -1.
                                        tipoVia = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        fin = pText.IndexOf(".", tipoVia, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }

                        // With no street type, the value runs from "planta" to the next period. A
                        // street type before "planta" becomes the start, so floor and street are
                        // returned together.
                        if (tipoVia == -1)
                            fin = pText.IndexOf(".", inicio);
                        else if (tipoVia < inicio)
                            inicio = tipoVia;

                        // If no end was found, the result is DatoNoHallado rather than "". That
                        // counts as non-empty for the caller's fallback check.
                        if (fin2 < fin && fin2 != -1)
                            retorno = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                        else if (fin != -1)
                            retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else
                            retorno = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // The end is the first period after "calle". If there is no period, the
                        // end is the space after the number that follows "número ".
                        inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        fin2 = pText.IndexOf(",", inicio);
                        if (fin == -1 && pText.IndexOf("número ", inicio) != -1) {
                            fin = pText.IndexOf("número ", inicio);
                            if (pText.IndexOf(" ", fin + "número ".Length) != -1)
                                fin = pText.IndexOf(" ", fin + "número ".Length);
                        }
                        // The ", número" search starts at the beginning of the text. It only takes
                        // effect when it lands on the same comma as fin2, which it then moves to
                        // the comma after the number.
                        if (pText.IndexOf(", número") != -1 &&
                            pText.IndexOf(", número") == fin2)
                            fin2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        if (fin2 < fin && fin2 != -1)
                            retorno = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                        else {
                            // When the period-based slice crosses a line break, the value is cut
                            // at the first newline after the start.
                            if (pText.Substring(inicio, fin - inicio).Contains('\n'))
                                fin = pText.IndexOf("\n", inicio);
                            retorno = pText.Substring(inicio, fin - inicio);
                            // The result is discarded whenever the text contains "domicilio
                            // profesional" after "CARGAS DE LA FINCA", wherever the "calle" match
                            // was.
                            if (pText.IndexOf("domicilio profesional") != -1
                                && pText.IndexOf("CARGAS DE LA FINCA") != -1
                                && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                retorno = "";
                        }

                    }
                    else if (pText.IndexOf("Vía Pública:") != -1) {
                        // This is reached only after the earlier case-insensitive "Vía Pública: "
                        // test failed, for example when the label is not followed by a space. The
                        // value runs to the end of the line.
                        inicio = pText.IndexOf("Vía Pública:");
                        inicio += "Vía Pública:".Length;
                        fin = pText.IndexOf("\n", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // This is the Catalan "carrer" form. The value runs to the next comma, or
                        // to the end of the line when the comma is on a later line.
                        inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", inicio);
                        if (pText.Substring(inicio, fin - inicio).Contains('\n'))
                            fin = pText.IndexOf("\n", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1) {
                        // The value runs from after "acceso por el " to the next comma, with line
                        // breaks turned into spaces.
                        inicio = pText.IndexOf("acceso por el ");
                        inicio += "acesso por el ".Length;
                        fin = pText.IndexOf(",", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // The period ends the value only when it comes before the comma. Otherwise
                        // the comma is used, and a missing comma makes Substring throw.
                        inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        fin2 = pText.IndexOf(",", inicio);
                        if (fin != -1 && fin < fin2)
                            retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else
                            retorno = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // "Local" is the last resort and uses the same period-versus-comma rule as
                        // "carretera".
                        inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", inicio);
                        fin2 = pText.IndexOf(",", inicio);
                        if (fin != -1 && fin < fin2)
                            retorno = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                        else
                            retorno = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                    }

                }
                // This post-processing runs on every branch's result. It cuts at a line that
                // starts with SUPERFICIE in any case, flattens all line breaks to spaces and
                // trims.
                if (retorno.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    fin = retorno.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (fin != -1)
                        retorno = retorno.Substring(0, fin);
                }

                retorno = retorno.Replace("\r\n", " ");
                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", " ");
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception) {
                // On any exception this fixed message comes back. Being non-empty, it stops the
                // full-text retry in ExtraerDatosFinca.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Only "\n" is flattened here, and "\r" stays in the text. Layouts are tried in order.
        /// Some branches keep the unit (ending after "cuadrados") and others stop before it, so the
        /// result can be a bare number or a number with its unit. A phrase that occurs more than
        /// once gives DatoMultiple.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText) {
            string retorno = "";
            try {
                pText = pText.Replace("\n", " ");

                Int32 inicio;
                Int32 fin;

                // In the LOCALIZACIÓN layout the search is limited to the text between the two
                // dashed headers. The value runs from "Superficie Construida:" to " metros
                // cuadrados", without the unit.
                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1) {
                    inicio = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    inicio += "------------------ LOCALIZACIÓN ------------------".Length;
                    fin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");

                    var text = pText.Substring(inicio, fin - inicio);
                    inicio = text.IndexOf("Superficie Construida:");
                    inicio += "Superficie Construida:".Length;
                    fin = text.IndexOf(" metros cuadrados");
                    if (fin > inicio)
                        retorno = text.Substring(inicio, fin - inicio);

                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    inicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // The value is used only when the phrase occurs once, meaning its first and
                    // last positions are equal. For example, "superficie construida de 85 metros
                    // cuadrados" gives "85 metros cuadrados" after the final trim.
                    if (inicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase)) {
                        inicio += "superficie construida de".Length;
                        fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "cuadrados".Length;
                        retorno = pText.Substring(inicio, fin - inicio);
                    }
                    else
                        retorno = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // This is the Catalan accented spelling. The end is placed after "cuadrados",
                    // or after the Catalan "quadrats" when "cuadrados" is missing, so the unit is
                    // kept.
                    inicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "superfície ".Length;
                    fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin == -1) {
                        fin = pText.IndexOf("quadrats", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "quadrats".Length;
                    }
                    else
                        fin += "cuadrados".Length;
                    retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1) {
                    // The unit word is left out, so "Superficies: Construida: 90 metros cuadrados"
                    // gives "90 metros".
                    inicio = pText.IndexOf("Superficies: Construida:");
                    inicio += "Superficies: Construida:".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1) {
                    inicio = pText.IndexOf("Construída:");
                    inicio += "Construída:".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1
                    && pText.IndexOf(" de superficie útil") != -1) {
                    // The value runs up to " de superficie útil", which is searched from the start
                    // of the text. The guard slices only when that phrase lies after the label.
                    inicio = pText.IndexOf("EXTENSION:");
                    inicio += "EXTENSION:".Length;
                    fin = pText.IndexOf(" de superficie útil");
                    if (fin > inicio)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    inicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "SUPERFICIE CONSTRUIDA:".Length;
                    // "m²" is searched from the start of the text, not from the label. "cuadrados"
                    // after the label is used only when there is no "m²" at all.
                    fin = pText.IndexOf("m²");
                    if (fin == -1
                        && pText.IndexOf("cuadrados", inicio) != -1)
                        fin = pText.IndexOf("cuadrados", inicio);

                    if (fin > inicio)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("construida") != -1) {
                    // The start skips a "de " that comes before "cuadrados", and a leading comma
                    // is dropped. For example, "construida, 120 metros cuadrados" gives ", 120
                    // metros cuadrados", and after the comma is removed and the final trim
                    // applied, "120 metros cuadrados".
                    inicio = pText.IndexOf("construida");
                    inicio += "construida".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    if (fin != -1)
                        fin += "cuadrados".Length;
                    if (pText.IndexOf("de ", inicio) != -1
                        && pText.IndexOf("de ", inicio) < fin)
                        inicio = pText.IndexOf("de ", inicio) + "de".Length;

                    retorno = pText.Substring(inicio, fin - inicio).Trim();
                    if (retorno.IndexOf(",") == 0)
                        retorno = retorno.Substring(1);

                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The value is everything between "edificada:" and the "TITULARIDAD" heading.
                    inicio = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "edificada:".Length;
                    fin = pText.IndexOf("TITULARIDAD");

                    if (fin > inicio)
                        retorno = pText.Substring(inicio, fin - inicio);
                }
                else {

                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // The uniqueness test looks for "superficie" without the trailing space,
                        // so any second occurrence of the word, in any case, gives DatoMultiple.
                        if (inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase)) {
                            inicio += "superficie ".Length;
                            // fin starts at 0 as the "no end found" marker, which leaves the
                            // result empty at the check below.
                            fin = 0;
                            // The end is tried in this order: "CUADRADOS" in any case (pulled back
                            // to an earlier period, and skipping a "de " before it), then "m²",
                            // then "m2", then a comma.
                            if (pText.ToUpper().IndexOf("CUADRADOS", inicio) != -1) {
                                fin = pText.ToUpper().IndexOf("CUADRADOS", inicio);
                                if (pText.IndexOf(".", inicio) < fin)
                                    fin = pText.IndexOf(".", inicio);
                                if (pText.IndexOf("de ", inicio) != -1
                                    && pText.IndexOf("de ", inicio) < fin)
                                    inicio = pText.IndexOf("de ", inicio) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", inicio) != -1)
                                fin = pText.IndexOf("m²", inicio);
                            else if (pText.IndexOf("m2", inicio) != -1)
                                fin = pText.IndexOf("m2", inicio);
                            else if (pText.IndexOf(",", inicio) != -1)
                                fin = pText.IndexOf(",", inicio);
                            if (fin != 0)
                                retorno = pText.Substring(inicio, fin - inicio);

                            //Caso en el que aparecen varias superficies separadas por ';': nos quedamos con la primera
                            if (retorno.Contains(';'))
                                retorno = retorno.Substring(0, retorno.IndexOf(";"));

                        }
                        else
                            retorno = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1) {
                        // The value runs from "EXTENSION:" up to "cuadrados", without the unit.
                        inicio = pText.IndexOf("EXTENSION:");
                        inicio += "EXTENSION:".Length;
                        fin = pText.IndexOf("cuadrados", inicio);
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // The unit is kept here. If "cuadrados" is missing, fin is -1 and
                        // Substring throws, which yields the error text.
                        inicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        inicio += " mide ".Length;
                        fin = pText.IndexOf("cuadrados", inicio);
                        if (fin != -1)
                            fin += "cuadrados".Length;
                        retorno = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }

                retorno = retorno.Replace("\n", " ");
                //Estas dos substrings son para el caso en el que aparezca una estimación capturarla y quitarla
                if (retorno.StartsWith("aproximada "))
                    retorno = retorno.Replace("aproximada ", string.Empty);
                // Replace drops every "de " in the value, not only the leading one, because the
                // StartsWith test only decides whether Replace runs.
                if (retorno.StartsWith("de "))
                    retorno = retorno.Replace("de ", string.Empty);
                // "útil:" and then all remaining colons are removed, so labels carried into the
                // slice do not stay in the value.
                retorno = retorno.Replace("útil:", "");
                retorno = retorno.Replace(":", "");
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any exception from the slicing returns this fixed message, which
                // ExtraerDatosFinca stores as Superficie.
                return "Error al obtener la superficie de la finca";
            }
        }
    }
}
