/*
 * Turns the plain text of a Spanish or Catalan property registry note (NotaSimple.TextoCompleto)
 * into structured property, ownership and charge fields by finding fixed phrases with IndexOf or
 * Regex and cutting out the text between them. Procesar runs the work in a fixed order: pending
 * diary entries, property data, ownership, then charges, because the charge notary lookup falls
 * back on the notaries found in the ownership section. Underscore rulers (DESCRIPCIÓN,
 * TITULARIDAD, CARGAS) divide the note into sections, and a dashed ruler divides the charge
 * section so each charge is parsed on its own. Each Obtener method wraps its search in try/catch
 * and returns a fixed Spanish error text instead of throwing, so one malformed field does not stop
 * the others; a field whose phrases are absent usually comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. Every extractor reads its arguments and writes only to the
    /// NotaSimple it is given. It relies on the DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas and SinAsientosPendientes markers, the DefinicionTitulos list and the
    /// LongitudMaximaNotario, LongitudMaximaImporte and LongitudMaximaDescripcionBanco limits from
    /// UtilesProcesarNotas.
    /// </summary>
    public class IJRoses2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same object. Each step writes its own properties,
        /// but the charge step reads pNota.Titularidad.Notario, so ExtraerTitularidades must have
        /// run before ExtraerCargas or that read has no ownership data to use.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Needs only the full text. The stored value is the pending-diary text, the
            // SinAsientosPendientes marker, DatoNoHallado, or an error text when cutting the diary
            // part fails.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            // The ownership notary text is passed down so a charge that names no notary of its own
            // can be matched against the notaries already found for the ownership.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        #region EXTRACTORES
        /// <summary>
        /// Cuts the ownership section once and reads holders, date, notary and title only from it.
        /// Folio, Tomo and Libro get a second try on the whole note when the section gives an empty
        /// value or the DatoNoHallado marker. An error text from the first try is not empty, so it
        /// is kept and not retried.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // When either ruler is missing the section comes back empty, so the section-only
            // fields below find nothing instead of matching words from the description or charge
            // sections.
            var titularidad = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = titularidad;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(titularidad);
            pNota.Titularidad.Fecha = this.ObtenerFecha(titularidad);
            pNota.Titularidad.Notario = this.ObtenerNotario(titularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(titularidad);
            pNota.Titularidad.Folio = this.ObtenerFolio(titularidad);
            // The fallback searches the whole note, so the first matching label anywhere, for
            // example inside the description, supplies the value when the ownership section has
            // none.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = this.ObtenerTomo(titularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = this.ObtenerLibro(titularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Reads the description section first, because address, coefficient, IDUFIR and cadastral
        /// reference are searched there. Surface, property number and section number are read from
        /// the whole note. Address, IDUFIR and reference retry on the whole note only when the
        /// description gives an empty result. The coefficient has no retry, so it stays empty when
        /// the description lacks a quota label.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            var datosFinca = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // Empty when the DESCRIPCIÓN ruler is missing, and an error text when the TITULARIDAD
            // ruler after it is missing. The dependent searches below then run on whatever this
            // returns.
            pNota.DatosFinca.DescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // An error text from the first call is not empty, so only a truly empty address
            // triggers the second search on the whole note.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            // Unlike the neighbouring fields, the coefficient is taken from the description alone,
            // so a quota label that appears only outside the DESCRIPCIÓN section is never seen.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // Both IDUFIR patterns are tried on the description first, then both again on the
            // whole note if the description gives nothing.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Produces one of three outcomes. A single placeholder charge is added when no charge
        /// section was found. The list stays empty when the section equals the free-of-charges or
        /// no-charges marker. Otherwise there is one Cargas entry per dashed-ruler segment.
        /// pNotarioTitular is only used when a charge names no notary of its own.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two subsection titles are removed before the section is stored and before the
            // comparisons, so they appear neither in BloqueCompletoCargas nor in any charge
            // description.
            var bloque = this.ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", ""); ;
            pNota.BloqueCompletoCargas = bloque;

            pNota.Cargas = new List<Cargas>();
            // ObtenerBloqueCargas returns DatoNoHallado when neither the CARGAS ruler nor a "Libre
            // de cargas" line exists, or when cutting the section fails.
            if (bloque == DatoNoHallado)
            {
                // The list then holds one entry whose text fields all carry the marker. Hipoteca,
                // Capital, Costas, NumeroInscripcion and FechaVencimiento keep their defaults.
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = DatoNoHallado,
                    FechaEscritura = DatoNoHallado,
                    FechaInscripcion = DatoNoHallado,
                    Notario = DatoNoHallado,
                    Titulo = DatoNoHallado,
                    Descripcion = DatoNoHallado,
                });
            }
            else if (bloque == FincaLibreCargas || bloque.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
            }
            else
            {
                // With no dashed ruler in the section SepararBloqueCargas returns an empty list,
                // so a section that exists but is not ruled produces no charges at all.
                List<String> cargas = SepararBloqueCargas(bloque);
                foreach (string carga in cargas)
                {
                    // Every field is extracted from the same segment on its own, so an error text
                    // in one field leaves the others intact. Descripcion keeps the whole segment
                    // with each line break turned into a space.
                    pNota.Cargas.Add(new Cargas()
                    {
                        Hipoteca = this.CargaEsHipoteca(carga),
                        Titulo = this.ObtenerTituloCarga(carga),
                        Notario = this.ObtenerNotarioCarga(carga, pNotarioTitular),
                        Entidad = this.ObtenerBancoCarga(carga),
                        FechaEscritura = this.ObtenerFechaEscrituraCarga(carga),
                        FechaInscripcion = this.ObtenerFechaInscripcionCarga(carga),
                        NumeroInscripcion = this.ObtenerNumeroInscripcion(carga),
                        FechaVencimiento = this.ObtenerFechaVencimientoCarga(carga),
                        Descripcion = carga.Replace("\n", " ").Replace("\r", " "),
                        Capital = this.ObtenerCapitalCarga(carga),
                        Costas = this.ObtenerCostasCarga(carga)
                    });
                }
            }
        }

        /// <summary>
        /// The decision between diary text, no-pending marker, DatoNoHallado and error text is made
        /// entirely in ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region OBTENER DATOS FINCA
        /// <summary>
        /// Obtiene el número de la finca. "Finca: 35187" podría ser válido
        /// "Sección: Z", "Finca: 35187"
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // Three label forms are tried in order, and the first one present decides even if
                // it then yields a poor value. "Finca Nº " takes the text up to the next space, so
                // "Finca Nº 35187 de la sección" gives "35187". With no space after the number the
                // slice length is negative and the catch returns the error text.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    iPosInitial = pText.IndexOf("Finca Nº ");
                    iPosInitial = iPosInitial + "Finca Nº ".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    // "Nº:" takes the rest of the line, so any other labels on that line come
                    // along and are cut off below.
                    iPosInitial = pText.IndexOf("Nº:");
                    iPosInitial = iPosInitial + "Nº:".Length;
                    iLength = pText.IndexOf("\n", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    // Values longer than 6 characters that do not end in "BIS" are cut at the
                    // first "IDUFIR", then "de la sección", then ".". For example, "1234 de la
                    // sección 2" becomes "1234" after trimming. Short values and numbers ending in
                    // "BIS" are kept whole.
                    if (sRetval.Length > 6 && !sRetval.EndsWith("BIS"))
                    {
                        if (sRetval.IndexOf("IDUFIR") != -1)
                            sRetval = sRetval.Substring(0, sRetval.IndexOf("IDUFIR"));
                        else if (sRetval.IndexOf("de la sección") != -1)
                            sRetval = sRetval.Substring(0, sRetval.IndexOf("de la sección"));
                        else if (sRetval.IndexOf(".") != -1)
                            sRetval = sRetval.Substring(0, sRetval.IndexOf("."));
                        else if (sRetval.IndexOf("\n") != -1)
                            sRetval = sRetval.Substring(0, sRetval.IndexOf("\n"));
                    }
                }
                else
                {
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        // The number is first taken up to the next space and kept if it parses as
                        // a whole number, so "Finca: 35187 de" gives "35187". In "Finca:
                        // 35187\nSección: 2" the space-bounded slice spans a line break and fails
                        // to parse, so the value runs to the end of the line instead and gives
                        // "35187".
                        iPosInitial = pText.IndexOf("Finca: ");
                        iPosInitial = iPosInitial + "Finca: ".Length;
                        iLength = pText.IndexOf(" ", iPosInitial);
                        long rhsNumber;
                        if (!long.TryParse(pText.Substring(iPosInitial, (iLength - iPosInitial)), out rhsNumber))
                        {
                            // Setting iLength to 0 acts as a "no end found" flag. When no line
                            // break follows either, nothing is extracted and the result stays
                            // empty.
                            iLength = 0;
                            if (pText.IndexOf("\n", iPosInitial) != -1)
                            {
                                iLength = pText.IndexOf("\n", iPosInitial);
                            }
                        }
                        if (iLength != 0)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    }
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        private string ObtenerDireccionFinca(string pText)
        {
            string sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // When "planta" occurs, the address starts at "calle" if that comes before
                // "planta". Otherwise it starts at "piso" if that comes before "planta", and
                // otherwise at "planta" itself. It then runs to the first dot after that start.
                // For example, "Vivienda en calle A 3, planta 2ª, puerta 1. Superficie" gives
                // "calle A 3, planta 2ª, puerta 1".
                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    iLength = -1;
                    var iPosCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    // "piso" is only considered when "calle" is absent or comes after "planta". A
                    // "calle" found first always takes priority.
                    if (iPosCalle != -1 && iPosCalle < iPosInitial)
                        iPosInitial = iPosCalle;
                    else if (pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosCalle = pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase);
                        if (iPosCalle < iPosInitial)
                            iPosInitial = iPosCalle;
                    }
                    iLength = pText.IndexOf(".", iPosInitial);
                    // When "planta" is present but no dot follows the start, the result is the
                    // DatoNoHallado marker rather than an empty string. ExtraerDatosFinca then
                    // does not retry, because the value is not empty.
                    if (iLength != -1)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("\r\n", " ");
                    else
                        sRetval = DatoNoHallado;
                }
                else
                {
                    // Without "planta", the other keywords are tried in a fixed order and the
                    // first one present decides. For "calle" the address ends at the first comma
                    // when that comes before the first dot, so "calle A 3, 2º" gives "calle A 3".
                    if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosInitial = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        iLength = pText.IndexOf(".", iPosInitial);
                        var iLengthComa = pText.IndexOf(",", iPosInitial);
                        if (iLengthComa < iLength && iLengthComa != -1)
                            sRetval = pText.Substring(iPosInitial, (iLengthComa - iPosInitial)).Replace("\r\n", " ");
                        else
                        {
                            // When the dot-bounded text crosses a line, the address stops at the
                            // line break so the next line is not pulled in.
                            if (pText.Substring(iPosInitial, (iLength - iPosInitial)).Contains("\n"))
                                iLength = pText.IndexOf("\n", iPosInitial);
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        // Labelled form: the value is everything after "Vía Pública:" up to the
                        // end of that line, trimmed.
                        iPosInitial = pText.IndexOf("Vía Pública:");
                        iPosInitial = iPosInitial + "Vía Pública:".Length;
                        iLength = pText.IndexOf("\n", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Catalan street word, matched in any case. The address ends at the next
                        // comma, or at the line break when the comma-bounded text spans lines.
                        iPosInitial = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        iLength = pText.IndexOf(",", iPosInitial);
                        if (pText.Substring(iPosInitial, (iLength - iPosInitial)).Contains("\n"))
                            iLength = pText.IndexOf("\n", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        // The start skips past the introducing phrase (both spellings used for the
                        // offset have the same length), so only the words after it are kept, up to
                        // the next comma.
                        iPosInitial = pText.IndexOf("acceso por el ");
                        iPosInitial = iPosInitial + "acesso por el ".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Both searches ignore case, so the lowercase test and the capitalised
                        // search land on the same spot. The road name ends at the first dot when
                        // that comes before the first comma, and otherwise at the comma.
                        iPosInitial = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        iLength = pText.IndexOf(".", iPosInitial);
                        var iLengthComma = pText.IndexOf(",", iPosInitial);
                        if (iLength != -1 && iLength < iLengthComma)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("\r\n", " ");
                        else
                            sRetval = pText.Substring(iPosInitial, (iLengthComma - iPosInitial)).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Same end rule as for "carretera", starting at the word "Local" in any
                        // case.
                        iPosInitial = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        iLength = pText.IndexOf(".", iPosInitial);
                        var iLengthComma = pText.IndexOf(",", iPosInitial);
                        if (iLength != -1 && iLength < iLengthComma)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("\r\n", " ");
                        else
                            sRetval = pText.Substring(iPosInitial, (iLengthComma - iPosInitial)).Replace("\r\n", " ");
                    }
                }
                // Surface wording that the cut let through is dropped from "con una superficie"
                // on. Line breaks left in the value then become spaces before the final trim.
                if (sRetval.Contains("con una superficie"))
                    sRetval = sRetval.Substring(0, sRetval.IndexOf("con una superficie"));
                sRetval = sRetval.Replace("\n", " ");
                sRetval = sRetval.Replace("\r", " ");

                return sRetval.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        private string ObtenerSuperficieConstruida(string pText)
        {
            string sRetval = "";

            try
            {
                // Line breaks become spaces so phrases split over two lines still match. Every
                // index below is taken on this flattened copy.
                pText = pText.Replace("\n", " ");
                int iPosInitial;
                int iLength;
                // This form is accepted only when the phrase occurs once. The value then runs from
                // after the phrase through the word "cuadrados", so "superficie construida de
                // 85,50 metros cuadrados." gives "85,50 metros cuadrados". Two or more occurrences
                // give the DatoMultiple marker instead of picking one of them.
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        iPosInitial = iPosInitial + "superficie construida de".Length;
                        iLength = pText.IndexOf("cuadrados", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        iLength = iLength + "cuadrados".Length;
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    }
                    else
                        sRetval = DatoMultiple;
                }
                else if (pText.IndexOf("ocupación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ocupación de" uses the same through-"cuadrados" rule, without the
                    // single-occurrence check.
                    iPosInitial = pText.IndexOf("ocupación de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "ocupación de".Length;
                    iLength = pText.IndexOf("cuadrados", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                    iLength = iLength + "cuadrados".Length;
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan spelling with an accent. The value ends with "cuadrados" or, when
                    // that is absent, with the Catalan "quadrats", and the end word is included in
                    // the value.
                    iPosInitial = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "superfície ".Length;
                    iLength = pText.IndexOf("cuadrados", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                    if (iLength == -1)
                    {
                        iLength = pText.IndexOf("quadrats", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        iLength = iLength + "quadrats".Length;
                    }
                    else
                        iLength = iLength + "cuadrados".Length;
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.ToLower().IndexOf("superficie útil de") != -1)
                {
                    iPosInitial = pText.ToLower().IndexOf("superficie útil de");
                    iPosInitial = iPosInitial + "superficie útil de".Length;
                    iLength = pText.ToLower().IndexOf("cuadrados", iPosInitial);
                    if (iLength != -1)
                        iLength = iLength + "cuadrados".Length;
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The generic "superficie " form is accepted only when the bare word
                    // "superficie" occurs once in the whole flattened note. Otherwise the result
                    // is DatoMultiple.
                    iPosInitial = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                    {
                        iPosInitial = iPosInitial + "superficie ".Length;
                        iLength = 0;
                        // The end is "cuadrados" in any case, moved back to a dot that comes
                        // before it. The start skips a "de " found before the end. So "superficie
                        // de 90 metros cuadrados. Linda" gives "90 metros". Without "cuadrados"
                        // the end is "m²", then "m2", then a comma, and the end marker is excluded
                        // from the value.
                        if (pText.ToUpper().IndexOf("CUADRADOS", iPosInitial) != -1)
                        {
                            iLength = pText.ToUpper().IndexOf("CUADRADOS", iPosInitial);
                            if (pText.IndexOf(".", iPosInitial) < iLength)
                                iLength = pText.IndexOf(".", iPosInitial);
                            if (pText.IndexOf("de ", iPosInitial) != -1 && pText.IndexOf("de ", iPosInitial) < iLength)
                                iPosInitial = pText.IndexOf("de ", iPosInitial) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", iPosInitial) != -1)
                            iLength = pText.IndexOf("m²", iPosInitial);
                        else if (pText.IndexOf("m2", iPosInitial) != -1)
                            iLength = pText.IndexOf("m2", iPosInitial);
                        else if (pText.IndexOf(",", iPosInitial) != -1)
                            iLength = pText.IndexOf(",", iPosInitial);
                        // iLength stays 0 when none of the end markers exist, and then nothing is
                        // extracted.
                        if (iLength != 0)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        // Anything from the first semicolon on is dropped from the value.
                        if (sRetval.Contains(";"))
                            sRetval = sRetval.Substring(0, sRetval.IndexOf(";"));
                    }
                    else
                        sRetval = DatoMultiple;
                }
                else if (pText.IndexOf("construida", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Last resort, on "construida". The value ends after "cuadrados", the start
                    // skips a following "de" (the space left behind is trimmed), and a leading
                    // comma is removed.
                    iPosInitial = pText.IndexOf("construida", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "construida".Length;
                    iLength = pText.IndexOf("cuadrados", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                    if (iLength != -1)
                        iLength = iLength + "cuadrados".Length;
                    if (pText.IndexOf("de ", iPosInitial) != -1 && pText.IndexOf("de ", iPosInitial) < iLength)
                        iPosInitial = pText.IndexOf("de ", iPosInitial) + "de".Length;
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    if (sRetval.IndexOf(",") == 0)
                        sRetval = sRetval.Substring(1);
                }
                // Replace removes every "de " in the value, not just the leading one. So "de 70
                // metros" becomes "70 metros", and an inner "de " is also taken out.
                if (sRetval.StartsWith("de "))
                    sRetval = sRetval.Replace("de ", string.Empty);
                return sRetval.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        private string ObtenerDescripcionFinca(string pText)
        {
            string sRetval = "";
            try
            {
                // The description is the text between the DESCRIPCIÓN and TITULARIDAD rulers,
                // which must match exactly, underscores and spaces included. Without the
                // DESCRIPCIÓN ruler the result is empty. Without the TITULARIDAD ruler after it,
                // the slice fails and the error text is returned.
                if (pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________") != -1)
                {
                    int iPosInitial = pText.IndexOf("__________________________________ DESCRIPCIÓN _____________________________________");
                    iPosInitial = iPosInitial + "__________________________________ DESCRIPCIÓN _____________________________________".Length;
                    int iLength = pText.IndexOf("__________________________________ TITULARIDAD _____________________________________", iPosInitial);
                    // Together with the replacement that follows, each "\n" ends up as a carriage
                    // return followed by a space, giving a single-line description for the
                    // searches in ExtraerDatosFinca.
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("\n", "\r\n").Trim();
                }
                sRetval = sRetval.Replace("\n", " ").Trim();
                return sRetval;
            }
            catch (Exception )
            {
                return "Error al obtener la Descripción";
            }
        }

        private string ObtenerCoeficienteFinca(string pText)
        {
            string sRetval = "";

            try
            {
                // Labels are tried in a fixed order and the first one present decides. Most forms
                // take the text after the label up to the next dot, so "CUOTA GENERAL: 3,25%."
                // gives "3,25%". A label with no dot after it makes the slice fail, and the catch
                // returns the error text.
                if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    int iPosInitial = pText.IndexOf("CUOTA GENERAL:");
                    iPosInitial = iPosInitial + "CUOTA GENERAL:".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int iPosInitial = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "Cuota:".Length;
                    var iLength = pText.IndexOf(".", iPosInitial);
                    var iLengthENTER = pText.IndexOf("\n", iPosInitial);
                    // The dot ends the value when it comes before the line break, when there is no
                    // line break, or when the line break is fewer than 15 characters after the
                    // label. Otherwise the line break ends it. With neither, nothing is kept. For
                    // example, "Cuota: 4,10%. Linda" gives "4,10%".
                    if (iLength != -1 && (iLength < iLengthENTER || iLengthENTER == -1 || iLengthENTER - iPosInitial < 15))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else
                    {
                        if (iLengthENTER != -1)
                            sRetval = pText.Substring(iPosInitial, (iLengthENTER - iPosInitial)).Trim();
                    }
                }
                else if (pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int iPosInitial = pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "CUOTA;".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    // A dot fewer than 3 characters after the label is treated as a decimal point,
                    // and the value runs to the following dot. So "CUOTA; 5.1% del total." gives
                    // "5.1% del total".
                    if (iLength - iPosInitial < 3) //CUOTA; 26.85% COEFICIENTE.
                    {
                        iLength++;
                        iLength = pText.IndexOf(".", iLength);
                    }
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int iPosInitial = pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "Coeficiente general en la comunidad:".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int iPosInitial = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "cuota de ".Length;
                    // When "ciento" follows the label, the value runs through that word, so a
                    // quota written out as a percentage in words stays whole. Otherwise it ends at
                    // the next dot.
                    if (pText.IndexOf("ciento", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int iLength = pText.IndexOf("ciento", iPosInitial);
                        iLength = iLength + "ciento".Length;
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                    else
                    {
                        int iLength = pText.IndexOf(".", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int iPosInitial = pText.IndexOf("COEFICIENTE GENERAL:", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "COEFICIENTE GENERAL:".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    int iPosInitial = pText.IndexOf("CUOTA GENERAL de");
                    iPosInitial = iPosInitial + "CUOTA GENERAL de".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    int iPosInitial = pText.IndexOf("CUOTAS: General: ");
                    iPosInitial = iPosInitial + "CUOTAS: General: ".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    int iPosInitial = pText.IndexOf("QUOTES: General: ");
                    iPosInitial = iPosInitial + "QUOTES: General: ".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    int iPosInitial = pText.IndexOf("Cuota ");
                    iPosInitial = iPosInitial + "Cuota ".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.IndexOf("CUOTAS:") != -1)
                {
                    int iPosInitial = pText.IndexOf("CUOTAS:");
                    iPosInitial = iPosInitial + "CUOTAS:".Length;
                    int iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    int iPosInitial = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    iPosInitial+= "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    // Same decimal-point guard as for "CUOTA;", with a threshold of 4 characters:
                    // a dot that close to the label makes the value run on to the next dot.
                    int iLength = pText.IndexOf(".", iPosInitial);
                    //CUOTA GENERAL DEL EDIFICIO: 42,44% . CUOTA PARTICULAR DE LA ENTIDAD: --------100%, 
                    if (iLength - iPosInitial < 4 )
                        iLength = pText.IndexOf(".", iLength+1);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }

                // Line breaks inside the value become spaces for every label form, and the final
                // Trim removes the surrounding whitespace that some forms leave in.
                sRetval = sRetval.Replace("\r", " ");
                sRetval = sRetval.Replace("\n", " ");
                return sRetval.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener el Coeficiente";
            }
        }

        private string ObtenerSeccion(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // "SECC." is followed directly by the value, which runs to the next space.
                if (pText.IndexOf("SECC.") != -1)
                {
                    iPosInitial = pText.IndexOf("SECC.");
                    iPosInitial = iPosInitial + "SECC.".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // For "Sección " the value must be at most 4 characters long. It ends at the
                    // next space, otherwise at the next dot, otherwise at the line break, and is
                    // dropped when none of these is close enough. So "Sección 3 Finca" gives "3".
                    iPosInitial = pText.IndexOf("Sección ");
                    iPosInitial = iPosInitial + "Sección ".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    if (iLength > iPosInitial + 4)
                        iLength = pText.IndexOf(".", iPosInitial);
                    if (iLength > iPosInitial + 4)
                        iLength = pText.IndexOf("\n", iPosInitial);
                    if (iLength <= iPosInitial + 4)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value ends at the next "de", which can also be found inside a word. So
                    // "de la sección segunda de esta ciudad" gives "segunda".
                    iPosInitial = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "de la sección ".Length;
                    iLength = pText.IndexOf("de", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("\n", "\r\n");
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Sección";
            }
        }

        private string ObtenerIdufir(string pDatosFinca)
        {
            var sRetval = "";
            try
            {
                // The first pattern wants the digits right after "IDUFIR Nº", with optional spaces
                // and colon, and followed by a line break. The lookbehind and lookahead keep the
                // label and the break out of the match, so only the digits are returned.
                Match match = Regex.Match(pDatosFinca, @"(?<=IDUFIR\s+Nº(\s+|)(\:|)(\s+|))[0-9]{1,}(?=\n)"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                {
                    sRetval = match.Value;
                }
                else
                {
                    // The wider pattern accepts "IDUFIR" with optional dashes around it. It also
                    // accepts the long "Identificador Único de Finca Registral" wording, and
                    // "Identificador Único de la finca" with an optional "(Floti)" tag. Each may
                    // be followed by a colon, a line break or an opening parenthesis before the
                    // digits, and the digits must be followed by whitespace, a line break, ")" or
                    // ".". Both patterns ignore case.
                    match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.))"
                                                   , RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (match != null && match.Value.Length > 0)
                    {
                        sRetval = match.Value;
                    }
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            var sRetval = "";
            try
            {
                // The label part accepts Spanish and Catalan forms ("Referencia catastral",
                // "Referència cadastral", "Ref. cat."), with optional "la", "número" or "nº",
                // colon, middle dots and line breaks. The inline (?i) makes only that label group
                // ignore case. The value is 14 to 50 digits, uppercase letters, "/" or "-", and
                // must be followed by punctuation, a line break, a capitalised word, up to five
                // numbers, middle dots, " y" or the end of the text.
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)"
                                                   , RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                {
                    sRetval = match.Value;
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region OBTENER DATOS TITULARIDADES
        private string ObtenerBloqueTitularidades(string pText)
        {
            var sRetval = "";
            try
            {
                // The section runs from the TITULARIDAD ruler to the long CARGAS ruler, and both
                // must match exactly. A missing ruler gives an empty string here, not an error
                // text, so the ownership fields stay empty instead of holding a message.
                if (pText.IndexOf("__________________________________ TITULARIDAD _____________________________________") != -1)
                {
                    int iPosInitial = pText.IndexOf("__________________________________ TITULARIDAD _____________________________________");
                    iPosInitial = iPosInitial + "__________________________________ TITULARIDAD _____________________________________".Length;
                    int iLength = pText.IndexOf("______________________________________CARGAS________________________________________", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return string.Empty;
            }
        }

        private string ObtenerTitulares(string pText)
        {
            var sRetval = "";
            try
            {
                // Each holder is the text from the current position up to the next "con N.I.F.",
                // so the first holder takes in everything from the start of the section. Commas
                // and every lowercase "y" are removed, even inside names, and names already
                // collected are skipped. So "TITULAR UNO con N.I.F. ..." gives "TITULAR UNO".
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("con N.I.F.") != -1)
                {
                    int iPosInitial = 0;
                    while (pText.IndexOf("con N.I.F.", iPosInitial) != -1)
                    {
                        var iLength = pText.IndexOf("con N.I.F.", iPosInitial);
                        string titular = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        titular = titular.Replace(",", string.Empty).Replace("y", string.Empty).Trim();
                        if (!sRetval.Contains(titular))
                            sRetval = sRetval + titular + "; ";
                        // The loop moves on to the comma after the current holder only when "con
                        // DNI/CIF" appears further on. Otherwise the position jumps to the end of
                        // the text and the loop stops after the first holder.
                        if (pText.IndexOf("con DNI/CIF", iLength + "con DNI/CIF".Length) != -1)
                            iPosInitial = pText.IndexOf(",", iLength);
                        else
                            iPosInitial = pText.Length;
                    }
                    // Holders are joined with "; ", and the separator after the last one is
                    // removed.
                    if (sRetval.EndsWith("; "))
                        sRetval = sRetval.Remove(sRetval.LastIndexOf(";"));
                }
                sRetval = sRetval.TrimEnd().TrimStart();
                return sRetval;
            }
            catch (Exception )
            {
                return "Error al obtener los titulares";
            }
        }

        private string ObtenerFecha(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // Lowercase "fecha" wins. The value runs from right after that word to the next
                // dot, or to the next comma when no dot follows. Only its first occurrence is
                // read.
                if (pText.IndexOf("fecha") != -1)
                {
                    iPosInitial = pText.IndexOf("fecha");
                    iPosInitial = iPosInitial + "fecha".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    if (iLength == -1)
                        iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Otherwise every "Fecha: " in any case adds the rest of its line. Values
                    // already in the result are skipped, and the others are joined with " , ". A
                    // label with no line break after it adds nothing, but the search still moves
                    // past it, so the loop ends.
                    iPosInitial = 0;
                    while (pText.IndexOf("Fecha: ", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosInitial = pText.IndexOf("Fecha: ", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        iPosInitial = iPosInitial + "Fecha: ".Length;
                        iLength = pText.IndexOf("\n", iPosInitial);
                        if (iLength != -1)
                        {
                            string fecha = pText.Substring(iPosInitial, (iLength - iPosInitial));
                            if (!sRetval.Contains(fecha))
                                sRetval = sRetval + fecha + " , ";
                        }
                    }
                    // The last " , " separator is cut off. When no value was collected there is no
                    // separator to find, and the catch returns the error text.
                    sRetval = sRetval.Remove(sRetval.LastIndexOf(" ,")).Trim();
                }
                sRetval = sRetval.Replace("\n", " ");
                sRetval = sRetval.Replace("\r", " ");
                return sRetval;
            }
            catch (Exception )
            {
                return "Error al obtener la fecha";
            }
        }

        private string ObtenerNotario(string pText)
        {
            var sRetval = "";
            try
            {
                // Line breaks become spaces so names split across lines are read whole, and comma
                // and dot searches are not stopped by a line end.
                pText = pText.Replace("\n", " ");
                int iPosInitial;
                int iLength;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    iPosInitial = 0;
                    // For each "autorizada en ", the name starts after the next "por" or
                    // "notaria", or after the comma before ", nº". It ends at ", nº" or at the
                    // next comma. The "notaria" search also starts at the current position.
                    while (pText.IndexOf("autorizada en ", iPosInitial) != -1)
                    {
                        iPosInitial = pText.IndexOf("autorizada en ", iPosInitial);
                        iLength = -1;
                        // "por" is searched anywhere after the phrase, so a "por" inside a later
                        // word also counts as the start of the name.
                        if (pText.IndexOf("por", iPosInitial) != -1)
                        {
                            iPosInitial = pText.IndexOf("por", iPosInitial);
                            iPosInitial = iPosInitial + "por".Length;
                        }
                        else if (pText.IndexOf("notaria", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1)
                            iPosInitial = pText.IndexOf("notaria", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf(", nº", iPosInitial) != -1)
                        {
                            iLength = pText.IndexOf(", nº", iPosInitial);
                            iPosInitial = pText.IndexOf(",", iPosInitial);
                            iPosInitial++;
                        }
                        // When no ", nº" end was set, the name ends at the next comma after the
                        // chosen start. With no comma at all the occurrence adds nothing.
                        if (iLength == -1)
                            iLength = pText.IndexOf(",", iPosInitial);
                        if (iLength != -1)
                        {
                            string notario = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                            // Only names not already in the result are added, each followed by ",
                            // ". The trailing ", " is removed near the end of the method.
                            if (!sRetval.Contains(notario))
                                sRetval = sRetval + pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim() + ", ";
                        }
                        // Stepping one character on matters when none of the three markers
                        // follows. The position would otherwise stay on the same "autorizada en "
                        // and the loop would never end.
                        iPosInitial++;
                    }
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Each "DON " in any case starts a name. It ends at the next comma, or at "el"
                    // when there is no comma. It is moved to the dot when the dot comes first or
                    // no other end exists, and otherwise to an earlier " en ". A "con número"
                    // whose first occurrence in the whole text comes before that end also ends it.
                    // So "DON NOMBRE APELLIDO, Notario de ..." gives "NOMBRE APELLIDO".
                    iPosInitial = 0;
                    while (pText.IndexOf("DON ", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosInitial = pText.IndexOf("DON ", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        iPosInitial = iPosInitial + "DON ".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        if (iLength == -1)
                            iLength = pText.IndexOf("el", iPosInitial);
                        if (iLength == -1 || (pText.IndexOf(".", iPosInitial) != -1 && pText.IndexOf(".", iPosInitial) < iLength))
                            iLength = pText.IndexOf(".", iPosInitial);
                        else if (iLength != -1 && pText.IndexOf(" en ", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1
                            && pText.IndexOf(" en ", iPosInitial, StringComparison.CurrentCultureIgnoreCase) < iLength)
                            iLength = pText.IndexOf(" en ", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        if (iLength != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < iLength)
                            iLength = pText.IndexOf("con número");
                        // A name is kept only when its end lies after its start and the text is
                        // not already in the result. Names are joined with " , ".
                        if (iLength > iPosInitial && !sRetval.Contains(pText.Substring(iPosInitial, (iLength - iPosInitial))))
                            sRetval = sRetval + pText.Substring(iPosInitial, (iLength - iPosInitial)) + " , ";
                    }
                    // Drops the final " , ". When no name was collected the length would go
                    // negative, and the catch returns the error text.
                    sRetval = sRetval.Substring(0, (sRetval.Length - 3));
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same scheme for "DOÑA": the name ends at the next comma, moved back to an
                    // earlier " en " or to "con número" when those come first.
                    iPosInitial = 0;
                    while (pText.IndexOf("DOÑA", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosInitial = pText.IndexOf("DOÑA", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        iPosInitial = iPosInitial + "DOÑA".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        if (pText.IndexOf(" en ", iPosInitial) != -1 && pText.IndexOf(" en ", iPosInitial) < iLength)
                            iLength = pText.IndexOf(" en ", iPosInitial);
                        if (pText.IndexOf("con número") != -1 && (iLength == -1 || (iLength != -1 && pText.IndexOf("con número") < iLength)))
                            iLength = pText.IndexOf("con número");
                        if (!sRetval.Contains(pText.Substring(iPosInitial, (iLength - iPosInitial))))
                            sRetval = sRetval + pText.Substring(iPosInitial, (iLength - iPosInitial)) + " , ";
                    }
                    sRetval = sRetval.Substring(0, (sRetval.Length - 3));
                }
                // Honorifics are removed in uppercase only. Any "DON" inside an uppercase word is
                // removed as well.
                sRetval = sRetval.Replace("DON", "").Replace("DOÑA", "");
                sRetval = sRetval.Replace("\r", "");
                // Removes the ", " left by the "autorizada en " branch; the DON and DOÑA branches
                // have already dropped their own separators.
                if (sRetval.EndsWith(", "))
                    sRetval = sRetval.Substring(0, sRetval.LastIndexOf(", ")).Trim();
                return sRetval;
            }
            catch (Exception )
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerTitulo(string pText)
        {
            var sRetval = "";
            try
            {
                // Each "título de" gives the text up to the next dot, or up to the next comma when
                // the dot is more than 50 characters away. So "título de compraventa." gives
                // "compraventa". New titles are joined with " , ".
                if (pText.IndexOf("título de") != -1)
                {
                    int iPosInitial = 0;
                    while (pText.IndexOf("título de", iPosInitial) != -1)
                    {
                        iPosInitial = pText.IndexOf("título de", iPosInitial);
                        iPosInitial = iPosInitial + "título de".Length;
                        int iLength = pText.IndexOf(".", iPosInitial);
                        if (iLength - iPosInitial > 50)
                        {
                            iLength = pText.IndexOf(",", iPosInitial);
                        }
                        if (!sRetval.Contains(pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim()))
                            sRetval = sRetval + pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim() + " , ";
                    }
                }
                // The final " , " is removed. Line breaks, with or without a carriage return,
                // become spaces.
                if (sRetval.IndexOf(" , ") != -1)
                    sRetval = sRetval.Substring(0, sRetval.Length - " , ".Length);
                sRetval = sRetval.Replace("\r\n", " ");
                return sRetval.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error";
            }
        }

        private string ObtenerFolio(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // The value runs to the next space, or to the line break when the space-bounded
                // slice spans a line, and dots are removed. So "Folio: 45\nTomo: 12 Libro: 3"
                // gives "45", and "1.234" would give "1234".
                if (pText.IndexOf("Folio: ") != -1)
                {
                    iPosInitial = pText.IndexOf("Folio: ");
                    iPosInitial = iPosInitial + "Folio: ".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    if (pText.Substring(iPosInitial, (iLength - iPosInitial)).Contains("\n"))
                        iLength = pText.IndexOf("\n", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace(".", "");
                }
                else if (pText.IndexOf("folio ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Any-case "folio " takes the next word, so in "tomo 1234, libro 56, folio 7
                    // de la finca" the folio is "7".
                    iPosInitial = pText.IndexOf("folio ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "folio ".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // The labelled form runs to the next space with dots removed. The uppercase "TOMO:
                // " form also removes commas.
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    iPosInitial = pText.IndexOf("Tomo: ");
                    iPosInitial = iPosInitial + "Tomo: ".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace(".", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    iPosInitial = pText.IndexOf("TOMO: ");
                    iPosInitial = iPosInitial + "TOMO: ".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace(".", "").Replace(",", "");
                }
                else if (pText.IndexOf("tomo ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Free-text form: "tomo 1234, libro 56, folio 7 de la finca" gives "1234",
                    // because this form ends at the next comma rather than at a space.
                    iPosInitial = pText.IndexOf("tomo ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "tomo ".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error";
            }
        }

        private string ObtenerLibro(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // "Libro: " runs to the next space with dots removed. The any-case "libro " form
                // runs to the next comma, giving "56" in the example above.
                if (pText.IndexOf("Libro: ") != -1)
                {
                    iPosInitial = pText.IndexOf("Libro: ");
                    iPosInitial = iPosInitial + "Libro: ".Length;
                    iLength = pText.IndexOf(" ", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace(".", "");
                }
                else if (pText.IndexOf("libro ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("libro ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "libro ".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region OBTENER DATOS CARGAS
        private string ObtenerBloqueCargas(string pText)
        {
            var sRetval = "";
            try
            {
                // The section runs from this CARGAS ruler to the next run of 42 underscores.
                // Underscores left in the slice, for example the rest of a longer ruler that
                // contains this one, are removed.
                if (pText.IndexOf("_______________________CARGAS_______________________") != -1)
                {
                    int iPosInitial = pText.IndexOf("_______________________CARGAS_______________________");
                    iPosInitial = iPosInitial + "_______________________CARGAS_______________________".Length;
                    int iLength = pText.IndexOf("__________________________________________", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Replace("_", "");
                }
                else
                {
                    // With no CARGAS ruler, only an explicit "Libre de cargas" line marks the
                    // property as free. Otherwise DatoNoHallado is returned, so ExtraerCargas
                    // adds a placeholder charge.
                    if (pText.IndexOf("Libre de cargas\n") != -1)
                    {
                        sRetval = FincaLibreCargas;
                    }
                    else
                        sRetval = DatoNoHallado;
                }
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Any failure, such as a missing closing ruler, yields DatoNoHallado, which
                // ExtraerCargas turns into the placeholder charge.
                return DatoNoHallado;
            }
        }

        private List<string> SepararBloqueCargas(string pText)
        {
            List<String> sRetval = new List<String>();
            List<Int32> posiciones = new List<Int32>();
            try
            {
                //Limpiar cabeceras
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                // The no-charges line and both subsection headers are removed so that they do not
                // become charge segments of their own.
                pText = pText.Replace("====== CARGAS DE PROCEDENCIA ======", "");
                pText = pText.Replace("====== CARGAS PROPIAS ======", "");
                // The section is split on the long dashed ruler. Empty pieces are dropped, but
                // whitespace-only pieces are kept and become charges. Without the ruler the list
                // stays empty.
                if (pText.IndexOf("------------------------------------------------------------------------------------") != -1)
                {
                    String[] splitter = new string[] { "------------------------------------------------------------------------------------" };
                    sRetval = pText.Split(splitter, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                }
                return sRetval;
            }
            catch (Exception )
            {
                return new List<string>();
            }
        }

        private bool CargaEsHipoteca(string pText)
        {
            var sRetval = false;
            // Matches "HIPOTECA" in any case when followed by a space, dot, comma, colon or line
            // break, or the phrase with "constituída". The word inside "HIPOTECARIA" does not
            // count, because the letter after it is none of these.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) sRetval = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) sRetval = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) sRetval = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) sRetval = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) sRetval = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) sRetval = true;
            return sRetval;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string sRetval = "";
            try
            {
                // Walks DefinicionTitulos in order. A definition found at positions 0 to 3 wins at
                // once. Otherwise the result is the definition whose first occurrence comes
                // earliest, with ties going to the earlier entry. The result is stored uppercased.
                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                {
                    //Miramos si está al inicio (los 3 primeros caracteres)
                    if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0
                        && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                    {
                        sRetval = DefinicionTitulos[i].ToUpper();
                        break;
                    }
                    else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        if (sRetval == string.Empty) sRetval = DefinicionTitulos[i].ToUpper();
                        else
                        {
                            var currentOccurrence = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                            // The stored value is uppercased, but the search ignores case, so it
                            // still finds where the previous winner first occurs.
                            var oldOccurrence = pText.IndexOf(sRetval, StringComparison.CurrentCultureIgnoreCase);
                            if (currentOccurrence < oldOccurrence) //La anterior aparece más tarde que la nueva
                                sRetval = DefinicionTitulos[i].ToUpper();
                        }
                    }
                }
                // Uppercase "AFECTA" at positions 1 to 14 turns the result into "AFECCION", even
                // after an early match. A segment starting with "AFECTA" at position 0 is not
                // overridden.
                if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                    sRetval = "AFECCION";
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Título";
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            var sRetval = "";
            try
            {
                // Flattened and given a trailing dot, so every dot-bounded search finds an end
                // even when the name closes the segment.
                pText = pText.Replace("\n", " ") + ".";
                int iPosInitial;
                int iLength;
                // Phrases are tried in a fixed order and the first one present decides. "Notario
                // don " takes the text up to the next comma, or up to the dot when there is no
                // comma.
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "Notario don ".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    if (iLength == -1)
                        iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("Notaria de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A case-insensitive search on a lowercase copy finds both spellings of
                    // "notario de" at once. "Notaria de" has the same length, so the single offset
                    // below skips any of the three.
                    iPosInitial = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == -1)
                        iPosInitial = pText.ToLower().IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == -1)
                        iPosInitial = pText.ToLower().IndexOf("Notaria de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "notario de".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    var iLengthComma = pText.IndexOf(",", iPosInitial);
                    // The dot ends the piece when it comes before the first comma or when no comma
                    // follows.
                    if (iLengthComma == -1 || (iLength < iLengthComma && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else
                    {
                        sRetval = pText.Substring(iPosInitial, (iLengthComma - iPosInitial)).Trim();
                        // A short piece is taken as a place name: up to 18 characters containing
                        // "de", under 10 characters, or containing the listed town. The next
                        // comma-bounded piece is used instead. So "Notario de Vilanova, NOMBRE
                        // APELLIDO, el día ..." gives "NOMBRE APELLIDO".
                        if (sRetval.Length <= 18 && sRetval.Contains("de") || sRetval.Length < 10 || sRetval.ToUpper().Contains("CASTELLAR DEL VALL"))
                        {
                            iLengthComma++;
                            var iLengthComma2 = pText.IndexOf(",", iLengthComma);
                            if (iLengthComma2 == -1)
                                iLengthComma2 = pText.IndexOf(".", iLengthComma);
                            sRetval = pText.Substring(iLengthComma, (iLengthComma2 - iLengthComma)).Trim();
                        }
                    }
                    // A city name at the start of the segment is dropped along with everything
                    // before it. For example, "Brivetro Juan Pérez" gives " Juan Pérez". The
                    // lengths used match the city names searched for.
                    if (sRetval.IndexOf("BRIVETRO", StringComparison.CurrentCultureIgnoreCase) != -1)
                        sRetval = sRetval.Substring(sRetval.IndexOf("BRIVETRO", StringComparison.CurrentCultureIgnoreCase) + "Brivetro".Length);
                    if (sRetval.IndexOf("BARCELONA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        sRetval = sRetval.Substring(sRetval.IndexOf("BARCELONA", StringComparison.CurrentCultureIgnoreCase) + "Barcelona".Length);
                    if (sRetval.IndexOf("TERRASSA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        sRetval = sRetval.Substring(sRetval.IndexOf("TERRASSA", StringComparison.CurrentCultureIgnoreCase) + "Terrassa".Length);
                    if (sRetval.IndexOf("CASTELLAR DEL VALL", StringComparison.CurrentCultureIgnoreCase) != -1)
                        sRetval = sRetval.Substring(sRetval.IndexOf("CASTELLAR DEL VALLÉS", StringComparison.CurrentCultureIgnoreCase) + "Castellar del Valles".Length);
                    // A result longer than LongitudMaximaNotario is cut before the first lowercase
                    // "y", even one inside a word. This drops a second name joined by "y" and
                    // everything after it.
                    if (sRetval.Length > LongitudMaximaNotario)
                    {
                        if (sRetval.IndexOf("y") != -1)
                            sRetval = sRetval.Substring(0, sRetval.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase) != -1
                         || pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Only the "ante su notario, NAME," form yields a value. A comma must follow
                    // within 2 characters, and the name then runs to the next comma, or to the dot
                    // when that comes first. So "ante su notario, NOMBRE APELLIDO, el día" gives
                    // "NOMBRE APELLIDO". Any other wording leaves the result empty.
                    iPosInitial = pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == -1)
                        iPosInitial = pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "ante su notario".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    if (iLength - iPosInitial < 2)
                    {
                        iPosInitial = iLength + 1;
                        var iLength2 = pText.IndexOf(".", iPosInitial);
                        var iLength3 = pText.IndexOf(",", iPosInitial);
                        if ((iLength3 != -1 && iLength3 < iLength2) || (iLength3 != -1 && iLength2 == -1) )
                            sRetval = pText.Substring(iPosInitial, (iLength3 - iPosInitial));
                        else
                            sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por " takes the text up to the next comma.
                    iPosInitial = pText.IndexOf("autorizada por ");
                    iPosInitial = iPosInitial + "autorizada por ".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    // When that piece is "notario de" plus a place, the next comma-bounded piece
                    // is used. With no further comma, the text after "notario de" is kept.
                    if (sRetval.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iLength++;
                        var iLength2 = pText.IndexOf(",", iLength);
                        if (iLength2 != -1)
                            sRetval = pText.Substring(iLength, (iLength2 - iLength));
                        else
                            sRetval = sRetval.Substring(sRetval.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // Here the name starts after the first "por" following the phrase and ends at
                    // the next comma. Without "por" the result stays empty.
                    iPosInitial = pText.IndexOf("autorizada en ");
                    iPosInitial = pText.IndexOf("por", iPosInitial);
                    if (iPosInitial != -1)
                    {
                        iPosInitial = iPosInitial + "por".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan form: the name is the piece between the first and second comma after
                    // "notari de". Without a second comma nothing is kept.
                    iPosInitial = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = pText.IndexOf(",", iPosInitial) + 1;
                    iLength = pText.IndexOf(",", iPosInitial);
                    if (iLength != -1)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Generic "notario ": the name ends at the first comma when that comes before
                    // the first dot, and otherwise at the dot.
                    iPosInitial = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "notario ".Length;
                    var iLengthComma = pText.IndexOf(",", iPosInitial);
                    var iLengthDot = pText.IndexOf(".", iPosInitial);
                    if (iLengthComma != -1 && iLengthComma < iLengthDot)
                        sRetval = pText.Substring(iPosInitial, (iLengthComma - iPosInitial));
                    else
                        sRetval = pText.Substring(iPosInitial, (iLengthDot - iPosInitial));
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "notario,".Length;
                    // Takes the first three space-separated words after "notario," as the name.
                    string[] arrayNotario = pText.Substring(iPosInitial).Trim().Split(' ');
                    sRetval = String.Format("{0} {1} {2}", arrayNotario[0], arrayNotario[1], arrayNotario[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "notari".Length;
                    // Keeps the leading run of words that equal their uppercase form and stops at
                    // the first word containing a lowercase letter. Tokens made only of digits or
                    // punctuation count as uppercase.
                    string[] arrayNotario = pText.Substring(iPosInitial).Trim().Split(' ');
                    foreach (var palabra in arrayNotario)
                    {
                        if (palabra == palabra.ToUpper())
                            sRetval = sRetval + " " + palabra;
                        else
                        //La primera palabra del texto no es mayúscula
                            break;
                    }
                }
                else
                {
                    // Fallback when the charge names no notary. The ownership notary text is split
                    // on " , ", and the last candidate found in the charge is used. Only names
                    // joined that way (the DON and DOÑA forms of ObtenerNotario) split into
                    // separate candidates; otherwise the whole text is one candidate.
                    String[] splitter = new string[] { " , " };
                    var arrayNotario = pNotarioTitularidad.Split(splitter,StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    foreach (string notario in arrayNotario)
                    {
                        if (pText.Replace("\n", " ").IndexOf(notario) != -1)
                            sRetval = notario;
                    }
                }
                // Everything from "el día" on is dropped, since the date follows the name.
                if (sRetval.Contains("el día"))
                    sRetval = sRetval.Substring(0, sRetval.IndexOf("el día"));
                // Honorifics are removed in three casings wherever they occur, including inside
                // other words.
                sRetval = sRetval.Replace("DON", "").Replace("DOÑA", "");
                sRetval = sRetval.Replace("don", "").Replace("doña", "");
                sRetval = sRetval.Replace("Don", "").Replace("Doña", "");
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosInitial;
                int iLength;

                // The phrase is found on a flattened copy, but the slice comes from the original
                // text. Each line break is replaced by exactly one space, so positions in both
                // strings agree.
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "préstamo de ".Length;
                    // The amount ends with "EUROS", extended through "CENTIMOS" when that ends
                    // within LongitudMaximaImporte characters of the start. So "préstamo de DIEZ
                    // MIL EUROS CON CINCO CENTIMOS, ..." gives "DIEZ MIL EUROS CON CINCO
                    // CENTIMOS". Without "EUROS", the end is "PESETAS" in any case.
                    iLength = pText.IndexOf("EUROS", iPosInitial);
                    if (iLength != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", iLength) != -1 && pText.IndexOf("CENTIMOS", iLength) - iPosInitial < LongitudMaximaImporte)
                        {
                            iLength = pText.IndexOf("CENTIMOS", iLength);
                            iLength = iLength + "CENTIMOS".Length;
                        }
                        else
                            iLength = iLength + "EUROS".Length;
                    }
                    else
                    {
                        iLength = pText.ToUpper().IndexOf("PESETAS", iPosInitial);
                        iLength = iLength + "PESETAS".Length;
                    }
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    // This branch also receives wording such as "préstamo de la cantidad de ...",
                    // which contains "préstamo de ", and the inner phrase is removed here.
                    if (sRetval.Contains("la cantidad de"))
                        sRetval = sRetval.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount ends at "de principal", otherwise at the next comma, otherwise at
                    // the next dot.
                    iPosInitial = pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "principal del préstamo de".Length;
                    iLength = pText.IndexOf("de principal", iPosInitial);
                    if (iLength == -1)
                        iLength = pText.IndexOf(",", iPosInitial);
                    if (iLength == -1)
                        iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "préstamo de la cantidad de".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    if (iLength != -1 && iLength < iLength2)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                }
                else if (pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount ends at the first comma when that comes before the first dot, and
                    // otherwise at the dot.
                    iPosInitial = pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "en GARANTIA del importe total de".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    if (iLength != -1 && iLength < iLength2)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                }
                else if (pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start moves past the next "en" after the phrase, and the amount ends at
                    // the first comma or dot, whichever comes first.
                    iPosInitial = pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "quedando la responsabilidad hipotecaria".Length;
                    if (pText.IndexOf("en", iPosInitial) != -1)
                    {
                        iPosInitial = pText.IndexOf("en", iPosInitial);
                        iPosInitial = iPosInitial + "en".Length;
                    }
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    if (iLength != -1 && iLength < iLength2)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                }
                else if (pText.IndexOf("de principal") != -1)
                {
                    // The amount lies before "de principal". Its start is after "cantidad de" or
                    // "quantitat de" when those come earlier. Otherwise it is after "responder
                    // de", or after the first of several Spanish and Catalan loan or guarantee
                    // phrases. So "en garantía de 60.000 euros de principal" gives "60.000 euros".
                    iLength = pText.IndexOf("cantidad de");
                    var iPos2 = pText.IndexOf("de principal");
                    if (iLength == -1 || iLength > iPos2)
                    {
                        iLength = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (iLength == -1 || iLength > iPos2)
                        {
                            iLength = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (iLength == -1)
                            {
                                iLength = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (iLength != -1)
                                    iLength = iLength + "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iLength = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    iLength = iLength + "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iLength = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    iLength = iLength + "reclamación de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iLength = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    iLength = iLength + "en garantía de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iLength = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    iLength = iLength + "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iLength = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    iLength = iLength + "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iLength = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    iLength = iLength + ", de".Length;
                                }
                            }
                            else
                                iLength = iLength + "responder de".Length;
                        }
                        else
                            iLength = iLength + "quantitat de".Length;
                        // When no start phrase was found, iLength is still -1 and nothing is
                        // extracted.
                        if (iLength != -1)
                            sRetval = pText.Substring(iLength, (iPos2 - iLength)).Trim();
                    }
                    else if (iLength != -1 && iLength < iPos2)
                    {
                        // "cantidad de" before "de principal" is the simplest case: the amount is
                        // the text between them.
                        iLength = iLength + "cantidad de".Length;
                        sRetval = pText.Substring(iLength, (iPos2 - iLength));
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount after "para responder de" ends at the first comma when that comes
                    // before the first dot, and otherwise at the dot.
                    iPosInitial = pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "para responder de".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    if (iLength != -1 && iLength < iLength2)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // The amount lies before "de capital" and starts after "crédito de", or after
                    // "garantía de" or "garantia de". With none of them the result stays empty.
                    iLength = pText.IndexOf("crédito de");
                    var iPos2 = pText.IndexOf("de capital");
                    if (iLength != -1)
                        iLength = iLength + "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            iLength = pText.IndexOf("garantía de");
                            iLength = iLength + "garantía de".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            iLength = pText.IndexOf("garantia de");
                            iLength = iLength + "garantia de".Length;
                        }
                    }
                    if (iLength != -1)
                        sRetval = pText.Substring(iLength, (iPos2 - iLength)).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // The credit limit lies before the phrase. It starts after "hasta un máximo
                    // de" when that comes first, otherwise after "a) hasta", otherwise after
                    // "cantidad máxima de".
                    pText = pText.Replace("\n", " ");
                    iPosInitial = pText.IndexOf("en concepto de límite del crédito");
                    iLength = pText.IndexOf("hasta un máximo de");
                    if (iLength != -1 && iLength < iPosInitial)
                    {
                        iLength = iLength + "hasta un máximo de".Length;
                        sRetval = pText.Substring(iLength, (iPosInitial - iLength)).Trim();
                    }
                    else if (pText.IndexOf("a) hasta") != -1)
                    {
                        iLength = pText.IndexOf("a) hasta");
                        iLength = iLength + "a) hasta".Length;
                        sRetval = pText.Substring(iLength, (iPosInitial - iLength)).Trim();
                    }
                    else if (pText.IndexOf("cantidad máxima de") != -1)
                    {
                        iLength = pText.IndexOf("cantidad máxima de");
                        iLength = iLength + "cantidad máxima de".Length;
                        sRetval = pText.Substring(iLength, (iPosInitial - iLength)).Trim();
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("cantidad de") != -1)
                {
                    // Last form: the amount after "cantidad de" ends at the first comma or dot,
                    // whichever comes first.
                    pText = pText.Replace("\n", " ");
                    iPosInitial = pText.IndexOf("cantidad de");
                    iPosInitial = iPosInitial + "cantidad de".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    if (iLength != -1 && iLength < iLength2)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                    sRetval = sRetval.Replace("\n", " ");
                }
                // An over-long result keeps only its trailing run of all-uppercase words, read
                // backwards from the end. So "que asciende a CIEN MIL EUROS" gives "CIEN MIL
                // EUROS".
                if (sRetval.Length > LongitudMaximaImporte)
                {
                    var arrayProvisional = sRetval.Split(' ');
                    var retvalProvisional = string.Empty;
                    for (int j = arrayProvisional.Length - 1; j >= 0; j--)
                    {
                        if (arrayProvisional[j] == arrayProvisional[j].ToUpper())
                            retvalProvisional = String.Format("{0} {1}", arrayProvisional[j], retvalProvisional);
                        else break;
                    }
                    sRetval = retvalProvisional.Trim();
                }
                return sRetval.Replace("\n", " ").Trim();
            }
            catch (Exception )
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            var sRetval = "";
            try
            {
                // All searches use this flattened copy, so phrases split over lines still match.
                var text = pText.Replace("\n", " ");
                int iPosInitial;
                int iLength;
                // The amount follows the phrase, after "importe de" when that appears, and ends at
                // the next dot.
                if (text.IndexOf("En concepto de costas y gastos") != -1)
                {
                    iPosInitial = text.IndexOf("En concepto de costas y gastos");
                    iPosInitial = iPosInitial + "En concepto de costas y gastos".Length;
                    if (text.IndexOf("importe de", iPosInitial) != -1)
                    {
                        iPosInitial = text.IndexOf("importe de", iPosInitial);
                        iPosInitial = iPosInitial + "importe de".Length;
                    }
                    iLength = text.IndexOf(".", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                    sRetval = text.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (text.IndexOf("para costas y gastos") != -1)
                {
                    // The amount lies between the last "intereses de demora" before the phrase and
                    // the phrase itself. It starts after "la cantidad de", "y de" or "y,". So ",
                    // intereses de demora, y de 3.000 euros para costas y gastos" gives "3.000
                    // euros".
                    iLength = text.IndexOf("para costas y gastos");
                    iPosInitial = text.Substring(0, iLength).LastIndexOf("intereses de demora");
                    if (iPosInitial != -1 && iPosInitial < iLength)
                    {
                        iPosInitial = iPosInitial + "intereses de demora".Length;
                        sRetval = text.Substring(iPosInitial, (iLength - iPosInitial));
                        if (sRetval.Contains("la cantidad de"))
                            sRetval = sRetval.Substring(sRetval.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (sRetval.Contains("y de"))
                            sRetval = sRetval.Substring(sRetval.IndexOf("y de") + "y de".Length);
                        else if (sRetval.Contains("y,"))
                            sRetval = sRetval.Substring(sRetval.IndexOf("y,") + "y,".Length).Trim();
                        sRetval = sRetval.Replace(",", "").Trim();
                        if (sRetval.StartsWith("y"))
                            sRetval = sRetval.Substring(1);
                    }
                    else
                    {
                        // Without a preceding "intereses de demora", the amount starts after the
                        // last ", y" or the last "la cantidad de" before the phrase.
                        if (text.Substring(0, iLength).LastIndexOf(", y") != -1)
                        {
                            iPosInitial = text.Substring(0, iLength).LastIndexOf(", y");
                            iPosInitial = iPosInitial + ", y".Length;
                        }
                        else if (text.Substring(0, iLength).LastIndexOf("la cantidad de") != -1)
                        {
                            iPosInitial = text.Substring(0, iLength).LastIndexOf("la cantidad de");
                            iPosInitial = iPosInitial + "la cantidad de".Length;
                        }
                        sRetval = text.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                }
                else if (text.IndexOf("para costas") != -1)
                {
                    // The same look-back as above for "para costas". When "intereses de demora" is
                    // absent, the start is after the last "de " before the phrase.
                    iLength = text.IndexOf("para costas");
                    iPosInitial = text.Substring(0, iLength).LastIndexOf("intereses de demora");
                    if (iPosInitial == -1)
                    {
                        iPosInitial = text.Substring(0, iLength).LastIndexOf("de ");
                        if (iPosInitial != -1 && iPosInitial < iLength)
                            iPosInitial = iPosInitial + "de ".Length;
                    }
                    else
                    {
                        // After "intereses de demora" the start moves to "la cantidad de" or "y
                        // de" when one follows. Such a match can lie past the phrase.
                        iPosInitial = iPosInitial + "intereses de demora".Length;
                        if (iPosInitial < text.IndexOf("la cantidad de", iPosInitial))
                        {
                            iPosInitial = text.IndexOf("la cantidad de", iPosInitial);
                            iPosInitial = iPosInitial + "la cantidad de".Length;
                        }
                        else if (iPosInitial < text.IndexOf("y de", iPosInitial))
                        {
                            iPosInitial = text.IndexOf("y de", iPosInitial);
                            iPosInitial = iPosInitial + "y de".Length;
                        }
                    }
                    // A start at or past the phrase leaves the result empty instead of slicing
                    // backwards.
                    if (iPosInitial < iLength)
                    {
                        sRetval = text.Substring(iPosInitial, (iLength - iPosInitial)).Replace(",", "").Trim();
                        if (sRetval.StartsWith("y"))
                            sRetval = sRetval.Substring(1);
                    }
                }
                else if (text.IndexOf("de costas y gastos") != -1)
                {
                    // The amount starts after the last "de " before the phrase and is cut right
                    // after "EUROS". So "la suma de 2.000 EUROS de costas y gastos" gives "2.000
                    // EUROS".
                    iLength = text.IndexOf("de costas y gastos");
                    iPosInitial = text.Substring(0, iLength).LastIndexOf("de ");
                    if (iPosInitial != -1 && iPosInitial < iLength)
                    {
                        iPosInitial = iPosInitial + "de ".Length;
                        sRetval = text.Substring(iPosInitial, (iLength - iPosInitial));
                        if (sRetval.Contains("EUROS"))
                            sRetval = sRetval.Substring(0, sRetval.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (text.IndexOf("per a costes") != -1)
                {
                    // Catalan form: the amount lies between the last "de " and "per a costes".
                    iLength = text.IndexOf("per a costes");
                    iPosInitial = text.Substring(0, iLength).LastIndexOf("de ");
                    if (iPosInitial != -1 && iPosInitial < iLength)
                    {
                        iPosInitial = iPosInitial + "de ".Length;
                        sRetval = text.Substring(iPosInitial, (iLength - iPosInitial));
                    }
                }
                else if (text.IndexOf("per costes") != -1)
                {
                    // Catalan form: the amount lies between the last "quantitat de " and "per
                    // costes".
                    iLength = text.IndexOf("per costes");
                    iPosInitial = text.Substring(0, iLength).LastIndexOf("quantitat de ");
                    if (iPosInitial != -1 && iPosInitial < iLength)
                    {
                        iPosInitial = iPosInitial + "quantitat de ".Length;
                        sRetval = text.Substring(iPosInitial, (iLength - iPosInitial));
                    }
                }
                else if (text.IndexOf("costas y gastos judiciales") != -1)
                {
                    // Here the amount follows the phrase and runs through "euros" in any case.
                    iPosInitial = text.IndexOf("costas y gastos judiciales");
                    iPosInitial = iPosInitial + "costas y gastos judiciales".Length;
                    iLength = text.IndexOf("euros", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                    iLength = iLength + "euros".Length;
                    sRetval = text.Substring(iPosInitial, (iLength - iPosInitial));
                }
                // Standalone words "a" are removed, so " a 1.500 euros" becomes "1.500 euros".
                // Letters inside words are untouched because of the word boundaries.
                sRetval = Regex.Replace(sRetval, "\\ba\\b", "");
                return sRetval.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener las Costas";
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            var sRetval = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int iPosInitial;
                int iLength;

                // Banks and savings banks are matched by the first "BANCO", then "GARRILIX", then
                // "CAJA" in any case. The name runs to the next comma.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The order of the fallbacks decides which entity wins when several words
                    // appear in one charge.
                    iPosInitial = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == -1)
                        iPosInitial = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == -1)
                        iPosInitial = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    // The entity name runs to the next comma. With no comma after it, the slice
                    // fails and the catch returns the error text.
                    iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    // Names longer than LongitudMaximaDescripcionBanco are replaced by a fixed
                    // stored name when the text contains a known form, or cut at a line break when
                    // one is found. Otherwise the long name is kept.
                    if (sRetval.Length > LongitudMaximaDescripcionBanco)
                    {
                        iLength = pText.IndexOf("\n", iPosInitial);
                        if (pText.Contains("BANCO HIPOTECARIO DE ESPAÑA"))
                            sRetval = "BANCO HIPOTECARIO DE ESPAÑA";
                        else if (iLength != -1)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        else
                        {
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||
                                pText.Contains("BANCO DE BRIVETRO SA") || pText.Contains("BANCO DE BRIVETRO"))
                                sRetval = "BANCO BRIVETRO SA";
                        }
                    }
                }
                else if (pText.Contains("BANKINTER")) sRetval = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) sRetval = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // When none of the three words appear, a few fixed names are tested
                    // case-sensitively. Some map to a stored name, and others, like this one, to
                    // the text up to the next comma.
                    iPosInitial = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) sRetval = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                //AGENCIA CATALANA DE GARANTIAS AGRARIAS
                {
                    // The entity starting at "AGENCIA" runs to the next comma.
                    iPosInitial = pText.IndexOf("AGENCIA");
                    iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // Generic form: the entity is the text after "a favor de la entidad" up to the
                    // next comma.
                    iPosInitial = pText.IndexOf("a favor de la entidad");
                    iPosInitial = iPosInitial + "a favor de la entidad".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                }
                // A guarantee clause joined by a semicolon is cut off.
                if (sRetval.Contains("; EN GARANTIA"))
                    sRetval = sRetval.Substring(0, sRetval.IndexOf("; EN GARANTIA"));
                // A value of more than six words keeps only its leading run of all-uppercase
                // words. So "BANCO EJEMPLO SA en garantía de un préstamo" gives "BANCO EJEMPLO
                // SA".
                var arrayProvisional = sRetval.Split(' ');
                if (arrayProvisional.Length > 6)
                {
                    sRetval = string.Empty;
                    for (int i = 0; i < arrayProvisional.Length; i++)
                    {
                        if (arrayProvisional[i] == arrayProvisional[i].ToUpper())
                            sRetval = sRetval + " " + arrayProvisional[i];
                        else break;
                    }
                }
                sRetval = sRetval.Replace("\n", " ");
                // A trailing semicolon is removed before the final trim.
                if (sRetval.EndsWith(";"))
                    sRetval = sRetval.Remove(sRetval.LastIndexOf(";"));
                return sRetval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            var sRetval = "";
            try
            {
                // Flattened so "día", comma and dot searches are not stopped by line ends.
                pText = pText.Replace("\n", " ");
                // The last "escritura" is used, so a charge that mentions several deeds is dated
                // from the last one. The Catalan "escriptura" is only tried when no Spanish form
                // exists.
                int iPosInitial = pText.LastIndexOf("escritura");
                if (iPosInitial == -1 && pText.IndexOf("escriptura") != -1)
                    iPosInitial = pText.IndexOf("escriptura");
                if (iPosInitial != -1)
                {
                    bool fechaMasCercana = true;
                    int iPosFecha = -1;
                    // "día" (or "dia") within 100 characters of the deed word marks the date. A
                    // farther one is ignored, and the fixed phrases below are tried instead.
                    if (pText.IndexOf("día", iPosInitial) != -1)
                        iPosFecha = pText.IndexOf("día", iPosInitial);
                    else if (pText.IndexOf("dia", iPosInitial) != -1)
                        iPosFecha = pText.IndexOf("dia", iPosInitial);
                    if (iPosFecha == -1 || (iPosFecha - iPosInitial) > 100)
                        fechaMasCercana = false;
                    else
                        iPosInitial = iPosFecha;
                    int iLength;
                    if (fechaMasCercana)
                    {
                        iPosInitial = iPosInitial + "día".Length;
                        iLength = pText.IndexOf(".", iPosInitial);
                        // The date ends at the first dot. A comma before that dot ends it earlier,
                        // and otherwise so does " que" before the dot.
                        if (iLength == -1 || iLength > pText.IndexOf(",", iPosInitial) && pText.IndexOf(",", iPosInitial) != -1)
                            iLength = pText.IndexOf(",", iPosInitial);
                        else if (iLength == -1 || iLength > pText.IndexOf(" que", iPosInitial) && pText.IndexOf(" que", iPosInitial) != -1)
                            iLength = pText.IndexOf(" que", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    }
                    else if (pText.IndexOf("escritura de fecha") != -1)
                    {
                        // These phrase searches start from the beginning of the text, not from the
                        // deed word found above. The date ends at the first comma or dot.
                        iPosInitial = pText.IndexOf("escritura de fecha");
                        iPosInitial = iPosInitial + "escritura de fecha".Length;
                        var iLength2 = pText.IndexOf(",", iPosInitial);
                        var iLength3 = pText.IndexOf(".", iPosInitial);
                        if (iLength2 != -1 && iLength2 < iLength3)
                            sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                        else
                            sRetval = pText.Substring(iPosInitial, (iLength3 - iPosInitial));
                        sRetval = sRetval.Replace("\n", " ");
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // The date ends at a comma within 100 characters, otherwise at "por el
                        // notario" or "por la notaria", otherwise at the next dot.
                        iPosInitial = pText.IndexOf("escritura autorizada el");
                        iPosInitial = iPosInitial + "escritura autorizada el".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        if (iLength - iPosInitial > 100)
                            iLength = -1;
                        if (iLength == -1)
                            iLength = pText.IndexOf("por el notario", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        if (iLength == -1)
                            iLength = pText.IndexOf("por la notaria", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        if (iLength == -1)
                            iLength = pText.IndexOf(".", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        // The date is the text after "fecha" when that lies within 100 characters,
                        // ending at "que ha motivado" or the next dot. Otherwise it is the text
                        // after ", el" up to the next comma or dot.
                        iPosInitial = pText.IndexOf("escritura autorizada por");

                        //Buscar la primera fecha y salir
                        if (pText.IndexOf("fecha", iPosInitial) != -1 && pText.IndexOf("fecha", iPosInitial) - iPosInitial < 100)
                        {
                            iPosInitial = pText.IndexOf("fecha", iPosInitial);
                            if (iPosInitial != -1)
                            {
                                iPosInitial = iPosInitial + "fecha".Length;
                                iLength = pText.IndexOf("que ha motivado", iPosInitial);
                                if (iLength != -1)
                                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                                else if (pText.IndexOf(".", iPosInitial) != -1)
                                {
                                    iLength = pText.IndexOf(".", iPosInitial);
                                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", iPosInitial) != -1)
                        {
                            iPosInitial = pText.IndexOf(", el", iPosInitial);
                            iPosInitial = iPosInitial + ", el".Length;
                            iLength = pText.IndexOf(",", iPosInitial);
                            if (iLength == -1)
                                iLength = pText.IndexOf(".", iPosInitial);
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1)
                    {
                        // The date ends at the next comma, otherwise at "por el notario",
                        // otherwise at the dot. An "ante " inside that span ends it earlier, and
                        // dots in the date are removed.
                        iPosInitial = pText.IndexOf("escritura otorgada el");
                        iPosInitial = iPosInitial + "escritura otorgada el".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        if (iLength == -1)
                            iLength = pText.IndexOf("por el notario", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                        if (iLength == -1)
                            iLength = pText.IndexOf(".", iPosInitial);
                        // The "ante " search is limited to the span before the chosen end, so only
                        // an "ante " within the date text can shorten it.
                        if (iLength == -1 || (pText.IndexOf("ante ", iPosInitial, iLength - iPosInitial) != -1
                                              && iLength > pText.IndexOf("ante ", iPosInitial, iLength - iPosInitial)))
                            iLength = pText.IndexOf("ante ", iPosInitial, iLength - iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        sRetval = sRetval.Replace(".", "");
                    }
                    else if (pText.IndexOf("el ", iPosInitial) != -1)
                    {
                        // Generic form: the text after the first "el " following the deed word, up
                        // to the next comma.
                        iPosInitial = pText.IndexOf("el ", iPosInitial);
                        iPosInitial = iPosInitial + "el ".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                    else if (pText.IndexOf("fecha", iPosInitial) != -1)
                    {
                        // Last form: the text after the first "fecha" following the deed word, up
                        // to the next comma.
                        iPosInitial = pText.IndexOf("fecha", iPosInitial);
                        iPosInitial = iPosInitial + "fecha".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                }
                // Notary wording that the cut let through is removed, so only the date text
                // remains.
                if (sRetval.Contains("ante su Notario"))
                    sRetval = sRetval.Substring(0, sRetval.IndexOf("ante su Notario"));
                else if (sRetval.Contains("por el notario"))
                    sRetval = sRetval.Substring(0, sRetval.IndexOf("por el notario"));
                return sRetval.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            var sRetval = "";
            try
            {
                // The trailing dot gives every dot-bounded search below an end, even when the date
                // closes the segment.
                pText = pText + ".";
                int iPosInitial;
                int iLength;

                // Labelled form: the value after the first "Fecha:" that follows "Inscripción:",
                // up to the end of the line, or to the end of the text when no line break follows.
                if (pText.IndexOf("Inscripción:") != -1)
                {
                    iPosInitial = pText.IndexOf("Inscripción:");
                    iPosInitial = pText.IndexOf("Fecha:", iPosInitial);
                    if (iPosInitial != -1)
                    {
                        iPosInitial = iPosInitial + "Fecha:".Length;
                        iLength = pText.IndexOf("\n", iPosInitial);
                        if (iLength != -1)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        else
                            sRetval = pText.Substring(iPosInitial);
                    }
                }
                else
                {
                    // The last "inscripción" in any case is used, and otherwise the first Catalan
                    // "inscripció". A date word after it ("fecha", "data", "día", "practicada el
                    // ") then marks the date.
                    iPosInitial = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == -1)
                        iPosInitial = pText.IndexOf("inscripció");
                    if (iPosInitial != -1)
                    {
                        if (pText.IndexOf("fecha", iPosInitial) != -1)
                        {
                            iPosInitial = pText.IndexOf("fecha", iPosInitial);
                            // "fecha " with its space is skipped, so the date starts at the next
                            // word. It ends at the first dot, or at a comma before that dot.
                            iPosInitial = iPosInitial + "fecha ".Length;
                            iLength = pText.IndexOf(".", iPosInitial);
                            if (iLength == -1 || iLength > pText.IndexOf(",", iPosInitial) && pText.IndexOf(",", iPosInitial) != -1)
                                iLength = pText.IndexOf(",", iPosInitial);
                            if (iLength == -1)
                                sRetval = pText.Substring(iPosInitial);
                            else
                                sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        }
                        else if (pText.IndexOf("data", iPosInitial) != -1)
                        {
                            // Catalan "data" follows the same end rule, with the line break as a
                            // further fallback.
                            iPosInitial = pText.IndexOf("data", iPosInitial);
                            iPosInitial = iPosInitial + "data ".Length;
                            iLength = pText.IndexOf(".", iPosInitial);
                            if (iLength == -1 || iLength > pText.IndexOf(",", iPosInitial) && pText.IndexOf(",", iPosInitial) != -1)
                                iLength = pText.IndexOf(",", iPosInitial);
                            if (iLength == -1)
                                iLength = pText.IndexOf("\n", iPosInitial);
                            if (iLength == -1)
                                sRetval = pText.Substring(iPosInitial);
                            else
                                sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        }
                        else if (pText.IndexOf("día", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // "día" follows the same end rule as "data". The offset uses an
                            // unaccented spelling of the same length plus the following space.
                            iPosInitial = pText.IndexOf("día", iPosInitial);
                            iPosInitial = iPosInitial + "dia ".Length;
                            iLength = pText.IndexOf(".", iPosInitial);
                            if (iLength == -1 || iLength > pText.IndexOf(",", iPosInitial) && pText.IndexOf(",", iPosInitial) != -1)
                                iLength = pText.IndexOf(",", iPosInitial);
                            if (iLength == -1)
                                iLength = pText.IndexOf("\n", iPosInitial);
                            if (iLength == -1)
                                sRetval = pText.Substring(iPosInitial);
                            else
                                sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                        }
                        else if (pText.IndexOf("practicada el ", iPosInitial) != -1)
                        {
                            // The date after "practicada el " ends at the first comma or dot,
                            // whichever comes first, and a trailing "en el tomo" reference is
                            // removed.
                            iPosInitial = pText.IndexOf("practicada el ", iPosInitial);
                            iPosInitial = iPosInitial + "practicada el ".Length;
                            iLength = pText.IndexOf(",", iPosInitial);
                            var iLength2 = pText.IndexOf(".", iPosInitial);
                            if (iLength != -1 && iLength < iLength2)
                                sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                            else
                                sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                            sRetval = sRetval.Replace("\n", " ");
                            if (sRetval.Contains("en el tomo"))
                                sRetval = sRetval.Substring(0, sRetval.IndexOf("en el tomo"));
                        }
                        else
                        {
                            // With no date word after the inscription, the date is taken from the
                            // last "fecha" in the text when that lies before the inscription word,
                            // up to the next comma or dot.
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                var iPos2 = pText.LastIndexOf("fecha");
                                if (iPos2 < iPosInitial)
                                {
                                    iPos2 = iPos2 + "fecha".Length;
                                    iLength = pText.IndexOf(",", iPos2);
                                    if (iLength == -1)
                                        iLength = pText.IndexOf(".", iPos2);
                                    sRetval = pText.Substring(iPos2, (iLength - iPos2));
                                }
                            }
                        }
                    }
                }
                return sRetval.Replace("\n", " ").Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            var sRetval = "";
            try
            {
                int iPosFinal = -1;
                // The number starts right after the first "inscripción" or "inscripció" in any
                // case. The offset spellings have the same lengths as the words searched.
                if (pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosFinal = pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    iPosFinal += "inscripcion".Length;
                }
                else if (pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosFinal = pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase);
                    iPosFinal += "inscripcio".Length;
                }

                if (iPosFinal != -1)
                {
                    // The value runs through the next "ª", so "inscripción 3ª de" gives "3ª". With
                    // no "ª", IndexOf gives -1, the position becomes 0 and the check leaves the
                    // result empty.
                    int iPosInicial = pText.IndexOf("ª", iPosFinal) + 1;
                    if (iPosInicial > 0)
                        sRetval = pText.Substring(iPosFinal, (iPosInicial - iPosFinal));
                }

                return sRetval.Trim();
            }
            catch (Exception )
            {
                return "Error";
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            var sRetval = "";
            try
            {
                // Flattened so the phrase and end searches are not stopped by line ends.
                pText = pText.Replace("\n", " ");
                int iPosInitial;
                int iLength;

                // Phrases are tried from most to least specific, and the first one present
                // decides. Most forms take the text after the phrase up to the next dot, or to a
                // comma that comes before that dot.
                if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "fecha de vencimiento del".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase) != -1 
                    || pText.IndexOf("última cuota el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Accented and unaccented "día" are both accepted. The offset spelling has the
                    // same length as either.
                    iPosInitial = pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase);
                    if (iPosInitial == -1)
                        iPosInitial = pText.IndexOf("última cuota el dia", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "ultima cuota el dia".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "la última el día".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("última cuota el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("última cuota el", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "última cuota el".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "la ultima el".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    if (iLength != -1 && iLength < iLength2)
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial));
                }
                else if (pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "debiendo ser satisfecha el".Length;
                    // Both end positions look for a comma here, so the date runs to the next
                    // comma, and with no comma the result stays empty.
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(",", iPosInitial);
                    if ((iLength != -1 && iLength < iLength2) || (iLength2 == -1 && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else if (iLength2 != -1)
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("se liquidará el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("se liquidará el día", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "se liquidará el día".Length;
                    iLength = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(",", iPosInitial);
                    if ((iLength != -1 && iLength < iLength2) || (iLength2 == -1 && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else if (iLength2 != -1)
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "Vencimiento: El día".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "vencimiento final el día".Length;
                    iLength = pText.IndexOf(".", iPosInitial);
                    sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("vencimiento final el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("vencimiento final el", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "vencimiento final el".Length;
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    iLength = pText.IndexOf(",", iPosInitial);
                    if ((iLength != -1 && iLength < iLength2) || (iLength2 == -1 && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "con vencimiento el día".Length;
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    iLength = pText.IndexOf(",", iPosInitial);
                    if ((iLength != -1 && iLength < iLength2) || (iLength2 == -1 && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("finalizando el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("finalizando el", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "finalizando el".Length;
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    iLength = pText.IndexOf(",", iPosInitial);
                    if ((iLength != -1 && iLength < iLength2) || (iLength2 == -1 && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("amortización tendrá lugar el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("amortización tendrá lugar el día", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "amortización tendrá lugar el día".Length;
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    iLength = pText.IndexOf(",", iPosInitial);
                    if ((iLength != -1 && iLength < iLength2) || (iLength2 == -1 && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("PLAZO de hasta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iPosInitial = pText.IndexOf("PLAZO de hasta", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = iPosInitial + "PLAZO de hasta".Length;
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    iLength = pText.IndexOf(",", iPosInitial);
                    if ((iLength != -1 && iLength < iLength2) || (iLength2 == -1 && iLength != -1))
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    else
                        sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //El plazo es de veinticinco años a contar desde la formalización de la escritura
                    iPosInitial = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // Within a "plazo" clause, an end date written after "termina el" runs to the
                    // next comma. Otherwise the other phrases are searched in the whole text.
                    iPosInitial = pText.IndexOf("termina el", iPosInitial);
                    if (iPosInitial != -1)
                    {
                        iPosInitial = iPosInitial + "termina el".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                    else if (pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase) != -1
                        || pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosInitial = pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase);
                        if (iPosInitial == -1)
                            iPosInitial = pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase);
                        iPosInitial = iPosInitial + "hasta el dia".Length;
                        var iLength2 = pText.IndexOf(".", iPosInitial);
                        var punto = pText.IndexOf(",", iPosInitial);
                        // The dot ends the date when it comes before the first comma or when no
                        // comma follows. Otherwise the comma ends it.
                        if (iLength2 != -1 && (iLength2 < punto || punto == -1))
                            sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                        else
                            sRetval = pText.Substring(iPosInitial, (punto - iPosInitial)).Trim();
                    }
                    else if (pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosInitial = pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase);
                        iPosInitial = iPosInitial + "finaliza el día".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        var iLength2 = pText.IndexOf(".", iPosInitial);
                        if (iLength != -1 && iLength < iLength2)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                        else
                            sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                    }
                    else if (pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iPosInitial = pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase);
                        iPosInitial = iPosInitial + "vencerá el".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        var iLength2 = pText.IndexOf(".", iPosInitial);
                        if (iLength != -1 && iLength < iLength2)
                            sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                        else
                            sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                        // A leading "de" left by wording such as "vencerá el de ..." is removed,
                        // and the surrounding spaces are trimmed.
                        if (sRetval.StartsWith("de"))
                            sRetval = sRetval.Substring(2);
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan term form: the text after "en el termini de" up to the next comma.
                    iPosInitial = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    iPosInitial = pText.IndexOf("en el termini de", iPosInitial);
                    if (iPosInitial != -1)
                    {
                        iPosInitial = iPosInitial + "en el termini de".Length;
                        iLength = pText.IndexOf(",", iPosInitial);
                        sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial)).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "vencimiento", a "día" within 100 characters marks the date. It ends
                    // at a comma that lies between the date start and the first dot, and otherwise
                    // at that dot.
                    iPosInitial = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    var iPosFecha = pText.IndexOf("día", iPosInitial);
                    var punto = pText.IndexOf(",", iPosInitial);
                    var iLength2 = pText.IndexOf(".", iPosInitial);
                    if (iPosFecha != -1 && (iPosFecha - iPosInitial) < 100)
                    {
                        iPosInitial = iPosFecha + "día".Length;
                        if (punto != -1 && punto < iLength2 && punto > iPosInitial)
                            sRetval = pText.Substring(iPosInitial, (punto - iPosInitial)).Trim();
                        else if (iLength2 != -1)
                            sRetval = pText.Substring(iPosInitial, (iLength2 - iPosInitial)).Trim();
                    }
                    else
                    {
                        // Without a nearby "día", the text after the next "el " up to the next
                        // comma is used.
                        if (pText.IndexOf("el ", iPosInitial, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            iPosInitial = pText.IndexOf("el ", iPosInitial, StringComparison.CurrentCultureIgnoreCase);
                            iPosInitial = iPosInitial + "el ".Length;
                            iLength = pText.IndexOf(",", iPosInitial);
                            if (iLength != -1)
                                sRetval = pText.Substring(iPosInitial, (iLength - iPosInitial));
                            // A one-word result is discarded, so a lone token is not mistaken for
                            // a date.
                            if (sRetval.Split(' ').Length < 2)
                                sRetval = string.Empty;
                        }
                    }
                }
                return sRetval.Trim();
            }
            catch (Exception )
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        #endregion

        #region OBTENER DATOS SIMPLE NOTA
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            var retval = "";
            try
            {
                // Three outcomes are recognised. An explicit "no pending documents" sentence gives
                // a fixed text. The diary heading gives the text that follows it. A "Sin asientos
                // pendientes" line gives the SinAsientosPendientes marker.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    retval = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("al cierre del Libro Diario del dia anterior a la fecha de expedición de la presente nota:"
                                     , StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The pending entries run from the end of the heading to the next run of ten
                    // underscores, with line breaks turned into spaces. A missing closing ruler
                    // makes the slice fail, and the catch returns the error text.
                    var posicionInicial = pText.IndexOf("al cierre del Libro Diario del dia anterior a la fecha de expedición de la presente nota:");
                    posicionInicial += "al cierre del Libro Diario del dia anterior a la fecha de expedición de la presente nota:".Length;
                    var posicionFinal = pText.IndexOf("__________", posicionInicial);
                    retval = pText.Substring(posicionInicial, (posicionFinal - posicionInicial)).Replace("\n", " ");
                }
                else
                {
                    // Only the exact mixed-case or all-caps spelling, followed by a line break, is
                    // recognised.
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        retval = SinAsientosPendientes;
                }
                // When nothing matched, the result is DatoNoHallado rather than an empty string,
                // so the missing section shows up in AsientosPendientesDiario.
                if (retval.Length == 0)
                    retval = DatoNoHallado;
                return retval.TrimEnd().TrimStart();
            }
            catch (Exception )
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
