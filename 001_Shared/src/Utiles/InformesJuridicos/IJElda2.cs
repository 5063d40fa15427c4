/*
 * Turns the plain text of a land-registry simple note into a filled NotaSimple. It cuts the text
 * into sections at fixed Spanish and Catalan marker phrases, then pulls single fields out of each
 * section with IndexOf/Substring arithmetic or regular expressions. Procesar sets the order:
 * pending diary entries from the untouched text, then the property data (which rewrites
 * TextoCompleto), then the ownership block, and last the charges, whose notary search can fall
 * back on the ownership notaries. Most extractors try marker phrases in a fixed priority order and
 * keep the first branch whose marker appears. A failure becomes a fixed error sentence or fallback
 * value instead of an exception, so one bad field leaves the rest intact.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

#endregion

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// The class declares no fields of its own. The only state it shares is the NotaSimple handed
    /// to Procesar. DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas,
    /// SinAsientosPendientes, DefinicionTitulos, separadorC and the Longitud* limits are inherited
    /// names that act as result markers, title lists and length limits in the methods below.
    /// </summary>
    public class IJElda2 : UtilesProcesarNotas
    {
        #region Metodos Publicos

        /// <summary>
        /// Fills the same NotaSimple instance it receives and returns it. The order of the four
        /// steps below matters, because later steps read what earlier ones wrote into pNota.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Runs on the raw text, before ExtraerDatosFinca replaces "&acute;" in TextoCompleto.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Must run before ExtraerTitularidades and ExtraerCargas. It replaces "&acute;" with
            // an apostrophe in pNota.TextoCompleto itself, and the ownership and charge searches
            // then read that rewritten text.
            ExtraerDatosFinca(pNota);
            // Creates pNota.Titularidad. The next line dereferences it, so this step cannot be
            // skipped or moved after the charges.
            ExtraerTitularidades(pNota);
            // The ownership notary string goes to every charge. ObtenerNotarioCarga splits it on "
            // , " and uses it only when a charge names no notary by any of its own patterns.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            // The returned object is the argument itself, so callers that ignore the return value
            // still see every field set.
            return pNota;
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Extraccion de datos de Titularidades
        /// </summary>
        /// <param name="pNota">Nota</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The block runs from after "TITULARIDAD\n" to "CARGAS VIGENTES\n". If either marker
            // is missing the result is an empty string, so every field below is then searched in
            // an empty block.
            var bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any earlier one. Calling Procesar twice on the same note
            // overwrites the first result instead of merging with it.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidad;
            // Titulares, Fecha, Notario and Titulo are taken only from the ownership block. They
            // get no whole-note retry, unlike Folio, Tomo and Libro below.
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidad);
            // Folio, Tomo and Libro get a second chance on the whole note when the block result is
            // empty or equals DatoNoHallado. The wider search can then pick up a reference that
            // sits in the description or the charges instead of the ownership entry.
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidad);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same retry rule as Folio. The whole-note search in ObtenerTomo uses the last "tomo "
            // in the text, so a retry usually reports a later occurrence than the ownership one.
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same retry rule again. An error sentence from the block search is not empty and is
            // not retried.
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extracción de datos de la Finca
        /// </summary>
        /// <param name="pNota"></param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            var textoCompleto = pNota.TextoCompleto;

            // Rewrites the shared note text in place. Every later reader of pNota.TextoCompleto,
            // inside this method and in the following steps of Procesar, sees the apostrophe form.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("&acute;", "'");
            pNota.DatosFinca = new DatosFinca();
            // The description section is extracted first because address, coefficient, IDUFIR and
            // cadastral reference are searched in it before the full text. A match inside the
            // description therefore wins over the same wording found elsewhere in the note.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            // Surface and finca number are searched only in the full text, never in the
            // description section alone.
            pNota.DatosFinca.Superficie =
                ObtenerSuperficieConstruida(pNota.TextoCompleto);

            // The address is searched in the description first.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback fires only on an empty string. An error sentence from the catch has a
            // nonzero length and is kept as the result.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The finca number takes the first "Nº:" in the whole note, which normally belongs to
            // the heading before the description.
            pNota.DatosFinca.NFinca =
                ObtenerNumeroFinca(pNota.TextoCompleto);

            // Same two-step search as the address: description first, whole text only when the
            // first result is empty.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // The section is taken only from the whole text; its first recognised marker decides
            // the value.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // IDUFIR search order: description first, then the full text when nothing was found
            // there.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // The cadastral reference follows the same description-then-full-text order. The
            // regular expression needs at least 14 code characters, so short values are never
            // returned.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extraccion de datos de cargas
        /// </summary>
        /// <param name="pNota">Nota</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The heading words "Cargas de procedencia" and "Cargas propias" are removed from the
            // block before it is stored and split. When the block is DatoNoHallado, the later
            // equality test still sees that marker.
            var bloqueCargas =
                ObtenerBloqueCargas(pNota.TextoCompleto)
                    .Replace("Cargas de procedencia", "")
                    .Replace("Cargas propias", "");

            // The whole block is kept on the note in every case, including the DatoNoHallado and
            // "no charges" outcomes.
            pNota.BloqueCompletoCargas = bloqueCargas;
            // Each run starts from a new empty list, so earlier charges on the same NotaSimple are
            // discarded.
            pNota.Cargas = new List<Cargas>();

            // A missing charges section gives exactly one placeholder charge whose text fields are
            // DatoNoHallado. A note that states it has no charges leaves the list empty, so
            // consumers can tell "not found" apart from "none registered".
            if (bloqueCargas == DatoNoHallado)
            {
                // The placeholder sets only these six fields. Hipoteca keeps its default value,
                // and the capital, costs, due-date and inscription fields are left unset.
                pNota.Cargas.Add(new Cargas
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
                // The FincaLibreCargas comparison is exact. The NoHayCargasRegistradas one ignores
                // case through upper-casing both sides. Either match leaves the list empty.
                if (bloqueCargas == FincaLibreCargas ||
                    bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //No hay cargas
                }
                else
                {
                    // Each string from SepararBloqueCargas becomes one Cargas. Every field is
                    // extracted from that piece alone, except the notary, which may fall back on
                    // pNotarioTitular.
                    var listaBloquesCargas = SepararBloqueCargas(bloqueCargas);
                    foreach (var bloqueCarga in listaBloquesCargas)
                    {
                        // The description keeps the piece text with both line feed and carriage
                        // return turned into spaces. A CRLF pair therefore becomes two spaces.
                        pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = CargaEsHipoteca(bloqueCarga),
                            Titulo = ObtenerTituloCarga(bloqueCarga),
                            Notario = ObtenerNotarioCarga(bloqueCarga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(bloqueCarga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(bloqueCarga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(bloqueCarga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(bloqueCarga),
                            Descripcion = bloqueCarga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(bloqueCarga),
                            Costas = ObtenerCostasCarga(bloqueCarga),
                            NumeroInscripcion = ObtenerNumInscripcion(bloqueCarga)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Extracción de asientos pendientes
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Returns DatoNoHallado when none of the diary markers handled by
            // ObtenerBloqueAsientosPendientesDiario appears.
            return
                ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Metodo para la extracción del Numero de Finca
        /// </summary>
        /// <param name="pText">Texto de la Nota</param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Two marker families are tried. The first is "Nº:", matched ignoring case and read to
            // the end of its line. Otherwise "Finca:" or "Finca :" is matched case-sensitively.
            // When no marker is present the result is an empty string.
            string numeroFinca = "";
            try
            {
                int p1, p2;
                // The culture-aware, case-insensitive search means "nº:" in lower case also
                // counts. The first occurrence in the whole note is used.
                if (pText.IndexOf("Nº:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Nº:", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Nº:".Length;
                    // The raw value runs to the next line feed. If the marker is on the last line
                    // there is none, Substring throws, and the catch returns the error sentence.
                    p2 = pText.IndexOf("\n", p1);
                    numeroFinca = pText.Substring(p1, p2 - p1).Trim();
                    // Values of up to six characters, or ending in "BIS", are taken as a bare
                    // number. Longer ones are cut before the first IDUFIR, "de la sección" or dot,
                    // tested in that order. Example: "Nº: 12345 de la sección 2\n" reads "12345 de
                    // la sección 2", is cut to "12345 ", and leaves as "12345".
                    if (numeroFinca.Length > 6 && !numeroFinca.EndsWith("BIS"))
                    {
                        if (numeroFinca.IndexOf("IDUFIR") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("IDUFIR"));
                        else if (numeroFinca.IndexOf("de la sección") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("de la sección"));
                        else if (numeroFinca.IndexOf(".") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("."));
                        else if (numeroFinca.IndexOf("\n") != -1)
                            numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("\n"));
                    }
                    // A value still longer than LongitudMaximaNumFinca is cut at its first space.
                    // A value with no space is kept whole, however long.
                    if (numeroFinca.Length > LongitudMaximaNumFinca)
                    {
                        p2 = numeroFinca.IndexOf(" ");
                        if (p2 != -1)
                            numeroFinca = numeroFinca.Substring(0, p2);
                    }
                }
                else
                {
                    // This branch takes the token after "Finca: " up to the next space. Example:
                    // "Finca: 4521 de Lugo" gives "4521", since "4521" parses as a long.
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        p1 = pText.IndexOf("Finca: ");
                        p1 = p1 + "Finca: ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        long n;
                        // A token that is not a whole number, such as "4521/B" followed by a line
                        // break, makes the end move to the line feed instead. The finca number
                        // then keeps letters and slashes.
                        if (!long.TryParse(pText.Substring(p1, p2 - p1), out n))
                        {
                            // p2 = 0 means "no end found": the Substring below is skipped and the
                            // finca number stays empty.
                            p2 = 0;
                            if (pText.IndexOf("\n", p1) != -1)
                            {
                                p2 = pText.IndexOf("\n", p1);
                            }
                        }
                        // Only runs when an end position was found, so a marker on the last line
                        // without a line feed leaves the result empty.
                        if (p2 != 0) numeroFinca = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        // The "Finca :" form reads to the line end, but stops earlier at " de"
                        // when that occurs inside the same line. Example: "Finca : 887 de Lugo\n"
                        // gives " 887", trimmed on return.
                        p1 = pText.IndexOf("Finca :");
                        p1 = p1 + "Finca :".Length;
                        p2 = pText.IndexOf("\n", p1);
                        // The three-argument IndexOf limits the " de" search to the current line,
                        // so a " de" on a later line is ignored.
                        if (p2 != -1 && pText.IndexOf(" de", p1, p2-p1) != -1) p2 = pText.IndexOf(" de", p1, p2 - p1);
                        numeroFinca = pText.Substring(p1, p2 - p1);
                    }
                }
                // TrimEnd followed by TrimStart removes the same whitespace as a single Trim.
                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error sentence is not empty, so ExtraerDatosFinca keeps it as the finca
                // number.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la Dirección de la Finca
        /// </summary>
        /// <param name="pText">Texto a analizar</param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // The address is chosen by the first keyword family found anywhere in the text. The
            // order is "Situada en " (unless "situada en la planta" occurs), then sector,
            // "Vivienda situada", "señalada con", planta, calle, carrer, "acceso por el ",
            // carretera and Local. Each branch sets a start p1 and picks the nearer of a dot end
            // and a comma end. All branches share the flattening and trimming at the end.
            string direccionFinca = "";
            try
            {
                int p1, p2;
                // The "situada en la planta" exclusion is case-sensitive, while the "Situada en "
                // test ignores case.
                if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("situada en la planta") == -1)
                {
                    p1 = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Situada en ".Length;
                    // The first dot after the start is the default end of the address.
                    p2 = pText.IndexOf(".", p1);

                    // If that dot is the dot of an "AV." abbreviation starting after p1, the dot
                    // end is dropped. The following rule then uses " una superficie" instead.
                    if (pText.IndexOf("AV.", p1) != -1 && pText.IndexOf("AV.", p1) + "AV".Length == p2)
                        p2 = -1;

                    // " una superficie" becomes the end when there is no usable dot, or when it
                    // comes before the dot. If neither exists, p2 stays -1, Substring throws and
                    // the error sentence is returned.
                    if (p2 == -1 || (p2 != -1 && pText.IndexOf(" una superficie", p1) != -1 &&
                                     p2 > pText.IndexOf(" una superficie", p1)))
                        p2 = pText.IndexOf(" una superficie", p1);

                    // The start jumps forward to the first "Avenida" after p1, found ignoring
                    // case, so the street type stays at the front of the result.
                    if (pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        p1 = pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase);

                    // CRLF pairs inside the address become single spaces here; lone line feeds are
                    // handled in the shared tail.
                    direccionFinca = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                    // Every occurrence of " y" and " con" is deleted, not only whole words. A word
                    // that begins with "y" or "con" after a space loses those letters too.
                    direccionFinca = direccionFinca.Replace(" y", "");
                    direccionFinca = direccionFinca.Replace(" con", "");
                    // A trailing comma left by the cuts above is removed.
                    if (direccionFinca.EndsWith(","))
                        direccionFinca = direccionFinca.Remove(direccionFinca.LastIndexOf(","));
                }
                else
                {
                    // In the following branches p2 usually holds the nearest comma and p3 the
                    // nearest dot. The one that comes first decides where the address ends.
                    int p3;
                    // The first "sector", found ignoring case, decides this branch. Its comma and
                    // dot ends are measured from that word, before the start moves on to a street
                    // word.
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        p2 = pText.IndexOf(",", p1);
                        p3 = pText.IndexOf(".", p1);
                        // The start moves to the first "calle", or failing that "Avenida", after
                        // "sector". The word "sector" itself is then not part of the address.
                        if (pText.IndexOf("calle", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                            p1 = pText.IndexOf("calle", p1, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                            p1 = pText.IndexOf("Avenida", p1, StringComparison.CurrentCultureIgnoreCase);

                        // House numbers are kept whole. With " números ... y " the end moves past
                        // the second number to the comma after the "y". Example: "sector Norte,
                        // calle Mayor números 3 y 5, superficie." gives "calle Mayor números 3 y
                        // 5". With a single " número" the end is the comma after it.
                        if (pText.IndexOf(" números", p1) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", p1) + " números".Length) != -1)
                            {
                                p2 = pText.IndexOf("y", pText.IndexOf(" números", p1) + " números".Length);
                                if (pText.IndexOf(",", p2) != -1) p2 = pText.IndexOf(",", p2);
                            }
                        }
                        else if (pText.IndexOf(" número", p1) != -1)
                            p2 = pText.IndexOf(",", pText.IndexOf(" número", p1) + " número".Length);

                        // A dot end is used only when it comes before the comma end. With no comma
                        // end the address stays empty, even if a dot exists.
                        if (p3 < p2 && p3 != -1) direccionFinca = pText.Substring(p1, p3 - p1);
                        else if (p2 != -1) direccionFinca = pText.Substring(p1, p2 - p1);

                        // An upper-case "SUPERFICIE" that slipped into the range, and everything
                        // after it, is cut off.
                        if (direccionFinca.IndexOf("SUPERFICIE") != -1)
                            direccionFinca = direccionFinca.Substring(0, direccionFinca.IndexOf("SUPERFICIE"));
                        direccionFinca = direccionFinca.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                             (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                              (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                               pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
                               pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        p1 = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "Vivienda situada ".Length;
                        // The end is ".-", else the first dot. It is pulled back to "Tiene una
                        // superficie " when that phrase comes first.
                        p2 = pText.IndexOf(".-", p1);
                        if (p2 == -1 && pText.IndexOf(".", p1) != -1)
                            p2 = pText.IndexOf(".", p1);
                        // The surface phrase is case-sensitive and needs its trailing space.
                        if (p2 != -1 && pText.IndexOf("Tiene una superficie ", p1) != -1 &&
                            p2 > pText.IndexOf("Tiene una superficie ", p1))
                            p2 = pText.IndexOf("Tiene una superficie ", p1);
                        direccionFinca = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                             pText.IndexOf("Plaza de aparcamiento señalada con",
                                 StringComparison.CurrentCultureIgnoreCase) == -1 &&
                             (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                              (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                               pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
                               pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        p1 = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "señalada con ".Length;
                        // Since ".-" starts with a dot, the first plain dot is at or before it.
                        // The end is therefore in effect the first dot after the start. With no
                        // dot at all the address stays empty.
                        p2 = pText.IndexOf(".-", p1);
                        if (p2 == -1 || (p2 != -1 && pText.IndexOf(".", p1) != -1 &&
                                         pText.IndexOf(".", p1) < p2))
                            p2 = pText.IndexOf(".", p1);
                        if (p2 != -1)
                            direccionFinca = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        p2 = -1;
                        p3 = -1;
                        // calle is preferred only when it precedes the first "carretera", or when
                        // no carretera appears at all.
                        var i = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (i != -1 && (i < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) ||
                                        pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            p2 = pText.IndexOf(",", i);
                            p3 = pText.IndexOf(".", i);
                            // When the nearest comma opens ", números ... y ", the end moves past
                            // the second number to the comma that follows it, as in the sector
                            // branch.
                            if (pText.IndexOf(", números", i) != -1 && p2 == pText.IndexOf(", números", i))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", i) + ", números".Length) != -1)
                                {
                                    p2 = pText.IndexOf("y", pText.IndexOf(", números", i) + ", números".Length);
                                    if (pText.IndexOf(",", p2) != -1) p2 = pText.IndexOf(",", p2);
                                }
                            }

                            // If p2 still sits on the comma of ", número" (including the plural
                            // when no " y " followed), it is moved to the next comma. The single
                            // house number stays in the address.
                            if (pText.IndexOf(", número", i) != -1 && p2 == pText.IndexOf(", número", i))
                                p2 = pText.IndexOf(",", pText.IndexOf(", número", i) + ", número".Length);
                        }
                        else
                        {
                            i = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            // Carretera wins over polígono only when it comes first in the text,
                            // or when there is no polígono.
                            if (i != -1 && (i < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) ||
                                            pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                p2 = pText.IndexOf(",", i);
                                p3 = pText.IndexOf(".", i);
                            }
                            else
                            {
                                // polígono uses the plain comma and dot after it, without any
                                // house-number handling.
                                i = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (i != -1)
                                {
                                    p2 = pText.IndexOf(",", i);
                                    p3 = pText.IndexOf(".", i);
                                }
                                else
                                {
                                    // avinguda counts only when it appears after "planta". An
                                    // earlier occurrence falls through to the avenida, RONDA and
                                    // PLAZA tests.
                                    i = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (i > p1 && i != -1)
                                    {
                                        p2 = pText.IndexOf(",", i);
                                        p3 = pText.IndexOf(".", i);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        i = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (i != -1)
                                        {
                                            p2 = pText.IndexOf(",", i);
                                            p3 = pText.IndexOf(".", i);
                                            if (pText.IndexOf(", número", i) != -1 && p2 == pText.IndexOf(", número", i))
                                                p2 = pText.IndexOf(",", pText.IndexOf(", número", i) + ", número".Length);
                                        }
                                    }
                                    else if (
                                        pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // For RONDA the end is the first "Planta" after it. When a
                                        // "Puerta" follows that "Planta", the end becomes the line
                                        // end after "Puerta". Without "Planta" it is the line end
                                        // after RONDA.
                                        i = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (i != -1)
                                        {
                                            // Only the RONDA and PLAZA branches leave p3 at -1, so
                                            // their end comes only from p2.
                                            if (
                                                pText.IndexOf("Planta", i, StringComparison.CurrentCultureIgnoreCase) !=
                                                -1)
                                            {
                                                p2 = pText.IndexOf("Planta", i, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", i, StringComparison.CurrentCultureIgnoreCase) !=
                                                    -1 &&
                                                    p2 != -1 &&
                                                    pText.IndexOf("Puerta", i, StringComparison.CurrentCultureIgnoreCase) >
                                                    p2)
                                                {
                                                    p2 = pText.IndexOf("Puerta", i,
                                                        StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", p2) != -1)
                                                        p2 = pText.IndexOf("\n", p2);
                                                }
                                            }
                                            else
                                                p2 = pText.IndexOf("\n", i, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // PLAZA addresses end at the first dot after the word.
                                        i = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (i != -1)
                                            p2 = pText.IndexOf(".", i, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }
                        // With no street word the address runs from "planta" to the next dot.
                        // Otherwise the start moves back to the street word when it precedes
                        // "planta". Example: "calle Sol 4, planta 2" starts at "calle".
                        if (i == -1) p2 = pText.IndexOf(".", p1);
                        else
                        {
                            if (i < p1) p1 = i;
                        }
                        // The nearer of dot and comma ends the address. The first semicolon of the
                        // whole text wins when it lies before that end. When neither end exists
                        // the result is DatoNoHallado.
                        if (p3 < p2 && p3 != -1)
                        {
                            // The semicolon is searched from the start of the text, not from p1.
                            if (pText.IndexOf(";") != -1 && pText.IndexOf(";") < p3)
                                direccionFinca = pText.Substring(p1, pText.IndexOf(";") - p1).Replace("\r\n", " ");
                            else
                                direccionFinca = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                        }
                        else if (p2 != -1)
                        {
                            if (pText.IndexOf(";") != -1 && pText.IndexOf(";") < p2)
                                direccionFinca = pText.Substring(p1, pText.IndexOf(";") - p1).Replace("\r\n", " ");
                            else
                                direccionFinca = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                        }
                        else direccionFinca = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        p2 = pText.IndexOf(".", p1);
                        p3 = pText.IndexOf(",", p1);
                        // Without any dot, the end becomes the space after the word that follows
                        // "número ". Example: "calle Luna número 12 bajo" ends after "12".
                        if (p2 == -1 && pText.IndexOf("número ", p1) != -1)
                        {
                            p2 = pText.IndexOf("número ", p1);
                            if (pText.IndexOf(" ", p2 + "número ".Length) != -1)
                                p2 = pText.IndexOf(" ", p2 + "número ".Length);
                        }
                        // ", número" is searched from the start of the text. When it is exactly
                        // the comma nearest "calle", the comma end moves past the next comma so
                        // the number is kept.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == p3)
                            p3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                        if (p3 < p2 && p3 != -1)
                            direccionFinca = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                        else
                        {
                            // If the dot-ended range crosses a line break, the end moves back to
                            // that line feed.
                            if (pText.Substring(p1, p2 - p1).Contains("\n")) p2 = pText.IndexOf("\n", p1);

                            direccionFinca = pText.Substring(p1, p2 - p1);
                            // Only on this dot-ended path, the address is cleared when "domicilio
                            // profesional" appears after "CARGAS DE LA FINCA". A comma-ended
                            // result is not checked this way.
                            if (pText.IndexOf("domicilio profesional") != -1 &&
                                pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                                pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                direccionFinca = "";
                        }
                    }

                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // carrer (Catalan street) runs to the next comma, cut at a line break
                        // inside that range, and is trimmed.
                        p1 = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        p2 = pText.IndexOf(",", p1);
                        // A missing comma gives p2 = -1. Substring then throws and the error
                        // sentence is returned.
                        if (pText.Substring(p1, p2 - p1).Contains("\n")) p2 = pText.IndexOf("\n", p1);
                        direccionFinca = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        // The address is read up to the next comma after the "acceso por el "
                        // phrase, with CRLF turned into spaces.
                        p1 = pText.IndexOf("acceso por el ");
                        p1 = p1 + "acesso por el ".Length;
                        p2 = pText.IndexOf(",", p1);
                        direccionFinca = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The presence test and the position search both ignore case. The end is
                        // the dot when it comes before the comma, otherwise the comma.
                        p1 = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        p2 = pText.IndexOf(".", p1);
                        p3 = pText.IndexOf(",", p1);
                        // A missing dot falls to the comma. A missing comma ends in the catch,
                        // because the length becomes negative.
                        if (p2 != -1 && p2 < p3)
                            direccionFinca = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                        else
                            direccionFinca = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "Local" uses the same dot-or-comma rule. Being last, it applies only
                        // when no street keyword above was found.
                        p1 = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        p2 = pText.IndexOf(".", p1);
                        p3 = pText.IndexOf(",", p1);
                        if (p2 != -1 && p2 < p3)
                            direccionFinca = pText.Substring(p1, p2 - p1).Replace("\r\n", " ");
                        else
                            direccionFinca = pText.Substring(p1, p3 - p1).Replace("\r\n", " ");
                    }
                }
                // Shared tail: the address is cut before a line-initial "SUPERFICIE", ignoring
                // case. The inner p2 test repeats the outer one.
                if (direccionFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p2 = direccionFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (p2 != -1)
                        direccionFinca = direccionFinca.Substring(0, p2);
                }
                // Flattening order matters: CRLF pairs become one space before lone line feeds and
                // carriage returns become spaces.
                direccionFinca = direccionFinca.Replace("\r\n", " ");
                direccionFinca = direccionFinca.Replace("\n", " ");
                direccionFinca = direccionFinca.Replace("\r", " ");
                return direccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error sentence is not empty, so ExtraerDatosFinca does not retry the address
                // on the full text after a failure.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la Superficie contruida de la Finca
        /// </summary>
        /// <param name="pText">Texto de la Nota</param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // The first matching branch decides the surface; the order runs from the most specific
            // phrase to plain "superficie ". Phrases found more than once in some branches give
            // DatoMultiple. When nothing matches, the result is an empty string.
            string superficieFinca = "";
            try
            {
                int p1;
                int p2;
                // Line feeds become spaces on a local copy, so phrases broken across lines still
                // match. Carriage returns are left in place.
                pText = pText.Replace("\n", " ");
                // The case-sensitive pattern allows one to five word tokens, joined by spaces,
                // apostrophes, commas or dots, between "superficie construida de" and "metros
                // cuadrados".
                if (Regex.IsMatch(pText, @"superficie construida de (\w+(\s*|'|\,|\.)){1,5}metros cuadrados"))
                {
                    Match superficieConstruFinca =
                        Regex.Match(pText, @"superficie construida de (\w+(\s*|'|\,|\.)){1,5}metros cuadrados");

                    // The digit pattern takes up to four digit runs, each followed by one
                    // character from the bracketed class (space, '*', '|', apostrophe, dot or
                    // comma). Example: "superficie construida de 85,50 metros cuadrados" yields
                    // "85,50 ", trimmed to "85,50".
                    if (Regex.IsMatch(superficieConstruFinca.Value, @"(\d+[\s*|\'*|\.*|\,*]){1,4}"))
                        superficieFinca = Regex.Match(superficieConstruFinca.Value, @"(\d+[\s*|\'*|\.*|\,*]){1,4}").Value;
                    else
                    {
                        // Spelled-out amounts keep the words. Example: "superficie construida de
                        // ochenta y cinco metros cuadrados" yields "de ochenta y cinco metros
                        // cuadrados". The tail below then strips "de " to "ochenta y cinco metros
                        // cuadrados".
                        p1 = superficieConstruFinca.Value.IndexOf("de ");
                        p2 = superficieConstruFinca.Value.IndexOf("metros cuadrados", p1) + "metros cuadrados".Length;
                        superficieFinca = superficieConstruFinca.Value.Substring(p1, p2 - p1);
                    }
                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // Comparing the first and last positions shows whether the phrase occurs
                    // exactly once.
                    if (p1 == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // If "cuadrados" is missing, the computed length is negative and the catch
                        // returns the error text.
                        p1 = p1 + "superficie construida de".Length;
                        p2 = pText.IndexOf("cuadrados", p1, StringComparison.CurrentCultureIgnoreCase);
                        p2 = p2 + "cuadrados".Length;
                        superficieFinca = pText.Substring(p1, p2 - p1);
                    }
                    else superficieFinca = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "superfície ".Length;
                    p2 = pText.IndexOf("cuadrados", p1, StringComparison.CurrentCultureIgnoreCase);
                    // With neither unit word present, p2 becomes a small positive number. The
                    // Substring then throws and the error sentence is returned.
                    if (p2 == -1)
                    {
                        p2 = pText.IndexOf("quadrats", p1, StringComparison.CurrentCultureIgnoreCase);
                        p2 = p2 + "quadrats".Length;
                    }
                    else
                        p2 = p2 + "cuadrados".Length;
                    superficieFinca = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    p1 = pText.IndexOf("Superficies: Construida:");
                    p1 = p1 + "Superficies: Construida:".Length;
                    p2 = pText.IndexOf("cuadrados", p1);
                    superficieFinca = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    p1 = pText.IndexOf("Construída:");
                    p1 = p1 + "Construída:".Length;
                    p2 = pText.IndexOf("cuadrados", p1);
                    superficieFinca = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "SUPERFICIE CONSTRUIDA:".Length;
                    // If "m²" sits before the label, p2 is not greater than p1 and the surface
                    // stays empty rather than falling back to "cuadrados".
                    p2 = pText.IndexOf("m²");

                    if (p2 == -1 && pText.IndexOf("cuadrados", p1) != -1)
                        p2 = pText.IndexOf("cuadrados", p1);
                    // A "cuadrados" end is used only when no "m²" exists anywhere in the text.
                    if (p2 > p1)
                        superficieFinca = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    p1 = pText.IndexOf("construida");
                    p1 = p1 + "construida".Length;
                    p2 = pText.IndexOf("cuadrados", p1);
                    if (p2 != -1) p2 = p2 + "cuadrados".Length;
                    // The "de " test compares against p2, which is already past "cuadrados". Any
                    // "de" up to the unit qualifies.
                    if (pText.IndexOf("de ", p1) != -1 && pText.IndexOf("de ", p1) < p2)
                        p1 = pText.IndexOf("de ", p1) + "de".Length;
                    superficieFinca = pText.Substring(p1, p2 - p1).Trim();
                    if (superficieFinca.IndexOf(",") == 0) superficieFinca = superficieFinca.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "edificada:".Length;
                    p2 = pText.IndexOf("TITULARIDAD");
                    if (p2 > p1)
                        superficieFinca = pText.Substring(p1, p2 - p1);
                }
                else
                {
                    // The last fallback is a single "superficie ", ignoring case. Its end is
                    // "CUADRADOS" (or an earlier dot), else "m²", "m2" or a comma. A semicolon
                    // cuts the result.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // Any second "superficie" in the text gives DatoMultiple.
                        if (p1 == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            p1 = p1 + "superficie ".Length;
                            p2 = 0;
                            // Upper-casing the text makes the "CUADRADOS" search ignore case.
                            // Positions stay valid because ToUpper keeps the length for the
                            // Spanish characters involved.
                            if (pText.ToUpper().IndexOf("CUADRADOS", p1) != -1)
                            {
                                p2 = pText.ToUpper().IndexOf("CUADRADOS", p1);
                                if (pText.IndexOf(".", p1) < p2) p2 = pText.IndexOf(".", p1);
                                if (pText.IndexOf("de ", p1) != -1 && pText.IndexOf("de ", p1) < p2)
                                    p1 = pText.IndexOf("de ", p1) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", p1) != -1)
                                p2 = pText.IndexOf("m²", p1);
                            else if (pText.IndexOf("m2", p1) != -1)
                                p2 = pText.IndexOf("m2", p1);
                            else if (pText.IndexOf(",", p1) != -1)
                                p2 = pText.IndexOf(",", p1);
                            // p2 = 0 marks "no end found" and leaves the surface empty.
                            if (p2 != 0)
                                superficieFinca = pText.Substring(p1, p2 - p1);
                            // Only the part before the first semicolon is kept.
                            if (superficieFinca.Contains(";"))
                                superficieFinca = superficieFinca.Substring(0, superficieFinca.IndexOf(";"));
                        }
                        else superficieFinca = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        p1 = pText.IndexOf("EXTENSION:");
                        p1 = p1 + "EXTENSION:".Length;
                        p2 = pText.IndexOf("cuadrados", p1);
                        superficieFinca = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                // Shared cleanup: line feeds become spaces. A leading "aproximada " or "de " is
                // removed; once the prefix test passes, Replace removes every occurrence of it.
                // Example: "de 90 metros cuadrados" becomes "90 metros cuadrados".
                superficieFinca = superficieFinca.Replace("\n", " ");
                if (superficieFinca.StartsWith("aproximada "))
                    superficieFinca = superficieFinca.Replace("aproximada ", string.Empty);
                if (superficieFinca.StartsWith("de "))
                    superficieFinca = superficieFinca.Replace("de ", string.Empty);
                // "útil:" is removed before all remaining colons are dropped.
                superficieFinca = superficieFinca.Replace("útil:", "");
                superficieFinca = superficieFinca.Replace(":", "");
                return superficieFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error sentence becomes DatosFinca.Superficie as is, since surface has no
                // fallback search.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la Descripción de la Finca
        /// </summary>
        /// <param name="pText">descripcion finca</param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descFinca = "";
            try
            {
                // The section is delimited by whole lines: a line reading exactly DESCRIPCION or
                // DESCRIPCIÓN, up to the next TITULARIDAD or TITULARES ACTUALES line. Without the
                // opening line the result is an empty string.
                if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    var p1 = pText.IndexOf("\nDESCRIPCION\n");
                    if (p1 == -1) p1 = pText.IndexOf("\nDESCRIPCIÓN\n");
                    // Both spellings of the marker are 13 characters including the two line feeds,
                    // so one length serves either.
                    p1 = p1 + "\nDESCRIPCION\n".Length;
                    // If neither end line follows, p2 is -1 and Substring throws. The catch
                    // returns the error sentence, which none of the later address, coefficient,
                    // IDUFIR or cadastral patterns match, so ExtraerDatosFinca falls back to the
                    // full text.
                    var p2 = pText.IndexOf("\nTITULARIDAD\n", p1);
                    if (p2 == -1 && pText.IndexOf("\nTITULARES ACTUALES\n", p1) != -1)
                        p2 = pText.IndexOf("\nTITULARES ACTUALES\n", p1);
                    // The section is trimmed here and again after flattening below.
                    descFinca = pText.Substring(p1, p2 - p1).Trim();
                }

                // Line breaks are flattened so later searches in the description can match phrases
                // that spanned lines.
                descFinca = descFinca.Replace("\n", " ");
                descFinca = descFinca.Replace("\r", " ");
                descFinca = descFinca.TrimEnd().TrimStart();
                return descFinca;
            }
            catch (Exception)
            {
                // This sentence is stored as DatosFinca.DescripcionFinca.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Coeficiente de la Finca
        /// </summary>
        /// <param name="pText">descripcion finca</param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Quota labels are tried in a fixed order, and the first label present decides the
            // branch. The final check turns a result with two different "por ciento" or "%"
            // positions into DatoMultiple. When no label is found the result is an empty string.
            string coeficiente = "";
            try
            {
                int p1;
                int p2;
                // "Cuota elementos comunes:" (ignoring case) ends just after "por ciento" or after
                // "%". With neither, p2 stays -1 and the Substring throws.
                if (pText.IndexOf("Cuota elementos comunes:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Cuota elementos comunes:", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Cuota elementos comunes:".Length;
                    p2 = -1;
                    // The "por ciento" search is case-sensitive, unlike the label search.
                    if (pText.IndexOf("por ciento", p1) != -1)
                    {
                        p2 = pText.IndexOf("por ciento", p1);
                        p2 = p2 + "por ciento".Length;
                    }
                    else if (pText.IndexOf("%", p1) != -1)
                    {
                        p2 = pText.IndexOf("%", p1);
                        p2 = p2 + "%".Length;
                    }
                    // The unit is included in the result here, unlike most dot-ended branches
                    // below.
                    coeficiente = pText.Substring(p1, p2 - p1).Trim();
                }

                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) !=
                         -1)
                {
                    // "Total cuota de participación" skips to after the next colon and reads to
                    // the next dot. Example: "Total cuota de participación: 2,35 %." gives "2,35
                    // %".
                    p1 = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Total cuota de participación".Length;
                    // The colon is searched forward without limit, so a colon far after the label
                    // also moves the start.
                    if (pText.IndexOf(":", p1) != -1) p1 = pText.IndexOf(":", p1) + 1;
                    p2 = pText.IndexOf(".", p1);


                    // A missing dot gives p2 = -1 and leaves the coefficient empty instead of
                    // throwing.
                    if (p2 > p1)
                        coeficiente = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    p1 = pText.IndexOf("Cuota de Participación:");
                    p1 = p1 + "Cuota de Participación:".Length;
                    p2 = pText.IndexOf(".", p1);
                    if (p2 > p1)
                        coeficiente = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "cuota de ".Length;
                    // The equality with p1 requires "participación" to come right after "cuota de
                    // ", not later in the sentence.
                    if (pText.IndexOf("participación", p1, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("participación", p1, StringComparison.CurrentCultureIgnoreCase) == p1)
                        p1 = pText.IndexOf("participación", p1, StringComparison.CurrentCultureIgnoreCase) +
                             "participación".Length + 1;
                    // Without a dot after the start, p2 is -1 and the Substring throws into the
                    // catch.
                    p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1).Trim();

                    // Only the part after the last "del " is kept. Failing that, the part after
                    // the last "de " is kept, unless "de otro " appears, in which case the text
                    // stays as read.
                    if (coeficiente.IndexOf("del ") != -1)
                    {
                        p1 = coeficiente.LastIndexOf("del ");
                        p1 = p1 + "del ".Length;
                        coeficiente = coeficiente.Substring(p1);
                    }
                    else if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                    {
                        p1 = coeficiente.LastIndexOf("de ");
                        p1 = p1 + "de ".Length;
                        coeficiente = coeficiente.Substring(p1);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // "Cuota:" and "CUOTA:" have the same length, so the offset is right for
                    // whichever casing was found.
                    p1 = p1 + "Cuota:".Length;
                    int p3 = pText.IndexOf(".", p1);
                    int p4 = pText.IndexOf("\n", p1);
                    // The 15-character rule lets a value that wraps onto the next line, as in the
                    // example above, still end at its dot.
                    if (p3 != -1 && (p3 < p4 || p4 == -1 || p4 - p1 < 15)) coeficiente = pText.Substring(p1, p3 - p1).Trim();
                    else
                    {
                        if (p4 != -1) coeficiente = pText.Substring(p1, p4 - p1).Trim();
                        else if (pText.IndexOf(",", p1) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", p1) < pText.IndexOf("por ciento"))
                                coeficiente = pText.Substring(p1, pText.IndexOf("por ciento", p1) - p1).Trim();
                            else coeficiente = pText.Substring(p1, pText.IndexOf(",", p1) - p1).Trim();
                        }
                    }
                    // Everything after the first "por ciento" is dropped.
                    if (coeficiente.IndexOf("por ciento") != -1) coeficiente = coeficiente.Substring(0,
                        coeficiente.IndexOf("por ciento") + "por ciento".Length);

                    // A value cut right after " por" gets " ciento." appended to complete the
                    // phrase.
                    if (coeficiente.EndsWith(" por")) coeficiente += " ciento.";

                    // The text is cut before " Nro" and before any "REFERENCIA", which mark the
                    // start of other data on the same line.
                    if (coeficiente.IndexOf(" Nro") != -1) coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));

                    if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));

                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    // The remaining labels read from after the label to the next dot. Only some of
                    // them trim here; the final Trim covers the rest.
                    p1 = pText.IndexOf("cuota del ");
                    p1 = p1 + "cuota del ".Length;
                    p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    p1 = pText.IndexOf("CUOTA GENERAL:");
                    p1 = p1 + "CUOTA GENERAL:".Length;
                    p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    p1 = pText.IndexOf("CUOTA GENERAL de");
                    p1 = p1 + "CUOTA GENERAL de".Length;
                    p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    p1 = pText.IndexOf("CUOTAS: General: ");
                    p1 = p1 + "CUOTAS: General: ".Length;
                    p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // Plain case-sensitive "Cuota " is tried before the "CUOTAS:" label. Any text
                    // containing "Cuota " ends here.
                    p1 = pText.IndexOf("Cuota ");
                    p1 = p1 + "Cuota ".Length;
                    p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTAS:" ends after the last "POR CIENTO." of the whole text, or at the
                    // first dot when that phrase is absent.
                    p1 = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "CUOTAS:".Length;
                    // LastIndexOf searches the whole text, so the end can lie far beyond the label
                    // and take in several quotas. The DatoMultiple check below then catches that.
                    p2 = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (p2 != -1) p2 = p2 + "POR CIENTO.".Length;
                    else if (p2 == -1 && pText.IndexOf(".", p1) != -1)
                        p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    // "CUOTA GENERAL DEL EDIFICIO: " is read to the next dot.
                    p1 = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    p1 = p1 + "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    p2 = pText.IndexOf(".", p1);
                    // A dot within four characters is taken as a decimal point and the next dot is
                    // used. Example: "CUOTA GENERAL DEL EDIFICIO: 2.15 %." gives "2.15 %".
                    if (p2 - p1 < 4)
                        p2 = pText.IndexOf(".", p2 + 1);
                    coeficiente = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    p1 = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    p1 = p1 + "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    p2 = pText.IndexOf(".", p1);
                    coeficiente = pText.Substring(p1, p2 - p1);
                }

                // Two different positions for "por ciento" (ignoring case), or for "%", mean two
                // quotas were captured. DatoMultiple is returned instead of either.
                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) !=
                    coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                    coeficiente = DatoMultiple;
                // CR and LF are flattened after the DatoMultiple check, so that check sees the raw
                // text.
                coeficiente = coeficiente.Replace("\r\n", " ");
                coeficiente = coeficiente.Replace("\r", " ");
                coeficiente = coeficiente.Replace("\n", " ");
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la Sección de la Finca
        /// </summary>
        /// <param name="pText">Texto de la Nota</param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            // Section markers, first match wins: "SECC." up to the next space; the word ending in
            // "ª Sección "; a token of up to four characters after "Sección "; or the text between
            // "de la sección " and the next "de". When no marker is present the result is an empty
            // string.
            string seccion = "";
            try
            {
                int p1, p2;
                // "SECC." is case-sensitive and must be followed somewhere by a space. Otherwise
                // the Substring throws and the error sentence is returned.
                if (pText.IndexOf("SECC.") != -1)
                {
                    p1 = pText.IndexOf("SECC.");
                    p1 = p1 + "SECC.".Length;
                    p2 = pText.IndexOf(" ", p1);
                    seccion = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // The text is cut just after the ordinal mark, and the word after the last
                    // space is kept. Example: "Finca 12 de 2ª Sección de Lugo" cuts to "Finca 12
                    // de 2ª", giving " 2ª", trimmed to "2ª".
                    var tmp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    p1 = tmp.LastIndexOf(" ");
                    seccion = tmp.Substring(p1);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // "Sección " is case-sensitive, so the lower-case "de la sección" form falls
                    // to the last branch.
                    p1 = pText.IndexOf("Sección ");
                    p1 = p1 + "Sección ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    // The end tries a space, then a dot, then a line feed, keeping the first one
                    // found within four characters of the start. If none is that close the section
                    // stays empty.
                    if (p2 > p1 + 4) p2 = pText.IndexOf(".", p1);
                    if (p2 > p1 + 4) p2 = pText.IndexOf("\n", p1);
                    // Line feeds inside the value are widened to CRLF here; trimming removes them
                    // only at the edges.
                    if (p2 <= p1 + 4)
                        seccion = pText.Substring(p1, p2 - p1).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Lower-case "de la sección " is matched ignoring case and read up to the next
                    // "de", case-sensitive.
                    p1 = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "de la sección ".Length;
                    p2 = pText.IndexOf("de", p1);
                    // "de" is searched as plain text, so it can also be found inside a longer
                    // word.
                    seccion = pText.Substring(p1, p2 - p1).Replace("\n", "\r\n");
                }

                // Trimming removes the CRLF that the replacements above can leave at either edge.
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Idufir
        /// </summary>
        /// <param name="pDatosFinca">descripcion finca</param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            // Both patterns capture only the digit run. Lookbehinds that use the variable-length
            // lookbehind of .NET regular expressions consume the label.
            string idufir = "";
            try
            {
                // The first pattern ignores case and accepts several label forms: "IDUFIR" with
                // optional dashes, "Identificador Único de Finca(s) Registral(es)", and
                // "Identificador único de la finca" with an optional bracketed suffix. Optional
                // colon, line feed and opening bracket may follow the label. The digits must be
                // followed by whitespace, a line feed, ')' or '.'. Example: "IDUFIR:
                // 28123000456789." yields "28123000456789".
                Match strIdufir =
                    Regex.Match(pDatosFinca,
                        @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // An unsuccessful Regex.Match gives an empty Value. The empty Value sends the
                // search to the looser second pattern.
                if (strIdufir != null && strIdufir.Value.Length > 0)
                    idufir = strIdufir.Value;
                else
                {
                    // The second pattern accepts "IDENTIFICADOR", with optional "ÚNICO" and an
                    // optional "(IDUFIR)", then optional colon and spaces before the digits.
                    strIdufir =
                        Regex.Match(pDatosFinca,
                            @"(?<=IDENTIFICADOR(\s+|)([UÚ]NICO(\s+|)|(?![UÚ]NICO(\s+|)))((\s+|)\(IDUFIR\)|(?!(\s+|)\(IDUFIR\)))(\:|)(\s+|))[0-9]{1,}(?=\n|\s+|\.)",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (strIdufir != null && strIdufir.Value.Length > 0) idufir = strIdufir.Value;
                }
                // When both patterns fail the result is an empty string, which makes
                // ExtraerDatosFinca retry on the full text.
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la Referencia Catastral
        /// </summary>
        /// <param name="pDatosFinca">descripcion finca</param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            // Returns the first cadastral reference code found, or an empty string.
            string referenciaCatastral = "";
            try
            {
                // The label part accepts "Ref." or "Referencia" (also with è or é), then
                // "cat."/"cad." or "catastral", optional "la", "número"/"nº", colons, middle dots
                // and line breaks. The inline (?i) applies only inside its enclosing group, so the
                // captured class stays case-sensitive. The code must be 14 to 50 upper-case
                // letters, digits, '/' or '-'. Example: "Referencia catastral:
                // 1234567AB1234C0001XY." yields that 20-character code.
                Match strReferenciaCatastral =
                    Regex.Match(pDatosFinca,
                        @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
                        RegexOptions.Singleline);
                // The lookahead ends the code only at punctuation, a capitalised word, further
                // numbers, middle dots, " y" or the end. A code followed by other text is not
                // matched at all.
                if (strReferenciaCatastral != null && strReferenciaCatastral.Value.Length > 0)
                    referenciaCatastral = strReferenciaCatastral.Value;
                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Bloque Titularidad de la Nota
        /// </summary>
        /// <param name="pText">Texto de la Nota</param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // The ownership block is the text between "TITULARIDAD\n" and "CARGAS VIGENTES\n".
            // Both searches are case-sensitive.
            string bloqueT = "";
            try
            {
                // The first occurrence is used. A heading line such as "\nTITULARIDAD\n" after the
                // description qualifies.
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    var p1 = pText.IndexOf("TITULARIDAD\n");
                    p1 = p1 + "TITULARIDAD\n".Length;
                    var p2 = pText.ToUpperInvariant().IndexOf("CARGAS VIGENTES\n", p1);
                    p2 = pText.IndexOf("CARGAS VIGENTES\n", p1);
                    // If "CARGAS VIGENTES\n" does not follow, p2 is -1 and Substring throws. The
                    // catch returns string.Empty, the same result as a missing start marker.
                    bloqueT = pText.Substring(p1, p2 - p1);
                }
                // Surrounding whitespace, including the line feed before the charges heading, is
                // trimmed off.
                return bloqueT.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Metodo para la extracción de los titulares de la Nota
        /// </summary>
        /// <param name="pText">Bloque Titularidad</param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            // Owner names are collected with one strategy, chosen in this order: the "con una
            // participación" regex, "titular del pleno dominio", "LA ENTIDAD", a "D./DÑA. …, en
            // cuanto a" regex, a comma-walking loop, or dotted "Nombre…:" labels. Names are joined
            // with ";" and trimmed at the end.
            string titulares = "";

            try
            {
                int p1;
                int p2;
                
                // Each match is one to five words right before "con una participación" (also
                // without the accent). Example: "Don Nombre Apellido con una participación"
                // matches as a whole. After the replacements below it becomes " Nombre Apellido ".
                if (Regex.IsMatch(pText,
                    @"(\w+(\s*|\-|\,|\.|\. )){1,5}con una participaci(ó|o)n"))
                {
                    MatchCollection mtitulares =
                        Regex.Matches(pText,
                            @"(\w+(\s*|\-|\,|\.|\. )){1,5}con una participaci(ó|o)n");
                    // Every match is processed, so owners with separate participation clauses each
                    // contribute a name.
                    foreach (Match val in mtitulares)
                    {
                        // The replacements are case-sensitive, and "Don"/"Doña" are removed
                        // wherever they occur, also inside longer words.
                        string val2 = val.Value.Replace("con una participación", "")
                            .Replace("con una participacion", "")
                            .Replace("Don", "")
                            .Replace("Doña", "")
                            .Replace("La entidad", "");
                        // Duplicates are detected by substring containment. A name already
                        // contained in the collected text is skipped, even when it is only part of
                        // a longer name.
                        if (!titulares.Contains(val2))
                            titulares = titulares + val2 + " ; ";
                    }
                }

                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    // Everything before "titular del pleno dominio" is the owner text, including
                    // any honorifics.
                    p1 = pText.IndexOf("titular del pleno dominio");
                    titulares = pText.Substring(0, p1);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    // The quoted form takes the text between the quotes after "LA ENTIDAD \"". A
                    // missing closing quote makes Substring throw.
                    p1 = pText.IndexOf("LA ENTIDAD \"");
                    p1 = p1 + "LA ENTIDAD \"".Length;
                    p2 = pText.IndexOf("\"", p1);
                    titulares = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The unquoted form, ignoring case, reads from after "LA ENTIDAD" to the next
                    // comma.
                    p1 = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "LA ENTIDAD".Length;
                    p2 = pText.IndexOf(",", p1);
                    titulares = pText.Substring(p1, p2 - p1);
                }
                else if (Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
                {
                    // The IsMatch test above is anchored to the block start. This unanchored Regex
                    // then visits every "D."/"DÑA." name followed by ", en cuanto a". The
                    // unescaped dots in both patterns match any character.
                    var r = new Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                    MatchCollection mtitulares = r.Matches(pText);
                    foreach (Match val in mtitulares)
                    {
                        p1 = -1;
                        if (pText.IndexOf("D.", val.Index) != -1)
                        {
                            p1 = pText.IndexOf("D.", val.Index);
                            p1 = p1 + "D.".Length;
                        }
                        else if (pText.IndexOf("DÑA.", val.Index) != -1)
                        {
                            p1 = pText.IndexOf("DÑA.", val.Index);
                            p1 = p1 + "DÑA.".Length;
                        }
                        p2 = pText.IndexOf(",", p1);
                        var titu = pText.Substring(p1, p2 - p1);
                        // Names are prepended, so the result lists owners in reverse order of
                        // appearance. A name contained in the collected text is skipped.
                        if (!titulares.Contains(titu))
                            titulares = titu + "; " + titulares;
                    }
                }
                else if (pText.IndexOf(",") != -1)
                {
                    // The comma walk cuts the block into segments that start at p1. Each pass
                    // cleans one segment into a name and moves p1 to the next owner. The loop ends
                    // when no further segment end or separator is found.
                    p1 = 0;
                    p2 = 0;
                    bool vuelta = true;
                    while (vuelta)
                    {
                        // A segment normally ends at the next comma.
                        p2 = pText.IndexOf(",", p1);

                        // When "DNI/NIF" lies beyond that comma, or no comma remains, the segment
                        // is stretched to the ID label. The name then runs up to the ID instead of
                        // stopping at an inner comma.
                        if (p2 < pText.IndexOf("DNI/NIF", p1)) p2 = pText.IndexOf("DNI/NIF", p1);

                        if (p2 != 0 && p2 != -1)
                        {
                            // "y DON" and "y DOÑA" between owners become ";" separators inside one
                            // segment.
                            var titularAux =
                                pText.Substring(p1, p2 - p1)
                                    .Replace("y DON", ";")
                                    .Replace("y DOÑA", ";")
                                    .Trim();
                            // Every "con", "y" and "-" substring is removed, also inside words. A
                            // "y" in a surname, for example, disappears.
                            titularAux =
                                titularAux.Replace("\r\n", "")
                                    .Replace("\n", " ")
                                    .Replace("con", "")
                                    .Replace("y", "")
                                    .Replace("-", "")
                                    .Trim();
                            // Honorifics are removed in both capitalisations after the separators
                            // were placed.
                            titularAux = titularAux.Replace("Doña", "").Replace("Don", "");
                            titularAux = titularAux.Replace("DOÑA", "").Replace("DON", "");

                            if (titularAux.EndsWith(","))
                                titularAux = titularAux.Substring(0, titularAux.Length - 1);

                            // Containment again guards against duplicates. Each kept name is
                            // followed by "; ".
                            if (!titulares.Contains(titularAux))
                                titulares = titulares + titularAux + "; ";

                            //Despues de un titular encontramos una coma
                            var siguiente = pText.IndexOf(separadorC, p2);
                            //Si no hay C es que despues esta el DNI o algun Derecho
                            if (siguiente == -1)
                            {
                                // With no further separadorC after this segment, the walk jumps
                                // past the next ID label, "DNI/NIF" if present anywhere in the
                                // text, else "DNI/CIF".
                                String busquedaVuelta = "";
                                busquedaVuelta = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";

                                if (pText.IndexOf(busquedaVuelta) != -1)
                                {
                                    // The loop continues only if a second label exists after the
                                    // current one. The next segment then starts after the "y " or
                                    // ", " following the first label, whichever comes first.
                                    int indexBusqueda = pText.IndexOf(busquedaVuelta, p1) + busquedaVuelta.Length;

                                    // When no second label remains, vuelta becomes false and the
                                    // collected names are final.
                                    if (pText.IndexOf(busquedaVuelta, indexBusqueda) != -1)
                                    {
                                        // "y " is used only when it comes before the next ", ". An
                                        // absent "y " makes the search use the comma.
                                        p1 = pText.IndexOf("y ", indexBusqueda);
                                        if (p1 > pText.IndexOf(", ", indexBusqueda) || p1 == -1)
                                            p1 = pText.IndexOf(", ", indexBusqueda) + ", ".Length;
                                        else
                                            p1 = p1 + "y ".Length;
                                    }
                                    else
                                        vuelta = false;
                                }
                                else vuelta = false;
                            }

                            else p1 = siguiente + separadorC.Length;
                        }
                        else vuelta = false;
                    }
                }
                else
                {
                    // Dotted label forms for owners: each takes the rest of the line, or stops at
                    // a C.I.F./N.I.F./D.N.I. label.
                    if (pText.IndexOf("Nombre.................. :") != -1)
                    {
                        p1 = pText.IndexOf("Nombre.................. :");
                        p2 = 0;
                        p1 = p1 + "Nombre.................. :".Length;
                        if (pText.IndexOf("\n", p1) != -1) p2 = pText.IndexOf("\n", p1);
                        if (p2 != 0) titulares = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("Nombre ...........:") != -1)
                    {
                        p1 = pText.IndexOf("Nombre ...........:");
                        p2 = 0;
                        p1 = p1 + "Nombre ...........:".Length;
                        if (pText.IndexOf("C.I.F.", p1) != -1) p2 = pText.IndexOf("C.I.F.", p1);
                        else if (pText.IndexOf("N.I.F.", p1) != -1) p2 = pText.IndexOf("N.I.F.", p1);
                        else if (pText.IndexOf("D.N.I.", p1) != -1) p2 = pText.IndexOf("D.N.I.", p1);
                        else if (pText.IndexOf("\n", p1) != -1) p2 = pText.IndexOf("\n", p1);
                        if (p2 != 0)
                            titulares = pText.Substring(p1, p2 - p1);
                        titulares = titulares.Replace("Doña ", "").Replace("Don ", "");
                    }
                    else if (Regex.IsMatch(pText, "Nombre............(.| ):"))
                    {
                        // The dots in the pattern are unescaped, so any twelve characters after
                        // "Nombre", then one character and a colon, match. The text actually found
                        // is then reused with IndexOf to visit each repeat of that exact label.
                        Match regexNombre = Regex.Match(pText, "Nombre............(.| ):");

                        p1 = 0;
                        // Each pass moves p1 past the label just read, so the loop ends after the
                        // last label. A label on the final line with no line feed makes Substring
                        // throw into the catch.
                        while (pText.IndexOf(regexNombre.Value, p1) != -1)
                        {
                            p1 = pText.IndexOf(regexNombre.Value, p1);
                            p1 = p1 + regexNombre.Value.Length;
                            p2 = pText.IndexOf("\n", p1);
                            if (!titulares.Contains(pText.Substring(p1, p2 - p1)))
                                titulares = titulares + pText.Substring(p1, p2 - p1) + "; ";
                        }
                        // Lower-case "don" and "doña" are removed too, also from inside words.
                        titulares = titulares.Replace("Doña ", "").Replace("Don ", "").Replace("doña", "").Replace("don", "");
                    }
                }
                // Shared tail: the result is trimmed, then one trailing ";" and one trailing ","
                // are removed. Spaces before the removed separator are kept.
                titulares = titulares.TrimEnd().TrimStart();
                // Only the last separator is dropped; the inner "; " joins stay in the result.
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                if (titulares.EndsWith(","))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(","));
                // Text from "en cuanto a" on is cut, which removes the share description of the
                // D./DÑA. form.
                if (titulares.IndexOf("en cuanto a") != -1)
                    titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));
                return titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la Fecha de la Titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            // Dates are collected from the ownership block as fragments joined by " , ". The first
            // strategy that applies is used: the "de fecha …, ante" regex, each "fecha", "Fecha ",
            // or each "el día". When nothing is found the result is an empty string.
            string fecha = "";
            try
            {
                int p1;
                int p2;
                // Each match is three to ten tokens between "de fecha" and ", ante". Example: "de
                // fecha 12 de marzo de 2015, ante el notario" yields " 12 de marzo de 2015", and
                // the result after the tail is "12 de marzo de 2015".
                if (Regex.IsMatch(pText, @"de fecha (\w+(\s*|\.|/)){3,10}, ante"))
                {
                    MatchCollection mfecha =
                        Regex.Matches(pText, @"de fecha (\w+(\s*|\.|/)){3,10}, ante");

                    foreach (Match val in mfecha)
                    {
                        // The replacements remove the fixed words around the date, leaving only
                        // the date tokens.
                        string val2 = val.Value.Replace("de fecha", "").Replace(", ante", "");
                        // Fragments already contained in the result are skipped.
                        if (!fecha.Contains(val2))
                            fecha = fecha + val2 + " , ";
                    }
                }
                else if (pText.IndexOf("fecha") != -1)
                {
                    // Every lower-case "fecha" is visited in turn, and p1 moves past each one so
                    // the loop ends.
                    p1 = 0;
                    while (pText.IndexOf("fecha", p1) != -1)
                    {
                        p1 = pText.IndexOf("fecha", p1);
                        p1 = p1 + "fecha".Length;
                        p2 = 0;
                        // A comma before the dot ends the fragment at the comma. Otherwise the dot
                        // is used, as in the next branch.
                        var p3 = pText.IndexOf(",", p1);
                        var p5 = pText.IndexOf(".", p1);
                        // A missing dot (p5 = -1) makes the comparison fail, so the dot path is
                        // taken with no end, and the fragment is skipped.
                        if (p3 != -1 && p3 < p5)
                        {
                            if (pText.IndexOf(",", p1) != -1) p2 = pText.IndexOf(",", p1);
                        }
                        else
                        {
                            // The end is the first dot after "fecha". It is kept when the word
                            // before it is longer than one character.
                            if (pText.IndexOf(".", p1) != -1) p2 = pText.IndexOf(".", p1);
                            if (p2 > p1)
                            {
                                var tfecha = pText.Substring(p1, p2 - p1);
                                tfecha = tfecha.Replace("\n", " ");
                                // When the text before the dot ends in a one-character word, such
                                // as the "D" of "D. Nombre", the dot is not taken as the end. The
                                // end moves to the next dot, then to the comma after the first
                                // dot. Example: "fecha 5 de mayo de 2010 ante D. Nombre Apellido,
                                // a favor" reads up to "Apellido".
                                if (tfecha.LastIndexOf(" ") != -1 &&
                                    tfecha.Substring(tfecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    // The next dot is preferred; without one, the next space is
                                    // used.
                                    if (pText.Length >= p2 + 1 && pText.IndexOf(".", p2 + 1) != -1) p2 = pText.IndexOf(".", p2 + 1);
                                    else if (pText.Length >= p2 + 1 && pText.IndexOf(" ", p2 + 1) != -1) p2 = pText.IndexOf(" ", p2 + 1);
                                    // The comma after the first dot wins when the end moved past
                                    // that dot, so the fragment stops at the end of the clause.
                                    if (p2 >= pText.IndexOf(".", p1) &&
                                        pText.IndexOf(",", pText.IndexOf(".", p1)) != -1)
                                        p2 = pText.IndexOf(",", pText.IndexOf(".", p1));
                                }
                            }
                        }

                        // A fragment is added only when an end was found, it is not already in the
                        // result, and it does not contain "a favor de".
                        if (p2 != 0 && !fecha.Contains(pText.Substring(p1, p2 - p1).Trim()) &&
                            pText.Substring(p1, p2 - p1).IndexOf("a favor de") == -1)
                            fecha = fecha + pText.Substring(p1, p2 - p1).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // "Fecha " with a capital letter is read to the next comma. It is reached only
                    // when no lower-case "fecha" occurs anywhere.
                    p1 = pText.IndexOf("Fecha ");
                    p1 = p1 + "Fecha ".Length;
                    p2 = pText.IndexOf(",", p1);
                    fecha = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    p1 = pText.IndexOf("en fecha");
                    p1 = p1 + "en fecha".Length;
                    p2 = pText.IndexOf(".", p1);
                    fecha = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // "el" and "día" split by a line break are joined first, so the loop finds
                    // both spellings.
                    pText = pText.Replace("el\ndía", "el día");
                    p1 = 0;
                    while (pText.IndexOf("el día", p1) != -1)
                    {
                        p1 = pText.IndexOf("el día", p1);
                        p1 = p1 + "el día".Length;
                        // For each "el día", the nearest comma (p2) and dot (p3) after it are
                        // compared.
                        p2 = pText.IndexOf(",", p1);
                        var p3 = pText.IndexOf(".", p1);
                        // A dot before the comma ends the fragment at the dot. It gets the same
                        // one-character-word extension as above, moving to the next dot or comma,
                        // whichever comes first.
                        if (p3 != -1 && p3 < p2)
                        {
                            if (!fecha.Contains(pText.Substring(p1, p3 - p1)))
                            {
                                var tfecha = pText.Substring(p1, p3 - p1);
                                tfecha = tfecha.Replace("\n", " ");
                                if (tfecha.LastIndexOf(" ") != -1 &&
                                    tfecha.Substring(tfecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= p3 + 1 && pText.IndexOf(".", p3 + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", p3 + 1) != -1 &&
                                            pText.IndexOf(",", p3 + 1) != -1 &&
                                            pText.IndexOf(".", p3 + 1) < pText.IndexOf(",", p3 + 1))
                                            p3 = pText.IndexOf(".", p3 + 1);
                                        else if (pText.IndexOf(".", p3 + 1) != -1 &&
                                                 pText.IndexOf(",", p3 + 1) != -1 &&
                                                 pText.IndexOf(".", p3 + 1) > pText.IndexOf(",", p3 + 1))
                                            p3 = pText.IndexOf(",", p3 + 1);
                                    }
                                    else if (pText.Length >= p3 + 1 && pText.IndexOf(",", p3 + 1) != -1)
                                    {
                                        p3 = pText.IndexOf(",", p3 + 1);
                                    }
                                }
                                fecha = fecha + pText.Trim().Substring(p1, p3 - p1).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (p2 != -1)
                        {
                            // A comma end is pulled back to a line that starts with "-" when that
                            // comes first.
                            if (pText.IndexOf("\n-", p1) != -1 && pText.IndexOf("\n-", p1) < p2)
                                p2 = pText.IndexOf("\n-", p1);
                            if (!fecha.Contains(pText.Substring(p1, p2 - p1)))
                                fecha = fecha + pText.Trim().Substring(p1, p2 - p1).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // Removes the trailing " , " added after the last fragment. Separators between
                // fragments stay.
                if (fecha.IndexOf(" , ") != -1) fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                // Two fixed non-date phrases that the patterns above can capture are deleted from
                // the result.
                fecha = fecha.Replace("de inicio de la hipoteca es el ", "");
                fecha = fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                fecha = fecha.Replace("\n", " ");
                fecha = fecha.Replace("\r", " ");
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Notario de la Titularidad
        /// </summary>
        /// <param name="pText">Texto de la Titularidad</param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            // The notary name comes from the ownership block. Several branches collect one name
            // per occurrence, joined by " , ", and the tail removes a trailing separator.
            // ObtenerNotarioCarga later splits the string on " , ".
            string notario = "";
            try
            {
                // Line feeds become spaces on the local copy, so names broken over lines match as
                // one.
                pText = pText.Replace("\n", " ");
                int p1;
                int p2;
                int p3;
                // The pattern takes "ante su Notario Don/Doña" plus one to five word tokens.
                // Example: "ante su Notario Don Nombre Apellido Segundo, con número" matches up to
                // "Segundo" and yields "Nombre Apellido Segundo".
                if (Regex.IsMatch(pText, @"ante su Notario (Don |Doña )(\w+(\s*|\-|\,|\.|\. )){1,5}"))
                {
                    MatchCollection mnotario =
                        Regex.Matches(pText, @"ante su Notario (Don |Doña )(\w+(\s*|\-|\,|\.|\. )){1,5}");

                    foreach (Match val in mnotario)
                    {
                        // "Don" and "Doña" are removed wherever they occur in the match.
                        // Duplicates are detected by containment.
                        string val2 = val.Value.Replace("ante su Notario", "").Replace("Don", "").Replace("Doña", "");
                        if (!notario.Contains(val2))
                            notario = notario + val2 + " , ";
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // Each "autorizada en " is processed, but each pass overwrites notario, so
                    // only the last occurrence survives. p1 moves on by one character per pass to
                    // guarantee progress.
                    p1 = 0;
                    while (pText.IndexOf("autorizada en ", p1) != -1)
                    {
                        p1 = pText.IndexOf("autorizada en ", p1);

                        // The start moves after the next "por" anywhere ahead. Failing that it
                        // moves after "ante su notario", or after the next comma.
                        if (pText.IndexOf("por", p1) != -1)
                        {
                            p1 = pText.IndexOf("por", p1);
                            p1 = p1 + "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                            p1 = pText.IndexOf("ante su notario", p1, StringComparison.CurrentCultureIgnoreCase) +
                                 "ante su notario".Length;
                        else if (pText.IndexOf(",", p1) != -1)
                            p1 = pText.IndexOf(",", p1) + 1;
                        // A following "Don " is skipped, wherever it lies after the start.
                        if (pText.IndexOf("Don ", p1) != -1)
                            p1 = pText.IndexOf("Don ", p1) + "Don ".Length;
                        // The end is the comma, or a dot found inside the comma span, or a "-"
                        // when no comma exists. A "nº" before the end cuts it shorter.
                        p2 = pText.IndexOf(",", p1);
                        if ((p2 == -1 && pText.IndexOf(".", p1) != -1) ||
                            (p2 != -1 && pText.IndexOf(".", p1, p2 - p1) != -1))
                            p2 = pText.IndexOf(".", p1);
                        else if (p2 == -1 && pText.IndexOf("-", p1) != -1)
                            p2 = pText.IndexOf("-", p1);
                        if (pText.IndexOf("nº", p1) != -1 && (pText.IndexOf("nº", p1) < p2))
                            p2 = pText.IndexOf("nº", p1);
                        if (p2 == -1) p2 = pText.IndexOf(".", p1);
                        // A missing end leaves p2 at -1. The Substring then throws and the error
                        // sentence is returned.
                        notario = pText.Substring(p1, p2 - p1).Trim();
                        p1 = p1 + 1;
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante su notario " (ignoring case) ends at ". -", or at an earlier ". " when
                    // ". -" is missing or comes later.
                    p1 = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "ante su notario ".Length;
                    // A missing ". -" leaves p2 at -1, which is smaller than any position, so the
                    // ". " position replaces it.
                    p2 = pText.IndexOf(". -", p1);
                    if (p2 < pText.IndexOf(". ", p1)) p2 = pText.IndexOf(". ", p1);
                    // " Tomo:" before the end cuts the name there.
                    if (pText.IndexOf(" Tomo:", p1) != -1 && pText.IndexOf(" Tomo:", p1) < p2)
                        p2 = pText.IndexOf(" Tomo:", p1);
                    // ", " becomes the end only when "Don " or "Doña " appears somewhere in the
                    // block.
                    if (pText.IndexOf(", ", p1) != -1 && pText.IndexOf(", ", p1) < p2 &&
                        (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                         pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        p2 = pText.IndexOf(", ", p1);
                    notario = pText.Substring(p1, p2 - p1);
                    notario = notario.Replace("DON ", "");
                    notario = notario.Replace("DOÑA ", "");
                    notario = notario.Replace("Don ", "");
                    notario = notario.Replace("Doña ", "");
                    if (notario.EndsWith(".")) notario = notario.Remove(notario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Carriage returns are dropped before the "ante el notario" search, so the
                    // positions below refer to the reduced text.
                    pText = pText.Replace("\r", "");
                    p1 = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "ante el notario".Length;
                    // The start moves past " DON " or " DOÑA " (ignoring case), when present after
                    // the phrase.
                    if (pText.IndexOf(" DON ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf(" DON ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf(" DOÑA ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + " DOÑA ".Length;
                    }
                    // The end is the comma. Failing that, it is "el dia", written without an
                    // accent.
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1) p2 = pText.IndexOf("el dia", p1);
                    notario = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This loop collects each name after "DON " (ignoring case), joined by " , ".
                    p1 = 0;
                    while (pText.IndexOf("DON ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("DON ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "DON ".Length;
                        // The end is the comma, else "el". A closer dot wins, and otherwise a
                        // closer " en ".
                        p2 = pText.IndexOf(",", p1);
                        // "el" is searched as plain text, so it can also match inside a later
                        // word.
                        if (p2 == -1) p2 = pText.IndexOf("el", p1);
                        if (p2 == -1 || (pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < p2))
                            p2 = pText.IndexOf(".", p1);
                        else if (p2 != -1 && pText.IndexOf(" en ", p1, StringComparison.CurrentCultureIgnoreCase) != -1
                                 && pText.IndexOf(" en ", p1, StringComparison.CurrentCultureIgnoreCase) < p2)
                            p2 = pText.IndexOf(" en ", p1,
                                StringComparison.CurrentCultureIgnoreCase);
                        // "con número", searched from the start of the block, cuts the end when it
                        // comes before it.
                        if (p2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < p2)
                            p2 = pText.IndexOf("con número");
                        // Only non-empty ranges not already collected are appended.
                        if (p2 > p1 && !notario.Contains(pText.Substring(p1, p2 - p1)))
                            notario = notario + pText.Substring(p1, p2 - p1) + " , ";
                    }
                    // The last " , " is removed by length. If no name was collected, the length is
                    // negative and the catch returns the error sentence.
                    notario = notario.Substring(0, notario.Length - 3);
                    // Everything from the first " - " on is dropped.
                    if (notario.IndexOf(" - ") != -1)
                    {
                        p2 = notario.IndexOf(" - ");
                        notario = notario.Substring(0, p2);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The same collection for "DOÑA", with " en " or "con número" as possible
                    // earlier ends.
                    p1 = 0;
                    while (pText.IndexOf("DOÑA", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("DOÑA", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "DOÑA".Length;
                        p2 = pText.IndexOf(",", p1);
                        if (pText.IndexOf(" en ", p1) != -1 && pText.IndexOf(" en ", p1) < p2)
                            p2 = pText.IndexOf(" en ", p1);
                        else if (pText.IndexOf("con número") != -1 &&
                                 (p2 == -1 || (p2 != -1 && pText.IndexOf("con número") < p2)))
                            p2 = pText.IndexOf("con número");
                        if (!notario.Contains(pText.Substring(p1, p2 - p1)))
                            notario = notario + pText.Substring(p1, p2 - p1) + " , ";
                    }
                    // As above, the trailing " , " is removed by length.
                    notario = notario.Substring(0, notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // Each "autorizada por " overwrites the result, so the last one wins.
                    p1 = 0;
                    while (pText.IndexOf("autorizada por ", p1) != -1)
                    {
                        p1 = pText.IndexOf("autorizada por ", p1);
                        p1 = p1 + "autorizada por ".Length;
                        p2 = pText.IndexOf(",", p1);
                        notario = pText.Substring(p1, p2 - p1);
                        // When the segment names the office ("NOTARIO DE" + town), the name is
                        // taken from the next comma-separated segment.
                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            p2 = p2 + 1;
                            p3 = pText.IndexOf(",", p2);
                            notario = pText.Substring(p2, p3 - p2);
                        }
                    }
                    // The "el/la notario/a" form is reduced to the text between that phrase and
                    // the next " en ".
                    if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        p2 = notario.IndexOf(" en ", p1);
                        notario = notario.Substring(p1, p2 - p1);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "Notario " loop: when the word is followed by "de" (a town), the name is
                    // the segment after the next comma. Otherwise the name runs to the comma or an
                    // earlier dot.
                    p1 = 0;
                    while (pText.IndexOf("Notario ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("Notario ", p1, StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "Notario ".Length;
                        // Substring(p1, 2) throws when fewer than two characters remain, and the
                        // catch returns the error sentence.
                        if (pText.Substring(p1, 2) != "de")
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 == -1 || (p2 != -1 && pText.IndexOf(".", p1) != -1 && p2 > pText.IndexOf(".", p1)))
                                p2 = pText.IndexOf(".", p1);
                            if (notario.IndexOf(pText.Substring(p1, p2 - p1)) == -1)
                                notario = notario + pText.Substring(p1, p2 - p1) + " , ";
                        }
                        else
                        {
                            // The text after the town's comma, up to the next comma, is taken as
                            // the name.
                            if (pText.IndexOf(",", p1) != -1)
                            {
                                p1 = pText.IndexOf(",", p1);
                                p1 = p1 + ",".Length;
                                p2 = pText.IndexOf(",", p1);
                                if (p2 != -1) notario = notario + pText.Substring(p1, p2 - p1) + " , ";
                            }
                        }
                    }
                }
                // Shared tail: carriage returns are removed, then one trailing " , " or "," is
                // dropped before trimming.
                notario = notario.Replace("\r", "");
                if (notario.EndsWith(" , ")) notario = notario.Substring(0, notario.LastIndexOf(" , "));
                if (notario.EndsWith(",")) notario = notario.Substring(0, notario.LastIndexOf(","));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Titulo de la Titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            // The acquisition title comes from "Adquirida por …, en escritura", then from each
            // "título de", then from every title word in DefinicionTitulos found in the block.
            // Titles are joined with " , ".
            string titulo = "";
            try
            {
                int p1;
                int p2;
                // The test runs on text with line feeds turned into spaces. Example: "Adquirida
                // por compraventa, en escritura" yields " compraventa".
                if (
                    Regex.IsMatch(pText.Replace("\n", " "), @"Adquirida por (\w+(\s*|\-|\,|\.|\. )){1,10}, en escritura",
                        RegexOptions.IgnoreCase))
                {
                    MatchCollection mtitulos =
                        Regex.Matches(pText.Replace("\n", " "),
                            @"Adquirida por (\w+(\s*|\-|\,|\.|\. )){1,10}, en escritura");

                    foreach (Match val in mtitulos)
                    {
                        // The surrounding phrases are removed from each match to leave the title
                        // words; duplicates are skipped by containment.
                        string val2 = val.Value.Replace("Adquirida por", "")
                            .Replace("Adquirida por", "")
                            .Replace(", en escritura", "");
                        // A title contained in the collected text is not added again.
                        if (!titulo.Contains(val2))
                            titulo = titulo + val2 + " , ";
                    }
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    // Each "título de" is read to the next dot. The end falls back to the comma
                    // when that dot is more than 50 characters away.
                    p1 = 0;
                    while (pText.IndexOf("título de", p1) != -1)
                    {
                        p1 = pText.IndexOf("título de", p1);
                        p1 = p1 + "título de".Length;
                        p2 = pText.IndexOf(".", p1);
                        // The 50-character limit treats a far dot as the end of a longer sentence,
                        // not of the title.
                        if (p2 - p1 > 50)
                        {
                            p2 = pText.IndexOf(",", p1);
                        }
                        if (!titulo.Contains(pText.Substring(p1, p2 - p1).Trim()))
                            titulo = titulo + pText.Substring(p1, p2 - p1).Trim() + " , ";
                    }
                }
                else
                {
                    // The fallback walks DefinicionTitulos in list order. Each title found
                    // anywhere, ignoring case, is added once in upper case. The result follows the
                    // list order, not the order in the text.
                    for (p2 = 0; p2 <= DefinicionTitulos.GetUpperBound(0); p2++)
                    {
                        p1 = 0;
                        while (pText.IndexOf(DefinicionTitulos[p2], p1, StringComparison.CurrentCultureIgnoreCase) != -1
                            )
                        {
                            p1 = pText.IndexOf(DefinicionTitulos[p2], p1,
                                StringComparison.CurrentCultureIgnoreCase);
                            p1 = p1 + DefinicionTitulos[p2].Length;
                            // The while loop visits every occurrence, but this containment check
                            // adds each title only once.
                            if (!titulo.ToUpper().Contains(DefinicionTitulos[p2].ToUpper()))
                                titulo = titulo + DefinicionTitulos[p2].ToUpper() + " , ";
                        }
                    }
                }
                // Removes the trailing " , " after the last title.
                if (titulo.IndexOf(" , ") != -1) titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                titulo = titulo.Replace("\r\n", " ");
                return titulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Folio de los datos de la Titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFolio(string pText)
        {
            // Folio rules: the "Folio: " label gives the token up to the next space or line end,
            // without dots. "FOLIO: " also removes commas and turns "/" into "0". Otherwise the
            // last "folio " in the flattened text is used, with a value of at most five
            // characters. All commas are removed at the end.
            string folio = "";
            try
            {
                int p1;
                int p2;
                // The labelled forms are case-sensitive and take the first occurrence.
                if (pText.IndexOf("Folio: ") != -1)
                {
                    p1 = pText.IndexOf("Folio: ");
                    p1 = p1 + "Folio: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    // A token that crosses a line break is cut at the line feed.
                    if (pText.Substring(p1, p2 - p1).Contains("\n")) p2 = pText.IndexOf("\n", p1);
                    folio = pText.Substring(p1, p2 - p1).Replace(".", "");
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    // If no space follows the upper-case label, the Substring throws and the catch
                    // returns "Error".
                    p1 = pText.IndexOf("FOLIO: ");
                    p1 = p1 + "FOLIO: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    // Dots and commas are removed and each "/" becomes "0", so "12/" reads "120".
                    folio = pText.Substring(p1, p2 - p1).Replace(".", "").Replace(",", "").Replace("/", "0");
                }
                else
                {
                    // The unlabelled form is searched in a flattened copy, and the last "folio "
                    // wins.
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        p1 = pText.LastIndexOf("folio ");
                        p1 = p1 + "folio ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // A space more than five characters away is not accepted. The dot, then
                        // the comma, is tried as the end instead.
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(".", p1);
                            if (p2 > p1 + 5) p2 = pText.IndexOf(",", p1);
                        }
                        if (p2 == -1 && pText.IndexOf(".", p1) != -1) p2 = pText.IndexOf(".", p1);
                        // With no end at all, the rest of the text is the folio. Otherwise only an
                        // end within five characters is accepted. Example: "al folio 123, tomo 45"
                        // reads "123," and the final comma removal gives "123".
                        if (p2 == -1) folio = pText.Substring(p1);
                        else if (p2 <= p1 + 5)folio = pText.Substring(p1, p2 - p1);
                    }
                }
                // The comma removal is applied to every branch, including the labelled ones.
                folio = folio.Replace(",", "");
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Tomo de los datos de la Titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            // Same scheme as the folio: labelled "Tomo: " or "TOMO: " first. Then the last
            // lower-case "tomo ", then the last "Tomo", each limited to a value of at most five
            // characters.
            string tomo = "";
            try
            {
                int p1;
                int p2;
                // The labelled value runs to the next space, with dots and commas removed.
                // Example: "Tomo: 1.520 Libro" gives "1520".
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    p1 = pText.IndexOf("Tomo: ");
                    p1 = p1 + "Tomo: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    tomo = pText.Substring(p1, p2 - p1).Replace(".", "");
                    tomo = tomo.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    p1 = pText.IndexOf("TOMO: ");
                    p1 = p1 + "TOMO: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    tomo = pText.Substring(p1, p2 - p1).Replace(".", "").Replace(",", "");
                }
                else
                {
                    // The last "tomo " in the text is used, not the first. Example: "... tomo 1520
                    // del archivo" gives "1520".
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        p1 = pText.LastIndexOf("tomo ");
                        p1 = p1 + "tomo ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // A far space falls back to the comma, then to the dot, as the end.
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5) p2 = pText.IndexOf(".", p1);
                        }
                        if (p2 <= p1 + 5)
                            tomo = pText.Substring(p1, p2 - p1);
                        tomo = tomo.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        // LastIndexOf("Tomo") also matches when a space follows directly. In that
                        // case p1 equals p2 and the next space is used.
                        p1 = pText.LastIndexOf("Tomo");
                        p1 = p1 + "Tomo".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // Example: "Tomo 2031, libro" starts at the space after "Tomo". The next
                        // space is six characters away, so the comma ends the value, which trims
                        // to "2031".
                        if (p1 == p2)
                        {
                            p2 = pText.IndexOf(" ", p1 + 1);
                        }
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5) p2 = pText.IndexOf(".", p1);
                        }
                        if (p2 <= p1 + 5)
                            tomo = pText.Substring(p1, p2 - p1);
                        tomo = tomo.Replace(",", string.Empty);
                    }
                    else
                    {
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            p1 = pText.IndexOf("Tomo : ");
                            p1 = p1 + "Tomo : ".Length;
                            p2 = 0;
                            if (pText.IndexOf("\n", p1) != -1) p2 = pText.IndexOf("\n", p1);
                            if (p2 != 0) tomo = pText.Substring(p1, p2 - p1).Replace(".", "");
                        }
                    }
                }

                // The Tomo is returned trimmed, without further cleanup.
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Libro de los datos de la Titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            // Book number rules: the "Libro: " label, then "LIBRO: ", then the last "libro " or
            // "Libro ". Unlabelled values are limited to five characters.
            string libro = "";
            try
            {
                int p1;
                int p2;
                // The "Libro: " token is kept when it parses as a long once dots are removed.
                // Otherwise the value runs to the end of the line. Example: "Libro: 1.234 Folio"
                // gives "1234".
                if (pText.IndexOf("Libro: ") != -1)
                {
                    p1 = pText.IndexOf("Libro: ");
                    p1 = p1 + "Libro: ".Length;
                    p2 = 0;
                    long i = 0;
                    if (pText.IndexOf(" ", p1) != -1)
                        p2 = pText.IndexOf(" ", p1);
                    // A non-numeric token, such as "234 bis", makes the end move to the line feed
                    // so the whole line is kept.
                    if (!long.TryParse(pText.Substring(p1, p2 - p1).Replace(".", ""), out i))
                    {
                        p2 = 0;
                        if (pText.IndexOf("\n", p1) != -1)
                        {
                            p2 = pText.IndexOf("\n", p1);
                        }
                    }

                    // p2 = 0 means no end was found, and the book stays empty.
                    if (p2 != 0) libro = pText.Substring(p1, p2 - p1).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    // The upper-case label reads to the next space, removing dots and commas.
                    p1 = pText.IndexOf("LIBRO: ");
                    p1 = p1 + "LIBRO: ".Length;
                    p2 = pText.IndexOf(" ", p1);
                    libro = pText.Substring(p1, p2 - p1).Replace(".", "").Replace(",", "");
                }
                else
                {
                    // Lower-case "libro " also falls back to comma and dot when there is no space
                    // at all.
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        p1 = pText.LastIndexOf("libro ");
                        p1 = p1 + "libro ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // A missing space (p2 = -1) is treated like a far one, so the comma and
                        // dot are tried.
                        if (p2 > p1 + 5 || p2 == -1)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5 || p2 == -1) p2 = pText.IndexOf(".", p1);
                        }
                        if (p2 <= p1 + 5)
                            libro = pText.Substring(p1, p2 - p1);
                        libro = libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // For capital "Libro ", a space within five characters is replaced by the
                        // next dot as end. Example: "Libro 45. Folio" gives "45".
                        p1 = pText.LastIndexOf("Libro ");
                        p1 = p1 + "Libro ".Length;
                        p2 = pText.IndexOf(" ", p1);
                        // A far space tries the comma, then the dot. A near space uses only the
                        // dot.
                        if (p2 > p1 + 5)
                        {
                            p2 = pText.IndexOf(",", p1);
                            if (p2 > p1 + 5) p2 = pText.IndexOf(".", p1);
                        }
                        else
                        {
                            p2 = pText.IndexOf(".", p1);
                            if (p2 > p1 + 5) p2 = pText.IndexOf(".", p1);
                        }
                        // An end more than five characters away leaves the book empty.
                        if (p2 <= p1 + 5)
                            libro = pText.Substring(p1, p2 - p1);
                    }
                }

                return
                    libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Metodo para la extracción del bloque cargas de la Nota
        /// </summary>
        /// <param name="pText">Texto de la Nota</param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // The result starts as DatoNoHallado, so a note without a "CARGAS VIGENTES" line
            // yields the placeholder charge in ExtraerCargas.
            string bloqueC = DatoNoHallado;
            try
            {
                // The heading may start a line with or without one leading space.
                if (pText.IndexOf("\nCARGAS VIGENTES") != -1 || pText.IndexOf("\n CARGAS VIGENTES") != -1)
                {
                    var p1 = pText.IndexOf("\nCARGAS VIGENTES");
                    if (p1 != -1)
                        p1 = p1 + "\nCARGAS VIGENTES".Length;
                    else
                    {
                        p1 = pText.IndexOf("\n CARGAS VIGENTES");
                        p1 = p1 + "\n CARGAS VIGENTES".Length;
                    }

                    // End markers in priority order: a "SIN MAS CARGAS" line, an "ASIENTOS" line,
                    // "OBSERVACIONES:" (at a line start or anywhere), and a "DOCUMENTOS PENDIENTES
                    // DE DESPACHO" line.
                    var p2 = pText.IndexOf("\nSIN MAS CARGAS", p1);
                    if (p2 == -1 && pText.IndexOf("\nASIENTOS", p1) != -1)
                        p2 = pText.IndexOf("\nASIENTOS", p1);
                    else if (p2 == -1 && pText.IndexOf("\nOBSERVACIONES:", p1) != -1)
                        p2 = pText.IndexOf("\nOBSERVACIONES:", p1);
                    else if (p2 == -1 && pText.IndexOf("OBSERVACIONES:", p1) != -1)
                        p2 = pText.IndexOf("OBSERVACIONES:", p1);
                    else if (p2 == -1 && pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", p1) != -1)
                        p2 = pText.IndexOf("\nDOCUMENTOS PENDIENTES DE DESPACHO", p1);
                    // If no end marker is found, p2 stays -1, Substring throws and the catch
                    // returns DatoNoHallado, the same as a missing section.
                    bloqueC = pText.Substring(p1, p2 - p1);
                }
                return bloqueC.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return DatoNoHallado;
            }
        }

        /// <summary>
        /// Metodo para la división del bloque de Cargar en sus Datos=s
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Splits the charges block into one string per charge. First known headings and notes
            // are removed, together with every hyphen. Then "POR PROCEDENCIA DE LA FINCA Nº:"
            // sections are handled. The text is regrouped either by title lines or by sentences
            // ending a line. A final pass merges continuation fragments into the previous charge
            // and drops noise. Any exception returns an empty list.
            List<string> listaBloquesCargas, cargasPro;
            List<int> Busqueda;

            listaBloquesCargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            cargasPro = new List<string>();
            Busqueda = new List<int>();
            try
            {
                // The first splitter is reused further down with different separators.
                string[] splitter = new string[] {"-\n"};
                // Joins amounts broken at "CENTIMOS-" and "PESETAS-" line ends, so the figure
                // stays with its unit.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS")
                    .Replace("PESETAS-\n", "PESETAS-");

                // Fixed headings and notes that are not charges are deleted before splitting, so
                // they do not become pieces of their own.
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                pText = pText.Replace("- Constituida en la inscripción 1ª:\n", "\n");
                // Every hyphen in the block is removed here, after the phrase removals above that
                // contain hyphens.
                pText = pText.Replace("-", "");

                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    var t = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    var tmpN = pText.Substring(t, pText.IndexOf("\n", t) - t);
                    pText = pText.Replace("- Por razón de la matriz " + tmpN, "");
                }
                // Any remaining "SIN MAS CARGAS" line is removed, with or without a leading space.
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");

                // Charges that come from other fincas are introduced by "POR PROCEDENCIA DE LA
                // FINCA Nº: …".
                if (pText.Contains("POR PROCEDENCIA DE LA FINCA Nº: "))
                {
                    // Regex.Split with a capturing group also returns the captured text between
                    // the pieces, a .NET rule. The loop below keeps only pieces that contain a
                    // "Documento … :" line.
                    string[] bloquesPros = Regex.Split(pText, "POR PROCEDENCIA DE LA FINCA Nº: (.*|\n) ");

                    foreach (var bloquePro in bloquesPros)
                    {
                        //Gestión de Procedencias
                        if (Regex.IsMatch(bloquePro, @"Documento(\n| )(.*) :\n"))
                        {
                            // The text after the "Documento … :" line, with " :" removed, is kept
                            // in cargasPro as one inherited charge.
                            Match documento = Regex.Match(bloquePro, @"Documento(\n| )(.*) :\n");
                            int i = documento.Index + documento.Value.Length;
                            // cargasPro gathers one entry per procedence section, in text order.
                            cargasPro.Add(bloquePro.Substring(i).Replace(" :", ""));
                        }
                    }
                }
                // Only the last procedence section is split further as the current charges. The
                // earlier ones stay in cargasPro and are placed in front of the result at the end.
                if (cargasPro.Count > 0)
                {
                    //Obtenemos el ultimo bloque, ese es el que tenemos que sacar
                    string bloqueFinal = cargasPro.Last();
                    // The last entry is removed from cargasPro because it is parsed again from
                    // pText below; keeping it would list it twice.
                    cargasPro.RemoveAt(cargasPro.Count - 1);
                    // The text is cut to start at that last block.
                    pText = pText.Substring(pText.IndexOf(bloqueFinal));
                }

                // This split only tests whether the text has content. The list is rebuilt from
                // single lines just below.
                listaBloquesCargasTmp = pText.Split(splitter,
                    StringSplitOptions.RemoveEmptyEntries).ToList();
                // An empty text skips all grouping, and the result then holds only cargasPro.
                if (listaBloquesCargasTmp.Count > 0)
                {
                    // The block is cut into lines, and lines that are only "-" after trimming are
                    // dropped.
                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                    listaBloquesCargasTmp = listaBloquesCargasTmp.ToList()
                        .Cast<string>().Where(carga => carga.Trim() != "-").ToList();
                    string acumulador = string.Empty;
                    // Grouping mode: when the first line, without dots, equals one of
                    // DefinicionTitulos ignoring case, lines are grouped under title lines.
                    bool contieneTituloPrimerElemento =
                        DefinicionTitulos.Cast<string>()
                            .ToList()
                            .Where(
                                titulo =>
                                    titulo.ToUpper() ==
                                    listaBloquesCargasTmp[0].Replace(".", "").ToUpper())
                            .ToList()
                            .Count > 0;

                    // Title-line mode.
                    if (contieneTituloPrimerElemento)
                    {
                        foreach (var carga in listaBloquesCargasTmp)
                        {
                            // A trailing tax note (": Transmisiones autoliquidada" or "exenta")
                            // and a final dot are removed before comparing the line with the
                            // titles.
                            var tituloTmp = carga.Replace(": Transmisiones autoliquidada", "")
                                .Replace(": Transmisiones exenta", "");
                            if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

                            var coincidenTitulos =
                                DefinicionTitulos.Cast<string>()
                                    .ToList()
                                    .Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper())
                                    .Select(titulo => titulo.ToUpper())
                                    .ToList();
                            // A line that is not a title joins the current charge, separated by a
                            // space.
                            if (coincidenTitulos.Count == 0)
                            {
                                acumulador = acumulador + " " + carga;
                            }
                            else
                            {
                                // A title line closes the current charge and starts a new one.
                                // Example, assuming HIPOTECA is among DefinicionTitulos: lines
                                // "HIPOTECA.", "A favor de X", "Capital 100" give "HIPOTECA. A
                                // favor de X Capital 100".
                                if (acumulador != string.Empty)
                                    listaBloquesCargas.Add(acumulador);
                                acumulador = carga;
                            }
                        }
                        // The charge still being built after the loop is added too.
                        listaBloquesCargas.Add(acumulador);
                    }
                    else
                    {
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            splitter = new string[] {"- Carga de procedencia por"};
                            listaBloquesCargasTmp = pText.Split(splitter, StringSplitOptions.RemoveEmptyEntries).ToList();
                            listaBloquesCargasTmp =
                                listaBloquesCargasTmp
                                    .Where(carga => carga != "-\n")
                                    .Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim())
                                    .ToList();
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                int p1;
                                int p2;

                                var cargaTmp = carga;
                                Busqueda = new List<int>();

                                var tiene = false;

                                p1 = 0;

                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    p1 = 0;
                                    var bucle = true;

                                    while (bucle)
                                    {
                                        if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", p1,
                                            StringComparison.CurrentCultureIgnoreCase) != -1)
                                            p1 = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], p1,
                                                StringComparison.CurrentCultureIgnoreCase);
                                        else if (cargaTmp.IndexOf("\n " + DefinicionTitulos[i] + " ", p1,
                                            StringComparison.CurrentCultureIgnoreCase) != -1)
                                            p1 = cargaTmp.IndexOf("\n " + DefinicionTitulos[i], p1,
                                                StringComparison.CurrentCultureIgnoreCase);
                                        else p1 = 0;

                                        if ((p1 != -1) && (p1 != 0))
                                        {
                                            Busqueda.Add(p1);
                                            tiene = true;
                                            p1 = p1 + 2;
                                        }
                                        else bucle = false;
                                    }
                                }
                                if (!tiene)
                                    listaBloquesCargas.Add(cargaTmp);
                                else
                                {
                                    Busqueda.Add(0);
                                    Busqueda =
                                        Busqueda.Cast<int>().OrderBy(i => i).ToList();
                                    for (int i = 0; i <= Busqueda.Count - 1; i++)
                                    {
                                        p1 = Busqueda[i];

                                        p2 = 0;
                                        if (i < Busqueda.Count - 1)
                                            p2 = Busqueda[i + 1];
                                        else p2 = cargaTmp.Length;

                                        listaBloquesCargas.Add(cargaTmp.Substring(p1, p2 - p1));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Sentence mode: the text is split at ".\n", so each sentence that
                            // ends a line is examined on its own.
                            splitter = new string[] {".\n"};
                            listaBloquesCargasTmp = pText.Split(splitter, StringSplitOptions.RemoveEmptyEntries).ToList();
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                int p1;
                                int p2;
                                p1 = 0;

                                // contieneTitulos compares the sentence with each title in upper
                                // case, with ':' treated as a space. Only upper-case title words
                                // count.
                                var contieneTitulos =
                                    DefinicionTitulos.Cast<string>()
                                        .ToList()
                                        .Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper()))
                                        .Select(titulo => titulo.ToUpper())
                                        .ToList()
                                        .Count > 0;

                                // The dot removed by the split is put back at the end of each
                                // sentence.
                                string cargaTemp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                // Sentences that contain an upper-case title are cut at title
                                // positions. Others are appended to the previous charge or start a
                                // new one under fixed rules.
                                if (contieneTitulos)
                                {
                                    // Title positions are searched in limiesEspaciosCopy only in
                                    // name; the variable limpiarEspacios is this sentence without
                                    // colons and without "Una ".
                                    var limpiarEspacios = cargaTemp.Replace(":", " ").Replace("Una ", "").Trim();

                                    Busqueda = new List<int>();

                                    //Aqui guardo las busquedas
                                    p1 = 0;

                                    foreach (var titulo in DefinicionTitulos.Cast<string>().ToList())
                                    {
                                        p1 = 0;
                                        var bucle = true;
                                        while (bucle)
                                        {
                                            // A title counts only at a line start ("\n" + title).
                                            // An occurrence that directly follows a "DE LA" line
                                            // end is skipped.
                                            if (limpiarEspacios.IndexOf("\n" + titulo.ToUpper(), p1) != -1 &&
                                                (limpiarEspacios.IndexOf("DE LA\n", p1) == -1 ||
                                                 (limpiarEspacios.IndexOf("DE LA\n", p1) != -1 &&
                                                  limpiarEspacios.IndexOf("DE LA\n", p1) + "DE LA".Length !=
                                                  limpiarEspacios.IndexOf("\n" + titulo.ToUpper(), p1))))
                                            {
                                                p1 = limpiarEspacios.IndexOf("\n" + titulo.ToUpper(), p1);
                                                Busqueda.Add(p1);

                                                p1 = p1 + 1;
                                            }
                                            else bucle = false;
                                        }
                                    }

                                    // With no title at a line start the sentence stays whole.
                                    // Three patterns are handled first: a repeated first word, a
                                    // "MODIFICACION DE LA HIPOTECA" section, and a "Constituida"
                                    // continuation.
                                    if (Busqueda.Count < 1)
                                    {
                                        if (cargaTemp.Split(' ').Length > 1)
                                        {
                                            // A repeated label is dropped. Example: "HIPOTECA:
                                            // HIPOTECA a favor de …" becomes " HIPOTECA a favor de
                                            // …".
                                            if (cargaTemp.Split(' ')[0] == cargaTemp.Split(' ')[1] + ":")
                                            {
                                                cargaTemp = cargaTemp.Substring(cargaTemp.Split(' ')[0].Length);
                                            }

                                            else if (cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTemp.IndexOf("TERMINOS:") != -1
                                                     && cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTemp.IndexOf("TERMINOS:"))
                                            {
                                                // When "MODIFICACION DE LA HIPOTECA" appears after
                                                // position 4 and before "TERMINOS:", the sentence is
                                                // split there into two charges.
                                                var cargaTemporal = cargaTemp.Substring(cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargaTemp = cargaTemp.Remove(cargaTemp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                listaBloquesCargas.Add(cargaTemp);
                                                cargaTemp = cargaTemporal;
                                            }
                                            else if (cargaTemp.StartsWith("-CONSTITUIDA") || cargaTemp.StartsWith("Constituida"))
                                            {
                                                // A sentence starting with "CONSTITUIDA" or
                                                // "Constituida" continues the previous charge. It is
                                                // appended there, and the emptied string added below
                                                // is dropped by the cleanup pass.
                                                int ultimaPosicion = listaBloquesCargas.Count - 1;
                                                listaBloquesCargas[ultimaPosicion] = listaBloquesCargas[ultimaPosicion] + " " + cargaTemp;

                                                cargaTemp = string.Empty;
                                            }
                                        }

                                        // The (possibly shortened or emptied) sentence is added as
                                        // a charge.
                                        listaBloquesCargas.Add(cargaTemp);
                                    }
                                    else
                                    {
                                        // Offset 0 is added so the text before the first title is
                                        // its own piece. Pieces are cut between consecutive
                                        // offsets.
                                        if (!Busqueda.Contains(0)) Busqueda.Add(0);
                                        // The offsets are rebuilt in ascending order of their
                                        // grouping keys before slicing.
                                        Busqueda =
                                            Busqueda.Cast<int>()
                                                .GroupBy(i => new cg<int>(i))
                                                .OrderBy(agrup => agrup.Key.i)
                                                .Select(agrup => agrup.Key.i)
                                                .ToList();
                                        // Example: offsets 0, 40 and 95 over a 120-character
                                        // sentence give pieces 0–40, 40–95 and 95–120.
                                        for (int i = 0; i <= Busqueda.Count - 1; i++)
                                        {
                                            p1 = Busqueda[i];

                                            p2 = 0;
                                            if (i < Busqueda.Count - 1)
                                                p2 = Busqueda[i + 1];
                                            else p2 = cargaTemp.Length;

                                            // Pieces that mention "QUE PROCEDÍA DE LA FINCA Nº:",
                                            // "ASIENTO:" or "TOMO:" are dropped as reference
                                            // lines.
                                            if (cargaTemp.Substring(p1, p2 - p1).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                cargaTemp.Substring(p1, p2 - p1).IndexOf("ASIENTO:") == -1 &&
                                                cargaTemp.Substring(p1, p2 - p1).IndexOf("TOMO:") == -1)
                                            {
                                                // A piece starting with "Constituida" (ignoring
                                                // case) is appended to the previous charge instead
                                                // of being added.
                                                if (cargaTemp.Substring(p1, p2 - p1).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + cargaTemp.Substring(p1, p2 - p1);
                                                else
                                                    listaBloquesCargas.Add(cargaTemp.Substring(p1, p2 - p1));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Sentences without any title: the first one becomes a charge.
                                    // Later ones start a new charge only for the fixed openings
                                    // below; others join the previous charge after a line feed.
                                    if (listaBloquesCargas.Count == 0)
                                        listaBloquesCargas.Add(cargaTemp);
                                    else
                                    {
                                        // "Al margen de la inscripción" starts a new charge. "Esta
                                        // finca queda afecta" starts one from that phrase on.
                                        if (cargaTemp.StartsWith("- "))
                                            listaBloquesCargas.Add(cargaTemp);
                                        else if (cargaTemp.StartsWith(@"Al margen de la inscripción"))
                                            listaBloquesCargas.Add(cargaTemp);
                                        else if (cargaTemp.IndexOf("Esta finca queda afecta") != -1)
                                            listaBloquesCargas.Add(cargaTemp.Substring(
                                                cargaTemp.IndexOf("Esta finca queda afecta")));
                                        else
                                            listaBloquesCargas[listaBloquesCargas.Count - 1] =
                                                listaBloquesCargas[listaBloquesCargas.Count - 1] + "\n" + cargaTemp;
                                    }
                                }
                            }
                        }
                    }
                }
                // The earlier procedence charges are put first, in their original order.
                listaBloquesCargas.InsertRange(0, cargasPro);
                List<string> newlistaBloquesCargas = new List<string>();
                // Cleanup pass: each trimmed piece is cut, emptied or merged into the previous
                // output entry. Empty results are not added.
                for (int i = 0; i < listaBloquesCargas.Count(); i++)
                {
                    // The trimmed piece feeds all the tests below.
                    var sinSalto = listaBloquesCargas[i].Trim();
                    // The "Por razón de su procedencia, la siguiente carga:" prefix is removed,
                    // together with a following line feed or ')'.
                    if (sinSalto.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        // When the phrase occurs further inside, the piece is cut one character
                        // before it. A piece ending in ')' is cut at its last dot.
                        int c = "Por razón de su procedencia, la siguiente carga:".Length;
                        sinSalto = sinSalto.Substring(c);
                        if (sinSalto.StartsWith("\n")) sinSalto = sinSalto.Substring(1).Trim();
                        if (sinSalto.StartsWith(")")) sinSalto = sinSalto.Substring(1).Trim();
                    }
                    else if (sinSalto.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        sinSalto = listaBloquesCargas[i].Substring(0,
                            listaBloquesCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") -
                            1);
                    else if (sinSalto.EndsWith(")"))
                        sinSalto = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].LastIndexOf("."));
                    else if (sinSalto.StartsWith("Según nota al margen") || sinSalto.StartsWith("hipoteca fue ") ||
                             sinSalto.StartsWith("En relación con el préstamo") || sinSalto.StartsWith("En relación al préstamo"))
                    {
                        // Pieces starting with "Según nota al margen", "hipoteca fue " or "En
                        // relación con/al préstamo" continue the previous output entry. They are
                        // appended without a space.
                        int ultimaPosicion = newlistaBloquesCargas.Count - 1;
                        newlistaBloquesCargas[ultimaPosicion] = newlistaBloquesCargas[ultimaPosicion] + sinSalto;
                        sinSalto = string.Empty;
                    }
                    else if (sinSalto.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        sinSalto = string.Empty;
                    else if (sinSalto.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        sinSalto = sinSalto.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.",
                            string.Empty);
                    else if (sinSalto == "- cedula.")
                        sinSalto = string.Empty;
                    else if (sinSalto.Contains("- LIMITACION URBANISTICA."))
                        sinSalto = sinSalto.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (sinSalto.Contains("- SERVIDUMBRE."))
                        sinSalto = sinSalto.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (sinSalto.Contains("- AFECCIÓN."))
                        sinSalto = sinSalto.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (sinSalto.Contains("- DISTRIBUCION HIPOTECA."))
                        if (sinSalto.Split(new string[] {"DISTRIBUCION HIPOTECA"}, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            sinSalto = sinSalto.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            sinSalto = sinSalto.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    else if (sinSalto.Contains("- MODIFICACION HIPOTECA."))
                        if (sinSalto.Split(new string[] {"MODIFICACION HIPOTECA"}, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            sinSalto = sinSalto.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            sinSalto = sinSalto.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    else if (sinSalto.Contains("- HIPOTECA."))
                        if (sinSalto.Split(new string[] {"HIPOTECA"}, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            sinSalto = sinSalto.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            sinSalto = sinSalto.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    else if (sinSalto.Contains("SERVIDUMBRE:"))
                        if (sinSalto.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            sinSalto = sinSalto.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            sinSalto = sinSalto.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    else if (sinSalto.Contains("AFECCION:"))
                        if (sinSalto.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            sinSalto = sinSalto.Replace("AFECCION:", string.Empty).Trim();
                        else
                        {
                            // An AFECCION label with only one following part is removed when the
                            // piece has ": Afección". Otherwise only its colon is dropped.
                            if (sinSalto.Contains(": Afección"))
                                sinSalto = sinSalto.Replace("AFECCION:", string.Empty).Trim();
                            else
                                sinSalto = sinSalto.Replace("AFECCION:", "AFECCION").Trim();
                        }
                    else if (sinSalto.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")
                        || sinSalto.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE" continues the
                        // previous entry, again without a space.
                        int ultimaPosicion = newlistaBloquesCargas.Count() - 1;
                        newlistaBloquesCargas[ultimaPosicion] = newlistaBloquesCargas[ultimaPosicion] + sinSalto;
                        sinSalto = string.Empty;
                    }
                    else if (sinSalto.StartsWith("Afección"))
                    {
                        // The leading word is removed only when it occurs again later with text
                        // between. Example: "Afección fiscal" stays as it is.
                        if (sinSalto.Split(new string[] {"Afección"}, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            sinSalto = sinSalto.Remove(0, "Afección".Length).Trim();
                    }
                    else if (sinSalto.StartsWith("Hipoteca"))
                    {
                        // Same rule for a leading "Hipoteca".
                        if (sinSalto.Split(new string[] {"Hipoteca"}, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            sinSalto = sinSalto.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (sinSalto.StartsWith("Servidumbre"))
                    {
                        // Same rule for a leading "Servidumbre".
                        if (sinSalto.Split(new string[] {"Servidumbre"}, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            sinSalto = sinSalto.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (sinSalto.Split(' ').Count() <= 1)
                        sinSalto = string.Empty;

                    // A piece whose first word has fewer than two characters is treated as a
                    // continuation and appended with a space. Pieces containing "se halla" or
                    // starting with "A favor de" are excluded. Example: "y 45 euros de costas"
                    // joins the previous charge. With no previous entry the piece is dropped.
                    if ((sinSalto.Length > 0) && (sinSalto.Split(' ').Length > 0) && (sinSalto.Split(' ')[0].Length < 2) &&
                        (sinSalto.ToLower().IndexOf("se halla") == -1) && !sinSalto.StartsWith("- ") && !sinSalto.StartsWith("A favor de"))
                    {
                        // LastOrDefault is null only for an empty list, so the merge is skipped
                        // when there is no previous entry.
                        if (newlistaBloquesCargas.LastOrDefault() != null)
                            newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] =
                                newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] + " " + sinSalto;
                        sinSalto = string.Empty;
                    }
                    else if ((sinSalto.Length > 0) && (sinSalto.Split(' ').Length > 0) && (sinSalto.Split(' ')[0].Length < 3) && (sinSalto.Split(' ')[0]).Contains(",") &&
                        (sinSalto.ToLower().IndexOf("se halla") == -1) && !sinSalto.StartsWith("- "))
                    {
                        // A first word under three characters that contains a comma, such as "2,"
                        // in "2, planta baja", is merged the same way.
                        if (newlistaBloquesCargas.LastOrDefault() != null)
                            newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] =
                                newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] + " " + sinSalto;
                        sinSalto = string.Empty;
                    }
                    else if ((sinSalto.Length > 0) && (sinSalto.ToUpperInvariant().StartsWith("- FORMALIZADA") ||
                                                       sinSalto.ToUpperInvariant().StartsWith("- CONSTITUIDA") ||
                                                       sinSalto.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        // Pieces starting with "- FORMALIZADA", "- CONSTITUIDA" or "- VENCIMIENTO"
                        // (any case) are also merged into the previous entry.
                        if (newlistaBloquesCargas.LastOrDefault() != null)
                            newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] =
                                newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] + " " + sinSalto;
                        sinSalto = string.Empty;
                    }

                    // A previous entry ending in " esta", "sujeta a la" or "de la siguiente
                    // manera:" is treated as unfinished. The current piece is appended to it.
                    if ((newlistaBloquesCargas.Count > 0) && (newlistaBloquesCargas[newlistaBloquesCargas.Count - 1].EndsWith(" esta")))
                    {
                        newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] =
                            newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] + " " + sinSalto;
                        sinSalto = string.Empty;
                    }
                    else if ((newlistaBloquesCargas.Count > 0) && (newlistaBloquesCargas[newlistaBloquesCargas.Count - 1].EndsWith("sujeta a la")))
                    {
                        newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] =
                            newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] + " " + sinSalto;
                        sinSalto = string.Empty;
                    }
                    else if ((newlistaBloquesCargas.Count > 0) && (newlistaBloquesCargas[newlistaBloquesCargas.Count - 1].EndsWith("de la siguiente manera:")))
                    {
                        newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] =
                            newlistaBloquesCargas[newlistaBloquesCargas.Count - 1] + " " + sinSalto;
                        sinSalto = string.Empty;
                    }

                    // Rulers of dashes are removed before the length test.
                    sinSalto = sinSalto.Replace("---------------------------------------------------------------------------------", "");
                    sinSalto = sinSalto.Replace("\n----------------------------------------------------------------------.", "");
                    sinSalto = sinSalto.Replace("-----------", "");

                    // Only non-empty pieces become entries, so every emptied or merged piece
                    // disappears from the output.
                    if (sinSalto.Length > 0)
                        newlistaBloquesCargas.Add(sinSalto);
                }
                
                // The cleaned list is returned; the raw lists built above are only intermediate.
                return newlistaBloquesCargas;
            }
            catch (Exception)
            {
                // An empty list makes ExtraerCargas add no charges, the same outcome as a note
                // with no charges.
                return new List<string>();
            }
        }

        /// <summary>
        /// Metodo para la extracción del tipo de carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            // Plain substring tests with no exception handling. A mortgage is flagged for
            // "HIPOTECA" followed by space, dot, comma or line feed (any case), for "hipoteca:",
            // or for "hipoteca constituída". Example: "HIPOTECAS" alone is not flagged.
            var hipoteca = false;

            // ToUpper and ToLower use the current culture, so the tests ignore case for these
            // letters.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                hipoteca = true;
            // Returns false when no test matched.
            return hipoteca;
        }

        /// <summary>
        /// Metodo para la extracción del titulo de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            // A hyphen at position 0 or 1 means a "- TITLE." label that is read directly.
            // Otherwise the title comes from DefinicionTitulos: one found within the first four
            // characters wins at once, else the one that occurs earliest in the text. Example:
            // "Hipoteca a favor…" gives "HIPOTECA" if that title is listed.
            string titulo = "";
            try
            {
                int p1;
                int p2;
                // Only a hyphen in the first two characters counts as the label form.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    p1 = pText.IndexOf("-");
                    p1 = p1 + "-".Length;
                    p2 = pText.IndexOf(".", p1);
                    // An end more than 50 characters away is not taken as the end of the label.
                    // The comma, then the line feed, are tried.
                    if (p2 == -1 || p2 - p1 > 50) p2 = pText.IndexOf(",", p1);
                    if (p2 == -1 || p2 - p1 > 50) p2 = pText.IndexOf("\n", p1);
                    if (p2 != -1)
                    {
                        titulo = pText.Substring(p1, p2 - p1);
                        // A label that reads "hipoteca a favor…" (any case) is reduced to
                        // "HIPOTECA".
                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        // With no end at all, the text up to the first comma from the start is
                        // used, or DatoNoHallado when there is none.
                        p1 = 0;
                        p2 = pText.IndexOf(",", p1);
                        if (p2 != -1) titulo = pText.Substring(p1, p2 - p1);
                        else titulo = DatoNoHallado;
                    }
                }
                else
                {
                    // Titles are tested in list order.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        // A title starting within the first four characters ends the search at
                        // once.
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // Otherwise the first title found becomes the candidate. A later title
                            // in the list replaces it only when it occurs earlier in the text.
                            if (titulo == string.Empty)
                                titulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                // p4 is recomputed from the upper-cased candidate. The search
                                // ignores case, so it still finds the original spelling.
                                int p3 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int p4 = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
                                if (p3 < p4)
                                    titulo = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // An upper-case "AFECTA" at positions 1 to 14 overrides the title with
                    // "AFECCION", even when a title was found at the start.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) titulo = "AFECCION";
                }

                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Metodo para la extracción del notario de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            // The charge notary is found through a chain of notary phrases in the flattened charge
            // text. When no notary word appears, it falls back to a name from the ownership
            // notaries that occurs in the charge. The result is cut before "el día" and trimmed.
            string notarioC = "";
            try
            {
                // Line feeds become spaces, so all positions below refer to the flattened text.
                pText = pText.Replace("\n", " ");
                int p1;
                int p2;
                int p3;
                int p4;
                // "Notario don " (ignoring case) ends at the comma or dot, pulled back to " de "
                // before a town. Example: "Notario don Nombre Apellido de Lugo, el día" gives
                // "Nombre Apellido".
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Notario don ".Length;
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1) p2 = pText.IndexOf(".", p1);
                    // " de " is searched case-sensitively, after the name start.
                    if (pText.IndexOf(" de ", p1) != -1 && pText.IndexOf(" de ", p1) < p2)
                        p2 = pText.IndexOf(" de ", p1);
                    notarioC = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "don " is matched anywhere, ignoring case, so it can also be the end of
                    // another word followed by a space.
                    p1 = pText.IndexOf("don ",
                        StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "don ".Length;
                    p2 = pText.IndexOf(",", p1);
                    // A comma end beyond LongitudMaximaNotario is replaced by the dot.
                    if (p2 == -1 || p2 - p1 > LongitudMaximaNotario)
                        p2 = pText.IndexOf(".", p1);
                    // Without any end, an absolute position equal to LongitudMaximaNotario is used
                    // as the end. It works only when that lies after the start.
                    if (p2 == -1 && pText.Length > LongitudMaximaNotario) p2 = LongitudMaximaNotario;
                    notarioC = pText.Substring(p1, p2 - p1);
                    // An over-long name is cut before its last " el ".
                    if (notarioC.Length > LongitudMaximaNotario)
                    {
                        p1 = notarioC.LastIndexOf(" el ");
                        notarioC = notarioC.Substring(0, p1);
                    }
                    // The name is cleared when the charge mentions "mandatario verbal" but never
                    // "notari" (any case).
                    if (pText.IndexOf("notari",
                        StringComparison.CurrentCultureIgnoreCase) == -1 &&
                        pText.IndexOf("mandatario verbal") != -1)
                        notarioC = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For "doña ", an over-long range keeps only its first three words.
                    p1 = pText.IndexOf("doña ",
                        StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "doña ".Length;
                    p2 = pText.IndexOf(",", p1);
                    if (p2 == -1) p2 = pText.IndexOf(".", p1);
                    notarioC = pText.Substring(p1, p2 - p1);

                    if (notarioC.Contains(" de las")) notarioC = notarioC.Replace(" de las", "");
                    // The length test uses the range before " de las" was removed.
                    if (p2 - p1 > LongitudMaximaNotario)
                    {
                        string[] tmp = notarioC.Split(' ');
                        notarioC = String.Format("{0} {1} {2}", tmp[0], tmp[1], tmp[2]);
                    }
                }
                else if ((pText.IndexOf("Autorizante :",
                    StringComparison.CurrentCultureIgnoreCase)) != -1)
                {
                    // "Autorizante :" skips to after the next colon and reads up to "Notario de
                    // :". A final dot and every "D." are removed.
                    p1 = pText.IndexOf("Autorizante :",
                        StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Autorizante :".Length;
                    // The colon search starts after the label, so it finds the colon of the value
                    // line, not the label's own.
                    if (pText.IndexOf(":", p1) != -1) p1 = pText.IndexOf(":", p1) + 1;
                    p2 = pText.IndexOf("Notario de :", p1);
                    if (p2 != -1) notarioC = pText.Substring(p1, p2 - p1).Trim();
                    if (notarioC.Length > 0)
                    {
                        if (notarioC.EndsWith(".")) notarioC = notarioC.Substring(0, notarioC.LastIndexOf("."));
                        notarioC = notarioC.Replace("D.", "");
                    }
                }

                else if ((pText.IndexOf("notario de",
                    StringComparison.CurrentCultureIgnoreCase)) != -1)
                {
                    // For "notario de", the text up to the nearer of dot and comma is taken. A
                    // comma-ended part of 20 characters or less is taken as the town, and the next
                    // segment is the name. Example: "notario de Sevilla, Nombre Apellido, el día"
                    // gives "Nombre Apellido".
                    p1 = pText.ToLower().IndexOf("notario de",
                        StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "notario de".Length;
                    p2 = pText.IndexOf(".", p1);
                    p3 = pText.IndexOf(",", p1);

                    // A dot before the comma, or a missing comma, ends the text at the dot.
                    if (p3 == -1 || (p2 < p3 && p2 != -1))
                        notarioC = pText.Substring(p1, p2 - p1).Trim();
                    else
                    {
                        notarioC = pText.Substring(p1, p3 - p1).Trim();
                        // 20 characters is the cut-off between a town and a name.
                        if (notarioC.Length <= 20)
                        {
                            p3 = p3 + 1;
                            p4 = pText.IndexOf(",", p3);
                            if (p4 == -1) p4 = pText.IndexOf(".", p3);
                            notarioC = pText.Substring(p3, p4 - p3).Trim();
                        }
                    }

                    // Three fixed words are deleted from the result.
                    notarioC = notarioC.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    // An over-long result is cut at its first "y", which may sit inside a word.
                    if (notarioC.Length > LongitudMaximaNotario)
                    {
                        if (notarioC.IndexOf("y") != -1)
                            notarioC = notarioC.Substring(0, notarioC.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por " reads to the next comma. Three sub-forms then refine it:
                    // an office phrase ("notario de"), "el Notario ", or "el/la notario".
                    p1 = pText.IndexOf("autorizada por ");
                    p1 = p1 + "autorizada por ".Length;
                    p2 = pText.IndexOf(",", p1);

                    notarioC = pText.Substring(p1, p2 - p1);
                    // When the segment names the office, the name is the next comma-separated
                    // segment, or the text after "notario de" when no comma follows.
                    if (notarioC.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p2 = p2 + 1;
                        p3 = pText.IndexOf(",", p2);
                        if (p3 != -1) notarioC = pText.Substring(p2, p3 - p2);
                        else notarioC = notarioC.Substring(notarioC.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (notarioC.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el Notario " is read up to " de ". Without " de ", p2 stays 0 and the
                        // Substring throws into the catch.
                        p1 = notarioC.IndexOf("el Notario ");
                        p1 = p1 + "el Notario ".Length;
                        p2 = 0;
                        if (notarioC.IndexOf(" de ") != -1) p2 = notarioC.IndexOf(" de ");
                        notarioC = notarioC.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el/la notario" is searched from p1, the position after "autorizada por
                        // ".
                        p1 = pText.IndexOf("el/la notario", p1, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        p2 = pText.IndexOf(",", p1);
                        notarioC = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                else if ((pText.IndexOf("autorizada en ")) != -1)
                {
                    // "autorizada en " reads from after the next "por" to the comma, or to "el día
                    // ".
                    p1 = pText.IndexOf("autorizada en ");
                    if ((pText.IndexOf("por", p1)) != -1)
                    {
                        p1 = pText.IndexOf("por", p1);
                        p1 = p1 + "por".Length;
                        p2 = pText.IndexOf(",", p1);
                        // A "Notario" inside that span moves the start past the word.
                        if (p2 == -1 && pText.IndexOf("el día ", p1) != -1) p2 = pText.IndexOf("el día ", p1);
                        // The span-limited IndexOf keeps the "Notario" search inside the current
                        // clause.
                        if (pText.IndexOf("Notario",
                            p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase) > p1)
                        {
                            p1 = pText.IndexOf("Notario",
                                p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase);
                            p1 = p1 + "Notario".Length;
                        }
                        notarioC = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf(",", p1) != -1)
                    {
                        // Without "por", the name is the segment between the next two commas.
                        p1 = pText.IndexOf(",", p1) + 1;
                        if (pText.IndexOf(",", p1) != -1)
                        {
                            p2 = pText.IndexOf(",", p1);
                            notarioC = pText.Substring(p1, p2 - p1).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "notari de" takes the segment between the next two commas: town
                    // first, then name.
                    p1 = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    p1 = pText.IndexOf(",", p1) + 1;
                    p2 = pText.IndexOf(",", p1);
                    notarioC = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Población y notario:" skips the town before the first comma and ends at
                    // "Fecha".
                    p1 = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Población y notario:".Length;
                    p2 = pText.IndexOf("Fecha", p1);
                    // The comma counts only when it lies before "Fecha".
                    if (p2 != -1 && pText.IndexOf(",", p1) != -1 &&
                        pText.IndexOf(",", p1) < p2) p1 = pText.IndexOf(",", p1) + 1;
                    notarioC = pText.Substring(p1, p2 - p1).Trim();
                }
                else
                {
                    // Generic "notario " reads to the comma if it comes before the dot, else to
                    // the dot.
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        p1 = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "notario ".Length;
                        p3 = pText.IndexOf(",", p1);
                        p4 = pText.IndexOf(".", p1);
                        if (p3 != -1 && p3 < p4)
                            notarioC = pText.Substring(p1, p3 - p1);
                        else
                            notarioC = pText.Substring(p1, p4 - p1);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "notario," keeps exactly the first three words after it. Fewer than
                        // three words make the indexing throw into the catch.
                        p1 = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "notario,".Length;
                        string[] tmp = pText.Substring(p1).Trim().Split(' ');
                        notarioC = String.Format("{0} {1} {2}", tmp[0], tmp[1], tmp[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "notari" (Catalan, or the stem of other forms) keeps the following words
                        // while each is unchanged by ToUpper. Example: "notari X Y de Girona"
                        // yields "X Y". Digits and punctuation count as upper case.
                        p1 = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "notari".Length;
                        string[] tmp = pText.Substring(p1).Trim().Split(' ');
                        foreach (var elemento in tmp)
                        {
                            // The loop stops at the first word containing a lower-case letter.
                            if (elemento == elemento.ToUpper())
                                notarioC = notarioC + " " + elemento;
                            else
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Last resort: each ownership notary name found verbatim in the charge
                        // replaces the previous one, so the last match in list order wins.
                        var splitter = new string[] {" , "};
                        List<string> notariosTitular =
                            pNotarioTitularidad.Split(splitter, StringSplitOptions.RemoveEmptyEntries).ToList();
                        // An empty ownership notary string gives an empty list, and the name stays
                        // empty.
                        foreach (string notarioTitular in notariosTitular)
                        {
                            if (pText.Replace("\n", " ").IndexOf(notarioTitular) != -1)
                                notarioC = notarioTitular;
                        }
                    }
                }
                // Text from "el día" on is cut, removing a date that the ranges above ran into.
                if (notarioC.Contains("el día")) notarioC = notarioC.Substring(0, notarioC.IndexOf("el día"));
                return notarioC.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Metodo para la extracción del Capital de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            // The principal comes from the first phrase family that matches, in this order:
            // "préstamo de", "de principal", "un principal de", "hipotecada por", "de capital",
            // "límite del crédito" and "precio aplazado de". Over-long results are reduced to
            // their trailing upper-case words.
            string capital = "";
            try
            {
                int p1;
                int p2;
                // Replacing line feeds with spaces keeps the length, so a position found in the
                // flattened copy is valid in pText.
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The position search is case-sensitive, although the test ignores case.
                    // Example: "préstamo de CIEN MIL EUROS, …" gives "CIEN MIL EUROS".
                    p1 = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    p1 = p1 + "préstamo de ".Length;
                    p2 = pText.IndexOf("EUROS", p1, StringComparison.CurrentCultureIgnoreCase);

                    if (p2 != -1)
                    {
                        // "CENTIMOS" extends the amount when it lies within LongitudMaximaImporte
                        // characters of the start.
                        if (pText.IndexOf("CENTIMOS", p2) != -1 && pText.IndexOf("CENTIMOS", p2) - p1 < LongitudMaximaImporte)
                        {
                            p2 = pText.IndexOf("CENTIMOS", p2);
                            p2 = p2 + "CENTIMOS".Length;
                        }
                        else
                            p2 = p2 + "EUROS".Length;
                    }
                    else
                    {
                        // Without "EUROS" the amount runs to the end of "PESETAS". A missing
                        // "PESETAS" ends in the catch.
                        p2 = pText.ToUpper().IndexOf("PESETAS", p1);
                        p2 = p2 + "PESETAS".Length;
                    }
                    // Only "la cantidad de" is removed from the range, and only in this branch is
                    // the result trimmed.
                    capital = pText.Substring(p1, p2 - p1);
                    if (capital.Contains("la cantidad de")) capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                         pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "de principal": the amount lies between an opening phrase and "de
                    // principal". "cantidad de" is used when it comes before.
                    p1 = pText.IndexOf("cantidad de");
                    p2 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (p2 == -1)
                        p2 = pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase);
                    // Otherwise the openers are tried in turn: Catalan "quantitat de", "responder
                    // de", Catalan "préstec de"/"préstec concedit de", "reclamación de" (then "un
                    // total de"), "en garantía de" (then "importe de"), and others. Example:
                    // "responder de 60.000 euros de principal" gives "60.000 euros".
                    if (p1 == -1 || p1 > p2)
                    {
                        // The Catalan opener counts only when it lies before "de principal".
                        p1 = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (p1 == -1 || p1 > p2)
                        {
                            // "responder" and "de" split across lines are joined first. The search
                            // shifts later text by the length of the removed break.
                            pText = pText.Replace("responder\nde", "responder de");
                            p1 = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (p1 == -1)
                            {
                                p1 = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (p1 != -1) p1 = p1 + "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // After "reclamación de", a later "un total de" becomes the
                                    // start.
                                    p1 = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "reclamación de".Length;
                                    if (p1 != -1 && pText.IndexOf("un total de", p1) != -1) p1 = pText.IndexOf("un total de", p1) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // After "en garantía de", a later "importe de" becomes the
                                    // start.
                                    p1 = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                        pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > p1)
                                        p1 = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "un préstamo por".Length;
                                }
                                else if (pText.IndexOf("correspondiendo a esta finca ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf("correspondiendo a esta finca ", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "correspondiendo a esta finca ".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    p1 = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // After "importe global de", an "esta finca " inside the range
                                    // moves the start, so the amount assigned to this finca is
                                    // kept.
                                    p1 = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    p1 = p1 + "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        p1 = pText.IndexOf("esta finca ", p1, p2 - p1, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else p1 = p1 + "responder de".Length;
                        }
                        else p1 = p1 + "quantitat de".Length;

                        // A found opener gives the trimmed range up to "de principal".
                        if (p1 != -1) capital = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if ((p1 != -1) && (p1 < p2))
                    {
                        // The "cantidad de" range is taken without trimming; surrounding spaces
                        // remain.
                        p1 = p1 + "cantidad de".Length;
                        capital = pText.Substring(p1, p2 - p1);
                    }
                }

                else if (pText.IndexOf("un principal de") != -1)
                {
                    // "un principal de" reads to the end of "euros", else to the comma.
                    p1 = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "un principal de ".Length;
                    p2 = 0;
                    if (pText.IndexOf("euros", p1) != -1)
                    {
                        p2 = pText.IndexOf("euros", p1);
                        p2 = p2 + "euros".Length;
                    }
                    else if (pText.IndexOf(",", p1) != -1) p2 = pText.IndexOf(",", p1);
                    capital = pText.Substring(p1, p2 - p1);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // "hipotecada por" reads to "de capital", searched from the start of the text.
                    p1 = pText.IndexOf("hipotecada por");
                    p1 = p1 + "hipotecada por".Length;
                    p2 = pText.IndexOf("de capital");
                    capital = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // "de capital" openers are "crédito de", else "garantía de" (moved on to a "la
                    // cantidad de" inside), else "garantia de".
                    p1 = pText.IndexOf("crédito de");
                    p2 = pText.IndexOf("de capital");
                    if (p1 != -1)
                        p1 = p1 + "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            p1 = pText.IndexOf("garantía de");
                            p1 = p1 + "garantía de".Length;
                            // The span-limited search keeps "la cantidad de" inside the range
                            // before "de capital".
                            if (pText.IndexOf("la cantidad de ", p1, p2 - p1) != -1)
                                p1 = pText.IndexOf("la cantidad de ", p1, p2 - p1) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            p1 = pText.IndexOf("garantia de");
                            p1 = p1 + "garantia de".Length;
                        }
                    }

                    if (p1 != -1) capital = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (
                    pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // The credit-line form needs "hasta un máximo de" before "en concepto de
                    // límite del crédito".
                    pText = pText.Replace("\n", " ");
                    p2 = pText.IndexOf("en concepto de límite del crédito");
                    // When the maximum phrase is absent or comes later, the capital stays empty.
                    p1 = pText.IndexOf("hasta un máximo de");
                    if ((p1 != -1) && (p1 < p2))
                    {
                        p1 = p1 + "hasta un máximo de".Length;
                        capital = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // A deferred price runs to the end of "euros".
                    p1 = pText.IndexOf("precio aplazado de");
                    p1 = p1 + "precio aplazado de".Length;
                    p2 = pText.IndexOf("euros", p1);
                    if (p2 != -1)
                        p2 = p2 + "euros".Length;
                    if (p1 < p2)
                        capital = pText.Substring(p1, p2 - p1).Trim();
                }
                // A result longer than LongitudMaximaImporte keeps only its trailing run of words
                // that are unchanged by ToUpper. Example: "la suma pactada de TREINTA MIL EUROS"
                // becomes "TREINTA MIL EUROS".
                if (capital.Length > LongitudMaximaImporte)
                {
                    string[] capitalArray = capital.Split(' ');
                    string temp = string.Empty;
                    for (int i = capitalArray.Length - 1; i >= 0; i--)
                    {
                        if (capitalArray[i] == capitalArray[i].ToUpper())
                            temp = string.Format("{0} {1}", capitalArray[i], temp);
                        else
                        {
                            break;
                        }
                    }
                    capital = temp.Trim();
                }
                // Line feeds are flattened only here; the result is not trimmed.
                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Metodo para la extracción de las Costas de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            // The costs amount is found by cutting back from a costs phrase to the nearest earlier
            // landmark, such as the default-interest clause or "la cantidad de". The search runs
            // on a flattened copy.
            string costas = "";
            try
            {
                // The flattened copy keeps positions aligned with pText, since each line feed
                // becomes one space.
                string tempText = pText.Replace("\n", " ");
                int p1, p4;
                // The main form is "para costas y gastos", ignoring case.
                if (tempText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = tempText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // "que se fijan para costas y gastos" is preferred as the end when present, so
                    // the relative clause is excluded.
                    if (tempText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        p1 = tempText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // The last "intereses de demora" before the costs phrase opens the window.
                    p4 = tempText.Substring(0, p1).LastIndexOf("intereses de demora");
                    if ((p4 != -1) && (p4 < p1))
                    {
                        p4 = p4 + "intereses de demora".Length;
                        costas = tempText.Substring(p4, p1 - p4);
                        // Inside the window the amount starts after "la cantidad de", "y de", "y,"
                        // or "que ascienden a" (and its following comma). Example: "intereses de
                        // demora, y de 6.000 euros para costas y gastos" gives "6.000 euros".
                        if (costas.Contains("la cantidad de"))
                            costas = costas.Substring(costas.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (costas.Contains("y de"))
                            costas = costas.Substring(costas.IndexOf("y de") + "y de".Length);
                        else if (costas.Contains("y,"))
                            costas = costas.Substring(costas.IndexOf("y,") + "y,".Length).Trim();
                        else if (costas.Contains("que ascienden a"))
                        {
                            costas = costas.Substring(costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (costas.IndexOf(",") != -1) costas = costas.Substring(costas.IndexOf(",") + 1);
                        }
                        // Commas are removed, " por ciento" becomes "%", and a leading "y" is
                        // dropped.
                        costas = costas.Replace(",", "").Trim();
                        costas = costas.Replace(" por ciento", "%");
                        if (costas.StartsWith("y")) costas = costas.Substring(1);
                    }
                    else if (tempText.IndexOf("intereses ordinarios") != -1)
                    {
                        // Without default interest, the window opens after "intereses ordinarios",
                        // or after a semicolon that follows it within the window.
                        p4 = tempText.IndexOf("intereses ordinarios");
                        p4 = "intereses ordinarios".Length + p4;
                        if (tempText.IndexOf(";", p4) != -1 && tempText.IndexOf(";", p4) + 1 < p1) p4 = tempText.IndexOf(";", p4) + 1;
                        costas = tempText.Substring(p4, p1 - p4);
                    }
                    else
                    {
                        // Otherwise the start is the last landmark before the costs phrase, tried
                        // in this order: ", y", "la cantidad de", a ";" after "anual ", "anual ",
                        // " y de ", " y ", "; ".
                        if (tempText.Substring(0, p1).LastIndexOf(", y") != -1)
                        {
                            p4 = tempText.Substring(0, p1).LastIndexOf(", y");
                            p4 = p4 + ", y".Length;
                        }
                        else if (tempText.Substring(0, p1).LastIndexOf("la cantidad de") != -1)
                        {
                            p4 = tempText.Substring(0, p1).LastIndexOf("la cantidad de");
                            p4 = p4 + "la cantidad de".Length;
                        }
                        else if (tempText.Substring(0, p1).LastIndexOf("anual ") != -1 && tempText.Substring(0, p1).LastIndexOf(";") > tempText.Substring(0, p1).LastIndexOf("anual "))
                        {
                            p4 = tempText.Substring(0, p1).LastIndexOf(";");
                            p4 = p4 + ";".Length;
                        }
                        else if (tempText.Substring(0, p1).LastIndexOf("anual ") != -1)
                        {
                            p4 = tempText.Substring(0, p1).LastIndexOf("anual ");
                            p4 = p4 + "anual ".Length;
                        }
                        else if (tempText.Substring(0, p1).LastIndexOf(" y de ") != -1)
                        {
                            p4 = tempText.Substring(0, p1).LastIndexOf(" y de ");
                            p4 = p4 + " y de ".Length;
                        }
                        else if (tempText.Substring(0, p1).LastIndexOf(" y ") != -1)
                        {
                            p4 = tempText.Substring(0, p1).LastIndexOf(" y ");
                            p4 = p4 + " y ".Length;
                        }
                        else if (tempText.Substring(0, p1).LastIndexOf("; ") != -1)
                        {
                            p4 = tempText.Substring(0, p1).LastIndexOf("; ");
                            p4 = p4 + "; ".Length;
                        }
                        // With no landmark, p4 is still -1 from the first search, and the
                        // Substring throws into the catch.
                        costas = tempText.Substring(p4, p1 - p4).Trim();

                        // A trailing comma and the text from the last " que" are removed.
                        if (costas.EndsWith(",")) costas = costas.Remove(costas.LastIndexOf(","));
                        if (costas.IndexOf(" que") != -1) costas = costas.Remove(costas.LastIndexOf(" que"));
                    }
                }
                else if (tempText.IndexOf("para costas") != -1)
                {
                    // "para costas" without "y gastos": the window opens after "intereses de
                    // demora", then after a "la cantidad de" or "y de" that follows.
                    p1 = tempText.IndexOf("para costas");
                    p4 = tempText.Substring(0, p1).LastIndexOf("intereses de demora");
                    // Without default interest the start is after the last "de " before "para
                    // costas".
                    if (p4 == -1)
                    {
                        p4 = tempText.Substring(0, p1).LastIndexOf("de ");
                        if ((p4 != -1) && (p4 < p1)) p4 = p4 + "de ".Length;
                    }
                    else
                    {
                        // The searches after the interest clause run forward from it and may reach
                        // beyond "para costas".
                        p4 = p4 + "intereses de demora".Length;
                        if (p4 < tempText.IndexOf("la cantidad de", p4))
                        {
                            p4 = tempText.IndexOf("la cantidad de", p4);
                            p4 = p4 + "la cantidad de".Length;
                        }
                        else if (p4 < tempText.IndexOf("y de", p4))
                        {
                            p4 = tempText.IndexOf("y de", p4);
                            p4 = p4 + "y de".Length;
                        }
                    }
                    // The range is used only when its start lies before the costs phrase. Commas
                    // and a leading "y" are then removed.
                    if (p4 < p1)
                    {
                        costas = tempText.Substring(p4, p1 - p4).Replace(",", "").Trim();
                        if (costas.StartsWith("y")) costas = costas.Substring(1);
                    }
                }
                else if (tempText.IndexOf("de costas y gastos") != -1)
                {
                    // "de costas y gastos" starts after the last "de " before it, or after a
                    // semicolon inside that range. It is cut after "EUROS".
                    p1 = tempText.IndexOf("de costas y gastos");
                    p4 = tempText.Substring(0, p1).LastIndexOf("de ");
                    if ((p4 != -1) && (p4 < p1))
                    {
                        p4 = p4 + "de ".Length;
                        // The span-limited search finds only a semicolon between the start and the
                        // phrase.
                        if (tempText.IndexOf(";", p4, p1 - p4) != -1)
                            p4 = tempText.IndexOf(";", p4, p1 - p4) + 1;
                        costas = tempText.Substring(p4, p1 - p4);
                        // Text after the upper-case "EUROS" is dropped.
                        if (costas.Contains("EUROS"))
                            costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (tempText.IndexOf("costas y gastos judiciales") != -1)
                {
                    // "costas y gastos judiciales" reads forward to the end of the next "euros"
                    // (any case). Every "de " is then removed.
                    p4 = tempText.IndexOf("costas y gastos judiciales");
                    p4 = p4 + "costas y gastos judiciales".Length;
                    p1 = tempText.IndexOf("euros", p4, StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "euros".Length;
                    costas = tempText.Substring(p4, p1 - p4);
                    costas = costas.Replace("de ", "");
                }
                else if (tempText.IndexOf("por intereses y costas") != -1)
                {
                    // "por intereses y costas" takes the text after the last "y" before the
                    // phrase. That "y" can be the last letter of any word.
                    tempText = tempText.Substring(0, tempText.IndexOf("por intereses y costas"));
                    p4 = tempText.LastIndexOf("y") + 1;
                    costas = tempText.Substring(p4);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    // "de costas por" reads forward to "€" or to the end of "euros".
                    pText = pText.Replace("\n", " ").Trim();
                    p4 = pText.IndexOf("de costas por");
                    p4 = "de costas por".Length + p4;
                    p1 = 0;
                    if (pText.IndexOf("€", p4) != -1)
                        p1 = pText.IndexOf("€", p4) + 1;
                    else if (pText.IndexOf("euros", p4) != -1)
                    {
                        p1 = pText.IndexOf("euros", p4);
                        p1 = p1 + "euros".Length;
                    }
                    costas = pText.Substring(p4, p1 - p4);
                }

                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    // "por costas judiciales" starts at the phrase and ends at the first "euros"
                    // in the whole text.
                    tempText = tempText.Replace("por\ncostas judiciales", "por costas judiciales");
                    p4 = tempText.IndexOf("por costas judiciales");
                    p1 = tempText.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                    // When a semicolon directly follows the phrase, the amount is the segment
                    // between the previous ";" and the phrase. Example: "; 3.000 euros por costas
                    // judiciales;" gives "3.000 euros".
                    if (tempText.IndexOf(";", p4) != -1 &&
                        p4 + "por costas judiciales".Length == tempText.IndexOf(";", p4))
                    {
                        p1 = tempText.IndexOf("por costas judiciales", p4);
                        p4 = tempText.Substring(0, p1).LastIndexOf(";");
                    }

                    // "de " and ";" are removed from the range.
                    costas = tempText.Substring(p4, p1 - p4);
                    costas = costas.Replace("de ", "");
                    costas = costas.Replace(";", "");
                }

                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la Entidad de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            // The lender is found in the flattened charge text. Generic words BANCO and CAJA and
            // one fixed name are read up to the next comma. Then a list of fixed names is checked,
            // some mapped to fixed replacement strings, and then "AGENCIA" and "a favor de la
            // entidad". Results with more than six words keep only the leading upper-case words.
            string entidad = "";
            try
            {
                // Line feeds become spaces, so a name split across lines stays whole.
                pText = pText.Replace("\n", " ");
                int p1, p2;
                // All three words are tested ignoring case.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // BANCO takes priority over the other two words, even when it appears later in
                    // the text.
                    p1 = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (p1 == -1) p1 = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (p1 == -1) p1 = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    // A missing comma after the name makes the Substring throw into the catch.
                    p2 = pText.IndexOf(",", p1);
                    entidad = pText.Substring(p1, p2 - p1);
                    if (entidad.Length > LongitudMaximaDescripcionBanco)
                    {
                        // Newlines were already replaced by spaces, so this search finds nothing.
                        // A long result is replaced only when one of the fixed Brivetro names is
                        // present.
                        p2 = pText.IndexOf("\n", p1);
                        if (p2 != -1) entidad = pText.Substring(p1, p2 - p1);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A")
                            || pText.Contains("BANCO DE BRIVETRO SA"))
                            entidad = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER")) entidad = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) entidad = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // The fixed names in this chain are tested case-sensitively in order. A few
                    // are returned as fixed strings rather than as written in the note.
                    p1 = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    p2 = pText.IndexOf(",", p1);
                    entidad = pText.Substring(p1, p2 - p1);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) entidad = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    // "AGENCIA" is read up to the next comma.
                    p1 = pText.IndexOf("AGENCIA");
                    p2 = pText.IndexOf(",", p1);
                    entidad = pText.Substring(p1, p2 - p1);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // "a favor de la entidad" reads the name up to the next comma.
                    p1 = pText.IndexOf("a favor de la entidad");
                    p1 = p1 + "a favor de la entidad".Length;
                    p2 = pText.IndexOf(",", p1);
                    entidad = pText.Substring(p1, p2 - p1);
                }

                // Names of more than six words keep only the leading words that are unchanged by
                // ToUpper. Example: "CAJA AAA BBB CCC DDD EEE que se subroga" becomes "CAJA AAA
                // BBB CCC DDD EEE". An empty name splits into one empty word and is left as is.
                string[] palabras = entidad.Split(' ');
                if (palabras.Length > 6)
                {
                    entidad = string.Empty;
                    for (int i = 0; i < palabras.Length; i++)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            entidad = entidad + " " + palabras[i];
                        else
                        {
                            break;
                        }
                    }
                }
                // A trailing semicolon is removed before the final trim.
                entidad = entidad.Replace("\n", " ");
                if (entidad.EndsWith(";")) entidad = entidad.Remove(entidad.LastIndexOf(";"));
                return entidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la fecha de escritura de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            // The deed date is anchored on the last "escritura", or the first one when the last is
            // "escritura hasta". Failing that it uses Catalan "escriptura" or a FORMALIZADA
            // marker. A "día" within 100 characters is preferred as the start of the date.
            string fechaE = "";
            try
            {
                // LastIndexOf is used so that the deed named last in the charge is dated.
                var p1 = pText.LastIndexOf("escritura");
                // When the last "escritura" is the start of "escritura hasta", the first
                // occurrence is used instead.
                if (p1 == pText.LastIndexOf("escritura hasta"))
                    p1 = pText.IndexOf("escritura");
                // These fallbacks apply only when no "escritura" exists at all.
                if (p1 == -1 && pText.IndexOf("escriptura") != -1) p1 = pText.IndexOf("escriptura");
                else if (p1 == -1 && pText.IndexOf("- FORMALIZADA") != -1) p1 = pText.IndexOf("- FORMALIZADA");
                else if (p1 == -1 && pText.IndexOf("-FORMALIZADA") != -1) p1 = pText.IndexOf("-FORMALIZADA");
                if (p1 != -1)
                {
                    var encontrado = true;
                    var pNuevo = -1;
                    // The accented "día" is preferred over "dia".
                    if (pText.IndexOf("día", p1) != -1)
                        pNuevo = pText.IndexOf("día", p1);
                    else if (pText.IndexOf("dia", p1) != -1)
                        pNuevo = pText.IndexOf("dia", p1);
                    // A "día" more than 100 characters after the anchor is taken to belong to
                    // another clause and is ignored.
                    if (pNuevo == -1 || pNuevo - p1 > 100)
                        encontrado = false;
                    else
                        p1 = pNuevo;

                    if (encontrado)
                    {
                        // "día ".Length is 4, which also fits "dia ".
                        p1 = p1 + "día ".Length;
                        var p2 = pText.IndexOf(".", p1);
                        string tmpFecha = pText.Substring(p1, p2 - p1);
                        // A date that ends in a one-character word before the dot, such as an
                        // abbreviation, is extended to the next dot.
                        if (tmpFecha.LastIndexOf(" ") != -1 &&
                            tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= p2 + 1)
                                p2 = pText.IndexOf(".", p2 + 1);
                        }
                        // && binds tighter than ||. A comma before the dot (or any comma when
                        // there is no dot) ends the date. Otherwise an earlier " que" does.
                        // Example: "escritura otorgada el día 3 de mayo de 2004, ante el notario"
                        // gives "3 de mayo de 2004".
                        if (p2 == -1 || p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1)
                            p2 = pText.IndexOf(",", p1);
                        else if (p2 == -1 || p2 > pText.IndexOf(" que", p1) && pText.IndexOf(" que", p1) != -1)
                            p2 = pText.IndexOf(" que", p1);
                        // " ante" before the end cuts the date there.
                        if (p2 != -1 && pText.IndexOf(" ante", p1) != -1 &&
                            pText.IndexOf(" ante", p1) < p2)
                            p2 = pText.IndexOf(" ante", p1);
                        fechaE = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // FORMALIZADA without a nearby "día": the start is after "Con Fecha " (for
                        // the "resulta del indicado asiento y fecha." wording), "de fecha " or
                        // "con la fecha ".
                        p1 = pText.IndexOf("- FORMALIZADA");
                        // "Con Fecha " is searched from the start of the text, not from the
                        // marker.
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", p1) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                p1 = pText.IndexOf("Con Fecha ");
                                p1 = p1 + "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", p1) != -1)
                        {
                            p1 = pText.IndexOf("de fecha ", p1);
                            p1 = p1 + "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", p1) != -1)
                        {
                            p1 = pText.IndexOf("con la fecha ", p1);
                            p1 = p1 + "con la fecha ".Length;
                        }
                        // The end is the dot, or an earlier comma.
                        var p2 = pText.IndexOf(".", p1);
                        if (p2 > pText.IndexOf(",", p1)) p2 = pText.IndexOf(",", p1);
                        // The same one-character extension applies here.
                        string tmpFecha = pText.Substring(p1, p2 - p1);
                        if (tmpFecha.LastIndexOf(" ") != -1 &&
                            tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= p2 + 1)
                                p2 = pText.IndexOf(".", p2 + 1);
                        }
                        fechaE = pText.Substring(p1, p2 - p1).Trim();
                        // The result is kept only if it looks like a date: digits "de/del" word
                        // "de/del" digit; word "de" word "de" word; or d/m/y with slashes.
                        // Otherwise it becomes DatoNoHallado. Example: "5 de junio de 2001"
                        // passes.
                        if (!Regex.IsMatch(fechaE, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") &&
                            !Regex.IsMatch(fechaE, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
                            !Regex.IsMatch(fechaE, @"[0-9]+/[0-9]+/[\d]")) fechaE = DatoNoHallado;
                        // A leading "de " is cut (two characters), leaving a space that the final
                        // Trim removes.
                        if (fechaE.IndexOf("de ") != -1 && fechaE.IndexOf("de ") < 2)
                            fechaE = fechaE.Substring(2);
                        // Text from "- CONSTITUIDA" on is dropped.
                        if (fechaE.IndexOf("- CONSTITUIDA") != -1)
                            fechaE = fechaE.Substring(0, fechaE.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        // "-FORMALIZADA en escritura" reads from after the next "el día" to the
                        // end of the line.
                        p1 = pText.IndexOf("el día",
                            pText.IndexOf("-FORMALIZADA en escritura"));
                        p1 = p1 + "el día".Length;
                        var p2 = pText.IndexOf("\n", p1);
                        fechaE = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // "escritura autorizada el" ends at a comma within 100 characters. Failing
                        // that it ends at "por el notario", "por la notaria" or the dot.
                        p1 = pText.IndexOf("escritura autorizada el");
                        p1 = p1 + "escritura autorizada el".Length;
                        var p2 = pText.IndexOf(",", p1);
                        // A comma more than 100 characters away counts as missing.
                        if (p2 - p1 > 100) p2 = -1;
                        if (p2 == -1) p2 = pText.IndexOf("por el notario", p1, StringComparison.CurrentCultureIgnoreCase);
                        if (p2 == -1) p2 = pText.IndexOf("por la notaria", p1, StringComparison.CurrentCultureIgnoreCase);
                        if (p2 == -1) p2 = pText.IndexOf(".", p1);
                        fechaE = pText.Substring(p1, p2 - p1);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        // "escritura autorizada por" uses a "fecha" within 100 characters, or a ",
                        // el" within 100 characters.
                        p1 = pText.IndexOf("escritura autorizada por");
                        // The 100-character limit keeps the date inside the same clause as the
                        // deed.
                        if ((pText.IndexOf("fecha", p1) != -1) && (pText.IndexOf("fecha", p1) - p1 < 100))
                        {
                            p1 = pText.IndexOf("fecha", p1);
                            if (p1 != -1)
                            {
                                p1 = p1 + "fecha".Length;
                                // The end is "que ha motivado", else "ante el Notario", a comma,
                                // or the dot, whichever comes first.
                                var p2 = pText.IndexOf("que ha motivado", p1);
                                if (p2 != -1) fechaE = pText.Substring(p1, p2 - p1).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", p1) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", p1) != -1 &&
                                        pText.IndexOf("ante el Notario", p1) < pText.IndexOf(".", p1))
                                    {
                                        p2 = pText.IndexOf("ante el Notario", p1);
                                        fechaE = pText.Substring(p1, p2 - p1).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", p1) != -1 &&
                                             pText.IndexOf(",", p1) < pText.IndexOf(".", p1))
                                    {
                                        p2 = pText.IndexOf(",", p1);
                                        fechaE = pText.Substring(p1, p2 - p1).Replace("\n", " ").Trim();
                                    }
                                    else p2 = pText.IndexOf(".", p1);
                                    fechaE = pText.Substring(p1, p2 - p1).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if ((pText.IndexOf(", el", p1) != -1) && (pText.IndexOf(", el", p1) - p1 < 100))
                        {
                            // The ", el" form reads to the next comma.
                            p1 = pText.IndexOf(", el", p1);
                            p1 = p1 + ", el".Length;
                            var p2 = pText.IndexOf(",", p1);
                            fechaE = pText.Substring(p1, p2 - p1).Replace("\n", " ").Trim();
                        }
                    }
                    else if ((pText.IndexOf("escritura otorgada el") != -1) || (pText.IndexOf("escritura otorgada en") != -1))
                    {
                        // "escritura otorgada el" and "escritura otorgada en" have the same
                        // length, so one offset serves both.
                        p1 = pText.IndexOf("escritura otorgada el");
                        if (p1 == -1) p1 = pText.IndexOf("escritura otorgada en");
                        p1 = p1 + "escritura otorgada el".Length;
                        // For the "en" form (a place), the start moves past an "el" that comes
                        // before ", ante".
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", p1) != -1 && pText.IndexOf("el", p1) > p1 && pText.IndexOf("el", p1) < pText.IndexOf(", ante", p1))
                                p1 = pText.IndexOf("el", p1) + "el".Length;
                        }
                        // The end is the comma, else "por el notario", else the dot.
                        var p2 = pText.IndexOf(",", p1);

                        if (p2 == -1) p2 = pText.IndexOf("por el notario", p1, StringComparison.CurrentCultureIgnoreCase);
                        if (p2 == -1) p2 = pText.IndexOf(".", p1);

                        // When "de fecha " lies beyond the end, the date restarts after it and
                        // runs to the next comma.
                        if (p2 == -1 || (pText.IndexOf("de fecha ", p1) != -1 && p2 < pText.IndexOf("de fecha ", p1)))
                        {
                            p1 = pText.IndexOf("de fecha ", p1) + "de fecha ".Length;
                            p2 = pText.IndexOf(",", p1);
                        }
                        // " ante " inside the range cuts the date there. All dots are then
                        // removed.
                        if (p2 == -1 || (pText.IndexOf("ante ", p1, p2 - p1) != -1 && p2 > pText.IndexOf("ante ", p1, p2 - p1)))
                            p2 = pText.IndexOf("ante ", p1, p2 - p1);
                        fechaE = pText.Substring(p1, p2 - p1);
                        fechaE = fechaE.Replace(".", "");
                    }
                    else if (pText.IndexOf("el ", p1) != -1)
                    {
                        // Fallback: from after the next "el " to the comma.
                        p1 = pText.IndexOf("el ", p1);
                        p1 = p1 + "el ".Length;
                        var p2 = pText.IndexOf(",", p1);
                        fechaE = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf("fecha", p1) != -1)
                    {
                        // Last fallback: from after the next "fecha" to the comma.
                        p1 = pText.IndexOf("fecha", p1);
                        p1 = p1 + "fecha".Length;
                        var p2 = pText.IndexOf(",", p1);
                        fechaE = pText.Substring(p1, p2 - p1).Trim();
                    }
                }

                // Shared tail: notary wording that slipped into the range is cut ("ante el
                // notario", "por el notario", "autorizada"), ignoring case.
                if (fechaE.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fechaE = fechaE.Substring(0, fechaE.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaE.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fechaE = fechaE.Substring(0, fechaE.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaE.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fechaE = fechaE.Substring(0, fechaE.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (fechaE.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fechaE = fechaE.Substring(0, fechaE.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                // Line feeds are flattened and the result is trimmed.
                return fechaE.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la fecha de inscripción de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // The inscription date is taken from the first pattern that applies: an "Inscripción:"
            // block with "Fecha:", an "\nInscripción" line, a "- CONSTITUIDA" marker, or the last
            // "inscripción" with a nearby "fecha", "de fecha" or "día". All dots are removed and
            // the result is not trimmed.
            var fechaI = "";
            try
            {
                int p2;
                int p1;
                // The "Inscripción:" label is searched ignoring case.
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    // Only a "Fecha:" after the label is used. Without one the date stays empty.
                    p1 = pText.IndexOf("Fecha:", p1, StringComparison.CurrentCultureIgnoreCase);

                    if (p1 != -1)
                    {
                        p1 = p1 + "Fecha:".Length;
                        // The date runs to the line end, or to "Población", or to the end of the
                        // text. Example: "Inscripción: 3ª Fecha: 12/05/2008\n" gives "
                        // 12/05/2008", returned with its leading space.
                        p2 = pText.IndexOf("\n", p1);
                        if (p2 != -1) fechaI = pText.Substring(p1, p2 - p1);
                        else if (pText.IndexOf("Población", p1) != -1)
                            fechaI = pText.Substring(p1, pText.IndexOf("Población", p1) - p1);
                        else fechaI = pText.Substring(p1);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    // The "\nInscripción" line form starts after "de fecha" or after the first
                    // "de".
                    p1 = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        // The presence test for "de fecha" covers the whole text, but the position
                        // is searched from the line start.
                        if (pText.IndexOf("de fecha") != -1)
                            p1 = pText.IndexOf("de fecha", p1) + "de fecha".Length;
                        else
                            p1 = pText.IndexOf("de", p1) + "de".Length;
                    }
                    // The end is the line feed, or an earlier dot.
                    p2 = pText.IndexOf("\n", p1);
                    if (p2 == -1 || ((p2 != -1) && pText.IndexOf(".", p1) < p2))
                        p2 = pText.IndexOf(".", p1);
                    // arreglarFecha extends past a dot that follows a one-digit number. Example:
                    // "\nInscripción 2ª de fecha 3 de abril de 1998.\n" gives " 3 de abril de
                    // 1998".
                    fechaI = arreglarFecha(pText, p1, p2);
                    if (fechaI.EndsWith(".")) fechaI = fechaI.Substring(0, fechaI.LastIndexOf("."));
                }
                else
                {
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        // "- CONSTITUIDA" starts after "con la fecha " or "con fecha " and ends at
                        // a dot, with the one-character extension.
                        p1 = pText.IndexOf("- CONSTITUIDA");
                        if (pText.IndexOf("con la fecha ", p1) != -1)
                        {
                            p1 = pText.IndexOf("con la fecha ", p1);
                            p1 = p1 + "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", p1) != -1)
                        {
                            p1 = pText.IndexOf("con fecha ", p1);
                            p1 = p1 + "con fecha ".Length;
                        }
                        // A missing dot makes the Substring throw into the catch.
                        p2 = pText.IndexOf(".", p1);
                        string tmpFecha = pText.Substring(p1, p2 - p1);
                        // A one-character last word before the dot extends the end to the next
                        // dot, as in the deed date.
                        if (tmpFecha.LastIndexOf(" ") != -1 &&
                            tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= p2 + 1)
                                p2 = pText.IndexOf(".", p2 + 1);
                        }
                        fechaI = pText.Substring(p1, p2 - p1).Trim();
                        // A leading "de " is cut by three characters.
                        if (fechaI.IndexOf("de ") != -1 && fechaI.IndexOf("de ") < 3)
                            fechaI = fechaI.Substring(3);
                    }
                    else
                    {
                        // Otherwise the last "inscripción" (ignoring case) is the anchor. Catalan
                        // "inscripció" is used when that is missing.
                        p1 = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (p1 == -1) p1 = pText.IndexOf("inscripció");
                        if (p1 != -1)
                        {
                            // A following "fecha" gives the start, five characters after the word
                            // begins.
                            if (pText.IndexOf("fecha", p1) != -1)
                            {
                                p1 = pText.IndexOf("fecha", p1);
                                p1 = p1 + "fecha ".Length;
                                p2 = pText.IndexOf(".", p1);
                                // The end is the earliest of dot, comma and colon after the start.
                                if (p2 == -1 || p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1)
                                    p2 = pText.IndexOf(",", p1);
                                if (p2 == -1 || p2 > pText.IndexOf(":", p1) && pText.IndexOf(":", p1) != -1)
                                    p2 = pText.IndexOf(":", p1);
                                if (p2 != -1)
                                {
                                    string tmpFecha = pText.Substring(p1, p2 - p1);
                                    tmpFecha = tmpFecha.Replace("\n", " ");
                                    // When the text ends in a one-character word, the end moves to
                                    // the next line feed or " Folio", then back to an earlier
                                    // comma.
                                    if (tmpFecha.LastIndexOf(" ") != -1 &&
                                        tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= p2 + 1)
                                        {
                                            if (pText.IndexOf("\n", p2) != -1)
                                                p2 = pText.IndexOf("\n", p2);
                                            else if (pText.IndexOf(" Folio", p2) != -1)
                                                p2 = pText.IndexOf(" Folio", p2);
                                            else p2 = -1;
                                        }
                                        if (p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1) p2 = pText.IndexOf(",", p1);
                                    }
                                }
                                if (p2 == -1) fechaI = pText.Substring(p1);
                                else fechaI = pText.Substring(p1, p2 - p1);
                                // Everything from "al folio" on is cut.
                                if (fechaI.IndexOf("al folio") != -1)
                                    fechaI = fechaI.Substring(0, fechaI.IndexOf("al folio"));
                                fechaI = fechaI.Replace(".", "");
                            }
                            else if (pText.IndexOf("de fecha ", 0, p1) != -1)
                            {
                                // A "de fecha " before the anchor is read to the comma, or to an
                                // earlier "motivada por", or to a dot or colon.
                                p1 = pText.IndexOf("de fecha ", 0, p1);
                                p1 = p1 + "de fecha ".Length;
                                p2 = pText.IndexOf(",", p1);
                                // "motivada por" before the comma cuts the date there.
                                if (pText.IndexOf("motivada por", p1) != -1 && pText.IndexOf("motivada por", p1) < p2)
                                    p2 = pText.IndexOf("motivada por", p1);
                                if (p2 == -1 && pText.IndexOf(".", p1) != -1) p2 = pText.IndexOf(".", p1);
                                else if (p2 == -1 || p2 > pText.IndexOf(":", p1) && pText.IndexOf(":", p1) != -1)
                                    p2 = pText.IndexOf(":", p1);
                                fechaI = arreglarFecha(pText, p1, p2).Trim();
                            }
                            else if (pText.IndexOf("día", p1, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                     (pText.IndexOf("día de hoy", p1) == -1 || (pText.IndexOf("día de hoy", p1) != -1 &&
                                                                                pText.IndexOf("día de hoy", p1) !=
                                                                                pText.IndexOf("día", p1,
                                                                                    StringComparison
                                                                                        .CurrentCultureIgnoreCase))))
                            {
                                // A "día" after the anchor is used unless it is the first word of
                                // "día de hoy".
                                p1 = pText.IndexOf("día", p1);
                                // "dia ".Length is 4, the same as "día ", so the start lands after
                                // the space.
                                p1 = p1 + "dia ".Length;
                                p2 = pText.IndexOf(".", p1);
                                if (p2 == -1 || p2 > pText.IndexOf(",", p1) && pText.IndexOf(",", p1) != -1) p2 = pText.IndexOf(",", p1);
                                if (p2 == -1)
                                    p2 = pText.IndexOf("\n", p1);
                                if (p2 == -1) fechaI = pText.Substring(p1);
                                else fechaI = pText.Substring(p1, p2 - p1);
                            }
                            else
                            {
                                // Last fallback: the last "fecha" of the text, used only when it
                                // lies before the anchor.
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int p3 = pText.LastIndexOf("fecha");
                                    // A "fecha" after the anchor belongs to other data and is
                                    // ignored here.
                                    if ((p3 < p1))
                                    {
                                        p3 = p3 + "fecha".Length;
                                        p2 = pText.IndexOf(",", p3);
                                        if (p2 == -1)
                                            p2 = pText.IndexOf(".", p3);
                                        string tmpFecha = pText.Substring(p3, p2 - p3);
                                        if (tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if ((pText.Length >= p2 + 1))
                                                p2 = pText.IndexOf("\n", p2);
                                        }
                                        fechaI = pText.Substring(p3, p2 - p3);
                                        if (fechaI.EndsWith(".")) fechaI = fechaI.Substring(0, fechaI.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }

                // All dots are removed, so "12.05.2008" reads "12052008". The result is returned
                // untrimmed.
                fechaI = fechaI.Replace(".", "");
                return fechaI.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Metodo para la extracción de la fecha de vencimiento de la Carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            // The due date comes from labelled forms first ("Vencimiento: El día", "-
            // VENCIMIENTO:", "Vencimiento:"). Then from sentence forms, then from "plazo"-based
            // and generic "vencimiento" wording, and finally from a "hasta el día" regex. A few
            // captured non-dates are cleared at the end.
            string fechaV = "";
            try
            {
                int p1, p2;
                // The labelled form is read to the next dot.
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    p1 = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Vencimiento: El día".Length;
                    p2 = pText.IndexOf(".", p1);
                    fechaV = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    // The upper-case label with a hyphen uses arreglarFecha so a dot after a
                    // one-digit number does not end the date.
                    p1 = pText.IndexOf("- VENCIMIENTO:");
                    p1 = p1 + "- VENCIMIENTO:".Length;
                    p2 = pText.IndexOf(".", p1);
                    fechaV = arreglarFecha(pText, p1, p2).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Vencimiento:" reads to the line end. An earlier "-", or a "PLAZO:" label,
                    // cuts it shorter. Example: "Vencimiento: 01/06/2030\nPLAZO: 25 años" gives
                    // "01/06/2030".
                    p1 = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "Vencimiento:".Length;
                    p2 = pText.IndexOf("\n", p1);
                    // The "-" counts only when it comes before the line feed, or when there is no
                    // line feed.
                    if (pText.IndexOf("-", p1) != -1 && (p2 == -1 || (p2 != -1 && p2 > pText.IndexOf("-", p1))))
                        p2 = pText.IndexOf("-", p1);
                    // "PLAZO:" cuts only when it comes before the current end.
                    if (pText.IndexOf("PLAZO:", p1) != -1 && p2 > pText.IndexOf("PLAZO:", p1))
                        p2 = pText.IndexOf("PLAZO:", p1);
                    fechaV = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "vencimiento final el día" is read to the next dot.
                    p1 = pText.IndexOf("vencimiento final el día",
                        StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "vencimiento final el día".Length;
                    p2 = pText.IndexOf(".", p1);
                    fechaV = pText.Substring(p1, p2 - p1).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                         pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "vencimiento" and "del" split by a line break are joined first.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    p1 = pText.IndexOf("fecha de vencimiento del",
                        StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "fecha de vencimiento del".Length;
                    p2 = pText.IndexOf(",", p1);
                    // The end is the comma, or an earlier dot with the one-character extension.
                    if ((p2 == -1) || (pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < p2))
                    {
                        p2 = pText.IndexOf(".", p1);
                        if (p2 != -1)
                        {
                            string tmpFecha = pText.Substring(p1, p2 - p1);
                            if (tmpFecha.LastIndexOf(" ") != -1 &&
                                tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= p2 + 1)
                                    p2 = pText.IndexOf(".", p2 + 1);
                            }
                        }
                    }
                    fechaV = pText.Substring(p1, p2 - p1).Trim();
                    fechaV = fechaV.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "vencimiento el" goes through arreglarFecha for the same dot rule.
                    p1 = pText.IndexOf("vencimiento el",
                        StringComparison.CurrentCultureIgnoreCase);
                    p1 = p1 + "vencimiento el".Length;
                    p2 = pText.IndexOf(".", p1);
                    fechaV = arreglarFecha(pText, p1, p2).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "plazo" searches forward from the first "plazo" for "termina el", up to the
                    // comma.
                    p1 = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    p1 = pText.IndexOf("termina el", p1);
                    if (p1 != -1)
                    {
                        p1 = p1 + "termina el".Length;
                        p2 = pText.IndexOf(",", p1);
                        fechaV = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        // "hasta el día" first computes a comma-or-dot range. That result is then
                        // replaced by arreglarFecha on the dot-ended range.
                        p1 = pText.IndexOf("hasta el día");
                        p1 = "hasta el día".Length + p1;
                        p2 = pText.IndexOf(".", p1);
                        int p2B = pText.IndexOf(",", p1);
                        if (p2 != -1 && (p2 < p2B || p2B == -1)) fechaV = pText.Substring(p1, p2 - p1).Trim();
                        else fechaV = pText.Substring(p1, p2B - p1).Trim();
                        // A missing dot gives p2 = -1 and arreglarFecha throws into this method's
                        // catch.
                        fechaV = arreglarFecha(pText, p1, p2);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        // "finaliza el día" reads to the dot, and "exceder en ningún caso del día"
                        // reads to the comma.
                        p1 = pText.IndexOf("finaliza el día");
                        p1 = p1 + "finaliza el día".Length;
                        p2 = pText.IndexOf(".", p1);
                        fechaV = pText.Substring(p1, p2 - p1).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        // The "exceder…" form ends at the comma after the phrase.
                        p1 = pText.IndexOf("exceder en ningún caso del día");
                        p1 = p1 + "exceder en ningún caso del día".Length;

                        p2 = pText.IndexOf(",", p1);
                        fechaV = pText.Substring(p1, p2 - p1).Trim();
                    }


                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Generic "vencimiento": a "día" within 100 characters starts the date, which
                    // ends at the comma or the dot.
                    p1 = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    var p3 = pText.IndexOf("día", p1);
                    var p4 = pText.IndexOf(",", p1);
                    var p5 = pText.IndexOf(".", p1);
                    // Beyond 100 characters, the date is read from the next "el " to the comma
                    // instead.
                    if ((p3 != -1) && (p3 - p1 < 100))
                    {
                        p1 = p3 + "día".Length;
                        if (p4 != -1 && (p4 < p5))
                            fechaV = pText.Substring(p1, p4 - p1).Trim();
                        else if (p5 != -1)
                            fechaV = pText.Substring(p1, p5 - p1).Trim();
                    }
                    else
                    {
                        // The "el " search ignores case, so "El " also counts.
                        if (pText.IndexOf("el ", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            p1 = pText.IndexOf("el ", p1,
                                StringComparison.CurrentCultureIgnoreCase);
                            p1 = p1 + "el ".Length;
                            p2 = pText.IndexOf(",", p1);
                            if (p2 != -1)
                                fechaV = pText.Substring(p1, p2 - p1);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    // The regex allows a space or a line feed between "hasta", "el" and "día". The
                    // matched text is then located with IndexOf.
                    Match regexVenc = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    p1 = pText.IndexOf(regexVenc.Value);
                    p1 = p1 + regexVenc.Value.Length;
                    // The end is the semicolon, or an earlier dot.
                    p2 = pText.IndexOf(";", p1);
                    if (p2 == -1 || (pText.IndexOf(".", p1) != -1 && pText.IndexOf(".", p1) < p2)) p2 = pText.IndexOf(".", p1);
                    fechaV = pText.Substring(p1, p2 - p1);
                }
                // Two fixed phrases that are not dates are cleared, and so is any value mentioning
                // "MENSUALES".
                if (fechaV == "vencimiento alnevexdo" || fechaV == "vencimiento del préstamo") fechaV = string.Empty;
                if (fechaV.Contains("MENSUALES")) fechaV = string.Empty;
                // Line feeds become spaces and all dots are removed. The result is not trimmed.
                return fechaV.Replace("\n", " ").Replace(".", "");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Metodo para la extracción del numero de inscripción de la Carga
        /// </summary>
        /// <param name="pText">Texto de la Carga</param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            // Two case-sensitive forms: "inscripción N" in lower case, or "INSCRIPCIÓN: Nª" with
            // the accent optional. Example: "INSCRIPCIÓN: 4ª" gives "4ª"; "la inscripción 3" gives
            // "3".
            try
            {
                string num = "";
                // A capitalised "Inscripción 3" matches neither pattern and gives an empty string.
                if (Regex.IsMatch(pText, @"inscripción \d+"))
                {
                    Match i = Regex.Match(pText, @"inscripción \d+");
                    num = i.Value.Replace("inscripción", "");
                }
                else if (Regex.IsMatch(pText, @"INSCRIPCI(Ó|O)N: \d+ª"))
                {
                    // Both spellings of the label are removed so only the number and ordinal mark
                    // remain.
                    Match i = Regex.Match(pText, @"INSCRIPCI(Ó|O)N: \d+ª");
                    num = i.Value.Replace("INSCRIPCIÓN:", "").Replace("INSCRIPCION:", "");
                }
                return
                    num.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Obtiene el fragmento de fecha entre dos posiciones, ampliándolo hasta el siguiente punto
        /// cuando termina en un número de una sola cifra
        /// </summary>
        /// <param name="pText"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                // Takes the range from p1 to p2. Line feeds become spaces.
                string tmpFecha = pText.Substring(p1, p2 - p1);
                tmpFecha = tmpFecha.Replace("\n", " ");
                Int32 vuelta = -1;
                // The range is extended to the next dot only when its last space-separated word
                // parses as an Int32 and is one character long. Example: with p2 at the dot of "el
                // 1. de junio de 2010.", the range " 1" becomes " 1. de junio de 2010", trimmed.
                if (Int32.TryParse(tmpFecha.Split(' ').Last(), out vuelta))
                {
                    if (tmpFecha.LastIndexOf(" ") != -1 &&
                        tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // When there is no further dot, p2 becomes -1 and the Substring below
                        // throws.
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        tmpFecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return tmpFecha;
            }
            catch (Exception e)
            {
                // The exception is rethrown, so a failure here surfaces in the calling extractor's
                // catch and becomes that extractor's error sentence.
                throw (e);
            }
        }

        /// <summary>
        /// Metodo para la extracción del bloque de AsientosPendientesDiario
        /// </summary>
        /// <param name="pText">Texto de la Nota</param>
        /// <returns></returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            // Classifies the pending-diary section. The outcome is the fixed "no documents"
            // sentence, the text between the long heading and "SIN MAS ASIENTOS", the "No existe
            // documento…" sentence, the line after an upper-case heading when "NO EXISTEN"
            // follows, or SinAsientosPendientes. Anything else becomes DatoNoHallado.
            string bloqueT = "";
            try
            {
                // The "NO hay documentos pendientes de despacho" phrase wins over every heading
                // below.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    bloqueT = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    int p1, p2;
                    // Between the long heading and "SIN MAS ASIENTOS", colons and line feeds are
                    // removed. Without the end phrase the result stays empty and becomes
                    // DatoNoHallado.
                    if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        p1 = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        p1 = p1 + "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        if (pText.IndexOf("SIN MAS ASIENTOS", p1) != -1)
                        {
                            // The end phrase is searched after the heading, so an earlier "SIN MAS
                            // ASIENTOS" is ignored.
                            bloqueT = pText.Substring(p1, pText.IndexOf("SIN MAS ASIENTOS", p1) - p1);
                            bloqueT = bloqueT.Replace(":", "").Replace("\n", "");
                        }
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        // The "No existe documento…" sentence is kept up to its dot.
                        p1 = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        p2 = pText.IndexOf(".", p1);
                        bloqueT = pText.Substring(p1, p2 - p1);
                    }

                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The heading search ignores case and needs line feeds on both sides.
                        p1 = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        p1 = p1 + "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                        // When "NO EXISTEN" appears anywhere after the heading, the line right
                        // after the heading is taken.
                        if (pText.IndexOf("NO EXISTEN\n", p1, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            p2 = pText.IndexOf("\n", p1);
                            bloqueT = pText.Substring(p1, p2 - p1);
                        }
                    }

                    else
                    {
                        // Both casings of "Sin asientos pendientes" at a line end give
                        // SinAsientosPendientes.
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 ||
                           pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            bloqueT = SinAsientosPendientes;
                    }
                }
                // Every path that found nothing reports DatoNoHallado instead of an empty string.
                if (bloqueT.Length == 0) bloqueT = DatoNoHallado;
                return bloqueT.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
