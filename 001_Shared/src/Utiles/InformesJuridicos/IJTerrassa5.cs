/*
 * Parses the plain text of a land-registry note, held in pNota.TextoCompleto, and fills the same
 * NotaSimple with its pending entries, property data, ownership and charges. Procesar runs four
 * extraction steps in a fixed order. Each step first cuts a section out of the text between
 * literal Spanish or Catalan headings, then runs position-based searchers (IndexOf, Substring and
 * a few regexes) over that section, sometimes falling back to the whole text. Most searchers catch
 * their own exceptions and return a fixed error message instead, so a missing marker does not stop
 * the rest of the note. The charges section is split by SepararBloqueCargas into one string per
 * charge, and each string is then parsed field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Inherits from UtilesProcesarNotas the shared markers and limits used throughout:
    /// DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas,
    /// SinAsientosPendientes, FinCargas, separadorC, the DefinicionTitulos array of charge and
    /// title names, and the LongitudMaxima* length limits. Nothing in this class keeps state
    /// between calls. Every method reads its text argument and returns a value or fills the note
    /// passed in.
    /// </summary>
    public class IJTerrassa5 : UtilesProcesarNotas
    {
        /// <summary>
        /// Mutates the NotaSimple it receives and returns that same instance. The order of the
        /// steps matters: ExtraerCargas is handed pNota.Titularidad.Notario, and that value is only
        /// assigned inside ExtraerTitularidades, which replaces Titularidad with a new object.
        /// Swapping those two calls would give the charge step whatever notary the note held
        /// before, and possibly a null Titularidad.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-entries step reads only TextoCompleto and writes only
            // AsientosPendientesDiario. Its position in the sequence therefore does not depend on
            // the steps that follow it.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the ownership section, which is the text between the
        /// "Titular registral:" and "Cargas sobre la finca:" headings. Holder names, date, notary
        /// and title are read only from that section. Folio, volume and book fall back to a search
        /// over the whole note when the section gives nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            //Titularidades
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // A fresh object is created on every call, so values from an earlier run on the same
            // note are never mixed in.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            // If the headings were not found, ObtenerBloqueTitularidades returns an empty string.
            // These searchers then work on empty text, and most of them return empty values.
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Fallback rule: only a result equal to DatoNoHallado or an empty string triggers a
            // second search over the full text. The searcher's own error text ("Error") is
            // neither, so a failure does not re-run the search. ObtenerFolio takes the last "folio
            // " occurrence, so over the full note it may find a reference from a later section.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // Same fallback rule as the folio. ObtenerTomo also takes the last "tomo " (or "Tomo")
            // occurrence in whatever text it is given.
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            // Same fallback rule as the folio, applied to the book number. ObtenerLibro looks for
            // the last "libro " and then "Libro ".
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills a new DatosFinca. The property description is cut first and serves as the
        /// preferred source for address, coefficient, IDUFIR and cadastral reference. Each of those
        /// four falls back to the full text only when the description gives an empty string.
        /// Surface, property number and section are always read from the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            //Datos Finca
            pNota.DatosFinca = new DatosFinca();
            // Only the text between "Descripción de la finca:\n" and "Titular registral:\n" is
            // used. When either heading is absent the description is empty, and every
            // description-first search below falls through to the full text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

            // ObtenerDireccionFinca can also return DatoNoHallado or its error message. Neither
            // has length zero, so only a truly empty result re-runs the address search on the full
            // note.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The description is tried first, so a coefficient label inside the description wins
            // over the same label anywhere else in the note, for example inside the charges.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // The section number is read from the full text only; there is no description-first
            // attempt for it.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // The IDUFIR regex returns an empty string when nothing matches, which is what
            // triggers the full-text retry on the next line.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral =
                ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Cuts the charges section and turns it into pNota.Cargas. There are three outcomes. If
        /// the section is not found, one placeholder charge is added with DatoNoHallado fields. If
        /// the section says the property is free of charges, the list stays empty. Otherwise one
        /// Cargas is added per piece returned by SepararBloqueCargas. pNotarioTitular is the ' ,
        /// '-separated notary list from the ownership section, and ObtenerNotarioCarga uses it only
        /// as a last resort.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            //cargas
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "")
                .Replace("Cargas propias", "");
            // The stored section already has the mixed-case phrases "Cargas de procedencia" and
            // "Cargas propias" removed. Replace is case-sensitive, so the upper-case "CARGAS DE
            // PROCEDENCIA" and "CARGAS PROPIAS" headings that SepararBloqueCargas looks for are
            // left in place.
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // An empty section means none of the heading pairs in ObtenerBloqueCargas matched, or
            // that method failed. A single placeholder charge with DatoNoHallado fields is then
            // added, so the list is not empty in this case.
            if (bloqueCargas == DatoNoHallado || bloqueCargas.Length == 0)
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
                // FincaLibreCargas is the value ObtenerBloqueCargas returns for a "Libre de
                // cargas" note. The NoHayCargasRegistradas comparison ignores case through
                // ToUpperInvariant. In both cases no charge is added, which distinguishes "no
                // charges" from "section not found" (the placeholder above).
                if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                    //no tiene cargas pero es un dato correcto
                }
                else
                {
                    // SepararBloqueCargas returns an empty list when it fails internally. In that
                    // case no charge is added and nothing here shows that an error occurred.
                    List<string> bloquesCarga = SepararBloqueCargas(bloqueCargas);
                    foreach (string bloqueCarga in bloquesCarga)
                    {
                        // Every field is parsed independently from the same piece of text. A
                        // failing field receives its own error message while the other fields are
                        // still filled. Descripcion keeps the raw piece with each line break
                        // replaced by a space.
                        Cargas carga = new Cargas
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
                        };
                        pNota.Cargas.Add(carga);
                    }
                }
            }
        }

        /// <summary>
        /// Thin delegate to ObtenerBloqueAsientosPendientesDiario, which works on the whole note
        /// text rather than on a cut section.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        # region DatosFinca

        /// <summary>
        /// Reads the property number from one of three labels, tried in order. "Finca Nº " gives
        /// the value up to the next space. "Nº:" gives the value up to the line end, which is then
        /// trimmed of trailing labels. "Finca:" gives a numeric token, or otherwise the rest of the
        /// line. The result is empty when no label is present. If any Substring goes out of range,
        /// the fixed error message is returned.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    pInicio = pText.IndexOf("Finca Nº ");
                    pInicio += "Finca Nº ".Length;
                    // When no space follows the number, pFin is -1 and the length becomes
                    // negative. Substring then throws, and the catch returns the error message.
                    pFin = pText.IndexOf(" ", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    pInicio = pText.IndexOf("Nº:");
                    pInicio += "Nº:".Length;
                    // Example: "Nº: 12345 IDUFIR 0800...\n" gives "12345 IDUFIR 0800..." after
                    // Trim. The value is longer than 6 characters and does not end in "BIS", so
                    // the IDUFIR cut below reduces it to "12345 ", which the final trim cleans.
                    pFin = pText.IndexOf("\n", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    // Values of up to 6 characters, or ending in "BIS", are kept as they are.
                    // Longer values are cut at the first trailing label found: "IDUFIR", then "de
                    // la sección", then the first period.
                    if (valor.Length > 6 && !valor.EndsWith("BIS"))
                    {
                        if (valor.IndexOf("IDUFIR") != -1)
                            valor = valor.Substring(0, valor.IndexOf("IDUFIR"));
                        else if (valor.IndexOf("de la sección") != -1)
                            valor = valor.Substring(0, valor.IndexOf("de la sección"));
                        else
                        {
                            if (valor.IndexOf(".") != -1)
                                valor = valor.Substring(0, valor.IndexOf("."));
                            else if (valor.IndexOf("\n") != -1)
                                valor = valor.Substring(0, valor.IndexOf("\n"));
                        }
                    }
                    // Even after the cuts above, a value longer than LongitudMaximaNumFinca keeps
                    // only the part before its first space. If it has no space, it is left
                    // unchanged.
                    if (valor.Length > LongitudMaximaNumFinca)
                    {
                        pFin = valor.IndexOf(" ");
                        if (pFin != -1)
                            valor = valor.Substring(0, pFin);
                    }
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    // The number after "Finca: " is accepted up to the next space when that token
                    // parses as a long. Otherwise the value runs to the end of the line.
                    pInicio = pText.IndexOf("Finca: ");
                    pInicio += "Finca: ".Length;
                    pFin = pText.IndexOf(" ", pInicio);
                    long valorLong;
                    if (!long.TryParse(pText.Substring(pInicio, pFin - pInicio), out valorLong))
                    {
                        // pFin set to 0 means that no line end was found after a non-numeric
                        // token. In that case valor stays empty rather than taking the rest of the
                        // text.
                        pFin = 0;
                        if (pText.IndexOf("\n", pInicio) != -1)
                        {
                            pFin = pText.IndexOf("\n", pInicio);
                        }
                    }
                    if (pFin != 0)
                        valor = pText.Substring(pInicio, pFin - pInicio);
                }
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Locates the street address. When the text mentions "planta" (floor), the address starts
        /// at the earlier of "planta" and the first street keyword found. It ends at the nearer of
        /// the first comma and first period after that keyword, with extensions that keep ",
        /// número(s) ..." inside. Without "planta" it tries "calle" and then "carrer". Line breaks
        /// become spaces, and anything from a "\nSUPERFICIE" line onward is dropped.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin, pFinAux;
                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    pFin = -1;
                    pFinAux = -1;
                    // Keyword priority in the "planta" case: "calle" is used only when it appears
                    // before "carretera", or when "carretera" is absent. Otherwise the keywords
                    // carretera, polígono, avinguda, avenida, RONDA and PLAZA are tried in that
                    // order. All of these searches ignore case.
                    int i = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (i != -1 && (i < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) ||
                                    pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        // pFin is the first comma and pFinAux the first period after the keyword.
                        // At the end of the branch, the nearer of the two that exists ends the
                        // address.
                        pFin = pText.IndexOf(",", i);
                        pFinAux = pText.IndexOf(".", i);
                        // When the first comma opens ", números", the end moves past the following
                        // " y " to the next comma. Example: "calle Mayor, números 3 y 5, planta
                        // 2." gives "calle Mayor, números 3 y 5". The final period lies further
                        // away, so the comma is used, and the start moves back from "planta" to
                        // "calle".
                        if (pText.IndexOf(", números", i) != -1 && pFin == pText.IndexOf(", números", i))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", i) + ", números".Length) != -1)
                            {
                                pFin = pText.IndexOf("y", pText.IndexOf(", números", i) + ", números".Length);
                                if (pText.IndexOf(",", pFin) != -1) pFin = pText.IndexOf(",", pFin);
                            }
                        }
                        // Singular form: when the first comma opens ", número", the end moves to
                        // the comma after the number. So "calle Mayor, número 7, planta 1" gives
                        // "calle Mayor, número 7". This check does not fire after the plural rule
                        // above, because pFin has already moved.
                        if (pText.IndexOf(", número", i) != -1 && pFin == pText.IndexOf(", número", i))
                            pFin = pText.IndexOf(",", pText.IndexOf(", número", i) + ", número".Length);
                    }
                    else
                    {
                        i = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (i != -1 && (i < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) ||
                                        pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            pFin = pText.IndexOf(",", i);
                            pFinAux = pText.IndexOf(".", i);
                        }
                        else
                        {
                            i = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (i != -1)
                            {
                                pFin = pText.IndexOf(",", i);
                                pFinAux = pText.IndexOf(".", i);
                            }
                            else
                            {
                                i = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                // "avinguda" only counts when it lies after "planta". Otherwise
                                // the chain moves on to "avenida", then RONDA and PLAZA, and
                                // leaves i at the avinguda result when none of them is present.
                                if (i > pInicio && i != -1)
                                {
                                    pFin = pText.IndexOf(",", i);
                                    pFinAux = pText.IndexOf(".", i);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    i = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (i != -1)
                                    {
                                        pFin = pText.IndexOf(",", i);
                                        pFinAux = pText.IndexOf(".", i);
                                        if (pText.IndexOf(", número", i) != -1 && pFin == pText.IndexOf(", número", i))
                                            pFin = pText.IndexOf(",", pText.IndexOf(", número", i) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    i = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (i != -1)
                                    {
                                        // For RONDA, the address runs to the next "Planta". If a
                                        // "Puerta" appears after that, it runs to the end of the
                                        // line containing "Puerta", which keeps floor and door in
                                        // the address. Without "Planta" it ends at the end of the
                                        // RONDA line. pFinAux stays -1 here, so pFin decides the
                                        // end.
                                        if (pText.IndexOf("Planta", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            pFin = pText.IndexOf("Planta", i, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", i,
                                                    StringComparison.CurrentCultureIgnoreCase) != -1 && pFin != -1 &&
                                                pText.IndexOf("Puerta", i, StringComparison.CurrentCultureIgnoreCase) >
                                                pFin)
                                            {
                                                pFin = pText.IndexOf("Puerta", i, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", pFin) != -1) pFin = pText.IndexOf("\n", pFin);
                                            }
                                        }
                                        else
                                            pFin = pText.IndexOf("\n", i, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // For PLAZA, the address ends at the next period; pFinAux
                                    // stays -1, so no comma is considered.
                                    i = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (i != -1)
                                        pFin = pText.IndexOf(".", i, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }
                    // If no keyword was found (i is -1), the address runs from "planta" to the
                    // next period. When the keyword lies before "planta", the start moves back to
                    // the keyword, so the street name comes first.
                    if (i == -1)
                        pFin = pText.IndexOf(".", pInicio);
                    else if (i < pInicio)
                        pInicio = i;

                    // The period wins when it exists and lies before the comma. Otherwise the
                    // comma or other end marker is used. With no end at all, the result is
                    // DatoNoHallado.
                    if (pFinAux < pFin && pFinAux != -1)
                        valor = pText.Substring(pInicio, pFinAux - pInicio).Replace("\r\n", " ");
                    else if (pFin != -1)
                        valor = pText.Substring(pInicio, pFin - pInicio).Replace("\r\n", " ");
                    else
                        valor = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Without "planta", the address starts at "calle" and ends at the nearer of
                    // the first period and the first comma. When there is no period but a "número
                    // " follows, the end is the space after the word that follows "número ".
                    pInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    pFin = pText.IndexOf(".", pInicio);
                    pFinAux = pText.IndexOf(",", pInicio);
                    if (pFin == -1 && pText.IndexOf("número ", pInicio) != -1)
                    {
                        pFin = pText.IndexOf("número ", pInicio);
                        if (pText.IndexOf(" ", pFin + "número ".Length) != -1)
                            pFin = pText.IndexOf(" ", pFin + "número ".Length);
                    }
                    // This ", número" lookup starts from the beginning of the text, not from
                    // "calle". The extension therefore applies only when that first ", número" is
                    // the very comma found after "calle".
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == pFinAux)
                        pFinAux = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    if (pFinAux < pFin && pFinAux != -1) valor = pText.Substring(pInicio, pFinAux - pInicio).Replace("\r\n", " ");
                    else
                    {
                        // If the chosen span crosses a line break, the address stops at the first
                        // line end after "calle" instead.
                        if (pText.Substring(pInicio, pFin - pInicio).Contains("\n"))
                            pFin = pText.IndexOf("\n", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio);
                        // A "domicilio profesional" that appears after the "CARGAS DE LA FINCA"
                        // heading blanks the result. This rule only runs when the period or the
                        // line end, rather than the comma, ended the address.
                        if (pText.IndexOf("domicilio profesional") != -1 &&
                            pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                            pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            valor = "";
                    }
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "carrer": the address ends at the next comma, or at the line end
                    // when the comma lies on a later line. Without any comma, Substring throws and
                    // the error message is returned.
                    pInicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    pFin = pText.IndexOf(",", pInicio);
                    if (pText.Substring(pInicio, pFin - pInicio).Contains("\n"))
                        pFin = pText.IndexOf("\n", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                // The "\nSUPERFICIE" cut needs the original line break, so it runs before the line
                // breaks are turned into spaces below.
                if (valor.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pFin = valor.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (pFin != -1)
                        valor = valor.Substring(0, pFin);
                }
                valor = valor.Replace("\r\n", " ");
                valor = valor.Replace("\n", " ");
                valor = valor.Replace("\r", " ");
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Reads the surface area as text, for example "85 metros cuadrados". Line breaks become
        /// spaces first, so a phrase split across lines still matches. Four patterns are tried in
        /// order. Two of them return DatoMultiple instead of picking one value when their phrase
        /// occurs more than once. Shared cleanup at the end removes "aproximada", a leading "de",
        /// "útil:" and colons.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string valor = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pInicio, pFin;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // Only a single occurrence is read, which is checked as IndexOf equal to
                    // LastIndexOf. Example: "superficie construida de 85 metros cuadrados" gives "
                    // 85 metros cuadrados", which is trimmed at the end.
                    if (pInicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        pInicio += "superficie construida de".Length;
                        // If "cuadrados" does not follow, pFin becomes -1 + 9 = 8. That lies
                        // before pInicio, so Substring throws and the error message is returned.
                        pFin = pText.IndexOf("cuadrados", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        pFin += "cuadrados".Length;
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                    else
                        valor = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "superfície ": the value ends after "cuadrados" or, if that is
                    // missing, after the Catalan "quadrats". The unit word is kept in the result.
                    pInicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "superfície ".Length;
                    pFin = pText.IndexOf("cuadrados", pInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (pFin == -1)
                    {
                        pFin = pText.IndexOf("quadrats", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        pFin += "quadrats".Length;
                    }
                    else
                        pFin += "cuadrados".Length;
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Case-sensitive "construida": the value runs from after the word to the end
                    // of "cuadrados". The start skips past a "de" that occurs before that end, and
                    // a leading comma is removed. So "construida, 80 metros cuadrados" gives "80
                    // metros cuadrados". Without "cuadrados", valor stays empty.
                    pInicio = pText.IndexOf("construida");
                    pInicio += "construida".Length;
                    pFin = pText.IndexOf("cuadrados", pInicio);
                    if (pFin != -1)
                        pFin += "cuadrados".Length;
                    if (pText.IndexOf("de ", pInicio) != -1 && pText.IndexOf("de ", pInicio) < pFin)
                        pInicio = pText.IndexOf("de ", pInicio) + "de".Length;
                    if (pFin != -1)
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    if (valor.IndexOf(",") == 0)
                        valor = valor.Substring(1);
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                    // The uniqueness test here uses LastIndexOf of "superficie" without the
                    // trailing space. Any second occurrence of the word, even one followed by
                    // punctuation, makes the result DatoMultiple.
                    if (pInicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                    {
                        pInicio += "superficie ".Length;
                        pFin = 0;
                        // The end is the first "CUADRADOS", found through an upper-cased copy so
                        // that case is ignored. It is pulled back to an earlier period, and the
                        // start moves past a "de " that precedes it. Without "CUADRADOS", the end
                        // is "m²", then "m2", then a comma.
                        if (pText.ToUpper().IndexOf("CUADRADOS", pInicio) != -1)
                        {
                            pFin = pText.ToUpper().IndexOf("CUADRADOS", pInicio);
                            if (pText.IndexOf(".", pInicio) < pFin)
                                pFin = pText.IndexOf(".", pInicio);
                            if (pText.IndexOf("de ", pInicio) != -1 && pText.IndexOf("de ", pInicio) < pFin)
                                pInicio = pText.IndexOf("de ", pInicio) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", pInicio) != -1)
                            pFin = pText.IndexOf("m²", pInicio);
                        else if (pText.IndexOf("m2", pInicio) != -1)
                            pFin = pText.IndexOf("m2", pInicio);
                        else if (pText.IndexOf(",", pInicio) != -1)
                            pFin = pText.IndexOf(",", pInicio);
                        // pFin still 0 means no end marker was found, and valor stays empty. Any
                        // text after a ";" is dropped, and so is the part from ", equivalentes"
                        // onward.
                        if (pFin != 0) valor = pText.Substring(pInicio, pFin - pInicio);
                        if (valor.Contains(";")) valor = valor.Substring(0, valor.IndexOf(";"));
                        if (valor.IndexOf(", equivalentes") != -1)
                            valor = valor.Substring(0, valor.IndexOf(", equivalentes"));
                    }
                    else
                        valor = DatoMultiple;
                }
                valor = valor.Replace("\n", " ");
                // Cleanup shared by all branches. When the value starts with "de ", Replace
                // removes every "de " in it, not only the leading one. Example: "de 85 metros
                // cuadrados" becomes "85 metros cuadrados".
                if (valor.StartsWith("aproximada "))
                    valor = valor.Replace("aproximada ", string.Empty);
                if (valor.StartsWith("de "))
                    valor = valor.Replace("de ", string.Empty);
                // "útil:" is removed first, and then every remaining colon.
                valor = valor.Replace("útil:", "");
                valor = valor.Replace(":", "");
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between "Descripción de la finca:\n" and "Titular registral:\n" as a
        /// single line, or an empty string when either heading is missing. Each "\n" is first
        /// widened to "\r\n" and then both characters become spaces, so every original line break
        /// turns into two spaces. Only the ends are trimmed.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string valor = "";
            try
            {
                if (pText.IndexOf("Descripción de la finca:\n") != -1 && pText.IndexOf("Titular registral:\n") != -1)
                {
                    int pInicio = pText.IndexOf("Descripción de la finca:\n");
                    pInicio += "Descripción de la finca:\n".Length;
                    // The ownership heading is searched from the end of the description heading.
                    // If it occurs only earlier in the text, pFin is -1, Substring throws and the
                    // error message is returned.
                    int pFin = pText.IndexOf("Titular registral:\n", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", "\r\n");
                }
                valor = valor.Replace("\n", " ");
                valor = valor.Replace("\r", " ");
                valor = valor.TrimEnd().TrimStart();
                return valor;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Finds the building share (coefficient). A chain of labels is tried in a fixed order, and
        /// most of them read from the label to the next period. The first label present decides,
        /// even if its value turns out empty. Afterwards, a value with two "por ciento" or two "%"
        /// becomes DatoMultiple, and line breaks become spaces.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "Coeficiente:".Length;
                    // Example: "Coeficiente: 2,35 por ciento." gives "2,35 por ciento". Spanish
                    // decimal commas do not stop the value, but a decimal point would, because the
                    // value ends at the first period.
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    // Text from "OBSERVACIONES" onward is cut when that word falls inside the same
                    // sentence.
                    if (valor.Contains("OBSERVACIONES"))
                        valor = valor.Substring(0, valor.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "General:".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // "Cuota:" and "CUOTA:" have the same length, so the offset is correct for
                    // whichever casing the case-insensitive search matched.
                    pInicio += "Cuota:".Length;
                    int pFinAux = pText.IndexOf(".", pInicio);
                    int pFinAux2 = pText.IndexOf("\n", pInicio);
                    // The period ends the value when it comes before the line end, when there is
                    // no line end, or when the line end is less than 15 characters from the label.
                    // Otherwise the line end is used. Example: "CUOTA:\n3,5 por ciento." has its
                    // line break right after the label, so the period wins and the value is "3,5
                    // por ciento".
                    if (pFinAux != -1 && (pFinAux < pFinAux2 || pFinAux2 == -1 || pFinAux2 - pInicio < 15))
                        valor = pText.Substring(pInicio, pFinAux - pInicio).Trim();
                    else
                    {
                        if (pFinAux2 != -1)
                            valor = pText.Substring(pInicio, pFinAux2 - pInicio).Trim();
                        else if (pText.IndexOf(",", pInicio) != -1)
                        {
                            // With neither a usable period nor a line end, the value ends at "por
                            // ciento" when the first comma lies before it, so a decimal comma does
                            // not end the value. Otherwise it ends at that comma.
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", pInicio) < pText.IndexOf("por ciento"))
                                valor = pText.Substring(pInicio,
                                    pText.IndexOf("por ciento", pInicio) - pInicio).Trim();
                            else
                                valor = pText.Substring(pInicio,
                                    pText.IndexOf(",", pInicio) - pInicio).Trim();
                        }
                    }
                    // Text after "por ciento" is dropped, a value cut at " por" is completed with
                    // " ciento.", and " Nro" and "REFERENCIA" tails are removed.
                    if (valor.IndexOf("por ciento") != -1)
                        valor = valor.Substring(0, valor.IndexOf("por ciento") + "por ciento".Length);
                    if (valor.EndsWith(" por"))
                        valor = valor + " ciento.";
                    if (valor.IndexOf(" Nro") != -1)
                        valor = valor.Substring(0, valor.IndexOf(" Nro"));
                    if (valor.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        valor = valor.Remove(valor.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    pInicio = pText.IndexOf("cuota del ");
                    pInicio += "cuota del ".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    pInicio = pText.IndexOf("COEFICIENTES:");
                    pInicio += "COEFICIENTES:".Length;
                    valor = pText.Substring(pInicio).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    pInicio = pText.IndexOf("COEFICIENTE GENERAL:");
                    pInicio += "COEFICIENTE GENERAL:".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    pInicio = pText.IndexOf("CUOTA GENERAL:");
                    pInicio += "CUOTA GENERAL:".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    pInicio = pText.IndexOf("CUOTA GENERAL de");
                    pInicio += "CUOTA GENERAL de".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    pInicio = pText.IndexOf("COEFICIENTE GENERAL");
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    pInicio = pText.IndexOf("CUOTAS: General: ");
                    pInicio += "CUOTAS: General: ".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    pInicio = pText.IndexOf("QUOTES: General: ");
                    pInicio += "QUOTES: General: ".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "CUOTAS:".Length;
                    // "CUOTAS:" ends at the last "POR CIENTO." anywhere in the text, so it can
                    // span several quotas. A value holding more than one "por ciento" is then
                    // turned into DatoMultiple by the check below.
                    pFin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (pFin != -1)
                        pFin += "POR CIENTO.".Length;
                    else if (pFin == -1 && pText.IndexOf(".", pInicio) != -1)
                        pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    pInicio = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    pInicio += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    // Example: "CUOTA GENERAL DEL EDIFICIO: 1.25 por ciento." finds the period one
                    // character after the start, which is under 4, so the search moves on to the
                    // following period.
                    if (pFin - pInicio < 4) //solo encuentra . decimal
                        pFin = pText.IndexOf(".", pFin + 1);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                // Different positions for the first and last "por ciento" (or "%") mean at least
                // two quotas. Such values become DatoMultiple rather than a single number.
                if (valor.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    valor.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) !=
                    valor.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    valor = DatoMultiple;
                else if (valor.IndexOf("%") != -1 && valor.IndexOf("%") != valor.LastIndexOf("%"))
                    valor = DatoMultiple;
                valor = valor.Replace("\r\n", " ");
                valor = valor.Replace("\r", " ");
                valor = valor.Replace("\n", " ");
                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Reads the registry section from one of four label forms: "SECC.", an ordinal before "ª
        /// Sección ", "Sección ", and "de la sección " (case-insensitive). Returns an empty string
        /// when none matches, and the error message when a Substring fails.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.IndexOf("SECC.") != -1)
                {
                    pInicio = pText.IndexOf("SECC.");
                    pInicio += "SECC.".Length;
                    pFin = pText.IndexOf(" ", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // The cut keeps the text up to and including the "ª". The last space before it
                    // marks the start of the ordinal, so "... de la 2ª Sección de ..." gives "2ª"
                    // after trimming.
                    string texto = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    pInicio = texto.LastIndexOf(" ");
                    valor = texto.Substring(pInicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    pInicio = pText.IndexOf("Sección ");
                    pInicio += "Sección ".Length;
                    pFin = pText.IndexOf(" ", pInicio);
                    // The value is accepted only if an end marker lies within 4 characters of the
                    // start. The markers are tried in order: space, then period, then line end.
                    // Example: "Sección 3 de ..." finds the space one character after the start,
                    // giving "3". With no near marker, valor stays empty.
                    if (pFin > pInicio + 4)
                        pFin = pText.IndexOf(".", pInicio);
                    if (pFin > pInicio + 4)
                        pFin = pText.IndexOf("\n", pInicio);
                    if (pFin <= pInicio + 4)
                        valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "de la sección ".Length;
                    // The value runs to the next "de". For example, "de la sección primera de ..."
                    // gives "primera".
                    pFin = pText.IndexOf("de", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", "\r\n");
                }

                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the first run of digits that follows an IDUFIR label. The lookbehind accepts
        /// "IDUFIR" with optional dashes and spaces, or the long forms "Identificador Único de
        /// Finca(s) Registral(es)" and "Identificador Único de (la) finca" with an optional
        /// "(Floti)". These may be followed by an optional colon, spaces, one line break and an
        /// opening parenthesis. The digits must be followed by whitespace, a line break, ")" or
        /// ".", so a number at the very end of the text is not matched.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string valor = "";
            try
            {
                Match pMatch =
                    Regex.Match(pDatosFinca,
                        "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|" +
                        "Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|" +
                        "Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))" +
                        "(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))" +
                        "(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // An unsuccessful match has an empty Value, so the result is an empty string. That
                // is what makes ExtraerDatosFinca retry on the full text.
                if (pMatch != null && pMatch.Value.Length > 0)
                    valor = pMatch.Value;
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Finds a cadastral reference: 14 to 50 characters of digits, upper-case letters, "/" or
        /// "-". It must follow a label such as "Referencia catastral", "Ref. cat." or "Ref
        /// catastral número:", with optional spaces, middle dots and line breaks in between. The
        /// inline (?i) makes only the label case-insensitive; the reference itself must be upper
        /// case. The match must be followed by punctuation, a line break, a capitalised word, one
        /// to five numbers, middle dots, " y" or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string valor = "";
            try
            {
                Match pMatch =
                    Regex.Match(pDatosFinca,
                        "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)" +
                        "(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))" +
                        "[0-9A-Z/-]{14,50}" +
                        "(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)",
                        RegexOptions.Singleline);
                // No match gives an empty Value, and the empty result triggers the full-text retry
                // in ExtraerDatosFinca.
                if (pMatch != null && pMatch.Value.Length > 0)
                    valor = pMatch.Value;
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        # region Titularidades

        /// <summary>
        /// Cuts the ownership section between "Titular registral:\n" and "Cargas sobre la
        /// finca:\n". Both headings must exist, and the second must follow the first. Otherwise, or
        /// on failure, the result is an empty string, which all ownership searchers then receive as
        /// their input.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string valor = "";
            try
            {
                if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas sobre la finca:\n") != -1)
                {
                    int pInicio = pText.IndexOf("Titular registral:\n");
                    pInicio += "Titular registral:\n".Length;
                    int pFin = pText.IndexOf("Cargas sobre la finca:\n", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }

                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a "; "-separated list of holder names. The first pattern present decides the
        /// strategy. Tax-ID phrases split the section into "-\n" entries and take each name up to
        /// its first comma. "titular del pleno dominio" takes everything before it. "LA ENTIDAD"
        /// takes a quoted or comma-ended name. "a favor de " takes text up to the next comma.
        /// Otherwise a generic loop walks comma- or ID-separated segments. The final cleanup
        /// removes a trailing separator and cuts at "en cuanto a".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string valor = "";
            try
            {
                if (pText.IndexOf("con N.I.F.") != -1 || pText.IndexOf("con C.I.F.") != -1)
                {
                    string[] bloques = {"-\n"};
                    // Example: "Don A, con N.I.F. 1-\nB, con N.I.F. 2" splits into two entries,
                    // stored as "A" and "B". Joined this gives "A; B; ", which the trim and the
                    // trailing-";" rule turn into "A; B".
                    string[] textos = pText.Split(bloques, StringSplitOptions.RemoveEmptyEntries);
                    List<string> listaTitular = new List<string>();
                    foreach (string texto in textos)
                    {
                        // Each entry with a tax-ID phrase contributes the text before its first
                        // comma. An entry with the phrase but no comma makes Substring throw, and
                        // the whole method returns its error message.
                        if (texto.Contains("con N.I.F.") || texto.Contains("con C.I.F."))
                            if (!listaTitular.Contains(texto.Substring(0, texto.IndexOf(","))))
                                listaTitular.Add(texto.Substring(0, texto.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (string titular in listaTitular)
                    {
                        string titularAux = titular;
                        valor = valor + titularAux + "; ";
                    }
                    valor = valor.Trim();
                }
                else if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    // When ", es titular del pleno dominio" is present, the names end before that
                    // comma. Example: "A y B, es titular del pleno dominio" gives "A y B".
                    int pFin = pText.IndexOf("titular del pleno dominio");
                    if (pText.IndexOf(", es titular del pleno dominio") != -1)
                        pFin = pText.IndexOf(", es titular del pleno dominio");
                    valor = pText.Substring(0, pFin);
                }
                else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    int pInicio = pText.IndexOf("LA ENTIDAD \"");
                    pInicio += "LA ENTIDAD \"".Length;
                    int pFin = pText.IndexOf("\"", pInicio);
                    // Quoted company form: "LA ENTIDAD \"EJEMPLO SA\", ..." gives "EJEMPLO SA".
                    // Without a closing quote, Substring throws and the error message is returned.
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int pInicio = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "LA ENTIDAD".Length;
                    int pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    int pInicio = pText.IndexOf("a favor de ");
                    pInicio += "a favor de ".Length;
                    int pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                    // Only the upper-case "DON " is removed in this branch. The tax-ID branch
                    // removes only "Don ".
                    valor = valor.Replace("DON ", "");
                }
                else if (pText.IndexOf(",") != -1)
                {
                    // Generic loop. Each pass takes the segment from pInicio to the first comma,
                    // or to "DNI/NIF" when that comes after the comma. It strips honorifics and
                    // connector words, then moves pInicio forward. The loop ends when no segment
                    // end is found, or when no further separator or ID phrase follows.
                    int pInicio = 0;
                    int pFin = 0;
                    bool finBucle = true;
                    while (finBucle)
                    {
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin < pText.IndexOf("DNI/NIF", pInicio)) pFin = pText.IndexOf("DNI/NIF", pInicio);
                        if (pFin != 0 && pFin != -1)
                        {
                            string texto =
                                pText.Substring(pInicio, pFin - pInicio)
                                    .Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            // These replacements act on substrings, so every "con", every "y" and
                            // every "-" in the segment is removed, including those inside words,
                            // and line breaks are flattened.
                            texto =
                                texto.Replace("\r\n", "").Replace("\n", " ")
                                    .Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            texto = texto.Replace("Doña", "").Replace("Don", "");
                            texto = texto.Replace("DOÑA", "").Replace("DON", "");
                            if (texto.EndsWith(",")) texto = texto.Substring(0, texto.Length - 1);
                            // A segment already contained in the accumulated text is skipped, so a
                            // repeated name appears only once.
                            if (!valor.Contains(texto))
                                valor = valor + texto + "; ";

                            // separadorC is a separator inherited from the base class. When one
                            // follows this segment, the next pass starts right after it.
                            int posicionSeparador = pText.IndexOf(separadorC, pFin);
                            if (posicionSeparador == -1) //si no hay mas separadores
                            {
                                // With no further separator, the loop continues only if a second
                                // "DNI/NIF" (or "DNI/CIF") occurs after the current one. The next
                                // name then starts after the nearer of the following "y " and ",
                                // ".
                                string stNifCif = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(stNifCif) != -1)
                                {
                                    int posicionNif = pText.IndexOf(stNifCif, pInicio) + stNifCif.Length;
                                    if (pText.IndexOf(stNifCif, posicionNif) != -1)
                                    {
                                        pInicio = pText.IndexOf("y ", posicionNif);
                                        if (pInicio == -1 || (pText.IndexOf(", ", posicionNif) != -1 && pInicio > pText.IndexOf(", ", posicionNif)))
                                            pInicio = pText.IndexOf(", ", posicionNif) + ", ".Length;
                                        else
                                            pInicio += "y ".Length;
                                    }
                                    else
                                        finBucle = false;
                                }
                                else
                                    finBucle = false;
                            }
                            else
                                pInicio = posicionSeparador + separadorC.Length;
                        }
                        else
                            finBucle = false;
                    }
                }
                // Final cleanup for every branch: one trailing ";" or "," is removed, and anything
                // from "en cuanto a" onward is dropped.
                valor = valor.TrimEnd().TrimStart();
                if (valor.EndsWith(";"))
                    valor = valor.Substring(0, valor.LastIndexOf(";"));
                if (valor.EndsWith(","))
                    valor = valor.Substring(0, valor.LastIndexOf(","));
                if (valor.IndexOf("en cuanto a") != -1)
                    valor = valor.Substring(0, valor.IndexOf("en cuanto a"));
                return valor;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects every date phrase that follows a lower-case "fecha" in the ownership section
        /// and joins them with " , ". A phrase ends at the comma when that comes before the next
        /// period, otherwise at the period, which is extended past one-character words. Phrases
        /// already collected, or containing "a favor de", are skipped. With no lower-case "fecha",
        /// the text after "Fecha " up to the next comma is used.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.IndexOf("fecha") != -1)
                {
                    pInicio = 0;
                    while (pText.IndexOf("fecha", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("fecha", pInicio);
                        pInicio += "fecha".Length;
                        pFin = 0;
                        int pFin2 = pText.IndexOf(",", pInicio);
                        int pFin3 = pText.IndexOf(".", pInicio);
                        // When there is no period after "fecha", pFin3 is -1 and the comma test
                        // fails. The period search then also finds nothing, so pFin stays 0 and
                        // this occurrence adds nothing.
                        if (pFin2 != -1 && pFin2 < pFin3)
                        {
                            if (pText.IndexOf(",", pInicio) != -1)
                                pFin = pText.IndexOf(",", pInicio);
                        }
                        else
                        {
                            if (pText.IndexOf(".", pInicio) != -1)
                                pFin = pText.IndexOf(".", pInicio);
                            if (pFin > pInicio)
                            {
                                string lastWord = pText.Substring(pInicio, pFin - pInicio);
                                lastWord = lastWord.Replace("\n", " ");
                                // A last word shorter than two characters before the period means
                                // the period belongs to an initial or a number, not to the end of
                                // the sentence. The end then moves to the next period (or space),
                                // and back to a comma that follows the first period. Example: a
                                // phrase ending "... tomo 7. Inscrita, ..." moves on to the comma
                                // after "Inscrita".
                                if (lastWord.LastIndexOf(" ") != -1 &&
                                    lastWord.Substring(lastWord.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pFin + 1 && pText.IndexOf(".", pFin + 1) != -1)
                                        pFin = pText.IndexOf(".", pFin + 1);
                                    else if (pText.Length >= pFin + 1 && pText.IndexOf(" ", pFin + 1) != -1)
                                        pFin = pText.IndexOf(" ", pFin + 1);
                                    if (pFin >= pText.IndexOf(".", pInicio) && pText.IndexOf(",", pText.IndexOf(".", pInicio)) != -1)
                                        pFin = pText.IndexOf(",", pText.IndexOf(".", pInicio));
                                }
                            }
                        }
                        // Accepted phrases are appended with line breaks widened to "\r\n" and
                        // followed by " , ". The trailing separator is removed below, and the line
                        // breaks are turned into spaces.
                        if (pFin != 0 && !valor.Contains(pText.Substring(pInicio, pFin - pInicio).Trim()) && pText.Substring(pInicio, pFin - pInicio).IndexOf("a favor de")==-1)
                            valor = valor + pText.Substring(pInicio, pFin - pInicio).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    pInicio = pText.IndexOf("Fecha ");
                    pInicio += "Fecha ".Length;
                    pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                // Removes the separator appended after the last phrase, by dropping the final
                // three characters.
                if (valor.IndexOf(" , ") != -1)
                    valor = valor.Substring(0, valor.Length - " , ".Length);
                valor = valor.Replace("de inicio de la hipoteca es el ", ""); //caso especial
                valor = valor.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim(); //caso especial
                valor = valor.Replace("\n", " ");
                valor = valor.Replace("\r", " ");
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Finds the notary or notaries named in the ownership section; line breaks become spaces
        /// first. Patterns by priority: "autorizada en " (the last occurrence wins), "ante el
        /// notario ", a loop over "DON ", a loop over "DOÑA", "autorizada por " (the last
        /// occurrence wins) and "Notario ". The loops join distinct names with " , ", and
        /// ObtenerNotarioCarga later splits that list on the same separator.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string valor = "";
            try
            {
                pText = pText.Replace("\n", " "); //formatear texto
                int pInicio, pFin;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    pInicio = 0;
                    while (pText.IndexOf("autorizada en ", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("autorizada en ", pInicio);
                        // After "autorizada en ", the name starts after the first "por" that
                        // follows. If there is none, it starts after "ante su notario", and
                        // otherwise after the next comma. A following "Don " is skipped as well.
                        if (pText.IndexOf("por", pInicio) != -1)
                        {
                            pInicio = pText.IndexOf("por", pInicio);
                            pInicio += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pInicio = pText.IndexOf("ante su notario", pInicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", pInicio) != -1)
                            pInicio = pText.IndexOf(",", pInicio)+1;
                        if (pText.IndexOf("Don ", pInicio) != -1)
                            pInicio = pText.IndexOf("Don ", pInicio) + "Don ".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        // The name ends at the comma, unless a period comes first or there is no
                        // comma; with neither, it ends at a "-". A "nº" before that end cuts the
                        // name shorter.
                        if ((pFin == -1 && pText.IndexOf(".", pInicio) != -1) || (pFin != -1 && pText.IndexOf(".", pInicio, pFin - pInicio) != -1))
                            pFin = pText.IndexOf(".", pInicio);
                        else if (pFin == -1 && pText.IndexOf("-", pInicio) != -1)
                            pFin = pText.IndexOf("-", pInicio);
                        if (pText.IndexOf("nº", pInicio) != -1 && pText.IndexOf("nº", pInicio) < pFin)
                            pFin = pText.IndexOf("nº", pInicio);
                        if (pFin == -1)
                            pFin = pText.IndexOf(".", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                        // pInicio moves forward by one, so the next search finds a later
                        // "autorizada en ". valor is overwritten each time, so only the last
                        // occurrence's name is kept.
                        pInicio++;
                    }
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    pInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "ante el notario".Length;
                    if (pText.IndexOf(" DON ", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf(" DON ", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        pInicio += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf(" DOÑA ", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        pInicio += " DOÑA ".Length;
                    }
                    // "ante el notario": the name runs from after " DON " or " DOÑA " to the next
                    // comma. Without a comma it runs to "el dia", unaccented.
                    pFin = pText.IndexOf(",", pInicio);
                    if (pFin == -1)
                        pFin = pText.IndexOf("el dia", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = 0;
                    while (pText.IndexOf("DON ", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf("DON ", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        pInicio += "DON ".Length;
                        // Each "DON " name ends at the nearest of these: the comma (or "el" when
                        // there is no comma), an earlier period, or an earlier " en ". The first
                        // "con número" in the whole text also cuts it when it lies before that
                        // end. Only non-empty names not yet in the list are appended.
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin == -1)
                            pFin = pText.IndexOf("el", pInicio);
                        if (pFin == -1 || (pText.IndexOf(".", pInicio) != -1 && pText.IndexOf(".", pInicio) < pFin))
                            pFin = pText.IndexOf(".", pInicio);
                        else if (pFin != -1 && pText.IndexOf(" en ", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", pInicio, StringComparison.CurrentCultureIgnoreCase) < pFin)
                            pFin = pText.IndexOf(" en ", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (pFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < pFin)
                            pFin = pText.IndexOf("con número");
                        if (pFin > pInicio && !valor.Contains(pText.Substring(pInicio, pFin - pInicio)))
                            valor = valor + pText.Substring(pInicio, pFin - pInicio) + " , ";
                    }
                    // Drops the trailing " , ". If the loop added no name, valor is empty,
                    // Substring(0, -3) throws and the error message is returned. A " - " tail is
                    // then cut.
                    valor = valor.Substring(0, valor.Length - 3);
                    if (valor.IndexOf(" - ") != -1)
                    {
                        pFin = valor.IndexOf(" - ");
                        valor = valor.Substring(0, pFin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = 0;
                    while (pText.IndexOf("DOÑA", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf("DOÑA", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        pInicio += "DOÑA".Length;
                        // Each "DOÑA" name ends at the comma, or earlier at " en " or "con
                        // número". With no comma and no "con número", pFin is -1, Substring throws
                        // and the error message is returned.
                        pFin = pText.IndexOf(",", pInicio);
                        if (pText.IndexOf(" en ", pInicio) != -1 && pText.IndexOf(" en ", pInicio) < pFin)
                            pFin = pText.IndexOf(" en ", pInicio);
                        if (pText.IndexOf("con número") != -1 && (pFin == -1 || (pFin != -1 && pText.IndexOf("con número") < pFin)))
                            pFin = pText.IndexOf("con número");
                        if (!valor.Contains(pText.Substring(pInicio, pFin - pInicio)))
                            valor = valor + pText.Substring(pInicio, pFin - pInicio) + " , ";
                    }
                    valor = valor.Substring(0, valor.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    pInicio = 0;
                    while (pText.IndexOf("autorizada por ", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("autorizada por ", pInicio);
                        pInicio += "autorizada por ".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        // "autorizada por ": the name runs to the next comma. If that piece
                        // contains "NOTARIO DE", the name is taken from the following
                        // comma-delimited piece instead. Example: "autorizada por el notario de la
                        // ciudad, X Y, el día ..." gives " X Y". Only the last occurrence is kept.
                        valor = pText.Substring(pInicio, pFin - pInicio);
                        if (valor.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pFin++;
                            int pFin2 = pText.IndexOf(",", pFin);
                            valor = pText.Substring(pFin, pFin2 - pFin);
                        }
                    }
                    // An "el/la notario/a" form keeps only the text between that label and the
                    // following " en ".
                    if (valor.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = valor.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        pFin = valor.IndexOf(" en ", pInicio);
                        valor = valor.Substring(pInicio, pFin - pInicio);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = 0;
                    while (pText.IndexOf("Notario ", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf("Notario ", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        pInicio += "Notario ".Length;
                        // After "Notario ", a following "de" (a place) is skipped, and the name is
                        // then the piece between the next two commas. Otherwise the name runs to
                        // the comma, or to an earlier period. Substring(pInicio, 2) throws if the
                        // text ends right after "Notario ".
                        if (pText.Substring(pInicio, 2) != "de")
                        {
                            pFin = pText.IndexOf(",", pInicio);
                            if (pFin == -1 || (pFin != -1 && pText.IndexOf(".", pInicio) != -1 && pFin > pText.IndexOf(".", pInicio)))
                                pFin = pText.IndexOf(".", pInicio);
                            if (valor.IndexOf(pText.Substring(pInicio, pFin - pInicio)) == -1)
                                valor = valor + pText.Substring(pInicio, pFin - pInicio) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", pInicio) != -1)
                            {
                                pInicio = pText.IndexOf(",", pInicio);
                                pInicio += ",".Length;
                                pFin = pText.IndexOf(",", pInicio);
                                if (pFin != -1)
                                    valor = valor + pText.Substring(pInicio, pFin - pInicio) + " , ";
                            }
                        }
                    }
                }
                // Shared cleanup: carriage returns are removed, then one trailing " , " or "," is
                // dropped.
                valor = valor.Replace("\r", "");
                if (valor.EndsWith(" , "))
                    valor = valor.Substring(0, valor.LastIndexOf(" , "));
                if (valor.EndsWith(","))
                    valor = valor.Substring(0, valor.LastIndexOf(","));
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Lists acquisition titles, separated by " , ". If "título de" appears, every phrase after
        /// it is taken up to the next period, or up to the next comma when that period is more than
        /// 50 characters away. Otherwise the text is scanned for each DefinicionTitulos entry,
        /// ignoring case, and each title found is listed once, upper-cased, in array order.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string valor = "";
            try
            {
                int pInicio;
                if (pText.IndexOf("título de") != -1)
                {
                    pInicio = 0;
                    while (pText.IndexOf("título de", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("título de", pInicio);
                        pInicio += "título de".Length;
                        int pFin = pText.IndexOf(".", pInicio);
                        // Example: "título de compraventa. Inscrita ..." has its period 12
                        // characters away, so the phrase is "compraventa".
                        if (pFin - pInicio > 50)
                        {
                            //si no hay punto en medio
                            pFin = pText.IndexOf(",", pInicio);
                        }
                        if (!valor.Contains(pText.Substring(pInicio, pFin - pInicio).Trim()))
                            valor = valor + pText.Substring(pInicio, pFin - pInicio).Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        pInicio = 0;
                        // The while loop steps past every match of the same title, but only the
                        // first match adds anything, because the title is then already in valor.
                        while (pText.IndexOf(DefinicionTitulos[i], pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pInicio = pText.IndexOf(DefinicionTitulos[i], pInicio, StringComparison.CurrentCultureIgnoreCase);
                            pInicio += DefinicionTitulos[i].Length;
                            if (!valor.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                valor = valor + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Removes the trailing " , " left after the last title.
                if (valor.IndexOf(" , ") != -1)
                    valor = valor.Substring(0, valor.Length - " , ".Length);
                valor = valor.Replace("\r\n", " ");
                return valor.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the folio number after the last lower-case "folio ". The value is accepted only if
        /// it ends within 5 characters. The end is looked for at a space, then a period, then a
        /// comma, and commas are removed afterwards. Example: "... al folio 45, del tomo ..."
        /// reaches the space after "45,", which is 3 characters away, so the result is "45".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string valor = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.LastIndexOf("folio ") != -1)
                {
                    int pInicio = pText.LastIndexOf("folio ");
                    pInicio += "folio ".Length;
                    int pFin = pText.IndexOf(" ", pInicio);
                    if (pFin > pInicio + 5)
                    {
                        pFin = pText.IndexOf(".", pInicio);
                        if (pFin > pInicio + 5)
                            pFin = pText.IndexOf(",", pInicio);
                    }
                    // At the end of the text, where no space follows, the period is used; with no
                    // period either, the rest of the text is taken. When the end found lies more
                    // than 5 characters away, valor stays empty.
                    if (pFin == -1 && pText.IndexOf(".", pInicio) != -1)
                        pFin = pText.IndexOf(".", pInicio);
                    if (pFin == -1)
                        valor = pText.Substring(pInicio);
                    else if (pFin <= pInicio + 5)
                        valor = pText.Substring(pInicio, pFin - pInicio);
                }
                valor = valor.Replace(",", "");
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Volume number after the last "tomo ", or after the last "Tomo" when the lower-case form
        /// is absent. The end must lie within 5 characters and is looked for at a space, then a
        /// comma, then a period; commas are removed afterwards. A pFin of -1 also passes the
        /// 5-character test, so Substring throws and "Error" is returned.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.LastIndexOf("tomo ") != -1)
                {
                    pInicio = pText.LastIndexOf("tomo ");
                    pInicio += "tomo ".Length;
                    pFin = pText.IndexOf(" ", pInicio);
                    if (pFin > pInicio + 5)
                    {
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin > pInicio + 5)
                            pFin = pText.IndexOf(".", pInicio);
                    }
                    if (pFin <= pInicio + 5)
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    valor = valor.Replace(",", "");
                }
                else if (pText.LastIndexOf("Tomo") != -1)
                {
                    pInicio = pText.LastIndexOf("Tomo");
                    pInicio += "Tomo".Length;
                    pFin = pText.IndexOf(" ", pInicio);
                    // After "Tomo" the next character is usually the space itself, so pFin equals
                    // pInicio and the search moves to the following space. Example: "Tomo 1234
                    // Libro" gives " 1234", which the trim turns into "1234".
                    if (pInicio == pFin)
                    {
                        pFin = pText.IndexOf(" ", pInicio+1);
                    }
                    if (pFin > pInicio + 5)
                    {
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin > pInicio + 5)
                            pFin = pText.IndexOf(".", pInicio);
                    }
                    if (pFin <= pInicio + 5)
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    valor = valor.Replace(",", string.Empty);
                }

                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Book number after the last "libro ", or after the last "Libro " when the lower-case form
        /// is absent, using the same 5-character rule. In the lower-case branch, a missing space or
        /// comma counts as "too far" and moves on to the next marker.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.LastIndexOf("libro ") != -1)
                {
                    pInicio = pText.LastIndexOf("libro ");
                    pInicio += "libro ".Length;
                    pFin = pText.IndexOf(" ", pInicio);
                    if (pFin > pInicio + 5 || pFin == -1)
                    {
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin > pInicio + 5 || pFin == -1)
                            pFin = pText.IndexOf(".", pInicio);
                    }
                    if (pFin <= pInicio + 5)
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    valor = valor.Replace(",", "");
                }
                else if (pText.LastIndexOf("Libro ") != -1)
                {
                    pInicio = pText.LastIndexOf("Libro ");
                    pInicio += "Libro ".Length;
                    pFin = pText.IndexOf(" ", pInicio);
                    if (pFin > pInicio + 5)
                    {
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin > pInicio + 5)
                            pFin = pText.IndexOf(".", pInicio);
                    }
                    else
                    {
                        // For "Libro " with a space close by, the period is still used as the end.
                        // "Libro 12." gives "12", while "Libro 12 del municipio." has its period
                        // too far away and gives an empty value.
                        pFin = pText.IndexOf(".", pInicio);
                        if (pFin > pInicio + 5)
                            pFin = pText.IndexOf(".", pInicio);
                    }
                    if (pFin <= pInicio + 5)
                        valor = pText.Substring(pInicio, pFin - pInicio);
                }
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion

        # region Cargas

        //se obtiene el bloque de cargas
        private string ObtenerBloqueCargas(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                // Heading pairs are tried in order. First, the heading with its line break up to
                // "Documentos relativos a la finca,". Then the same heading up to the "no tiene
                // más cargas" sentence. Then the heading without a line break up to "Asientos
                // pendientes de despacho:". Only when none applies does "Libre de cargas\n"
                // produce FincaLibreCargas; otherwise the result is empty.
                if (pText.IndexOf("Cargas sobre la finca:\n") != -1 &&
                    pText.IndexOf("Documentos relativos a la finca,") != -1)
                {
                    pInicio = pText.IndexOf("Cargas sobre la finca:\n");
                    pInicio += "Cargas sobre la finca:\n".Length;
                    pFin = pText.IndexOf("Documentos relativos a la finca,", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 &&
                         pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                {
                    pInicio = pText.IndexOf("Cargas sobre la finca:\n");
                    pInicio += "Cargas sobre la finca:\n".Length;
                    pFin = pText.IndexOf("La finca de que se trata no tiene más cargas.", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("Cargas sobre la finca:") != -1 && pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    pInicio = pText.IndexOf("Cargas sobre la finca:");
                    pInicio += "Cargas sobre la finca:".Length;
                    pFin = pText.IndexOf("Asientos pendientes de despacho:", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    valor = FincaLibreCargas;
                }

                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // An empty string on failure makes ExtraerCargas add its not-found placeholder
                // charge.
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Splits the charges section into one string per charge. The layout is recognised by
        /// markers tried in order: a long dash rule followed by "-", the "CARGAS POR/DE
        /// PROCEDENCIA" sections, numbered "1).-" items, numbered "1)" items, and several free-text
        /// layouts, each with its own splitting. All pieces then go through a post-pass that merges
        /// continuation fragments into the previous charge, strips some fixed labels and drops
        /// empty pieces. Any exception discards everything and returns an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> cargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            List<int> posicionesCarga = new List<int>();
            int pTmp = 0;
            try
            {
                // Dash-rule layout: the text is split on the rule line. The "\n-" in the test
                // requires a charge entry starting with "-" right after a rule.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] bloques = { "----------------------------------------------------------------------\n" };
                    cargas = pText.Split(bloques, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 ||
                         pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string pPorProcedencia = string.Empty;
                    // Each "POR PROCEDENCIA DE LA FINCA" passage, up to the end of its "Fecha de
                    // Documento" line, is removed; Replace also removes identical copies
                    // elsewhere. If "Fecha de Documento" is missing, the line-break search starts
                    // at -1 and throws, so the method returns an empty list.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        var inicioProcedencia = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        var finProcedencia = pText.IndexOf("Fecha de Documento", inicioProcedencia);
                        finProcedencia = pText.IndexOf("\n", finProcedencia);

                        pText = pText.Replace(pText.Substring(inicioProcedencia, finProcedencia - inicioProcedencia), string.Empty);
                    }
                    // The second Substring argument is a length, not an end. The portion taken
                    // here runs from "CARGAS POR PROCEDENCIA" up to "CARGAS PROPIAS DE LA
                    // FINCA".
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        pPorProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"),
                            pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        pPorProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"),
                            pText.IndexOf("CARGAS PROPIAS") -
                            pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        // This variant's sections carry "=" decoration, which is removed from both
                        // the procedencia and the own-charges parts.
                        pPorProcedencia = pPorProcedencia.Replace("=", "");
                    }
                    string pPropiasDeLaFinca = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        pPropiasDeLaFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        // If "CARGAS PROPIAS" is absent, Substring(-1) throws and the whole split
                        // returns an empty list.
                        pPropiasDeLaFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        pPropiasDeLaFinca = pPropiasDeLaFinca.Replace("=", "");
                    }
                    // pTmp is not reset between titles; it starts at 0 in each section. Each title
                    // is only searched after the previous match position.
                    pTmp = 0;
                    // A procedencia section that reports "NO hay cargas registradas" contributes
                    // no pieces. Otherwise it is cut at every upper-cased DefinicionTitulos
                    // occurrence.
                    if (!pPorProcedencia.Contains("NO hay cargas registradas"))
                    {
                        List<int> posicionesTituloEnDocumento = new List<int>();
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            bool busqueda = true;
                            while (busqueda)
                            {
                                if (pPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), pTmp) != -1)
                                {
                                    pTmp = pPorProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), pTmp);
                                    posicionesTituloEnDocumento.Add(pTmp);
                                    pTmp += DefinicionTitulos[i].Length;
                                }
                                else
                                    busqueda = false;
                            }
                        }
                        string tmpCarga = string.Empty;
                        // Because pTmp only grows, the recorded positions are already ascending.
                        // Each piece runs from one position to the next, and the last runs to the
                        // end of the section. Example: positions 10 and 80 give the pieces [10,
                        // 80) and [80, end).
                        for (int i = 0; i < posicionesTituloEnDocumento.Count(); i++)
                        {
                            tmpCarga = string.Empty;
                            if ((i + 1) >= posicionesTituloEnDocumento.Count())
                            {
                                tmpCarga = pPorProcedencia.Substring(posicionesTituloEnDocumento[i]).Replace("\n", "");
                                cargas.Add(tmpCarga);
                            }
                            else
                            {
                                tmpCarga = pPorProcedencia.Substring(posicionesTituloEnDocumento[i], posicionesTituloEnDocumento[i + 1] - posicionesTituloEnDocumento[i]);
                                // Text after a piece's last period, such as the start of the next
                                // heading, is dropped. A piece without a period becomes empty,
                                // since LastIndexOf gives -1 and the length is then 0.
                                tmpCarga = tmpCarga.Substring(0, (tmpCarga.LastIndexOf('.') + 1)).Replace("\n", " ");
                                cargas.Add(tmpCarga);
                            }
                        }
                        // When no title was found, the whole section is kept as one charge, minus
                        // its "CARGAS POR PROCEDENCIA:\n" heading.
                        if (posicionesTituloEnDocumento.Count() == 0)
                            cargas.Add(pPorProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }
                    if (!pPropiasDeLaFinca.Contains("NO hay cargas registradas"))
                    {
                        // Own charges under "CARGAS PROPIAS DE LA FINCA" use the same
                        // title-position split, with pTmp restarting at 0 for this section.
                        if (pPropiasDeLaFinca.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            List<int> posicionesTituloEnDocumento = new List<int>();
                            pTmp = 0;
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool busqueda = true;
                                while (busqueda)
                                {
                                    if (pPropiasDeLaFinca.IndexOf(DefinicionTitulos[i].ToUpper(), pTmp) != -1)
                                    {
                                        pTmp = pPropiasDeLaFinca.IndexOf(DefinicionTitulos[i].ToUpper(), pTmp);
                                        posicionesTituloEnDocumento.Add(pTmp);
                                        pTmp += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        busqueda = false;
                                }
                            }
                            string tmpCarga = string.Empty;
                            for (int i = 0; i < posicionesTituloEnDocumento.Count(); i++)
                            {
                                tmpCarga = string.Empty;
                                if ((i + 1) >= posicionesTituloEnDocumento.Count())
                                {
                                    tmpCarga =
                                        pPropiasDeLaFinca.Substring(posicionesTituloEnDocumento[i]).Replace("\n", "");
                                    cargas.Add(tmpCarga);
                                }
                                else
                                {
                                    tmpCarga =
                                        pPropiasDeLaFinca.Substring(posicionesTituloEnDocumento[i],
                                            posicionesTituloEnDocumento[i + 1] -
                                            posicionesTituloEnDocumento[i]);
                                    tmpCarga =
                                        tmpCarga.Substring(0,
                                            (tmpCarga.LastIndexOf('.') + 1)).Replace("\n", " ");
                                    cargas.Add(tmpCarga);
                                }
                            }
                        }
                        else if (pPropiasDeLaFinca.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            //Normalizar aquí la lista
                            cargas.Clear();
                            // cargas is cleared above, so this layout discards any pieces produced
                            // for the procedencia section and re-parses both sections itself. The
                            // section headings and a fixed introductory sentence are removed
                            // first.
                            pPropiasDeLaFinca = pPropiasDeLaFinca.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            pPorProcedencia = pPorProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n",
                                "");
                            pPropiasDeLaFinca = pPropiasDeLaFinca.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                            // The pattern needs one non-newline character, then a word, then a
                            // colon. The match index is therefore one character before the label
                            // word, for example on the space before "HIPOTECA:". \w also matches
                            // accented letters.
                            Regex r = new Regex(@"[^\n]\w+:");
                            string[] bloques = { pPorProcedencia, pPropiasDeLaFinca };
                            foreach (string texto in bloques.Where(bloque => bloque.Length > 0))
                            {
                                var mC = r.Matches(texto);
                                string postBusqueda = "";
                                if (mC != null && mC.Count > 0)
                                {
                                    // The first piece runs up to the second label, or up to the
                                    // only label when there is just one, and forms the first
                                    // charge. A "GRAVADA" inside it splits it into two charges at
                                    // that word.
                                    if (mC.Count > 1) postBusqueda = texto.Substring(0, mC[1].Index);
                                    else postBusqueda = texto.Substring(0, mC[0].Index);
                                    if (postBusqueda.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                    {
                                        cargas.Add(postBusqueda.Substring(0,
                                            postBusqueda.ToUpperInvariant().IndexOf("GRAVADA")));
                                        postBusqueda =
                                            postBusqueda.Remove(0, postBusqueda.ToUpperInvariant().IndexOf("GRAVADA"));
                                    }
                                    cargas.Add(postBusqueda);
                                    postBusqueda = string.Empty;
                                    //Aquí empieza el algoritmo de tipo
                                    for (int m = 1; m < mC.Count; m++)
                                    {
                                        string result = "";
                                        // Each later label piece runs to the next label, and the
                                        // last piece to the end of the section. Pieces whose label
                                        // is not a known title accumulate in postBusqueda and are
                                        // appended after the next piece, so stray field labels
                                        // join the charge that follows.
                                        if ((m + 1) < mC.Count) result = texto.Substring(mC[m].Index, mC[m + 1].Index - mC[m].Index);
                                        else result = texto.Substring(mC[m].Index);
                                        if (postBusqueda.Length > 0) result = result + " " + postBusqueda;
                                        //Cuando hay un final de carga
                                        if (result.IndexOf("\nPor la inscripción") != -1)
                                        {
                                            // Text before "\nPor la inscripción" is stored as a
                                            // finished charge. What remains of result is only that
                                            // registration sentence up to its period; without a
                                            // period, Substring throws and an empty list is
                                            // returned.
                                            cargas.Add(result.Substring(0, result.IndexOf("\nPor la inscripción")));
                                            pTmp = result.IndexOf("\nPor la inscripción");
                                            result = result.Substring(pTmp, result.IndexOf(".", pTmp) - pTmp);
                                        }
                                        //Cuando el matchcollection me inicia un nuevo tipo de carga
                                        if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == mC[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                        {
                                            // A label that, trimmed and without its colon, equals
                                            // a DefinicionTitulos entry (ignoring case) starts a
                                            // new charge. Any "\nSE MODIFICA" tail is dropped from
                                            // it.
                                            if (result.Contains("\nSE MODIFICA"))
                                                result = result.Remove(result.IndexOf("\nSE MODIFICA"));
                                            cargas.Add(result);
                                            postBusqueda = "";
                                        }
                                        else
                                        {
                                            //Aqui entra si he matcheado y me ha detectado "manera:" pero me ha matcheado antes y me ha matcheado justo la palabra anterior al manera
                                            if (result.IndexOf("manera:") != -1)
                                            {
                                                // Reads from the method's pText rather than the
                                                // section: from the line start before "manera:" up
                                                // to the next label's text. mC[m + 1] must exist, so
                                                // a "manera:" label that is the last match throws,
                                                // and the method returns an empty list.
                                                pTmp = pText.LastIndexOf("\n", pText.IndexOf("manera:", mC[m].Index - 1));
                                                string superCarga = pText.Substring(pTmp, pText.IndexOf(mC[m + 1].Value, pTmp) - pTmp);
                                                cargas.Add(superCarga);
                                                postBusqueda = "";
                                            }
                                            //Si se ha detectado "PLAZO:" y ya hay cargas, se junta con la anterior
                                            else if (result.IndexOf("PLAZO:") != -1 && cargas.Count > 0)
                                                cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + " " + result;
                                            else postBusqueda = postBusqueda + " " + result;
                                        }
                                    }
                                }
                            }
                        }
                        else if (pPropiasDeLaFinca.Contains("CARGAS PROPIAS"))
                        {
                            // Plain "CARGAS PROPIAS" layout: the heading is removed and the text
                            // is split on a long dash rule. The assignment replaces the list,
                            // discarding any pieces from the procedencia section.
                            pPropiasDeLaFinca = pPropiasDeLaFinca.Replace("CARGAS PROPIAS \n", "");
                            string[] bloques = {"------------------------------------------------------------------------------------" };
                            cargas = pPropiasDeLaFinca.Split(bloques, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                //Formato documento nuevo del 2006(conforme a lo legislado por la Ley 24/2005) (1).- Titulo:......(4).
                else if (pText.Contains("1).-"))
                {
                    // Splits on "digit)" followed by any character and "-": the "." in the pattern
                    // is a regex wildcard. The first element is the text before the first marker
                    // and is removed.
                    Regex r = new Regex(@"\d\).-");
                    string[] cargasSeparadas = r.Split(pText);
                    if (cargasSeparadas != null)
                    {
                        foreach (string caso in cargasSeparadas)
                        {
                            cargas.Add(caso);
                        }
                        cargas.RemoveAt(0); //quito el pimer elemento que es basura
                    }
                }
                //Formato: 1)...2)...n)...
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Numbered "1)" layout: the first occurrence of "n)" and of "n+1)" is looked
                    // up in the whole text, and each charge is the text between them. The last
                    // charge ends at FinCargas when that marker is present. The loop stops at the
                    // first number that is not found. Example: "1) Hipoteca ... 2) Servidumbre
                    // ..." gives two pieces.
                    int nCarga = 1;
                    bool finBucle = true;
                    while (finBucle)
                    {
                        var busquedaCarga = nCarga + ")";
                        var busquedaCargaSiguiente = (nCarga + 1) + ")";
                        string postBusqueda = string.Empty;
                        if (pText.Contains(busquedaCarga))
                        {
                            pTmp = pText.IndexOf(busquedaCarga) + busquedaCarga.Length;
                            int pTmp2 = 0;
                            if (pText.Contains(busquedaCargaSiguiente))
                            {
                                pTmp2 = pText.IndexOf(busquedaCargaSiguiente);
                                postBusqueda = pText.Substring(pTmp, pTmp2 - pTmp);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    pTmp2 = pText.IndexOf(FinCargas);
                                    postBusqueda = pText.Substring(pTmp, pTmp2 - pTmp);
                                }
                                else
                                    postBusqueda = pText.Substring(pTmp);
                            }
                            // The procedencia lead-in sentence is stripped from each piece before
                            // it is stored.
                            postBusqueda = postBusqueda.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            cargas.Add(postBusqueda);
                        }
                        else
                        {
                            finBucle = false;
                        }
                        nCarga++;
                    }
                }
                else
                {
                    // Free-text layout with "Arrastra cargas" or "Además de las citadas" notes.
                    // Before splitting, numbers with a decimal comma directly before " año" or "
                    // euro" (or those words after a line break) are rewritten with a point, when
                    // double.TryParse accepts them under the current culture. Example: " 3,5 euro"
                    // becomes " 3.5 euro".
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        string[] aux0 = { ".\n" };
                        string[] numeroDecimal = { " año", " euro", "\neuro", "\naño" };
                        foreach (string numero in numeroDecimal.ToList())
                        {
                            int pos = 0;
                            while (pText.IndexOf(numero, pos) != -1)
                            {
                                int posDecimal = pText.IndexOf(numero, pos);
                                string decimalNum = pText.Substring(pos, posDecimal - pos);
                                int posUltimoEspacio = decimalNum.LastIndexOf(' ');
                                if (posUltimoEspacio != -1)
                                    decimalNum = decimalNum.Substring(posUltimoEspacio);
                                // A number that is preceded by a line break keeps only the part
                                // after the first line break.
                                if (decimalNum.IndexOf("\n") != -1)
                                    decimalNum = decimalNum.Split('\n')[1];
                                if (decimalNum.Contains(","))
                                {
                                    double aux;
                                    if (double.TryParse(decimalNum, out aux))
                                    {
                                        string decimalNumTmp = decimalNum;
                                        decimalNum = decimalNum.Replace(",", ".");
                                        // Replace rewrites every identical number-and-unit pair in
                                        // the text at once, not only the occurrence being
                                        // examined.
                                        pText = pText.Replace(decimalNumTmp + numero, decimalNum + numero);
                                    }
                                }
                                pos = posDecimal + 1;
                            }
                        }
                        // The rewritten text is then split at each ".\n" sentence end.
                        listaBloquesCargasTmp = pText.Split(aux0, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string bloqueCarga in listaBloquesCargasTmp)
                        {
                            string txCarga = bloqueCarga;
                            if (txCarga.IndexOf("- Arrastra cargas") != -1)
                            {
                                pTmp = txCarga.IndexOf("- Arrastra cargas");
                                // The second argument of Remove is a count, not an end position.
                                // The note is removed up to the next line break.
                                txCarga = txCarga.Remove(txCarga.IndexOf("- Arrastra cargas"),
                                    txCarga.IndexOf("\n", pTmp) - pTmp);
                            }
                            // The "-- Además" note is removed the same way, up to the next line
                            // break. If no line break follows either note, the negative count
                            // makes Remove throw and the split returns an empty list.
                            if (txCarga.IndexOf("-- Además") != -1)
                            {
                                pTmp = txCarga.IndexOf("-- Además");
                                txCarga = txCarga.Remove(txCarga.IndexOf("-- Además"),
                                    txCarga.IndexOf("\n", pTmp) - pTmp);
                            }
                            // Only pieces that contain a DefinicionTitulos entry, ignoring case,
                            // are kept, and the first matching title handles the piece. Pieces
                            // with no title are dropped.
                            foreach (string tipo in DefinicionTitulos)
                            {
                                if (txCarga.ToUpperInvariant().Contains(tipo.ToUpperInvariant()))
                                {
                                    // An ordinal at a line end splits the piece into two charges.
                                    // With "º\n" the "º" goes to the second part. With "ª\n" the
                                    // cut is one character later, so the "ª" stays in the first
                                    // part.
                                    if (txCarga.IndexOf("º\n") != -1 || txCarga.IndexOf("ª\n") != -1)
                                    {
                                        pTmp = txCarga.IndexOf("º\n");
                                        if (pTmp == -1) pTmp = txCarga.IndexOf("ª\n") + 1;
                                        cargas.Add(txCarga.Substring(0, pTmp));
                                        txCarga = txCarga.Remove(0, pTmp);
                                    }
                                    else if (txCarga.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        // Otherwise a trailing "El derecho objeto ..." paragraph
                                        // is split off as its own charge, stored before the
                                        // remaining text.
                                        pTmp = txCarga.LastIndexOf("\nEl derecho objeto");
                                        cargas.Add(txCarga.Substring(pTmp));
                                        txCarga = txCarga.Remove(pTmp);
                                    }
                                    cargas.Add(txCarga);
                                    break;
                                }
                            }
                        }
                    }
                    else if (pText.Contains(".\"\n"))
                    {
                        // Quote-ended layout: the text is cut at each ".\"\n". The period, quote
                        // and line break are consumed, so the pieces end without them, and the
                        // text after the last marker becomes the final charge.
                        var texto = pText;
                        while (texto.IndexOf("."+"\"\n")!=-1)
                        {
                            var carga = texto.Substring(0, texto.IndexOf("."+"\"\n"));
                            texto = texto.Remove(0, texto.IndexOf("."+"\"\n")+("."+"\"\n").Length);
                            cargas.Add(carga);
                        }
                        cargas.Add(texto);
                    }
                    else if (Regex.IsMatch(pText, "INSCRIPCIÓN: \\d+ª / TOMO: \\d+ / LIBRO: \\d+ / FOLIO: \\d+ / FECHA: \\w+."))
                    {
                        // Layout with "INSCRIPCIÓN: nª / TOMO: ... / FECHA:" lines: the text is
                        // split at ".\n". The first Add stores the still-empty tmpCarga, which the
                        // post-pass later drops.
                        string[] bloques0 = { ".\n" };
                        var cargasAux = pText.Split(bloques0, StringSplitOptions.RemoveEmptyEntries);
                        string tmpCarga = "";
                        foreach (string str in cargasAux)
                        {
                            // A piece whose title appears before its first line break starts a new
                            // charge. For a one-line piece, IndexOf("\n") is -1, so no title can
                            // pass the "<" test and the piece is handled line by line.
                            if (DefinicionTitulos.Where(s => str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                            {
                                cargas.Add(tmpCarga);
                                tmpCarga = str;
                            }
                            else
                            {
                                string[] separadorLinea = { "\n" };
                                var strSubstring = str.Split(separadorLinea, StringSplitOptions.RemoveEmptyEntries);
                                foreach (var strSub in strSubstring)
                                {
                                    // Line by line, a line starts a new charge when it holds a
                                    // title at a position before the first line break of the whole
                                    // piece. Any other line is appended to the current charge
                                    // after a space.
                                    if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                                    {
                                        cargas.Add(tmpCarga);
                                        tmpCarga = strSub;
                                    }
                                    else
                                        tmpCarga = tmpCarga + " " + strSub;
                                }
                            }
                        }
                        cargas.Add(tmpCarga);
                    }
                    else
                    {
                        // Default layout, split on "-\n". Before splitting, fixed notes, headings
                        // and "sin más cargas" markers are deleted. The "-\n" after "CENTIMOS" and
                        // "PESETAS" is removed so that these amounts do not end a piece.
                        string[] bloques0 = {"-\n" };
                        pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");
                        pText = pText.Replace("\n NO hay cargas registradas\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                        pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                        pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                        pText = pText.Replace("POR PROCEDENCIA:", "");
                        // Each "Por razón de la matriz" line is removed, and Replace also removes
                        // identical copies. If the last such line has no line break after it,
                        // Substring throws and the split returns an empty list.
                        while (pText.IndexOf("- Por razón de la matriz ") != -1)
                        {
                            pTmp = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            var lastString = pText.Substring(pTmp, pText.IndexOf("\n", pTmp) - pTmp);
                            pText = pText.Replace("- Por razón de la matriz " + lastString, "");
                        }
                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");
                        // Procedencia passages are removed as in the procedencia branch above.
                        // Here a missing "Fecha de Documento" falls back to the end of the
                        // heading's own line. When that line end is the first "\ny" found from the
                        // heading, the passage extends to the end of the "y" line, which is
                        // searched from the first "\ny" in the text.
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            var inicioProcedencia = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            var finProcedencia = pText.IndexOf("Fecha de Documento", inicioProcedencia);
                            if (finProcedencia != -1)
                                finProcedencia = pText.IndexOf("\n", finProcedencia);
                            else
                                finProcedencia = pText.IndexOf("\n", inicioProcedencia);
                            if (finProcedencia == pText.IndexOf("\ny", inicioProcedencia))
                                finProcedencia = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

                            pText = pText.Replace(pText.Substring(inicioProcedencia, finProcedencia - inicioProcedencia), string.Empty);
                        }
                        // With more than one piece, each piece is scanned for every title, and the
                        // positions found decide whether the piece is kept whole or cut.
                        listaBloquesCargasTmp = pText.Split(bloques0, StringSplitOptions.RemoveEmptyEntries).ToList();
                        if (listaBloquesCargasTmp.Count > 1)
                        {
                            foreach (var carga in listaBloquesCargasTmp)
                            {
                                posicionesCarga = new List<int>();
                                bool vueltaUnica = false;
                                pTmp = 0;
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    pTmp = 0;
                                    bool busqueda = true;
                                    while (busqueda)
                                    {
                                        // Without a "\n" + title + " " still ahead, the next
                                        // position is a title followed by a comma or, failing
                                        // that, "\n " before the title. With one ahead, a title
                                        // followed by a line break is preferred, and the recorded
                                        // position is just after that line break; otherwise the
                                        // line break before the title is recorded. Each hit
                                        // advances one character so the next occurrence can be
                                        // found, and -1 ends the loop.
                                        if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", pTmp, StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (carga.IndexOf(DefinicionTitulos[i] + ",", pTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                pTmp = carga.IndexOf(DefinicionTitulos[i] + ",", pTmp, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                pTmp = carga.IndexOf("\n " + DefinicionTitulos[i], pTmp, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (carga.IndexOf(DefinicionTitulos[i] + "\n", pTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            pTmp = carga.IndexOf(DefinicionTitulos[i] + "\n", pTmp, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            pTmp = carga.IndexOf("\n" + DefinicionTitulos[i], pTmp, StringComparison.CurrentCultureIgnoreCase);
                                        if (pTmp != -1)
                                        {
                                            posicionesCarga.Add(pTmp);
                                            vueltaUnica = true;
                                            pTmp++;
                                        }
                                        else
                                            busqueda = false;
                                    }
                                }
                                // No title, one title, or two titles under 50 characters apart
                                // keep the piece whole. Otherwise the piece is cut at each sorted
                                // position, and any text before the first position is discarded.
                                // Example: positions 0, 120 and 300 in a 400-character piece give
                                // [0,120), [120,300) and [300,400).
                                if (!vueltaUnica)
                                    cargas.Add(carga);
                                else
                                {
                                    posicionesCarga = posicionesCarga.Cast<int>().OrderBy(i => i).ToList();
                                    if (posicionesCarga.Count == 1)
                                        cargas.Add(carga);
                                    else if (posicionesCarga.Count == 2 && (posicionesCarga[1] - posicionesCarga[0]) < 50)
                                        cargas.Add(carga);
                                    else
                                    {
                                        for (int i = 0; i <= (posicionesCarga.Count - 1); i++)
                                        {
                                            pTmp = posicionesCarga[i];
                                            int pFin = 0;
                                            if (i < (posicionesCarga.Count - 1))
                                            {
                                                pFin = posicionesCarga[i + 1];
                                            }
                                            else
                                            {
                                                pFin = carga.Length;
                                            }
                                            cargas.Add(carga.Substring(pTmp, pFin - pTmp));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A single "-\n" piece falls back to line-based parsing, and lines
                            // that are only "-" are removed. If every line was "-", the list is
                            // empty, indexing [0] throws and the split returns an empty list.
                            listaBloquesCargasTmp = pText.Split('\n').ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();
                            var agrupacionCargas = string.Empty;
                            // The first line decides the layout. If it equals a title (ignoring
                            // periods and case), lines are grouped under title lines. If it starts
                            // with "- Carga de procedencia por", the standard layout is used.
                            // Otherwise the standard variant applies.
                            var finalizadoCarga = DefinicionTitulos.ToList().Cast<string>().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                            if (finalizadoCarga)
                            {
                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    // A line counts as a title after its ": Transmisiones
                                    // autoliquidada/exenta" note and a final period are removed.
                                    // Other lines are appended to the current group. Example:
                                    // lines "HIPOTECA.", "a favor de ...", "SERVIDUMBRE" give two
                                    // groups.
                                    string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                    if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                    var tituloEnNota = DefinicionTitulos.ToList().Cast<string>().Where(titulo => (titulo.ToUpper() == tituloTmp.ToUpper())).Select(titulo => titulo.ToUpper()).ToList();
                                    if (tituloEnNota.Count() == 0)
                                    {
                                        //Si la línea no es un título, se añade a la carga en curso
                                        agrupacionCargas = agrupacionCargas + " " + carga;
                                    }
                                    else
                                    {
                                        if (agrupacionCargas != string.Empty)
                                            cargas.Add(agrupacionCargas);
                                        //la carga es correcta en este punto, reseteamos agrupacionCargas
                                        agrupacionCargas = carga;
                                    }
                                }
                                // The group still open when the lines run out is stored here.
                                cargas.Add(agrupacionCargas);
                            }
                            else if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por")) //formato standard
                            {
                                // Standard layout: split on "- Carga de procedencia por", drop
                                // pieces equal to "-\n", and keep each piece from after its first
                                // period. A piece without a period is kept whole, since IndexOf
                                // gives -1 and the start becomes 0.
                                string[] bloques = { "- Carga de procedencia por" };
                                listaBloquesCargasTmp = pText.Split(bloques, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    posicionesCarga = new List<int>();
                                    bool vueltaUnica = false;
                                    pTmp = 0;
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        pTmp = 0;
                                        bool busqueda = true;
                                        while (busqueda)
                                        {
                                            // Here only titles at a line start count: "\n" or "\n
                                            // " followed by the title and a space. A miss sets
                                            // pTmp to 0, which stops the loop just like -1.
                                            // Position 0 is therefore never recorded by the search
                                            // itself.
                                            if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", pTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                pTmp = carga.IndexOf("\n" + DefinicionTitulos[i], pTmp, StringComparison.CurrentCultureIgnoreCase);
                                            else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", pTmp, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                pTmp = carga.IndexOf("\n " + DefinicionTitulos[i], pTmp, StringComparison.CurrentCultureIgnoreCase);
                                            else //No hay clave de salida del bucle while, lo intento pero no tengo nada asi que me salgo aqui
                                                pTmp = 0;
                                            if (pTmp != -1 && pTmp != 0)
                                            {
                                                posicionesCarga.Add(pTmp);
                                                vueltaUnica = true;
                                                // The search moves two characters past the match,
                                                // beyond the line break, so the next IndexOf finds a
                                                // later occurrence.
                                                pTmp += 2;
                                            }
                                            else
                                                busqueda = false;
                                        }
                                    }
                                    //No he matcheado en la carga
                                    if (!vueltaUnica)
                                        cargas.Add(carga);
                                    else
                                    {
                                        // Position 0 is added so that the text before the first
                                        // title forms its own slice. The sorted positions then cut
                                        // the piece into consecutive slices.
                                        posicionesCarga.Add(0);
                                        posicionesCarga = posicionesCarga.Cast<int>().OrderBy(i => i).ToList();
                                        for (var i = 0; i <= (posicionesCarga.Count - 1); i++)
                                        {
                                            pTmp = posicionesCarga[i];
                                            int pFin;
                                            if (i < (posicionesCarga.Count - 1))
                                                pFin = posicionesCarga[i + 1];
                                            else
                                                pFin = carga.Length;
                                            cargas.Add(carga.Substring(pTmp, pFin - pTmp));
                                        }
                                    }
                                }
                            }
                            else //formato standard variante
                            {
                                // Standard variant: split on ".\n" and ",\n". A piece holds a
                                // title only if it contains the upper-cased title, because
                                // Contains is case-sensitive here. Pieces without one are appended
                                // to the previous charge unless they clearly start a new item.
                                string[] bs = {".\n",",\n"};
                                listaBloquesCargasTmp = pText.Split(bs, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    var tituloCarga = DefinicionTitulos.ToList().Cast<string>().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList();
                                    bool cargaPendiente = tituloCarga.Count > 0;
                                    // A period is appended because the split removed the piece's
                                    // closing period or comma. The "- Carga de procedencia por ."
                                    // lead-in is stripped.
                                    string tituloTmp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (cargaPendiente)
                                    {
                                        //Esto pasa cuando la carga es .\n titulo ... .\n titulo ... .\n Fin
                                        string tituloTmpAux = tituloTmp.Replace(":", " ").Replace("Una ", "").Trim();
                                        List<int> posicionesTituloEnDocumento = new List<int>();
                                        foreach (var tipo in DefinicionTitulos)
                                        {
                                            pTmp = 0;
                                            bool busqueda = true;
                                            while (busqueda)
                                            {
                                                // Title positions are those of "\n" followed by the
                                                // upper-cased title. A title that directly follows
                                                // the first "DE LA\n" ahead fails the test and stops
                                                // the search for that title.
                                                if (tituloTmpAux.IndexOf("\n" + tipo.ToUpper(), pTmp) != -1 && (tituloTmpAux.IndexOf("DE LA\n", pTmp) == -1 || (tituloTmpAux.IndexOf("DE LA\n", pTmp) != -1 && tituloTmpAux.IndexOf("DE LA\n", pTmp) + "DE LA".Length != tituloTmpAux.IndexOf("\n" + tipo.ToUpper(), pTmp))))
                                                {
                                                    pTmp = tituloTmpAux.IndexOf("\n" + tipo.ToUpper(), pTmp);
                                                    posicionesTituloEnDocumento.Add(pTmp);
                                                    pTmp++;
                                                }
                                                else
                                                    busqueda = false;
                                            }
                                        }
                                        if (posicionesTituloEnDocumento.Count < 1)
                                        {
                                            // No title at a line start: the piece is adjusted
                                            // before it is stored. A duplicated first word, as in
                                            // "HIPOTECA: HIPOTECA ...", where the first word
                                            // equals the second plus ":", is removed.
                                            if (tituloTmp.Split(' ').Length > 1)
                                            {
                                                if (tituloTmp.Split(' ')[0] == tituloTmp.Split(' ')[1] + ":")
                                                {
                                                    tituloTmp = tituloTmp.Substring(tituloTmp.Split(' ')[0].Length);
                                                }
                                                else if (tituloTmp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && tituloTmp.IndexOf("TERMINOS:")!=-1 && tituloTmp.IndexOf("MODIFICACION DE LA HIPOTECA") < tituloTmp.IndexOf("TERMINOS:"))
                                                {
                                                    // A "MODIFICACION DE LA HIPOTECA" heading after
                                                    // position 4 and before "TERMINOS:" splits the
                                                    // piece. The earlier part is stored as a charge, and
                                                    // the heading part becomes tituloTmp.
                                                    string textoPost = tituloTmp.Substring(tituloTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    tituloTmp = tituloTmp.Remove(tituloTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargas.Add(tituloTmp); //guardo la parte anterior como carga
                                                    tituloTmp = textoPost;//Trato el texto ahora
                                                }
                                                else if (tituloTmp.StartsWith("-CONSTITUIDA") || tituloTmp.StartsWith("Constituida"))
                                                {
                                                    //Algo como un Transmisiones autoliquidada/exenta que no debe de haber apuntado que existe
                                                    pTmp = cargas.Count - 1;
                                                    // The "Constituida" text is appended to the previous
                                                    // charge, and tituloTmp becomes empty; the Add below
                                                    // then stores an empty string, which the post-pass
                                                    // drops. With no previous charge, the index is -1,
                                                    // which throws, and the split returns an empty list.
                                                    cargas[pTmp] = cargas[pTmp] + " " + tituloTmp;
                                                    tituloTmp = string.Empty;
                                                }
                                            }
                                            cargas.Add(tituloTmp);
                                        }
                                        else //si he detectado el siguiente titulo en la carga actual
                                        {
                                            //se añade la posición cero como inicio de carga
                                            if (!posicionesTituloEnDocumento.Contains(0))
                                                posicionesTituloEnDocumento.Add(0);
                                            posicionesTituloEnDocumento =
                                                posicionesTituloEnDocumento.Cast<int>()
                                                    .GroupBy(i => new cg<int>(i))
                                                    .OrderBy(agrup => agrup.Key.i)
                                                    .Select(agrup => agrup.Key.i)
                                                    .ToList();
                                            for (var i = 0; i <= (posicionesTituloEnDocumento.Count - 1); i++)
                                            {
                                                pTmp = posicionesTituloEnDocumento[i];
                                                int pFin;
                                                if (i < (posicionesTituloEnDocumento.Count - 1))
                                                    pFin = posicionesTituloEnDocumento[i + 1];
                                                else
                                                    pFin = tituloTmp.Length;
                                                // Slices that contain "QUE PROCEDÍA DE LA FINCA
                                                // Nº:", "ASIENTO:" or "TOMO:" are dropped. A slice
                                                // starting with "Constituida" (ignoring case) is
                                                // appended to the previous charge instead of being
                                                // stored on its own.
                                                if (tituloTmp.Substring(pTmp, pFin - pTmp).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 
                                                    && tituloTmp.Substring(pTmp, pFin - pTmp).IndexOf("ASIENTO:")==-1 
                                                    && tituloTmp.Substring(pTmp, pFin - pTmp).IndexOf("TOMO:") == -1)
                                                {
                                                    if (tituloTmp.Substring(pTmp, pFin - pTmp).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + " " + tituloTmp.Substring(pTmp, pFin - pTmp);
                                                    else
                                                        cargas.Add(tituloTmp.Substring(pTmp, pFin - pTmp));
                                                }
                                            }
                                        }
                                    }
                                    else //Datos normales o que no se pueden saber del final de carga
                                    {
                                        //Primera carga: solo han llegado datos, no una nueva carga
                                        if (cargas.Count == 0)
                                            cargas.Add(tituloTmp);
                                        //aqui detecto "- " que indica que no pertenece a anterior, datos nuevos de la carga actual
                                        else
                                        {
                                            // A piece starting with "- " or "Al margen de la
                                            // inscripción" becomes a new charge. A piece
                                            // containing "Esta finca queda afecta" becomes a new
                                            // charge from that phrase on, and the text before it
                                            // is discarded. Anything else is appended to the last
                                            // charge after a line break.
                                            if (tituloTmp.StartsWith("- "))
                                                cargas.Add(tituloTmp);
                                            //Aqui detecto caso raro de la leyenda
                                            else if(tituloTmp.StartsWith("Al margen de la inscripción"))
                                                cargas.Add(tituloTmp);
                                            //Aqui caso raro que se ha detectado esta finca queda afecta
                                            else if (tituloTmp.IndexOf("Esta finca queda afecta") != -1)
                                            {
                                                cargas.Add(
                                                    tituloTmp.Substring(tituloTmp.IndexOf("Esta finca queda afecta")));
                                            }
                                            else //ninguna de las excepciones, se continúa la carga anterior
                                                cargas[cargas.Count - 1] = cargas[cargas.Count - 1] + "\n" + tituloTmp;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Post-pass over all pieces, in order. Each piece is trimmed. At most one special
                // case from the chain then applies: strip or cut a procedencia sentence, drop
                // footer notes, remove or normalise a leading "- TITLE." label, or merge follow-up
                // notes into the previous kept charge. Short or connector-like starts are merged
                // next, and so are pieces that continue an unfinished sentence. Finally dash rules
                // are removed and non-empty results are kept in tmpCargas.
                List<string> tmpCargas = new List<string>();
                for (int i = 0; i < cargas.Count(); i++)
                {
                    var carga = cargas[i].Trim();
                    //Casos especiales
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        pTmp = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(pTmp);
                        // If what remains starts with a line break, Substring(2) skips that break
                        // and the next character.
                        if (carga.StartsWith("\n")) carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")")) carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = cargas[i].Substring(0,
                            cargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                    {
                        // A piece ending in ")" is cut at its last period, taken from the
                        // untrimmed original. This removes a trailing parenthetical and the period
                        // itself.
                        if (cargas[i].LastIndexOf(".") != -1)
                            carga = cargas[i].Substring(0, cargas[i].LastIndexOf("."));
                    }
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                    {
                        // Follow-up notes ("Según nota al margen", "hipoteca fue ", loan
                        // references) are appended without a separator to the previous kept
                        // charge. As the first piece, they are kept on their own.
                        if (tmpCargas.Count > 0)
                        {
                            pTmp = tmpCargas.Count - 1;
                            tmpCargas[pTmp] = tmpCargas[pTmp] + carga;
                            carga = string.Empty;
                        }
                    }
                    //CASO ESPECIAL, ES UN SOBRANTE
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        carga = string.Empty;
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (carga == "- cedula.")
                        carga = string.Empty;
                    else if (carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        string[] separadorTitulo = { "DISTRIBUCION HIPOTECA" };
                        // Splitting on the title word gives more than two parts when the word
                        // occurs at least twice. The "- TITLE." label is then removed, since the
                        // title still appears later; otherwise only the dash is dropped. Example:
                        // "- HIPOTECA. HIPOTECA a favor" splits into three parts and becomes
                        // "HIPOTECA a favor". The same rule is used for the MODIFICACION and plain
                        // HIPOTECA labels below.
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] separadorTitulo = { "MODIFICACION HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        string[] separadorTitulo = { "HIPOTECA" };
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        string[] separadorTitulo = { "SERVIDUMBRE" };
                        // For "SERVIDUMBRE:", more than one part means there is text before the
                        // word or that it recurs, and then the label is removed. A piece that
                        // starts with the label splits into one part, so only its colon is
                        // dropped.
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        string[] separadorTitulo = { "AFECCION:" };
                        // "AFECCION:" uses the more-than-two-parts rule. When the label occurs
                        // only once, it is removed entirely if ": Afección" also appears;
                        // otherwise only its colon is dropped.
                        if (carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                        {
                            if (carga.Contains(": Afección"))
                                carga = carga.Replace("AFECCION:", string.Empty).Trim();
                            else
                                carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                        }
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Modified-mortgage notes are appended to the previous kept charge. As the
                        // very first piece, tmpCargas is empty, the index -1 throws and the split
                        // returns an empty list.
                        pTmp = tmpCargas.Count - 1;
                        tmpCargas[pTmp] = tmpCargas[pTmp] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        string[] separadorTitulo = { "Afección" };
                        // A leading "Afección" is removed only when splitting on it gives more
                        // than one part, that is, when the word occurs again. "Afección a favor
                        // ..." splits into one part and keeps its word.
                        pTmp = carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length;
                        if (pTmp > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        string[] separadorTitulo = { "Hipoteca" };
                        // Same rule for a leading "Hipoteca": "Hipoteca ... Hipoteca ..." loses
                        // its first word, while "Hipoteca a favor ..." keeps it.
                        pTmp = carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length;
                        if (pTmp > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        string[] separadorTitulo = { "Servidumbre" };
                        pTmp = carga.Split(separadorTitulo, StringSplitOptions.RemoveEmptyEntries).Length;
                        if (pTmp > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Count() <= 1)
                        carga = string.Empty;
                    // A single-word piece was emptied just above. Next, a piece is treated as a
                    // continuation in three cases. Its first word has one character, unless it
                    // starts "- " or "A favor de" or contains "se halla". Its first word has at
                    // most two characters and contains a comma. Or it starts "- FORMALIZADA", "-
                    // CONSTITUIDA" or "- VENCIMIENTO". Such a piece is appended to the last kept
                    // charge, or dropped when none exists.
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (tmpCargas.LastOrDefault() != null) tmpCargas[tmpCargas.Count - 1] = tmpCargas[tmpCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (tmpCargas.LastOrDefault() != null) tmpCargas[tmpCargas.Count - 1] = tmpCargas[tmpCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (tmpCargas.LastOrDefault() != null) tmpCargas[tmpCargas.Count - 1] = tmpCargas[tmpCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    // Independently of the rules above, if the last kept charge ends mid-phrase ("
                    // esta", "sujeta a la", "de la siguiente manera:"), the current piece is
                    // appended to it, even when the piece is empty.
                    if (tmpCargas.Count > 0 && tmpCargas[tmpCargas.Count - 1].EndsWith(" esta"))
                    {
                        tmpCargas[tmpCargas.Count - 1] = tmpCargas[tmpCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (tmpCargas.Count > 0 && tmpCargas[tmpCargas.Count - 1].EndsWith("sujeta a la"))
                    {
                        tmpCargas[tmpCargas.Count - 1] = tmpCargas[tmpCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (tmpCargas.Count > 0 && tmpCargas[tmpCargas.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        tmpCargas[tmpCargas.Count - 1] = tmpCargas[tmpCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    // Dash rules of several lengths are removed, the longest first, so the shorter
                    // pattern does not leave fragments of the longer ones.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");
                    if (carga.Length > 0) tmpCargas.Add(carga);
                }
                // The merged list replaces the raw pieces as the method's result.
                cargas = tmpCargas;
                //fin casos especiales
                return cargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when the piece contains "HIPOTECA" followed by a space, period, comma, colon or
        /// line break (ignoring case), or contains "hipoteca constituída". A piece that ends
        /// exactly with the word is not flagged. This method has no try/catch.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool valor = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                valor = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                valor = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                valor = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                valor = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                valor = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                valor = true;
            return valor;
        }

        /// <summary>
        /// Title of a charge. A piece starting with "-" at index 0 or 1 takes the text after the
        /// dash up to a period, comma or line break within 50 characters. Otherwise the title is
        /// the DefinicionTitulos entry that occurs earliest in the piece, and an entry in the first
        /// four characters is taken at once. A case-sensitive "AFECTA" between positions 1 and 14
        /// overrides the result with "AFECCION".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    pInicio = pText.IndexOf("-");
                    pInicio += "-".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    // Example: "- HIPOTECA. A favor de ..." gives " HIPOTECA", trimmed to
                    // "HIPOTECA". A heading that reads "hipoteca a favor ..." is normalised to
                    // "HIPOTECA".
                    if (pFin == -1 || pFin - pInicio > 50)
                        pFin = pText.IndexOf(",", pInicio);
                    if (pFin == -1 || pFin - pInicio > 50)
                        pFin = pText.IndexOf("\n", pInicio);
                    if (pFin != -1)
                    {
                        valor = pText.Substring(pInicio, pFin - pInicio);
                        if (valor.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            valor = "HIPOTECA";
                    }
                    else
                    {
                        // When even the line-break search finds nothing, the title is the text
                        // from the very start, dash included, up to the first comma; with no comma
                        // it is DatoNoHallado. A line break more than 50 characters away is still
                        // used.
                        pInicio = 0;
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin != -1)
                            valor = pText.Substring(pInicio, pFin - pInicio);
                        else
                            valor = DatoNoHallado;
                    }
                }
                else
                {
                    // The loop keeps the title whose first occurrence lies earliest, comparing
                    // each new match with the position of the current choice. It stops at the
                    // first title found within the first four characters.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            valor = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (valor == string.Empty)
                                valor = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int pTmp2 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int pTmp3 = pText.IndexOf(valor, StringComparison.CurrentCultureIgnoreCase);
                                if (pTmp2 < pTmp3)
                                    valor = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        valor = "AFECCION";
                }
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        //Este notario debe de ser el notario de la última transmisión actual
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string valor = "";
            try
            {
                // Notary of a charge; line breaks become spaces first. Patterns by priority:
                // "autorizada por ", "don ", "doña ", "notario de", "autorizada en ", "notari de",
                // then "notario ", "notario," and "notari". Only when none occurs is the ownership
                // notary list used: among the names split on " , ", the last one found in the
                // piece wins. A trailing "el día ..." is cut from every result.
                pText = pText.Replace("\n", " ");
                int pInicio, pFin, pFinAux;
                if (pText.IndexOf("autorizada por ") != -1)
                {
                    pInicio = pText.IndexOf("autorizada por ");
                    pInicio += "autorizada por ".Length;
                    pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                    // If the piece after "autorizada por " names "notario de <place>", the name is
                    // the next comma-delimited piece. Without a further comma, the text after
                    // "notario de" is kept.
                    if (valor.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pFin++;
                        pFinAux = pText.IndexOf(",", pFin);
                        if (pFinAux != -1)
                            valor = pText.Substring(pFin, pFinAux - pFin);
                        else
                            valor = valor.Substring(valor.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (valor.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = valor.IndexOf("el Notario ");
                        pInicio += "el Notario ".Length;
                        pFin = 0;
                        // If there is no " de ", pFin stays 0 and the length is negative, so
                        // Substring throws and the error message is returned.
                        if (valor.IndexOf(" de ") != -1)
                            pFin = valor.IndexOf(" de ");
                        valor = valor.Substring(pInicio, pFin - pInicio);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf("el/la notario", pInicio, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "don ".Length;
                    pFin = pText.IndexOf(",", pInicio);
                    // "don " name: it runs to the comma, or to the period when the comma is
                    // missing or more than LongitudMaximaNotario characters away. When neither
                    // exists and the text is long, the end is the absolute index
                    // LongitudMaximaNotario.
                    if (pFin == -1 || pFin - pInicio > LongitudMaximaNotario)
                        pFin = pText.IndexOf(".", pInicio);
                    if (pFin == -1 && pText.Length > LongitudMaximaNotario)
                        pFin = LongitudMaximaNotario;
                    valor = pText.Substring(pInicio, pFin - pInicio);
                    // An over-long name is cut before its last " el ". Without one, LastIndexOf
                    // gives -1, Substring throws and the error message is returned.
                    if (valor.Length > LongitudMaximaNotario)
                    {
                        pInicio = valor.LastIndexOf(" el ");
                        valor = valor.Substring(0, pInicio);
                    }
                    // A piece that never mentions a notary but contains "mandatario verbal" gives
                    // an empty result instead of that person's name.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        valor = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "doña ".Length;
                    pFin = pText.IndexOf(",", pInicio);
                    if (pFin == -1)
                        pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                    if (valor.Contains(" de las"))
                        valor = valor.Replace(" de las", "");
                    // A long "doña" stretch keeps its first three words. Fewer than three words
                    // make the indexing throw, and the error message is returned.
                    if (pFin - pInicio > LongitudMaximaNotario)
                    {
                        string[] auxx = valor.Split(' ');
                        valor = String.Format("{0} {1} {2}", auxx[0], auxx[1], auxx[2]);
                    }
                }
                else if (pText.IndexOf("notario de",StringComparison.CurrentCultureIgnoreCase)!=-1)
                {
                    // "notario de <place>": a period before the comma ends the value. Otherwise
                    // the value runs to the comma, and if that piece is 20 characters or fewer,
                    // the next comma-delimited piece is taken instead. Example: "notario de Lugar,
                    // Nombre Apellido, ..." gives "Lugar" (5 characters), so the result is "Nombre
                    // Apellido".
                    pInicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "notario de".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    var pFin2 = pText.IndexOf(",", pInicio);
                    if (pFin2 == -1 || (pFin < pFin2 && pFin != -1)) valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    else
                    {
                        valor = pText.Substring(pInicio, pFin2 - pInicio).Trim();
                        if (valor.Length <= 20)
                        {
                            var pInicio2 = pFin2 + 1;
                            var pFin3 = pText.IndexOf(",", pInicio2);
                            if (pFin3 == -1) pFin3 = pText.IndexOf(".", pInicio2);
                            valor = pText.Substring(pInicio2, pFin3 - pInicio2).Trim();
                        }
                    }
                    // Some fixed place and entity words are deleted from the value. A value still
                    // longer than LongitudMaximaNotario is cut at its first "y".
                    valor = valor.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (valor.Length > LongitudMaximaNotario)
                    {
                        if (valor.IndexOf("y") != -1)
                            valor = valor.Substring(0, valor.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    pInicio = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("por", pInicio);
                        pInicio += "por".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin == -1 && pText.IndexOf("el día ", pInicio) != -1)
                            pFin = pText.IndexOf("el día ", pInicio);
                        // "autorizada en ... por": a "Notario" label inside the stretch is
                        // skipped. So "por el Notario X Y, ..." gives "X Y".
                        if (pText.IndexOf("Notario", pInicio, pFin - pInicio, StringComparison.CurrentCultureIgnoreCase) > pInicio)
                        {
                            pInicio = pText.IndexOf("Notario", pInicio, pFin - pInicio, StringComparison.CurrentCultureIgnoreCase);
                            pInicio += "Notario".Length;
                        }
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                    else if (pText.IndexOf(",", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf(",", pInicio)+1;
                        if (pText.IndexOf(",", pInicio) != -1)
                        {
                            pFin = pText.IndexOf(",", pInicio);
                            valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "notari de": the name is the piece between the next two commas.
                    pInicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    pInicio = pText.IndexOf(",", pInicio) + 1;
                    pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase)!=-1)
                    {
                        pInicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        pInicio += "notario ".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        int pFinAux2 = pText.IndexOf(".", pInicio);
                        if (pFin != -1 && pFin < pFinAux2 )
                            valor = pText.Substring(pInicio, pFin - pInicio);
                        else
                            valor = pText.Substring(pInicio, pFinAux2 - pInicio);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        pInicio += "notario,".Length;
                        // "notario,": the first three words after it form the name. Fewer than
                        // three words make the indexing throw.
                        string[] aux = pText.Substring(pInicio).Trim().Split(' ');
                        valor = String.Format("{0} {1} {2}", aux[0], aux[1], aux[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pInicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        pInicio += "notari".Length;
                        // "notari": the consecutive all-upper-case words after it form the name.
                        // The first word that contains lower-case letters ends the scan.
                        var aux = pText.Substring(pInicio).Trim().Split(' ');
                        foreach (var notario in aux)
                        {
                            if (notario == notario.ToUpper()) valor = valor + " " + notario;
                            else
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Last resort: each notary from the ownership list is looked for in the
                        // piece, and the last one found wins. The list comes from ObtenerNotario
                        // through Procesar and ExtraerCargas.
                        var auxList = pNotarioTitularidad.Split(new string[] {" , "},StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var notario in auxList)
                        {
                            if (pText.Replace("\n", " ").IndexOf(notario) != -1) valor = notario;
                        }
                    }
                }
                // Any "el día ..." tail is removed from whichever branch produced the name.
                if (valor.Contains("el día"))
                    valor = valor.Substring(0, valor.IndexOf("el día"));
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extracts the principal amount as text. "préstamo de" takes the amount up to "EUROS",
        /// extended to "CENTIMOS" when that is close enough, or up to "PESETAS". "de principal"
        /// looks back for one of several lead-in phrases and takes the text up to "de principal".
        /// "de capital" does the same with "crédito de" or "garantía de". An over-long result keeps
        /// only its trailing all-upper-case words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Replacing "\n" with " " keeps the length, so the position found in the
                    // flattened copy is valid in pText. The branch test ignores case, but this
                    // position search does not.
                    pInicio = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    pInicio += "préstamo de ".Length;
                    pFin = pText.IndexOf("EUROS", pInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (pFin != -1)
                    {
                        // "CENTIMOS" after "EUROS" is included only when it lies less than
                        // LongitudMaximaImporte characters from the start. Example: "préstamo de
                        // CIEN MIL EUROS CON DIEZ CENTIMOS" ends after "CENTIMOS" when that
                        // distance is under the limit.
                        if (pText.IndexOf("CENTIMOS", pFin) != -1 &&
                            pText.IndexOf("CENTIMOS", pFin) - pInicio < LongitudMaximaImporte)
                        {
                            pFin = pText.IndexOf("CENTIMOS", pFin);
                            pFin += "CENTIMOS".Length;
                        }
                        else
                            pFin += "EUROS".Length;
                    }
                    else
                    {
                        // Without "EUROS" the amount ends at "PESETAS". If that is also missing,
                        // pFin becomes -1 + 7 = 6, which lies before pInicio, so Substring throws
                        // and the error message is returned.
                        pFin = pText.ToUpper().IndexOf("PESETAS", pInicio);
                        pFin += "PESETAS".Length;
                    }
                    valor = pText.Substring(pInicio, pFin - pInicio);
                    if (valor.Contains("la cantidad de"))
                        valor = valor.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "cantidad de" is used only when it comes before "de principal". Otherwise
                    // the alternative lead-ins below are tried in order: "quantitat de",
                    // "responder de", "préstec de" and the rest.
                    pInicio = pText.IndexOf("cantidad de");
                    pFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (pInicio == -1 || pInicio > pFin)
                    {
                        pInicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (pInicio == -1 || pInicio > pFin)
                        {
                            // "responder" and "de" are joined across a line break so that the
                            // phrase can be found.
                            pText = pText.Replace("responder\nde", "responder de");
                            pInicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (pInicio == -1)
                            {
                                pInicio = pText.IndexOf("préstec de",
                                    StringComparison.CurrentCultureIgnoreCase);
                                if (pInicio != -1)
                                    pInicio += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de",
                                             StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf("préstec concedit de",
                                        StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de",StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf("reclamación de",
                                        StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += "reclamación de".Length;
                                    // Inside "reclamación de", a later "un total de" moves the
                                    // start to the total.
                                    if (pInicio != -1 && pText.IndexOf("un total de", pInicio) != -1)
                                        pInicio = pText.IndexOf("un total de", pInicio) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de",StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf("en garantía de",
                                        StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > pInicio)
                                        pInicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de",StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf("en garantia de",
                                        StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de",StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf("préstamo concedido de",
                                        StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por",StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf("un préstamo por",
                                        StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de",StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pInicio = pText.IndexOf("importe global de",
                                        StringComparison.CurrentCultureIgnoreCase);
                                    pInicio += "importe global de".Length;
                                    // The "esta finca " search is limited to the stretch before
                                    // "de principal", so only a mention inside the amount phrase
                                    // moves the start.
                                    if (pText.IndexOf("esta finca ", pInicio, pFin - pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        pInicio = pText.IndexOf("esta finca ", pInicio, pFin - pInicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else 
                                pInicio += "responder de".Length;
                        }
                        else
                            pInicio += "quantitat de".Length;
                        // If no lead-in was found, pInicio is -1 and valor stays empty. A lead-in
                        // found after "de principal" gives a negative length, and the error
                        // message is returned.
                        if (pInicio != -1)
                            valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                    else if (pInicio != -1 && pInicio < pFin)
                    {
                        pInicio += "cantidad de".Length;
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // "de capital" form: "crédito de" first. Otherwise "garantía de", narrowed to
                    // a following "la cantidad de " before "de capital". Otherwise the unaccented
                    // "garantia de".
                    pInicio = pText.IndexOf("crédito de");
                    pFin = pText.IndexOf("de capital");
                    if (pInicio != -1)
                        pInicio += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            pInicio = pText.IndexOf("garantía de");
                            pInicio += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", pInicio, pFin - pInicio) != -1)
                                pInicio = pText.IndexOf("la cantidad de ", pInicio, pFin - pInicio) +
                                          "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            pInicio = pText.IndexOf("garantia de");
                            pInicio += "garantia de".Length;
                        }
                    }
                    if (pInicio != -1)
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    // A list marker such as ": a)" is removed from the value.
                    if (Regex.IsMatch(valor, "\\: \\w\\)")) valor = valor.Replace(Regex.Match(valor, "\\: \\w\\)").Value, "");
                }
                // Over-long values are scanned from the right, and only the trailing
                // all-upper-case words are kept. Example: "... la suma de CIEN MIL EUROS" keeps
                // "CIEN MIL EUROS" because "de" is not upper case.
                if (valor.Length > LongitudMaximaImporte)
                {
                    string[] aux = valor.Split(' ');
                    var valorTmpAux = string.Empty;
                    for (var i = aux.Length - 1; i >= 0; i--)
                    {
                        if (aux[i] == aux[i].ToUpper()) valorTmpAux = String.Format("{0} {1}", aux[i], valorTmpAux);
                        else
                        {
                            break;
                        }
                    }
                    valor = valorTmpAux.Trim();
                }
                return valor.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Extracts the amount set for costs and expenses; line breaks become spaces first. The
        /// main pattern finds "para costas y gastos" (or the longer "que se fijan para ...") and
        /// reads backwards to the last "intereses de demora" before it, or else to the nearest of
        /// several separators. Other patterns cover "para costas", "de costas y gastos", the
        /// Catalan "per a costes" and "per costes", and "costas y gastos judiciales".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string valor = "";
            try
            {
                string pTextAux = pText.Replace("\n", " ");
                int pFin, pInicio;
                if (pTextAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pFin = pTextAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (pTextAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) !=
                        -1)
                        pFin = pTextAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // Only the text before the costs phrase is searched. Example: "... intereses
                    // de demora, y de 5.000 euros para costas y gastos" gives ", y de 5.000 euros
                    // ", which becomes "5.000 euros" through the "y de" cut and the trim.
                    pInicio = pTextAux.Substring(0, pFin).LastIndexOf("intereses de demora");
                    if (pInicio != -1 && pInicio < pFin)
                    {
                        pInicio += "intereses de demora".Length;
                        valor = pTextAux.Substring(pInicio, pFin - pInicio);
                        if (valor.Contains("la cantidad de"))
                            valor = valor.Substring(valor.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (valor.Contains("y de"))
                            valor = valor.Substring(valor.IndexOf("y de") + "y de".Length);
                        else if (valor.Contains("y,"))
                            valor = valor.Substring(valor.IndexOf("y,") + "y,".Length).Trim();
                        else if (valor.Contains("que ascienden a"))
                        {
                            valor = valor.Substring(valor.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (valor.IndexOf(",") != -1)
                                valor = valor.Substring(valor.IndexOf(",") + 1);
                        }
                        // Every comma is removed, " por ciento" becomes "%", and a leading "y" is
                        // dropped.
                        valor = valor.Replace(",", "").Trim();
                        valor = valor.Replace(" por ciento", "%");
                        if (valor.StartsWith("y"))
                            valor = valor.Substring(1);
                    }
                    else
                    {
                        // Without "intereses de demora", the start is the last occurrence, before
                        // the costs phrase, of the first separator found in this order: ", y", "la
                        // cantidad de", a ";" after "anual ", "anual ", " y de ", " y " and "; ".
                        // If none exists, pInicio stays -1, Substring throws and the error message
                        // is returned.
                        if (pTextAux.Substring(0, pFin).LastIndexOf(", y") != -1)
                        {
                            pInicio = pTextAux.Substring(0, pFin).LastIndexOf(", y");
                            pInicio += ", y".Length;
                        }
                        else if (pTextAux.Substring(0, pFin).LastIndexOf("la cantidad de") != -1)
                        {
                            pInicio = pTextAux.Substring(0, pFin).LastIndexOf("la cantidad de");
                            pInicio += "la cantidad de".Length;
                        }
                        else if (pTextAux.Substring(0, pFin).LastIndexOf("anual ") != -1 && pTextAux.Substring(0, pFin).LastIndexOf(";") > pTextAux.Substring(0, pFin).LastIndexOf("anual "))
                        {
                            pInicio = pTextAux.Substring(0, pFin).LastIndexOf(";");
                            pInicio += ";".Length;
                        }
                        else if (pTextAux.Substring(0, pFin).LastIndexOf("anual ") != -1)
                        {
                            pInicio = pTextAux.Substring(0, pFin).LastIndexOf("anual ");
                            pInicio += "anual ".Length;
                        }
                        else if (pTextAux.Substring(0, pFin).LastIndexOf(" y de ") != -1)
                        {
                            pInicio = pTextAux.Substring(0, pFin).LastIndexOf(" y de ");
                            pInicio += " y de ".Length;
                        }
                        else if (pTextAux.Substring(0, pFin).LastIndexOf(" y ") != -1)
                        {
                            pInicio = pTextAux.Substring(0, pFin).LastIndexOf(" y ");
                            pInicio += " y ".Length;
                        }
                        else if (pTextAux.Substring(0, pFin).LastIndexOf("; ") != -1)
                        {
                            pInicio = pTextAux.Substring(0, pFin).LastIndexOf("; ");
                            pInicio += "; ".Length;
                        }
                        valor = pTextAux.Substring(pInicio, pFin - pInicio).Trim();
                        if (valor.EndsWith(","))
                            valor = valor.Remove(valor.LastIndexOf(","));
                        // A trailing comma is removed, and so is anything from the last " que".
                        if (valor.IndexOf(" que") != -1)
                            valor = valor.Remove(valor.LastIndexOf(" que"));
                    }
                }
                else if (pTextAux.IndexOf("para costas") != -1)
                {
                    pFin = pTextAux.IndexOf("para costas");
                    pInicio = pTextAux.Substring(0, pFin).LastIndexOf("intereses de demora");
                    if (pInicio == -1)
                    {
                        pInicio = pTextAux.Substring(0, pFin).LastIndexOf("de ");
                        if (pInicio != -1 && pInicio < pFin)
                            pInicio += "de ".Length;
                    }
                    else
                    {
                        pInicio += "intereses de demora".Length;
                        // IndexOf returning -1 makes these comparisons false, so the start only
                        // moves to a phrase that actually follows it.
                        if (pInicio < pTextAux.IndexOf("la cantidad de", pInicio))
                        {
                            pInicio = pTextAux.IndexOf("la cantidad de", pInicio);
                            pInicio += "la cantidad de".Length;
                        }
                        else if (pInicio < pTextAux.IndexOf("y de", pInicio))
                        {
                            pInicio = pTextAux.IndexOf("y de", pInicio);
                            pInicio += "y de".Length;
                        }
                    }
                    // The value is taken only when the start lies before "para costas". All commas
                    // are then removed, and so is a leading "y".
                    if (pInicio < pFin)
                    {
                        valor = pTextAux.Substring(pInicio, pFin - pInicio).Replace(",", "").Trim();
                        if (valor.StartsWith("y"))
                            valor = valor.Substring(1);
                    }
                }
                else if (pTextAux.IndexOf("de costas y gastos") != -1)
                {
                    pFin = pTextAux.IndexOf("de costas y gastos");
                    // "de costas y gastos": the amount starts after the last ")" before the
                    // phrase, or after a ";" in between, and is cut after "EUROS".
                    pInicio = pTextAux.Substring(0, pFin).LastIndexOf(")");
                    if (pInicio != -1 && pInicio < pFin)
                    {
                        pInicio += ")".Length;
                        if (pTextAux.IndexOf(";", pInicio, pFin - pInicio) != -1)
                            pInicio = pTextAux.IndexOf(";", pInicio, pFin - pInicio) + 1;
                        valor = pTextAux.Substring(pInicio, pFin - pInicio);
                        if (valor.Contains("EUROS"))
                            valor = valor.Substring(0, valor.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (pTextAux.IndexOf("per a costes") != -1)
                {
                    pFin = pTextAux.IndexOf("per a costes");
                    pInicio = pTextAux.Substring(0, pFin).LastIndexOf("de ");
                    if (pInicio != -1 && pInicio < pFin)
                    {
                        pInicio += "de ".Length;
                        valor = pTextAux.Substring(pInicio, pFin - pInicio);
                    }
                }
                else if (pTextAux.IndexOf("per costes") != -1)
                {
                    pFin = pTextAux.IndexOf("per costes");
                    pInicio = pTextAux.Substring(0, pFin).LastIndexOf("quantitat de ");
                    if (pInicio != -1 && pInicio < pFin)
                    {
                        pInicio += "quantitat de ".Length;
                        valor = pTextAux.Substring(pInicio, pFin - pInicio);
                    }
                }
                else if (pTextAux.IndexOf("costas y gastos judiciales") != -1)
                {
                    // "costas y gastos judiciales" is read forwards up to "euros", and every "de "
                    // is removed. Without "euros", pFin becomes 4, which lies before the start,
                    // and the error message is returned.
                    pInicio = pTextAux.IndexOf("costas y gastos judiciales");
                    pInicio += "costas y gastos judiciales".Length;
                    pFin = pTextAux.IndexOf("euros", pInicio, StringComparison.CurrentCultureIgnoreCase);
                    pFin += "euros".Length;
                    valor = pTextAux.Substring(pInicio, pFin - pInicio);
                    valor = valor.Replace("de ", "");
                }
                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Creditor of the charge. The first of "BANCO", "GARRILIX" or "CAJA" (in that order, not by
        /// position) is taken up to the next comma. Otherwise some fixed names are checked.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string valor = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int pInicio, pFin;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (pInicio == -1)
                        pInicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (pInicio == -1)
                        pInicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    pFin = pText.IndexOf(",", pInicio);
                    // If no comma follows the keyword, Substring gets a negative length, throws,
                    // and the error message is returned.
                    valor = pText.Substring(pInicio, pFin - pInicio);
                    // Longer than 36 characters: the code tries a line break, but line breaks were
                    // already turned into spaces above, so only the Brivetro fixed name can change
                    // the value here.
                    if (valor.Length > LongitudMaximaDescripcionBanco)
                    {
                        pFin = pText.IndexOf("\n", pInicio);
                        if (pFin != -1)
                            valor = pText.Substring(pInicio, pFin - pInicio);
                        else if (pText.Contains("BANCO BRIVETRO SA")||pText.Contains("Banco de brivetro S.A")||pText.Contains("BANCO DE BRIVETRO SA"))
                            valor = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER")) valor = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) valor = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // The remaining fixed names are checked case-sensitively in order. Some give a
                    // fixed canonical name, others the text up to the next comma.
                    pInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                {
                    valor = "INSTITUT CATALÀ DE FINANCES";
                }
                else if (pText.Contains("AGENCIA"))
                {
                    pInicio = pText.IndexOf("AGENCIA");
                    pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    pInicio = pText.IndexOf("a favor de la entidad");
                    pInicio += "a favor de la entidad".Length;
                    pFin = pText.IndexOf(",", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio);
                }
                // A value of more than six words keeps only its leading run of all-upper-case
                // words, joined with single spaces. Example: "BANCO EJEMPLO SA con domicilio en la
                // calle ..." gives "BANCO EJEMPLO SA".
                string[] auxx = valor.Split(' ');
                if (auxx.Length > 6)
                {
                    valor = string.Empty;
                    for (int i = 0; i < auxx.Length; i++)
                    {
                        if (auxx[i] == auxx[i].ToUpper()) valor = valor + " " + auxx[i];
                        else
                        {
                            break;
                        }
                    }
                }
                valor = valor.Replace("\n", " ");
                // A trailing ";" is removed before trimming.
                if (valor.EndsWith(";")) valor = valor.Remove(valor.LastIndexOf(";"));
                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Finds the date of the deed behind a charge. The anchor is the last "escritura", or the
        /// first when the last one begins "escritura hasta", or else "escriptura". If a "día" or
        /// "dia" follows within 100 characters, the date runs from there to the nearest end marker.
        /// Otherwise fixed phrases are tried: "escritura autorizada el", "autorizada por",
        /// "otorgada el/en" and "fecha". Cleanup cuts notary and "autorizada" tails and a leading
        /// "día".
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                int pFin2 = pText.LastIndexOf("escritura");
                if (pFin2 == pText.LastIndexOf("escritura hasta"))
                    pFin2 = pText.IndexOf("escritura");
                if (pFin2== -1 && pText.IndexOf("escriptura") != -1)
                    pFin2 = pText.IndexOf("escriptura");
                bool finBusqueda = true;
                if (pFin2 != -1)
                {
                    int auxPFin2 = -1;
                    if (pText.IndexOf("día", pFin2) != -1)
                        auxPFin2 = pText.IndexOf("día", pFin2);
                    else if (pText.IndexOf("dia", pFin2) != -1)
                        auxPFin2 = pText.IndexOf("dia", pFin2);
                    // The "día" must lie within 100 characters of the anchor. Otherwise
                    // finBusqueda is false and the phrase-based cases below are tried instead.
                    if (auxPFin2 == -1 || auxPFin2 - pFin2 > 100)
                        finBusqueda = false;
                    else
                        pFin2 = auxPFin2;

                    //caso:escritura ... el día...
                    if (finBusqueda)
                    {
                        // Adding the length of "día " (4) skips the word and the following space.
                        // Example: "el día 3 de mayo de 2005." starts at "3".
                        pFin2 += "día ".Length;
                        pFin = pText.IndexOf(".", pFin2);
                        string lastWord = pText.Substring(pFin2, pFin - pFin2);
                        // A one-character last word before the period (an initial or abbreviation)
                        // moves the end to the next period.
                        if (lastWord.LastIndexOf(" ") != -1 &&
                            lastWord.Substring(lastWord.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= pFin + 1) pFin = pText.IndexOf(".", pFin + 1);
                        }
                        // The comma wins if it comes before the period; only when it does not is "
                        // que" compared. An earlier " ante" then cuts the date. Example: "día 3 de
                        // mayo de 2005 ante el notario X, ..." gives "3 de mayo de 2005".
                        if(pFin == -1 || (pFin > pText.IndexOf(",", pFin2) && pText.IndexOf(",", pFin2) != -1)) pFin = pText.IndexOf(",", pFin2);
                        else if(pFin == -1 || (pFin > pText.IndexOf(" que", pFin2) && pText.IndexOf(" que", pFin2) != -1)) pFin = pText.IndexOf(" que", pFin2);
                        if (pFin != -1 && pText.IndexOf(" ante", pFin2) != -1 && pText.IndexOf(" ante", pFin2) < pFin)
                            pFin = pText.IndexOf(" ante", pFin2);
                        valor = pText.Substring(pFin2, pFin - pFin2);
                    }
                    //caso:escritura autorizada el...
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        pInicio = pText.IndexOf("escritura autorizada el");
                        pInicio += "escritura autorizada el".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        // A comma more than 100 characters away is ignored. Then "por el notario",
                        // "por la notaria" or the period ends the date.
                        if (pFin - pInicio > 100)
                            pFin = -1;
                        if (pFin == -1)
                            pFin = pText.IndexOf("por el notario", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (pFin == -1)
                            pFin = pText.IndexOf("por la notaria", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (pFin == -1)
                            pFin = pText.IndexOf(".", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                    //caso:escritura autorizada por...el dia...
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        pInicio = pText.IndexOf("escritura autorizada por");
                        // "escritura autorizada por": a "fecha" within 100 characters is
                        // preferred. The date then runs to "que ha motivado", or to an earlier
                        // "ante el Notario", an earlier comma, or the period. Otherwise a ", el"
                        // within 100 characters is read up to the next comma.
                        if (pText.IndexOf("fecha", pInicio) != -1 && pText.IndexOf("fecha", pInicio) - pInicio < 100)
                        {
                            pInicio = pText.IndexOf("fecha", pInicio);
                            if (pInicio != -1)
                            {
                                pInicio += "fecha".Length;

                                pFin = pText.IndexOf("que ha motivado", pInicio);
                                if (pFin != -1)
                                    valor = pText.Substring(pInicio, pFin - pInicio)
                                        .Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", pInicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", pInicio) != -1 &&
                                        pText.IndexOf("ante el Notario", pInicio) <
                                        pText.IndexOf(".", pInicio))
                                    {
                                        pFin = pText.IndexOf("ante el Notario", pInicio);
                                        valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", pInicio) != -1 &&
                                             pText.IndexOf(",", pInicio) < pText.IndexOf(".", pInicio))
                                    {
                                        pFin = pText.IndexOf(",", pInicio);
                                        valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        pFin = pText.IndexOf(".", pInicio);
                                    valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", pInicio) != -1 && pText.IndexOf(", el", pInicio) - pInicio < 100)
                        {
                            pInicio = pText.IndexOf(", el", pInicio);
                            pInicio += ", el".Length;
                            pFin = pText.IndexOf(",", pInicio);
                            valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        pInicio = pText.IndexOf("escritura otorgada el");
                        if (pInicio == -1)
                            pInicio = pText.IndexOf("escritura otorgada en");
                        // Both phrases have the same length, so one offset serves both. For
                        // "otorgada en <place>", an "el" before ", ante" moves the start past it.
                        pInicio += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", pInicio) != -1 && pText.IndexOf("el", pInicio) > pInicio &&
                                pText.IndexOf("el", pInicio) < pText.IndexOf(", ante", pInicio))
                                pInicio = pText.IndexOf("el", pInicio) + "el".Length;
                        }
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin == -1)
                            pFin = pText.IndexOf("por el notario", pInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (pFin == -1)
                            pFin = pText.IndexOf(".", pInicio);
                        // A "de fecha " after the chosen end, or a missing end, moves the start
                        // there, and the date then runs to the next comma.
                        if (pFin == -1 ||
                            (pText.IndexOf("de fecha ", pInicio) != -1 && pFin < pText.IndexOf("de fecha ", pInicio)))
                        {
                            pInicio = pText.IndexOf("de fecha ", pInicio) + "de fecha ".Length;
                            pFin = pText.IndexOf(",", pInicio);
                        }
                        // An "ante " inside the range cuts the date before it, and all periods are
                        // removed.
                        if (pFin == -1 || (pText.IndexOf("ante ", pInicio, pFin - pInicio) != -1 &&
                                           pFin > pText.IndexOf("ante ", pInicio, pFin - pInicio)))
                            pFin = pText.IndexOf("ante ", pInicio, pFin - pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio);
                        valor = valor.Replace(".", "");
                    }
                    else if (pText.IndexOf("fecha", pFin2) != -1)
                    {
                        pInicio = pText.IndexOf("fecha", pFin2);
                        pInicio += "fecha".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                }
                //Se eliminan restos tras la fecha
                if (valor.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    valor = valor.Substring(0,
                        valor.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (valor.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    valor = valor.Substring(0,
                        valor.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    valor = valor.Substring(0,
                        valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    valor = valor.Substring(0,
                        valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                // A leading "día " is dropped. Only "día" is skipped, and the final trim removes
                // the space.
                if (valor.IndexOf("día ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    valor = valor.Substring(valor.IndexOf("día ", StringComparison.CurrentCultureIgnoreCase) + "día".Length);
                return valor.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Finds the registration date of a charge. The anchor is the last "inscripción" (ignoring
        /// case) or the first "inscripció". From there it tries "fecha", the Catalan "data", a "de
        /// fecha " before the anchor, "día" (when not "día de hoy") and "practicada el ". As a last
        /// resort it reads the last "fecha" lying before the anchor. Periods are removed from the
        /// result.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string valor = "";
            try
            {
                int pInicio = pText.LastIndexOf("inscripción",StringComparison.CurrentCultureIgnoreCase);
                if (pInicio == -1)
                    pInicio = pText.IndexOf("inscripció");
                if (pInicio != -1)
                {
                    int pFin;
                    if (pText.IndexOf("fecha", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("fecha", pInicio);
                        // Adding the length of "fecha " skips the word and the following space.
                        // Example: "fecha 12 de enero de 2008." gives "12 de enero de 2008".
                        pInicio += "fecha ".Length;
                        pFin = pText.IndexOf(".", pInicio);
                        if (pFin == -1 || (pFin > pText.IndexOf(",", pInicio) && pText.IndexOf(",", pInicio)!=-1))
                            pFin = pText.IndexOf(",", pInicio);
                        if (pFin != -1)
                        {
                            string lastWord = pText.Substring(pInicio, pFin - pInicio);
                            lastWord = lastWord.Replace("\n", " ");
                            // A one-character last word means the period was not the end. The end
                            // moves to the next line break, else to " Folio", else to the end of
                            // the text, and then back to a comma if one comes first.
                            if (lastWord.LastIndexOf(" ") != -1 &&
                                lastWord.Substring(lastWord.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= pFin + 1)
                                {
                                    if (pText.IndexOf("\n", pFin) != -1)
                                        pFin = pText.IndexOf("\n", pFin);
                                    else if (pText.IndexOf(" Folio", pFin) != -1)
                                        pFin = pText.IndexOf(" Folio", pFin);
                                    else
                                        pFin = -1;
                                }
                                if (pFin > pText.IndexOf(",", pInicio) && pText.IndexOf(",", pInicio) != -1)
                                    pFin = pText.IndexOf(",", pInicio);
                            }
                        }
                        if (pFin == -1)
                            valor = pText.Substring(pInicio);
                        else
                            valor = pText.Substring(pInicio, pFin - pInicio);
                        // An "al folio" reference after the date is cut off.
                        if (valor.IndexOf("al folio") != -1)
                            valor = valor.Substring(0, valor.IndexOf("al folio"));
                        valor = valor.Replace(".", "");
                    }
                    else if (pText.IndexOf("data", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("data", pInicio);
                        pInicio += "data ".Length;
                        pFin = pText.IndexOf(".", pInicio);
                        if (pFin == -1 || (pFin > pText.IndexOf(",", pInicio) && pText.IndexOf(",", pInicio) != -1))
                            pFin = pText.IndexOf(",", pInicio);
                        if (pFin == -1)
                            pFin = pText.IndexOf("\n", pInicio);
                        if (pFin == -1)
                            valor = pText.Substring(pInicio);
                        else
                            valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                    else if (pText.IndexOf("de fecha ", 0, pInicio) != -1)
                    {
                        // This search covers only the text before the anchor. arreglarFecha may
                        // move the end past a short trailing number, and "NOTA FISCAL" is removed.
                        pInicio = pText.IndexOf("de fecha ", 0, pInicio);
                        pInicio += "de fecha ".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        if (pText.IndexOf("motivada por", pInicio) != -1 &&
                            pText.IndexOf("motivada por", pInicio) < pFin)
                            pFin = pText.IndexOf("motivada por", pInicio);
                        if (pFin == -1 && pText.IndexOf(".", pInicio) != -1)
                            pFin = pText.IndexOf(".", pInicio);
                        valor = arreglarFecha(pText, pInicio, pFin).Trim();
                        if (valor.IndexOf("NOTA FISCAL") != -1)
                            valor = valor.Replace("NOTA FISCAL", "");
                    }
                    else if (pText.IndexOf("día", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("día", pInicio, StringComparison.CurrentCultureIgnoreCase) != pText.IndexOf("día de hoy", pInicio))
                    {
                        // "día" is used only if its first occurrence is not "día de hoy". The
                        // start skips "día " because "dia " has the same length.
                        pInicio = pText.IndexOf("día", pInicio);
                        pInicio += "dia ".Length;
                        pFin = pText.IndexOf(".", pInicio);
                        if (pFin == -1 || (pFin > pText.IndexOf(",", pInicio) && pText.IndexOf(",", pInicio) != -1))
                            pFin = pText.IndexOf(",", pInicio);
                        if (pFin == -1)
                            pFin = pText.IndexOf("\n", pInicio);
                        if (pFin == -1)
                            valor = pText.Substring(pInicio);
                        else
                            valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                    else if (pText.IndexOf("practicada el ", pInicio) != -1)
                    {
                        pInicio = pText.IndexOf("practicada el ", pInicio);
                        pInicio += "practicada el ".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        if (pFin == -1 && pText.IndexOf(" en", pInicio) != -1)
                            pFin = pText.IndexOf(" en", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                    else//Último caso: la fecha aparece antes de la inscripción
                    {
                        if (pText.LastIndexOf("fecha")!=-1)
                        {
                            // Last resort: only a "fecha" lying before the anchor is used. A
                            // one-character last word extends the end to the following line break.
                            var pInicio2 = pText.LastIndexOf("fecha");
                            if (pInicio2 < pInicio)
                            {
                                pInicio2 += "fecha".Length;
                                pFin = pText.IndexOf(",", pInicio2);
                                if (pFin == -1) pFin = pText.IndexOf(".", pInicio2);
                                var lastWord = pText.Substring(pInicio2, pFin - pInicio2);
                                if (lastWord.Substring(lastWord.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pFin + 1) pFin = pText.IndexOf("\n", pFin);
                                }
                                valor = pText.Substring(pInicio2, pFin - pInicio2);
                                if (valor.EndsWith(".")) valor = valor.Substring(0, valor.LastIndexOf("."));

                            }
                        }
                    }
                }
                // All periods are removed from whichever branch produced the value, and line
                // breaks become spaces.
                valor = valor.Replace(".", "");
                return valor.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Finds the maturity date of a charge. Patterns in order: "vencimiento final el día";
        /// "fecha de vencimiento del", also across a line break; a "plazo" followed by "termina
        /// el", "hasta el día", "finaliza el día" or "exceder en ningún caso del día"; the Catalan
        /// "en el termini de"; then a generic "vencimiento" followed within 100 characters by
        /// "día", or otherwise by "el ". Non-date phrases and monthly-instalment text give an empty
        /// result.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "vencimiento final el día".Length;
                    pFin = pText.IndexOf(".", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del",StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The line break is normalised first so that the single search below finds
                    // either form. Replace is case-sensitive, so only this exact casing is joined.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    pInicio = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    pInicio += "fecha de vencimiento del".Length;
                    pFin = pText.IndexOf(",", pInicio);
                    if (pFin == -1 || (pText.IndexOf(".", pInicio) != -1 && pText.IndexOf(".", pInicio) < pFin))
                    {
                        pFin = pText.IndexOf(".", pInicio);
                        if (pFin != -1)
                        {
                            string lastWord = pText.Substring(pInicio, pFin - pInicio);
                            if (lastWord.LastIndexOf(" ") != -1 &&
                                lastWord.Substring(lastWord.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= pFin + 1)
                                    pFin = pText.IndexOf(".", pFin + 1);
                            }
                        }
                    }
                    valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    valor = valor.Replace("\n", " ");
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    // "termina el" is searched after the first "plazo", while the other plazo
                    // forms search the whole text.
                    pInicio = pText.IndexOf("termina el", pInicio);
                    if (pInicio != -1)
                    {
                        pInicio += "termina el".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        pInicio = pText.IndexOf("hasta el día");
                        pInicio += "hasta el día".Length;
                        pFin = pText.IndexOf(".", pInicio);
                        int pFin2 = pText.IndexOf(",", pInicio);
                        if (pFin != -1 && (pFin < pFin2 || pFin2 == -1))
                            valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                        else
                            valor = pText.Substring(pInicio, pFin2 - pInicio).Trim();
                        // arreglarFecha recomputes the value from the start to the period,
                        // replacing the comma-based choice just made. With no period, pFin is -1,
                        // the call throws and the error message is returned.
                        valor = arreglarFecha(pText, pInicio, pFin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        pInicio = pText.IndexOf("finaliza el día");
                        pInicio += "finaliza el día".Length;
                        pFin = pText.IndexOf(".", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        pInicio = pText.IndexOf("exceder en ningún caso del día");
                        pInicio += "exceder en ningún caso del día".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    pInicio = pText.IndexOf("en el termini de", pInicio);
                    if (pInicio != -1)
                    {
                        pInicio += "en el termini de".Length;
                        pFin = pText.IndexOf(",", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pInicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int pFin2 = pText.IndexOf("día", pInicio);
                    int pFin3 = pText.IndexOf(",", pInicio);
                    int pFin4 = pText.IndexOf(".", pInicio);
                    // With a "día" within 100 characters, the date runs from after it to the comma
                    // when that comes before the period, else to the period.
                    if (pFin2 != -1 && pFin2 - pInicio < 100)
                    {
                        pInicio = pFin2 + "día".Length;
                        if (pFin3 != -1 && pFin3 < pFin4)
                            valor = pText.Substring(pInicio, pFin3 - pInicio).Trim();
                        else if (pFin4 != -1)
                            valor = pText.Substring(pInicio, pFin4 - pInicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", pInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pInicio = pText.IndexOf("el ", pInicio, StringComparison.CurrentCultureIgnoreCase);
                            pInicio += "el ".Length;
                            pFin = pText.IndexOf(",", pInicio);
                            if (pFin != -1)
                                valor = pText.Substring(pInicio, pFin - pInicio);
                        }
                    }
                }
                // Phrases that are not dates ("vencimiento alnevexdo", "vencimiento del
                // préstamo", monthly instalments) give an empty value.
                if (valor == "vencimiento alnevexdo" || valor == "vencimiento del préstamo") valor = string.Empty;
                if (valor.Contains("MENSUALES")) valor = string.Empty;
                return valor.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the ordinal of the first "inscripción Nª" or "inscripción/anotación Nª" in the
        /// piece. For example, "inscripción 3ª" gives "3ª". Line breaks are flattened first so a
        /// number on the next line still matches.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string valor = "";
                pText = pText.Replace("\n", " ");
                if (Regex.IsMatch(pText, "inscripción \\d+ª"))
                {
                    var pMatch = Regex.Match(pText, "inscripción \\d+ª");
                    valor = pMatch.Value.Replace("inscripción", "");
                }
                else if (Regex.IsMatch(pText, "inscripción/anotación \\d+ª"))
                {
                    var pMatch = Regex.Match(pText, "inscripción/anotación \\d+ª");
                    valor = pMatch.Value.Replace("inscripción/anotación", "");
                }
                return valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the text between p1 and p2 with line breaks as spaces. When its last
        /// space-separated token is a one-character integer, the period at p2 is not taken as the
        /// end, and the end moves to the next period. Example: a stretch ending "asiento 3" before
        /// a period is extended to the following period. Failures are rethrown, and the caller's
        /// own catch returns its error message.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string strFecha = pText.Substring(p1, p2 - p1);
                strFecha = strFecha.Replace("\n", " ");
                int pAux;
                if (int.TryParse(strFecha.Split(' ').Last(), out pAux))
                {
                    if (strFecha.LastIndexOf(" ") != -1 &&
                        strFecha.Substring(strFecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // If no later period exists, p2 becomes -1 and the following Substring
                        // throws to the caller.
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        strFecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return strFecha;
            }
            catch (Exception e) { throw e; }
        }

        #endregion

        # region Asientos pendientes diario

        /// <summary>
        /// Extracts the pending-entries section. Tried in order: "Asientos pendientes de despacho:"
        /// up to the next "-\n"; "ASIENTOS PENDIENTES DE INSCRIPCION:" up to and including the
        /// first period; the line after a long "Documentos relativos a la finca ..." heading; the
        /// text after a "Libro Diario ... presente nota:" heading up to an underscore rule; and
        /// fixed messages for notes without pending documents. An empty result becomes
        /// DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string valor = "";
            try
            {
                int pInicio, pFin;
                if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    pInicio = pText.IndexOf("Asientos pendientes de despacho:");
                    pInicio += "Asientos pendientes de despacho:".Length;
                    pFin = pText.IndexOf("-\n", pInicio);
                    valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    pInicio = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    pInicio += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    // The +1 keeps the period. With no period, pFin is 0, the length is negative,
                    // and the error message is returned.
                    pFin = pText.IndexOf(".", pInicio) + 1;
                    valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") !=
                        -1)
                    {
                        pInicio =
                            pText.IndexOf(
                                "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        pInicio +=
                            "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n"
                                .Length;
                        pFin = pText.IndexOf("\n", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        pInicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        pInicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        pFin = pText.IndexOf("__________", pInicio);
                        valor = pText.Substring(pInicio, pFin - pInicio).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        valor = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        pInicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        pFin = pText.IndexOf(".", pInicio);
                        // The "No existe documento ..." sentence is returned without its final
                        // period.
                        valor = pText.Substring(pInicio, pFin - pInicio);
                    }
                    else
                    {
                        if ((pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1))
                            valor = SinAsientosPendientes;
                    }
                }
                // Every path that found nothing ends as DatoNoHallado, so the stored value is
                // never empty; only the error message is returned otherwise.
                if (valor.Length == 0)
                    valor = DatoNoHallado;

                return valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
