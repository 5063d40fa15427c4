/*
 * Turns the plain text of a Spanish land-registry note (pNota.TextoCompleto) into structured
 * fields. It finds literal labels and headings in the text and cuts substrings between them.
 * Procesar runs four stages in a fixed order: pending diary entries, property data, ownership,
 * then charges. The charges stage needs the ownership notary as a fallback, so ownership must run
 * first. The sections are bounded by heading lines such as "DATOS DE LA FINCA", "TITULARES" and
 * "CARGAS DE LA FINCA", and several fields are sought in a section before the whole text. Most
 * extractors trim their result and turn any exception into a fixed Spanish error message instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Data;
using Shared.Utiles.InformesJuridicos;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// The class declares no fields, so every member works only on the strings passed in, and
    /// results go into the NotaSimple given to Procesar. Constants and lists come from
    /// UtilesProcesarNotas: DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas,
    /// SinAsientosPendientes, separadorA, the LongitudMaxima* limits and DefinicionTitulos.
    /// Changing them there changes what every extractor here accepts, cuts or splits.
    /// </summary>
    public class IJMurcia6 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the note in place and returns the same instance. The order of the calls matters.
        /// ExtraerTitularidades assigns pNota.Titularidad, and ExtraerCargas reads
        /// pNota.Titularidad.Notario, so the ownership stage must come before the charges stage.
        /// Each stage reads pNota.TextoCompleto, which must hold the whole note text before the
        /// call.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-diary text is stored exactly as returned. That includes
            // SinAsientosPendientes, a fixed sentence, an empty string or the extractor's error
            // message.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Property data does not feed the later stages. Each of its sub-extractors reads the
            // full text or the flattened description on its own.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // The ownership notary may list several names joined by " , ". ObtenerNotarioCarga
            // splits that string when a charge holds no notary wording of its own, and keeps the
            // last of those names that appears in the charge text.
            ExtraerCargas(pNota,pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Fills a new Titularidad from the ownership section. Holders, date, notary and title come
        /// only from that section. Folio, Tomo and Libro get a second pass over the whole note when
        /// the section gives nothing usable.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The section is the text between the "TITULARES" and "CARGAS DE LA FINCA" heading
            // lines. It is empty when either heading is missing, and every field below is then
            // extracted from an empty string.
            string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A new Titularidad replaces any existing one, so values from an earlier run on the
            // same note are discarded rather than merged.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidad;
            // Holders, date, notary and title have no full-text fallback. An empty section leaves
            // them empty.
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidad);
            // The retry runs only when the section result equals DatoNoHallado or is empty.
            // ObtenerFolio, ObtenerTomo and ObtenerLibro return non-empty error text such as
            // "Error" on failure, so a failed first pass is kept rather than retried.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca. The description is extracted first because four fields search
        /// it before the full text: Direccion, Coeficiente, Idufir and ReferenciaCatastral. Each of
        /// these falls back to TextoCompleto only when the description pass returns an empty
        /// string. Superficie, NFinca and Seccion are read from the full text only.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string text = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // The description comes back flattened to one line. Patterns that need a real line
            // break, such as the second IDUFIR regex, can therefore only succeed in the full-text
            // fallback pass.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The fallback test is Length == 0. An error message from the description pass is not
            // empty, so it is kept and the full text is not searched. The same holds for the
            // coefficient, IDUFIR and cadastral reference below.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds pNota.Cargas from the charges section. The raw section is stored on the note
        /// before splitting, so the original wording stays available next to the parsed list. There
        /// are three outcomes. A section equal to DatoNoHallado gives one placeholder entry. A
        /// section equal to a "free of charges" text gives an empty list. Any other section gives
        /// one Cargas per piece returned by SepararBloqueCargas.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two subheadings are deleted so the splitter cannot treat them as charge text or
            // titles. Replace removes every occurrence, not just the first.
            string bloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            pNota.BloqueCompletoCargas = bloqueCompletoCargas;
            pNota.Cargas = new List<Cargas>();
            // Placeholder case: a single entry whose text fields all hold DatoNoHallado. Hipoteca
            // and the amount fields are left at their defaults.
            if (bloqueCompletoCargas == DatoNoHallado)
            {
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
                // Both comparisons need the whole section to equal the text, so a section that
                // merely contains the "no charges" wording next to other text goes on to be split.
                // The second comparison ignores case by upper-casing both sides with the invariant
                // culture. A match leaves pNota.Cargas empty.
                if (bloqueCompletoCargas == FincaLibreCargas || bloqueCompletoCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //Todos son Datos No Hallado
                }
                else
                {
                    // If anything inside SepararBloqueCargas throws, it returns an empty list. The
                    // note then ends with no charges rather than an error entry.
                    List<string> ListaBloquesCargas = SepararBloqueCargas(bloqueCompletoCargas);
                    foreach (string carga in ListaBloquesCargas)
                    {
                        // Each extractor gets the raw piece with its line breaks, because several
                        // of them look for "\n" markers. Only Descripcion is flattened: each "\n"
                        // and each "\r" becomes a space, so a CRLF turns into two spaces.
                        pNota.Cargas.Add(new Cargas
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
        /// Delegates to ObtenerBloqueAsientosPendientesDiario on the full text. Procesar stores the
        /// result, including any error message, in AsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Finds the registry number of the property. Three label styles are tried in order: "Nº:",
        /// "Finca Nº " and "Finca:". The first label present decides the branch even if its value
        /// then comes out empty. Returns "" when no label is found. If a Substring fails, for
        /// instance when "Nº:" has no line break after it, the fixed error message is returned.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string r = "";
            try
            {
                int pos, pos2;
                // "Nº:" style: the value is the rest of that line. A value longer than six
                // characters that does not end in "BIS" is cut at "IDUFIR", else at "de la
                // sección", else at its first dot. Example: the line "Nº: 4521 IDUFIR: 30012"
                // gives "4521 IDUFIR: 30012", which is cut to "4521 " and trimmed to "4521".
                if (pText.IndexOf("Nº:") != -1)
                {
                    pos = pText.IndexOf("Nº:");
                    pos += "Nº:".Length;
                    pos2 = pText.IndexOf("\n", pos);
                    r = pText.Substring(pos, pos2 - pos).Trim();
                    if (r.Length > 6 && !r.EndsWith("BIS"))
                    {
                        if (r.IndexOf("IDUFIR") != -1)
                            r = r.Substring(0, r.IndexOf("IDUFIR"));
                        else if (r.IndexOf("de la sección") != -1)
                            r = r.Substring(0, r.IndexOf("de la sección"));
                        else
                        {
                            if (r.IndexOf(".") != -1)
                                r = r.Substring(0, r.IndexOf("."));
                            else if (r.IndexOf("\n") != -1)
                                r = r.Substring(0, r.IndexOf("\n"));
                        }
                    }

                    // If the value is still longer than LongitudMaximaNumFinca, only its first
                    // space-separated word is kept. A value with no space is left as it is.
                    if (r.Length > LongitudMaximaNumFinca)
                    {
                        pos2 = r.IndexOf(" ");
                        if (pos2 != -1)
                            r = r.Substring(0, pos2);
                    }
                }
                else if (pText.IndexOf("Finca Nº ") != -1)
                {
                    pos = pText.IndexOf("Finca Nº ");
                    pos += "Finca Nº ".Length;
                    pos2 = pText.IndexOf(" ", pos);
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                else
                {
                    // "Finca:" style: the number runs to the next space when that text parses as a
                    // long. Otherwise the end moves to the line break, so "4521/B" followed by a
                    // newline is kept whole. If it does not parse and no line break follows, pos2
                    // is reset to 0, which marks "no end", and r stays empty.
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        pos = pText.IndexOf("Finca: ");
                        pos += "Finca: ".Length;
                        pos2 = pText.IndexOf(" ", pos);
                        long nFinca;
                        if (!long.TryParse(pText.Substring(pos, pos2 - pos), out nFinca))
                        {
                            pos2 = 0;
                            if (pText.IndexOf("\n", pos) != -1)
                            {
                                pos2 = pText.IndexOf("\n", pos);
                            }
                        }
                        if (pos2 != 0)
                            r = pText.Substring(pos, pos2 - pos);
                    }
                }
                // Trimming both ends removes the spaces and any "\r" left by the line-based cuts.
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Extracts the street address by trying many phrasings in a fixed order. The first marker
        /// present selects the branch even if that branch then yields nothing, so reordering the
        /// branches changes the results for notes that contain several markers. It is called with
        /// the flattened description first and with the full text when that gives "". A missing end
        /// marker usually makes Substring or IndexOf throw, which turns into the fixed error
        /// message.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string r = "";
            try
            {
                int pos, pos2, pos3;
                // "Naturaleza de la finca:" layout: the address lies between the label and the
                // uppercase word "SUPERFICIE". Within that window the end is pulled back to
                // "Obra", and the start moves to "Calle", "Urbaniz" or just past "Otros". Without
                // "SUPERFICIE" the window length is negative and IndexOf throws, so the error
                // message is returned.
                if (pText.IndexOf("Naturaleza de la finca:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Naturaleza de la finca:", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Naturaleza de la finca:".Length;
                    pos2 = pText.IndexOf("SUPERFICIE", pos);
                    if (pText.IndexOf("Obra", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos2 = pText.IndexOf("Obra", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf("Calle", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos = pText.IndexOf("Calle", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Urbaniz", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos = pText.IndexOf("Urbaniz", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Otros", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        pos = pText.IndexOf("Otros", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) + "Otros".Length;
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Vía Pública:".Length;
                    pos2 = pText.IndexOf("\n", pos);
                    if (pos2 == -1 && pText.IndexOf("Referencia Catastral:", pos) != -1)
                    {
                        pos2 = pText.IndexOf("Referencia Catastral:", pos);
                        if (pText.IndexOf("Situación:", pos) != -1 && pos2 > pText.IndexOf("Situación:", pos))
                            pos2 = pText.IndexOf("Situación:", pos);
                    }
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    pos = pText.IndexOf("Lindante:");
                    pos += "Lindante:".Length;
                    pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                else
                {
                    // Free-text layout anchored at "sector". The start moves to the first "calle",
                    // else "Avenida", after it, and the end is the comma after the house number.
                    // Example: "sector 5, calle Mayor, números 3 y 5, de la localidad." starts at
                    // "calle"; the end skips the "y" between the numbers and lands on the comma
                    // after "5", giving "calle Mayor, números 3 y 5".
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        pos2 = pText.IndexOf(",", pos);
                        pos3 = pText.IndexOf(".", pos);
                        if (pText.IndexOf("calle", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("calle", pos, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase);

                        if (pText.IndexOf(" números", pos) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", pos) + " números".Length) != -1)
                            {
                                pos2 = pText.IndexOf("y", pText.IndexOf(" números", pos) + " números".Length);
                                if (pText.IndexOf(",", pos2) != -1)
                                    pos2 = pText.IndexOf(",", pos2);
                            }                          
                        }                        
                        else if (pText.IndexOf(" número", pos) != -1)
                            pos2 = pText.IndexOf(",", pText.IndexOf(" número", pos) + " número".Length);

                        // The address ends at the first dot after "sector" when that dot precedes
                        // the chosen comma. Otherwise it ends at the comma. If neither was found,
                        // r stays empty.
                        if (pos3 < pos2 && pos3 != -1)
                            r = pText.Substring(pos, pos3 - pos);
                        else if (pos2 != -1)
                            r = pText.Substring(pos, pos2 - pos);

                        // Text from an uppercase "SUPERFICIE" onward is cut, and CRLF pairs become
                        // spaces before the general cleanup at the end.
                        if (r.IndexOf("SUPERFICIE") != -1)
                            r = r.Substring(0, r.IndexOf("SUPERFICIE"));
                        r = r.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                    {
                        pos = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        pos += "Localización:".Length;
                        pos2 = pText.IndexOf("Ref.Catastral:", pos);
                        if (pText.IndexOf("NºOrden:") != -1 && pos2 > pText.IndexOf("NºOrden:", pos))
                            pos2 = pText.IndexOf("NºOrden:", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                        pos += "identificada como".Length;
                        pos2 = pText.IndexOf(".-", pos);
                        if (pos2 != -1)
                            r = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        pos = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "Vivienda situada ".Length;
                        pos2 = pText.IndexOf(".-", pos);
                        if (pos2 == -1 && pText.IndexOf(".", pos) != -1)
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 != -1 && pText.IndexOf("Tiene una superficie ", pos) != -1 && pos2 > pText.IndexOf("Tiene una superficie ", pos))
                            pos2 = pText.IndexOf("Tiene una superficie ", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }

                    else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                    {
                        pos = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "Situada en ".Length;
                        pos2 = pText.IndexOf(".", pos);
                        if (pText.IndexOf("AV.", pos) != -1 && pText.IndexOf("AV.", pos) + "AV".Length == pos2)
                            pos2 = -1;
                        if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(" una superficie", pos) != -1 && pos2 > pText.IndexOf(" una superficie", pos)))
                            pos2 = pText.IndexOf(" una superficie", pos);
                        if (pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("Avenida", pos, StringComparison.CurrentCultureIgnoreCase);
                        // The joining words " y" and " con" are deleted wherever they occur, and
                        // one trailing comma is removed. The example above, "AV. del Mar, 5, con",
                        // becomes "AV. del Mar, 5".
                        r = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        r = r.Replace(" y", "");
                        r = r.Replace(" con", "");
                        if (r.EndsWith(","))
                            r = r.Remove(r.LastIndexOf(","));
                    }
                    else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                    {
                        pos = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "señalada con ".Length;
                        pos2 = pText.IndexOf(".-", pos);
                        if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pos2))
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 != -1)
                            r = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                        if ((pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pText.IndexOf("\n", pos)) || pText.IndexOf("\n", pos) == -1)
                            pos = pText.IndexOf(".", pos) + 1;
                        pos2 = pText.IndexOf("Número de Propiedad Horizontal:", pos, StringComparison.CurrentCultureIgnoreCase);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    
                    else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        pos2 = -1;
                        pos3 = -1;
                        int pos4 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (pos4 != -1 && (pos4 < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            // After "calle", when the first comma opens ", números", the end skips
                            // past the "y" that joins two numbers to the comma after the second
                            // number.
                            pos2 = pText.IndexOf(",", pos4);
                            pos3 = pText.IndexOf(".", pos4);
                            if (pText.IndexOf(", números", pos4) != -1 && pos2 == pText.IndexOf(", números", pos4))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", pos4) + ", números".Length) != -1)
                                {
                                    pos2 = pText.IndexOf("y", pText.IndexOf(", números", pos4) + ", números".Length);
                                    if (pText.IndexOf(",", pos2) != -1)
                                        pos2 = pText.IndexOf(",", pos2);
                                }
                            }
                            // A single ", número" works the same way: when its comma is the first
                            // comma after the street, the end moves to the comma after the number.
                            if (pText.IndexOf(", número", pos4) != -1 && pos2 == pText.IndexOf(", número", pos4))
                                pos2 = pText.IndexOf(",", pText.IndexOf(", número", pos4) + ", número".Length);
                        }
                        else
                        {
                            pos4 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (pos4 != -1 && (pos4 < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                pos2 = pText.IndexOf(",", pos4);
                                pos3 = pText.IndexOf(".", pos4);
                            }
                            else
                            {
                                pos4 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (pos4 != -1)
                                {
                                    pos2 = pText.IndexOf(",", pos4);
                                    pos3 = pText.IndexOf(".", pos4);
                                }
                                else
                                {
                                    pos4 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if(pos4 > pos  && pos4!=-1)
                                    {
                                        pos2 = pText.IndexOf(",", pos4);
                                        pos3 = pText.IndexOf(".", pos4);
                                    }
                                    else if(pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos4 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (pos4 != -1)
                                        {
                                            // After "avenida", the end is its first comma,
                                            // extended past the number when that comma opens ",
                                            // número".
                                            pos2 = pText.IndexOf(",", pos4);
                                            pos3 = pText.IndexOf(".", pos4);
                                            if (pText.IndexOf(", número", pos4) != -1 && pos2 == pText.IndexOf(", número", pos4))
                                                pos2 = pText.IndexOf(",", pText.IndexOf(", número", pos4) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos4 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (pos4 != -1)
                                        {
                                            // For "RONDA", the end is the line break after
                                            // "Puerta" when "Puerta" follows "Planta", or "Planta"
                                            // itself when it does not. Without "Planta" the end is
                                            // the line break after "RONDA". pos3 stays -1, so only
                                            // pos2 decides.
                                            if (pText.IndexOf("Planta", pos4, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                pos2 = pText.IndexOf("Planta", pos4, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", pos4, StringComparison.CurrentCultureIgnoreCase) != -1 && pos2 != -1 && pText.IndexOf("Puerta", pos4, StringComparison.CurrentCultureIgnoreCase) > pos2)
                                                {
                                                    pos2 = pText.IndexOf("Puerta", pos4, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", pos2) != -1)
                                                        pos2 = pText.IndexOf("\n", pos2);
                                                }
                                            }
                                            else
                                                pos2 = pText.IndexOf("\n", pos4, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // For "PLAZA", the end is the first dot after it, and pos3
                                        // stays -1.
                                        pos4 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (pos4 != -1)
                                            pos2 = pText.IndexOf(".", pos4, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }
                        // With no street word, the address is "planta" up to the next dot. A
                        // street word that appears before "planta" becomes the start; one that
                        // appears after it leaves the start on "planta", so the floor wording is
                        // included. Example: "planta baja, con acceso por calle Mayor, número 4,
                        // de la localidad." gives "planta baja, con acceso por calle Mayor, número
                        // 4".
                        if (pos4 == -1)
                            pos2 = pText.IndexOf(".", pos);
                        else if (pos4 < pos)
                            pos = pos4;
                        // The dot ends the address when it comes before the chosen comma.
                        // Otherwise the comma does. If neither was found, the result is
                        // DatoNoHallado instead of empty.
                        if (pos3 < pos2 && pos3 != -1)
                            r = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                        else if (pos2 != -1)
                            r = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        else
                            r = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        pos2 = pText.IndexOf(".", pos);
                        pos3 = pText.IndexOf(",", pos);
                        if (pos2 == -1 && pText.IndexOf("número ", pos) != -1)
                        {
                            pos2 = pText.IndexOf("número ", pos);
                            if (pText.IndexOf(" ", pos2 + "número ".Length) != -1)
                                pos2 = pText.IndexOf(" ", pos2 + "número ".Length);
                        }
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == pos3)
                            pos3 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                        if (pos3 < pos2 && pos3 != -1)
                            r = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                        else
                        {
                            //Metemos este if para que en el caso de que el primer salto de linea
                            //se produzca entre la dirección y la provincia/locatidad lo añada también
                            if (pText.Substring(pos, pos2 - pos).Contains("\n"))
                                pos2 = pText.IndexOf("\n", pos);
                            r = pText.Substring(pos, pos2 - pos);
                            //Si está el domicilio profesional y además viene el texto de CARGAS de ESTA FINCA posterior
                            //al domicilio es que se trata de un domicilio profesional del deudor 
                            //y por lo tanto no nos interesa
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                r = "";                               
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        pos = pText.IndexOf("Vía Pública:");
                        pos += "Vía Pública:".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        pos2 = pText.IndexOf(",", pos);
                        if (pText.Substring(pos, pos2 - pos).Contains("\n"))
                            pos2 = pText.IndexOf("\n", pos);
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        pos = pText.IndexOf("acceso por el ");
                        pos += "acesso por el ".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        pos2 = pText.IndexOf(".", pos);
                        pos3 = pText.IndexOf(",", pos);
                        if (pos2 != -1 && pos2 < pos3)
                            r = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        else
                            r = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        pos2 = pText.IndexOf(".", pos);
                        pos3 = pText.IndexOf(",", pos);
                        if (pos2 != -1 && pos2 < pos3)
                            r = pText.Substring(pos, pos2 - pos).Replace("\r\n", " ");
                        else
                            r = pText.Substring(pos, pos3 - pos).Replace("\r\n", " ");
                    }
                }
                // Whatever branch ran, an address that runs onto a following line starting with
                // "SUPERFICIE" is cut there. Then every kind of line break becomes a space.
                if (r.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos2 = r.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                        r = r.Substring(0, pos2);
                }
                r = r.Replace("\r\n", " ");
                r = r.Replace("\n", " ");
                r = r.Replace("\r", " ");
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Extracts the built area as written, unit included, trying five phrasings in order. Line
        /// breaks become spaces first, so a phrase broken across lines still matches. Two branches
        /// return DatoMultiple instead of choosing when their phrase occurs more than once. The
        /// result keeps the note's wording, such as "85,50 m²" or "noventa metros cuadrados".
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string r = "";
            try
            {
                pText = pText.Replace("\n", " ");
                Match m;
                int pos, pos2;
                // Form label: the regex accepts "Area" or "Área" and "Construida" or "Construída".
                // The value runs to the end of the first "m²", else "m2", else "cuadrados"; with
                // none of them r stays empty. Example: "Área Edificada Construida: 85,50 m² Útil"
                // gives "85,50 m²" after trimming.
                if (Regex.IsMatch(pText, "(A|Á)rea Edificada Constru(i|í)da:"))
                {
                    m = Regex.Match(pText, "(A|Á)rea Edificada Constru(i|í)da:");
                    pos = m.Index + m.Value.Length;
                    pos2 = -1;
                    if (pText.IndexOf("m²", pos) != -1)
                        pos2 = pText.IndexOf("m²", pos) + "m²".Length;
                    else if (pText.IndexOf("m2", pos) != -1)
                        pos2 = pText.IndexOf("m2", pos) + "m2".Length;
                    else if (pText.IndexOf("cuadrados", pos) != -1)
                        pos2 = pText.IndexOf("cuadrados", pos) + "cuadrados".Length;

                    if (pos2 != -1)
                        r = pText.Substring(pos, pos2 - pos);

                }
                else if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "superficie construida de" (any case) is used only when its first and last
                    // occurrences are the same, that is, it appears once. The value runs through
                    // the following "cuadrados".
                    pos = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (pos == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        pos += "superficie construida de".Length;
                        pos2 = pText.IndexOf("cuadrados", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos2 += "cuadrados".Length;
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    else
                        r = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "superfície ": the value runs through "cuadrados" or, when that is
                    // missing, through "quadrats".
                    pos = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "superfície ".Length;
                    pos2 = pText.IndexOf("cuadrados", pos, StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 == -1)
                    {
                        pos2 = pText.IndexOf("quadrats", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos2 += "quadrats".Length;
                    }
                    else
                        pos2 += "cuadrados".Length;
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Case-sensitive "construida": the start moves past "de" when that comes
                    // before the end, and one leading comma is dropped. Example: "construida de 90
                    // metros cuadrados" gives "90 metros cuadrados".
                    pos = pText.IndexOf("construida");
                    pos += "construida".Length;
                    pos2 = pText.IndexOf("cuadrados", pos);
                    if (pos2 != -1)
                        pos2 += "cuadrados".Length;
                    if (pText.IndexOf("de ", pos) != -1 && pText.IndexOf("de ", pos) < pos2)
                        pos = pText.IndexOf("de ", pos) + "de".Length;
                    r = pText.Substring(pos, pos2 - pos).Trim();
                    if (r.IndexOf(",") == 0)
                        r = r.Substring(1);
                }
                else
                {
                    // Plain "superficie ": used only when "superficie" occurs once in any case;
                    // otherwise the result is DatoMultiple. The end is "CUADRADOS" in any case,
                    // with the start moved past a "de " before it; otherwise "m²", "m2" or a
                    // comma. In this branch the unit word itself is not included. pos2 = 0 marks
                    // "no end found" and leaves r empty. Anything after a ";" is dropped.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (pos == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            pos += "superficie ".Length;
                            pos2 = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", pos) != -1)
                            {
                                pos2 = pText.ToUpper().IndexOf("CUADRADOS", pos);
                                if (pText.IndexOf(".", pos) < pos2)
                                    pos2 = pText.IndexOf(".", pos);
                                if (pText.IndexOf("de ", pos) != -1 && pText.IndexOf("de ", pos) < pos2)
                                    pos = pText.IndexOf("de ", pos) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", pos) != -1)
                                pos2 = pText.IndexOf("m²", pos);
                            else if (pText.IndexOf("m2", pos) != -1)
                                pos2 = pText.IndexOf("m2", pos);
                            else if (pText.IndexOf(",", pos) != -1)
                                pos2 = pText.IndexOf(",", pos);

                            if (pos2 != 0)
                                r = pText.Substring(pos, pos2 - pos);
                            if (r.Contains(";"))
                                r = r.Substring(0, r.IndexOf(";"));
                        }
                        else
                            r = DatoMultiple;
                    }
                }

                // Prefix cleanup. Once the value starts with "aproximada " or "de ", Replace
                // removes every occurrence of that word in the value, not only the leading one.
                r = r.Replace("\n", " ");
                if (r.StartsWith("aproximada "))
                    r = r.Replace("aproximada ", string.Empty);
                if (r.StartsWith("de "))
                    r = r.Replace("de ", string.Empty);
                return r.TrimEnd().TrimStart(); ;
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the "DATOS DE LA FINCA" and "TITULARES" heading lines as a
        /// single line, with "\n" and "\r" turned into spaces. Returns "" when the first heading is
        /// missing. Returns the error message when "TITULARES" is missing, because Substring then
        /// gets a negative length.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string r = "";
            try
            {
                if (pText.IndexOf("DATOS DE LA FINCA\n") != -1)
                {
                    int pos = pText.IndexOf("DATOS DE LA FINCA\n");
                    pos += "DATOS DE LA FINCA\n".Length;
                    int pos2 = pText.IndexOf("TITULARES\n");
                    r = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Replace("\r", " ");
                }
                r = r.TrimEnd().TrimStart();
                return r;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Extracts the "cuota" value as written, trying seven labels in order: "Cuota :",
        /// "CUOTA:", "CUOTA GENERAL:", "CUOTAS: General: ", "Cuota ", "CUOTAS:" and "CUOTA GENERAL
        /// DEL EDIFICIO: ". Some compare ignoring case and some exactly, so the case of a label
        /// decides which branch it reaches. A value that names two percentages becomes
        /// DatoMultiple. Returns "" when no label is found.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string r = "";
            try
            {
                int pos, pos2;
                // "Cuota :" with a space before the colon: the value runs through the word
                // "ciento", or up to "Linderos". With neither, Substring gets a negative length
                // and the error message is returned.
                if (pText.IndexOf("Cuota :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Cuota :", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Cuota :".Length;
                    pos2 = -1;
                    if (pText.IndexOf("ciento", pos, StringComparison.CurrentCultureIgnoreCase) != -1) pos2 = pText.IndexOf("ciento", pos, StringComparison.CurrentCultureIgnoreCase) + "ciento".Length;
                    else if (pText.IndexOf("Linderos", pos, StringComparison.CurrentCultureIgnoreCase) != -1) pos2 = pText.IndexOf("Linderos", pos, StringComparison.CurrentCultureIgnoreCase);
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    pos += "Cuota:".Length;
                    //A veces la cuota acaba en un punto, pero en otras ocasiones hay más puntos
                    //en la misma sección de la cuota.
                    //En el caso de que la cuota sea más larga que el punto, pero menos que el
                    //primer salto de línea y además haya otro punto posterior, dentro de los
                    //primeros 15 carácteres, es que el punto está dentro de la misma sección
                    int pos3 = pText.IndexOf(".", pos);
                    // Worked case for "CUOTA:": in "Cuota: 2,50 por\nciento. Linderos" the line
                    // break is only 9 characters in, under 15, so the dot is used. The value is
                    // "2,50 por\nciento", which becomes "2,50 por ciento" when line breaks are
                    // flattened at the end.
                    int pos4 = pText.IndexOf("\n", pos);
                    if (pos3 != -1 && (pos3 < pos4 || pos4 == -1 || (pos4 - pos) < 15))
                        r = pText.Substring(pos, pos3 - pos).Trim();
                    else
                    {
                        // Otherwise the line break ends the value. With no line break, the first
                        // comma ends it, unless a "por ciento" comes after that comma, in which
                        // case the value runs up to that "por ciento".
                        if (pos4 != -1)
                            r = pText.Substring(pos, pos4 - pos).Trim();
                        else if (pText.IndexOf(",", pos) != -1)
                        {
                            //12328000800000
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", pos) < pText.IndexOf("por ciento"))
                                r = pText.Substring(pos, pText.IndexOf("por ciento", pos) - pos).Trim();
                            else
                                r = pText.Substring(pos, pText.IndexOf(",", pos) - pos).Trim();
                        }
                    }
                    // Normalisation: text after "por ciento" is cut. A value ending in " por" gets
                    // " ciento." appended, so "3,25 por" becomes "3,25 por ciento.". Trailing "
                    // Nro..." or "REFERENCIA..." parts are removed.
                    if (r.IndexOf("por ciento") != -1)
                        r = r.Substring(0, r.IndexOf("por ciento") + "por ciento".Length);
                    if (r.EndsWith(" por"))
                        r += " ciento.";
                    if (r.IndexOf(" Nro") != -1)
                        r = r.Substring(0, r.IndexOf(" Nro"));
                    if (r.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        r = r.Remove(r.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    // "CUOTA GENERAL:" in exact case: the value runs up to the next dot, trimmed.
                    pos = pText.IndexOf("CUOTA GENERAL:");
                    pos += "CUOTA GENERAL:".Length;
                    pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    // "CUOTAS: General: " in exact case: the value runs up to the next dot and is
                    // trimmed only at the end.
                    pos = pText.IndexOf("CUOTAS: General: ");
                    pos += "CUOTAS: General: ".Length;
                    pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // "Cuota " in exact case is reached only after the labels above fail. The
                    // value runs up to the next dot.
                    pos = pText.IndexOf("Cuota ");
                    pos += "Cuota ".Length;
                    pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTAS:" in any case: the value runs to the end of the last "POR CIENTO."
                    // in the whole note, even one far past the label. When there is none, it runs
                    // to the first dot after the label.
                    pos = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    pos += "CUOTAS:".Length;
                    pos2 = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                        pos2 += "POR CIENTO.".Length;
                    else if (pos2 == -1 && pText.IndexOf(".", pos) != -1)
                        pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    // "CUOTA GENERAL DEL EDIFICIO: ": a dot fewer than four characters after the
                    // start is taken as a decimal point, and the next dot ends the value. Example:
                    // "3.45 %." gives "3.45 %".
                    pos = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    pos += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    pos2 = pText.IndexOf(".", pos);
                    if (pos2 - pos < 4)
                        pos2 = pText.IndexOf(".", pos2 + 1);
                    r = pText.Substring(pos, pos2 - pos);
                }
                // A value that still holds two "por ciento" or two "%" signs describes more than
                // one share, so DatoMultiple replaces it. Line breaks are flattened afterwards.
                if (r.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && r.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != r.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    r = DatoMultiple;
                else if (r.IndexOf("%") != -1 && r.IndexOf("%") != r.LastIndexOf("%"))
                    r = DatoMultiple;

                r = r.Replace("\r\n", " ");
                r = r.Replace("\r", " ");
                r = r.Replace("\n", " ");
                return r.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Reads the value after "Sección ". The value may be at most four characters long. The end
        /// is the next space; if that is too far, the next dot; if that is too far, the line break.
        /// If all are too far, r stays "". Example: in "Sección 3ª. Tomo" the space after "3ª." is
        /// 3 characters in, so the value is "3ª.".
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string r = "";
            try
            {
                int pos;
                if (pText.IndexOf("Sección ") != -1)
                {
                    pos = pText.IndexOf("Sección ");
                    pos += "Sección ".Length;
                    int pos2 = pText.IndexOf(" ", pos);
                    if (pos2 > pos + 4) pos2 = pText.IndexOf(".", pos);
                    if (pos2 > pos + 4) pos2 = pText.IndexOf("\n", pos);
                    if (pos2 <= pos + 4)
                        r = pText.Substring(pos, pos2 - pos).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    string texto = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    pos = texto.LastIndexOf(" ");
                    r = texto.Substring(pos);
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Reads the IDUFIR digits by regex. It is called on the description first and on the full
        /// text when that gives "". The lookbehind accepts "IDUFIR" with optional dashes and
        /// spaces, or the spelled-out "Identificador Único ... Finca(s) Registral(es)" wording,
        /// including a "( Floti )" form. An optional colon, line break and opening parenthesis may
        /// follow. The digits must end before whitespace, ")", "." or "-". Example: "IDUFIR:
        /// 30012000556677 " yields "30012000556677".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string r = "";
            try
            {
                Match m;
                m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                {
                    r = m.Value;
                }
                else
                {
                    // Fallback layout: the digit run on the line right after "FINCA Nº: <number>",
                    // optionally followed by "/number", a letter and a "Sección..." rest. The
                    // digits end before a line break or "Naturaleza". This pattern needs real line
                    // breaks, so it can only succeed on the full text, not on the flattened
                    // description.
                    m = Regex.Match(pDatosFinca, @"(?<=FINCA\s+Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,1})((\s+|)Secci[oó]n.*?|(?!(\s+|)Secci[oó]n.*?))\n)[0-9]{1,}(?=\n|Naturaleza)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m != null && m.Value.Length > 0)
                        r = m.Value;
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Finds the cadastral reference after a label such as "Referencia catastral:", "Ref. cat."
        /// or "Referència cadastral". The label may add "número" or "nº", middle dots "·" or line
        /// breaks between its words. The inline (?i) sits inside the lookbehind's group, so only
        /// the label ignores case. The reference itself must be 14 to 50 digits, uppercase letters,
        /// "/" or "-". It must end before punctuation, a line break, a capitalised word, up to five
        /// numbers, middle dots, " y" or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string r = "";
            try
            {
                Match m;
                // Example: "Referencia catastral: 1234567AB1234C0001XY." yields
                // "1234567AB1234C0001XY". A lowercase reference does not match the character class
                // and gives "".
                m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    r = m.Value;

                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the ownership section: the text after the "TITULARES" heading line up to the
        /// "CARGAS DE LA FINCA" heading line, trimmed. Returns "" when "TITULARES\n" is absent.
        /// Also returns "", through the catch, when the charges heading is not found after it,
        /// because Substring then gets a negative length.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string r = "";
            try
            {
                if (pText.IndexOf("TITULARES\n") != -1)
                {
                    int pos = pText.IndexOf("TITULARES\n");
                    pos += "TITULARES\n".Length;
                    int pos1 = pText.IndexOf("CARGAS DE LA FINCA\n", pos);
                    r = pText.Substring(pos, pos1 - pos);
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Lists holder names as the text before each identity number, joined by " ; ". The ID
        /// labels are "D.N.I.", "C.I.F." or "N.I.F.", but their dots are regex wildcards, so any
        /// character fits there. The label is followed by ":" or ": " and eight digits with a
        /// letter before or after, optionally joined by a hyphen. Example: lines "TITULAR UNO,
        /// D.N.I.: 12345678Z" and "TITULAR DOS, N.I.F.: B-12345678" give "TITULAR UNO ; TITULAR
        /// DOS".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string r = "";
            try
            {
                // The test on the whole section is only a gate. The same pattern is then applied
                // line by line, and only the first ID on each line is used.
                if (Regex.IsMatch(pText, "(D.N.I.|(C|N).I.F.)(: |:)([a-zA-Z]\\d{8}|\\d{8}[a-zA-Z]|\\d{8}-[a-zA-Z]|[a-zA-Z]-\\d{8})"))
                {
                    string[] delimitador = { "\n" };
                    string[] Lines = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                    string Line;
                    Match m;
                    string aux;
                    foreach (string s in Lines)
                    {
                        Line = s;
                        m = Regex.Match(Line, "(D.N.I.|(C|N).I.F.)(: |:)([a-zA-Z]\\d{8}|\\d{8}[a-zA-Z]|\\d{8}-[a-zA-Z]|[a-zA-Z]-\\d{8})");
                        if (m != null && m.Value != "")
                        {
                            //Está en el mismo "nombre" que el ndid
                            aux = Line.Substring(0, m.Index).Trim();
                            if (aux.EndsWith(","))
                                aux = aux.Remove(aux.LastIndexOf(","));
                            // A name already contained in the result, even as part of a longer
                            // name, is not added again. Repeated lines for one holder therefore
                            // give one entry.
                            if(r.Contains(aux) == false)
                                r += aux + " ; ";
                        }
                    }
                    // Cuts the final " ; " separator. If no name was collected, LastIndexOf
                    // returns -1, Substring throws and the error message is returned.
                    r = r.Substring(0, r.LastIndexOf(" ; "));
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the dates named in the ownership section, joined by " , ". The first of five
        /// phrasings found decides the branch: lowercase "fecha", "Fecha ", "Fecha: " in any case,
        /// "en fecha" and "el día". Looping branches read every occurrence and skip a fragment
        /// already contained in the result. Afterwards two fixed filler phrases are removed and
        /// line breaks become spaces.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string r = "";
            try
            {
                int pos, pos2, pos3, pos4;
                // For each lowercase "fecha", the value ends at the next comma when it comes
                // before the next dot, otherwise at the dot. If the text before that dot ends in a
                // one-character word, the dot is taken as part of a numeric date and the end moves
                // on. Example: "con fecha 1.3.2001, inscrita" reaches the dot after "1", moves to
                // the dot after "3", then to the comma, giving "1.3.2001".
                if (pText.IndexOf("fecha") != -1)
                {
                    pos = 0;
                    while (pText.IndexOf("fecha", pos) != -1)
                    {
                        pos = pText.IndexOf("fecha", pos);
                        pos += "fecha".Length;
                        pos2 = 0;
                        pos3 = pText.IndexOf(",", pos);
                        pos4 = pText.IndexOf(".", pos);
                        if (pos3 != -1 && pos3 < pos4)
                        {
                            if (pText.IndexOf(",", pos) != -1)
                                pos2 = pText.IndexOf(",", pos);
                        }
                        else
                        {
                            if (pText.IndexOf(".", pos) != -1)
                                pos2 = pText.IndexOf(".", pos);

                            //20389000850000 No entra en este if
                            //15157000970000                       
                            if (pos2 > pos)
                            {
                                string txt = pText.Substring(pos, pos2 - pos);
                                txt = txt.Replace("\n", " ");

                                if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pos2 + 1 && pText.IndexOf(".", pos2 + 1) != -1)
                                        pos2 = pText.IndexOf(".", pos2 + 1);
                                    else if (pText.Length >= pos2 + 1 && pText.IndexOf(" ", pos2 + 1) != -1)
                                        pos2 = pText.IndexOf(" ", pos2 + 1);

                                    //Metemos esto para cuando
                                    //01185005910000 
                                    if (pos2 >= pText.IndexOf(".", pos) && pText.IndexOf(",", pText.IndexOf(".", pos)) != -1)
                                        pos2 = pText.IndexOf(",", pText.IndexOf(".", pos));
                                }
                            }
                        }
                        // A fragment is added only when an end was found (pos2 is not 0), it is
                        // not already in the result and it does not contain "a favor de". Each
                        // added fragment is followed by " , " and has its "\n" turned into CRLF.
                        if (pos2 != 0 && r.Contains(pText.Substring(pos, pos2 - pos).Trim()) == false && pText.Substring(pos, pos2 - pos).IndexOf("a favor de") == -1)
                            r += pText.Substring(pos, pos2 - pos).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    //02361000800000                    
                    pos = pText.IndexOf("Fecha ");
                    // "Fecha " with a capital F is reached only when no lowercase "fecha" exists.
                    // The first one is read up to the next comma.
                    pos += "Fecha ".Length;
                    pos2 = pText.IndexOf(",", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //15157000950000
                    //15157000970000
                    //15157000960000
                    pos = 0;
                    // "Fecha: " in any case. Lowercase "fecha" is caught by the first branch, so
                    // this branch serves capitalised forms. Each value ends at ".\n", else at the
                    // line break, else at the last dot in the text.
                    while (pText.IndexOf("Fecha: ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Fecha: ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "Fecha: ".Length; ;
                        pos2 = pText.IndexOf(".\n", pos);
                        if (pos2 == -1 && pText.IndexOf("\n", pos) != -1)
                            pos2 = pText.IndexOf("\n", pos);
                        else if (pos2 == -1 && pText.LastIndexOf(".") != -1)
                            pos2 = pText.LastIndexOf(".");
                        if (r.Contains(pText.Substring(pos, pos2 - pos)) == false)
                            r += pText.Substring(pos, pos2 - pos) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    //00649001520000
                    pos = pText.IndexOf("en fecha");
                    pos += "en fecha".Length; ;
                    pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // "el día" is also accepted when split as "el\ndía"; the two are joined first
                    // so one search covers both. Each value ends at the next dot when it comes
                    // before the comma. Otherwise it ends at the comma, pulled back to an earlier
                    // "\n-" line start.
                    pText = pText.Replace("el\ndía", "el día");
                    pos = 0;
                    while (pText.IndexOf("el día", pos) != -1)
                    {
                        pos = pText.IndexOf("el día", pos);
                        pos += "el día".Length;
                        pos2 = pText.IndexOf(",", pos);
                        pos3 = pText.IndexOf(".", pos);
                        if (pos3 != -1 && pos3 < pos2)
                        {
                            if (!r.Contains(pText.Substring(pos, pos3 - pos)))
                            {
                                //18723000710000
                                string txt = pText.Substring(pos, pos3 - pos);
                                txt = txt.Replace("\n", " ");
                                // One-character last word before the dot: the dot is taken as part
                                // of the date, and the end moves to whichever of the next dot and
                                // next comma comes first. When only a next comma exists, the end
                                // moves to that comma.
                                if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    //Metemos esta comprobación dentro de este "if" en vez de en el anterior
                                    //Para que sea más efiente y no se hagan tantas validaciones
                                    if (pText.Length >= pos3 + 1 && pText.IndexOf(".", pos3 + 1) != -1)
                                    {
                                        //Metemos las dos líneas siguientes para que si primero se encuentra la "," que el "."
                                        //se tenga más en cuenta,porque sino hay números que están al final de la fecha y se cogen mal
                                        //18723000680000
                                        if (pText.IndexOf(".", pos3 + 1) != -1 && pText.IndexOf(",", pos3 + 1) != -1 && pText.IndexOf(".", pos3 + 1) < pText.IndexOf(",", pos3 + 1))
                                            pos3 = pText.IndexOf(".", pos3 + 1);
                                        else if (pText.IndexOf(".", pos3 + 1) != -1 && pText.IndexOf(",", pos3 + 1) != -1 && pText.IndexOf(".", pos3 + 1) > pText.IndexOf(",", pos3 + 1))
                                            pos3 = pText.IndexOf(",", pos3 + 1);
                                    }
                                    else if (pText.Length >= pos3 + 1 && pText.IndexOf(",", pos3 + 1) != -1)
                                    {
                                        pos3 = pText.IndexOf(",", pos3 + 1);
                                    }
                                }
                                r += pText.Trim().Substring(pos, pos3 - pos).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (pos2 != -1)
                        {
                            if (pText.IndexOf("\n-", pos) != -1 && pText.IndexOf("\n-", pos) < pos2)
                                pos2 = pText.IndexOf("\n-", pos);
                            if (!r.Contains(pText.Substring(pos, pos2 - pos)))
                                r += pText.Trim().Substring(pos, pos2 - pos).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                // Every entry was followed by " , ", so the last three characters are dropped
                // whenever at least one separator is present.
                if (r.IndexOf(" , ") != -1)
                    r = r.Substring(0, r.Length - " , ".Length);
                r = r.Replace("de inicio de la hipoteca es el ", "");
                r = r.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                r = r.Replace("\n", " ");
                r = r.Replace("\r", " ");              
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Extracts the notary named in the ownership section. Seven phrasings are tried in order:
        /// "autorizada en ", "ante su notario ", "ante el notario ", "DON ", "DOÑA ", "autorizada
        /// por " and "Notario ". Line breaks become spaces first, so names split over lines stay
        /// whole. Some branches keep only the last match; the others collect every distinct name
        /// joined by " , ". ExtraerCargas passes this string on as the fallback list for charges.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string r = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pos, pos2;
                // For each "autorizada en ", the start skips to the next "por", else to "ante su
                // notario", else past the next comma, and then past a following "Don ". The end is
                // the first comma, or a dot before it, or a dash, pulled back to an earlier "nº".
                // Example: "autorizada en la ciudad por el Notario Don Nombre Apellido, el 3 de
                // mayo" gives "Nombre Apellido".
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    pos = 0;
                    while (pText.IndexOf("autorizada en ", pos) != -1)
                    {
                        pos = pText.IndexOf("autorizada en ", pos);
                        if (pText.IndexOf("por", pos) != -1)
                        {
                            pos = pText.IndexOf("por", pos);
                            pos += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = pText.IndexOf("ante su notario", pos, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", pos) != -1)
                            pos = pText.IndexOf(",", pos) + 1;
                        if (pText.IndexOf("Don ", pos) != -1)
                            pos = pText.IndexOf("Don ", pos) + "Don ".Length;
                        pos2 = pText.IndexOf(",", pos);
                        //08111003350000
                        if ((pos2 == -1 && pText.IndexOf(".",pos) != -1) || (pos2 != -1 && pText.IndexOf(".", pos,pos2-pos) != -1))
                            pos2 = pText.IndexOf(".", pos);
                        else if(pos2 == -1 && pText.IndexOf("-", pos) != -1)
                            pos2 = pText.IndexOf("-", pos);

                        //06276000150000
                        if (pText.IndexOf("nº", pos) != -1 && pText.IndexOf("nº", pos) < pos2)
                            pos2 = pText.IndexOf("nº", pos);
                        
                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos);
                        // r is overwritten on every pass, so the last "autorizada en " in the
                        // section gives the result.
                        r = pText.Substring(pos, pos2 - pos).Trim();
                        // Moves one character past the advanced start, so the next search finds
                        // the following "autorizada en " and not the current one.
                        pos++;
                    }
                }
                
                else if (pText.IndexOf("ante su notario ",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante su notario ": the name ends at ". -", or at the first ". " when that
                    // comes earlier or ". -" is absent. It is then pulled back to " Tomo:". When
                    // "Don " or "Doña " appears anywhere in the section, it is also pulled back to
                    // an earlier ", ".
                    pos = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    pos += "ante su notario ".Length;
                    pos2 = pText.IndexOf(". -", pos);
                    //16201001040000
                    if (pos2 < pText.IndexOf(". ", pos))
                        pos2 = pText.IndexOf(". ", pos);

                    //10198000370000 v1
                    //03171000470000 v3
                    if(pText.IndexOf(" Tomo:",pos) != -1 && pText.IndexOf(" Tomo:", pos) < pos2)
                        pos2 = pText.IndexOf(" Tomo:", pos);

                    //13201000470000 v1
                    //14210060170000 v3
                    if (pText.IndexOf(", ", pos) != -1 && pText.IndexOf(", ", pos) < pos2 && 
                       (pText.IndexOf("Don ",StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        pos2 = pText.IndexOf(", ", pos);

                    r = pText.Substring(pos, pos2 - pos);
                    // The honorifics are removed in both uppercase and capitalised forms, and then
                    // one trailing dot.
                    r = r.Replace("DON ", "");
                    r = r.Replace("DOÑA ", "");
                    r = r.Replace("Don ", "");
                    r = r.Replace("Doña ", "");
                    if (r.EndsWith("."))
                        r = r.Remove(r.LastIndexOf("."));
                }                
                else if (pText.IndexOf("ante el notario ",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante el notario ": carriage returns are dropped, and the start skips past "
                    // DON " or " DOÑA " in any case. The name runs to the next comma, or to "el
                    // dia" written without an accent when there is no comma.
                    pText = pText.Replace("\r","");
                    pos = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    pos += "ante el notario".Length;
                    if (pText.IndexOf(" DON ",pos,StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf(" DON ",pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf(" DOÑA ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += " DOÑA ".Length;
                    }
                    pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1)
                        pos2 = pText.IndexOf("el dia", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "DON " in any case: every occurrence adds a distinct name. Each name ends at
                    // the comma, or at "el" when there is no comma. It is then pulled back to an
                    // earlier dot or, failing that, an earlier " en ", and to the first "con
                    // número" in the section if that comes earlier. Names are joined by " , ".
                    pos = 0;
                    while (pText.IndexOf("DON ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("DON ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "DON ".Length;
                        pos2 = pText.IndexOf(",", pos);
                        if(pos2 == -1)
                            pos2 = pText.IndexOf("el",pos);
                        //Metemos esta nueva comprobación para evitar que capte los apellidos de la letrada
                        //produciendo así el error de que no salga el apellido posterior al nombre del notario
                        if (pos2 == -1 || (pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pos2))
                            pos2 = pText.IndexOf(".", pos);
                        else if (pos2 != -1 && pText.IndexOf(" en ", pos, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", pos, StringComparison.CurrentCultureIgnoreCase) < pos2)
                            pos2 = pText.IndexOf(" en ", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < pos2)
                            pos2 = pText.IndexOf("con número");
                        if (pos2 > pos && r.Contains(pText.Substring(pos, pos2 - pos)) == false)
                            r += pText.Substring(pos, pos2 - pos) + " , ";
                    }
                    // Drops the " , " appended after the last name before the office text is cut
                    // off below.
                    r = r.Substring(0, r.Length - 3);
                    //Luego de este "DON" y del nombre del notario viene el "OFICINA", por lo tanto lo eliminamos 
                    //porque si no,no nos sirve para nada.
                    if (r.IndexOf(" - ") != -1)
                    {
                        pos2 = r.IndexOf(" - ");
                        r = r.Substring(0, pos2);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "DOÑA" in any case: collected like the "DON " branch. The end is the comma,
                    // pulled back to " en " or to the first "con número" in the section.
                    pos = 0;
                    while (pText.IndexOf("DOÑA", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("DOÑA", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "DOÑA".Length;
                        pos2 = pText.IndexOf(",", pos);
                        //Vienen comos con " en " y sin " num "
                        if (pText.IndexOf(" en ", pos) != -1 && pText.IndexOf(" en ", pos) < pos2)
                            pos2 = pText.IndexOf(" en ", pos);
                        if (pText.IndexOf("con número") != -1 && (pos2 == -1 || (pos2 != -1 && pText.IndexOf("con número") < pos2)))
                            pos2 = pText.IndexOf("con número");
                        if (r.Contains(pText.Substring(pos, pos2 - pos)) == false)
                            r += pText.Substring(pos, pos2 - pos) + " , ";
                    }
                    r = r.Substring(0, r.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    //09883000430000
                    //05191000280000
                    pos = 0;
                    // "autorizada por ": the last occurrence wins. When the text up to its comma
                    // names an office ("NOTARIO DE" in any case), the next comma-delimited chunk
                    // is the name. Example: "autorizada por el Notario de Cartagena, Nombre
                    // Apellido, el día" gives "Nombre Apellido" after trimming.
                    while (pText.IndexOf("autorizada por ", pos) != -1)
                    {
                        pos = pText.IndexOf("autorizada por ", pos);
                        pos += "autorizada por ".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos);
                        if (r.IndexOf("NOTARIO DE",StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos2++;
                            int pos3 = pText.IndexOf(",", pos2);
                            r = pText.Substring(pos2, pos3 - pos2);
                        }
                    }
                    // The "el/la notario/a" wording keeps only the text between that phrase and
                    // the following " en ".
                    if (r.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = r.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        pos2 = r.IndexOf(" en ", pos);
                        r = r.Substring(pos, pos2 - pos);
                    }
                }

                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Notario " in any case. When the next two characters are not "de", the name
                    // runs to the comma or an earlier dot. When they are "de", an office comes
                    // first, and the chunk between the next two commas is taken as the name. Each
                    // distinct value is appended with " , ".
                    pos = 0;
                    while (pText.IndexOf("Notario ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("Notario ", pos, StringComparison.CurrentCultureIgnoreCase);
                        pos += "Notario ".Length;
                        //Si no continua por "de"
                        if (pText.Substring(pos, 2) != "de")
                        {
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 == -1  || (pos2 != -1 && pText.IndexOf(".", pos) != -1 && pos2 > pText.IndexOf(".", pos)))
                                pos2 = pText.IndexOf(".", pos);
                            if (r.IndexOf(pText.Substring(pos, pos2 - pos)) == -1)
                                r += pText.Substring(pos, pos2 - pos) + " , ";
                        }
                        //Si el Notario ya es de + de una notaria
                        else
                        {
                            if (pText.IndexOf(",", pos) != -1)
                            {
                                pos = pText.IndexOf(",", pos);
                                pos += ",".Length;
                                pos2 = pText.IndexOf(",", pos);
                                if (pos2 != -1)
                                    r += pText.Substring(pos, pos2 - pos) + " , ";
                            }
                        }
                    }
                }

                // Cleanup: carriage returns are removed, then one trailing " , ", then a trailing
                // "," left by names that ended on a comma.
                r = r.Replace("\r", "");
                //06276000010000
                if (r.EndsWith(" , "))
                    r = r.Substring(0, r.LastIndexOf(" , "));
                if (r.EndsWith(","))
                    r = r.Substring(0, r.LastIndexOf(","));
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extracts the titles written as "título de ..." in the ownership section, joined by " ,
        /// ". Three ways are tried in order: the pattern "título de &lt;one to five words&gt; que",
        /// plain "título de" up to punctuation, and a scan for the DefinicionTitulos names.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string r = "";
            try
            {
                // Pattern branch: the flattened section is split at identity numbers, so each
                // holder's stretch is searched separately and can add its own title. The split
                // pattern has capture groups, so Regex.Split also returns the captured ID pieces
                // as elements; they contain no title and add nothing. Example: "por título de
                // compraventa que consta" adds " compraventa", trimmed at the end.
                if (Regex.IsMatch(pText.Trim().Replace("\n", " "), "t(i|í)tulo( |\\n)de (\\w+(\\s|\\-)){1,5}que"))
                {
                    pText = pText.Trim().Replace("\n", " ");
                    string[] Lines = Regex.Split(pText, "(D.N.I.|(C|N).I.F.)(: |:)([a-zA-Z]\\d{8}|\\d{8}[a-zA-Z]|\\d{8}-[a-zA-Z]|[a-zA-Z]-\\d{8})");
                    string Line;
                    Match m;
                    string aux;
                    foreach (string s in Lines)
                    {
                        Line = s;
                        m = Regex.Match(Line, "t(i|í)tulo( |\\n)de (\\w+(\\s|\\-)){1,5}que");
                        if (m != null && m.Value != null && m.Value.Length > 0)
                        {
                            aux = m.Value.Replace(" que", "").Replace("titulo de", "").Replace("título de", "");
                            if (r.Contains(aux) == false)
                                r += aux + " , ";
                        }
                    }
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    // "título de" with no following "que": each value runs to the next dot, or to
                    // the next comma when that dot is more than 50 characters away. Repeats are
                    // skipped.
                    int pos = 0, pos2;
                    while (pText.IndexOf("título de", pos) != -1)
                    {
                        pos = pText.IndexOf("título de", pos);
                        pos += "título de".Length; ;
                        pos2 = pText.IndexOf(".", pos);
                        if (pos2 - pos > 50)
                        {
                            pos2 = pText.IndexOf(",", pos);
                        }
                        if (r.Contains(pText.Substring(pos, pos2 - pos).Trim()) == false)
                            r += pText.Substring(pos, pos2 - pos).Trim() + " , ";
                    }
                }
                else
                {
                    // No "título de" at all: each DefinicionTitulos entry found anywhere in the
                    // section, in any case, is added once, uppercased. The order follows the list,
                    // not the text.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int pos = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                            pos += DefinicionTitulos[i].Length; ;
                            if (r.ToUpper().Contains(DefinicionTitulos[i].ToUpper()) == false)
                                r += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Drops the trailing " , " added after the last entry.
                if (r.IndexOf(" , ") != -1)
                    r = r.Substring(0, r.Length - " , ".Length);
                r = r.Replace("\r\n", " ");
                return r.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the folio number. The first regex match of "Folio &lt;digits&gt;" (any case) wins,
        /// and the literal "Folio" is removed from it. Example: "Tomo 1234, Libro 56, Folio 78"
        /// gives "78". Otherwise, on flattened text, the last lowercase "folio " is read when its
        /// value is at most five characters long. Commas are stripped, and any exception gives
        /// "Error".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string r = "";
            try
            {
                //Si lo encuentra en el bloque principal lo guarda
                if (Regex.IsMatch(pText, @"Folio \d+", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(pText, "Folio \\d+", RegexOptions.IgnoreCase);
                    r = m.Value.Replace("Folio", "");
                }
                //Sino lo encuentra aquí, lo vuelve a buscar en el texto completo
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        // The fallback value ends at the next space. If that is more than five
                        // characters away, the first dot is used; if that is also too far, the
                        // first comma. With no terminator at all the rest of the text is taken. An
                        // end still more than five characters away leaves "".
                        int pos = pText.LastIndexOf("folio ");
                        pos += "folio ".Length;
                        int pos2 = pText.IndexOf(" ", pos);
                        if (pos2 > pos + 5)
                        {
                            //Como no hay pos2,probamos con el primer punto
                            pos2 = pText.IndexOf(".", pos);
                            //Si ese punto también está lejos miramos la primera coma
                            if (pos2 > pos + 5)
                                pos2 = pText.IndexOf(",", pos);
                        }
                        //06809000630000
                        if (pos2 == -1 && pText.IndexOf(".", pos) != -1)
                            pos2 = pText.IndexOf(".", pos);

                        if (pos2 == -1)
                            r = pText.Substring(pos);
                        else if (pos2 <= pos + 5)
                            r = pText.Substring(pos, pos2 - pos);
                    }
                }
                r = r.Replace(",", "");
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the volume number the same way as ObtenerFolio. "Tomo &lt;digits&gt;" in any case
        /// comes first, then the last lowercase "tomo ", then the last "Tomo" followed by anything.
        /// Fallback values are kept only when at most five characters long, and commas are removed.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string r = "";
            try
            {

                if (Regex.IsMatch(pText, @"Tomo \d+", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(pText, "Tomo \\d+", RegexOptions.IgnoreCase);
                    r = m.Value.Replace("Tomo", "");
                }
                else
                {
                    int pos, pos2;
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        // Lowercase fallback: the end is the next space. When that is too far, the
                        // comma is used, then the dot.
                        pos = pText.LastIndexOf("tomo ");
                        pos += "tomo ".Length;
                        pos2 = pText.IndexOf(" ", pos);
                        if (pos2 > pos + 5)
                        {
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 > pos + 5)
                                pos2 = pText.IndexOf(".", pos);
                        }
                        if (pos2 <= pos + 5)
                            r = pText.Substring(pos, pos2 - pos);
                        r = r.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        // When "Tomo" is followed directly by a space, that space is at pos
                        // itself, so the next space is used instead. Example: "Tomo I, Libro"
                        // gives " I,", which becomes "I" once the comma is removed and the value
                        // is trimmed.
                        pos = pText.LastIndexOf("Tomo");
                        pos += "Tomo".Length;
                        pos2 = pText.IndexOf(" ", pos);
                        //En este caso se pilla mal el espacio porque pos y pos2 son la misma posición
                        if (pos == pos2)
                        {
                            pos2 = pText.IndexOf(" ", pos+1);
                        }
                        if (pos2 > pos + 5)
                        {
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 > pos + 5)
                                pos2 = pText.IndexOf(".", pos);
                        }
                        if (pos2 <= pos + 5)
                            r = pText.Substring(pos, pos2 - pos);
                        r = r.Replace(",", string.Empty);
                    }
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the book number the same way as ObtenerTomo. "Libro &lt;digits&gt;" in any case
        /// comes first, then the last lowercase "libro ", then the last "Libro ". In the lowercase
        /// branch a missing space or comma falls through to the next terminator. Values longer than
        /// five characters give "".
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string r = "";
            try
            {

                if (Regex.IsMatch(pText, @"Libro \d+", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(pText, "Libro \\d+", RegexOptions.IgnoreCase);
                    r = m.Value.Replace("Libro", "");
                }
                else
                {
                    int pos, pos2;
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        pos = pText.LastIndexOf("libro ");
                        pos += "libro ".Length;
                        pos2 = pText.IndexOf(" ", pos);
                        if (pos2 > pos + 5 || pos2 == -1)
                        {
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 > pos + 5 || pos2 == -1)
                                pos2 = pText.IndexOf(".", pos);
                        }
                        if (pos2 <= pos + 5)
                            r = pText.Substring(pos, pos2 - pos);
                        r = r.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        pos = pText.LastIndexOf("Libro ");
                        pos += "Libro ".Length;
                        pos2 = pText.IndexOf(" ", pos);
                        if (pos2 > pos + 5)
                        {
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 > pos + 5)
                                pos2 = pText.IndexOf(".", pos);
                        }
                        else
                        {
                            // When a space comes within five characters, this branch still ends
                            // the value at the first dot. It yields a value only when that dot is
                            // within five characters. Example: "Libro IV. Folio" gives "IV".
                            pos2 = pText.IndexOf(".", pos);
                            if (pos2 > pos + 5)
                                pos2 = pText.IndexOf(".", pos);
                        }
                        if (pos2 <= pos + 5)
                            r = pText.Substring(pos, pos2 - pos);
                    }
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the charges section: from just after the "CARGAS DE LA FINCA" heading line to
        /// the first "NOTA:" after it. When "Murcia," appears anywhere, its last occurrence becomes
        /// the end instead. Returns "" when the heading is missing, or when the chosen end is
        /// missing or lies before the start, since Substring then throws and the catch returns "".
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string r = "";
            try
            {
                if (pText.IndexOf("CARGAS DE LA FINCA\n") != -1)
                {
                    int pos = pText.IndexOf("CARGAS DE LA FINCA\n");
                    pos += "CARGAS DE LA FINCA\n".Length;
                    int pos1 = pText.IndexOf("NOTA:", pos);
                    if (pText.LastIndexOf("Murcia,") != -1)
                        pos1 = pText.LastIndexOf("Murcia,");
                    r = pText.Substring(pos, pos1 - pos);
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges section into one string per charge. It first normalises the text:
        /// amounts broken after "CENTIMOS-" or "PESETAS-" are rejoined, and fixed headings, notes
        /// and charges inherited from a parent property are deleted. It then splits at "." at a
        /// line end. Several pieces are cut further at title positions; a single piece is regrouped
        /// in one of three ways. A final pass strips procedural wording, merges fragments and drops
        /// empty entries. Any exception returns an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> listaCargas = new List<string>();
            try
            {
                List<string> listaBloquesCargasTmp = new List<string>();
                List<int> posiciones = new List<int>();
                string[] delimitadorCargas = { ".\n" };
                // An amount broken over lines as "CENTIMOS-\n" is rejoined so the ".\n" split
                // cannot separate it. "PESETAS-\n" keeps its dash but loses the line break.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                //Eliminamos lo del "NO hay cargas registradas" ya que no interesa para el caso de que
                //se este comparando mas un bloque de cargas
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                // Parent-property markers and fixed headings are deleted so they are neither split
                // off as charges nor matched as titles later on.
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                //Palabras que dan muchos problemas
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                
                //Reemplazamos los "libro nº" que en muchas notas
                //lleva un "." de separación cuando deberia de enviar a otra carga
                MatchCollection m;
                // Each "libro N" gets a dot appended. For example "libro 5\n" becomes "libro
                // 5.\n", which the ".\n" split below then breaks at.
                m = Regex.Matches(pText, @"libro \d+");
                foreach (Match t in m)
                {
                    pText = pText.Replace(t.Value, t.Value + ".");
                }

                //Eliminamos las cargas del documento que el texto nos dice que son causadas
                //por la matriz.
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    // Each "- Por razón de la matriz " marker is removed together with the rest of
                    // its line. Replace removes every copy of that exact text, and the loop
                    // repeats until no marker is left.
                    int pos3 = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    string carga = pText.Substring(pos3, pText.IndexOf("\n", pos3) - pos3);
                    pText = pText.Replace("- Por razón de la matriz " + carga, "");
                }
                //Aveces llega nota que en el XML pone "Sin mas cargas" pero el puesto
                //por id pone "NO HAY CARGAS".
                //Se da el caso de "SIN MAS CARGAS" posteriores, pero estamos tratando el texto y
                //sólo llevamos las "cargas" anteriores
                pText = pText.Replace("\n SIN MAS CARGAS","");
                pText = pText.Replace("\nSIN MAS CARGAS", "");
                while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                {
                    // Each "POR PROCEDENCIA DE LA FINCA" passage is removed. It runs to the end of
                    // the line holding the next "Fecha de Documento", or else to the end of its
                    // own line. It is extended by one more line when that end is the line break
                    // before a line starting with "y".
                    int pos = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                    //Luego llega la fecha y de repente sale inscripciones anteriores que ya no obvian por politica
                    int pos2 = pText.IndexOf("Fecha de Documento", pos);
                    if(pos2 != -1)
                        pos2 = pText.IndexOf("\n", pos2);
                    else
                        pos2 = pText.IndexOf("\n", pos);
                    if (pos2 == pText.IndexOf("\ny", pos))
                        pos2 = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                    pText = pText.Replace(pText.Substring(pos, pos2 - pos), string.Empty);
                }
                // Primary split: each sentence that ends at a line end is a candidate charge.
                // Empty pieces are dropped.
                listaBloquesCargasTmp = pText.Split(delimitadorCargas, StringSplitOptions.RemoveEmptyEntries).ToList();

                //Dividimos en trozos comparando con los titulos
                if (listaBloquesCargasTmp.Count > 1)
                {
                    // Several pieces: each piece is scanned for every DefinicionTitulos entry, in
                    // any case. A hit counts where a title starts a line followed by a space, is
                    // followed by a comma, starts a line after "\n ", or ends a line. A title that
                    // ends a line is recorded just after its line break. Each hit advances the
                    // search by one character, so repeats are all found.
                    foreach (string s in listaBloquesCargasTmp)
                    {
                        string linia = s;
                        posiciones = new List<int>();
                        bool trobat = false;
                        int pos = 0;
                        for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                        {
                            pos = 0;
                            bool continuarBusqueda = true;

                            while (continuarBusqueda)
                            {
                                if (linia.IndexOf("\n" + DefinicionTitulos[j] + " ", pos, StringComparison.CurrentCultureIgnoreCase) == -1)
                                {
                                    if (linia.IndexOf(DefinicionTitulos[j] + ",", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pos = linia.IndexOf(DefinicionTitulos[j] + ",", pos, StringComparison.CurrentCultureIgnoreCase);
                                    else
                                        pos = linia.IndexOf("\n " + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                                }
                                else if (linia.IndexOf(DefinicionTitulos[j] + "\n", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    pos = linia.IndexOf(DefinicionTitulos[j] + "\n", pos, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[j] + "\n").Length;
                                else
                                    pos = linia.IndexOf("\n" + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                                if (pos != -1)
                                {
                                    posiciones.Add(pos);
                                    trobat = true;
                                    pos++;
                                }
                                else
                                    continuarBusqueda = false;
                            }
                        }

                        //Aquí no se ha encontrado ni el legendario FOLIO que suele ir despues de cada título
                        if (trobat == false)
                            listaCargas.Add(linia);
                        else
                        {
                            // No hit, one hit, or two hits fewer than 50 characters apart mean the
                            // piece is one charge, and it is kept whole. Otherwise it is cut at
                            // each sorted position, and text before the first position is not
                            // kept. Example: hits at 10, 200 and 420 in a 600-character piece give
                            // the slices 10–200, 200–420 and 420–600.
                            posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();
                            if (posiciones.Count == 1)
                                listaCargas.Add(linia);
                            else if (posiciones.Count == 2 && posiciones[1] - posiciones[0] < 50)
                                listaCargas.Add(linia);
                            else
                            {
                                for (int i = 0; i <= posiciones.Count - 1; i++)
                                {
                                    pos = posiciones[i];
                                    int pos2 = 0;
                                    if (i < posiciones.Count - 1)
                                    {
                                        pos2 = posiciones[i + 1];
                                    }
                                    else
                                    {
                                        pos2 = linia.Length;
                                    }
                                    listaCargas.Add(linia.Substring(pos, pos2 - pos));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single piece: the section is split into lines, and lines that are only "-"
                    // are dropped before the first line is examined.
                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

                    string cargaTmp = string.Empty;
                    IEnumerable<string> tmpListaTitulos = DefinicionTitulos.Cast<string>().ToList();
                    // tituloMayusculas is true when the first line, with its dots removed, equals
                    // one of the titles ignoring case.
                    bool tituloMayusculas = tmpListaTitulos.Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Count() > 0;
                    //02366003120000 Esta como primer título el de Hipoteca
                    //Cuando comienza por títulos en mayusculas
                    if (tituloMayusculas)
                    {
                        // Grouping by title lines. A line that equals a title closes the current
                        // charge and starts a new one; the comparison ignores ": Transmisiones
                        // autoliquidada", ": Transmisiones exenta" and one final dot. Any other
                        // line is appended with a space. Example: lines [A., text 1, text 2, B,
                        // text 3], where A and B are titles, give "A. text 1 text 2" and "B text
                        // 3".
                        foreach (string carga in listaBloquesCargasTmp)
                        {
                            string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                            if (tituloTmp.EndsWith("."))
                                tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                            List<string> listaTitulosFiltrado = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                            if (listaTitulosFiltrado.Count() == 0)
                            {
                                cargaTmp += " " + carga;
                            }
                            else
                            {
                                if (cargaTmp != string.Empty)
                                    listaCargas.Add(cargaTmp);
                                cargaTmp = carga;
                            }
                        }
                        //Añadimos la última carga
                        listaCargas.Add(cargaTmp);
                    }
                    else
                    {
                        //Proviene de una anterior hay que quitarlo porque no nos interesa
                        //1430000870000
                        //15626000210000
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            // Inherited-charge layout: the text is split at "- Carga de
                            // procedencia por". Pieces that are just "-\n" are dropped, and each
                            // remaining piece loses everything up to and including its first dot.
                            string[] delimitador2 = { "- Carga de procedencia por" };
                            listaBloquesCargasTmp = pText.Split(delimitador2, StringSplitOptions.RemoveEmptyEntries).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                            // Each piece is cut where a title starts a line, either right after
                            // the line break or after "\n ". Position 0 doubles as "not found" and
                            // is then added on purpose, so the first slice starts at the beginning
                            // and the leading text is kept. Each hit advances the search by two
                            // characters.
                            foreach (string s in listaBloquesCargasTmp)
                            {
                                string linia = s;
                                posiciones = new List<int>();
                                bool trobat = false;
                                int pos = 0;
                                for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                {
                                    pos = 0;
                                    bool continuarBusqueda = true;

                                    while (continuarBusqueda)
                                    {
                                        //LIMITACIÓN URBANISTICA . Por razón de la procedencia, la siguiente carga: Sección 7ª-LIMITACIÓN URBANISTICA.
                                        //10046000700557
                                        if (linia.IndexOf("\n" + DefinicionTitulos[j] + " ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pos = linia.IndexOf("\n" + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                                        else if (linia.IndexOf("\n " + DefinicionTitulos[j] + " ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pos = linia.IndexOf("\n " + DefinicionTitulos[j], pos, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            pos = 0;
                                        if (pos != -1 && pos != 0)
                                        {
                                            posiciones.Add(pos);
                                            trobat = true;
                                            pos+=2;
                                        }
                                        else
                                            continuarBusqueda = false;
                                    }
                                }

                                //Aquí no se ha encontrado ni el legendario FOLIO que suele ir despues de cada título
                                if (trobat == false)
                                    listaCargas.Add(linia);
                                else
                                {
                                    posiciones.Add(0);
                                    posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();
                                    for (int i = 0; i <= posiciones.Count - 1; i++)
                                    {
                                        pos = posiciones[i];
                                        int pos2 = 0;
                                        if (i < posiciones.Count - 1)
                                            pos2 = posiciones[i + 1];
                                        else
                                            pos2 = linia.Length;
                                        listaCargas.Add(linia.Substring(pos, pos2 - pos));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Generic layout: the text is split where a sentence or clause closes
                            // a line, at ".\n" and at ",\n". Each piece gets an empty
                            // inherited-charge marker removed and a dot appended, then follows one
                            // of two paths depending on whether it names a title.
                            string[] delimitador = { ".\n", ",\n" };
                            listaBloquesCargasTmp = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries).ToList();

                            //Utilizamos foreach para poder llamar varias veces a la misma carga,cosa que no se podria hacer
                            //si se tuviera @as un List en vez de usar foreach
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                // cargaTitular is true when the piece, with colons turned into
                                // spaces, contains any title in uppercase. A piece with no title
                                // becomes a charge of its own when it is the first, starts with "-
                                // " or "Al margen de la inscripción", or contains "Esta finca
                                // queda afecta"; in the last case it is kept from that phrase on.
                                // Otherwise it is appended to the previous charge after a line
                                // break.
                                bool cargaTitular = tmpListaTitulos.Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count() > 0;

                                //Limpiamos el texto
                                string cargaLimpia = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                //05030000660000
                                if (cargaTitular)
                                {
                                    // Titled piece: positions are collected where an uppercase
                                    // title starts a line. A hit directly preceded by a "DE LA"
                                    // line is rejected, and that rejection also ends the search
                                    // for that title in this piece.
                                    string tituloTitularidad = cargaLimpia.Replace(":", " ").Replace("Una ", "").Trim();
                                    List<int> posicionesCarga = new List<int>();
                                    foreach (string title in tmpListaTitulos.ToList())
                                    {
                                        int pos = 0;
                                        bool continuarBusqueda = true;
                                        while (continuarBusqueda)
                                        {
                                            //08189002140000
                                            if (tituloTitularidad.IndexOf("\n" + title.ToUpper(), pos) != -1 &&
                                                //08189002140000 Tenía un falso positivo,no quiero que coja "Servidumbre" si esta precedido de "DE LA\n"
                                                (tituloTitularidad.IndexOf("DE LA\n", pos) == -1 ||
                                                (tituloTitularidad.IndexOf("DE LA\n", pos) != -1 && tituloTitularidad.IndexOf("DE LA\n", pos) + "DE LA".Length != tituloTitularidad.IndexOf("\n" + title.ToUpper(), pos))))
                                            {
                                                pos = tituloTitularidad.IndexOf("\n" + title.ToUpper(), pos);
                                                posicionesCarga.Add(pos);
                                                pos++;
                                            }
                                            else
                                                continuarBusqueda = false;
                                        }
                                    }
                                    if (posicionesCarga.Count < 1)
                                    {
                                        if (cargaLimpia.Split(' ').Length > 1)
                                        {
                                            // When the first word equals the second word plus ":",
                                            // the first word is dropped. For example "AFECCION:
                                            // AFECCION fiscal." becomes " AFECCION fiscal.".
                                            if (cargaLimpia.Split(' ')[0] == cargaLimpia.Split(' ')[1] + ":")
                                            {
                                                //Eliminamos el "REVISE 1 x 10"
                                                cargaLimpia = cargaLimpia.Substring(cargaLimpia.Split(' ')[0].Length);
                                            }
                                            //Hay que sacar como carga independiente la "modificacion hipoteca termino"
                                            else if (cargaLimpia.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 &&
                                                    cargaLimpia.IndexOf("TERMINOS:") != -1 &&
                                                    cargaLimpia.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaLimpia.IndexOf("TERMINOS:"))
                                            {
                                                // The modification wording is split off only when it
                                                // lies past the fourth character and before
                                                // "TERMINOS:". The part before it is added at once,
                                                // and the rest continues as the current piece.
                                                string cargaNueva = cargaLimpia.Substring(cargaLimpia.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                cargaLimpia = cargaLimpia.Remove(cargaLimpia.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                listaCargas.Add(cargaLimpia);
                                                cargaLimpia = cargaNueva;
                                            }

                                            //138574
                                            //15811000750000
                                            //Lo meteremos en la carga anterior,porque casi siempre va ligada a ella
                                            //varias veces
                                            else if (cargaLimpia.StartsWith("-CONSTITUIDA") || cargaLimpia.StartsWith("Constituida"))
                                            {
                                                // The piece is appended to the last collected charge
                                                // with a space, and cargaLimpia is set to empty. The
                                                // empty string added just below is later dropped by
                                                // the final pass, which discards one-word and empty
                                                // entries.
                                                int pos2 = listaCargas.Count - 1;
                                                listaCargas[pos2] = listaCargas[pos2] + " " + cargaLimpia;
                                                cargaLimpia = string.Empty;
                                            }
                                        }
                                        listaCargas.Add(cargaLimpia);
                                    }
                                    else
                                    {
                                        //Metemos un cero sea cual sea el caso,ya que si controlamos la condición de este for
                                        //los validadores dicen que el método es muy largo
                                        if (posicionesCarga.Contains(0) == false)
                                            posicionesCarga.Add(0);
                                        // Position 0 is ensured so the leading text is a slice.
                                        // The positions are ordered and regrouped by key before
                                        // slicing. Each slice runs to the next position, the last
                                        // one to the end of the piece.
                                        posicionesCarga = posicionesCarga.Cast<int>().OrderBy(i => i).GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        for (int i = 0; i <= posicionesCarga.Count - 1; i++)
                                        {
                                            int pos = posicionesCarga[i];
                                            int pos2 = 0;
                                            if (i < posicionesCarga.Count - 1)
                                                pos2 = posicionesCarga[i + 1];
                                            else
                                                pos2 = cargaLimpia.Length;
                                            //48417000500000 Es un caso parecido al anterior de 03293000040000
                                            //donde llega la carga, y la linia donde pone eso de "QUE PROCEDIA DE LA FINCA Nº xxx SECCION xxxxx TOMO xxxx xxx 
                                            if (cargaLimpia.Substring(pos, pos2 - pos).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                cargaLimpia.Substring(pos, pos2 - pos).IndexOf("ASIENTO:") == -1 &&
                                                cargaLimpia.Substring(pos, pos2 - pos).IndexOf("TOMO:") == -1)
                                            {
                                                //24477000010000 Si comienza por "Constituida" no es una carga nueva,
                                                //se añade a la carga anterior
                                                if (cargaLimpia.Substring(pos, pos2 - pos).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    listaCargas[listaCargas.Count - 1] += " " + cargaLimpia.Substring(pos, pos2 - pos);
                                                else
                                                    listaCargas.Add(cargaLimpia.Substring(pos, pos2 - pos));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    //05081002320000
                                    //Y es que aveces viene sin el Título,maldito MARGEN...
                                    if (listaCargas.Count == 0)
                                        listaCargas.Add(cargaLimpia);
                                    else
                                    {
                                        //03293000040000 Aunque no venga el Margen,vienen saltos de linea posteriores con " - texto"
                                        if (cargaLimpia.StartsWith("- "))
                                            listaCargas.Add(cargaLimpia);
                                        else if (cargaLimpia.StartsWith("Al margen de la inscripción"))
                                            listaCargas.Add(cargaLimpia);
                                        else if (cargaLimpia.IndexOf("Esta finca queda afecta") != -1)
                                            listaCargas.Add(cargaLimpia.Substring(cargaLimpia.IndexOf("Esta finca queda afecta")));
                                        //03293000040000 En caso de que no se cumplan ninguno de los anteriores
                                        //es porque empiezan mitad en una fila y la otra en la siguiente
                                        else
                                            listaCargas[listaCargas.Count - 1] += "\n" + cargaLimpia;
                                    }
                                }
                            }
                        }
                    }
                }
                //De las cargas creadas hay que eliminar la parte de que viene de procedencia porque no es una carga propia
                List<string> listaCargasTmp = new List<string>();
                // Final pass that builds listaCargasTmp. Each trimmed piece goes through the first
                // cleanup rule that matches. Then short or dangling fragments are merged into the
                // last accepted charge, dash rulers are removed and only non-empty text is kept.
                // Merges target listaCargasTmp, so a fragment joins the last cleaned charge, not
                // the raw previous piece.
                for (int j = 0; j < listaCargas.Count(); j++)
                {
                    string s = listaCargas[j].Trim();
                    if (s.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        // A leading inherited-charge phrase is cut off, together with a following
                        // line break or ")". When the phrase appears later, the piece is cut one
                        // character before it. A piece ending in ")" loses everything from its
                        // last dot on. These two cuts use the untrimmed piece.
                        int pos = "Por razón de su procedencia, la siguiente carga:".Length;
                        s = s.Substring(pos);
                        if (s.StartsWith("\n"))
                            s = s.Substring(2).Trim();
                        if (s.StartsWith(")"))
                            s = s.Substring(1).Trim();
                    }
                    else if (s.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        s = listaCargas[j].Substring(0, listaCargas[j].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (s.EndsWith(")"))
                        s = listaCargas[j].Substring(0, listaCargas[j].LastIndexOf("."));
                    else if (s.StartsWith("Según nota al margen") || s.StartsWith("hipoteca fue ") || s.StartsWith("En relación con el préstamo") || s.StartsWith("En relación al préstamo"))
                    {
                        // Pieces that open with wording continuing a loan ("Según nota al margen",
                        // "hipoteca fue ", "En relación con el préstamo", "En relación al
                        // préstamo") are appended to the last accepted charge with no separator.
                        int pos2 = listaCargasTmp.Count - 1;
                        listaCargasTmp[pos2] = listaCargasTmp[pos2] + s;
                        s = string.Empty;
                    }
                    else if (s.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        s = string.Empty;
                    else if (s.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        s = s.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    //Aqui sale algun caso de Cedula
                    else if (s == "- cedula.")
                        s = string.Empty;
                    //06149000220000 Tiene mal capturado lo de Carga de Limitación Urbanistica
                    //en origen algo ha fallado
                    else if (s.Contains("- LIMITACION URBANISTICA."))
                        s = s.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (s.Contains("- SERVIDUMBRE."))
                        s = s.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (s.Contains("- AFECCIÓN."))
                        s = s.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (s.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Marker rule, shared by DISTRIBUCION HIPOTECA, MODIFICACION HIPOTECA and
                        // HIPOTECA. The piece is split on the bare word. More than two parts means
                        // the word occurs again in the text, so the dashed marker is deleted.
                        // Otherwise the marker keeps its word without the dash.
                        string[] delimitador = { "DISTRIBUCION HIPOTECA" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 2)
                            s = s.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            s = s.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (s.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] delimitador = { "MODIFICACION HIPOTECA" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 2)
                            s = s.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            s = s.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (s.Contains("- HIPOTECA."))
                    {
                        // Example: "- HIPOTECA. A favor de X." splits into two parts and becomes
                        // "HIPOTECA. A favor de X.". "- HIPOTECA. HIPOTECA a favor de X." splits
                        // into three and becomes "HIPOTECA a favor de X.".
                        string[] delimitador = { "HIPOTECA" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 2)
                            s = s.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            s = s.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (s.Contains("SERVIDUMBRE:"))
                    {
                        // "SERVIDUMBRE:" uses a lower threshold. With RemoveEmptyEntries,
                        // "SERVIDUMBRE: de paso" splits into one part and becomes "SERVIDUMBRE de
                        // paso", while "Texto SERVIDUMBRE: de paso" splits into two and loses the
                        // label.
                        string[] delimitador = { "SERVIDUMBRE" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 1)
                            s = s.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            s = s.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (s.Contains("AFECCION:"))
                    {
                        // "AFECCION:" keeps its word without the colon unless the split gives more
                        // than two parts or the piece also contains ": Afección". In those cases
                        // the label is deleted.
                        string[] delimitador = { "AFECCION:" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 2)
                            s = s.Replace("AFECCION:", string.Empty).Trim();
                        //07354000551544
                        else if (s.Contains(": Afección"))
                            s = s.Replace("AFECCION:", string.Empty).Trim();
                        else
                            s = s.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    //21524000690000 Como todavia no ha enviado la carga completa, la metemos en la anterior.
                    else if (s.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || s.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        int pos2 = listaCargasTmp.Count - 1;
                        listaCargasTmp[pos2] = listaCargasTmp[pos2] + s;
                        s = string.Empty;
                    }
                    else if (s.StartsWith("Afección"))
                    {
                        // A leading "Afección", "Hipoteca" or "Servidumbre" is removed only when
                        // the same word appears again later, because RemoveEmptyEntries drops the
                        // empty part before it. Example: "Hipoteca a favor de X" stays whole,
                        // while "Hipoteca. Hipoteca a favor de X" becomes ". Hipoteca a favor de
                        // X".
                        string[] delimitador = { "Afección" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 1)
                            s = s.Remove(0, "Afección".Length).Trim();
                    }
                    else if (s.StartsWith("Hipoteca"))
                    {
                        string[] delimitador = { "Hipoteca" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 1)
                            s = s.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (s.StartsWith("Servidumbre"))
                    {
                        string[] delimitador = { "Servidumbre" };
                        string[] splitTmp = s.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                        if (splitTmp.Length > 1)
                            s = s.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else
                    {
                        // Any other piece with at most one word is dropped.
                        if (s.Split(' ').Count() <= 1)
                            s = string.Empty;
                    }
                    // cargaMal: a piece whose first word is shorter than two characters, such as a
                    // lone letter or digit, is appended to the last accepted charge with a space.
                    // Exceptions are "- " items, "A favor de" lines and text containing "se
                    // halla". The next check does the same for a first word under three characters
                    // that contains a comma, such as "5,".
                    bool cargaMal = (s.Length > 0 && s.Split(' ').Length > 0 && s.Split(' ')[0].Length < 2 && s.ToLower().IndexOf("se halla") == -1 && s.StartsWith("- ") == false && s.StartsWith("A favor de") == false);
                    if (cargaMal)
                    {
                        //Y los de las respectivas cargas tambien cuando ponga algo como "revise X 777"
                        if (listaCargasTmp.LastOrDefault() != null)
                            listaCargasTmp[listaCargasTmp.Count - 1] = listaCargasTmp[listaCargasTmp.Count - 1] + " " + s;
                        s = string.Empty;
                    }
                    else
                    {
                        //05067006570000 También miramos si la carga posterior no tiene comienzo del tipo
                        //"2191567 microondas y vallado metálico, situada en la planta 13 del edificio..."
                        if (s.Length > 0 && s.Split(' ').Length > 0 && s.Split(' ')[0].Length < 3 && s.Split(' ')[0].Contains(",") && s.ToLower().IndexOf("se halla") == -1 && s.StartsWith("- ") == false)
                        {
                            //Y los de las respectivas cargas tambien cuando ponga algo como "revise X 777"
                            if (listaCargasTmp.LastOrDefault() != null)
                                listaCargasTmp[listaCargasTmp.Count - 1] = listaCargasTmp[listaCargasTmp.Count - 1] + " " + s;
                            s = string.Empty;
                        }
                    }

                    // A previous charge ending in " esta", "sujeta a la" or "de la siguiente
                    // manera:" is left open, so the current piece completes it. A piece starting
                    // with "los intereses" is merged the same way. Merged pieces set s to "" and
                    // are not added on their own.
                    if (listaCargasTmp.Count > 0 && listaCargasTmp[listaCargasTmp.Count - 1].EndsWith(" esta"))
                    {
                        listaCargasTmp[listaCargasTmp.Count - 1] = listaCargasTmp[listaCargasTmp.Count - 1] + " " + s;
                        s = string.Empty;
                    }
                    else if (listaCargasTmp.Count > 0 && listaCargasTmp[listaCargasTmp.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaCargasTmp[listaCargasTmp.Count - 1] = listaCargasTmp[listaCargasTmp.Count - 1] + " " + s;
                        s = string.Empty;
                    }
                    else if (listaCargasTmp.Count > 0 && listaCargasTmp[listaCargasTmp.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaCargasTmp[listaCargasTmp.Count - 1] = listaCargasTmp[listaCargasTmp.Count - 1] + " " + s;
                        s = string.Empty;
                    }
                    else if (s.StartsWith("los intereses"))
                    {
                        listaCargasTmp[listaCargasTmp.Count - 1] = listaCargasTmp[listaCargasTmp.Count - 1] + " " + s;
                        s = string.Empty;
                    }

                    //Limpieza de la RM
                    s = s.Replace("---------------------------------------------------------------------------------", "");
                    // Dash rulers are removed longest first. Removing the eleven-dash run first
                    // would split the longer rulers and leave stray dashes behind.
                    s = s.Replace("\n----------------------------------------------------------------------.", "");
                    s = s.Replace("-----------", "");

                    if (s.Length > 0)
                        listaCargasTmp.Add(s);
                }
                return listaCargasTmp;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Flags a charge as a mortgage when "HIPOTECA" in any case is followed by a space, dot,
        /// comma or line break. It also matches "hipoteca constituída" or "hipoteca:".
        /// "hipotecaria" alone is not a match, because a letter follows the word. The method has no
        /// try/catch, unlike the other extractors.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool r = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) r = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) r = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) r = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) r = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) r = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) r = true;
            return r;
        }

        /// <summary>
        /// Determines the charge type. When the piece opens with a dash (index 0 or 1), the type is
        /// the text after the dash. Otherwise the DefinicionTitulos entry found earliest in the
        /// piece is used, uppercased, and "AFECTA" near the start overrides it with "AFECCION".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string r = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int pos = pText.IndexOf("-");
                    pos += "-".Length;
                    int pos2 = pText.IndexOf(".", pos);
                    // The dash value ends at the first dot. If there is no dot, or it is more than
                    // 50 characters away, the comma is used, then the line break under the same
                    // rule. Example: "- SERVIDUMBRE. De paso..." gives "SERVIDUMBRE" after
                    // trimming.
                    if (pos2 == -1 || (pos2 - pos > 50))
                        pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1 || (pos2 - pos > 50))
                        pos2 = pText.IndexOf("\n", pos);
                    if (pos2 != -1)
                    {
                        r = pText.Substring(pos, pos2 - pos);
                        // Any dash value that mentions "hipoteca a favor" in any case is
                        // normalised to "HIPOTECA".
                        if (r.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            r = "HIPOTECA";
                    }
                    else
                    {
                        // With no usable end after the dash, the type is the text from the start
                        // to the first comma, or DatoNoHallado when there is no comma.
                        pos = 0;
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 != -1)
                            r = pText.Substring(pos, pos2 - pos);
                        else
                            r = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        // A title found within the first four characters (index 0 to 3) wins at
                        // once. Otherwise each later title replaces the current one only when it
                        // first appears earlier in the text, so the earliest title wins.
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            r = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (r == string.Empty)
                                r = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int posNuevoTipo = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int posActual = pText.IndexOf(r, StringComparison.CurrentCultureIgnoreCase);
                                if (posNuevoTipo < posActual)
                                    r = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // Case-sensitive "AFECTA" at an index from 1 to 14 forces "AFECCION". For
                    // example "Queda AFECTA al pago" has it at index 6.
                    if ((pText.IndexOf("AFECTA")) < 15 && (pText.IndexOf("AFECTA")) > 0)
                    {
                        r = "AFECCION";
                    }
                }
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Finds the notary of a single charge. A regex on "Notario [don|doña] &lt;words&gt;" is
        /// tried first. Then come plain-text forms around "Notario don/doña", "don " or "doña "
        /// with "Notario" present, "notario de", "autorizada por ", "autorizada en ", Catalan
        /// "notari de", "notario ", "notario," and "notari". The last resort is the ownership
        /// notary names. Line breaks are flattened first, and text from "el día" on is cut from the
        /// result.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string r = "";
            try
            {
                pText = pText.Trim().Replace("\n", " ");
                // Regex branch: after "Notario" and an optional honorific come one to seven words,
                // each followed by a space, comma, dot or dash, then "que" or punctuation. The
                // value starts after "don ", "doña " or "Notario". Commas, dots and " que" are
                // then removed, so up to seven following words can remain in the name.
                if (Regex.IsMatch(pText, "Notario( don | doña | )(\\w+(\\s|,|\\.|-)){1,7}(que|,|\\.| )", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(pText, "Notario( don | doña | )(\\w+(\\s|,|\\.|-)){1,7}(que|,|\\.| )");
                    if (m.Value.Length > 0)
                    {
                        int pos = -1;
                        if (m.Value.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = m.Value.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) + "don ".Length;
                        else if (m.Value.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = m.Value.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) + "doña ".Length;
                        else
                            pos = m.Value.IndexOf("Notario", StringComparison.CurrentCultureIgnoreCase) + "Notario".Length;
                        if (pos != -1)
                            r = m.Value.Substring(pos);
                        r = r.Replace(",", "").Replace(".", "").Replace(" que", "");
                    }
                }
                else
                {
                    //41693000120000 Aquí el formato es distinto,porque el nombre y apellido del notario vienen pospuestos
                    //al "Notario don/doña"
                    if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Notario doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The name placed after "Notario don " or "Notario doña " ends at the
                        // first comma, else the first dot, else " que motivó", else the end of the
                        // text.
                        int pos = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                        if (pos == -1)
                        {
                            pos = pText.IndexOf("Notario doña ", StringComparison.CurrentCultureIgnoreCase);
                            pos += "Notario doña ".Length;
                        }
                        else
                            pos += "Notario don ".Length;
                        int pos2 = -1;
                        if (pText.IndexOf(",", pos) != -1)
                            pos2 = pText.IndexOf(",", pos);
                        else if (pText.IndexOf(".", pos) != -1)
                            pos2 = pText.IndexOf(".", pos);
                        else if (pText.IndexOf(" que motivó") != -1)
                            pos2 = pText.IndexOf(" que motivó");
                        else
                            pos2 = pText.Length;
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    //167439
                    //16191000450000
                    else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "don " with "Notario" anywhere: the name ends at the comma, or at the
                        // dot when the comma is missing or more than LongitudMaximaNotario away.
                        // With neither, and a long text, the end is the fixed index
                        // LongitudMaximaNotario. A name still over that limit is cut at its last "
                        // el ".
                        int pos = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "don ".Length;
                        int pos2 = pText.IndexOf(",", pos);
                        if (pos2 == -1 || pos2 - pos > LongitudMaximaNotario)
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 == -1 && pText.Length > LongitudMaximaNotario)
                            pos2 = LongitudMaximaNotario;

                        r = pText.Substring(pos, pos2 - pos);
                        if (r.Length > LongitudMaximaNotario)
                        {
                            pos = r.LastIndexOf(" el ");
                            r = r.Substring(0, pos);
                        }
                        if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                            r = string.Empty;
                    }
                    else
                    {
                        if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            //17540005000000
                            int pos = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                            pos += "doña ".Length;
                            int pos2 = pText.IndexOf(",", pos);
                            if (pos2 == -1)
                                pos2 = pText.IndexOf(".", pos);
                            r = pText.Substring(pos, pos2 - pos);
                            if (r.Contains(" de las"))
                                r = r.Replace(" de las", "");
                            if (pos2 - pos > LongitudMaximaNotario)
                            {
                                string[] split2 = r.Split(' ');
                                r = string.Format("{0} {1} {2}", split2[0], split2[1], split2[2]);
                            }
                        }
                        else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            //08819003220000
                            int pos = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                            pos += "notario de".Length;
                            int pos2 = pText.IndexOf(".", pos);
                            int pos3 = pText.IndexOf(",", pos);
                            if (pos3 == -1 || (pos2 < pos3 && pos2 != -1))
                                r = pText.Substring(pos, pos2 - pos).Trim();
                            else
                            {
                                r = pText.Substring(pos, pos3 - pos).Trim();
                                if (r.Length <= 20)
                                {
                                    pos3++;
                                    int pos4 = pText.IndexOf(",", pos3);
                                    if (pos4 == -1)
                                        pos4 = pText.IndexOf(".", pos3);
                                    r = pText.Substring(pos3, pos4 - pos3).Trim();
                                }
                            }

                            // Three fixed words are removed from the result. A result still longer
                            // than LongitudMaximaNotario is cut at its first "y".
                            r = r.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                            if (r.Length > LongitudMaximaNotario)
                            {
                                if (r.IndexOf("y") != -1)
                                    r = r.Substring(0, r.IndexOf("y"));
                            }
                        }
                        else if (pText.IndexOf("autorizada por ") != -1)
                        {
                            //12057001420000
                            int pos = pText.IndexOf("autorizada por ");
                            pos += "autorizada por ".Length;
                            int pos2 = pText.IndexOf(",", pos);
                            r = pText.Substring(pos, pos2 - pos);
                            if (r.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                pos2++;
                                int pos3 = pText.IndexOf(",", pos2);
                                if (pos3 != -1)
                                    r = pText.Substring(pos2, pos3 - pos2);
                                else
                                    r = r.Substring(r.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                            }
                            else if (r.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                pos = r.IndexOf("el Notario ");
                                pos += "el Notario ".Length;
                                pos2 = 0;
                                if (r.IndexOf(" de ") != -1)
                                    pos2 = r.IndexOf(" de ");
                                r = r.Substring(pos, pos2 - pos);
                            }
                            else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                pos = pText.IndexOf("el/la notario", pos, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                                pos2 = pText.IndexOf(",", pos);
                                r = pText.Substring(pos, pos2 - pos).Trim();
                            }
                        }
                        else if (pText.IndexOf("autorizada en ") != -1)
                        {
                            //14222140050000
                            int pos = pText.IndexOf("autorizada en ");
                            if (pText.IndexOf("por", pos) != -1)
                            {
                                pos = pText.IndexOf("por", pos);
                                pos += "por".Length;
                                int pos2 = pText.IndexOf(",", pos);
                                if (pos2 == -1 && pText.IndexOf("el día ", pos) != -1)
                                    pos2 = pText.IndexOf("el día ", pos);
                                if (pText.IndexOf("Notario", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) > pos)
                                {
                                    pos = pText.IndexOf("Notario", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase);
                                    pos += "Notario".Length;
                                }
                                r = pText.Substring(pos, pos2 - pos).Trim();
                            }
                            else if (pText.IndexOf(",", pos) != -1)
                            {
                                pos = pText.IndexOf(",", pos) + 1;
                                if (pText.IndexOf(",", pos) != -1)
                                {
                                    int pos2 = pText.IndexOf(",", pos);
                                    r = pText.Substring(pos, pos2 - pos).Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            //24477000010000
                            int pos = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                            pos = pText.IndexOf(",", pos) + 1;
                            int pos2 = pText.IndexOf(",", pos);
                            r = pText.Substring(pos, pos2 - pos).Trim();
                        }
                        else
                        {
                            //15157000950000
                            //03293000040000
                            //09613000510000
                            if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int pos = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                                pos += "notario ".Length;
                                int posComa = pText.IndexOf(",", pos);
                                int posPunto = pText.IndexOf(".", pos);
                                int posQue = pText.IndexOf(" que", pos);
                                //La coge bien porque sale el signo de puntuación antes
                                //05261000350001
                                if (pText.IndexOf(" En virtud", pos) != -1 && pText.IndexOf(" En virtud", pos) < posQue)
                                    posQue = pText.IndexOf(" En virtud", pos);
                                if (posComa != -1 && posComa < posPunto && posComa < posQue)
                                    r = pText.Substring(pos, posComa - pos);
                                else if (posPunto != -1 && posPunto < posQue)
                                    r = pText.Substring(pos, posPunto - pos);
                                else if (posQue != -1)
                                    r = pText.Substring(pos, posQue - pos);
                                else
                                    r = pText.Substring(pos);
                            }
                            //15626000210000
                            else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int pos = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                                pos += "notario,".Length;
                                string[] split2 = pText.Substring(pos).Trim().Split(' ');
                                r = string.Format("{0} {1} {2}", split2[0], split2[1], split2[2]);
                            }
                            else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                //05150000120000
                                //15626000240000             
                                int pos = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                                pos += "notari".Length;
                                string[] split2 = pText.Substring(pos).Trim().Split(' ');
                                foreach (string s in split2)
                                {
                                    if (s == s.ToUpper())
                                        r = r + " " + s;
                                    else
                                        break;
                                }
                            }
                            else
                            {
                                //21524000690000
                                List<string> tmpNotario = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (string s in tmpNotario)
                                {
                                    if (pText.Replace("\n", " ").IndexOf(s) != -1)
                                        r = s;
                                }
                            }
                        }
                    }
                }
                if (r.Contains("el día"))
                    r = r.Substring(0, r.IndexOf("el día"));
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string r = "";
            try
            {
                int pos, pos2;
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //00760000070000
                    pos = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    pos += "préstamo de ".Length;
                    pos2 = pText.IndexOf("EUROS", pos, StringComparison.CurrentCultureIgnoreCase);
                    if (pos2 != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", pos2) != -1 && pText.IndexOf("CENTIMOS", pos2) - pos < LongitudMaximaImporte)
                        {
                            pos2 = pText.IndexOf("CENTIMOS", pos2);
                            pos2 += "CENTIMOS".Length;
                        }
                        else
                            pos2 += "EUROS".Length;
                    }
                    else
                    {
                        //28046000490000
                        pos2 = pText.ToUpper().IndexOf("PESETAS", pos);
                        pos2 += "PESETAS".Length;
                    }
                    r = pText.Substring(pos, pos2 - pos);
                    if (r.Contains("la cantidad de"))
                        r = r.Replace("la cantidad de", "").Trim();
                }
                else if (Regex.IsMatch(pText, "siguiente: (\\w+(\\s)){1,}de principal"))
                {
                    pText = pText.Trim().Replace("\n", " ");
                    Match m = Regex.Match(pText, "siguiente: (\\w+(\\s)){1,}de principal");
                    r = m.Value.Replace("siguiente:", "").Replace("de principal", "");
                }
                else
                {
                    if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //10046000420000
                        //21524000690000
                        //24346000520000
                        //02343000060000
                        //11407000570000
                        //08176002451411
                        //12361000250000
                        pos = pText.IndexOf("cantidad de");
                        pos2 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("de\nprincipal", StringComparison.CurrentCultureIgnoreCase);
                        if (pos == -1 || pos > pos2)
                        {
                            //19199000420000

                            //02343000060000
                            pos = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                            if (pos == -1 || pos > pos2)
                            {
                                //21200000090000
                                pText = pText.Replace("responder\nde", "responder de");
                                pos = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                                if (pos == -1)
                                {
                                    //10201000300000
                                    pos = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                    if (pos != -1)
                                        pos += "préstec de".Length;
                                    else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                        pos += "préstec concedit de".Length;
                                    }
                                    //18195001030000
                                    else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                        pos += "reclamación de".Length;
                                        if (pos != -1 && pText.IndexOf("un total de", pos) != -1)
                                            pos = pText.IndexOf("un total de", pos) + "un total de".Length;
                                    }
                                    else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                        pos += "en garantía de".Length;
                                        if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > pos)
                                            pos = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                    }
                                    else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                        pos += "en garantia de".Length;
                                    }
                                    //28046000630000
                                    else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                        pos += "préstamo concedido de".Length;
                                    }
                                    else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                        pos += "un préstamo por".Length;
                                    }
                                    else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        //19472000280000
                                        pos = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                        pos += ", de".Length;
                                    }
                                    else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        //04279001040000
                                        pos = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                        pos += "importe global de".Length;
                                        if (pText.IndexOf("esta finca ", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pos = pText.IndexOf("esta finca ", pos, pos2 - pos, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                    }
                                }
                                else
                                    pos += "responder de".Length;
                            }
                            else
                                pos += "quantitat de".Length;

                            if (pos != -1)
                                r = pText.Substring(pos, pos2 - pos).Trim();
                        }
                        else if (pos != -1 && pos < pos2)
                        {
                            pos += "cantidad de".Length;
                            r = pText.Substring(pos, pos2 - pos);
                        }
                    }
                    //Caso de DORNETEC v2
                    else if (pText.IndexOf("un principal de") != -1)
                    {
                        pos = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                        pos += "un principal de ".Length;
                        pos2 = 0;
                        if (pText.IndexOf("euros", pos) != -1)
                        {
                            pos2 = pText.IndexOf("euros", pos);
                            pos2 += "euros".Length;                         
                        }
                        else if (pText.IndexOf(",", pos) != -1)
                            pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("hipotecada por") != -1)
                    {
                        pos = pText.IndexOf("hipotecada por");
                        pos += "hipotecada por".Length;
                        pos2 = pText.IndexOf("de capital");
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("de capital") != -1)
                    {
                        pos = pText.IndexOf("crédito de");
                        pos2 = pText.IndexOf("de capital");
                        if (pos != -1)
                            pos += "crédito de".Length;
                        else
                        {
                            //03407000800000
                            if (pText.IndexOf("garantía de") != -1)
                            {
                                pos = pText.IndexOf("garantía de");
                                pos += "garantía de".Length;
                                if (pText.IndexOf("la cantidad de ", pos, pos2 - pos) != -1)
                                    pos = pText.IndexOf("la cantidad de ", pos, pos2 - pos) + "la cantidad de ".Length;
                            }
                            else if (pText.IndexOf("garantia de") != -1)
                            {
                                pos = pText.IndexOf("garantia de");
                                pos += "garantia de".Length;
                            }
                        }
                        if (pos != -1)
                            r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    //05081002770000 
                    else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                    {
                        pText = pText.Replace("\n", " ");
                        pos2 = pText.IndexOf("en concepto de límite del crédito");
                        pos = pText.IndexOf("hasta un máximo de");
                        if (pos != -1 && pos < pos2)
                        {
                            pos += "hasta un máximo de".Length;
                            r = pText.Substring(pos, pos2 - pos).Trim();
                        }
                    }
                    //06245000270000(ESCRITURA V1)
                    else if (pText.IndexOf("precio aplazado de") != -1)
                    {
                        pos = pText.IndexOf("precio aplazado de");
                        pos += "precio aplazado de".Length;
                        pos2 = pText.IndexOf("euros", pos);
                        if (pos2 != -1)
                            pos2 += "euros".Length;
                        if (pos < pos2)
                            r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("Cantidad afecta:") != -1)
                    {
                        //24255000710000(Afección urbanística)
                        pos = pText.IndexOf("Cantidad afecta:");
                        pos += "Cantidad afecta:".Length;
                        pos2 = pText.IndexOf("euros", pos);
                        pos2 = pText.IndexOf("euros", pos) + "euros".Length;
                        if (pos < pos2)
                            r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    //13301010170000
                    else if (pText.IndexOf("deuda por la suma de") != -1)
                    {
                        pos = pText.IndexOf("deuda por la suma de");
                        pos += "deuda por la suma de".Length;
                        pos2 = pText.IndexOf("por principal", pos);
                        pos2 = pText.IndexOf("por principal", pos);
                        if (pos < pos2)
                            r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("SUBASTA:") != -1)
                    {
                        pos = pText.IndexOf("SUBASTA:");
                        pos += "SUBASTA:".Length;
                        pos2 = pText.IndexOf(".", pos);
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                }

                if (r.Length > LongitudMaximaImporte)
                {
                    string[] split2 = r.Split(' ');
                    string rTmp = string.Empty;
                    for (int i = split2.Length - 1; i >= 0; i--)
                    {
                        //17544000600000
                        if (split2[i] == split2[i].ToUpper())
                            rTmp = string.Format("{0} {1}", split2[i], rTmp);
                        else
                            break;
                    }
                    r = rTmp.Trim();
                }
                return r.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string r = "";
            try
            {
                string text = pText.Replace("\n", " ");
                if (Regex.IsMatch(text, @"(,|, )(\w+(\s)){1,}para costas y gastos", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(text, @"(,|, )(\w+(\s)){1,}para costas y gastos", RegexOptions.IgnoreCase);
                    r = m.Value.ToLower().Replace("para costas y gastos", "").Replace(",", "");
                }
                else
                {
                    int pos, pos2;
                    if (text.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //06085001340000
                        //14210060170000
                        pos = text.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                        if (text.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos = text.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                        pos2 = text.Substring(0, pos).LastIndexOf("intereses de demora");
                        if (pos2 != -1 && pos2 < pos)
                        {
                            pos2 += "intereses de demora".Length;
                            r = text.Substring(pos2, pos - pos2);
                            if (r.Contains("la cantidad de"))
                                r = r.Substring(r.IndexOf("la cantidad de") + "la cantidad de".Length);
                            //06245000270000
                            //11350007480000
                            else if (r.Contains("y de"))
                                r = r.Substring(r.IndexOf("y de") + "y de".Length);
                            //06245000270000
                            else if (r.Contains("y,"))
                                r = r.Substring(r.IndexOf("y,") + "y,".Length).Trim();
                            else if (r.Contains("que ascienden a"))
                            {
                                //05101991141000
                                //07354000551544
                                //08810003090000
                                //17053000240000
                                r = r.Substring(r.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                                if (r.IndexOf(",") != -1)
                                    r = r.Substring(r.IndexOf(",") + 1);
                            }
                            r = r.Replace(",", "").Trim();
                            r = r.Replace(" por ciento", "%");
                            if (r.StartsWith("y"))
                                r = r.Substring(1);
                        }
                        else
                        {
                            if (text.IndexOf("intereses ordinarios") != -1)
                            {
                                //04576000190000
                                pos2 = text.IndexOf("intereses ordinarios");
                                pos2 = "intereses ordinarios".Length + pos2;
                                if (text.IndexOf(";", pos2) != -1 && text.IndexOf(";", pos2) + 1 < pos)
                                    pos2 = text.IndexOf(";", pos2) + 1;
                                r = text.Substring(pos2, pos - pos2);

                            }
                            else
                            {
                                //11243000630000
                                //07354000251160
                                //12057010431383
                                //16030000120000
                                //10045000420000
                                //16030000160000
                                //17636000031313
                                //21307000020000
                                //20379000730000
                                //20389000850000
                                //20261009660000
                                if (text.Substring(0, pos).LastIndexOf(", y") != -1)
                                {
                                    pos2 = text.Substring(0, pos).LastIndexOf(", y");
                                    pos2 += ", y".Length;
                                }
                                else if (text.Substring(0, pos).LastIndexOf("la cantidad de") != -1)
                                {
                                    pos2 = text.Substring(0, pos).LastIndexOf("la cantidad de");
                                    pos2 += "la cantidad de".Length;
                                }
                                else if (text.Substring(0, pos).LastIndexOf("anual ") != -1 && text.Substring(0, pos).LastIndexOf(";") > text.Substring(0, pos).LastIndexOf("anual "))
                                {
                                    pos2 = text.Substring(0, pos).LastIndexOf(";");
                                    pos2 += ";".Length;
                                }
                                else if (text.Substring(0, pos).LastIndexOf("anual ") != -1)
                                {
                                    pos2 = text.Substring(0, pos).LastIndexOf("anual ");
                                    pos2 += "anual ".Length;
                                }
                                else if (text.Substring(0, pos).LastIndexOf(" y de ") != -1)
                                {
                                    //06097009090000
                                    pos2 = text.Substring(0, pos).LastIndexOf(" y de ");
                                    pos2 += " y de ".Length;
                                }
                                else if (text.Substring(0, pos).LastIndexOf(" y ") != -1)
                                {
                                    pos2 = text.Substring(0, pos).LastIndexOf(" y ");
                                    pos2 += " y ".Length;
                                }
                                else if (text.Substring(0, pos).LastIndexOf("; ") != -1)
                                {
                                    pos2 = text.Substring(0, pos).LastIndexOf("; ");
                                    pos2 += "; ".Length;
                                }
                                r = text.Substring(pos2, pos - pos2).Trim();
                                if (r.EndsWith(","))
                                    r = r.Remove(r.LastIndexOf(","));
                                if (r.IndexOf(" que") != -1)
                                    r = r.Remove(r.LastIndexOf(" que"));
                            }
                        }
                    }
                    else if (text.IndexOf("para costas") != -1)
                    {
                        //21316000430000
                        pos = text.IndexOf("para costas");
                        pos2 = text.Substring(0, pos).LastIndexOf("intereses de demora");
                        if (pos2 == -1)
                        {
                            pos2 = text.Substring(0, pos).LastIndexOf("de ");
                            if (pos2 != -1 && pos2 < pos)
                                pos2 += "de ".Length;
                        }
                        else
                        {
                            pos2 += "intereses de demora".Length;
                            //Hay que descartar el pos2 para que no coja una posición que está antes del tipo de interés
                            //11252000720501
                            if (pos2 < text.IndexOf("la cantidad de", pos2))
                            {
                                pos2 = text.IndexOf("la cantidad de", pos2);
                                pos2 += "la cantidad de".Length;
                            }
                            else if (pos2 < text.IndexOf("y de", pos2))
                            {
                                pos2 = text.IndexOf("y de", pos2);
                                pos2 += "y de".Length;
                            }
                        }
                        if (pos2 < pos)
                        {
                            r = text.Substring(pos2, pos - pos2).Replace(",", "").Trim();
                            if (r.StartsWith("y"))
                                r = r.Substring(1);
                        }
                    }
                    else if (text.IndexOf("de costas y gastos") != -1)
                    {
                        //17154000050000
                        pos = text.IndexOf("de costas y gastos");
                        pos2 = text.Substring(0, pos).LastIndexOf("de ");
                        if (pos2 != -1 && pos2 < pos)
                        {
                            pos2 += "de ".Length;
                            if (text.IndexOf(";", pos2, pos - pos2) != -1)
                                pos2 = text.IndexOf(";", pos2, pos - pos2) + 1;
                            r = text.Substring(pos2, pos - pos2);
                            if (r.Contains("EUROS"))
                                r = r.Substring(0, r.IndexOf("EUROS") + "EUROS".Length);
                        }

                    }
                    else if (text.IndexOf("per a costes") != -1)
                    {
                        //03631000870000
                        pos = text.IndexOf("per a costes");
                        pos2 = text.Substring(0, pos).LastIndexOf("de ");
                        if (pos2 != -1 && pos2 < pos)
                        {
                            pos2 += "de ".Length;
                            r = text.Substring(pos2, pos - pos2);
                        }
                    }
                    else if (text.IndexOf("costas y gastos judiciales") != -1)
                    {
                        //09489002360000
                        //19193000150000
                        pos2 = text.IndexOf("costas y gastos judiciales");
                        pos2 += "costas y gastos judiciales".Length;
                        pos = text.IndexOf("euros", pos2, StringComparison.CurrentCultureIgnoreCase);                        
                        pos += "euros".Length;
                        r = text.Substring(pos2, pos - pos2);
                        r = r.Replace("de ", "");
                    }
                    else if (text.IndexOf("por intereses y costas") != -1)
                    {
                        //24330000480000
                        text = text.Substring(0, text.IndexOf("por intereses y costas"));
                        pos2 = text.LastIndexOf("y") + 1;
                        r = text.Substring(pos2);
                    }
                    //02191000650000
                    else if (pText.IndexOf("\ncostas :") != -1)
                    {
                        pos2 = pText.IndexOf("\ncostas :");
                        pos2 = "\ncostas :".Length + pos2;
                        pos = pText.IndexOf(".", pos2);
                        r = pText.Substring(pos2, pos - pos2);

                    }
                    //05067006570000
                    else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                    {
                        text = text.Replace("por\ncostas judiciales", "por costas judiciales");
                        pos2 = text.IndexOf("por costas judiciales");
                        pos = text.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                        if (text.IndexOf(";", pos2) != -1 && pos2 + "por costas judiciales".Length == text.IndexOf(";", pos2))
                        {
                            pos = text.IndexOf("por costas judiciales", pos2);
                            pos2 = text.Substring(0, pos).LastIndexOf(";");
                        }
                        r = text.Substring(pos2, pos - pos2);
                        r = r.Replace("de ", "");
                        r = r.Replace(";", "");
                    }
                }
                return r.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Lending entity. The first of BANCO, GARRILIX or CAJA, in that order, up to the next comma.
        /// Then fixed names for a few lenders, then "AGENCIA ...", then the name after "a favor de
        /// la entidad". Results over six words keep only their leading uppercase words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string r = "";
            try
            {
                pText = pText.Replace("\n", " ");
                pText = pText.Replace("&acute;", "'");
                int pos, pos2;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (pos == -1)
                        pos = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (pos == -1)
                        pos = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    pos2 = pText.IndexOf(",", pos);
                    r = pText.Substring(pos, pos2 - pos);
                    //26459000040000
                    if (r.Length > LongitudMaximaDescripcionBanco)
                    {
                        pos2 = pText.IndexOf("\n", pos);
                        if (pos2 != -1)
                            r = pText.Substring(pos, pos2 - pos);
                        //43925004030000
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            r = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    r = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    r = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    pos = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    pos2 = pText.IndexOf(",", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    r = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    pos = pText.IndexOf("AGENCIA");
                    pos2 = pText.IndexOf(",", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                //17255002300000
                else if (pText.Contains("a favor de la entidad"))
                {
                    pos = pText.IndexOf("a favor de la entidad");
                    pos += "a favor de la entidad".Length;
                    pos2 = pText.IndexOf(",", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }

                string[] split = r.Split(' ');
                if (split.Length > 6)
                {
                    r = string.Empty;
                    for (int i = 0; i < split.Length; i++)
                    {
                        if (split[i] == split[i].ToUpper())
                            r += " " + split[i];
                        else
                            break;
                    }
                }
                r = r.Replace("\n", " ");
                if (r.EndsWith(";"))
                    r = r.Remove(r.LastIndexOf(";"));
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string r = "";
            try
            {
                string text = pText.Trim().Replace("\n", " ");
                //14207000290000 v2
                int pos = pText.LastIndexOf("escritura", StringComparison.CurrentCultureIgnoreCase);
                if (pos == pText.LastIndexOf("escritura hasta", StringComparison.CurrentCultureIgnoreCase))
                    pos = pText.IndexOf("escritura", StringComparison.CurrentCultureIgnoreCase);
                //15157000950000 v2
                if (pos == -1 && pText.IndexOf("escriptura", StringComparison.CurrentCultureIgnoreCase) != -1)
                    pos = pText.IndexOf("escriptura", StringComparison.CurrentCultureIgnoreCase);
                else if (pos == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    pos = pText.IndexOf("- FORMALIZADA");
                else if (pos == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    pos = pText.IndexOf("-FORMALIZADA");

                if (pos != -1)
                {
                    bool continuar = true;
                    int pos5 = -1;
                    if (pText.IndexOf("día", pos) != -1)
                        pos5 = pText.IndexOf("día", pos);
                    else if (pText.IndexOf("dia", pos) != -1)
                        pos5 = pText.IndexOf("dia", pos);
                    if(pos5 == -1 || pos5 - pos > 100)
                        continuar = false;
                    else
                        pos = pos5;
                    int pos2;
                    if (continuar)
                    {
                        pos += "día ".Length;
                        pos2 = pText.IndexOf(".", pos);
                        if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos) && pText.IndexOf(",", pos) != -1))
                            pos2 = pText.IndexOf(",", pos);
                        else if (pos2 == -1 || (pos2 > pText.IndexOf(" que", pos) && pText.IndexOf(" que", pos) != -1))
                            pos2 = pText.IndexOf(" que", pos);

                        //40990000650000
                        if (pos2 != -1 && pText.IndexOf(" ante", pos) != -1 && pText.IndexOf(" ante", pos) < pos2)
                            pos2 = pText.IndexOf(" ante", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    //28046000490000
                    else if (Regex.IsMatch(text, @"escritura( p(ú|u)blica | )de fecha (\w+(\s)){1,10}otorgada", RegexOptions.IgnoreCase))
                    {
                        Match m = Regex.Match(text, @"escritura( p(ú|u)blica | )de fecha (\w+(\s)){1,10}otorgada", RegexOptions.IgnoreCase);
                        pos = m.Value.IndexOf("fecha", StringComparison.CurrentCultureIgnoreCase);
                        pos += "fecha".Length;
                        pos2 = m.Value.IndexOf("otorgada", pos, StringComparison.CurrentCultureIgnoreCase);
                        r = m.Value.Substring(pos, pos2 - pos);
                    }
                    //25114000220000
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        pos = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", pos) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                pos = pText.IndexOf("Con Fecha ");
                                pos += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", pos) != -1)
                        {
                            pos = pText.IndexOf("de fecha ", pos);
                            pos += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", pos) != -1)
                        {
                            //18797000330000
                            pos = pText.IndexOf("con la fecha ", pos);
                            pos += "con la fecha ".Length;
                        }
                        pos2 = pText.IndexOf(".", pos);
                        if (pos2 > pText.IndexOf(",", pos))
                            pos2 = pText.IndexOf(",", pos);
                        string txt = pText.Substring(pos, pos2 - pos);
                        if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= pos2 + 1)
                                pos2 = pText.IndexOf(".", pos2 + 1);
                        }
                        r = pText.Substring(pos, pos2 - pos).Trim();
                        //Comprobamos que la fecha es correcta,ya que hay veces que es un texto enorme
                        if (!Regex.IsMatch(r, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !Regex.IsMatch(r, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(r, @"[0-9]+/[0-9]+/[\d]"))
                            r = DatoNoHallado;
                        if (r.IndexOf("de ") != -1 && r.IndexOf("de ") < 2)
                            r = r.Substring(2);
                        if (r.IndexOf("- CONSTITUIDA") != -1)
                            r = r.Substring(0, r.IndexOf("- CONSTITUIDA"));
                    }
                    //Parece que la escritura no esta al lado de la "FORMALIZADA EN ESCRITURA"
                    //De todas formas pone "día" y la puedo capturar por ese lado
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        pos = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        pos += "el día".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        pos = pText.IndexOf("escritura autorizada el");
                        pos += "escritura autorizada el".Length;
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 - pos > 100)
                            pos2 = -1;
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por el notario", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por la notaria", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    //Del siguiente caso hay muchos formatos distintos,he intentado ajustarme a todas las posibilidades
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        pos = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", pos) != -1 && pText.IndexOf("fecha", pos) - pos < 100)
                        {
                            pos = pText.IndexOf("fecha", pos);
                            if (pos != -1)
                            {
                                pos += "fecha".Length;
                                pos2 = pText.IndexOf("que ha motivado", pos);
                                if (pos2 != -1)
                                    r = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", pos) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", pos) != -1 && pText.IndexOf("ante el Notario", pos) < pText.IndexOf(".", pos))
                                    {
                                        pos2 = pText.IndexOf("ante el Notario", pos);
                                        r = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", pos) != -1 && pText.IndexOf(",", pos) < pText.IndexOf(".", pos))
                                    {
                                        pos2 = pText.IndexOf(",", pos);
                                        r = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                                    }
                                    else
                                        pos2 = pText.IndexOf(".", pos);
                                    r = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", pos) != -1 && pText.IndexOf(", el", pos) - pos < 100)
                        {
                            //16259003330000
                            pos = pText.IndexOf(", el", pos);
                            pos += ", el".Length;
                            pos2 = pText.IndexOf(",", pos);
                            r = pText.Substring(pos, pos2 - pos).Replace("\n", " ").Trim();
                        }

                    }
                    //12154000460000
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        pos = pText.IndexOf("escritura otorgada el");
                        if (pos == -1)
                            pos = pText.IndexOf("escritura otorgada en");
                        pos += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", pos) != -1 && pText.IndexOf("el", pos) > pos && pText.IndexOf("el", pos) < pText.IndexOf(", ante", pos))
                                pos = pText.IndexOf("el", pos) + "el".Length;
                        }
                        pos2 = pText.IndexOf(",", pos);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("por el notario", pos, StringComparison.CurrentCultureIgnoreCase);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf(".", pos);
                        if (pos2 == -1 || (pText.IndexOf("de fecha ", pos) != -1 && pos2 < pText.IndexOf("de fecha ", pos)))
                        {
                            pos = pText.IndexOf("de fecha ", pos) + "de fecha ".Length;
                            pos2 = pText.IndexOf(",", pos);
                        }
                        //21524000690000
                        if (pos2 == -1 || (pText.IndexOf("ante ", pos, pos2 - pos) != -1 && pos2 > pText.IndexOf("ante ", pos, pos2 - pos)))
                            pos2 = pText.IndexOf("ante ", pos, pos2 - pos);
                        r = pText.Substring(pos, pos2 - pos);
                        r = r.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        pos = pText.IndexOf(" escritura de");
                        pos += " escritura de".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        pos = pText.IndexOf(" en escritura");
                        pos += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", pos) != -1)
                            pos = pText.IndexOf(" de fecha", pos) + " de fecha".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    else if (pText.IndexOf("el ", pos) != -1)
                    {
                        pos = pText.IndexOf("el ", pos);
                        pos += "el ".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else if (pText.IndexOf("fecha", pos) != -1)
                    {
                        pos = pText.IndexOf("fecha", pos);
                        pos += "fecha".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    //Hay caso que no retorna FechaEscritura como el de Murcia,porque la escritura está introducida
                    //dentro de un paréntesis
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        pos = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        r = pText.Substring(pos, pos2 - pos);
                        if (r.EndsWith("."))
                            r = r.Substring(0, r.LastIndexOf("."));
                        r = r.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        pos = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        pos2 = pText.IndexOf("Participación:", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                }
                if (r.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    r = r.Substring(0, r.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (r.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    r = r.Substring(0, r.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (r.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    r = r.Substring(0, r.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (r.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    r = r.Substring(0, r.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return r.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string r = "";
            try
            {

                int pos, pos2;
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    pos = pText.IndexOf("Fecha:", pos, StringComparison.CurrentCultureIgnoreCase);
                    if (pos != -1)
                    {
                        pos += "Fecha:".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        if (pos2 != -1)
                            r = pText.Substring(pos, pos2 - pos);
                        else if (pText.IndexOf("Población", pos) != -1)
                            r = pText.Substring(pos, pText.IndexOf("Población", pos) - pos);
                        else
                            r = pText.Substring(pos);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    pos = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1)
                            pos = pText.IndexOf("de fecha", pos) + "de fecha".Length;
                        else
                            pos = pText.IndexOf("de", pos) + "de".Length;
                    }
                    pos2 = pText.IndexOf("\n", pos);
                    //05081002230000
                    if (pos2 == -1 || (pos2 != -1 && pText.IndexOf(".", pos) < pos2))
                        pos2 = pText.IndexOf(".", pos);
                    r = arreglarFecha(pText, pos, pos2);

                    //Por temas del final de los puntos
                    if (r.EndsWith("."))
                        r = r.Substring(0, r.LastIndexOf("."));
                }
                else
                {
                    //19243000390000
                    //09870002560000
                    //08175000250000
                    //03261000380000
                    //01635000060000
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        pos = pText.IndexOf("- CONSTITUIDA");
                        if (pText.IndexOf("con la fecha ", pos) != -1)
                        {
                            pos = pText.IndexOf("con la fecha ", pos);
                            pos += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", pos) != -1)
                        {
                            pos = pText.IndexOf("con fecha ", pos);
                            pos += "con fecha ".Length;
                        }
                        pos2 = pText.IndexOf(".", pos);
                        string txt = pText.Substring(pos, pos2 - pos);
                        if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= pos2 + 1)
                                pos2 = pText.IndexOf(".", pos2 + 1);
                        }
                        r = pText.Substring(pos, pos2 - pos).Trim();
                        //Metemos esto para quitar el "de 2 de marzo de 2015"
                        if (r.IndexOf("de ") != -1 && r.IndexOf("de ") < 3)
                            r = r.Substring(3);
                    }
                    //28046000380000
                    //07070000070000
                    //28046000640000
                    //03168000330000
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        pos = pText.IndexOf("Constituída");
                        if (pText.IndexOf("de fecha ", pos) != -1 || pText.IndexOf("de\nfecha ", pos) != -1)
                        {
                            if (pText.IndexOf("de fecha ", pos) != -1)
                                pos = pText.IndexOf("de fecha ", pos);
                            else
                                pos = pText.IndexOf("de\nfecha ", pos);
                            pos += "de fecha ".Length;
                        }
                        pos2 = pText.IndexOf(".", pos);
                        if (pos2 == -1 && pText.IndexOf("\n", pos) != -1)
                            pos2 = pText.IndexOf("\n", pos);
                        //37141000240000
                        //46922010070000
                        if (pText.EndsWith("Constituída"))
                            r = DatoNoHallado;
                        else
                            r = arreglarFecha(pText, pos, pos2);
                    }
                    else
                    {
                        pos = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (pos == -1)
                            pos = pText.IndexOf("inscripció");
                        if (pos != -1)
                        {
                            if (pText.IndexOf("fecha", pos) != -1)
                            {
                                pos = pText.IndexOf("fecha", pos);
                                pos += "fecha ".Length;
                                pos2 = pText.IndexOf(".", pos);
                                //Cuando no hay "," en las fechas completas
                                if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos) && pText.IndexOf(",", pos) != -1))
                                    pos2 = pText.IndexOf(",", pos);
                                if (pos2 != -1 && pText.IndexOf(" los", pos) != -1 && pos2 > pText.IndexOf(" los", pos))
                                    pos2 = pText.IndexOf(" los", pos);
                                if (pos2 != -1)
                                {
                                    string txt = pText.Substring(pos, pos2 - pos);
                                    txt = txt.Replace("\n", " ");
                                    if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= pos2 + 1)
                                        {
                                            //19243000390000
                                            if (pText.IndexOf("\n", pos2) != -1)
                                                pos2 = pText.IndexOf("\n", pos2);
                                            //08067004800000
                                            else if (pText.IndexOf(" Folio", pos2) != -1)
                                                pos2 = pText.IndexOf(" Folio", pos2);
                                            else
                                                pos2 = -1;
                                        }
                                        if (pos2 > pText.IndexOf(",", pos) && pText.IndexOf(",", pos) != -1)
                                            pos2 = pText.IndexOf(",", pos);
                                    }
                                }
                                if (pos2 == -1)
                                    r = pText.Substring(pos);
                                else
                                    r = pText.Substring(pos, pos2 - pos);

                                if (r.IndexOf("al folio") != -1)
                                    r = r.Substring(0, r.IndexOf("al folio"));
                                r = r.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", pos) != -1)
                            {
                                pos = pText.IndexOf("data", pos);
                                pos += "data ".Length;
                                pos2 = pText.IndexOf(".", pos);
                                if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos) && pText.IndexOf(",", pos) != -1))
                                    pos2 = pText.IndexOf(",", pos);
                                if (pos2 == -1)
                                    pos2 = pText.IndexOf("\n", pos);
                                if (pos2 == -1)
                                    r = pText.Substring(pos);
                                else
                                    r = pText.Substring(pos, pos2 - pos);
                            }
                            //de fecha xx
                            else if (pText.IndexOf("de fecha ", 0, pos) != -1)
                            {
                                pos = pText.IndexOf("de fecha ", 0, pos);
                                pos += "de fecha ".Length;
                                pos2 = pText.IndexOf(",", pos);
                                if (pText.IndexOf("motivada por", pos) != -1 && pText.IndexOf("motivada por", pos)<pos2)
                                    pos2 = pText.IndexOf("motivada por", pos);
                                //16203000480000V1
                                if (pos2 == -1 && pText.IndexOf(".", pos) != -1)
                                    pos2 = pText.IndexOf(".", pos);
                                //No puedo aplicar siempre el arreglarFecha en vez del replace de "."
                                //porque hay fechas que llevan el distintivo de "."
                                r = arreglarFecha(pText, pos, pos2).Trim();
                            }
                            else if (pText.IndexOf("día", pos, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                   (pText.IndexOf("día de hoy", pos) == -1 || pText.IndexOf("día de hoy", pos) != pText.IndexOf("día", pos, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                pos = pText.IndexOf("día", pos);
                                //Borramos el articulo "el" porque si no no puedo mirar si coinciden con la Escritura
                                pos += "dia ".Length;
                                pos2 = pText.IndexOf(".", pos);
                                if (pos2 == -1 || (pos2 > pText.IndexOf(",", pos) && pText.IndexOf(",", pos) != -1))
                                    pos2 = pText.IndexOf(",", pos);
                                if (pos2 == -1)
                                    pos2 = pText.IndexOf("\n", pos);
                                if (pos2 == -1)
                                    r = pText.Substring(pos);
                                else
                                    r = pText.Substring(pos, pos2 - pos);
                            }
                            else if (pText.IndexOf("practicada el ", pos) != -1)
                            {
                                pos = pText.IndexOf("practicada el ", pos);
                                pos += "practicada el ".Length;
                                pos2 = pText.IndexOf(",", pos);
                                //05067006570000 Tampoco tiene coma
                                if (pos2 == -1 && pText.IndexOf(" en", pos) != -1)
                                    pos2 = pText.IndexOf(" en", pos);
                                r = pText.Substring(pos, pos2 - pos);
                            }
                            //52270000180000
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                pText = pText.Replace("\n", " ");
                                pos = pText.IndexOf("suscrita en ");
                                pos += "suscrita en ".Length;
                                if (pText.IndexOf(" el ", pos) != -1)
                                    pos = pText.IndexOf(" el ", pos) + " el ".Length;
                                pos2 = pText.IndexOf(".", pos);
                                r = arreglarFecha(pText, pos, pos2);
                            }
                            else
                            {
                                //15157000960000
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int pos3 = pText.LastIndexOf("fecha");
                                    if (pos3 < pos)
                                    {
                                        pos3 += "fecha".Length;
                                        pos2 = pText.IndexOf(",", pos3);
                                        if (pos2 == -1)
                                            pos2 = pText.IndexOf(".", pos3);
                                        string txt = pText.Substring(pos3, pos2 - pos3);
                                        if (txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= pos2 + 1)
                                                pos2 = pText.IndexOf("\n", pos2);
                                        }
                                        r = pText.Substring(pos3, pos2 - pos3);
                                        if (r.EndsWith("."))
                                            r = r.Substring(0, r.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }
                //16205001830000
                r = r.Replace(".", "");
                return r.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Maturity date of a charge. Tried in order: "vencimiento final el día", "fecha de
        /// vencimiento del", "vencimiento el", amortisation term, "vencerá día", Catalan term, any
        /// "vencimiento" with a "día" within 100 characters, "hasta el [día]", "plazo ... termina
        /// el". Results that are only "vencimiento alnevexdo"/"vencimiento del préstamo", or that
        /// mention monthly payments, are discarded.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string r = "";
            try
            {
                int pos, pos2;
                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    pos += "vencimiento final el día".Length;
                    pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                //05067006570000
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //14619000060000
                    if(pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel","fecha de vencimiento del");

                    pos = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    pos += "fecha de vencimiento del".Length;
                    pos2 = pText.IndexOf(",", pos);
                    if (pos2 == -1 || (pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pos2))
                    {
                        pos2 = pText.IndexOf(".", pos);
                        if (pos2 != -1)
                        {
                            string txt = pText.Substring(pos, pos2 - pos);
                            if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= pos2 + 1)
                                    pos2 = pText.IndexOf(".", pos2 + 1);
                            }
                        }
                    }
                    r = pText.Substring(pos, pos2 - pos).Trim();
                    r = r.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    pos += "vencimiento el".Length;
                    pos2 = pText.IndexOf(".", pos);
                    r = arreglarFecha(pText, pos, pos2).Trim();
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    pos += "plazo de amortización".Length;
                    pos2 = pText.IndexOf(",", pos);
                    if(pText.IndexOf("hasta el día",pos,pos2-pos) != -1)
                        pos = pText.IndexOf("hasta el día", pos, pos2 - pos) + "hasta el día".Length;
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    pos += "vencerá día".Length;
                    pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos).Trim();
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //12619000560000
                    pos = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    pos = pText.IndexOf("en el termini de", pos);
                    if (pos != -1)
                    {
                        pos += "en el termini de".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int pos3 = pText.IndexOf("día", pos);
                    //11243000630000
                    int pos4 = pText.IndexOf(",", pos);
                    int pos5 = pText.IndexOf(".", pos);
                    //12611000400000
                    if (pos3 != -1 && pos3 - pos < 100)
                    {
                        pos = pos3 + "día".Length;
                        if (pos4 != -1 && pos4 < pos5)
                            r = pText.Substring(pos, pos4 - pos).Trim();
                        else if (pos5 != -1)
                            r = pText.Substring(pos, pos5 - pos).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf("el ", pos, StringComparison.CurrentCultureIgnoreCase);
                            pos += "el ".Length;
                            pos2 = pText.IndexOf(",", pos);
                            if (pos2 != -1)
                                r = pText.Substring(pos, pos2 - pos);
                        }
                    }
                }
                else if (Regex.IsMatch(pText.Replace("\n", " "), @"hasta el( d(í|i)a | )"))
                {
                    Match m = Regex.Match(pText.Replace("\n", " "), @"hasta el( d(í|i)a | )");
                    pos = pText.IndexOf(m.Value);
                    pos += m.Value.Length;
                    pos2 = pText.IndexOf(";", pos);
                    //Metido(";") para el caso de discurra
                    if (pos2 == -1 || (pText.IndexOf(".", pos) != -1 && pText.IndexOf(".", pos) < pos2))
                        pos2 = pText.IndexOf(".", pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    pos = pText.IndexOf("termina el", pos);
                    if (pos != -1)
                    {
                        pos += "termina el".Length;
                        pos2 = pText.IndexOf(",", pos);
                        r = pText.Substring(pos, pos2 - pos).Trim();
                    }
                    else
                    {
                        //14050000320000
                        if (pText.IndexOf("hasta el día") != -1)
                        {
                            pos = pText.IndexOf("hasta el día");
                            pos += "hasta el día".Length;
                            pos2 = pText.IndexOf(".", pos);
                            int pos3 = pText.IndexOf(",", pos);
                            if (pos2 != -1 && (pos2 < pos3 || pos3 == -1))
                                r = pText.Substring(pos, pos2 - pos).Trim();
                            else
                                r = pText.Substring(pos, pos3 - pos).Trim();
                            r = arreglarFecha(pText, pos, pos2);
                        }
                        //25834000030000 Tiene palabras luego de la fecha
                        else if (pText.IndexOf("finaliza el día") != -1)
                        {
                            pos = pText.IndexOf("finaliza el día");
                            pos += "finaliza el día".Length;
                            pos2 = pText.IndexOf(".", pos);
                            r = pText.Substring(pos, pos2 - pos).Trim();
                        }
                        else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                        {
                            pos = pText.IndexOf("exceder en ningún caso del día");
                            pos += "exceder en ningún caso del día".Length;
                            pos2 = pText.IndexOf(",", pos);
                            r = pText.Substring(pos, pos2 - pos).Trim();
                        }
                    }
                }
                //Están cogiendo "vencimiento alnevexdo"
                //06011000280000
                //13058000730000
                //08181000580000
                //06023000020000
                if (r == "vencimiento alnevexdo" || r == "vencimiento del préstamo")
                    r = string.Empty;
                //Para los que elevan las cargas
                //12102005680000                
                if (r.Contains("MENSUALES"))
                    r = string.Empty;
                return r.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string r = "";
                if (Regex.IsMatch(pText, @"inscripción \d+"))
                {
                    Match m = Regex.Match(pText, "inscripción \\d+");
                    r = m.Value.Replace("inscripción", "");
                }
                return r.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                //18168000020000
                string txt = pText.Substring(p1, p2 - p1);
                txt = txt.Replace("\n", " ");
                int numTmp = -1;
                //Hacemos esta comprobación porque hay casos
                //en los que la fecha viene con días numericos entonces si que hay que quitarlos
                if (int.TryParse(txt.Split(' ').Last(), out numTmp))
                {
                    if (txt.LastIndexOf(" ") != -1 && txt.Substring(txt.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        txt = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return txt;
            }
            catch (Exception e)
            {
                throw e;
            }            
        }

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string r = "";
            try
            {
                int pos, pos2;
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    pos = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    pos += ("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------").Length;
                    pos2 = pText.IndexOf(separadorA, pos);
                    r = pText.Substring(pos, pos2 - pos);
                }
                //15813000420000
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    //15712000810000
                    //15712000620000
                    //12267000360000
                    pos = pText.IndexOf("Asientos pendientes de despacho:");
                    pos += "Asientos pendientes de despacho:".Length;
                    pos2 = pText.IndexOf("-\n", pos);
                    r = pText.Substring(pos, pos2 - pos).Replace("\n", " ");
                }
                //09987000100000
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    pos = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    pos += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    pos2 = pText.IndexOf(".", pos) + 1;
                    r = pText.Substring(pos, pos2 - pos).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        pos = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        pos += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        pos2 = pText.IndexOf("\n", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    //06860000180000
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        pos = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        pos += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        pos2 = pText.IndexOf("__________", pos);
                        r = pText.Substring(pos, pos2 - pos).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        r = "NO hay documentos pendientes de despacho.";
                    }
                    //14207000290000
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        pos = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        pos2 = pText.IndexOf(".", pos);
                        r = pText.Substring(pos, pos2 - pos);
                    }
                    //10338002230000 El Título es distinto
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        pos = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        pos += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        //SIN PENDES - No hay documentos pendientes de despacho.
                        if (pText.IndexOf("SIN PENDES", pos) != -1)
                            r = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", pos) != -1)
                            r = pText.Substring(pos, pText.IndexOf("ADVERTENCIA:", pos) - pos);
                        //Sin asientos pendientes
                        else if (pText.IndexOf("\n_____________________________________________\n", pos) != -1)
                            r = pText.Substring(pos, pText.IndexOf("\n_____________________________________________\n", pos) - pos);
                        else if (pText.IndexOf("AVISO:", pos) != -1)
                            r = pText.Substring(pos, pText.IndexOf("AVISO:", pos) - pos);
                        if (r.Trim().Length == 0)
                            r = SinAsientosPendientes;
                    }
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        pos += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                        if (pText.IndexOf("NO EXISTEN\n", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos2 = pText.IndexOf("\n", pos);
                            r = pText.Substring(pos, pos2 - pos);
                        }
                    }
                    else
                    {
                        //22108002250000 (Ojo aparece SIN ASIENTOS PENDIENTES sin asterisco detrás)
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            r = SinAsientosPendientes;
                    }
                }
                //09987000100000
                if (r.Length == 0)
                    r = string.Empty;
                return r.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
