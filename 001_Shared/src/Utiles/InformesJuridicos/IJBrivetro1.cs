/*
 * Turns the plain text of a property-registry note, held in pNota.TextoCompleto, into structured
 * fields. It finds fixed Spanish and Catalan phrases and underscore banners, then cuts the text
 * between them with IndexOf and Substring. Procesar runs four stages in order, each filling one
 * part of the NotaSimple: pending diary entries, property data, ownership, then charges. The
 * charges stage reads the notary found by the ownership stage. Banner extractors cut out blocks
 * that the field extractors then search, and several fields retry on the whole note when the block
 * gives nothing. Each extractor except CargaEsHipoteca catches any exception and returns a
 * fallback, usually a fixed error text, so a failed cut shows up as that text in one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace    Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Adds no fields or state of its own. Every result is written into the NotaSimple passed to
    /// Procesar. The sentinels and limits used throughout, such as DatoNoHallado, DatoMultiple,
    /// DefinicionTitulos and the LongitudMaxima values, are inherited members.
    /// </summary>
    public class IJBrivetro1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Declared with new, so it hides the base Procesar instead of overriding it. A call made
        /// through a variable typed as UtilesProcesarNotas runs the base version, not this one. The
        /// note is filled in place and the same instance is returned.
        /// </summary>
        public new NotaSimple Procesar(NotaSimple pNota)
        {
            // No later stage reads AsientosPendientesDiario, so the only order that matters among
            // these calls is ownership before charges.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // ExtraerTitularidades must have run first, because it creates pNota.Titularidad. Its
            // Notario is passed here as the fallback that ObtenerNotarioCarga uses when a charge
            // names its notary in no recognised phrase.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Fills pNota.Cargas in one of three shapes. If the charges block was not found, the list
        /// holds a single placeholder whose text fields are DatoNoHallado. If the note says there
        /// are no charges, the list is empty. Otherwise it holds one Cargas per piece returned by
        /// SepararBloqueCargas. The whole block text is also stored in BloqueCompletoCargas.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Both sub-headings are deleted before the block is stored or split, so neither
            // becomes text inside a charge. The sentinel comparisons below rely on these Replace
            // calls leaving DatoNoHallado and FincaLibreCargas as they are.
            string bloquecargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloquecargas;
            pNota.Cargas = new List<Cargas>();

            // The extractor returns DatoNoHallado when the banner is missing or the block cannot
            // be cut.
            if (bloquecargas == DatoNoHallado)
            {
                // The placeholder keeps the list non-empty, so a missing block shows as
                // DatoNoHallado in the fields rather than as no charges. Fields not set here, such
                // as Hipoteca, Capital and Costas, keep the defaults of Cargas.
                pNota.Cargas.Add(new Cargas()
                                     {
                                         Entidad = DatoNoHallado,
                                         FechaEscritura = DatoNoHallado,
                                         FechaInscripcion = DatoNoHallado,
                                         Notario = DatoNoHallado,
                                         Titulo = DatoNoHallado,
                                         Descripcion =
                                             DatoNoHallado
                                     });
            }
            else if (bloquecargas == FincaLibreCargas || bloquecargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant()) { }
            else
            {
                // The empty branch above leaves the list empty for a property free of charges. The
                // FincaLibreCargas test there is exact, while the NoHayCargasRegistradas test
                // upper-cases both sides and so matches in any letter case. If splitting fails,
                // the empty list it returns gives no charges and no placeholder.
                List<string> cargas = SepararBloqueCargas(bloquecargas);

                foreach (string carga in cargas)
                {
                    // Each field is read on its own from the same piece text. An extractor that
                    // fails puts its error text into that one field while the others still fill.
                    // Descripcion is the piece with line breaks turned into spaces.
                    pNota.Cargas.Add(new Cargas()
                                         {
                                             Hipoteca = CargaEsHipoteca(carga),
                                             Titulo = ObtenerTituloCarga(carga),
                                             Notario = ObtenerNotarioCarga(carga, pNotarioTitular),
                                             Entidad = ObtenerBancoCarga(carga),
                                             FechaEscritura =
                                                 ObtenerFechaEscrituraCarga(carga),
                                             FechaInscripcion =
                                                 ObtenerFechaInscripcionCarga(carga),
                                             NumeroInscripcion = ObtenerNumeroInscripcion(carga),
                                             FechaVencimiento =
                                                 ObtenerFechaVencimientoCarga(carga),
                                             Descripcion =
                                                 carga.Replace("\n", " ").Replace("\r", " "),
                                             Capital = ObtenerCapitalCarga(carga),
                                             Costas = ObtenerCostasCarga(carga)
                                         });
                }
            }
        }

        /// <summary>
        /// Passes the whole note text to ObtenerBloqueAsientosPendientesDiario, which turns an
        /// empty result into DatoNoHallado.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// The description is read first because the address, coefficient, IDUFIR and cadastral
        /// reference are searched inside it. The property number, section and built area are read
        /// from the full note from the start.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca
            {
                DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto),
                Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto)
            };
            // The address is searched in the description first, and in the full note only when
            // that gives an empty string. A non-empty error text or DatoNoHallado from the first
            // call is kept, so no retry happens in those cases.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            // The coefficient is read only from the description, with no retry on the full note,
            // so it stays empty when the description banner is missing.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // Same description-then-full-text retry as the address. ObtenerIdufir returns an empty
            // string when nothing matches, and that is what triggers the retry.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Cuts the ownership block once and reads every ownership field from it. When the block is
        /// empty, the holders, date, notary and title all come out empty. Folio, Tomo and Libro are
        /// retried on the whole note.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A new Titularidad replaces any earlier one, so ExtraerCargas later sees only the
            // notary found in this run.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // The retry runs on DatoNoHallado or an empty string. ObtenerFolio, ObtenerTomo and
            // ObtenerLibro return an empty string when their label is absent, so a block lacking
            // the label falls through to the full note.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Reads the property number after one of three labels, tried in a fixed order. The first
        /// label present decides, even if its cut yields nothing. A cut that runs past the text,
        /// such as a label with no following space or line break, ends in the catch. Example:
        /// "Finca Nº 4512 de ..." gives "4512".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string respuesta = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    inicio = pText.IndexOf("Finca Nº ");
                    inicio += "Finca Nº ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    inicio = pText.IndexOf("Nº:");
                    inicio += "Nº:".Length;
                    // The "Nº:" form reads to the end of the line. A result over 6 characters that
                    // does not end in "BIS" is taken to carry trailing text. It is then cut at the
                    // first of "IDUFIR", "de la sección", a period or a line break, tried in that
                    // order. Example: "Nº: 4512 IDUFIR: ..." gives "4512" after trimming, while
                    // "Nº: 4512 BIS" is kept whole.
                    fin = pText.IndexOf("\n", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    if (respuesta.Length > 6 && !respuesta.EndsWith("BIS"))
                    {
                        if (respuesta.IndexOf("IDUFIR") != -1)
                            respuesta = respuesta.Substring(0, respuesta.IndexOf("IDUFIR"));
                        else if (respuesta.IndexOf("de la sección") != -1)
                            respuesta = respuesta.Substring(0, respuesta.IndexOf("de la sección"));
                        else if (respuesta.IndexOf(".") != -1)
                            respuesta = respuesta.Substring(0, respuesta.IndexOf("."));
                        else if (respuesta.IndexOf("\n") != -1)
                            respuesta = respuesta.Substring(0, respuesta.IndexOf("\n"));
                    }
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    inicio = pText.IndexOf("Finca: ");
                    inicio += "Finca: ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    long result;
                    // The "Finca:" form keeps the token up to the next space when it parses as a
                    // whole number. Otherwise the end moves to the line break, so "Finca: 12A,
                    // ..." reads to the end of the line. If there is no line break either, fin is
                    // set to 0, which below means no end was found and leaves the result empty.
                    if (!long.TryParse(pText.Substring(inicio, fin - inicio), out result))
                    {
                        fin = 0;

                        if (pText.IndexOf("\n", inicio) != -1)
                        {
                            fin = pText.IndexOf("\n", inicio);
                        }
                    }
                    if (fin != 0) respuesta = pText.Substring(inicio, fin - inicio);
                }

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Picks the address by the first street-like keyword present, in a fixed priority:
        /// "planta", "calle", "Vía Pública:", "carrer", "acceso por el ", "carretera", "Local". A
        /// keyword earlier in this list wins even when a later one appears first in the text. The
        /// chosen span is cut before "con una superficie" and flattened to one line. No keyword
        /// gives an empty string, which ExtraerDatosFinca treats as the signal to retry on the full
        /// note.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string respuesta = "";

            try
            {
                int inicio; int fin;

                // With "planta" present, the start moves back to "calle" when that comes earlier.
                // Only when "calle" is absent or later is an earlier "piso" used instead. The span
                // then runs to the next period, so "calle A 3, planta 2ª." yields "calle A 3,
                // planta 2ª". Without a period the result is DatoNoHallado, which is not retried.
                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    fin = -1;

                    int auxiliarInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);

                    if (auxiliarInicio != -1 && auxiliarInicio < inicio)
                        inicio = auxiliarInicio;
                    else if (pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        auxiliarInicio = pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase);
                        if (auxiliarInicio < inicio)
                            inicio = auxiliarInicio;
                    }

                    fin = pText.IndexOf(".", inicio);
                    if (fin != -1)
                        respuesta = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        respuesta = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "calle" span ends at the first comma when it comes before the period, so
                    // "calle A, 5." gives "calle A". Otherwise it runs to the period, shortened to
                    // the line end when the span crosses a line break.
                    inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(".", inicio);

                    int posComa = pText.IndexOf(",", inicio);
                    if (posComa < fin && posComa != -1)
                        respuesta = pText.Substring(inicio, posComa - inicio).Replace("\r\n", " ");
                    else
                    {
                        if (pText.Substring(inicio, fin - inicio).Contains("\n")) 
                            fin = pText.IndexOf("\n", inicio);
                        
                        respuesta = pText.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // The "Vía Pública:" label keeps the rest of its line, trimmed.
                    inicio = pText.IndexOf("Vía Pública:");
                    inicio += "Vía Pública:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "carrer" span ends at the next comma, or at the line end when a line
                    // break falls inside that span.
                    inicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(",", inicio);
                    if (pText.Substring(inicio, fin - inicio).Contains("\n")) 
                        fin = pText.IndexOf("\n", inicio);
                    
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    inicio = pText.IndexOf("acceso por el ");
                    inicio += "acesso por el ".Length;
                    // The span after "acceso por el " runs to the next comma, with CRLF pairs
                    // turned into spaces.
                    fin = pText.IndexOf(",", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "carretera" and "Local" branches end the span at the period when one
                    // exists and precedes the next comma. Otherwise they end it at the comma.
                    inicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(".", inicio);
                    int nextPos = pText.IndexOf(",", inicio);
                    if (fin != -1 && fin < nextPos)
                        respuesta = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        respuesta = pText.Substring(inicio, nextPos - inicio).Replace("\r\n", " ");

                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(".", inicio);
                    int nextPos = pText.IndexOf(",", inicio);
                    if (fin != -1 && fin < nextPos)
                        respuesta = pText.Substring(inicio, fin - inicio).Replace("\r\n", " ");
                    else
                        respuesta = pText.Substring(inicio, nextPos - inicio).Replace("\r\n", " ");
                }

                // This cut applies to the result of every branch and drops an area clause that
                // follows the address in the same sentence.
                if(respuesta.Contains("con una superficie"))
                    respuesta = respuesta.Substring(0, respuesta.IndexOf("con una superficie"));

                respuesta = respuesta.Replace("\n", " ");
                respuesta = respuesta.Replace("\r", " ");

                return respuesta.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Returns the built area as text, usually ending with "cuadrados" so the unit is kept.
        /// Forms are tried in a fixed order: "superficie construida de", Catalan "superfície ",
        /// "construida", "superficie útil de", then bare "superficie ". For the first and last
        /// forms, a phrase occurring more than once gives DatoMultiple rather than one of the
        /// values.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string respuesta = "";

            try
            {
                // Line breaks become spaces first, so phrases split across lines still match.
                // Every position below is taken from this flattened text.
                pText = pText.Replace("\n", " ");
                int inicio; int fin;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);

                    // Equal first and last positions mean the phrase occurs exactly once. Example:
                    // "superficie construida de 90 metros cuadrados" gives " 90 metros cuadrados",
                    // trimmed to "90 metros cuadrados".
                    if (inicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        inicio += "superficie construida de".Length;
                        fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "cuadrados".Length;
                        respuesta = pText.Substring(inicio, fin - inicio);
                    }
                    else
                        respuesta = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The Catalan form looks for the Spanish unit first and falls back to
                    // "quadrats". Whichever unit it finds is kept at the end of the result.
                    inicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "superfície ".Length;
                    fin = pText.IndexOf("cuadrados", inicio, StringComparison.CurrentCultureIgnoreCase);
                    if (fin == -1)
                    {
                        fin = pText.IndexOf("quadrats", inicio, StringComparison.CurrentCultureIgnoreCase);
                        fin += "quadrats".Length;
                    }
                    else
                        fin += "cuadrados".Length;

                    respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // This form is case-sensitive. A "de " before the unit moves the start past
                    // it, and a leading comma left in the result is dropped. Example: "construida,
                    // 70 metros cuadrados" becomes ", 70 metros cuadrados", then " 70 metros
                    // cuadrados", and finally "70 metros cuadrados".
                    inicio = pText.IndexOf("construida");
                    inicio += "construida".Length;
                    fin = pText.IndexOf("cuadrados", inicio);
                    if (fin != -1)
                        fin += "cuadrados".Length;

                    if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin)
                        inicio = pText.IndexOf("de ", inicio) + "de".Length;


                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    if (respuesta.IndexOf(",") == 0) respuesta = respuesta.Substring(1);
                }
                else if (pText.ToLower().IndexOf("superficie útil de") != -1)
                {
                    // Positions come from a lower-cased copy but cut the original text, so the
                    // result keeps its original letter case.
                    inicio = pText.ToLower().IndexOf("superficie útil de");
                    inicio += "superficie útil de".Length;
                    fin = pText.ToLower().IndexOf("cuadrados", inicio);
                    if (fin != -1) fin += "cuadrados".Length;
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For the bare form, the single-occurrence test uses "superficie" without the
                    // trailing space. The end is "CUADRADOS" in any case, pulled back to an
                    // earlier period. Failing that, it is "m²", "m2" or a comma, and in those
                    // three cases the unit is not kept. Example: "superficie de 120 m2" gives "de
                    // 120 ", which the rule after the branches turns into "120".
                    inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                    if (inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                    {
                        inicio += "superficie ".Length;
                        fin = 0;

                        // Skipping past "de " happens only in the "CUADRADOS" case. In the other
                        // cases a leading "de " is handled after the branches.
                        if (pText.ToUpper().IndexOf("CUADRADOS", inicio) != -1)
                        {
                            fin = pText.ToUpper().IndexOf("CUADRADOS", inicio);
                            if (pText.IndexOf(".", inicio) < fin)
                                fin = pText.IndexOf(".", inicio);

                            if (pText.IndexOf("de ", inicio) != -1 && pText.IndexOf("de ", inicio) < fin)
                                inicio = pText.IndexOf("de ", inicio) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", inicio) != -1)
                            fin = pText.IndexOf("m²", inicio);
                        else if (pText.IndexOf("m2", inicio) != -1)
                            fin = pText.IndexOf("m2", inicio);
                        else if (pText.IndexOf(",", inicio) != -1)
                            fin = pText.IndexOf(",", inicio);

                        // fin is still 0 when none of the four ends was found, which leaves the
                        // result empty.
                        if (fin != 0) respuesta = pText.Substring(inicio, fin - inicio);

                        if (respuesta.Contains(";"))
                            respuesta = respuesta.Substring(0, respuesta.IndexOf(";"));
                    }
                    else
                        respuesta = DatoMultiple;
                }

                // A result starting with "de " has every "de " in it removed, which strips the
                // leading preposition.
                if (respuesta.StartsWith("de "))
                    respuesta = respuesta.Replace("de ", string.Empty);

                return respuesta.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the DESCRIPCION DE LA FINCA banner and the TITULARIDADES banner
        /// as one line, with underscores removed. Without the first banner the result is empty.
        /// Without the second, the cut fails and the error text becomes the description that
        /// ExtraerDatosFinca then searches.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string respuesta = "";

            try
            {
                if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    int pos1 = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    pos1 += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    // This end banner has fewer underscores than the one
                    // ObtenerBloqueTitularidades uses. It is a substring of that longer banner, so
                    // it still matches there. The extra underscores that land before the match are
                    // removed by the Replace below.
                    int pos2 = pText.IndexOf("______________ TITULARIDADES _________________", pos1);
                    // The CRLF expansion is undone by the replacements below, which turn every \r
                    // and \n into a space. Each original line break therefore ends up as two or
                    // more spaces.
                    respuesta = pText.Substring(pos1, pos2 - pos1).Replace("\n", "\r\n").Trim();
                    respuesta = respuesta.Replace("_", "");
                }

                respuesta = respuesta.Replace("\n", " ");
                respuesta = respuesta.Replace("\r", " ");
                respuesta = respuesta.TrimEnd().TrimStart();

                return respuesta;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Reads the community share from the description, trying label spellings in a fixed order,
        /// including Spanish "CUOTAS" and Catalan "QUOTES". The first label present decides, and
        /// the value mostly runs to the next period. A decimal comma survives that cut: "CUOTA
        /// GENERAL: 2,35 por ciento." gives "2,35 por ciento".
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string respuesta = "";

            try
            {
                int inicio; int fin;

                if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL:");
                    inicio += "CUOTA GENERAL:".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // The offset uses "Cuota:", which has the same length as the "CUOTA:" matched
                    // case-insensitively.
                    inicio += "Cuota:".Length;
                    int fin2 = pText.IndexOf(".", inicio);
                    int endAux = pText.IndexOf("\n", inicio);
                    // The period ends the value when it comes before the line break, when there is
                    // no line break, or when the line break is within 15 characters of the label.
                    // Otherwise the line break ends it. Example: "Cuota:\n 4,5." has its break
                    // right after the label, so the period is used and the result is "4,5".
                    if (fin2 != -1 && (fin2 < endAux || endAux == -1 || endAux - inicio < 15))
                        respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                    else if (endAux != -1)
                        respuesta = pText.Substring(inicio, endAux - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "CUOTA;".Length;
                    int otroFin = pText.IndexOf(".", inicio);
                    // A period within 3 characters of the label is taken as part of the number,
                    // and the search moves on to the next period. Example: "CUOTA; 1.25 por
                    // ciento." finds its first period at offset 2, so the value is "1.25 por
                    // ciento".
                    if (otroFin - inicio < 3)
                    {
                        otroFin++;
                        otroFin = pText.IndexOf(".", otroFin);
                    }
                    respuesta = pText.Substring(inicio, otroFin - inicio).Trim();
                }
                else if (pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Coeficiente general en la comunidad:".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "cuota de ".Length;

                    // When "ciento" follows, the value keeps it, so "cuota de 2,5 por ciento"
                    // gives "2,5 por ciento". Otherwise the value runs to the next period.
                    if (pText.IndexOf("ciento", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fin = pText.IndexOf("ciento", inicio);
                        fin += "ciento".Length;
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else
                    {
                        fin = pText.IndexOf(".", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    inicio = pText.IndexOf("COEFICIENTE GENERAL:");
                    inicio += "COEFICIENTE GENERAL:".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    inicio = pText.IndexOf("CUOTA GENERAL de");
                    inicio += "CUOTA GENERAL de".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    inicio = pText.IndexOf("CUOTAS: General: ");
                    inicio += "CUOTAS: General: ".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    inicio = pText.IndexOf("QUOTES: General: ");
                    inicio += "QUOTES: General: ".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("CUOTAS:") != -1)
                {
                    inicio = pText.IndexOf("CUOTAS:");
                    inicio += "CUOTAS:".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }

                // The value is flattened to one line because the period cut above can leave it
                // spanning a line break.
                respuesta = respuesta.Replace("\r", " ");
                respuesta = respuesta.Replace("\n", " ");

                return respuesta.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the registry section after "SECC.", "Sección " or "de la sección ". The first
        /// label present decides. A label that yields no acceptable value leaves the result empty
        /// instead of trying the next label.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";
            try
            {
                int inicio;
                int fin;

                if (pText.IndexOf("SECC.") != -1)
                {
                    inicio = pText.IndexOf("SECC.");
                    inicio += "SECC.".Length;
                    fin = pText.IndexOf(" ", inicio);
                    seccion = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    inicio = pText.IndexOf("Sección ");
                    inicio += "Sección ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    // After "Sección " the value may be at most 4 characters. The end is the next
                    // space; when that is farther away, the next period is tried, then the next
                    // line break. If the end is still too far, the section stays empty. Example:
                    // "Sección 3 de ..." gives "3".
                    if (fin > inicio + 4)
                        fin = pText.IndexOf(".", inicio);
                    if (fin > inicio + 4)
                        fin = pText.IndexOf("\n", inicio);
                    
                    if (fin <= inicio + 4)
                        seccion = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "de la sección ".Length;
                    // The value ends at the next "de", so "de la sección primera de ..." gives
                    // "primera".
                    fin = pText.IndexOf("de", inicio);
                    seccion = pText.Substring(inicio, fin - inicio).Replace("\n", "\r\n");
                    
                }

                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the first IDUFIR-style number in the text. If there is none it returns an empty
        /// string, which lets ExtraerDatosFinca retry on the full note.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string respuesta = "";
            try
            {
                // The lookbehind requires a label before the digits: "IDUFIR" with optional
                // dashes, "Identificador Único de Finca(s) Registral(es)", or "Identificador Único
                // de la finca" with an optional "(Floti)". An optional colon, line break and
                // opening parenthesis may follow. Groups written as (x|(?!x)) take x whenever it
                // is present. Only the digit run is matched, and it must be followed by
                // whitespace, a line break, ")" or ".". Example: "IDUFIR: 08000000123456 " gives
                // "08000000123456".
                Match valorIDUFIR = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // A failed match has an empty Value, so the length test leaves the result empty.
                if(valorIDUFIR != null && valorIDUFIR.Value.Length > 0)
                    respuesta = valorIDUFIR.Value;

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the first cadastral-reference value found. If there is none it returns an empty
        /// string, which lets ExtraerDatosFinca retry on the full note.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string respuesta = "";
            try
            {
                // The inline (?i) makes only the label group case-insensitive. That group accepts
                // "Referencia", "Referència", "Ref." and the like, then "catastral", "cadastral",
                // "cat." or "cad.". Spaces, middle dots, line breaks, "la", a number word or "nº",
                // and a colon are optional. The value is 14 to 50 digits, upper-case letters, "/"
                // or "-". It must be followed by punctuation, a line break, a capitalised word, up
                // to five numbers, middle dots, " y", or the end of text.
                Match valorRefName = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if(valorRefName != null && valorRefName.Value.Length > 0)
                    respuesta = valorRefName.Value;

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between the TITULARIDADES and CARGAS banners with underscores removed.
        /// A missing start banner and a failed cut both give an empty string, so callers cannot
        /// tell them apart.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string bloqueTitularidades = "";
            try
            {
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    int inicio = pText.IndexOf("_________________ TITULARIDADES __________________");
                    inicio += "_________________ TITULARIDADES __________________".Length;
                    int fin = pText.IndexOf("__________________ CARGAS __________________", inicio);
                    bloqueTitularidades = pText.Substring(inicio, fin - inicio);
                    bloqueTitularidades = bloqueTitularidades.Replace("_", "");
                }

                return bloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a "; "-separated list of holder names. It runs only when the fixed dashed table
        /// rule is present. It then scans every line of the block, including lines before the rule.
        /// A holder is recognised by an ID number on the line, and the name is everything before
        /// that number.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";

            try
            {
                if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    int inicio = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    if (inicio != -1)
                        inicio += "\n------------------------------------------ ------------ ------ ----- ----- ----\n".Length;

                    string[] seps = { "\n" };
                    string[] textoTitulares = pText.Split(seps, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string textoTitular in textoTitulares)
                    {
                        string textoTitulo = textoTitular;
                        // Lines holding both "." and "-" lose all dots and dashes. An ID written
                        // "12.345.678-Z" thus becomes "12345678Z" and matches the first pattern.
                        if (textoTitular.Contains(".") && textoTitular.Contains("-"))
                            textoTitulo = textoTitular.Replace(".", "").Replace("-", "");

                        // Three ID shapes are tried in order: eight digits then a letter, a letter
                        // then eight digits, seven digits then a letter. Example: "APELLIDOS,
                        // NOMBRE 12345678Z 100%" gives "APELLIDOS, NOMBRE ".
                        Match nIDTit = Regex.Match(textoTitulo, @"[0-9]{8}[A-Za-z]");
                        
                        if(!nIDTit.Success)
                            nIDTit = Regex.Match(textoTitulo, @"[A-Za-z][0-9]{8}");

                        if (!nIDTit.Success)
                            nIDTit = Regex.Match(textoTitulo, @"[0-9]{7}[A-Za-z]");

                        if (nIDTit.Success)
                        {
                            string titTmp = textoTitulo.Substring(0, nIDTit.Index);
                            // The duplicate test is a substring check on the list built so far, so
                            // a name already contained in an earlier entry is skipped. The
                            // trailing "; " is removed after the loop.
                            if (!titulares.Contains(titTmp))
                                titulares += titTmp + "; ";
                        }
                    }
                    if (titulares.EndsWith("; "))
                        titulares = titulares.Remove(titulares.LastIndexOf("; "));
                }
                titulares = titulares.TrimEnd().TrimStart();
                return titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the text after each "Fecha: " up to its line break and joins distinct values
        /// with " , ". inicio moves past each label, so the loop ends once no later label exists. A
        /// label with no line break after it adds nothing.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string respuesta = "";

            try
            {
                if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = 0;

                    while (pText.IndexOf("Fecha: ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("Fecha: ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "Fecha: ".Length;
                        int fin = pText.IndexOf("\n", inicio);

                        if (fin != -1)
                        {
                            string fecha = pText.Substring(inicio, fin - inicio);
                            if (!respuesta.Contains(fecha))
                                respuesta += fecha + " , ";
                        }
                    }
                    // Cuts off the separator after the last value, then trims.
                    respuesta = respuesta.Remove(respuesta.LastIndexOf(" ,")).Trim();
                }

                respuesta = respuesta.Replace("\n", " ");
                respuesta = respuesta.Replace("\r", " ");

                return respuesta;
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Builds the ownership notary text by trying four methods in order: a regex over deed
        /// phrases, then "autorizada en ", then "DON ", then "DOÑA". Only the first method whose
        /// marker is present is used. Each adds values not already contained in the result, joined
        /// by "; " for the regex and by ", " or " , " otherwise. ObtenerNotarioCarga later splits
        /// this text on " , ".
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string respuesta = "";

            try
            {
                // Line breaks become spaces so a phrase split across lines can match as one.
                pText = pText.Replace("\n", " ");

                // The lookbehind has two forms. The first accepts "Autorizada", "Constituida" or
                // "otorgada", with or without "en" and a place of up to 90 capitals, spaces,
                // hyphens and apostrophes, then optional "por"/"ante", an optional "su/el/la
                // notario/a", and an honorific such as "Don", "Doña" or "D.". The second is the
                // bare word "NOTARIA". The lazy match stops before a comma, semicolon,
                // "-CONSTITUIDA", "inscripción", " el día", "sustituto", " el" with a number, or "
                // con ".
                System.Text.RegularExpressions.MatchCollection notarios =
                    System.Text.RegularExpressions.Regex.Matches(pText,
                        @"(?<=((Autorizada|Constitu[ií]da|otorgada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{0,90}(\,|)\s+((por|ante)\s+|)((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.))|(Autorizada|Constitu[ií]da|otorgada)(\,|)\s+(por|ante)\s+((su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+|(?!(su|el|la|el\/la)\s+(notari[oa]|notario\/a)\s+))(Don/ña|Don|Doña|D\.|(?>!Don/ña|Don|Doña|D\.)))|NOTARIA).*?(?=\,|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+|(\,|(?!\,))\s+con\s+)",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                        System.Text.RegularExpressions.RegexOptions.Singleline);
                if (notarios != null && notarios.Count > 0)
                {
                    foreach (System.Text.RegularExpressions.Match notario in notarios)
                    {
                        // Duplicates are skipped by a case-insensitive containment test, so a name
                        // already inside an earlier match is not added again.
                        if (!respuesta.ToUpper().Contains(notario.Value.ToUpper().Trim()))
                            respuesta += notario.Value.Trim() + "; ";
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int inicio = 0;
                    // For each "autorizada en ", inicio moves to the next "por" (or else
                    // "notaria") and the name runs to the next comma. The loop's inicio++ then
                    // resumes the search after that point, so each pass starts past the previous
                    // match.
                    for (; pText.IndexOf("autorizada en ", inicio) != -1; inicio++)
                    {
                        inicio = pText.IndexOf("autorizada en ", inicio);
                        if (pText.IndexOf("por", inicio) != -1)
                        {
                            inicio = pText.IndexOf("por", inicio);
                            inicio += "por".Length;
                        }
                        else if (pText.IndexOf("notaria", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            inicio = pText.IndexOf("notaria", inicio, StringComparison.CurrentCultureIgnoreCase);

                        int pos2 = pText.IndexOf(",", inicio);

                        if (pos2 != -1)
                        {
                            string tmp = pText.Substring(inicio, pos2 - inicio).Trim();
                            if (!respuesta.Contains(tmp))
                                respuesta += pText.Substring(inicio, pos2 - inicio).Trim() + ", ";
                        }
                    }
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = 0;
                    // A "DON " name ends at the next comma, or at "el" when there is no comma. An
                    // earlier period wins over either; if there is none, an earlier " en " does.
                    // An earlier "con número" cuts it further. Example: "DON NOMBRE APELLIDO en
                    // CIUDAD, ..." gives "NOMBRE APELLIDO".
                    while (pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DON ", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "DON ".Length;
                        int pos2 = pText.IndexOf(",", inicio);
                        if (pos2 == -1)
                            pos2 = pText.IndexOf("el", inicio);
                        if (pos2 == -1 || (pText.IndexOf(".", inicio) != -1 && pText.IndexOf(".", inicio) < pos2))
                            pos2 = pText.IndexOf(".", inicio);
                        else if (pos2 != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase) < pos2)
                            pos2 = pText.IndexOf(" en ", inicio, StringComparison.CurrentCultureIgnoreCase);

                        // "con número" is searched from the start of the whole text, so it can lie
                        // before the current name. The pos2 > inicio test that follows drops such
                        // a backwards span.
                        if(pos2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < pos2)
                            pos2 = pText.IndexOf("con número");

                        if (pos2 > inicio && !respuesta.Contains(pText.Substring(inicio, pos2 - inicio)))
                            respuesta += pText.Substring(inicio, pos2 - inicio) + " , ";
                    }
                    // Removes the " , " after the last name.
                    respuesta = respuesta.Substring(0, respuesta.Length - 3);
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = 0;
                    while (pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("DOÑA", inicio, StringComparison.CurrentCultureIgnoreCase);
                        inicio += "DOÑA".Length;
                        int pos2 = pText.IndexOf(",", inicio);
                        if (pText.IndexOf(" en ", inicio) != -1 && pText.IndexOf(" en ", inicio) < pos2)
                            pos2 = pText.IndexOf(" en ", inicio);
                        if (pText.IndexOf("con número") != -1 && (pos2 == -1 || (pos2 != -1 && pText.IndexOf("con número") < pos2)))
                            pos2 = pText.IndexOf("con número");
                        if (!respuesta.Contains(pText.Substring(inicio, pos2 - inicio)))
                            respuesta += pText.Substring(inicio, pos2 - inicio) + " , ";
                    }
                    respuesta = respuesta.Substring(0, respuesta.Length - 3);
                }

                // Upper-case honorifics are removed wherever they appear in the joined result.
                respuesta = respuesta.Replace("DON", "").Replace("DOÑA", "");
                respuesta = respuesta.Replace("\r", "");

                if (respuesta.EndsWith(", ")) respuesta = respuesta.Substring(0, respuesta.LastIndexOf(", ")).Trim();

                return respuesta;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects the text after each "título de", up to the next period. When that period is
        /// more than 50 characters away, the next comma is used instead. Distinct values are joined
        /// with " , ", so "título de compraventa." gives "compraventa".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string respuesta = "";

            try
            {
                if (pText.IndexOf("título de") != -1)
                {
                    int inicio = 0;
                    while (pText.IndexOf("título de", inicio) != -1)
                    {
                        inicio = pText.IndexOf("título de", inicio);
                        inicio += "título de".Length;
                        int pos2 = pText.IndexOf(".", inicio);
                        if (pos2-inicio > 50)
                        {
                            pos2 = pText.IndexOf(",", inicio);
                        }
                        if (!respuesta.Contains(pText.Substring(inicio, pos2 - inicio).Trim()))
                            respuesta += pText.Substring(inicio, pos2 - inicio).Trim() + " , ";
                    }
                }
                
                // Every added value ends with " , ", so finding one means the string ends with
                // that separator, which is removed.
                if (respuesta.IndexOf(" , ") != -1)
                    respuesta = respuesta.Substring(0, respuesta.Length - " , ".Length);

                respuesta = respuesta.Replace("\r\n", " ");

                return respuesta.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the value after "Folio: " up to the next space, or up to the line break when one
        /// comes first, with dots removed. "Folio: 1.234 ..." gives "1234". Without the label the
        /// result is empty, which ExtraerTitularidades uses to retry on the whole note.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string respuesta = "";

            try
            {
                if (pText.IndexOf("Folio: ") != -1)
                {
                    int inicio = pText.IndexOf("Folio: ");
                    inicio += "Folio: ".Length;
                    int fin = pText.IndexOf(" ", inicio);
                    if (pText.Substring(inicio, fin - inicio).Contains("\n"))
                        fin = pText.IndexOf("\n", inicio);

                    respuesta = pText.Substring(inicio, fin - inicio).Replace(".", "");
                }

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same cut as the folio, after "Tomo: " or, when that is absent, "TOMO: ", always ending
        /// at the next space. The upper-case form also drops commas, so "TOMO: 2.345, ..." gives
        /// "2345".
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string respuesta = "";

            try
            {
                int inicio; int fin;
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    inicio = pText.IndexOf("Tomo: ");
                    inicio += "Tomo: ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Replace(".", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    inicio = pText.IndexOf("TOMO: ");
                    inicio += "TOMO: ".Length;
                    fin = pText.IndexOf(" ", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Replace(".", "").Replace(",", "");
                }

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same cut after "Libro: ", ending at the next space, with dots removed.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string respuesta = "";

            try
            {
                if (pText.IndexOf("Libro: ") != -1)
                {
                    int inicio = pText.IndexOf("Libro: ");
                    inicio += "Libro: ".Length;
                    int fin = pText.IndexOf(" ", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Replace(".", "");
                }

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the charges section between the CARGAS banner and the next long underscore rule.
        /// If there is no banner, a "Libre de cargas" line gives FincaLibreCargas. Otherwise, or
        /// when the block cannot be cut, the result is DatoNoHallado. ExtraerCargas compares the
        /// result exactly with DatoNoHallado and FincaLibreCargas, so these values must be passed
        /// through unchanged.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string cargas = DatoNoHallado;

            try
            {
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    int inicio = pText.IndexOf("_______________________ CARGAS _______________________");
                    inicio += "_______________________ CARGAS _______________________".Length;
                    // The end is the next run of underscores at least as long as this marker. That
                    // run can be the start of the following banner.
                    int fin = pText.IndexOf("__________________________________________", inicio);
                    cargas = pText.Substring(inicio, fin - inicio).Replace("_", "");
                }
                else
                {
                    if (pText.IndexOf("Libre de cargas\n") != -1)
                    {
                        cargas = FincaLibreCargas;
                    }
                }

                return cargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return DatoNoHallado;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge, in three stages. First, clean-up
        /// replacements. Second, a split whose rules depend on whether the block starts with "-
        /// Carga de procedencia por". Third, a final pass that merges continuation pieces into the
        /// previous charge, strips heading words and drops empty or one-word pieces. Several steps
        /// append to the last entry of a list, so one must already exist. When that or any other
        /// step throws, the whole block yields an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> cargas = new List<string>();

            try
            {
                // Joins amounts broken after "CENTIMOS-" or "PESETAS-" onto the next line. The
                // first form drops the dash; the second keeps it.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                // Headings and notices are deleted so they do not become pieces of their own. The
                // "NO hay cargas registradas" notice is removed only when it sits on its own line.
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                // Joins a dash rule split across two lines into one dash.
                pText = pText.Replace("-\n-", "-");

                if (pText.StartsWith("- Carga de procedencia por"))
                {
                    string[] sep = { "- Carga de procedencia por" };

                    // Splitting on the marker removes it from the pieces. Pieces that are just
                    // "-\n" are dropped, and the rest lose everything up to and including their
                    // first period, which is the remainder of the heading. A piece with no period
                    // is kept whole, because IndexOf gives -1 and the cut starts at 0.
                    List<string> textosCargasTmp = pText.Split(sep, StringSplitOptions.RemoveEmptyEntries).ToList();
                    textosCargasTmp = (from string carga in textosCargasTmp where carga != "-\n" select carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                    foreach (string carga in textosCargasTmp)
                    {
                        string cargaTxt = carga;
                        List<int> posicionesTitulos = new List<int>();

                        bool contineTitulo = false;
                        int posInicioAux = 0;
                        if (cargaTxt.StartsWith("- Carga de procedencia por"))
                        {
                            bool stop;
                            // Each DefinicionTitulos entry is searched at line starts, with or
                            // without one leading space, ignoring case. Every hit is recorded and
                            // the search resumes two characters later. A position of 0 ends the
                            // loop, so a title at the very start of the piece is not recorded; 0
                            // is added as the first cut anyway.
                            for (int titulo = 0; titulo <= DefinicionTitulos.GetUpperBound(0); titulo++)
                            {
                                posInicioAux = 0;
                                stop = true;
                                while (stop)
                                {
                                    if (cargaTxt.IndexOf("\n" + DefinicionTitulos[titulo] + " ", posInicioAux, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posInicioAux = cargaTxt.IndexOf("\n" + DefinicionTitulos[titulo], posInicioAux, StringComparison.CurrentCultureIgnoreCase);
                                    else if (cargaTxt.IndexOf("\n " + DefinicionTitulos[titulo] + " ", posInicioAux, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posInicioAux = cargaTxt.IndexOf("\n " + DefinicionTitulos[titulo], posInicioAux, StringComparison.CurrentCultureIgnoreCase);
                                    else posInicioAux = 0;

                                    if (posInicioAux != -1 && posInicioAux != 0)
                                    {
                                        posicionesTitulos.Add(posInicioAux);
                                        contineTitulo = true;
                                        posInicioAux += 2;
                                    }
                                    else stop = false;
                                }
                            }

                            if (!contineTitulo) cargas.Add(cargaTxt);
                            else
                            {
                                // Cuts are sorted, and each piece runs from one cut to the next,
                                // with the last running to the end of the text. Equal cuts would
                                // give an empty piece, which the final pass drops.
                                posicionesTitulos.Add(0);
                                posicionesTitulos = (from int i in posicionesTitulos orderby i select i).ToList();
                                for (int pos = 0; pos <= posicionesTitulos.Count - 1; pos++)
                                {
                                    posInicioAux = posicionesTitulos[pos];
                                    int posFinAux = 0;
                                    if (pos < posicionesTitulos.Count - 1) posFinAux = posicionesTitulos[pos + 1];
                                    else posFinAux = cargaTxt.Length;

                                    cargas.Add(cargaTxt.Substring(posInicioAux, posFinAux - posInicioAux));
                                }
                            }
                        }
                        else
                        {
                            // Otherwise the piece is split at ".\n", a period at a line end.
                            // Sentences that open with one of the continuation phrases below are
                            // appended to the last charge with ". ". The rest become charges of
                            // their own.
                            string[] sepDescripcion = { ".\n" };
                            List<string> cargasDescripcionTmp = cargaTxt.Split(sepDescripcion, StringSplitOptions.RemoveEmptyEntries).ToList();
                            foreach (string cargaDesc in cargasDescripcionTmp)
                            {
                                string cargaDescripcion = cargaDesc;

                                if (cargaDescripcion.StartsWith("Constituida en", StringComparison.CurrentCultureIgnoreCase))
                                    cargas[cargas.Count - 1] += string.Format(". {0}", cargaDescripcion);
                                else if (cargaDescripcion.StartsWith("Advertida de la falta", StringComparison.CurrentCultureIgnoreCase))
                                    cargas[cargas.Count - 1] += string.Format(". {0}", cargaDescripcion);
                                else if (cargaDescripcion.StartsWith("PLAZO de vencimiento final", StringComparison.CurrentCultureIgnoreCase))
                                    cargas[cargas.Count - 1] += string.Format(". {0}", cargaDescripcion);
                                else if (cargaDescripcion.StartsWith("Formalizada mediante escritura", StringComparison.CurrentCultureIgnoreCase))
                                    cargas[cargas.Count - 1] += string.Format(". {0}", cargaDescripcion);
                                else
                                {
                                    // "LIQUIDACION O LIQUIDACIONES" found past the first two
                                    // characters splits the sentence into two charges at that
                                    // phrase. At position 0 or 1 the sentence stays whole.
                                    if (cargaDescripcion.IndexOf("LIQUIDACION O LIQUIDACIONES", StringComparison.CurrentCultureIgnoreCase) > 1)
                                    {
                                        int posCarga = cargaDescripcion.IndexOf("LIQUIDACION O LIQUIDACIONES", StringComparison.CurrentCultureIgnoreCase);
                                        cargas.Add(cargaDescripcion.Substring(0, posCarga));
                                        cargas.Add(cargaDescripcion.Substring(posCarga));
                                    }
                                    else
                                        cargas.Add(cargaDescripcion);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Blocks that do not start with the procedence marker are split at ".\n"
                    // directly.
                    string[] sep = { ".\n" };
                    foreach (string carga in pText.Split(sep, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // The split consumed each piece's final period, so one is added back after
                        // the empty procedence marker is removed. When no cut applies below, the
                        // raw piece is added instead, without this cleanup or period.
                        string cargaTXT = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                        // The any-title test is case-insensitive and runs on the raw piece. The
                        // position search below instead looks for the uppercased title after a
                        // newline, so only titles written in capitals at the start of a line are
                        // used as cuts. A piece with no such title is added whole.
                        if (DefinicionTitulos.ToList().Where(titulo => carga.ToUpper().Contains(titulo.ToUpper())).ToList().Count > 0)
                        {
                            List<int> posicionesTitulos = new List<int>();
                            foreach (string pattern in DefinicionTitulos.ToList())
                            {
                                int posInicioAux = 0;
                                bool stop = true;
                                while (stop)
                                {
                                    // Each hit is the position of the line break before an
                                    // upper-case title. The search resumes one character later, so
                                    // the loop ends.
                                    if (cargaTXT.IndexOf("\n" + pattern.ToUpper(), posInicioAux) != -1)
                                    {
                                        posInicioAux = cargaTXT.IndexOf("\n" + pattern.ToUpper(), posInicioAux);
                                        posicionesTitulos.Add(posInicioAux);
                                        posInicioAux++;
                                    }
                                    else stop = false;
                                }
                            }

                            if (posicionesTitulos.Count > 0)
                            {
                                // 0 is added unless already present. Grouping by value then
                                // removes duplicate positions, and the orderby sorts them.
                                if (!posicionesTitulos.Contains(0)) posicionesTitulos.Add(0);
                                posicionesTitulos = (from agrup in
                                                         (from i in posicionesTitulos group i by new {i} into grupos select grupos)
                                                     orderby agrup.Key.i
                                                     select agrup.Key.i).ToList();

                                for (int pos = 0; pos <= posicionesTitulos.Count - 1; pos++)
                                {
                                    int posInicioAux = posicionesTitulos[pos];
                                    int posFinAux = 0;
                                    if (pos < posicionesTitulos.Count - 1) posFinAux = posicionesTitulos[pos + 1];
                                    else posFinAux = cargaTXT.Length;

                                    // A piece that mentions "QUE PROCEDÍA DE LA FINCA Nº:",
                                    // "ASIENTO:" or "TOMO:" is dropped.
                                    if (cargaTXT.Substring(posInicioAux, posFinAux - posInicioAux).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && 
                                        cargaTXT.Substring(posInicioAux, posFinAux - posInicioAux).IndexOf("ASIENTO:") == -1 &&
                                        cargaTXT.Substring(posInicioAux, posFinAux - posInicioAux).IndexOf("TOMO:") == -1)
                                    {
                                        // A piece starting with "Constituida" is joined to the
                                        // previous charge with a space.
                                        if (cargaTXT.Substring(posInicioAux, posFinAux - posInicioAux).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                            cargas[cargas.Count - 1] += " " + cargaTXT.Substring(posInicioAux, posFinAux - posInicioAux);
                                        else
                                            cargas.Add(cargaTXT.Substring(posInicioAux, posFinAux - posInicioAux));
                                    }
                                }
                            }
                            else cargas.Add(carga);
                        }
                        else cargas.Add(carga);
                    }
                }

                // Final pass over the raw pieces. Each is trimmed and checked against one chain of
                // rules, and the first matching rule decides. A rule may rewrite the piece, blank
                // it so it is dropped, or append it to the last kept entry of CargasTMP and then
                // blank it.
                List<string> CargasTMP = new List<string>();

                for (int carga = 0; carga < cargas.Count(); carga++)
                {
                    string cargaTxt = cargas[carga].Trim();

                    // A leading procedence phrase is removed. A line break right after it is
                    // skipped together with the next character, and a leading ")" is dropped. When
                    // the phrase appears later in the piece, the piece is cut one character before
                    // it. A piece ending in ")" is cut at its last period, so "HIPOTECA a favor de
                    // X. (nota)" gives "HIPOTECA a favor de X".
                    if (cargaTxt.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int pos = "Por razón de su procedencia, la siguiente carga:".Length;
                        cargaTxt = cargaTxt.Substring(pos);

                        if (cargaTxt.StartsWith("\n")) cargaTxt = cargaTxt.Substring(2).Trim();
                        if (cargaTxt.StartsWith(")")) cargaTxt = cargaTxt.Substring(1).Trim();
                    }
                    else if (cargaTxt.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        cargaTxt = cargas[carga].Substring(0, cargas[carga].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (cargaTxt.EndsWith(")")) 
                        cargaTxt = cargas[carga].Substring(0, cargas[carga].LastIndexOf("."));
                    else if (cargaTxt.StartsWith("Según nota al margen") ||
                             cargaTxt.StartsWith("hipoteca fue ") ||
                             cargaTxt.StartsWith("En relación con el préstamo") ||
                             cargaTxt.StartsWith("En relación al préstamo") ||
                             cargaTxt.StartsWith("PLAZO de vencimiento final",
                                                 StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Pieces opening with these phrases are appended to the previous kept
                        // charge with no separator.
                        CargasTMP[CargasTMP.Count - 1] += cargaTxt;
                        cargaTxt = string.Empty;
                    }
                    else if (cargaTxt.StartsWith("Formalizada mediante escritura", StringComparison.CurrentCultureIgnoreCase) ||
                             cargaTxt.StartsWith("Vencimiento final", StringComparison.CurrentCultureIgnoreCase) ||
                             cargaTxt.StartsWith("Formalizada en escritura", StringComparison.CurrentCultureIgnoreCase) ||
                             cargaTxt.StartsWith("De conformidad al artículo", StringComparison.CurrentCultureIgnoreCase) ||
                             cargaTxt.StartsWith("Constituida en la inscripción", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Pieces opening with these phrases are appended to the previous kept
                        // charge with a period as separator.
                        CargasTMP[CargasTMP.Count - 1] += "." + cargaTxt;
                        cargaTxt = string.Empty;
                    }
                    else if (cargaTxt.StartsWith("NO SE COMPRENDEN EN ESTA NOTA")) cargaTxt = string.Empty;
                    else if (cargaTxt.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.")) cargaTxt = cargaTxt.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (cargaTxt == "- cedula.") cargaTxt = string.Empty;
                    else if (cargaTxt.Contains("- LIMITACION URBANISTICA.")) cargaTxt = cargaTxt.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (cargaTxt.Contains("- SERVIDUMBRE.")) cargaTxt = cargaTxt.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (cargaTxt.Contains("- AFECCIÓN.")) cargaTxt = cargaTxt.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (cargaTxt.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Splitting on the heading words counts the parts around each occurrence.
                        // Two parts, as in "- DISTRIBUCION HIPOTECA. resto", mean the words appear
                        // once: only the dash is dropped and "DISTRIBUCION HIPOTECA." stays. More
                        // parts mean the words recur later, and the dashed heading is deleted.
                        string[] seps = { "DISTRIBUCION HIPOTECA" };
                        if (cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTxt = cargaTxt.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTxt = cargaTxt.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (cargaTxt.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same rule for the modification heading.
                        string[] seps = { "MODIFICACION HIPOTECA" };
                        if (cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTxt = cargaTxt.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTxt = cargaTxt.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (cargaTxt.Contains("- HIPOTECA."))
                    {
                        // Same rule. Here the split word "HIPOTECA" also matches inside longer
                        // words such as "HIPOTECARIA", which count as extra occurrences.
                        string[] seps = { "HIPOTECA" };
                        if(cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTxt = cargaTxt.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            cargaTxt = cargaTxt.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (cargaTxt.Contains("SERVIDUMBRE:"))
                    {
                        // Here more than one part is the threshold. "SERVIDUMBRE: de paso" splits
                        // into one part and becomes "SERVIDUMBRE de paso". Text before the label
                        // gives two parts, and the label is deleted.
                        string[] seps = {"SERVIDUMBRE"};
                        if(cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTxt = cargaTxt.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            cargaTxt = cargaTxt.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (cargaTxt.Contains("AFECCION:"))
                    {
                        // Three or more parts, or a ": Afección" elsewhere in the piece, delete
                        // the label. Otherwise only its colon is dropped.
                        string[] seps = { "AFECCION:" };
                        if (cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaTxt = cargaTxt.Replace("AFECCION:", string.Empty).Trim();
                        else if(cargaTxt.Contains(": Afección"))
                            cargaTxt = cargaTxt.Replace("AFECCION:", string.Empty).Trim();
                        else
                            cargaTxt = cargaTxt.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (cargaTxt.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                        cargaTxt.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Appended to the previous kept charge with no separator.
                        CargasTMP[CargasTMP.Count - 1] += cargaTxt;
                        cargaTxt = string.Empty;
                    }
                    else if (cargaTxt.StartsWith("Afección"))
                    {
                        // The leading word is removed only when it occurs again later in the
                        // piece. "Afección fiscal." splits into one part and is kept as is.
                        string[] seps = { "Afección" };
                        if(cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTxt = cargaTxt.Remove(0, "Afección".Length).Trim();
                    }
                    else if (cargaTxt.StartsWith("Hipoteca"))
                    {
                        // Same rule as for "Afección".
                        string[] seps = { "Hipoteca" };
                        if (cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTxt = cargaTxt.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (cargaTxt.StartsWith("Servidumbre"))
                    {
                        // Same rule as for "Afección".
                        string[] seps = { "Servidumbre" };
                        if (cargaTxt.Split(seps, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaTxt = cargaTxt.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (cargaTxt.Split(' ').Count() <= 1)
                        cargaTxt = string.Empty;

                    // Blanked pieces are dropped here. Pieces of one word or none are blanked by
                    // the last rule of the chain.
                    if(cargaTxt.Length > 0) CargasTMP.Add(cargaTxt);
                }
                return CargasTMP;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when "HIPOTECA" is followed by a space, period, comma or line break, ignoring case
        /// through ToUpper. Also true when "hipoteca constituída" or "hipoteca:" appears in any
        /// case. "HIPOTECARIA" alone does not count, and neither does the word at the very end of
        /// the piece with nothing after it.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool respuesta = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) respuesta = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) respuesta = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) respuesta = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) respuesta = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) respuesta = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) respuesta = true;

            return respuesta;
        }

        /// <summary>
        /// Returns a DefinicionTitulos entry in upper case. It is the first entry, in array order,
        /// found within the first four characters of the piece. Failing that, it is the entry whose
        /// first occurrence comes earliest, with ties going to the earlier array entry. No title
        /// gives an empty string.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string respuesta = "";
            try
            {
                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                {
                    if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                    {
                        respuesta = DefinicionTitulos[i].ToUpper();
                        break;
                    }

                    if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        if (respuesta == string.Empty)
                            respuesta = DefinicionTitulos[i].ToUpper();
                        else
                        {
                            int posTituloAux = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                            int posRespuestaAux = pText.IndexOf(respuesta, StringComparison.CurrentCultureIgnoreCase);
                            if (posTituloAux < posRespuestaAux)
                                respuesta = DefinicionTitulos[i].ToUpper();
                        }
                    }
                }
                // "AFECTA" in capitals at positions 1 to 14 overrides any title with "AFECCION";
                // position 0 does not count.
                if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) respuesta = "AFECCION";

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }

        }

        /// <summary>
        /// Finds the notary of one charge by trying phrase forms in a fixed order. The first form
        /// present decides, even when its cut yields nothing. When no form is present, the
        /// ownership notary text is split on " , " and the last of its names found in the piece
        /// wins. Honorifics, and anything from "el día" on, are removed from the result.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string respuesta = "";

            try
            {
                // Line breaks become spaces and a period is appended, so every branch has a period
                // to stop at.
                pText = pText.Replace("\n", " ") + ".";
                int inicio; int fin;

                // "Notario don " names run to the next comma, or to the period when there is none.
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Notario don ".Length;
                    fin = pText.IndexOf(",", inicio);
                    if (fin == -1) fin = pText.IndexOf(".", inicio);

                    respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                         pText.IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.ToLower().IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase);
                    // The name runs to the period, or to the comma when that comes first. A short
                    // part up to the comma, 18 characters or fewer and containing "de", is taken
                    // as a place. The name is then read from the next comma-delimited part.
                    // Example: "notario de Villa de Mar, NOMBRE APELLIDO, el día ..." gives
                    // "NOMBRE APELLIDO".
                    inicio += "notario de".Length;
                    fin = pText.IndexOf(".", inicio);
                    int posComa = pText.IndexOf(",", inicio);
                    if (posComa == -1 || (fin < posComa && fin != -1))
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    else
                    {
                        respuesta = pText.Substring(inicio, posComa - inicio).Trim();
                        if (respuesta.Length <= 18 && respuesta.Contains("de"))
                        {
                            posComa++;
                            int posFinNombre = pText.IndexOf(",", posComa);
                            if (posFinNombre == -1) posFinNombre = pText.IndexOf(".", posComa);
                            respuesta = pText.Substring(posComa, posFinNombre - posComa).Trim();
                        }
                    }

                    // A few fixed place names are removed from the result.
                    respuesta = respuesta.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "").Replace("CASTELLAR DEL VALL", "");

                    // A result longer than LongitudMaximaNotario is cut at its first lower-case
                    // "y".
                    if (respuesta.Length > LongitudMaximaNotario)
                    {
                        if (respuesta.IndexOf("y") != -1)
                            respuesta = respuesta.Substring(0, respuesta.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                         pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "ante su notario".Length;
                    fin = pText.IndexOf(",", inicio);
                    // With "ante su notario", a name is read only when a comma follows within two
                    // characters. It then runs from after that comma to the next comma or period.
                    // Otherwise the result stays empty.
                    if (fin - inicio < 2)
                    {
                        inicio = fin + 1;

                        int fin2 = pText.IndexOf(".", inicio);
                        int fin3 = pText.IndexOf(",", inicio);
                        if (fin3 != -1 && fin3 < fin2 || fin3 != -1 && fin2 == -1)
                            respuesta = pText.Substring(inicio, fin3 - inicio);
                        else
                            respuesta = pText.Substring(inicio, fin2 - inicio);
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    inicio = pText.IndexOf("autorizada por ");
                    inicio += "autorizada por ".Length;
                    fin = pText.IndexOf(",", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                    // When the part after "autorizada por" contains "notario de", the name comes
                    // from the next comma-delimited part. If no further comma exists, it comes
                    // from the text after "notario de".
                    if (respuesta.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fin++;
                        int fin2 = pText.IndexOf(",", fin);
                        if (fin2 != -1)
                            respuesta = pText.Substring(fin, fin2 - fin);
                        else
                            respuesta =
                                respuesta.Substring(respuesta.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) +
                                                    "notario de".Length);
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    inicio = pText.IndexOf("autorizada en ");
                    // "por" is searched anywhere after "autorizada en ". Without it the result
                    // stays empty.
                    inicio = pText.IndexOf("por", inicio);
                    if (inicio != -1)
                    {
                        inicio += "por".Length;
                        fin = pText.IndexOf(",", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The Catalan "notari de" form skips to after the next comma and reads up to
                    // the following one.
                    inicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf(",", inicio) + 1;
                    fin = pText.IndexOf(",", inicio);
                    if (fin != -1) respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "notario ".Length;
                    int fin2 = pText.IndexOf(",", inicio);
                    fin = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin)
                        respuesta = pText.Substring(inicio, fin2 - inicio);
                    else
                        respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "notario,".Length;
                    string auxText = pText.Substring(inicio).Trim();
                    string[] auxText2 = auxText.Split(' ');

                    // Takes the first three space-separated words after "notario,". With fewer
                    // than three words the index fails and the catch returns the error text.
                    respuesta = string.Format("{0} {1} {2}", auxText2[0], auxText2[1], auxText2[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "notari".Length;
                    string auxtext = pText.Substring(inicio).Trim();
                    string[] auxText2 = auxtext.Split(' ');
                    // Collects the leading all-capital words after "notari" and stops at the first
                    // word with a lower-case letter. Words of digits or punctuation pass, since
                    // ToUpper leaves them unchanged.
                    foreach (string palabras in auxText2)
                    {
                        if (palabras == palabras.ToUpper())
                            respuesta += " " + palabras;
                        else
                            break;
                    }
                }
                else
                {
                    string[] seps = { " , " };
                    // The ownership text is split on " , ". The loop overwrites the result on each
                    // hit, so the last name found in the piece wins.
                    List<string> notarios = pNotarioTitularidad.Split(seps, StringSplitOptions.RemoveEmptyEntries).ToList();

                    foreach (string notario in notarios)
                    {
                        if (pText.Replace("\n", " ").IndexOf(notario) != -1) respuesta = notario;
                    }
                }

                // A trailing date phrase starting at "el día" is cut off.
                if (respuesta.Contains("el día")) respuesta = respuesta.Substring(0, respuesta.IndexOf("el día"));

                // Honorifics are removed in three casings wherever they appear.
                respuesta = respuesta.Replace("DON", "").Replace("DOÑA", "").Replace("don", "").Replace("doña", "").Replace("Don", "").Replace("Doña", "");

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extracts a charge's principal amount as text. Phrase forms are tried in a fixed order,
        /// and the first one present decides. Most take the text after the phrase up to whichever
        /// of the next comma or period comes first. A result longer than LongitudMaximaImporte is
        /// reduced to its trailing run of all-capital words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string respuesta = "";

            try
            {
                int inicio; int fin;

                if (pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "principal del préstamo de".Length;
                    // The amount ends at "de principal", else at the next comma, else at the next
                    // period.
                    fin = pText.IndexOf("de principal", inicio);
                    if (fin == -1) fin = pText.IndexOf(",", inicio);
                    if (fin == -1) fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The position is found in a copy with line breaks replaced by spaces and then
                    // used on the original. That replacement keeps the length, so the positions
                    // line up.
                    inicio = pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "préstamo de la cantidad de".Length;
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin3)
                        respuesta = pText.Substring(inicio, fin2 - inicio);
                    else
                        respuesta = pText.Substring(inicio, fin3 - inicio);
                }
                else if (pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "en GARANTIA del importe total de".Length;
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin3)
                        respuesta = pText.Substring(inicio, fin2 - inicio);
                    else
                        respuesta = pText.Substring(inicio, fin3 - inicio);
                }
                else if (pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "quedando la responsabilidad hipotecaria".Length;
                    // The amount starts after the next "en". "quedando la responsabilidad
                    // hipotecaria en CINCUENTA MIL EUROS, ..." gives " CINCUENTA MIL EUROS".
                    if (pText.IndexOf("en", inicio) != -1)
                    {
                        inicio = pText.IndexOf("en", inicio);
                        inicio += "en".Length;
                    }
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin3)
                        respuesta = pText.Substring(inicio, fin2 - inicio);
                    else
                        respuesta = pText.Substring(inicio, fin3 - inicio);
                }
                else if (pText.IndexOf("de principal") != -1)
                {
                    // The amount ends at "de principal" and starts after the first phrase found
                    // before it. The phrases are tried in order: "cantidad de", Catalan "quantitat
                    // de", "responder de", then a list of loan and guarantee phrases ending with
                    // ", de". Example: "por la cantidad de 90000 euros de principal" gives " 90000
                    // euros ", trimmed at the end. If none of the phrases is found, inicio stays
                    // -1 and the result stays empty.
                    inicio = pText.IndexOf("cantidad de");
                    fin = pText.IndexOf("de principal");

                    if (inicio == -1 || inicio > fin)
                    {
                        inicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1 || inicio > fin)
                        {
                            inicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);

                            if (inicio == -1)
                            {
                                inicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (inicio != -1) inicio += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    inicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    inicio += "préstec concedit de".Length;
                                }
                                    else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        inicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                        inicio += "reclamación de".Length;
                                    }
                                    else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        inicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                        inicio += "en garantía de".Length;
                                    }
                                    else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        inicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                        inicio += "en garantia de".Length;
                                    }
                                    else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        inicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                        inicio += "préstamo concedido de".Length;
                                    }
                                    else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        inicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                        inicio += ", de".Length;
                                    }
                            }
                            else
                                inicio += "responder de".Length;
                        }
                        else
                            inicio += "quantitat de".Length;

                        if (inicio != -1)
                            respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (inicio != -1 && inicio < fin)
                    {
                        inicio += "cantidad de".Length;
                        respuesta = pText.Substring(inicio, fin - inicio);
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "para responder de".Length;
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin3)
                        respuesta = pText.Substring(inicio, fin2 - inicio);
                    else
                        respuesta = pText.Substring(inicio, fin3 - inicio);
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // For "de capital", the amount runs from "crédito de", or else from "garantía
                    // de" or "garantia de", up to "de capital". With none of those start phrases
                    // the result stays empty.
                    inicio = pText.IndexOf("crédito de");
                    fin = pText.IndexOf("de capital");

                    if (inicio != -1)
                        inicio += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            inicio = pText.IndexOf("garantía de");
                            inicio += "garantía de".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            inicio = pText.IndexOf("garantia de");
                            inicio += "garantia de".Length;
                        }
                    }

                    if (inicio != -1)
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    // For a credit limit, the amount runs up to "en concepto de límite del
                    // crédito". It starts after "hasta un máximo de" when that comes before the
                    // limit phrase, or else after "a) hasta".
                    fin = pText.IndexOf("en concepto de límite del crédito");
                    inicio = pText.IndexOf("hasta un máximo de");

                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "hasta un máximo de".Length;
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("a) hasta") != -1)
                    {
                        inicio = pText.IndexOf("a) hasta");
                        inicio += "a) hasta".Length;
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }

                // An overlong result keeps only its trailing run of all-capital words. "importe
                // que asciende a CIENTO VEINTE MIL EUROS" keeps "CIENTO VEINTE MIL EUROS". A
                // result whose last word is not in capitals becomes empty.
                if (respuesta.Length > LongitudMaximaImporte)
                {
                    string[] palabras = respuesta.Split(' ');
                    string ultimasPalabras = string.Empty;
                    for (int i = palabras.Length - 1; i >= 0; i--)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            ultimasPalabras = string.Format("{0} {1}", palabras[i], ultimasPalabras);
                        else
                            break;
                    }

                    respuesta = ultimasPalabras.Trim();
                }

                return respuesta.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Extracts the amount for costs and expenses from a copy with line breaks as spaces. Forms
        /// are tried in a fixed order, and the first present decides. Most locate the costs phrase
        /// as the end and search backwards for the start, so the result is the text just before
        /// that phrase.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string respuesta = "";

            try
            {
                string nText = pText.Replace("\n", " ");
                int inicio; int fin;

                if (nText.IndexOf("En concepto de costas y gastos") != -1)
                {
                    inicio = nText.IndexOf("En concepto de costas y gastos");
                    inicio += "En concepto de costas y gastos".Length;
                    if (nText.IndexOf("importe de", inicio) != -1)
                    {
                        inicio = nText.IndexOf("importe de", inicio);
                        inicio += "importe de".Length;
                    }
                    fin = nText.IndexOf(".", inicio, StringComparison.CurrentCultureIgnoreCase);
                    respuesta = nText.Substring(inicio, fin - inicio);
                }
                else if (nText.IndexOf("para costas y gastos") != -1)
                {
                    fin = nText.IndexOf("para costas y gastos");
                    // The start is the last "intereses de demora" before the costs phrase. It is
                    // then narrowed past "la cantidad de", "y de" or "y,". Commas are removed and
                    // a leading "y" is dropped. Example: "... intereses de demora, y de 3000 euros
                    // para costas y gastos" gives "3000 euros".
                    inicio = nText.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "intereses de demora".Length;
                        respuesta = nText.Substring(inicio, fin - inicio);
                        if (respuesta.Contains("la cantidad de")) respuesta = respuesta.Substring(respuesta.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (respuesta.Contains("y de")) respuesta = respuesta.Substring(respuesta.IndexOf("y de") + "y de".Length);
                        else if (respuesta.Contains("y,")) respuesta = respuesta.Substring(respuesta.IndexOf("y,") + "y,".Length).Trim();
                        respuesta = respuesta.Replace(",", "").Trim();
                        if (respuesta.StartsWith("y")) respuesta = respuesta.Substring(1);
                    }
                    else
                    {
                        // Without the interest phrase, the start is the last ", y" before the
                        // costs phrase, or else the last "la cantidad de".
                        if (nText.Substring(0, fin).LastIndexOf(", y") != -1)
                        {
                            inicio = nText.Substring(0, fin).LastIndexOf(", y");
                            inicio += ", y".Length;
                        }
                        else if (nText.Substring(0, fin).LastIndexOf("la cantidad de") != -1)
                        {
                            inicio = nText.Substring(0, fin).LastIndexOf("la cantidad de");
                            inicio += "la cantidad de".Length;
                        }
                        respuesta = nText.Substring(inicio, fin - inicio).Trim();
                    }

                }
                else if (nText.IndexOf("para costas") != -1)
                {
                    fin = nText.IndexOf("para costas");
                    inicio = nText.Substring(0, fin).LastIndexOf("intereses de demora");
                    // Without the interest phrase, the amount starts after the last "de " before
                    // "para costas". "la suma de 2000 euros para costas" gives "2000 euros".
                    if (inicio == -1)
                    {
                        inicio = nText.Substring(0, fin).LastIndexOf("de ");
                        if (inicio != -1 && inicio < fin) inicio += "de ".Length;
                    }
                    else
                    {
                        inicio += "intereses de demora".Length;
                        // Each comparison is true only when its phrase exists after inicio,
                        // because a missing phrase gives -1.
                        if (inicio < nText.IndexOf("la cantidad de", inicio))
                        {
                            inicio = nText.IndexOf("la cantidad de", inicio);
                            inicio += "la cantidad de".Length;
                        }
                        else if (inicio < nText.IndexOf("y de", inicio))
                        {
                            inicio = nText.IndexOf("y de", inicio);
                            inicio += "y de".Length;
                        }
                    }
                    if (inicio < fin)
                    {
                        respuesta = nText.Substring(inicio, fin - inicio).Replace(",", "").Trim();
                        if (respuesta.StartsWith("y")) respuesta = respuesta.Substring(1);
                    }
                }
                else if (nText.IndexOf("de costas y gastos") != -1)
                {
                    // The amount starts after the last "de " before the phrase. It is cut just
                    // after "EUROS" when that word appears.
                    fin = nText.IndexOf("de costas y gastos");
                    inicio = nText.Substring(0, fin).LastIndexOf("de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;
                        respuesta = nText.Substring(inicio, fin - inicio);
                        if (respuesta.Contains("EUROS")) respuesta = respuesta.Substring(0, respuesta.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (nText.IndexOf("per a costes") != -1)
                {
                    // Catalan forms: the amount follows the last "de ", or the last "quantitat de
                    // ", before the costs phrase.
                    fin = nText.IndexOf("per a costes");
                    inicio = nText.Substring(0, fin).LastIndexOf("de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;
                        respuesta = nText.Substring(inicio, fin - inicio);
                    }
                }
                else if (nText.IndexOf("per costes") != -1)
                {
                    fin = nText.IndexOf("per costes");
                    inicio = nText.Substring(0, fin).LastIndexOf("quantitat de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "quantitat de ".Length;
                        respuesta = nText.Substring(inicio, fin - inicio);
                    }
                }
                else if (nText.IndexOf("costas y gastos judiciales") != -1)
                {
                    inicio = nText.IndexOf("costas y gastos judiciales");
                    inicio += "costas y gastos judiciales".Length;
                    // For judicial costs, the amount runs from the phrase to the next "euros" in
                    // any case, and includes that word.
                    fin = nText.IndexOf("euros", inicio, StringComparison.CurrentCultureIgnoreCase);
                    fin += "euros".Length;
                    respuesta = nText.Substring(inicio, fin - inicio);
                }

                // The word "a" is removed from the result.
                respuesta = Regex.Replace(respuesta, "\\ba\\b", "");

                return respuesta.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Finds the lender. BANCO, GARRILIX and CAJA are checked first, in that order of preference,
        /// and the name runs up to the next comma. Then a few fixed names and the phrases "AGENCIA"
        /// and "a favor de la entidad" are tried. If there is no comma after the match, the -1 end
        /// throws, and the catch returns the error text.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string respuesta = "";

            try
            {
                // Line breaks become spaces so a name split across lines stays whole up to its
                // comma.
                pText = pText.Replace("\n", " ");
                int inicio; int fin;

                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    // BANCO is preferred over GARRILIX, and GARRILIX over CAJA, even when a later
                    // keyword appears earlier in the text.
                    if (inicio == -1) inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    fin = pText.IndexOf(",", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                    // An overlong name is replaced by a fixed full name when one of a few known
                    // spellings appears in the text. Otherwise the long cut stays, and the word
                    // filter below shortens it.
                    if (respuesta.Length > LongitudMaximaDescripcionBanco)
                    {
                        fin = pText.IndexOf("\n", inicio);

                        if (pText.Contains("BANCO HIPOTECARIO DE ESPAÑA")) respuesta = "BANCO HIPOTECARIO DE ESPAÑA";
                        else if (fin != -1) respuesta = pText.Substring(inicio, fin - inicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA")) respuesta = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER")) respuesta = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE")) respuesta = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // The fixed names in this group of branches are matched with case-sensitive
                    // Contains.
                    inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    fin = pText.IndexOf(",", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) respuesta = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    inicio = pText.IndexOf("AGENCIA");
                    fin = pText.IndexOf(",", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    inicio = pText.IndexOf("a favor de la entidad");
                    inicio += "a favor de la entidad".Length;
                    fin = pText.IndexOf(",", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio);
                }

                if (respuesta.Contains("; EN GARANTIA")) respuesta = respuesta.Substring(0, respuesta.IndexOf("; EN GARANTIA"));

                // When a name has more than six words, only its leading run of all-capital words
                // is kept. "BANCO EJEMPLO SA en garantía de un préstamo" becomes "BANCO EJEMPLO
                // SA".
                string[] palabras = respuesta.Split(' ');
                if (palabras.Length > 6)
                {
                    respuesta = string.Empty;

                    for (int i = 0; i < palabras.Length; i++)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            respuesta += " " + palabras[i];
                        else
                            break;
                    }
                }

                respuesta = respuesta.Replace("\n", " ");
                // A trailing semicolon is dropped.
                if (respuesta.EndsWith(";")) respuesta = respuesta.Remove(respuesta.LastIndexOf(";"));

                return respuesta.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Finds the deed date. The search starts at the last "escritura", or at the first Catalan
        /// "escriptura" when that is absent. When "día" or "dia" follows within 100 characters, the
        /// date is the text after it. Otherwise these phrases are tried in order: "escritura
        /// autorizada el", "escritura autorizada por" with "fecha" or ", el", "escritura otorgada
        /// el", then the next "el ", then "fecha" after the starting word.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string respuesta = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int inicio = pText.LastIndexOf("escritura");
                if (inicio == -1 && pText.IndexOf("escriptura") != -1) inicio = pText.IndexOf("escriptura");
                if (inicio != -1)
                {
                    bool otorgada = true;
                    int newIni = -1;
                    // "dia" is looked for only when no "día" follows at all. A match more than 100
                    // characters away counts as none.
                    if (pText.IndexOf("día", inicio) != -1) newIni = pText.IndexOf("día", inicio);
                    else if (pText.IndexOf("dia", inicio) != -1) newIni = pText.IndexOf("dia", inicio);
                    if (newIni == -1 || newIni - inicio > 100) otorgada = false;
                    else inicio = newIni;

                    if (otorgada)
                    {
                        inicio += "día".Length;
                        int fin = pText.IndexOf(".", inicio);
                        // The date ends at the period unless a comma comes first. If no comma
                        // comes first, it ends at a " que" that comes before the period.
                        if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                            fin = pText.IndexOf(",", inicio);
                        else if (fin == -1 || fin > pText.IndexOf(" que", inicio) && pText.IndexOf(" que", inicio) != -1)
                            fin = pText.IndexOf(" que", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        inicio = pText.IndexOf("escritura autorizada el");
                        inicio += "escritura autorizada el".Length;
                        int fin = pText.IndexOf(",", inicio);
                        // A comma more than 100 characters away is ignored. The end then falls
                        // back to "por el notario", "por la notaria", then the period.
                        if (fin - inicio > 100) fin = -1;
                        if (fin == -1) fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1) fin = pText.IndexOf("por la notaria", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1) fin = pText.IndexOf(".", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        inicio = pText.IndexOf("escritura autorizada por");
                        // "fecha" counts only within 100 characters of "escritura autorizada por".
                        // The date then runs to "que ha motivado" or to the next period.
                        if (pText.IndexOf("fecha", inicio) != -1 && pText.IndexOf("fecha", inicio) - inicio < 100)
                        {
                            inicio = pText.IndexOf("fecha", inicio);
                            if (inicio != -1)
                            {
                                inicio += "fecha".Length;
                                int fin = pText.IndexOf("que ha motivado", inicio);
                                if (fin != -1) respuesta = pText.Substring(inicio, fin - inicio);
                                else if (pText.IndexOf(".", inicio) != -1)
                                {
                                    fin = pText.IndexOf(".", inicio);
                                    respuesta = pText.Substring(inicio, fin - inicio);
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", inicio) != -1)
                        {
                            inicio = pText.IndexOf(", el", inicio);
                            inicio += ", el".Length;
                            int fin = pText.IndexOf(",", inicio);
                            if (fin == -1) fin = pText.IndexOf(".", inicio);
                            respuesta = pText.Substring(inicio, fin - inicio);
                        }

                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1)
                    {
                        inicio = pText.IndexOf("escritura otorgada el");
                        inicio += "escritura otorgada el".Length;
                        int fin = pText.IndexOf(",", inicio);
                        if (fin == -1) fin = pText.IndexOf("por el notario", inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fin == -1) fin = pText.IndexOf(".", inicio);
                        // An "ante " inside the current span ends it earlier. The count argument
                        // of IndexOf keeps that search within the span.
                        if (fin == -1 || pText.IndexOf("ante ", inicio, fin - inicio) != -1 && fin > pText.IndexOf("ante ", inicio, fin - inicio)) fin = pText.IndexOf("ante ", inicio, fin - inicio);
                        respuesta = pText.Substring(inicio, fin - inicio);
                        // Dots are removed from the result.
                        respuesta = respuesta.Replace(".", "");
                    }
                    else if (pText.IndexOf("el ", inicio) != -1)
                    {
                        inicio = pText.IndexOf("el ", inicio);
                        inicio += "el ".Length;
                        int fin = pText.IndexOf(",", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", inicio) != -1)
                    {
                        inicio = pText.IndexOf("fecha", inicio);
                        inicio += "fecha".Length;
                        int fin = pText.IndexOf(",", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }

                // A trailing notary phrase is cut off.
                if (respuesta.Contains("ante su Notario")) respuesta = respuesta.Substring(0, respuesta.IndexOf("ante su Notario"));
                else if (respuesta.Contains("por el notario")) respuesta = respuesta.Substring(0, respuesta.IndexOf("por el notario"));

                return respuesta.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Finds the inscription date. With an "Inscripción:" label, the date after the next
        /// "Fecha:" is read to the line end. Otherwise the search starts at the last "inscripción"
        /// in any case, or at the first Catalan "inscripció". It then takes the first of "fecha",
        /// "data", "día" or "practicada el " after that point. Failing all of these, it uses the
        /// date after the last "fecha" before the inscription word.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string respuesta = "";

            try
            {
                // The appended period gives the date cuts an end when the date closes the text.
                pText = pText + ".";
                int inicio; int fin;

                if (pText.IndexOf("Inscripción:") != -1)
                {
                    inicio = pText.IndexOf("Inscripción:");
                    inicio = pText.IndexOf("Fecha:", inicio);
                    if (inicio != -1)
                    {
                        inicio += "Fecha:".Length;
                        fin = pText.IndexOf("\n", inicio);
                        if (fin != -1)
                            respuesta = pText.Substring(inicio, fin - inicio);
                        else
                            respuesta = pText.Substring(inicio);
                    }
                }
                else
                {
                    inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (inicio == -1) inicio = pText.IndexOf("inscripció");
                    if (inicio != -1)
                    {
                        if (pText.IndexOf("fecha", inicio) != -1)
                        {
                            inicio = pText.IndexOf("fecha", inicio);
                            // The offset includes one character past the word, which skips the
                            // space after "fecha". The "data " and "dia " offsets below do the
                            // same.
                            inicio += "fecha ".Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1)
                                fin = pText.IndexOf(",", inicio);
                            if (fin == -1)
                                respuesta = pText.Substring(inicio);
                            else
                                respuesta = pText.Substring(inicio, fin - inicio);
                        }
                        else if (pText.IndexOf("data", inicio) != -1)
                        {
                            inicio = pText.IndexOf("data", inicio);
                            inicio += "data ".Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);
                            if (fin == -1) fin = pText.IndexOf("\n", inicio);
                            if (fin == -1)
                                respuesta = pText.Substring(inicio);
                            else
                                respuesta = pText.Substring(inicio, fin - inicio);
                        }
                        else if (pText.IndexOf("día", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("día", inicio);
                            inicio += "dia ".Length;
                            fin = pText.IndexOf(".", inicio);
                            if (fin == -1 || fin > pText.IndexOf(",", inicio) && pText.IndexOf(",", inicio) != -1) fin = pText.IndexOf(",", inicio);
                            if (fin == -1) fin = pText.IndexOf("\n", inicio);
                            if (fin == -1)
                                respuesta = pText.Substring(inicio);
                            else
                                respuesta = pText.Substring(inicio, fin - inicio);
                        }
                        else if (pText.IndexOf("practicada el ", inicio) != -1)
                        {
                            inicio = pText.IndexOf("practicada el ", inicio);
                            inicio += "practicada el ".Length;
                            int fin2 = pText.IndexOf(",", inicio);
                            int fin3 = pText.IndexOf(".", inicio);
                            if (fin2 != -1 && fin2 < fin3)
                                respuesta = pText.Substring(inicio, fin2 - inicio);
                            else
                                respuesta = pText.Substring(inicio, fin3 - inicio);
                            respuesta = respuesta.Replace("\n", " ");
                            // A trailing "en el tomo" reference is cut off.
                            if (respuesta.Contains("en el tomo")) respuesta = respuesta.Substring(0, respuesta.IndexOf("en el tomo"));
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                int posAux2 = pText.LastIndexOf("fecha");
                                // Any "fecha" here lies before the inscription word, because one
                                // after it would have been taken by the first branch. The date
                                // runs to the next comma, or else the next period.
                                if (posAux2 < inicio)
                                {
                                    posAux2 += "fecha".Length;
                                    fin = pText.IndexOf(",", posAux2);
                                    if (fin == -1) fin = pText.IndexOf(".", posAux2);
                                    respuesta = pText.Substring(posAux2, fin - posAux2);
                                }
                            }
                        }
                    }
                }

                return respuesta.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Returns the text after the first "inscripción" (any case), or the first Catalan
        /// "inscripció", up to and including the next "ª". "inscripción 3ª" gives "3ª". Without a
        /// following "ª" the result is empty. This uses the first occurrence, while
        /// ObtenerFechaInscripcionCarga starts from the last.
        /// </summary>
        private string ObtenerNumeroInscripcion(string pText)
        {
            string respuesta = "";

            try
            {
                int posAux = -1;
                if (pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posAux = pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    // "inscripcion" has the same length as the accented word, so the offset lands
                    // right after it.
                    posAux += "inscripcion".Length;
                }
                else if (pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posAux = pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase);
                    posAux += "inscripcio".Length;
                }

                if (posAux != -1)
                {
                    int posFinAux = pText.IndexOf("ª", posAux) + 1;
                    if (posFinAux > 0) respuesta = pText.Substring(posAux, posFinAux - posAux);
                }

                return respuesta.Trim();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Finds the maturity date, trying phrases from the most specific ("última cuota el día")
        /// to the generic "vencimiento". Most values run to whichever of the next period or comma
        /// comes first.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string respuesta = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int inicio; int fin;

                if (pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "ultima cuota el dia".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "la última el día".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("l'última el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("l'última el dia", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "l'última el dia".Length;
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin3)
                        respuesta = pText.Substring(inicio, fin2 - inicio);
                    else
                        respuesta = pText.Substring(inicio, fin3 - inicio);
                }
                else if (pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "la ultima el".Length;
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin3)
                        respuesta = pText.Substring(inicio, fin2 - inicio);
                    else
                        respuesta = pText.Substring(inicio, fin3 - inicio);
                }
                else if (pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "debiendo ser satisfecha el".Length;
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    if (fin2 != -1 && fin2 < fin3 || fin3 == -1 && fin2 != -1)
                        respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                    else if (fin3 != -1)
                        respuesta = pText.Substring(inicio, fin3 - inicio).Trim();
                }
                else if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Vencimiento: El día".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento final el día".Length;
                    fin = pText.IndexOf(".", inicio);
                    respuesta = pText.Substring(inicio, fin - inicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento final el", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "vencimiento final el".Length;
                    int fin2 = pText.IndexOf(".", inicio);
                    int fin3 = pText.IndexOf(",", inicio);
                    if (fin3 != -1 && fin3 < fin2 || fin2 == -1 && fin3 != -1)
                        respuesta = pText.Substring(inicio, fin3 - inicio).Trim();
                    else
                        respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                }
                else if (pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "con vencimiento el día".Length;
                    int fin2 = pText.IndexOf(".", inicio);
                    int fin3 = pText.IndexOf(",", inicio);
                    if (fin3 != -1 && fin3 < fin2 || fin2 == -1 && fin3 != -1)
                        respuesta = pText.Substring(inicio, fin3 - inicio).Trim();
                    else
                        respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Once "plazo" is present, this branch decides. If none of its sub-phrases is
                    // found, the result stays empty and the "termini" and "vencimiento" forms
                    // below are not tried. "termina el" must follow "plazo", while the other
                    // sub-phrases may be anywhere.
                    inicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);

                    inicio = pText.IndexOf("termina el", inicio);
                    if (inicio != -1)
                    {
                        inicio += "termina el".Length;
                        fin = pText.IndexOf(",", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                             pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase);
                        if (inicio == -1) inicio = pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "hasta el dia".Length;
                        int fin2 = pText.IndexOf(".", inicio);
                        int fin3 = pText.IndexOf(",", inicio);
                        if (fin2 != -1 && (fin2 < fin3 || fin3 == -1))
                            respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                        else
                            respuesta = pText.Substring(inicio, fin3 - inicio).Trim();
                    }
                    else if (pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "finaliza el día".Length;
                        int fin2 = pText.IndexOf(",", inicio);
                        int fin3 = pText.IndexOf(".", inicio);
                        if (fin2 != -1 && fin2 < fin3)
                            respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                        else
                            respuesta = pText.Substring(inicio, fin3 - inicio).Trim();
                    }
                    else if (pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        inicio = pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase);
                        inicio += "vencerá el".Length;
                        int fin2 = pText.IndexOf(",", inicio);
                        int fin3 = pText.IndexOf(".", inicio);
                        if (fin2 != -1 && fin2 < fin3)
                            respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                        else
                            respuesta = pText.Substring(inicio, fin3 - inicio).Trim();
                        // A leading "de" is dropped by removing two characters.
                        if (respuesta.StartsWith("de")) respuesta = respuesta.Substring(2);
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    inicio = pText.IndexOf("en el termini de", inicio);
                    if (inicio != -1)
                    {
                        inicio += "en el termini de".Length;
                        fin = pText.IndexOf(",", inicio);
                        respuesta = pText.Substring(inicio, fin - inicio).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    inicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);

                    int fecha = pText.IndexOf("día", inicio);
                    int fin2 = pText.IndexOf(",", inicio);
                    int fin3 = pText.IndexOf(".", inicio);
                    // A "día" within 100 characters of "vencimiento" starts the date. The date
                    // ends at a comma that comes before the period and after the start; otherwise
                    // it ends at the period.
                    if (fecha != -1 && fecha - inicio < 100)
                    {
                        inicio = fecha + "día".Length;
                        if (fin2 != -1 && fin2 < fin3 && fin2 > inicio)
                            respuesta = pText.Substring(inicio, fin2 - inicio).Trim();
                        else if (fin3 != -1) respuesta = pText.Substring(inicio, fin3 - inicio).Trim();
                    }
                    else
                    {
                        // Otherwise the date follows the next "el " and runs to a comma.
                        if (pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            inicio = pText.IndexOf("el ", inicio, StringComparison.CurrentCultureIgnoreCase);
                            inicio += "el ".Length;
                            fin = pText.IndexOf(",", inicio);
                            if (fin != -1) respuesta = pText.Substring(inicio, fin - inicio);
                            // Results of a single word are discarded.
                            if (respuesta.Split(' ').Length < 2) respuesta = string.Empty;
                        }
                    }
                }

                return respuesta.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns one of three pending-diary results. If the note says no documents are pending,
        /// it returns a fixed text. If the diary-closing sentence is present, it returns the
        /// flattened text between that sentence and the next underscore run. If a "Sin asientos
        /// pendientes" line appears in either of two casings, it returns SinAsientosPendientes.
        /// Anything else, including an empty cut, becomes DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientosPendientes = "";

            try
            {

                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    asientosPendientes = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int pos1 = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    pos1 += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    int pos2 = pText.IndexOf("__________", pos1);
                    asientosPendientes = pText.Substring(pos1, pos2 - pos1).Replace("\n", " ");
                }
                else
                {
                    if(pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        asientosPendientes = SinAsientosPendientes;
                    
                }

                if (asientosPendientes.Length == 0)
                    asientosPendientes = DatoNoHallado;
            
                return asientosPendientes.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
    }
}
