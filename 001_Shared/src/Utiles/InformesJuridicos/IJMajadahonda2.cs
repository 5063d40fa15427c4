/*
 * Fills a NotaSimple's structured fields from its full registry text (TextoCompleto): pending
 * diary entries, property data, ownership and charges. Procesar runs these steps in a fixed order,
 * and the charges step reads the notary that the ownership step stored. Most fields are looked up
 * first in a narrower text, such as the ownership block or the property description, and looked up
 * again in the whole text when that gives an empty value or DatoNoHallado. The two finders written
 * out here, ObtenerNumeroFinca and ObtenerDireccionFinca, pick the first marker phrase they find
 * and cut the text between index positions. On any exception they return a fixed Spanish error
 * message instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJMajadahonda2 : UtilesProcesarNotas
    {
        
        /// <summary>
        /// Fills the passed instance and returns that same instance. ExtraerTitularidades must run
        /// before ExtraerCargas, because the charges step reads pNota.Titularidad.Notario, which
        /// the ownership step assigns. If the order were swapped, that read would use whatever
        /// Titularidad held before.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-entries block is stored as found, with no further parsing.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Always replaces pNota.Titularidad with a new object, so values from an earlier run on
        /// the same note are discarded.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidad;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidad);

            // Folio, Tomo and Libro are read from the ownership block first, and read again from
            // the whole text when the block gives DatoNoHallado or an empty string. For example,
            // if the block has no folio but the note header does, the header's folio is kept.
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidad);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Always replaces pNota.DatosFinca. The description is extracted first because address,
        /// coefficient, IDUFIR and cadastral reference are searched in it before the whole text.
        /// Superficie, NFinca and Seccion are read only from the whole text. The fallbacks here
        /// test only for an empty string, not for DatoNoHallado.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);


            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // The error message that ObtenerDireccionFinca returns on an exception is not empty,
            // so in that case the retry on the whole text does not happen.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// pNotarioTitular is the ownership notary, and it is handed to ObtenerNotarioCarga for
        /// every charge found.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            // These subheading labels are removed before the sentinel comparisons below, so those
            // comparisons see the block without them. BloqueCompletoCargas stores this cleaned
            // text.
            bloqueCargas = bloqueCargas.Replace("Cargas de procedencia", "");
            bloqueCargas = bloqueCargas.Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // When no charges block is found, the list gets a single placeholder charge whose text
            // fields hold DatoNoHallado. Hipoteca, Capital, Costas and the other fields keep their
            // default values.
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
            }
            else
            {
                // These are whole-string equality checks: exact-case for FincaLibreCargas and
                // case-insensitive for NoHayCargasRegistradas. When either matches, Cargas stays
                // an empty list, which tells "no charges" apart from the not-found placeholder.
                // Any extra text in the block sends it to the splitting branch.
                if (bloqueCargas == FincaLibreCargas ||
                    bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    
                }
                else
                {
                    // Each piece returned by SepararBloqueCargas becomes one Cargas entry, and its
                    // fields are parsed from that piece alone.
                    List<string> cargas = SepararBloqueCargas(bloqueCargas);
                    foreach (string carga in cargas)
                    {
                        // Descripcion keeps the raw piece with every line break turned into a
                        // space, so "\r\n" becomes two spaces.
                        pNota.Cargas.Add(new Cargas()
                        {
                            Hipoteca = CargaEsHipoteca(carga),
                            Titulo = ObtenerTituloCarga(carga),
                            Notario = ObtenerNotarioCarga(carga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(carga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(carga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(carga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(carga),
                            Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(carga),
                            Costas = ObtenerCostasCarga(carga),
                            NumeroInscripcion = ObtenerNumInscripcion(carga)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// A thin wrapper that returns the block found by ObtenerBloqueAsientosPendientesDiario,
        /// unchanged.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            string textoAsientos = ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
            return textoAsientos;
        }

        /// <summary>
        /// Tries the marker formats in a fixed priority order, and the first marker present decides
        /// the branch even if cutting there fails. Because IndexOf returns -1 when a terminator is
        /// missing, Substring can get a negative length and throw. The catch then returns the error
        /// message instead of an empty string.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";
            try
            {
                int indexTemp, indexFinal;
                // Takes the token between "Finca Nº " and the next space. For example, "Finca Nº
                // 4521 de ..." gives "4521". If no space follows, the negative length throws and
                // the error message is returned.
                if (pText.IndexOf(@"Finca Nº ") != -1)
                {
                    indexTemp = pText.IndexOf(@"Finca Nº ");
                    indexTemp += @"Finca Nº ".Length;
                    indexFinal = pText.IndexOf(@" ", indexTemp);
                    resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Trim();
                }
                else if (pText.IndexOf(@"Nº:") != -1)
                {
                    // Takes the rest of the line after "Nº:". Without a newline after it, the
                    // Substring call throws.
                    indexTemp = pText.IndexOf(@"Nº:");
                    indexTemp += @"Nº:".Length;
                    indexFinal = pText.IndexOf("\n", indexTemp);

                    resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Trim();
                    // Values longer than 6 characters that do not end in "BIS" are cut at the
                    // first of "IDUFIR", "de la sección", "." or a newline, checked in that
                    // priority. For example, "1234 IDUFIR: ..." becomes "1234 ", and the final
                    // trim removes the trailing space.
                    if (resultado.Length > 6 && !resultado.EndsWith("BIS"))
                    {
                        if (resultado.IndexOf("IDUFIR") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf(@"IDUFIR"));
                        else if (resultado.IndexOf("de la sección") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf(@"de la sección"));
                        else if (resultado.IndexOf(".") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf(@"."));
                        else if (resultado.IndexOf("\n") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("\n"));
                    }
                    // If the value is still longer than LongitudMaximaNumFinca, only the part
                    // before its first space is kept. When the value has no space, it is left as
                    // it is.
                    if (resultado.Length > LongitudMaximaNumFinca)
                    {
                        indexFinal = resultado.IndexOf(" ");
                        if (indexFinal != -1)
                            resultado = resultado.Substring(0, indexFinal);
                    }
                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    // Takes the text between the marker and the next " de", without trimming here.
                    // The return statement trims it.
                    indexTemp = pText.IndexOf(@"Número de Finca Registral:");
                    indexTemp += @"Número de Finca Registral:".Length;
                    indexFinal = pText.IndexOf(" de", indexTemp);

                    resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                }
                else if (Regex.IsMatch(pText, @"(?<=Finca) 13207 (?=de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The lookbehind and lookahead require "Finca" before and "de " after the
                    // fixed literal, and the matched value includes the spaces around it, which
                    // are trimmed on return.
                    resultado = Regex.Match(pText, @"(?<=Finca) 13207 (?=de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                {
                    // Takes the token up to the next space. If that token is not a whole number,
                    // the end moves to the end of the line. If there is no newline either,
                    // indexFinal is set to 0 and the result stays empty. For example, "Finca: A-12
                    // bis\n" fails to parse "A-12", so it yields "A-12 bis".
                    if (pText.IndexOf(@"Finca:") != -1)
                    {
                        indexTemp = pText.IndexOf(@"Finca: ");
                        indexTemp += @"Finca: ".Length;
                        indexFinal = pText.IndexOf(@" ", indexTemp);
                        long temp;
                        if (!long.TryParse(pText.Substring(indexTemp, indexFinal - indexTemp), out temp))
                        {
                            indexFinal = 0;
                            if (pText.IndexOf("\n", indexTemp) != -1)
                            {
                                indexFinal = pText.IndexOf("\n", indexTemp);
                            }
                        }
                        if (indexFinal != 0)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }
                    else if (pText.IndexOf(@"Finca :") != -1)
                    {
                        // Ends at the newline, or at an earlier " de" on the same line; the count
                        // argument limits that search to the current line. For example, "Finca :
                        // 771 de Sección 2\n" gives "771" after trimming.
                        indexTemp = pText.IndexOf(@"Finca :");
                        indexTemp += @"Finca :".Length;
                        indexFinal = pText.IndexOf("\n", indexTemp);
                        if (indexFinal != -1 && pText.IndexOf(@" de", indexTemp, indexFinal - indexTemp) != -1)
                            indexFinal = pText.IndexOf(@" de", indexTemp, indexFinal - indexTemp);
                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }

                    else if (pText.IndexOf(@"Datos Registrales Finca número") != -1)
                    {
                        // Takes the text between the marker and the next "Tomo". For example,
                        // "Datos Registrales Finca número 9031 Tomo 1200" gives "9031" after
                        // trimming.
                        indexTemp = pText.IndexOf(@"Datos Registrales Finca número");
                        indexTemp += @"Datos Registrales Finca número".Length;
                        indexFinal = pText.IndexOf(@"Tomo", indexTemp);
                        if (indexFinal != 0)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }
                }

                // Trimming both ends removes the spaces that the regex branch and the untrimmed
                // branches leave behind.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This message is not empty, so callers that retry only on an empty string keep
                // it.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Works through a long ordered chain of marker phrases, and the first one found picks how
        /// start and end positions are chosen. ExtraerDatosFinca calls it on the description and
        /// then, if the result is empty, on the whole text. Every path ends with the same clean-up:
        /// cut at "\nSUPERFICIE", turn line breaks into spaces, and trim. Any exception returns the
        /// error message.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";
            try
            {
                int indexTemp, indexFinal;
                // Line breaks are flattened before searching, so the result is one line, and the
                // later "\nSUPERFICIE" cut cannot match on this path. The end is the description
                // banner, or an earlier "Superf" after the start. If the end does not fall after
                // the start, the result stays empty.
                if (pText.IndexOf(@"------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");
                    indexTemp = pText.IndexOf(@"------------------ LOCALIZACIÓN ------------------");
                    indexTemp += @"------------------ LOCALIZACIÓN ------------------".Length;
                    indexFinal = pText.IndexOf(@"---------------------- DESCRIPCION DE LA FINCA: ----------------------");
                    // "Superf" is used as the end only when it comes before the description
                    // header; if "Superf" is missing, the end stays at the description header.
                    if (pText.IndexOf("Superf", indexTemp) != -1 && pText.IndexOf("Superf", indexTemp) < indexFinal)
                        indexFinal = pText.IndexOf("Superf", indexTemp);
                    if (indexFinal > indexTemp)
                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                }

                else if (pText.IndexOf(@"ENTIDAD REGISTRAL N") != -1)
                {
                    // An empty result is returned on purpose. When this runs on the description,
                    // ExtraerDatosFinca then retries on the whole text.
                    resultado = "";
                }

                else if (pText.IndexOf(@"Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The search ignores case, and the start skips "Vía Pública:" without its
                    // trailing space, so the leading space is trimmed later. The end is the
                    // newline. Only when there is no newline does the end become "Referencia
                    // Catastral:", or an earlier "Situación:". With neither a newline nor
                    // "Referencia Catastral:", the end is -1 and the call throws.
                    indexTemp = pText.IndexOf(@"Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    indexTemp += @"Vía Pública:".Length;
                    indexFinal = pText.IndexOf("\n", indexTemp);
                    if (indexFinal == -1 && pText.IndexOf("Referencia Catastral:", indexTemp) != -1)
                    {
                        indexFinal = pText.IndexOf("Referencia Catastral:", indexTemp);
                        if (pText.IndexOf("Situación:", indexTemp) != -1 && indexFinal > pText.IndexOf("Situación:", indexTemp))
                            indexFinal = pText.IndexOf("Situación:", indexTemp);
                    }
                    resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Trim();
                }
                else if (pText.IndexOf(@"Lindante:") != -1)
                {
                    // Takes the text after "Lindante:" up to the first period after it.
                    indexTemp = pText.IndexOf(@"Lindante:");
                    indexTemp += @"Lindante:".Length;
                    indexFinal = pText.IndexOf(@".", indexTemp);
                    resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Trim();
                }
                else
                {
                    int indexTemp2;
                    if (pText.IndexOf(@"sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The start is "sector", moved forward to the first "calle", or failing
                        // that "Avenida", found after it. The default end is the first comma after
                        // "sector", and indexTemp2 holds the first period. With " números ... y ",
                        // the end moves to the comma after the "y". With only " número", it moves
                        // to the comma after that word.
                        indexTemp = pText.IndexOf(@"sector", StringComparison.CurrentCultureIgnoreCase);
                        indexFinal = pText.IndexOf(@",", indexTemp);
                        indexTemp2 = pText.IndexOf(@".", indexTemp);
                        if (pText.IndexOf(@"calle", indexTemp, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexTemp = pText.IndexOf(@"calle", indexTemp, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf(@"Avenida", indexTemp, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexTemp = pText.IndexOf(@"Avenida", indexTemp, StringComparison.CurrentCultureIgnoreCase);
                        if (pText.IndexOf(" números", indexTemp) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", indexTemp) + " números".Length) != -1)
                            {
                                indexFinal = pText.IndexOf("y", pText.IndexOf(" números", indexTemp) + " números".Length);
                                if (pText.IndexOf(",", indexFinal) != -1)
                                    indexFinal = pText.IndexOf(",", indexFinal);
                            }
                        }
                        else if (pText.IndexOf(" número", indexTemp) != -1)
                            indexFinal = pText.IndexOf(",", pText.IndexOf(" número", indexTemp) + " número".Length);



                        // A period that comes before the comma end wins. For example, with no
                        // period, "sector 3, calle Mayor números 4 y 6, planta" gives "calle Mayor
                        // números 4 y 6".
                        if (indexTemp2 < indexFinal && indexTemp2 != -1)
                            resultado = pText.Substring(indexTemp, indexTemp2 - indexTemp);
                        else if (indexFinal != -1)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp);


                        // This cut is case-sensitive, so it catches only upper-case "SUPERFICIE"
                        // inside the extracted span.
                        if (resultado.IndexOf("SUPERFICIE") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("SUPERFICIE"));
                        resultado = resultado.Replace("\r\n", " ");

                    }
                    else if (pText.IndexOf(@"Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(@"Ref.Catastral:") != -1)
                    {
                        // Both markers must be present. The address is the text between
                        // "Localización:" and "Ref.Catastral:", or an earlier "NºOrden:" if one
                        // appears after the start.
                        indexTemp = pText.IndexOf(@"Localización:", StringComparison.CurrentCultureIgnoreCase);
                        indexTemp += @"Localización:".Length;
                        indexFinal = pText.IndexOf(@"Ref.Catastral:", indexTemp);
                        if (pText.IndexOf("NºOrden:") != -1 && indexFinal > pText.IndexOf("NºOrden:", indexTemp))
                            indexFinal = pText.IndexOf("NºOrden:", indexTemp);
                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }
                    else if (pText.IndexOf(@"- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The start is the first "identificada como" anywhere in the text. The
                        // text runs up to the next ".-", and without one the result stays empty.
                        indexTemp = pText.IndexOf(@"identificada como", StringComparison.CurrentCultureIgnoreCase);
                        indexTemp += @"identificada como".Length;
                        indexFinal = pText.IndexOf(@".-", indexTemp);
                        if (indexFinal != -1)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }
                    else if (pText.IndexOf(@"Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf(@"Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        // This branch is taken only when "planta" is absent or comes after
                        // "Vivienda situada ". The end is ".-", else the first ".", and is moved
                        // back to "Tiene una superficie " if that comes earlier.
                        indexTemp = pText.IndexOf(@"Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        indexTemp += @"Vivienda situada ".Length;
                        indexFinal = pText.IndexOf(@".-", indexTemp);
                        if (indexFinal == -1 && pText.IndexOf(".", indexTemp) != -1)
                            indexFinal = pText.IndexOf(".", indexTemp);
                        if (indexFinal != -1 && pText.IndexOf(@"Tiene una superficie ", indexTemp) != -1 && indexFinal > pText.IndexOf(@"Tiene una superficie ", indexTemp))
                            indexFinal = pText.IndexOf(@"Tiene una superficie ", indexTemp);

                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }
                    else if (pText.IndexOf(@"Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(@"situada en la planta") == -1)
                    {
                        // The case-sensitive "situada en la planta" test keeps floor descriptions
                        // out of this branch. A period right after "AV" is an abbreviation, so the
                        // end falls back to " una superficie", which is also used when it comes
                        // before the period. For example, "Situada en AV. de Europa, con una
                        // superficie" yields "AV. de Europa".
                        indexTemp = pText.IndexOf(@"Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        indexTemp += @"Situada en ".Length;
                        indexFinal = pText.IndexOf(@".", indexTemp);
                        if (pText.IndexOf(@"AV.", indexTemp) != -1 && pText.IndexOf(@"AV.", indexTemp) + @"AV".Length == indexFinal)
                            indexFinal = -1;
                        if (indexFinal == -1 || (indexFinal != -1 && pText.IndexOf(@" una superficie", indexTemp) != -1 && indexFinal > pText.IndexOf(@" una superficie", indexTemp)))
                            indexFinal = pText.IndexOf(@" una superficie", indexTemp);

                        if (pText.IndexOf(@"Avenida", indexTemp, StringComparison.CurrentCultureIgnoreCase) != -1)
                            indexTemp = pText.IndexOf(@"Avenida", indexTemp, StringComparison.CurrentCultureIgnoreCase);

                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Replace("\r\n", " ");
                        // Every " y" and " con" is removed anywhere in the span, and then a
                        // trailing comma is dropped.
                        resultado = resultado.Replace(" y", "");
                        resultado = resultado.Replace(" con", "");
                        if (resultado.EndsWith(","))
                            resultado = resultado.Remove(resultado.LastIndexOf(","));
                    }
                    else if (pText.IndexOf(@"señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(@"Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && (pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf(@"señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        // Parking spaces are excluded, and "planta" must be absent or come later.
                        // Because ".-" starts with a period, the chosen end is in practice the
                        // first period after the start. With no period at all, the result stays
                        // empty.
                        indexTemp = pText.IndexOf(@"señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        indexTemp += @"señalada con ".Length;
                        indexFinal = pText.IndexOf(@".-", indexTemp);
                        if (indexFinal == -1 || (indexFinal != -1 && pText.IndexOf(@".", indexTemp) != -1 && pText.IndexOf(@".", indexTemp) < indexFinal))
                            indexFinal = pText.IndexOf(@".", indexTemp);
                        if (indexFinal != -1)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }
                    else if (pText.IndexOf(@"URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(@"Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // If a period comes before the end of the line (or there is no newline),
                        // the start moves past that period. For example, "URBANA: Número doce.
                        // Piso 1º ... Número de Propiedad Horizontal:" yields "Piso 1º ...".
                        // Otherwise the start is "URBANA:" itself.
                        indexTemp = pText.IndexOf(@"URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        if ((pText.IndexOf(".", indexTemp) != -1 && pText.IndexOf(".", indexTemp) < pText.IndexOf("\n", indexTemp)) || pText.IndexOf("\n", indexTemp) == -1)
                            indexTemp = pText.IndexOf(".", indexTemp) + 1;

                        indexFinal = pText.IndexOf(@"Número de Propiedad Horizontal:", indexTemp, StringComparison.CurrentCultureIgnoreCase);
                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                    }



                    else if (pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Starting from "planta", this looks for a street keyword in priority
                        // order: calle (if before any carretera), carretera (if before any
                        // polígono), polígono, avinguda (only after planta), avenida, RONDA,
                        // PLAZA. Each sets a comma end in indexFinal and a period end in
                        // indexTemp2.
                        indexTemp = pText.IndexOf(@"planta", StringComparison.CurrentCultureIgnoreCase);
                        indexFinal = -1;
                        indexTemp2 = -1;

                        int indexTemp3 = pText.IndexOf(@"calle", StringComparison.CurrentCultureIgnoreCase);
                        if (indexTemp3 != -1 && (indexTemp3 < pText.IndexOf(@"carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf(@"carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            indexFinal = pText.IndexOf(@",", indexTemp3);
                            indexTemp2 = pText.IndexOf(@".", indexTemp3);
                            // For ", números ... y ...", the end is moved to the comma after the
                            // "y", so both house numbers are kept.
                            if (pText.IndexOf(@", números", indexTemp3) != -1 && indexFinal == pText.IndexOf(@", números", indexTemp3))
                            {

                                if (pText.IndexOf(@" y ", pText.IndexOf(@", números", indexTemp3) + ", números".Length) != -1)
                                {
                                    indexFinal = pText.IndexOf("y", pText.IndexOf(@", números", indexTemp3) + ", números".Length);
                                    if (pText.IndexOf(",", indexFinal) != -1)
                                        indexFinal = pText.IndexOf(",", indexFinal);
                                }
                            }
                            // ", número" also matches the start of ", números", so this moves the
                            // end only when the plural step above left it on that comma.
                            if (pText.IndexOf(@", número", indexTemp3) != -1 && indexFinal == pText.IndexOf(@", número", indexTemp3))
                                indexFinal = pText.IndexOf(@",", pText.IndexOf(@", número", indexTemp3) + ", número".Length);
                        }
                        else
                        {
                            indexTemp3 = pText.IndexOf(@"carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (indexTemp3 != -1 && (indexTemp3 < pText.IndexOf(@"polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf(@"polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                indexFinal = pText.IndexOf(@",", indexTemp3);
                                indexTemp2 = pText.IndexOf(@".", indexTemp3);
                            }
                            else
                            {
                                indexTemp3 = pText.IndexOf(@"polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (indexTemp3 != -1)
                                {
                                    indexFinal = pText.IndexOf(@",", indexTemp3);
                                    indexTemp2 = pText.IndexOf(@".", indexTemp3);
                                }
                                else
                                {
                                    indexTemp3 = pText.IndexOf(@"avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (indexTemp3 > indexTemp && indexTemp3 != -1)
                                    {
                                        indexFinal = pText.IndexOf(@",", indexTemp3);
                                        indexTemp2 = pText.IndexOf(@".", indexTemp3);
                                    }
                                    else if (pText.IndexOf(@"avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexTemp3 = pText.IndexOf(@"avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (indexTemp3 != -1)
                                        {
                                            indexFinal = pText.IndexOf(@",", indexTemp3);
                                            indexTemp2 = pText.IndexOf(@".", indexTemp3);
                                            if (pText.IndexOf(@", número", indexTemp3) != -1 && indexFinal == pText.IndexOf(@", número", indexTemp3))
                                                indexFinal = pText.IndexOf(@",", pText.IndexOf(@", número", indexTemp3) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf(@"RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexTemp3 = pText.IndexOf(@"RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (indexTemp3 != -1)
                                        {
                                            // With RONDA, the end is "Planta", or the end of the
                                            // line after a later "Puerta". Without "Planta", it is
                                            // the end of the RONDA line.
                                            if (pText.IndexOf("Planta", indexTemp3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                indexFinal = pText.IndexOf("Planta", indexTemp3, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", indexTemp3, StringComparison.CurrentCultureIgnoreCase) != -1 && indexFinal != -1 && pText.IndexOf("Puerta", indexTemp3, StringComparison.CurrentCultureIgnoreCase) > indexFinal)
                                                {
                                                    indexFinal = pText.IndexOf("Puerta", indexTemp3, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", indexFinal) != -1)
                                                        indexFinal = pText.IndexOf("\n", indexFinal);
                                                }
                                            }
                                            else
                                                indexFinal = pText.IndexOf("\n", indexTemp3, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf(@"PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        indexTemp3 = pText.IndexOf(@"PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (indexTemp3 != -1)
                                            indexFinal = pText.IndexOf(@".", indexTemp3, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }



                        // If no keyword was found, the end is the first period after "planta". If
                        // the keyword comes before "planta", the start moves back to it. For
                        // example, "planta primera, calle Real, número 5, de ..." keeps the start
                        // at planta and yields "planta primera, calle Real, número 5".
                        if (indexTemp3 == -1)
                            indexFinal = pText.IndexOf(@".", indexTemp);
                        else if (indexTemp3 < indexTemp)
                            indexTemp = indexTemp3;


                        // The period end wins when it comes first. When neither end exists,
                        // DatoNoHallado is returned instead of an empty string, so
                        // ExtraerDatosFinca does not retry.
                        if (indexTemp2 < indexFinal && indexTemp2 != -1)
                            resultado = pText.Substring(indexTemp, indexTemp2 - indexTemp).Replace("\r\n", " ");
                        else if (indexFinal != -1)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Replace("\r\n", " ");
                        else
                            resultado = DatoNoHallado;
                    }
                    else if (pText.IndexOf(@"calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The end is the first period. Without one, the end is the space after the
                        // token that follows "número ". indexTemp2 is the first comma after
                        // "calle".
                        indexTemp = pText.IndexOf(@"calle", StringComparison.CurrentCultureIgnoreCase);
                        indexFinal = pText.IndexOf(@".", indexTemp);
                        indexTemp2 = pText.IndexOf(@",", indexTemp);
                        if (indexFinal == -1 && pText.IndexOf(@"número ", indexTemp) != -1)
                        {
                            indexFinal = pText.IndexOf(@"número ", indexTemp);
                            if (pText.IndexOf(@" ", indexFinal + "número ".Length) != -1)
                                indexFinal = pText.IndexOf(@" ", indexFinal + "número ".Length);
                        }

                        // This ", número" is searched from the beginning of the text, and it
                        // extends the comma end only when it is the very comma found after
                        // "calle".
                        if (pText.IndexOf(@", número") != -1 && pText.IndexOf(@", número") == indexTemp2)
                            indexTemp2 = pText.IndexOf(@",", pText.IndexOf(@", número") + ", número".Length);
                        if (indexTemp2 < indexFinal && indexTemp2 != -1)
                            resultado = pText.Substring(indexTemp, indexTemp2 - indexTemp).Replace("\r\n", " ");
                        else
                        {
                            // If the span crosses a line break, it is shortened to the first line.
                            // The result is blanked when "domicilio profesional" appears after
                            // "CARGAS DE LA FINCA".
                            if (pText.Substring(indexTemp, indexFinal - indexTemp).Contains("\n"))
                                indexFinal = pText.IndexOf("\n", indexTemp);
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp);
                            if (pText.IndexOf(@"domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                                pText.IndexOf(@"domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                resultado = "";
                        }
                    }
                    else if (pText.IndexOf(@"Vía Pública:") != -1)
                    {
                        // Takes the text after "Vía Pública:" up to the newline, and trims it.
                        indexTemp = pText.IndexOf(@"Vía Pública:");
                        indexTemp += @"Vía Pública:".Length;
                        indexFinal = pText.IndexOf("\n", indexTemp);
                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Trim();
                    }
                    else if (pText.IndexOf(@"carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Takes the text from "carrer" up to the first comma, or to the newline if
                        // one comes inside that span.
                        indexTemp = pText.IndexOf(@"carrer", StringComparison.CurrentCultureIgnoreCase);
                        indexFinal = pText.IndexOf(@",", indexTemp);
                        if (pText.Substring(indexTemp, indexFinal - indexTemp).Contains("\n"))
                            indexFinal = pText.IndexOf("\n", indexTemp);
                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Trim();
                    }
                    else if (pText.IndexOf(@"acceso por el ") != -1)
                    {
                        // Skips a marker length of 14 characters and then takes the text up to the
                        // next comma.
                        indexTemp = pText.IndexOf(@"acceso por el ");
                        indexTemp += @"acesso por el ".Length;
                        indexFinal = pText.IndexOf(@",", indexTemp);
                        resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf(@"carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Uses the period when it exists and comes before the comma. Otherwise it
                        // uses the comma, and without a comma the call throws.
                        indexTemp = pText.IndexOf(@"Carretera", StringComparison.CurrentCultureIgnoreCase);
                        indexFinal = pText.IndexOf(@".", indexTemp);
                        indexTemp2 = pText.IndexOf(@",", indexTemp);
                        if (indexFinal != -1 && indexFinal < indexTemp2)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Replace("\r\n", " ");
                        else
                            resultado = pText.Substring(indexTemp, indexTemp2 - indexTemp).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf(@"Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Same end rule as the carretera branch, starting at the first "Local" in
                        // any case, which also matches words such as "Localidad".
                        indexTemp = pText.IndexOf(@"Local", StringComparison.CurrentCultureIgnoreCase);
                        indexFinal = pText.IndexOf(@".", indexTemp);
                        indexTemp2 = pText.IndexOf(@",", indexTemp);
                        if (indexFinal != -1 && indexFinal < indexTemp2)
                            resultado = pText.Substring(indexTemp, indexFinal - indexTemp).Replace("\r\n", " ");
                        else
                            resultado = pText.Substring(indexTemp, indexTemp2 - indexTemp).Replace("\r\n", " ");
                    }
                }

                // A line that starts with "SUPERFICIE", in any case, and everything after it are
                // cut off before the line breaks are flattened.
                if (resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    indexFinal = resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (indexFinal != -1)
                        resultado = resultado.Substring(0, indexFinal);
                }
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returned for any exception in the chain above. It is not empty, so
                // ExtraerDatosFinca keeps it without retrying on the whole text.
                return "Error al obtener la Dirección de la Finca";
            }
        }
    }
}
