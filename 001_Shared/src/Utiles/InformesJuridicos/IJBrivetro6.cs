/*
 * Fills a NotaSimple from its TextoCompleto: the pending diary entries block, the property data,
 * the ownership data and the list of charges, each taken by locating labelled passages in the
 * text. Procesar runs the four steps in a fixed order, because the charge step reads the notary
 * found by the ownership step. Block finders and most field extractors come from
 * UtilesProcesarNotas or other parts of this partial class. The two private parsers here, for the
 * property number and the address, try a fixed cascade of text markers in which the first marker
 * present decides. Neither lets an exception escape; each returns an error sentence instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJBrivetro6 : UtilesProcesarNotas
    {
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Stores the block as returned, with no further parsing.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // ExtraerTitularidades must run before this line, since pNota.Titularidad is the
            // object it just created; calling this earlier would read whatever Titularidad held
            // before.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Every field below except Folio, Tomo and Libro is read only from this ownership
            // block.
            string bloqueDominioActual = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A new Titularidad replaces any previous one, so calling Procesar twice on the same
            // note does not merge results.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueDominioActual;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueDominioActual);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueDominioActual);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueDominioActual);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueDominioActual);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueDominioActual);
            // A missing folio, meaning either DatoNoHallado or an empty string, is searched again
            // in the whole text, which may match a folio outside the ownership block.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // Same fallback rule as Folio: the block is tried first, then the full text.
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueDominioActual);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            // Same fallback rule as Folio and Tomo.
            pNota.Titularidad.Libro = ObtenerLibro(bloqueDominioActual);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // The description is extracted first because address, coefficient, IDUFIR and
            // cadastral reference are looked up in it before the full text.
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Surface, property number and section are read from the full text only, with no
            // description-first attempt.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Here only an empty string triggers the full-text retry; any non-empty result,
            // including an error sentence from ObtenerDireccionFinca, is kept.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR and cadastral reference follow the same description-then-full-text order as
            // the address.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// pNotarioTitular is forwarded to ObtenerNotarioCarga for every charge, so the owner's
        /// notary must already be known when this runs.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            // Both heading phrases are removed, with case-sensitive matching, before the block is
            // stored, compared and split, so none of those steps sees them.
            bloqueCargas = bloqueCargas.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // With no charges block at all, the list gets exactly one placeholder charge whose
            // text fields are DatoNoHallado; Hipoteca, Capital, Costas and the other unset members
            // keep their defaults.
            if (bloqueCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado
                });
                return;
            }

            // A block that equals FincaLibreCargas exactly, or NoHayCargasRegistradas ignoring
            // case, leaves the list empty; any extra text around those phrases makes the block go
            // on to splitting.
            if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                return;

            // Each string produced here becomes exactly one Cargas entry below, in the same order.
            List<string> listadoCargas = SepararBloqueCargas(bloqueCargas);

            foreach (string cargaActual in listadoCargas)
            {
                // Descripcion replaces \n and \r separately, so "a\r\nb" becomes "a  b" with two
                // spaces.
                pNota.Cargas.Add(new Cargas()
                {
                    Hipoteca = CargaEsHipoteca(cargaActual),
                    Titulo = ObtenerTituloCarga(cargaActual),
                    Notario = ObtenerNotarioCarga(cargaActual, pNotarioTitular),
                    Entidad = ObtenerBancoCarga(cargaActual),
                    FechaEscritura = ObtenerFechaEscrituraCarga(cargaActual),
                    FechaInscripcion = ObtenerFechaInscripcionCarga(cargaActual),
                    FechaVencimiento = ObtenerFechaVencimientoCarga(cargaActual),
                    Descripcion = cargaActual.Replace("\n", " ").Replace("\r", " "),
                    Capital = ObtenerCapitalCarga(cargaActual),
                    Costas = ObtenerCostasCarga(cargaActual),
                    NumeroInscripcion = ObtenerNumInscripcion(cargaActual)
                });
            }
        }

        /// <summary>
        /// Thin wrapper that only passes the full text to the block finder.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Tries a regex first, then a chain of labels in fixed priority; the first label present
        /// in the text is used even if it yields an empty or odd value. A missing terminator makes
        /// Substring get a negative length, which is caught below.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string result = "";

            try
            {
                // IgnoreCase and Singleline let the prefix span lines: "FINCA ACTUAL DE" or "FINCA
                // ACTUALMENTE DE", then any text ending in digits and " Nº:". The match is the
                // digit run after that. For "Finca actual de Sección 2 Nº: 4521" the value is
                // "4521".
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=FINCA (ACTUAL|ACTUALMENTE) DE  ?.*\d+ Nº:( |))\d+",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    result = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=FINCA (ACTUAL|ACTUALMENTE) DE  ?.*\d+ Nº:( |))\d+",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value;
                }
                else
                {
                    int indInicial = 0;
                    int indFinal = 0;
                    // The number ends at the next space; for "Finca Nº 1234 de ..." the result is
                    // "1234".
                    if (pText.IndexOf("Finca Nº ") != -1)
                    {
                        indInicial = pText.IndexOf("Finca Nº ");
                        indInicial = indInicial + "Finca Nº ".Length;
                        indFinal = pText.IndexOf(" ", indInicial);
                        result = pText.Substring(indInicial, (indFinal - indInicial)).Trim();
                    }
                    else if (pText.IndexOf("Nº:") != -1)
                    {
                        // Takes the rest of the line after "Nº:" and then trims long results.
                        indInicial = pText.IndexOf("Nº:");
                        indInicial = indInicial + "Nº:".Length;
                        indFinal = pText.IndexOf("\n", indInicial);
                        result = pText.Substring(indInicial, (indFinal - indInicial)).Trim();
                        // Values of six characters or fewer, or ending in "BIS", are kept whole.
                        // Otherwise the value is cut at IDUFIR, "de la sección", or a period, in
                        // that priority; "4521 IDUFIR: 2800..." becomes "4521 " and is trimmed at
                        // return.
                        if (result.Length > 6 && !result.EndsWith("BIS"))
                        {
                            if (result.IndexOf("IDUFIR") != -1)
                                result = result.Substring(0, result.IndexOf("IDUFIR"));
                            else if (result.IndexOf("de la sección") != -1)
                                result = result.Substring(0, result.IndexOf("de la sección"));
                            else
                            {
                                if (result.IndexOf(".") != -1)
                                    result = result.Substring(0, result.IndexOf("."));
                                else if (result.IndexOf("\n") != -1)
                                    result = result.Substring(0, result.IndexOf("\n"));
                            }
                        }
                        // A value still longer than LongitudMaximaNumFinca is cut at its first
                        // space; one without a space is left as is.
                        if (result.Length > LongitudMaximaNumFinca)
                        {
                            indFinal = result.IndexOf(" ");
                            if (indFinal != -1)
                                result = result.Substring(0, indFinal);
                        }
                    }
                    else if (pText.IndexOf("Número de Finca Registral:") != -1)
                    {
                        indInicial = pText.IndexOf("Número de Finca Registral:");
                        indInicial = indInicial + "Número de Finca Registral:".Length;
                        // This format ends the number at the following " de", as in "Número de
                        // Finca Registral: 5678 de Brivetro".
                        indFinal = pText.IndexOf(" de", indInicial);
                        // The leading space is left here and removed by the trim at return.
                        result = pText.Substring(indInicial, (indFinal - indInicial));
                    }
                    else if (pText.IndexOf("Finca:") != -1)
                    {
                        // The number ends at the next space unless that slice fails to parse as a
                        // long. Then the end moves to the next newline, so "Finca: 7788/B\nTomo 3"
                        // gives "7788/B"; with no newline the end is 0 and result stays empty.
                        indInicial = pText.IndexOf("Finca: ");
                        indInicial = indInicial + "Finca: ".Length;
                        indFinal = pText.IndexOf(" ", indInicial);
                        long trash;
                        if (!long.TryParse(pText.Substring(indInicial, (indFinal - indInicial)), out trash))
                        {
                            indFinal = 0;
                            if (pText.IndexOf("\n", indInicial) != -1)
                            {
                                indFinal = pText.IndexOf("\n", indInicial);
                            }
                        }
                        if (indFinal != 0)
                            result = pText.Substring(indInicial, (indFinal - indInicial));
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        // Reads to the end of the line, but a " de" within that line ends it
                        // earlier; the count argument keeps that search inside the line. "Finca :
                        // 3344 de X\n" gives "3344".
                        indInicial = pText.IndexOf("Finca :");
                        indInicial = indInicial + "Finca :".Length;
                        indFinal = pText.IndexOf("\n", indInicial);
                        if (indFinal != -1 && pText.IndexOf(" de", indInicial, indFinal - indInicial) != -1)
                            indFinal = pText.IndexOf(" de", indInicial, indFinal - indInicial);
                        result = pText.Substring(indInicial, (indFinal - indInicial));
                    }
                    else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                    {
                        // Everything between the label and the next "Tomo" is taken; "Datos
                        // Registrales Finca número 991 Tomo 12" gives "991".
                        indInicial = pText.IndexOf("Datos Registrales Finca número");
                        indInicial = indInicial + "Datos Registrales Finca número".Length;
                        indFinal = pText.IndexOf("Tomo", indInicial);
                        if (indFinal != 0)
                            result = pText.Substring(indInicial, (indFinal - indInicial));
                    }
                }
            }
            catch (Exception)
            {
                // Callers receive this sentence as the number itself, so it is not told apart from
                // a real value downstream.
                return "Error al obtener el Numero de Finca";
            }

            // Trimming both ends here covers the untrimmed slices taken in several branches above.
            return result.TrimEnd().TrimStart();
        }

        /// <summary>
        /// Called first with the property description and then, when the result is empty, with the
        /// full text. Branches are tested in order and the first whose marker is present decides,
        /// even if it returns nothing. Every result is then cut at a "\nSUPERFICIE" line and
        /// flattened to one line.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string result = "";

            try
            {
                int indInicial = 0;
                int indFinal = 0;
                // Line breaks become spaces before indexing. This is a one-for-one swap, so
                // positions stay valid; it also keeps the result on one line.
                if ((pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1))
                {
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");
                    indInicial = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    indInicial = indInicial + "------------------ LOCALIZACIÓN ------------------".Length;
                    indFinal = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    // An earlier "Superf" after the start overrides the description banner as the
                    // end. A result is taken only when the end lies after the start; otherwise it
                    // stays empty.
                    if (pText.IndexOf("Superf", indInicial) < indFinal)
                        indFinal = pText.IndexOf("Superf", indInicial);
                    if (indFinal > indInicial)
                        result = pText.Substring(indInicial, (indFinal - indInicial));
                }
                else if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1)
                {
                    // This marker gives an empty result on purpose, which makes ExtraerDatosFinca
                    // retry on the full text when this call got the description.
                    result = "";
                }
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indInicial = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    indInicial = indInicial + "Vía Pública:".Length;
                    indFinal = pText.IndexOf("\n", indInicial);
                    // Without a newline, the end is "Referencia Catastral:" or an earlier
                    // "Situación:". "Vía Pública: Calle Mayor 5 Situación: ..." on one line gives
                    // "Calle Mayor 5".
                    if (indFinal == -1 && pText.IndexOf("Referencia Catastral:", indInicial) != -1)
                    {
                        indFinal = pText.IndexOf("Referencia Catastral:", indInicial);
                        if (pText.IndexOf("Situación:", indInicial) != -1 && indFinal > pText.IndexOf("Situación:", indInicial))
                            indFinal = pText.IndexOf("Situación:", indInicial);
                    }
                    result = pText.Substring(indInicial, (indFinal - indInicial)).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    indInicial = pText.IndexOf("Lindante:");
                    indInicial = indInicial + "Lindante:".Length;
                    // The boundary list ends at the first period after the label.
                    indFinal = pText.IndexOf(".", indInicial);
                    result = pText.Substring(indInicial, (indFinal - indInicial)).Trim();
                }
                else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Starts at "sector", then moves to the first "calle" or else "Avenida" after
                    // it. The default end is the first comma after "sector"; the period found here
                    // may replace it later.
                    indInicial = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    indFinal = pText.IndexOf(",", indInicial);
                    int posiblePunto = pText.IndexOf(".", indInicial);
                    if (pText.IndexOf("calle", indInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                        indInicial = pText.IndexOf("calle", indInicial, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", indInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                        indInicial = pText.IndexOf("Avenida", indInicial, StringComparison.CurrentCultureIgnoreCase);
                    // For lists such as "calle Luna números 3 y 5, ..." the end moves past the " y
                    // " to the next comma, giving "calle Luna números 3 y 5".
                    if (pText.IndexOf(" números", indInicial) != -1)
                    {
                        if (pText.IndexOf(" y ", (pText.IndexOf(" números", indInicial) + " números".Length)) != -1)
                        {
                            indFinal = pText.IndexOf("y", (pText.IndexOf(" números", indInicial) + " números".Length));
                            if (pText.IndexOf(",", indFinal) != -1)
                                indFinal = pText.IndexOf(",", indFinal);
                        }
                    }
                    else if (pText.IndexOf(" número", indInicial) != -1)
                        indFinal = pText.IndexOf(",", (pText.IndexOf(" número", indInicial) + " número".Length));
                    // A period that comes before the chosen comma end wins.
                    if (posiblePunto < indFinal && posiblePunto != -1)
                        result = pText.Substring(indInicial, (posiblePunto - indInicial));
                    else if (indFinal != -1)
                        result = pText.Substring(indInicial, (indFinal - indInicial));
                    // Ordinal, upper-case only cut; other casings are handled by the
                    // "\nSUPERFICIE" step at the end.
                    if (result.IndexOf("SUPERFICIE") != -1)
                        result = result.Substring(0, result.IndexOf("SUPERFICIE"));
                    result = result.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("Ref.Catastral:") != -1)
                {
                    indInicial = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    indInicial = indInicial + "Localización:".Length;
                    // The end is "Ref.Catastral:", or "NºOrden:" when it occurs earlier after the
                    // start.
                    indFinal = pText.IndexOf("Ref.Catastral:", indInicial);
                    if (pText.IndexOf("NºOrden:") != -1 && indFinal > pText.IndexOf("NºOrden:", indInicial))
                        indFinal = pText.IndexOf("NºOrden:", indInicial);
                    result = pText.Substring(indInicial, (indFinal - indInicial));
                }
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start comes after the first "identificada como" in the text; the end is
                    // the next ".-", and without one the result stays empty.
                    indInicial = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    indInicial = indInicial + "identificada como".Length;
                    indFinal = pText.IndexOf(".-", indInicial);
                    if (indFinal != -1)
                        result = pText.Substring(indInicial, (indFinal - indInicial));
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    indInicial = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    indInicial = indInicial + "Vivienda situada ".Length;
                    // The end is ".-", else the first period; an earlier "Tiene una superficie "
                    // overrides either.
                    indFinal = pText.IndexOf(".-", indInicial);
                    if (indFinal == -1 && pText.IndexOf(".", indInicial) != -1)
                        indFinal = pText.IndexOf(".", indInicial);
                    if (indFinal != -1 && pText.IndexOf("Tiene una superficie ", indInicial) != -1 && indFinal > pText.IndexOf("Tiene una superficie ", indInicial))
                        indFinal = pText.IndexOf("Tiene una superficie ", indInicial);
                    result = pText.Substring(indInicial, (indFinal - indInicial));
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("situada en la planta") == -1)
                {
                    indInicial = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    indInicial = indInicial + "Situada en ".Length;
                    indFinal = pText.IndexOf(".", indInicial);
                    // A period that belongs to "AV." is not an end. For "Situada en AV. del Puerto
                    // 4, con una superficie" the end becomes " una superficie", and the clean-up
                    // below yields "AV. del Puerto 4".
                    if (pText.IndexOf("AV.", indInicial) != -1 && (pText.IndexOf("AV.", indInicial) + "AV".Length) == indFinal)
                        indFinal = -1;
                    if ((indFinal == -1 || (indFinal != -1 && pText.IndexOf(" una superficie", indInicial) != -1 && indFinal > pText.IndexOf(" una superficie", indInicial))))
                        indFinal = pText.IndexOf(" una superficie", indInicial);
                    // The start jumps forward to "Avenida" when that word appears after the
                    // marker.
                    if (pText.IndexOf("Avenida", indInicial, StringComparison.CurrentCultureIgnoreCase) != -1)
                        indInicial = pText.IndexOf("Avenida", indInicial, StringComparison.CurrentCultureIgnoreCase);
                    result = pText.Substring(indInicial, (indFinal - indInicial)).Replace("\r\n", " ");
                    // Every " y" and " con" in the slice is removed, then a trailing comma left by
                    // that removal is dropped.
                    result = result.Replace(" y", "");
                    result = result.Replace(" con", "");
                    if (result.EndsWith(","))
                        result = result.Remove(result.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    indInicial = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    indInicial = indInicial + "señalada con ".Length;
                    indFinal = pText.IndexOf(".-", indInicial);
                    // The end is ".-", or the first period when it is earlier or ".-" is missing;
                    // with neither the result stays empty.
                    if (indFinal == -1 || (indFinal != -1 && pText.IndexOf(".", indInicial) != -1 && pText.IndexOf(".", indInicial) < indFinal))
                        indFinal = pText.IndexOf(".", indInicial);
                    if (indFinal != -1)
                        result = pText.Substring(indInicial, (indFinal - indInicial));
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1
                    && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indInicial = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    // The start moves past the first period after "URBANA:" when that period is on
                    // the same line or no newline follows. "URBANA: Vivienda. Calle Sol 2\nNúmero
                    // de Propiedad Horizontal: 3" gives "Calle Sol 2"; otherwise the slice begins
                    // with "URBANA:".
                    if ((pText.IndexOf(".", indInicial) != -1 && pText.IndexOf(".", indInicial) < pText.IndexOf("\n", indInicial))
                        || pText.IndexOf("\n", indInicial) == -1)
                        indInicial = pText.IndexOf(".", indInicial) + 1;
                    indFinal = pText.IndexOf("Número de Propiedad Horizontal:", indInicial, StringComparison.CurrentCultureIgnoreCase);
                    result = pText.Substring(indInicial, (indFinal - indInicial));
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(?<=situad(a|o) en) .*? n(ú|u)mero .*?(?=(,|\.))",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                {
                    // The lazy match runs from after "situada en" or "situado en" through a
                    // "número" or "numero" word up to the next comma or period. A leading "la" is
                    // then dropped, so " la calle Olmo número 8," gives "calle Olmo número 8".
                    result = System.Text.RegularExpressions.Regex.Match(pText, @"(?<=situad(a|o) en) .*? n(ú|u)mero .*?(?=(,|\.))",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline).Value.Trim();
                    if (result.IndexOf("la", StringComparison.CurrentCultureIgnoreCase) == 0) result = result.Substring(("la").Length);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Street markers are ranked: "calle" when before "carretera", else "carretera"
                    // when before "polígono", else "polígono", then "avinguda" only after
                    // "planta", then "avenida", "RONDA" and "PLAZA". The end is usually the next
                    // comma after the marker, with a period as alternative.
                    indInicial = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    indFinal = -1;
                    int posibleIndiceFinal = -1;
                    int indiceVia = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    int indiceCarretera = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                    int indicePoligono = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                    if (indiceVia != -1 && (indiceVia < indiceCarretera || indiceCarretera == -1))
                    {
                        indFinal = pText.IndexOf(",", indiceVia);
                        posibleIndiceFinal = pText.IndexOf(".", indiceVia);
                        // When the first comma opens ", números", the end moves past the " y " of
                        // the list to the following comma, as in the sector branch.
                        if (pText.IndexOf(", números", indiceVia) != -1 && indFinal == pText.IndexOf(", números", indiceVia))
                        {

                            if (pText.IndexOf(" y ", (pText.IndexOf(", números", indiceVia) + ", números".Length)) != -1)
                            {
                                indFinal = pText.IndexOf("y", (pText.IndexOf(", números", indiceVia) + ", números".Length));
                                if (pText.IndexOf(",", indFinal) != -1)
                                    indFinal = pText.IndexOf(",", indFinal);
                            }
                        }
                        // For "calle Pez, número 4, planta 2" the end moves from the comma before
                        // "número" to the one after "4", and the start moves back to "calle",
                        // giving "calle Pez, número 4".
                        if (pText.IndexOf(", número", indiceVia) != -1 && indFinal == pText.IndexOf(", número", indiceVia))
                            indFinal = pText.IndexOf(",", (pText.IndexOf(", número", indiceVia) + ", número".Length));
                    }
                    else
                    {
                        indiceVia = indiceCarretera;
                        if (indiceVia != -1 && (indiceVia < indicePoligono || indicePoligono == -1))
                        {
                            indFinal = pText.IndexOf(",", indiceVia);
                            posibleIndiceFinal = pText.IndexOf(".", indiceVia);
                        }
                        else
                        {
                            indiceVia = indicePoligono;
                            if (indiceVia != -1)
                            {
                                indFinal = pText.IndexOf(",", indiceVia);
                                posibleIndiceFinal = pText.IndexOf(".", indiceVia);
                            }
                            else
                            {
                                indiceVia = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                // "avinguda" is used only when it appears after "planta";
                                // otherwise the search goes on to "avenida".
                                if (indiceVia > indInicial && indiceVia != -1)
                                {
                                    indFinal = pText.IndexOf(",", indiceVia);
                                    posibleIndiceFinal = pText.IndexOf(".", indiceVia);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceVia = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (indiceVia != -1)
                                    {
                                        indFinal = pText.IndexOf(",", indiceVia);
                                        posibleIndiceFinal = pText.IndexOf(".", indiceVia);
                                        if (pText.IndexOf(", número", indiceVia) != -1 && indFinal == pText.IndexOf(", número", indiceVia))
                                            indFinal = pText.IndexOf(",", (pText.IndexOf(", número", indiceVia) + ", número".Length));
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceVia = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (indiceVia != -1)
                                    {
                                        // For "RONDA" the end is the next "Planta". When a
                                        // "Puerta" comes after that, the end moves to the end of
                                        // the "Puerta" line; without "Planta" it is the end of the
                                        // current line.
                                        if (pText.IndexOf("Planta", indiceVia, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            indFinal = pText.IndexOf("Planta", indiceVia, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", indiceVia, StringComparison.CurrentCultureIgnoreCase) != -1 && indFinal != -1 && pText.IndexOf("Puerta", indiceVia, StringComparison.CurrentCultureIgnoreCase) > indFinal)
                                            {
                                                indFinal = pText.IndexOf("Puerta", indiceVia, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", indFinal) != -1)
                                                    indFinal = pText.IndexOf("\n", indFinal);
                                            }
                                        }
                                        else
                                            indFinal = pText.IndexOf("\n", indiceVia, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    indiceVia = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (indiceVia != -1)
                                        indFinal = pText.IndexOf(".", indiceVia, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }
                    // With no street marker, the slice runs from "planta" to the next period. A
                    // marker before "planta" moves the start back to it; one after leaves the
                    // start at "planta".
                    if (indiceVia == -1)
                        indFinal = pText.IndexOf(".", indInicial);
                    else if (indiceVia < indInicial) indInicial = indiceVia;

                    // posibleIndiceFinal is -1 in branches that never set it, so then only
                    // indFinal counts; with no end at all, DatoNoHallado is returned.
                    if (posibleIndiceFinal < indFinal && posibleIndiceFinal != -1)
                        result = pText.Substring(indInicial, (posibleIndiceFinal - indInicial)).Replace("\r\n", " ");
                    else if (indFinal != -1)
                        result = pText.Substring(indInicial, (indFinal - indInicial)).Replace("\r\n", " ");
                    else
                        result = DatoNoHallado;

                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indInicial = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    // The end is the first period, or the first comma when that comes earlier.
                    indFinal = pText.IndexOf(".", indInicial);
                    int posibleIndiceFinal = pText.IndexOf(",", indInicial);
                    // Without any period, the end is the space after the word that follows "número
                    // ".
                    if (indFinal == -1 && pText.IndexOf("número ", indInicial) != -1)
                    {
                        indFinal = pText.IndexOf("número ", indInicial);
                        if (pText.IndexOf(" ", (indFinal + "número ".Length)) != -1)
                            indFinal = pText.IndexOf(" ", (indFinal + "número ".Length));
                    }
                    // This ", número" check uses its first occurrence in the whole text, which
                    // counts only when it is exactly the comma found after "calle".
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == posibleIndiceFinal)
                        posibleIndiceFinal = pText.IndexOf(",", (pText.IndexOf(", número") + ", número".Length));
                    if (posibleIndiceFinal < indFinal && posibleIndiceFinal != -1)
                        result = pText.Substring(indInicial, (posibleIndiceFinal - indInicial)).Replace("\r\n", " ");
                    else
                    {
                        // A slice that crosses a line break is cut at the first newline.
                        if (pText.Substring(indInicial, (indFinal - indInicial)).Contains("\n"))
                            indFinal = pText.IndexOf("\n", indInicial);
                        result = pText.Substring(indInicial, (indFinal - indInicial));
                        // When "domicilio profesional" appears after "CARGAS DE LA FINCA", the
                        // result is cleared so the caller can retry or keep an empty address.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1
                            && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            result = "";
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    indInicial = pText.IndexOf("Vía Pública:");
                    indInicial = indInicial + "Vía Pública:".Length;
                    indFinal = pText.IndexOf("\n", indInicial);
                    result = pText.Substring(indInicial, (indFinal - indInicial)).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indInicial = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    // The end is the next comma, or the end of the line when a newline comes
                    // first.
                    indFinal = pText.IndexOf(",", indInicial);
                    if (pText.Substring(indInicial, (indFinal - indInicial)).Contains("\n"))
                        indFinal = pText.IndexOf("\n", indInicial);
                    result = pText.Substring(indInicial, (indFinal - indInicial)).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    indInicial = pText.IndexOf("acceso por el ");
                    // The skipped length equals that of the searched phrase, so the slice starts
                    // right after "acceso por el ".
                    indInicial = indInicial + "acesso por el ".Length;
                    indFinal = pText.IndexOf(",", indInicial);
                    result = pText.Substring(indInicial, (indFinal - indInicial)).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The period end is used only when it comes before the comma; otherwise the
                    // slice runs to the comma.
                    indInicial = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    indFinal = pText.IndexOf(".", indInicial);
                    int indicePunto2 = pText.IndexOf(",", indInicial);
                    if (indFinal != -1 && indFinal < indicePunto2)
                        result = pText.Substring(indInicial, (indFinal - indInicial)).Replace("\r\n", " ");
                    else
                        result = pText.Substring(indInicial, (indicePunto2 - indInicial)).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indInicial = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    indFinal = pText.IndexOf(".", indInicial);
                    int indicePunto2 = pText.IndexOf(",", indInicial);
                    if (indFinal != -1 && indFinal < indicePunto2)
                        result = pText.Substring(indInicial, (indFinal - indInicial)).Replace("\r\n", " ");
                    else
                        result = pText.Substring(indInicial, (indicePunto2 - indInicial)).Replace("\r\n", " ");
                }
                // Applies to every branch: a "SUPERFICIE" line in any casing and all text after it
                // are dropped.
                if (result.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indFinal = result.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (indFinal != -1)
                        result = result.Substring(0, indFinal);
                }
                // "\r\n" is replaced first so a Windows line break becomes one space rather than
                // two.
                result = result.Replace("\r\n", " ");
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
            }
            catch (Exception)
            {
                // This sentence is not empty, so when the description lookup fails
                // ExtraerDatosFinca keeps it and does not retry with the full text.
                return "Error al obtener la Dirección de la Finca";
            }

            return result.TrimEnd().TrimStart();
        }
    }
}
