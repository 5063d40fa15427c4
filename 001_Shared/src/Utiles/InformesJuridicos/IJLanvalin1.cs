/*
 * Fills a NotaSimple from its full text by finding labelled markers and cutting out the text
 * between a start position and a terminator. Procesar runs the steps in a set order: pending diary
 * entries, property data, ownership, then charges, storing each result on the note it receives and
 * returning that same note. Several fields are first sought in a narrower text, such as the
 * property description or the ownership block, and are searched again in the whole text when that
 * first search comes back empty. ObtenerNumeroFinca and ObtenerDireccionFinca each test a fixed
 * list of marker layouts in order, use the first one present, and return a fixed Spanish error
 * message when an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJLanvalin1 : UtilesProcesarNotas
    {
        /// <summary>
        /// The order matters: ExtraerCargas reads pNota.Titularidad.Notario, which is only filled
        /// after ExtraerTitularidades has replaced Titularidad with a new object. The instance
        /// passed in is the one modified and returned.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);            
            return pNota;
        }

        /// <summary>
        /// Titulares, Fecha, Notario and Titulo come only from the ownership block, while Folio,
        /// Tomo and Libro can also be found in the whole text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            //Si no lo he obtenido buscamos en el texto de las oraciones completo
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Either DatoNoHallado or an empty string triggers the retry over TextoCompleto; any
            // other value from the block is kept.
            if(pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }


        /// <summary>
        /// DescripcionFinca is extracted first because the address, coefficient, IDUFIR and
        /// cadastral reference are searched in it before the full text. Superficie, NFinca and
        /// Seccion come from the full text only.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            var texto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty string triggers the full-text retry here, unlike the ownership fields,
            // which also retry on DatoNoHallado. ObtenerDireccionFinca returns empty when no
            // marker matches or for the ENTIDAD REGISTRAL layout, but its error message is not
            // empty and so is kept as the address.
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

        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Both subheading phrases are removed before the comparisons and the split below, and
            // this cleaned text is what BloqueCompletoCargas stores.
            string bloque = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloque;
            pNota.Cargas = new List<Cargas>();
            // There are three outcomes. If the block is not found, the list holds one placeholder
            // whose text fields are all DatoNoHallado, which keeps "not found" distinct from "no
            // charges". A free-of-charges text gives an empty list. Anything else yields one entry
            // per charge.
            if (bloque == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado, });
            }
            else if (bloque == FincaLibreCargas || bloque.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
            }
            else
            {
                // Each string from SepararBloqueCargas becomes one Cargas, and the holder's notary
                // is passed to ObtenerNotarioCarga for every piece.
                List<string> cargasFinales = SepararBloqueCargas(bloque);

                foreach (string carga in cargasFinales)
                {
                    // Descripcion keeps the raw charge text with each line-break character turned
                    // into a space, so a \r\n pair becomes two spaces.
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

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
           // The block search is done by ObtenerBloqueAsientosPendientesDiario, and its result is
           // returned unchanged.
           return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }






        /// <summary>
        /// Obtiene el Numero de Finca del texto pasado por parámetro
        /// </summary>
        /// <param name="pText">Texto a validar</param>
        /// <returns>Numero de Finca en formato String</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // The markers below are tested in a fixed order and only the first one present is
            // used; with none present the result is an empty string. Any exception is caught and
            // the error text is returned in place of a number. One example is a negative Substring
            // length when no terminator follows the marker.
            string val = "";

            try
            {
                int inicio, fin;
                // Example: "Finca Nº 1234 de la sección" starts after the marker and stops at the
                // next space, giving "1234".
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    inicio = pText.IndexOf("Finca Nº ");
                    inicio = inicio + "Finca Nº ".Length;
                    fin = pText.IndexOf(" ", inicio);

                    val = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    // This layout reads to the end of the line, so trailing text on the same line
                    // has to be cut off by the checks below.
                    inicio = pText.IndexOf("Nº:");
                    inicio = inicio + "Nº:".Length;
                    fin = pText.IndexOf("\n", inicio);

                    val = pText.Substring(inicio, fin - inicio).Trim();

                    // Values longer than six characters are cut at the first of IDUFIR, "de la
                    // sección" or a period, checked in that priority; values ending in BIS are
                    // left whole. Example: "5678 IDUFIR 0001" becomes "5678 ", which the final
                    // trim turns into "5678".
                    if (val.Length > 6 && !val.EndsWith("BIS"))
                    {
                        if (val.IndexOf("IDUFIR") != -1)
                            val = val.Substring(0, val.IndexOf("IDUFIR"));
                        else if (val.IndexOf("de la sección") != -1)
                            val = val.Substring(0, val.IndexOf("de la sección"));
                        else if (val.IndexOf(".") != -1)
                            val = val.Substring(0, val.IndexOf("."));
                        else if (val.IndexOf("\n") != -1)
                            val = val.Substring(0, val.IndexOf("\n"));
                    }

                    // A value still longer than LongitudMaximaNumFinca keeps only its first
                    // space-separated word.
                    if (val.Length > LongitudMaximaNumFinca)
                    {
                        fin = val.IndexOf(" ");
                        if (fin != -1)
                            val = val.Substring(0, fin);
                    }

                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    // The number ends at the first " de" after the label; surrounding spaces are
                    // removed by the final trim.
                    inicio = pText.IndexOf("Número de Finca Registral:");
                    inicio = inicio + "Número de Finca Registral:".Length;
                    fin = pText.IndexOf(" de", inicio);
                    val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    // The value first runs to the next space and must parse as a long. If it does
                    // not, the end moves to the line break, and with no line break the value stays
                    // empty. Example: "Finca: 1234\nTomo 5" first yields "1234\nTomo", which fails
                    // to parse, so the end becomes the line break and the result is "1234".
                    inicio = pText.IndexOf("Finca: ");
                    inicio = inicio + "Finca: ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    long val2;

                    if (!long.TryParse(pText.Substring(inicio, fin - inicio), out val2))
                    {
                        fin = 0;
                        if (pText.IndexOf("\n", inicio) != -1)
                        {
                            fin = pText.IndexOf("\n", inicio);
                        }
                    }

                    if (fin != 0)
                        val = pText.Substring(inicio, fin - inicio);

                }
                else if (pText.IndexOf("Finca :") != -1)
                {
                    inicio = pText.IndexOf("Finca :");
                    inicio = inicio + "Finca :".Length;

                    fin = pText.IndexOf("\n", inicio);
                    // Inside the current line the value stops before " de", so "Finca : 1234 de
                    // Lanvalin" gives "1234".
                    if (fin != -1 && pText.IndexOf(" de", inicio, fin - inicio) != -1)
                        fin = pText.IndexOf(" de", inicio, fin - inicio);

                    val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                {
                    // The number is everything between the label and the next "Tomo". For example,
                    // "Datos Registrales Finca número 77 Tomo 12" gives " 77 ", which is trimmed
                    // to "77" on return.
                    inicio = pText.IndexOf("Datos Registrales Finca número");
                    inicio = inicio + "Datos Registrales Finca número".Length;
                    fin = pText.IndexOf("Tomo", inicio);
                    if (fin != 0)
                        val = pText.Substring(inicio, fin - inicio);
                }


                // Every branch ends with trimming both sides, so a space after a label or before a
                // terminator does not reach the result.
                return val.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener el Numero de Finca");
            }
        }
       
        /// <summary>
        /// Obtiene la dirección de la finca del texto pasado por parámetros
        /// </summary>
        /// <param name="pText">Texto a validar, normalmente Descripción de la finca</param>
        /// <returns>La Localización de la finca</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Markers are tested in a fixed priority order, and the first one present chooses the
            // cutting rule. A text that matches several layouts is therefore handled by the
            // earliest branch below, not by the earliest position in the text. ExtraerDatosFinca
            // calls this with the property description first, and again with the full note text
            // when the result is empty.
            string val = "";

            try
            {

                if (pText.IndexOf("------------------ LOCALIZACIÓN ------------------") != -1)
                {
                    // Line breaks become single spaces, so positions keep their values and the cut
                    // text comes out on one line.
                    pText = pText.Replace("\n", " ");
                    pText = pText.Replace("\r", " ");

                    int inicio = pText.IndexOf("------------------ LOCALIZACIÓN ------------------");
                    
                    inicio = inicio + "------------------ LOCALIZACIÓN ------------------".Length;
                    // The section ends at the DESCRIPCION header, or at the "Superf" position when
                    // that index is lower. Nothing is taken unless the end lies after the start,
                    // so a missing end header leaves the address empty.
                    int fin = pText.IndexOf("---------------------- DESCRIPCION DE LA FINCA: ----------------------");

                    if (pText.IndexOf("Superf", inicio) < fin)
                        fin = pText.IndexOf("Superf", inicio);

                    if (fin > inicio)
                        val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1)
                {
                    // This layout yields an empty address, which in ExtraerDatosFinca triggers a
                    // second search over the full text.
                    val = "";
                }
                else if (Regex.IsMatch(pText, "V(í|i)a P(ú|u)blica:", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The regex accepts the label with or without accents and in any case. Each
                    // alternative is one character, so every match has the length of "Vía
                    // Pública:" and the offset added is right for all of them.
                    int inicio = Regex.Match(pText, "V(í|i)a P(ú|u)blica:", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Index;
                    inicio = inicio + "Vía Pública:".Length;
                    // The value ends at the line break. Only when there is none does it stop at
                    // "Número:", then "Planta:", then "Superficie:", tried in that order rather
                    // than by position.
                    int fin = pText.IndexOf("\n", inicio);
                    if (fin == -1 && pText.IndexOf("Número:", inicio) != -1) fin = pText.IndexOf("Número:", inicio);
                    if (fin == -1 && pText.IndexOf("Planta:", inicio) != -1) fin = pText.IndexOf("Planta:", inicio);
                    if (fin == -1 && pText.IndexOf("Superficie:", inicio) != -1) fin = pText.IndexOf("Superficie:", inicio);

                    val = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // The address is the text from the label to the next period, trimmed.
                    int inicio = pText.IndexOf("Lindante:");
                    inicio = inicio + "Lindante:".Length;
                    int fin = pText.IndexOf(".", inicio);

                    val = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("sector",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is "sector", but it jumps ahead to a later "calle", or else
                    // "Avenida", when one is present; both ends are then recomputed from the new
                    // start.
                    int inicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    int fin = pText.IndexOf(",", inicio);
                    int fin2 = pText.IndexOf(".", inicio);

                    if (pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("calle", inicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(",", inicio);
                    fin2 = pText.IndexOf(".", inicio);

                    // " números" is tested before " número" because the singular is a prefix of
                    // the plural. With the plural and a " y ", the end moves to the comma after
                    // the second number: "sector norte, calle Mayor, números 3 y 5, planta 2."
                    // gives "calle Mayor, números 3 y 5". With the singular, "calle Luna, número
                    // 7, bajo." gives "calle Luna, número 7".
                    if (pText.IndexOf(" números", inicio) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", inicio) + " números".Length) != -1)
                        {
                            fin = pText.IndexOf("y", pText.IndexOf(" números", inicio) + " números".Length);
                            if (pText.IndexOf(",", fin) != -1)
                                fin = pText.IndexOf(",", fin);
                        }
                    }
                    else if (pText.IndexOf(" número", inicio) != -1)
                        fin = pText.IndexOf(",", pText.IndexOf(" número", inicio) + " número".Length);

                    // Of the comma end and the first period after the start, the earlier one is
                    // used.
                    if (fin2 < fin && fin2 != -1)
                        val = pText.Substring(inicio, fin2 - inicio);
                    else if (fin != -1)
                        val = pText.Substring(inicio, fin - inicio);

                    // Any uppercase "SUPERFICIE" inside the cut text is dropped together with
                    // everything after it.
                    if (val.IndexOf("SUPERFICIE") != -1)
                        val = val.Substring(0, val.IndexOf("SUPERFICIE"));

                    val = val.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                {
                    // The address runs from the label to "Ref.Catastral:", or to "NºOrden:" when
                    // that label comes first after the start.
                    int inicio = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + "Localización:".Length;
                    int fin = pText.IndexOf("Ref.Catastral:", inicio);
                    if (pText.IndexOf("NºOrden:") != -1 && fin > pText.IndexOf("NºOrden:", inicio))
                        fin = pText.IndexOf("NºOrden:", inicio);

                    val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The address starts after "identificada como" and ends at the first ".-";
                    // without that terminator it stays empty.
                    int inicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + "identificada como".Length;
                    int fin = pText.IndexOf(".-", inicio);

                    if (fin != -1)
                        val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                    ||
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // This branch applies only when "planta" is absent or first appears after
                    // "Vivienda situada ". The end is the first ".-", or else the first period,
                    // pulled back to "Tiene una superficie " when that phrase comes earlier.
                    int inicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + "Vivienda situada ".Length;
                    int fin = pText.IndexOf(".-", inicio);
                    if (fin == -1 && pText.IndexOf(".", inicio) != -1) fin = pText.IndexOf(".", inicio);
                    if (fin != -1 && pText.IndexOf("Tiene una superficie ", inicio) != -1 && fin > pText.IndexOf("Tiene una superficie ", inicio))
                        fin = pText.IndexOf("Tiene una superficie ", inicio);

                    val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    int inicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + "Situada en ".Length;
                    int fin = pText.IndexOf(".", inicio);
                    // If the first period is the dot of an "AV." abbreviation, it is ignored and
                    // the end falls to " una superficie". Example: "Situada en AV. del Mar, 4, con
                    // una superficie" cuts "AV. del Mar, 4, con", which the removals below turn
                    // into "AV. del Mar, 4".
                    if (pText.IndexOf("AV.", inicio) != -1 && pText.IndexOf("AV.", inicio) + "AV".Length == fin) fin = -1;
                    if (fin == -1 || (fin != -1 && pText.IndexOf(" una superficie", inicio) != -1 && fin > pText.IndexOf(" una superficie", inicio)))
                        fin = pText.IndexOf(" una superficie", inicio);
                    // A later "Avenida" moves the start forward, dropping the text before it.
                    if (pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        inicio = pText.IndexOf("Avenida", inicio, StringComparison.CurrentCultureIgnoreCase);


                    val = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    // Every " y" and " con" is removed wherever it occurs, and then a single
                    // trailing comma is stripped.
                    val = val.Replace(" y", "");
                    val = val.Replace(" con", "");
                    if(val.EndsWith(","))
                        val = val.Remove(val.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                           pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && ((pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1
                            ||
                            (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))))
                {
                    // The address ends at the first period after "señalada con "; a ".-"
                    // terminator also begins with that period. With no period the address stays
                    // empty.
                    int inicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    inicio = inicio + "señalada con ".Length;
                    int fin = pText.IndexOf(".-", inicio);
                    if (fin == -1 || (fin != -1 && pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < fin))
                        fin = pText.IndexOf(".", inicio);

                    if (fin != -1)
                        val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1
                    &&
                    pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is "URBANA:" itself, moved just past the first period when that
                    // period lies before the next line break or when no line break follows. The
                    // end is "Número de Propiedad Horizontal:".
                    var inicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    if ((pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < pText.IndexOf("\n", inicio)) || pText.IndexOf("\n", inicio) == -1) inicio = pText.IndexOf(".", inicio) + 1;
                    var fin = pText.IndexOf("Número de Propiedad Horizontal:", inicio, StringComparison.CurrentCultureIgnoreCase);

                    val = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is the first "planta". One street keyword is chosen by the
                    // priority order of the branches below: posicionVia records its position, fin
                    // holds the comma after it and fin2 the period after it.
                    int inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    int fin = -1;
                    int fin2 = -1;
                    int posicionVia = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);

                    // "calle" is chosen when it comes before any "carretera". Numbers are handled
                    // as in the sector branch, but only when the first comma after "calle" is the
                    // one directly before "números" or "número".
                    if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        ((pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        fin = pText.IndexOf(",", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase));
                        fin2 = pText.IndexOf(".", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase));
                        if (pText.IndexOf(", números", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) != -1 && fin == pText.IndexOf(", números", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) + ", números".Length) != -1)
                            {
                                fin = pText.IndexOf("y", pText.IndexOf(", números", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) + ", números".Length);
                                if (pText.IndexOf(",", fin) != -1)
                                    fin = pText.IndexOf(",", fin);
                            }
                        }
                        // Example: "Vivienda en planta segunda de la calle Sol, número 3, puerta
                        // B." moves fin to the comma after "3". Because "calle" lies after
                        // "planta", the result is "planta segunda de la calle Sol, número 3".
                        if (pText.IndexOf(", número", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) != -1 && fin == pText.IndexOf(", número", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)))
                            fin = pText.IndexOf(",", pText.IndexOf(", número", pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) + ", número".Length);

                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        ((pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posicionVia = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase));
                        fin2 = pText.IndexOf(".", pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase));
                    }
                    else if (pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionVia = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase));
                        fin2 = pText.IndexOf(".", pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase));
                    }
                    else if (pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) &&
                        pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionVia = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase));
                        fin2 = pText.IndexOf(".", pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase));
                    }
                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionVia = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(",", pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase));
                        fin2 = pText.IndexOf(".", pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase));
                        if (pText.IndexOf(", número", pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase)) != -1 && fin == pText.IndexOf(", número", pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase)))
                            fin = pText.IndexOf(",", pText.IndexOf(", número", pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase)) + ", número".Length);
                    }
                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // For RONDA the end is the following "Planta", or the line end after
                        // "Puerta" when "Puerta" follows that "Planta". When no "Planta" follows,
                        // the end is the next line break.
                        posicionVia = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                        if (pText.IndexOf("Planta", pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fin = pText.IndexOf("Planta", pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase);
                            if (pText.IndexOf("Puerta", pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase) != -1
                                &&
                                fin != -1 && pText.IndexOf("Puerta", pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase) > fin)
                            {
                                fin = pText.IndexOf("Puerta", pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase);
                                if (pText.IndexOf("\n", fin) != -1) fin = pText.IndexOf("\n", fin);
                            }
                        }
                        else
                            fin = pText.IndexOf("\n", pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase);

                    }
                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionVia = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                        fin = pText.IndexOf(".", pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase), StringComparison.CurrentCultureIgnoreCase);
                    }
                    else
                        posicionVia = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);

                    // Without a keyword, the address runs from "planta" to the next period. With a
                    // keyword before "planta", the start moves back so the street name is
                    // included. The earlier of the period and the comma wins, and DatoNoHallado is
                    // returned when neither exists.
                    if (posicionVia == -1)
                        fin = pText.IndexOf(".", inicio);
                    else if (posicionVia < inicio)
                        inicio = posicionVia;

                    if (fin2 < fin && fin2 != -1)
                        val = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                    else if (fin != -1)
                        val = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        val = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is "calle", with fin as the next period and fin2 as the next
                    // comma. With no period, fin becomes the space after the word that follows
                    // "número ".
                    int inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    int fin = pText.IndexOf(".", inicio);
                    int fin2 = pText.IndexOf(",", inicio);
                    if (fin == -1 && pText.IndexOf("número ", inicio) != -1)
                    {
                        fin = pText.IndexOf("número ", inicio);
                        if (pText.IndexOf(" ", fin + "número ".Length) != -1) fin = pText.IndexOf(" ", fin + "número ".Length);
                    }
                    // If the first ", número" in the text is the comma right after the start, fin2
                    // moves on to the comma after the number, so the number stays in the address.
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == fin2)
                        fin2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                    if (fin2 < fin && fin2 != -1)
                        val = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                    else
                    {
                        // When the period ends the span, a line break inside it cuts the span
                        // shorter.
                        if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                            fin = pText.IndexOf("\n", inicio);

                        val = pText.Substring(inicio, fin - inicio);

                        // When "domicilio profesional" appears after "CARGAS DE LA FINCA" in the
                        // searched text, this match is discarded and the address is left empty.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            val = "";
                    }

                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    int inicio = pText.IndexOf("Vía Pública:");
                    inicio = inicio + "Vía Pública:".Length;
                    int fin = pText.IndexOf("\n", inicio);

                    val = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    // The address ends at the next comma, or at the line break when one lies
                    // before that comma, and is then trimmed.
                    int fin = pText.IndexOf(",", inicio);

                    if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                        fin = pText.IndexOf("\n", inicio);

                    val = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // The address starts after "acceso por el " and ends at the next comma.
                    int inicio = pText.IndexOf("acceso por el ");
                    inicio = inicio + "acesso por el ".Length;
                    int fin = pText.IndexOf(",", inicio);

                    val = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The address runs to the period when it comes before the comma, otherwise to
                    // the comma.
                    int inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    int fin = pText.IndexOf(".", inicio);
                    int fin2 = pText.IndexOf(",", inicio);

                    if (fin != -1 && fin < fin2)
                        val = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        val = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same rule as the carretera branch, starting at the first "Local" in any
                    // case.
                    int inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    int fin = pText.IndexOf(".", inicio);
                    int fin2 = pText.IndexOf(",", inicio);

                    if (fin != -1 && fin < fin2)
                        val = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        val = pText.Substring(inicio, fin2 - inicio).Replace("\r\n", " ");
                }
            }
            catch (Exception x)
            {
                // Any exception, for example a Substring call given a -1 end, returns this fixed
                // message and skips the clean-up below.
                return ("Error al obtener la Dirección de la Finca");
            }
            // This runs before line breaks are flattened because it needs the "\nSUPERFICIE" pair
            // to find where a surface line begins; everything from there on is dropped.
            if (val.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                int fin = val.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                if (fin != -1)
                    val = val.Substring(0, fin);
            }

            // All remaining line-break characters become spaces and both ends are trimmed, so
            // every non-error result is a single trimmed line.
            val = val.Replace("\r\n", " ");
            val = val.Replace("\n", " ");
            val = val.Replace("\r", " ");
            return val.TrimEnd().TrimStart();
        }
    }
}
