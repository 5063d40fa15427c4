/*
 * Turns the plain text of a property registry note into structured fields on a NotaSimple:
 * property data, ownership, charges and pending diary entries. Procesar reads TextoCompleto and
 * writes each result back onto the same object. The ownership step runs before the charges step
 * because charges reuse the ownership notaries. Each extractor finds Spanish or Catalan marker
 * phrases with IndexOf, Substring and a few regular expressions, tries alternatives in a fixed
 * order and keeps the first that matches. Nearly every extractor catches any exception and returns
 * a fixed error text, so one unreadable field does not stop the rest of the note.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Parser for one note layout, derived from UtilesProcesarNotas. It reads DatoNoHallado,
    /// DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas, DefinicionTitulos and the
    /// LongitudMaximaNumFinca, LongitudMaximaNotario, LongitudMaximaImporte and
    /// LongitudMaximaDescripcionBanco limits without declaring them. It declares no fields of its
    /// own, so nothing is carried from one Procesar call to the next.
    /// </summary>
    public class IJAlmoradi : UtilesProcesarNotas
    {
        #region Nota
        /// <summary>
        /// Fills pNota in place and returns the same instance, so TextoCompleto must already hold
        /// the whole note text. ExtraerTitularidades has to run before ExtraerCargas, because the
        /// charges step reads pNota.Titularidad.Notario and that value is set by the ownership
        /// step.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-diary block depends on no other field, so it can be taken first. It
            // comes back as a fixed message, the block text, DatoNoHallado or an error text.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // ObtenerNotario joins the ownership notaries with " , ". ObtenerNotarioCarga splits
            // on that same separator so it can recognise one of them inside a charge that names no
            // notary in any other way.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        
        /// <summary>
        /// Replaces any existing Titularidad. The block between the TITULARIDAD and CARGAS VIGENTES
        /// headings feeds the owners, dates, notaries and acquisition titles, while folio, tomo and
        /// libro are searched in the whole note. When the block is not found it is an empty string,
        /// and the four block-based fields then come back empty or with their own fallbacks.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string Titularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = Titularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(Titularidades);    
            pNota.Titularidad.Fecha = ObtenerFecha(Titularidades);
            pNota.Titularidad.Notario = ObtenerNotario(Titularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(Titularidades);
            // These three labels are matched against the full text, and each regex keeps only its
            // first match, so the first Folio:, Tomo: or Libro: label in the note wins.
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// For address, coefficient, IDUFIR and cadastral reference the description block is
        /// searched first and the whole note only when that gives an empty string, so a match in
        /// another section, such as a charge, is used only when the description holds none.
        /// Superficie, finca number and section are read from the whole note directly.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // DescripcionFinca must be set before the lines below, which search it first.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty result triggers the second pass. An error text from the first pass is
            // not empty, so it is kept and the whole note is not searched for that field.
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
        /// Builds pNota.Cargas from the charges block and has three outcomes. A missing block gives
        /// one placeholder charge whose text fields are DatoNoHallado. A block equal to the
        /// free-of-charges or no-registered-charges marker gives an empty list. Any other block is
        /// split into single charges and each one is parsed on its own. pNotarioTitular is the " ,
        /// "-joined notary list from the ownership step.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular) {
            // The two sub-headings are removed wherever they occur in the block, not only at its
            // start, before the block is stored or compared with the markers.
            string cargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");            
            pNota.BloqueCompletoCargas = cargas;
            pNota.Cargas = new List<Cargas>();
            // The placeholder keeps a block that could not be found apart from a note that says it
            // has no charges, which leaves the list empty. FechaVencimiento, Capital, Costas,
            // NumeroInscripcion and Hipoteca are left unset on it.
            if (cargas == DatoNoHallado)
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
                // FincaLibreCargas is compared exactly and NoHayCargasRegistradas ignoring case,
                // through ToUpperInvariant on both sides. The empty branch leaves pNota.Cargas as
                // the new empty list.
                if (cargas == FincaLibreCargas || cargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {                
                }
                else
                {
                    // SepararBloqueCargas returns an empty list when it fails, and in that case no
                    // charges are added.
                    List<string> cargasSeparadas = SepararBloqueCargas(cargas);
                    foreach (string carga in cargasSeparadas)
                    {
                        // Each field extractor reads the same charge text on its own and catches
                        // its own errors, so one field showing an error text does not affect the
                        // others. Descripcion keeps the whole charge text with line breaks turned
                        // into spaces.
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
        /// Thin wrapper so the pending-diary block is taken from the same NotaSimple as the other
        /// sections.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        #endregion

        #region Datos Principales Finca

        /// <summary>
        /// Obtiene el número de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Reads the finca number after the first "Nº:" up to the end of that line. Trace: "Nº:
            // 1234 de la sección 2" first gives "1234 de la sección 2". That is longer than 6
            // characters and has no IDUFIR, so it is cut at "de la sección" and trimmed to "1234".
            // A note with no "Nº:" gives an empty string.
            string result = "";
            try
            {
                if (pText.IndexOf("Nº:") != -1)
                {
                    int posicion = pText.IndexOf("Nº:");                    
                    posicion += "Nº:".Length;
                    int posicionFinal;
                    // Without a newline after the label, IndexOf returns -1, Substring gets a
                    // negative length and the catch returns the error text.
                    posicionFinal = pText.IndexOf("\n", posicion);

                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    // Values of 6 characters or fewer, or ending in BIS, are kept whole. Longer
                    // ones are checked in order for IDUFIR, "de la sección", a period and then a
                    // line break, and only the first of these present is used as the cut.
                    if (result.Length > 6 && !result.EndsWith("BIS"))
                    {
                        if (result.IndexOf("IDUFIR") != -1)
                            result = result.Substring(0, result.IndexOf("IDUFIR"));
                        else if (result.IndexOf("de la sección") != -1)
                            result = result.Substring(0, result.IndexOf("de la sección"));
                        else if (result.IndexOf(".") != -1)
                            result = result.Substring(0, result.IndexOf("."));
                        else if (result.IndexOf("\n") != -1)
                            result = result.Substring(0, result.IndexOf("\n"));
                    }

                    // A value still longer than LongitudMaximaNumFinca keeps only its first word.
                    // With no space in it, it is left as is.
                    if (result.Length > LongitudMaximaNumFinca)
                    {
                        posicionFinal = result.IndexOf(" ");
                        if(posicionFinal != -1)
                            result = result.Substring(0, posicionFinal);
                    }
                }
                // TrimEnd followed by TrimStart has the same effect as Trim; most extractors in
                // this class finish this way.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Obtiene la dirección de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Tries address patterns in a fixed order and stops at the first whose trigger text is
            // present, even if that pattern then yields nothing. Every branch leaves a raw slice
            // in result. The shared tail cuts it at a line break followed by SUPERFICIE, turns
            // line breaks into spaces and trims it. ExtraerDatosFinca calls this on the
            // description first and on the whole note only if the answer is empty.
            string result = "";
            try
            {
                int posicion, posicionFinal;
                // The regex is case-sensitive and runs without Singleline, so the lazy run after
                // "En " must reach Número, RUSTICA or URBANA on the same line. "En Calle Mayor 5
                // URBANA" yields "Calle Mayor 5 ", which is trimmed at the end.
                if (Regex.IsMatch(pText, "(?<=En ).*?(?=(Número|RUSTICA|URBANA))"))               
                {
                    result = Regex.Match(pText, "(?<=En ).*?(?=(Número|RUSTICA|URBANA))").Value;
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // This branch needs "señalada con " and is skipped for a parking space
                    // described that way. It runs only if "planta" is absent or first appears
                    // after "señalada con ". The address starts right after that phrase.
                    posicion = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "señalada con ".Length;
                    // The end is the first ".-" after the start. The check below switches to a
                    // plain period when there is no ".-" or a period comes sooner.
                    posicionFinal = pText.IndexOf(".-", posicion);

                    if (posicionFinal == -1 || (posicionFinal != -1 && pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < posicionFinal))
                        posicionFinal = pText.IndexOf(".", posicion);

                    // When a surface phrase lies before the end, the end moves back to the last
                    // comma before it. Trace: "señalada con el número 5, calle Luna, superficie de
                    // 80 m2." ends at the comma after "Luna", giving "el número 5, calle Luna".
                    if (pText.IndexOf("superficie ", posicion) != -1 && posicionFinal != -1 && posicionFinal > pText.IndexOf("superficie ", posicion))
                    {
                        posicionFinal = pText.IndexOf("superficie ", posicion);
                        posicionFinal = pText.Substring(0, posicionFinal).LastIndexOf(",");
                    }
                    else if (pText.IndexOf("superfície ", posicion) != -1 && posicionFinal != -1 && posicionFinal > pText.IndexOf("superfície ", posicion))
                    {
                        posicionFinal = pText.IndexOf("superfície ", posicion);
                        posicionFinal = pText.Substring(0, posicionFinal).LastIndexOf(",");
                    }

                    // "que mide" is handled the same way and is checked after the surface rules,
                    // so it can pull the end back further.
                    if (pText.IndexOf("que mide", posicion) != -1 && posicionFinal != -1 &&
                        posicionFinal > pText.IndexOf("que mide", posicion))
                    {
                        posicionFinal = pText.IndexOf("que mide", posicion);
                        posicionFinal = pText.Substring(0, posicionFinal).LastIndexOf(",");
                    }
                    
                    // With no end found, result stays empty and the caller may retry on the whole
                    // note.
                    if (posicionFinal != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion);                        
                }
                else if ((pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase) != -1 || 
                    pText.IndexOf("sito en", StringComparison.CurrentCultureIgnoreCase) != -1) &&
                    (pText.IndexOf("sita en la planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                    pText.IndexOf("sita en la planta", StringComparison.CurrentCultureIgnoreCase) != pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase)))
                {
                    // Handles "sita en" or "sito en", unless the first "sita en" is the start of
                    // "sita en la planta". When both spellings appear, "sita en" is used.
                    posicion = pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion != -1)
                        posicion += "sita en".Length;
                    else
                    {
                        posicion = pText.IndexOf("sito en", StringComparison.CurrentCultureIgnoreCase);
                        posicion += "sito en".Length;
                    }
                    // The end is the first period. It is replaced by ", que consta de" or ", que
                    // tiene" when there is no period or the period comes after that phrase. In
                    // these conditions && binds tighter than ||, so each one reads: no period, or
                    // the phrase exists and lies before the period.
                    posicionFinal = pText.IndexOf(".", posicion);

                    if (posicionFinal == -1 || pText.IndexOf(", que consta de", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 && posicionFinal > pText.IndexOf(", que consta de", posicion, StringComparison.CurrentCultureIgnoreCase))
                        posicionFinal = pText.IndexOf(", que consta de", posicion, StringComparison.CurrentCultureIgnoreCase);

                    if (posicionFinal == -1 || pText.IndexOf(", que tiene", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 && posicionFinal > pText.IndexOf(", que tiene", posicion, StringComparison.CurrentCultureIgnoreCase))
                        posicionFinal = pText.IndexOf(", que tiene", posicion, StringComparison.CurrentCultureIgnoreCase);

                    // If neither a period nor either phrase follows, the end is -1, Substring
                    // throws and the error text is returned.
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }                
                else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end starts as the first comma after "sector". The start then moves
                    // forward to a later "calle", or failing that a later "Avenida", so the sector
                    // name itself is left out. posPunto is measured from "sector", before that
                    // move.
                    posicion = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(",", posicion);

                    int posPunto = pText.IndexOf(".", posicion);
                    if (pText.IndexOf("calle", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicion = pText.IndexOf("calle", posicion, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicion = pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase);

                    // Street numbers are kept whole. With " números" followed by " y ", the end
                    // moves to the comma after that "y"; with a single " número", it moves to the
                    // comma after it. Trace: "sector 4, calle Luna números 3 y 5, planta" gives
                    // "calle Luna números 3 y 5".
                    if (pText.IndexOf(" números", posicion) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", posicion) + " números".Length) != -1)
                        {
                            posicionFinal = pText.IndexOf("y", pText.IndexOf(" números", posicion) + " números".Length);
                            if (pText.IndexOf(",", posicionFinal) != -1)
                                posicionFinal = pText.IndexOf(",", posicionFinal);
                        }
                    }
                    else if (pText.IndexOf(" número", posicion) != -1)
                        posicionFinal = pText.IndexOf(",", pText.IndexOf(" número", posicion) + " número".Length);

                    // A period found before the chosen end wins, cutting the address at the first
                    // sentence break.
                    if (posPunto < posicionFinal && posPunto != -1)
                        result = pText.Substring(posicion, posPunto - posicion);
                    else if (posicionFinal != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion);

                    // Only uppercase SUPERFICIE is matched here, because this comparison is
                    // case-sensitive.
                    if (result.IndexOf("SUPERFICIE") != -1)
                        result = result.Substring(0, result.IndexOf("SUPERFICIE"));

                    result = result.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The trigger needs the dashed "- Vivienda identificada como", but the start
                    // is the first "identificada como" anywhere in the text. The address runs to
                    // the next ".-" and stays empty without one.
                    posicion = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "identificada como".Length;
                    posicionFinal = pText.IndexOf(".-", posicion);
                    if (posicionFinal != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Same "planta" rule as the "señalada con" branch: the floor word must be
                    // absent or come after "Vivienda situada ".
                    posicion = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Vivienda situada ".Length;
                    posicionFinal = pText.IndexOf(".-", posicion);

                    // A plain period is used only when there is no ".-" at all.
                    if (posicionFinal == -1 && pText.IndexOf(".", posicion) != -1)
                        posicionFinal = pText.IndexOf(".", posicion);

                    // "Tiene una superficie " before the end pulls the end back to it. With
                    // neither ".-" nor a period, the end stays -1 and the catch returns the error
                    // text.
                    if (posicionFinal != -1 && pText.IndexOf("Tiene una superficie ", posicion) != -1 && posicionFinal > pText.IndexOf("Tiene una superficie ", posicion))
                        posicionFinal = pText.IndexOf("Tiene una superficie ", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    // The trigger ignores case, but the exclusion of "situada en la planta" is
                    // case-sensitive, so only that exact lowercase phrase blocks this branch.
                    posicion = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Situada en ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    // A first period that belongs to an "AV." abbreviation is dropped, leaving "
                    // una superficie" as the end. Trace: "Situada en AV. del Mar, con una
                    // superficie" gives "AV. del Mar, con". Removing " con" leaves "AV. del Mar,",
                    // and dropping the trailing comma gives "AV. del Mar".
                    if (pText.IndexOf("AV.", posicion) != -1 && pText.IndexOf("AV.", posicion) + "AV".Length == posicionFinal)
                        posicionFinal = -1;
                    // A missing end, or a period that comes after " una superficie", makes that
                    // phrase the end.
                    if (posicionFinal == -1 || (posicionFinal != -1 && pText.IndexOf(" una superficie", posicion) != -1 && posicionFinal > pText.IndexOf(" una superficie", posicion)))
                        posicionFinal = pText.IndexOf(" una superficie", posicion);

                    // A later "Avenida" moves the start to it, dropping any words between "Situada
                    // en" and the avenue.
                    if (pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicion = pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase);

                    result = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    // Both Replace calls remove every occurrence, including places where " y" or "
                    // con" begins a longer word.
                    result = result.Replace(" y", "");
                    result = result.Replace(" con", "");
                    if (result.EndsWith(","))
                        result = result.Remove(result.LastIndexOf(","));
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For a horizontal-property unit, the address is the text between "URBANA:"
                    // and "Número de Propiedad Horizontal:". When a period follows the label on
                    // the same line, or there is no line break, the start skips past that period
                    // and the first sentence is dropped.
                    posicion = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    if ((pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < pText.IndexOf("\n", posicion)) || pText.IndexOf("\n", posicion) == -1)
                        posicion = pText.IndexOf(".", posicion) + 1;
                    posicionFinal = pText.IndexOf("Número de Propiedad Horizontal:", posicion, StringComparison.CurrentCultureIgnoreCase);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Fallback when "planta" appears. The street word is picked in the priority
                    // calle, carretera, polígono, avinguda, avenida, RONDA, PLAZA, each with its
                    // own end rule. posicionFinal is the chosen end and posicionPunto the first
                    // period after the street word; the earlier of the two is used below.
                    posicion = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = -1;
                    int posicionPunto = -1;

                    int posCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    // "calle" is used when it appears before any "carretera", or when there is no
                    // "carretera".
                    if (posCalle != -1 && (posCalle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posicionFinal = pText.IndexOf(",", posCalle);
                        posicionPunto = pText.IndexOf(".", posCalle);

                        // When the first comma after the street opens ", números" and a " y "
                        // follows, the end moves to the comma after that "y", so a pair of numbers
                        // stays in the address.
                        if (pText.IndexOf(", números", posCalle) != -1 && posicionFinal == pText.IndexOf(", números", posCalle))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", posCalle) + ", números".Length) != -1)
                            {
                                posicionFinal = pText.IndexOf("y", pText.IndexOf(", números", posCalle) + ", números".Length);
                                if (pText.IndexOf(",", posicionFinal) != -1)
                                    posicionFinal = pText.IndexOf(",", posicionFinal);
                            }
                        }

                        // A comma that opens ", número" is skipped and the next comma becomes the
                        // end, which keeps the single number.
                        if (pText.IndexOf(", número", posCalle) != -1 && posicionFinal == pText.IndexOf(", número", posCalle))
                            posicionFinal = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                    }
                    else
                    {
                        // Same precedence between carretera and polígono as between calle and
                        // carretera.
                        posCalle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (posCalle != -1 && (posCalle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            posicionFinal = pText.IndexOf(",", posCalle);
                            posicionPunto = pText.IndexOf(".", posCalle);
                        }
                        else
                        {
                            posCalle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (posCalle != -1)
                            {
                                posicionFinal = pText.IndexOf(",", posCalle);
                                posicionPunto = pText.IndexOf(".", posCalle);
                            }
                            else
                            {
                                // "avinguda" counts only when it lies after the "planta" match.
                                posCalle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (posCalle > posicion && posCalle != -1)
                                {
                                    posicionFinal = pText.IndexOf(",", posCalle);
                                    posicionPunto = pText.IndexOf(".", posCalle);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posCalle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (posCalle != -1)
                                    {
                                        posicionFinal = pText.IndexOf(",", posCalle);
                                        posicionPunto = pText.IndexOf(".", posCalle);

                                        if (pText.IndexOf(", número", posCalle) != -1 && posicionFinal == pText.IndexOf(", número", posCalle))
                                            posicionFinal = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // For RONDA the end is the next "Planta" in any case. It is
                                    // pushed to the end of a later "Puerta" line when that comes
                                    // after it. With no "Planta", the end is the end of the RONDA
                                    // line.
                                    posCalle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posCalle != -1)
                                    {
                                        if (pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            posicionFinal = pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                                posicionFinal != -1 && pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) > posicionFinal)
                                            {
                                                posicionFinal = pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", posicionFinal) != -1)
                                                    posicionFinal = pText.IndexOf("\n", posicionFinal);
                                            }
                                        }
                                        else
                                            posicionFinal = pText.IndexOf("\n", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // For PLAZA the end is the next period.
                                    posCalle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posCalle != -1)
                                        posicionFinal = pText.IndexOf(".", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }
                    // If the search ended with no street word, the end becomes the first ";" after
                    // "planta". A street word before "planta" becomes the start. One after it
                    // leaves the start at "planta", so the floor text opens the address.
                    if (posCalle == -1)
                        posicionFinal = pText.IndexOf(";", posicion);
                    else if (posCalle < posicion)
                        posicion = posCalle;

                    // The earlier of the first period and the chosen end wins. With neither, the
                    // address is DatoNoHallado.
                    if (posicionPunto < posicionFinal && posicionPunto != -1)
                        result = pText.Substring(posicion, posicionPunto - posicion).Replace("\r\n", " ");
                    else if (posicionFinal != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    else
                        result = DatoNoHallado;

                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "calle" without "planta": the end is the first period, while posicionPunto
                    // holds the first comma despite its name. The comma is used when it comes
                    // first.
                    posicion = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);

                    posicionFinal = pText.IndexOf(".", posicion);
                    int posicionPunto = pText.IndexOf(",", posicion);
                    // With no period at all, the end is the space after the word that follows
                    // "número ", so the number is kept.
                    if (posicionFinal == -1 && pText.IndexOf("número ", posicion) != -1)
                    {
                        posicionFinal = pText.IndexOf("número ", posicion);
                        if(pText.IndexOf(" ", posicionFinal + "número ".Length) != -1)
                            posicionFinal = pText.IndexOf(" ", posicionFinal + "número ".Length);
                    }

                    // ", número" is searched from the start of the text. When it is the comma just
                    // found, the cut moves to the next comma so the number stays in the address.
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == posicionPunto)
                        posicionPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    
                    if (posicionPunto < posicionFinal && posicionPunto != -1)
                        result = pText.Substring(posicion, posicionPunto - posicion).Replace("\r\n", " ");
                    else
                    {
                        // A line break inside the slice cuts it there.
                        if (pText.Substring(posicion, posicionFinal - posicion).Contains("\n"))
                            posicionFinal = pText.IndexOf("\n", posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion);

                        // When "domicilio profesional" first appears after the first "CARGAS DE LA
                        // FINCA" heading, the street found this way is discarded and an empty
                        // string is returned.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                            pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            result = "";
                    }
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "carrer" (Catalan street) runs to the next comma, or to the end of its line
                    // if that comes first. No comma after it leads to the error text.
                    posicion = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (pText.Substring(posicion, posicionFinal - posicion).Contains("\n"))
                        posicionFinal = pText.IndexOf("\n", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // Address given as an access: from after the phrase to the next comma.
                    posicion = pText.IndexOf("acceso por el ");
                    posicion += "acesso por el ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The road name ends at the next period when that comes before the next comma,
                    // and otherwise at the comma.
                    posicion = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(".", posicion);
                    int puntoComa = pText.IndexOf(",", posicion);
                    if (posicionFinal != -1 && posicionFinal < puntoComa)
                        result = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    else
                        result = pText.Substring(posicion, puntoComa - posicion).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same rule as the road branch, starting at "Local" in any case.
                    posicion = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(".", posicion);
                    int puntoComa = pText.IndexOf(",", posicion);
                    if (posicionFinal != -1 && posicionFinal < puntoComa)
                        result = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    else
                        result = pText.Substring(posicion, puntoComa - posicion).Replace("\r\n", " ");
                }

                // Common tail for every branch: text from a line break followed by SUPERFICIE, in
                // any case, is removed.
                if (result.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionFinal = result.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal != -1)
                        result = result.Substring(0, posicionFinal);
                }
                result = result.Replace("\r\n", " ");
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Obtiene la superfície de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Returns the surface text of the property. Branches are tried in a fixed order, from
            // the most specific phrase to a bare "superficie" or " mide ". A key phrase seen more
            // than once makes the answer DatoMultiple. The shared tail strips a leading
            // "aproximada " or "de ", "útil:" and colons.
            string result = "";
            try
            {
                // Line breaks become spaces first, so phrases split across lines still match, and
                // every position below refers to the flattened text.
                pText = pText.Replace("\n", " ");
                int posicion, posicionFinal;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // Only a single occurrence is read; a second one gives DatoMultiple.
                    if (posicion == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        posicion += "superficie construida de".Length;
                        // The value runs through "cuadrados", or through "m2" when that word is
                        // absent. Trace: "superficie construida de 85 metros cuadrados" gives "85
                        // metros cuadrados" after trimming. With neither word, the end stays -1
                        // and the error text is returned.
                        posicionFinal = pText.IndexOf("cuadrados", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal != -1)
                            posicionFinal += "cuadrados".Length;
                        else if (pText.IndexOf("m2", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                            posicionFinal = pText.IndexOf("m2", posicion, StringComparison.CurrentCultureIgnoreCase) + "m2".Length;
                        result = pText.Substring(posicion, posicionFinal - posicion);
                        // Removes "vivienda de" wherever it appears in the value.
                        result = result.Replace("vivienda de", "");
                    }
                    else
                        result = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The accented "superfície " ends after "cuadrados", or after the Catalan
                    // "quadrats" when "cuadrados" is absent.
                    posicion = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "superfície ".Length;
                    posicionFinal = pText.IndexOf("cuadrados", posicion, StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal == -1)
                    {
                        posicionFinal = pText.IndexOf("quadrats", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicionFinal += "quadrats".Length;
                    }
                    else
                        posicionFinal += "cuadrados".Length;

                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // With the "Construída:" label the value stops before "cuadrados", so the unit
                    // word is not included.
                    posicion = pText.IndexOf("Construída:");
                    posicion += "Construída:".Length;
                    posicionFinal = pText.IndexOf("cuadrados", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    
                    // The value lies between "EXTENSION:" and " de superficie útil". It stays
                    // empty if the second phrase comes first.
                    posicion = pText.IndexOf("EXTENSION:");
                    posicion += "EXTENSION:".Length;
                    posicionFinal = pText.IndexOf(" de superficie útil");
                    if (posicionFinal > posicion)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "m²" is searched from the start of the text, and "cuadrados" after the label
                    // is tried only when there is no "m²" at all. The value is taken only if the
                    // end lies after the label, so an "m²" earlier in the note leaves it empty.
                    posicion = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "SUPERFICIE CONSTRUIDA:".Length;
                    posicionFinal = pText.IndexOf("m²");
                    if (posicionFinal == -1 && pText.IndexOf("cuadrados", posicion) != -1)
                        posicionFinal = pText.IndexOf("cuadrados", posicion);
                    if (posicionFinal > posicion)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("construida", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Bare "construida": the value runs through "cuadrados" and begins after a "de
                    // " that precedes it. Trace: "construida, de 90 metros cuadrados" starts after
                    // "de" and yields "90 metros cuadrados". A leading comma, left when there is
                    // no "de ", is removed below.
                    posicion = pText.IndexOf("construida", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "construida".Length;
                    posicionFinal = pText.IndexOf("cuadrados", posicion, StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal != -1)
                        posicionFinal += "cuadrados".Length;
                    if (pText.IndexOf("de ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("de ", posicion, StringComparison.CurrentCultureIgnoreCase) < posicionFinal)
                        posicion = pText.IndexOf("de ", posicion, StringComparison.CurrentCultureIgnoreCase) + "de".Length;
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if(result.IndexOf(",") == 0)
                        result = result.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "edificada:" runs up to the TITULARIDAD heading.
                    posicion = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "edificada:".Length;
                    posicionFinal = pText.IndexOf("TITULARIDAD");
                    if (posicionFinal > posicion)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else
                {
                    // Last resort on "superficie ": it is used only if "superficie" occurs once in
                    // the whole text, and otherwise gives DatoMultiple.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (posicion == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            posicion += "superficie ".Length;
                            posicionFinal = 0;
                            // An upper-cased copy finds "CUADRADOS" in any case. When found, an
                            // earlier period ends the value and a "de " before the end moves the
                            // start past it. Otherwise m², m2 or a comma is the end. If
                            // posicionFinal is still 0, no end was found and no value is taken.
                            if (pText.ToUpper().IndexOf("CUADRADOS", posicion) != -1)
                            {
                                posicionFinal = pText.ToUpper().IndexOf("CUADRADOS", posicion);
                                if (pText.IndexOf(".", posicion) < posicionFinal)
                                    posicionFinal = pText.IndexOf(".", posicion);
                                if (pText.IndexOf("de ", posicion) != -1 && pText.IndexOf("de ", posicion) < posicionFinal)
                                    posicion = pText.IndexOf("de ", posicion) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", posicion) != -1)
                                posicionFinal = pText.IndexOf("m²", posicion);
                            else if (pText.IndexOf("m2", posicion) != -1)
                                posicionFinal = pText.IndexOf("m2", posicion);
                            else if (pText.IndexOf(",", posicion) != -1)
                                posicionFinal = pText.IndexOf(",", posicion);

                            if (posicionFinal != 0)
                                result = pText.Substring(posicion, posicionFinal - posicion);

                            // Anything after a semicolon is dropped.
                            if(result.Contains(";"))
                                result = result.Substring(0, result.IndexOf(";"));
                        }
                        else
                            result = DatoMultiple;
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The " mide " fallback runs through "cuadrados"; without that word the
                        // end is -1 and the error text results.
                        posicion = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        posicion += " mide ".Length;
                        posicionFinal = pText.IndexOf("cuadrados", posicion);
                        if (posicionFinal != -1)
                            posicionFinal += "cuadrados".Length;
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();                        
                    }
                }
                // Shared tail. The "aproximada " and "de " Replace calls run only when the value
                // starts with those words, but each removes every occurrence in the value.
                result = result.Replace("\n", " ");
                if (result.StartsWith("aproximada "))
                    result = result.Replace("aproximada ", string.Empty);
                if (result.StartsWith("de "))
                    result = result.Replace("de ", string.Empty);
                result = result.Replace("útil:", "");
                result = result.Replace(":", "");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Obtiene la descricpción de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // The description runs from the first DESCRIPCION, found in an upper-cased copy so any
            // case matches, to the next TITULARIDAD, which must be uppercase. Only the unaccented
            // spelling matches. With no DESCRIPCION the result is empty. With no TITULARIDAD after
            // it, Substring throws and the error text is returned, and that text becomes what
            // ExtraerDatosFinca searches first.
            string result = "";
            try
            {
                if (pText.ToUpperInvariant().IndexOf("DESCRIPCION") != -1)
                {
                    int posicion = pText.ToUpperInvariant().IndexOf("DESCRIPCION");
                    posicion += "DESCRIPCION".Length;
                    int posFinal = pText.IndexOf("TITULARIDAD", posicion);
                    result = pText.Substring(posicion, posFinal - posicion).Trim();                    
                }
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                result = result.TrimEnd().TrimStart();
                return result;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Obtiene el coeficiente de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Returns the participation coefficient. Twenty label forms are tried in a fixed
            // order, and each takes the text from its label to a terminator, usually the next
            // period. After the branch, a slice holding two or more "por ciento" markers or two or
            // more "%" signs becomes DatoMultiple.
            string result = "";
            try
            {
                int posicion, posicionFinal;
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Coeficiente:".Length;
                    // "Coeficiente:" runs to the next period and is then cut before any
                    // OBSERVACIONES heading it took in. No period after the label gives the error
                    // text.
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (result.Contains("OBSERVACIONES"))
                        result = result.Substring(0, result.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "General:" in any case runs to the next period.
                    posicion = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "General:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start moves past the next colon after the label when there is one. The
                    // value is taken only if a period follows the start.
                    posicion = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Total cuota de participación".Length;
                    if (pText.IndexOf(":", posicion) != -1)
                        posicion = pText.IndexOf(":", posicion) + 1;
                    posicionFinal = pText.IndexOf(".", posicion);

                    if (posicionFinal > posicion)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Cuota de Participación:", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("Cuota de Participacion:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Both spellings are accepted. When the note contains "%" anywhere, the value
                    // becomes the word ending at the first "%": the end is just after it and the
                    // start is the last space before it. Trace: "Cuota de Participación: 3,25%."
                    // gives " 3,25%", trimmed to "3,25%".
                    posicion = pText.IndexOf("Cuota de Participación:", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion != -1)
                        posicion += "Cuota de Participación:".Length;
                    else
                    {
                        posicion = pText.IndexOf("Cuota de Participacion:", StringComparison.CurrentCultureIgnoreCase);
                        posicion += "Cuota de Participación:".Length;
                    }
                    posicionFinal = pText.IndexOf(".", posicion);

                    if (pText.IndexOf("%") != -1)
                    {
                        posicionFinal = pText.IndexOf("%") + "%".Length;
                        posicion = pText.Substring(0, posicionFinal).LastIndexOf(" ");
                    }

                    if (posicionFinal > posicion)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Generic "cuota de ". A "participación" directly after it is skipped together
                    // with the next character. The value runs to the next period, and then only
                    // the text after its last "del ", or its last "de " when "de otro " is absent,
                    // is kept. Trace: "cuota de participación en el total del 2,5 por ciento."
                    // yields "2,5 por ciento".
                    posicion = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "cuota de ".Length;
                    if (pText.IndexOf("participación", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("participación", posicion, StringComparison.CurrentCultureIgnoreCase) == posicion)
                        posicion = pText.IndexOf("participación", posicion, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (result.IndexOf("del ") != -1)
                    {
                        posicion = result.LastIndexOf("del ");
                        posicion += "del ".Length;
                        result = result.Substring(posicion);
                    }
                    else if (result.LastIndexOf("de ") != -1 && result.LastIndexOf("de otro ") == -1)
                    {
                        posicion = result.LastIndexOf("de ");
                        posicion += "de ".Length;
                        result = result.Substring(posicion);
                  }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTA:" in any case. A period is the end when it comes before the line
                    // break, when there is no line break, or when the line break is within 15
                    // characters of the label, which lets a value on the next line be read. Trace:
                    // "CUOTA:\n2,35 por ciento." has its line break at distance 0, so the period
                    // ends it and the value is "2,35 por ciento".
                    posicion = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Cuota:".Length;
                    int posPunto = pText.IndexOf(".", posicion);
                    int saltoLinea = pText.IndexOf("\n", posicion);
                    if (posPunto != -1 && (posPunto < saltoLinea || saltoLinea == -1 || (saltoLinea - posicion) < 15))
                        result = pText.Substring(posicion, posPunto - posicion).Trim();
                    else
                    {
                        // Otherwise the line break ends the value. Without one, the text up to
                        // "por ciento" or up to the next comma is used.
                        if (saltoLinea != -1)
                            result = pText.Substring(posicion, saltoLinea - posicion).Trim();
                        else if (pText.IndexOf(",", posicion) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", posicion) < pText.IndexOf("por ciento"))
                                result = pText.Substring(posicion, pText.IndexOf("por ciento", posicion) - posicion).Trim();
                            else
                                result = pText.Substring(posicion, pText.IndexOf(",", posicion) - posicion).Trim();
                        }
                    }
                    // Keeps the value through "por ciento", completes a value that ends in " por",
                    // and cuts it at " Nro" or REFERENCIA.
                    if (result.IndexOf("por ciento") != -1)
                        result = result.Substring(0, result.IndexOf("por ciento") + "por ciento".Length);

                    if (result.EndsWith(" por"))
                        result += " ciento.";
                    
                    if (result.IndexOf(" Nro") != -1)
                        result = result.Substring(0, result.IndexOf(" Nro"));

                    if (result.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        result = result.Remove(result.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    // "cuota del " runs to the next period.
                    posicion = pText.IndexOf("cuota del ");
                    posicion += "cuota del ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    // "COEFICIENTES:" takes all the rest of the text, joined onto one line.
                    posicion = pText.IndexOf("COEFICIENTES:");
                    posicion += "COEFICIENTES:".Length;
                    result = pText.Substring(posicion).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    posicion = pText.IndexOf("COEFICIENTE GENERAL:");
                    posicion += "COEFICIENTE GENERAL:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    posicion = pText.IndexOf("CUOTA GENERAL:");
                    posicion += "CUOTA GENERAL:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    posicion = pText.IndexOf("CUOTA GENERAL de");
                    posicion += "CUOTA GENERAL de".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // Without a colon, the label itself stays in the value, up to the next period.
                    posicion = pText.IndexOf("COEFICIENTE GENERAL");
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    posicion = pText.IndexOf("CUOTAS: General: ");
                    posicion += "CUOTAS: General: ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    posicion = pText.IndexOf("QUOTES: General: ");
                    posicion += "QUOTES: General: ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    posicion = pText.IndexOf("Cuota ");
                    posicion += "Cuota ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "CUOTAS:".Length;
                    // The end is the last "POR CIENTO." in the whole text, included, so a list of
                    // quotas is kept whole; otherwise it is the next period.
                    posicionFinal = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);

                    if (posicionFinal != -1)
                        posicionFinal += "POR CIENTO.".Length;
                    else if ((posicionFinal == -1 && pText.IndexOf(".", posicion) != -1))
                        posicionFinal = pText.IndexOf(".", posicion);

                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    posicion = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    posicion += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    // A period within 4 characters of the start is treated as part of the number
                    // and the next period is used. Trace: "0.75 por ciento." has its first period
                    // at distance 1, so the value is "0.75 por ciento".
                    if ((posicionFinal - posicion) < 4)
                        posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                {
                    // The share runs from the label to the next comma.
                    posicion = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                    posicion += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    posicion = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    posicion += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTA.-": the start skips a " de " that lies between the label and the next
                    // period.
                    posicion = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "CUOTA.-".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (pText.IndexOf(" de ", posicion, posicionFinal - posicion) != -1 && posicion < pText.IndexOf(" de ", posicion, posicionFinal - posicion))
                        posicion = pText.IndexOf(" de ", posicion, posicionFinal - posicion) + " de ".Length;
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }

                // Two or more "por ciento" markers, or two or more "%" signs, replace the value
                // with DatoMultiple.
                if (result.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && result.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != result.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    result = DatoMultiple;
                else if (result.IndexOf("%") != -1 && result.IndexOf("%") != result.LastIndexOf("%"))
                    result = DatoMultiple;

                // Line breaks become spaces before the final trim.
                result = result.Replace("\r\n", " ");
                result = result.Replace("\r", " ");
                result = result.Replace("\n", " ");
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }        
        
        /// <summary>
        /// Obtiene la sección de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerSeccion(string pText)
        {
            // Returns the registry section. Four label shapes are tried in order: "SECC.", an
            // ordinal before "ª Sección ", "Sección " followed by a short token, and "de la
            // sección " in any case. A note that matches none gives an empty string.
            string result = "";
            try
            {
                int posicion, posicionFinal;
                // "SECC." runs to the next space; with no space after it, the error text is
                // returned.
                if (pText.IndexOf("SECC.") != -1)
                {
                    posicion = pText.IndexOf("SECC.");
                    posicion += "SECC.".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the word that ends with the ordinal sign. Trace: "Finca de la 2ª
                    // Sección de" is cut to "Finca de la 2ª", whose last word " 2ª" is trimmed to
                    // "2ª".
                    string subtext = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    posicion = subtext.LastIndexOf(" ");
                    result = subtext.Substring(posicion);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // Accepts a token of at most 4 characters, ended in turn by a space, a period
                    // or a line break. Trace: "Sección 1 de" ends at the space after "1", giving
                    // "1". If all three ends exist but lie further away, the result stays empty.
                    posicion = pText.IndexOf("Sección ");
                    posicion += "Sección ".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    if (posicionFinal > posicion + 4)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if(posicionFinal > posicion + 4)
                        posicionFinal = pText.IndexOf("\n", posicion);

                    if(posicionFinal <= posicion + 4)
                        result = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "de la sección " runs to the next "de", which may be the start of a longer
                    // word.
                    posicion = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "de la sección ".Length;
                    posicionFinal = pText.IndexOf("de", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n");
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Obtiene el idufir de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            // Returns the first IDUFIR number found. The look-behind accepts "IDUFIR" optionally
            // wrapped in dashes and spaces, "Identificador Único de Finca(s) Registral(es)" with
            // an optional "de", or "Identificador Único" with an optional "de la finca" and an
            // optional parenthesised "Floti". After that come an optional colon, spaces, one line
            // break and an opening bracket. Only the digits are returned, and they must be
            // followed by whitespace, a line break, ")" or ".", so digits at the very end of the
            // text do not match.
            string result = "";
            try
            {
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                            RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (match != null && match.Value.Length > 0)
                    result = match.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }

        }

        /// <summary>
        /// Devuelve la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca"></param>
        /// <returns></returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            // Returns the cadastral reference. The inline (?i) covers only the label group, so
            // "Referencia", "Referència" or "Referéncia" with "catastral" or "cadastral" matches
            // in any case, while the code itself must be 14 to 50 uppercase letters or digits.
            // After the code must come punctuation, a line break, a capitalised word, up to five
            // space-separated numbers, or the end of the text. Trace: "Referencia catastral:
            // ABCDEFG1234567." yields the 14-character "ABCDEFG1234567".
            string result = "";
            try
            {
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)",
                            RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    result = match.Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        
        #endregion


        #region Datos de la Titularidad

        /// <summary>
        /// Obtiene el bloque de la titularidad.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Ownership block, from "TITULARIDAD" plus a line break to "CARGAS VIGENTES" plus a
            // line break. The end is looked up in an upper-cased copy, so that heading may be in
            // any case, while the start heading must be uppercase. If either heading is missing
            // the result is an empty string, and an exception also gives an empty string rather
            // than an error text.
            string result = "";
            try
            {
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    int posicion = pText.IndexOf("TITULARIDAD\n");
                    posicion += "TITULARIDAD\n".Length;
                    int posicionFinal = pText.ToUpperInvariant().IndexOf("CARGAS VIGENTES\n", posicion);
                    if (posicionFinal != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtiene los títulares.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulares(string pText)
        {
            // Lists owner names, at most one per line, joined with " ; ". A line qualifies when it
            // has ", con" followed by a document mark, "pasaporte" or "nacionalidad". The name
            // starts after Don, Doña or La entidad when one is present, and otherwise at the start
            // of the line.
            string result = "";
            try
            {
                string[] Lineas = pText.Split('\n');
                foreach(string linea in Lineas)
                {
                    // In the character classes the | is a literal and the . matches any character,
                    // so marks such as D.N.I., N.I.E. or C.I.F. all fit. Trace: "Don Nombre
                    // Apellido, con D.N.I. ..." yields " Nombre Apellido" with its leading space,
                    // which is trimmed only at the ends of the whole list. With IgnoreCase on,
                    // "don" inside a longer word also starts a match.
                    if(Regex.IsMatch(linea, "(?<=Don|Doña|La entidad).*?(?=, con ([C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", 
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        Match match = Regex.Match(linea, "(?<=Don|Doña|La entidad).*?(?=, con ([C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", 
                            RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        // A name already contained in the list, ignoring case, is skipped. This
                        // also drops a shorter name that is part of one added earlier.
                        if (!result.ToUpper().Contains(match.Value.ToUpper()))
                            result += match.Value + " ; ";
                    }
                    else if (Regex.IsMatch(linea, "(^).*?(?=, con ([C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", 
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                    {
                        Match match = Regex.Match(linea, "(^).*?(?=, con ([C|D|N].[I|N].[F|I|E].|pasaporte|nacionalidad))", 
                            RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        if (!result.ToUpper().Contains(match.Value.ToUpper()))
                            result += match.Value + " ; ";
                    }
                }
                // Removes the separator after the last name.
                if (result.EndsWith(" ; "))
                    result = result.Substring(0, result.LastIndexOf(" ; "));

                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Obtiene la fecha de la titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFecha(string pText)
        {
            // Collects the acquisition dates of the ownership block into one " , "-separated
            // string. The mode is chosen by the first marker present: lowercase "fecha" (every
            // occurrence), "Fecha " (first occurrence), "Fecha: " (every occurrence) or "el día"
            // (every occurrence). Values already listed are skipped, and line breaks become spaces
            // at the end.
            string result = "";
            try
            {
                int posicion, posicionFinal, posicionComa, posicionPunto;
                if (pText.IndexOf("fecha") != -1)
                {
                    posicion = 0;
                    // Each lowercase "fecha" is taken in turn. The loop ends because posicion
                    // always moves past the match just found.
                    while (pText.IndexOf("fecha", posicion) != -1)
                    {
                        posicion = pText.IndexOf("fecha", posicion);
                        posicion += "fecha".Length;
                        posicionFinal = 0;
                        posicionComa = pText.IndexOf(",", posicion);
                        posicionPunto = pText.IndexOf(".", posicion);
                        // A comma before the next period ends the value there. Position trace:
                        // with "fecha" ending at 10, a comma at 25 and a period at 40, the value
                        // is characters 10 to 24.
                        if (posicionComa != -1 && posicionComa < posicionPunto)
                        {
                            if (pText.IndexOf(",", posicion) != -1)
                                posicionFinal = pText.IndexOf(",", posicion);
                        }
                        else
                        {
                            // Otherwise the period ends the value, unless the last word before
                            // that period is a single character, as with an initial. In that case
                            // the end moves to the following period, or the following space. If
                            // that end reaches the first period and a comma comes after that
                            // period, the comma becomes the end.
                            if (pText.IndexOf(".", posicion) != -1)
                                posicionFinal = pText.IndexOf(".", posicion);
                            if (posicionFinal > posicion)
                            {
                                string strFecha = pText.Substring(posicion, posicionFinal - posicion);
                                strFecha = strFecha.Replace("\n", " ");
                                if (strFecha.LastIndexOf(" ") != -1 && strFecha.Substring(strFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= posicionFinal + 1 && pText.IndexOf(".", posicionFinal + 1) != -1)
                                        posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                                    else if (pText.Length >= posicionFinal + 1 && pText.IndexOf(" ", posicionFinal + 1) != -1)
                                        posicionFinal = pText.IndexOf(" ", posicionFinal + 1);

                                    if (posicionFinal >= pText.IndexOf(".", posicion) && pText.IndexOf(",", pText.IndexOf(".", posicion)) != -1)
                                        posicionFinal = pText.IndexOf(",", pText.IndexOf(".", posicion));
                                }
                            }
                        }

                        // A posicionFinal still at 0 means no terminator was found, and nothing is
                        // added. A value already in the list, or one containing "a favor de", is
                        // skipped.
                        if (posicionFinal != 0 && !result.Contains(pText.Substring(posicion, posicionFinal - posicion).Trim()) &&
                            pText.Substring(posicion, posicionFinal - posicion).IndexOf("a favor de") == -1)
                            result += pText.Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // "Fecha " with a capital takes only the first occurrence, up to the next
                    // comma.
                    posicion = pText.IndexOf("Fecha ");
                    posicion += "Fecha ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = 0;
                    while (pText.IndexOf("Fecha: ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("Fecha: ", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicion += "Fecha: ".Length;
                        // Each "Fecha: " value runs to a period at a line end, else to the next
                        // line break, else to the last period in the text.
                        posicionFinal = pText.IndexOf(".\n", posicion);
                        if (posicionFinal == -1 && pText.IndexOf("\n", posicion) != -1)
                            posicionFinal = pText.IndexOf("\n", posicion);
                        else if (posicionFinal == -1 && pText.LastIndexOf(".") != -1)
                            posicionFinal = pText.LastIndexOf(".");
                        if (!result.Contains(pText.Substring(posicion, posicionFinal - posicion)))
                            result += pText.Substring(posicion, posicionFinal - posicion) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    posicion = pText.IndexOf("en fecha");
                    posicion += "en fecha".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // A line break between "el" and "día" is joined first, so both layouts are
                    // read by one loop.
                    pText = pText.Replace("el\ndía", "el día");
                    posicion = 0;
                    while (pText.IndexOf("el día", posicion) != -1)
                    {
                        posicion = pText.IndexOf("el día", posicion);
                        posicion += "el día".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        posicionPunto = pText.IndexOf(".", posicion);

                        // When a period comes before the next comma, the value ends at the period.
                        // If the last word before it is a single character, the end moves on to
                        // the next period or comma, whichever comes first.
                        if (posicionPunto != -1 && posicionPunto < posicionFinal)
                        {
                            if (!result.Contains(pText.Substring(posicion, posicionPunto - posicion)))
                            {
                                string strFecha = pText.Substring(posicion, posicionPunto - posicion);
                                strFecha = strFecha.Replace("\n", " ");
                                if (strFecha.LastIndexOf(" ") != -1 && strFecha.Substring(strFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= posicionPunto + 1 && pText.IndexOf(".", posicionPunto + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", posicionPunto + 1) != -1 && pText.IndexOf(",", posicionPunto + 1) != -1 && pText.IndexOf(".", posicionPunto + 1) < pText.IndexOf(",", posicionPunto + 1))
                                            posicionPunto = pText.IndexOf(".", posicionPunto + 1);
                                        else if (pText.IndexOf(".", posicionPunto + 1) != -1 && pText.IndexOf(",", posicionPunto + 1) != -1 && pText.IndexOf(".", posicionPunto + 1) > pText.IndexOf(",", posicionPunto + 1))
                                            posicionPunto = pText.IndexOf(",", posicionPunto + 1);
                                    }
                                    else if (pText.Length >= posicionPunto + 1 && pText.IndexOf(",", posicionPunto + 1) != -1)
                                    {
                                        posicionPunto = pText.IndexOf(",", posicionPunto + 1);
                                    }
                                }

                                result += pText.Trim().Substring(posicion, posicionPunto - posicion).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (posicionFinal != -1)
                        {
                            // Otherwise the comma ends the value, or a line starting with a dash
                            // if that comes first.
                            if (pText.IndexOf("\n-", posicion) != -1 && pText.IndexOf("\n-", posicion) < posicionFinal)
                                posicionFinal = pText.IndexOf("\n-", posicion);
                            if (!result.Contains(pText.Substring(posicion, posicionFinal - posicion)))
                                result += pText.Trim().Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }                
                // Each loop appends " , " after every value, so the last three characters are that
                // separator and are cut off.
                if (result.IndexOf(" , ") != -1)
                    result = result.Substring(0, result.Length - " , ".Length);
                // Removes two fixed phrases from the collected dates.
                result = result.Replace("de inicio de la hipoteca es el ", "");
                result = result.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                result = result.Replace("\n", " ");
                result = result.Replace("\r", " ");
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene el notario de la titularidad
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNotario(string pText)
        {
            // Collects the notaries named in the ownership block. Line breaks become spaces, then
            // every case-sensitive "ante su Notario" or "ante el Notario" followed by Don or Doña
            // yields the text up to the next comma or period. Each value is kept once, ignoring
            // case, and they are joined with " , ", the separator ObtenerNotarioCarga splits on.
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (Regex.IsMatch(pText, "(?<=ante (su|el) Notario (Don|Doña)).*?(?=(,|\\.))"))
                {
                    MatchCollection matches = Regex.Matches(pText, "(?<=ante (su|el) Notario (Don|Doña)).*?(?=(,|\\.))");
                    foreach (Match mat in matches)
                    {
                        if (!result.ToUpper().Contains(mat.Value.ToUpper()))
                            result += mat.Value + " , ";
                    }
                }
                if (result.EndsWith(" , "))
                    result = result.Substring(0, result.LastIndexOf(" , "));
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el titulo de la finca.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTitulo(string pText)
        {
            // Returns how the property was acquired. If any line has "Adquirida por" followed by
            // ", en", each such line gives the text between them; .* is greedy, so the value runs
            // to the last ", en" of the line. Otherwise every DefinicionTitulos entry found in the
            // block is listed once in upper case, in array order, joined with " , ".
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Adquirida por) ?.*(?=, en)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    string[] Lineas = pText.Split('\n');
                    foreach (string linea in Lineas)
                    {
                        if (Regex.IsMatch(linea, @"(?<=Adquirida por) ?.*(?=, en)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            Match match = Regex.Match(linea, @"(?<=Adquirida por) ?.*(?=, en)", 
                                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            if (!result.ToUpper().Contains(match.Value.ToUpper()))
                                result += match.Value + ", ";
                        }
                    }
                    if (result.EndsWith(", "))
                        result = result.Substring(0, result.LastIndexOf(","));
                }
                else
                {
                    int posicion;
                    // The inner loop only confirms that a title occurs. posicion advances past
                    // each hit so the loop ends, and the Contains check adds the title a single
                    // time.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        posicion = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicion = pText.IndexOf(DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                            posicion += DefinicionTitulos[i].Length;
                            if (!result.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                result += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Removes the trailing " , " left by the title list.
                if (result.IndexOf(" , ") != -1)
                    result = result.Substring(0, result.Length - " , ".Length);

                result = result.Replace("\r\n", " ");

                return result.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        
        /// <summary>
        /// Obtiene él folio
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFolio (string pText)
        {
            // Takes the first "Folio:" followed by exactly one space and digits. The space is part
            // of the match and is trimmed off. The search is case-sensitive, so lowercase labels
            // are not read.
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Folio:) \d+"))
                    result = Regex.Match(pText, @"(?<=Folio:) \d+").Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene él tomo.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTomo(string pText)
        {
            // Same rule as ObtenerFolio, applied to the first "Tomo:" label.
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo:) \d+"))
                    result = Regex.Match(pText, @"(?<=Tomo:) \d+").Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Obtiene él libro.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerLibro(string pText)
        {
            // Same rule, applied to the first "Libro:" label.
            string result = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Libro:) \d+"))
                    result = Regex.Match(pText, @"(?<=Libro:) \d+").Value;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Cargas

        /// <summary>
        /// Obtiene el bloque de cargas.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // Starts as DatoNoHallado so ExtraerCargas can tell, by equality, that no block was
            // found.
            string result = DatoNoHallado;
            try
            {
                // The charges block runs from "CARGAS VIGENTES\n" to "SIN MAS CARGAS", or else to
                // "DOCUMENTOS PENDIENTES". It stays DatoNoHallado when the heading, or both end
                // markers, are missing.
                if (pText.IndexOf("CARGAS VIGENTES\n") != -1)
                {
                    int posicion = pText.IndexOf("CARGAS VIGENTES\n");
                    posicion += "CARGAS VIGENTES\n".Length;
                    int posicionFinal = -1;

                    // "SIN MAS CARGAS" is preferred whenever it exists after the heading, even if
                    // "DOCUMENTOS PENDIENTES" comes sooner. That second marker also opens the
                    // block read by ObtenerBloqueAsientosPendientesDiario.
                    if (pText.IndexOf("SIN MAS CARGAS", posicion) != -1)
                        posicionFinal = pText.IndexOf("SIN MAS CARGAS", posicion);
                    else if (pText.IndexOf("DOCUMENTOS PENDIENTES", posicion) != -1)
                        posicionFinal = pText.IndexOf("DOCUMENTOS PENDIENTES", posicion);

                    if (posicionFinal != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion);
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // An exception also returns DatoNoHallado, so a failure reads the same as a
                // missing block.
                return DatoNoHallado;
            }
        }

        /// <summary>
        /// Separa el bloque de cargas en cargas individuales
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Splits the charges block into one string per charge. It first strips headings and
            // noise. It then splits on lines ending in a dash when there are several such pieces,
            // and otherwise by lines or sentences, using the titles in DefinicionTitulos as
            // starting points. A final pass merges continuation fragments into the previous charge
            // and drops empty or boilerplate ones. Any exception returns an empty list, so
            // ExtraerCargas then adds no charges.
            List<string> result = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            try
            {
                List<int> cortes = new List<int>();
                // A dash at the end of a line is the primary charge separator.
                string[] separador = { @"-" + "\n" };

                #region Reemplazar textos erroneos
                // Amount lines that end in a dash would otherwise split the block. "CENTIMOS-"
                // loses both its dash and its line break, while "PESETAS-" keeps its dash and
                // loses only the line break.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                // Boilerplate lines and procedure headings are removed so they do not become
                // charges of their own.
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");

                // Removes every "- Por razón de la matriz" line up to its line break. Each Replace
                // deletes the marker, so the loop ends. If no line break follows, Substring throws
                // and the method returns an empty list.
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    int posicion = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    string matriz = pText.Substring(posicion, pText.IndexOf("\n", posicion) - posicion);
                    pText = pText.Replace("- Por razón de la matriz " + matriz, "");
                }

                // The closing marker is removed with or without a space after the line break.
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");

                #region Quitar textos que no aportan informacion util
                // Each "POR PROCEDENCIA DE LA FINCA" passage is replaced by a period and a line
                // break. The passage ends at "Fecha de Documento", or at the end of the first
                // "Documento" plus slash-separated numbers and a colon anywhere in the text when
                // that pattern exists. An end that lands on a line starting with "y" is pushed to
                // the next line break.
                while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                {
                    int posicion = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                    int posFinal = pText.IndexOf("Fecha de Documento", posicion);
                    if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Documento(\n| )\d+/\d+/\d+(\n| |:):"))
                    {
                        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(pText, @"Documento(\n| )\d+/\d+/\d+(\n| |:):");
                        posFinal = match.Index + match.Value.Length;
                    }
                    if (posFinal == pText.IndexOf("\ny", posicion))
                        posFinal = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

                    // Replace removes every copy of the passage, which also deletes the marker and
                    // lets the loop end.
                    pText = pText.Replace(pText.Substring(posicion, posFinal - posicion), ".\n");
                }

                #endregion
                #endregion

                // RemoveEmptyEntries drops the empty strings left by consecutive separators.
                listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                // More than one piece means dashes separated the charges. Each piece may still
                // hold several charges and is cut further at title words.
                if (listaBloquesCargasTmp.Count > 1)
                {
                    foreach (string itemCarga in listaBloquesCargasTmp)
                    {
                        string auxCarga = itemCarga;
                        cortes = new List<int>();
                        bool BloqueDividido = false;
                        int posicion = 0;
                        // Collects cut positions for every title in DefinicionTitulos, ignoring
                        // case. When no line starts with the title and a space, the cut is at
                        // "title," or at a line starting with a space and the title. When the
                        // title ends a line, the cut is just after that line break. Otherwise the
                        // cut is at the line break before the title. Each hit advances the search
                        // by one character.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            posicion = 0;
                            bool continuar = true;
                            while (continuar)
                            {
                                if (auxCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) == -1)
                                {
                                    if(auxCarga.IndexOf(DefinicionTitulos[i] + ",", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posicion = auxCarga.IndexOf(DefinicionTitulos[i] + ",", posicion, StringComparison.CurrentCultureIgnoreCase);
                                    else
                                        posicion = auxCarga.IndexOf("\n " + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                }
                                else if(auxCarga.IndexOf(DefinicionTitulos[i] + "\n", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    posicion = auxCarga.IndexOf(DefinicionTitulos[i] + "\n", posicion, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                else
                                    posicion = auxCarga.IndexOf("\n" + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);

                                if(posicion != -1)
                                {
                                    cortes.Add(posicion);
                                    BloqueDividido = true;
                                    posicion = posicion + 1;
                                }
                                else
                                    continuar = false;
                            }
                        }

                        if (!BloqueDividido)
                            result.Add(auxCarga);
                        else
                        {
                            // The sorted cuts decide the split. One cut, or two cuts less than 50
                            // characters apart, keep the piece whole. With more cuts, each slice
                            // runs from one cut to the next and the last one to the end, so text
                            // before the first cut is not kept. Trace: cuts at 10, 120 and 300 in
                            // a 400-character piece give slices 10-119, 120-299 and 300-399.
                            cortes = cortes.Cast<int>().OrderBy(i => i).ToList();
                            if (cortes.Count == 1)
                                result.Add(auxCarga);
                            else if (cortes.Count == 2 && cortes[1] - cortes[0] < 50)
                                result.Add(auxCarga);
                            else
                            {
                                for (int i = 0; i <= cortes.Count - 1; i++)
                                {
                                    posicion = cortes[i];
                                    int posFinal = 0;
                                    if (i < cortes.Count - 1)
                                        posFinal = cortes[i + 1];
                                    else
                                        posFinal = auxCarga.Length;

                                    result.Add(auxCarga.Substring(posicion, posFinal - posicion));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A single piece means there are no dash separators. The block is read line by
                    // line, and lines that are only a dash are dropped.
                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();
                    string cargaTmp = string.Empty;
                    // If the first line, with its periods removed, is exactly a title from
                    // DefinicionTitulos ignoring case, the lines are grouped under title lines.
                    bool esProcedencia = DefinicionTitulos.ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                    if (esProcedencia)
                    {
                        foreach (string itemCarga in listaBloquesCargasTmp)
                        {
                            string auxCarga = itemCarga;
                            // A title line may carry a tax note or a final period. Both are
                            // removed before the line is compared with the titles.
                            string tituloTmp = auxCarga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                            if (tituloTmp.EndsWith("."))
                                tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

                            List<string> evaluarTitulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                            // Lines that are not titles are appended with a space. A title line
                            // closes the current charge and starts a new one. The charge still
                            // open after the loop is added at the end, so this path always adds at
                            // least one entry.
                            if (evaluarTitulos.Count() == 0)
                            {
                                cargaTmp = cargaTmp + " " + auxCarga;
                            }
                            else
                            {
                                if (cargaTmp != string.Empty)
                                    result.Add(cargaTmp);
                                cargaTmp = auxCarga;
                            }

                        }
                        result.Add(cargaTmp);
                    }
                    else
                    {
                        // For blocks opened by "- Carga de procedencia por", the text is split on
                        // that phrase, pieces that are only a dash and line break are dropped, and
                        // each piece keeps only what follows its first period.
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            separador = new string[] { @"- Carga de procedencia por" + "" };
                            listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                            foreach (string itemCarga in listaBloquesCargasTmp)
                            {
                                string auxCarga = itemCarga;
                                cortes = new List<int>();
                                bool BloqueDividido = false;
                                int posicion = 0;
                                // Cuts go at a line break before a title followed by a space, with
                                // or without a leading space on the line. A position of 0 is
                                // treated as not found, and each hit advances the search by two
                                // characters.
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    posicion = 0;
                                    bool continuar = true;
                                    while (continuar)
                                    {
                                        if (auxCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)                                        
                                            posicion = auxCarga.IndexOf("\n" + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                        else if (auxCarga.IndexOf("\n " + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posicion = auxCarga.IndexOf("\n " + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            posicion = 0;

                                        if (posicion != -1 && posicion != 0)
                                        {
                                            cortes.Add(posicion);
                                            BloqueDividido = true;
                                            posicion = posicion + 2;
                                        }
                                        else
                                            continuar = false;
                                    }
                                }

                                if (!BloqueDividido)
                                    result.Add(auxCarga);
                                else
                                {
                                    //'Insertar corte desde el principio.
                                    cortes.Add(0);
                                    // After sorting, each slice runs from one cut to the next.
                                    // With the cut at 0, the text before the first title is kept
                                    // as its own charge.
                                    cortes = cortes.Cast<int>().OrderBy(i => i).ToList();
                                    for (int i = 0; i <= cortes.Count - 1; i++)
                                    {
                                        posicion = cortes[i];
                                        int posFinal = 0;
                                        if (i < cortes.Count - 1)
                                            posFinal = cortes[i + 1];
                                        else
                                            posFinal = auxCarga.Length;

                                        result.Add(auxCarga.Substring(posicion, posFinal - posicion));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Otherwise the block is split into sentences at a period or comma
                            // that ends a line. Each sentence is then either cut at title lines or
                            // merged according to its opening words.
                            separador = new string[] { @".\n", @",\n" };
                            listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                // A sentence counts as title-bearing when it contains any title in
                                // upper case; this comparison is case-sensitive. Each sentence
                                // gets back a closing period, which the split removed.
                                bool esRaizProcedencia = DefinicionTitulos.ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                string auxCarga = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                if (esRaizProcedencia)
                                {
                                    // Titles are looked up in a copy with colons turned into
                                    // spaces and "Una " removed.
                                    string auxTitulos = auxCarga.Replace(":", " ").Replace("Una ", "").Trim();
                                    List<int> cortes2 = new List<int>();
                                    int posicion;
                                    foreach (string titulo in DefinicionTitulos.ToList())
                                    {
                                        posicion = 0;
                                        bool continuar = true;
                                        while (continuar)
                                        {
                                            // A line starting with the upper-case title is a cut,
                                            // unless the line before ends with "DE LA". In that
                                            // case the search for that title stops.
                                            if (auxTitulos.IndexOf("\n" + titulo.ToUpper(), posicion) != -1 &&
                                                (auxTitulos.IndexOf("DE LA\n", posicion) == -1 || (auxTitulos.IndexOf("DE LA\n", posicion) != -1 && 
                                                auxTitulos.IndexOf("DE LA\n", posicion) + "DE LA".Length != auxTitulos.IndexOf("\n" + titulo.ToUpper(), posicion))))
                                            {
                                                posicion = auxTitulos.IndexOf("\n" + titulo.ToUpper(), posicion);
                                                if(posicion != -1)
                                                {
                                                    cortes2.Add(posicion);
                                                    posicion = posicion + 1;
                                                }
                                            }
                                            else
                                                continuar = false;
                                        }

                                    }

                                    // When no cut is found, three cases apply. A sentence whose
                                    // first word equals the second word plus a colon loses that
                                    // first word. A "MODIFICACION DE LA HIPOTECA" after index 4
                                    // and before "TERMINOS:" is split off into its own charge. A
                                    // sentence starting with a CONSTITUIDA word is appended to the
                                    // previous charge.
                                    if (cortes2.Count < 1)
                                    {
                                        if (auxCarga.Split(' ').Length > 1)
                                        {
                                            if (auxCarga.Split(' ')[0] == auxCarga.Split(' ')[1] + ":")
                                                auxCarga = auxCarga.Substring(auxCarga.Split(' ')[0].Length);
                                            else if (auxCarga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && auxCarga.IndexOf("TERMINOS:") != -1 &&
                                                auxCarga.IndexOf("MODIFICACION DE LA HIPOTECA") < auxCarga.IndexOf("TERMINOS:"))
                                            {
                                                posicion = result.Count - 1;
                                                string subauxCarga = auxCarga.Substring(auxCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                auxCarga = auxCarga.Remove(auxCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                result.Add(auxCarga);
                                                auxCarga = subauxCarga;
                                            }
                                            else if (auxCarga.StartsWith("-CONSTITUIDA") || auxCarga.StartsWith("Constituida"))
                                            {
                                                posicion = result.Count - 1;
                                                result[posicion] = result[posicion] + " " + auxCarga;
                                                // The empty string added on the next line is dropped
                                                // later, because the cleaning pass discards strings
                                                // of one word or none.
                                                auxCarga = string.Empty;
                                            }
                                        }
                                        result.Add(auxCarga);
                                    }
                                    else
                                    {
                                        // A cut at 0 is added if it is missing. GroupBy removes
                                        // duplicate positions and the cuts are then sorted.
                                        if (!cortes2.Contains(0))
                                            cortes2.Add(0);
                                        cortes2 = cortes2.Cast<int>().GroupBy(agrup => new {i = agrup}).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        for (int i = 0; i <= cortes2.Count - 1; i++)
                                        {
                                            posicion = cortes2[i];
                                            int posFinal = 0;
                                            if (i < cortes2.Count - 1)
                                                posFinal = cortes2[i + 1];
                                            else
                                                posFinal = auxCarga.Length;

                                            // Slices holding "QUE PROCEDÍA DE LA FINCA Nº:",
                                            // "ASIENTO:" or "TOMO:" are dropped. A slice starting
                                            // with "Constituida" is appended to the previous
                                            // charge.
                                            if (auxCarga.Substring(posicion, posFinal - posicion).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                auxCarga.Substring(posicion, posFinal - posicion).IndexOf("ASIENTO:") == -1 &&
                                                auxCarga.Substring(posicion, posFinal - posicion).IndexOf("TOMO:") == -1)
                                            {
                                                if(auxCarga.Substring(posicion, posFinal - posicion).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    result[result.Count - 1] = result[result.Count - 1] + " " + auxCarga.Substring(posicion, posFinal - posicion);
                                                else
                                                    result.Add(auxCarga.Substring(posicion, posFinal - posicion));
                                            }                                                
                                        }
                                    }
                                }
                                else
                                {
                                    // A sentence with no title starts a new charge when it is the
                                    // first one, when it starts with "- ", "Al margen de la
                                    // inscripción" or "carga urbanistica", or when it contains
                                    // "Esta finca queda afecta", kept from that phrase on. Any
                                    // other sentence is joined to the previous charge with a line
                                    // break.
                                    if (result.Count == 0)
                                        result.Add(auxCarga);
                                    else
                                    {
                                        if(auxCarga.StartsWith("- "))
                                            result.Add(auxCarga);
                                        else if(auxCarga.StartsWith("Al margen de la inscripción"))
                                            result.Add(auxCarga);
                                        else if(auxCarga.IndexOf("Esta finca queda afecta") != -1)                                        
                                            result.Add(auxCarga.Substring(auxCarga.IndexOf("Esta finca queda afecta")));
                                        else if(auxCarga.StartsWith("carga urbanistica"))                                        
                                            result.Add(auxCarga);
                                        else
                                            result[result.Count - 1] = result[result.Count - 1] + "\n" + auxCarga;
                                    }
                                }
                            }
                        }
                    }
                }


                // Cleaning pass over the raw charges. At most one rule of the long else-if chain
                // applies to each fragment. The merge checks below may then join it to the last
                // kept charge instead of keeping it, and dash rulers are removed. Only non-empty
                // fragments are kept.
                List<string> resultFinal = new List<string>();
                for(int i = 0; i < result.Count(); i++)
                {
                    int posicion;
                    string carga = result[i].Trim();
                    //Limpieza carga:
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        // The lead-in phrase is stripped, then any leading line break or closing
                        // bracket left after it.
                        posicion = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(posicion);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if(carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = result[i].Substring(0, result[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);                    
                    else if (carga.EndsWith(")"))
                        carga = result[i].Substring(0, result[i].LastIndexOf("."));                    
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") ||
                        carga.StartsWith("En relación al préstamo"))
                    {
                        // Fragments that start with these continuation phrases are appended to the
                        // last kept charge with no separator, and are not kept on their own.
                        posicion = resultFinal.Count - 1;
                        resultFinal[posicion] = resultFinal[posicion] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))                    
                        carga = string.Empty;                    
                    else if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))                    
                        carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);                    
                    else if (carga == "- cedula.")
                        carga = string.Empty;
                    else if (Regex.IsMatch(carga, @"\- Al margen.*? cual:"))
                    {
                        // Removes a marginal-note lead-in up to "cual:" and all line breaks,
                        // leaving the charge text that follows.
                        carga = Regex.Replace(carga, @"\- Al margen.*? cual:", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        carga = carga.Replace("\n", "");
                        carga = carga.Trim();
                    }                         
                    else if(carga.Contains("- LIMITACION URBANISTICA."))
                        carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);                    
                    else if (carga.Contains("- SERVIDUMBRE."))
                        carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (carga.Contains("- AFECCIÓN."))
                        carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // Splitting on the bare keyword counts its occurrences. More than two
                        // pieces means the keyword appears again later, so the dashed heading is
                        // dropped; otherwise the heading stays, without its dash.
                        separador = new string[] { @"DISTRIBUCION HIPOTECA" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same rule for the dashed modification heading.
                        separador = new string[] { @"MODIFICACION HIPOTECA" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        // Trace: "- HIPOTECA. HIPOTECA a favor de X" splits on HIPOTECA into "- ",
                        // ". " and " a favor de X". Three pieces is more than two, so the heading
                        // is removed and the result is "HIPOTECA a favor de X".
                        separador = new string[] { @"HIPOTECA" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        // The threshold is one piece here. "SERVIDUMBRE: de paso" splits into only
                        // ": de paso", so the label is kept as "SERVIDUMBRE de paso". When other
                        // text comes before the label, the label is removed.
                        separador = new string[] { @"SERVIDUMBRE" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        // The label is removed when splitting on it gives more than two pieces, or
                        // when the text also says ": Afección". Otherwise only its colon is
                        // dropped.
                        separador = new string[] { @"AFECCION:" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                        carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // Fragments starting with this wording are appended to the last kept
                        // charge, and are not kept on their own.
                        posicion = resultFinal.Count - 1;
                        resultFinal[posicion] = resultFinal[posicion] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        // The leading word is removed only if it appears again later. The split
                        // drops the empty piece before the first occurrence, so reaching two
                        // pieces needs a second occurrence.
                        separador = new string[] { @"Afección" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        // Same rule for a leading "Hipoteca".
                        separador = new string[] { @"Hipoteca" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        // Same rule for a leading "Servidumbre".
                        separador = new string[] { @"Servidumbre" };
                        if (carga.Split(separador, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Count() <= 1)
                        carga = string.Empty;

                    
                    // A fragment whose first word is one character long, and that neither contains
                    // "se halla" nor starts with "- " or "A favor de", is joined to the last kept
                    // charge. It is dropped when there is none, since LastOrDefault returns null
                    // on an empty list.
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 &&
                        carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (resultFinal.LastOrDefault() != null)
                            resultFinal[resultFinal.Count - 1] = resultFinal[resultFinal.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && 
                        carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        if (resultFinal.LastOrDefault() != null)
                            resultFinal[resultFinal.Count - 1] = resultFinal[resultFinal.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (resultFinal.LastOrDefault() != null)
                            resultFinal[resultFinal.Count - 1] = resultFinal[resultFinal.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    
                    // A kept charge that ends in " esta", "sujeta a la" or "de la siguiente
                    // manera:" takes the current fragment as its continuation, and so does a
                    // fragment starting with "contados". If the fragment was already emptied
                    // above, only a space is added.
                    if (resultFinal.Count > 0 && resultFinal[resultFinal.Count - 1].EndsWith(" esta"))
                    {
                        resultFinal[resultFinal.Count - 1] = resultFinal[resultFinal.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (resultFinal.Count > 0 && resultFinal[resultFinal.Count - 1].EndsWith("sujeta a la"))
                    {
                        resultFinal[resultFinal.Count - 1] = resultFinal[resultFinal.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (resultFinal.Count > 0 && resultFinal[resultFinal.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        resultFinal[resultFinal.Count - 1] = resultFinal[resultFinal.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (resultFinal.Count > 0 && carga.StartsWith("contados"))
                    {
                        resultFinal[resultFinal.Count - 1] = resultFinal[resultFinal.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }

                    // The longer dash rulers are removed first. Removing the 11-dash run first
                    // would leave leftover dashes from the longer rulers.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");

                    if (carga.Length > 0)
                        resultFinal.Add(carga);
                }
                return resultFinal;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Devuelve si la carga es de hipoteca o no.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private bool CargaEsHipoteca(string pText)
        {
            // True when "HIPOTECA" in any case is followed by a space, period, comma or line
            // break, or when "hipoteca:" or "hipoteca constituída" appears. A word such as
            // "HIPOTECARIA" on its own does not count.
            bool result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                result = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                result = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                result = true;
            else if(pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                result = true;
            return result;
        }

        /// <summary>
        /// Obtiene el título de la carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerTituloCarga(string pText)
        {
            // Returns the charge type. A charge starting with a dash at index 0 or 1 takes its
            // heading from after the dash. Any other text is matched against DefinicionTitulos.
            string result = "";
            try
            {
                int posicionFinal;
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int posicion = pText.IndexOf("-");
                    posicion += "-".Length;
                    // The heading ends at a period no more than 50 characters away, else at such a
                    // comma, else at the next line break. Trace: "- HIPOTECA. A favor de..." gives
                    // " HIPOTECA", trimmed to "HIPOTECA".
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal == -1 || posicionFinal - posicion > 50)
                        posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1 || posicionFinal - posicion > 50)
                        posicionFinal = pText.IndexOf("\n", posicion);

                    if (posicionFinal != -1)
                    {
                        result = pText.Substring(posicion, posicionFinal - posicion);
                        // Headings that describe a mortgage in words are normalised to "HIPOTECA".
                        if (result.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            result = "HIPOTECA";
                        else if (result.IndexOf("Gravada con la HIPOTECA", StringComparison.CurrentCultureIgnoreCase) != -1)
                            result = "HIPOTECA";
                    }
                    else
                    {
                        // With no terminator at all, the text from the very start up to the first
                        // comma is used, or DatoNoHallado when there is no comma.
                        posicion = 0;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal != -1)
                            result = pText.Substring(posicion, posicionFinal - posicion);
                        else
                            result = DatoNoHallado;
                    }
                }
                else
                {
                    // A title found within the first four characters wins at once. Otherwise the
                    // title that occurs earliest wins, by comparing each new title's position with
                    // the first position of the current result. On a tie the earlier array entry
                    // is kept. If no title is found, the result is an empty string.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            result = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (result == string.Empty)
                                result = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int posicionAux = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                posicionFinal = pText.IndexOf(result, StringComparison.CurrentCultureIgnoreCase);
                                if (posicionAux < posicionFinal)
                                    result = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    // An uppercase "AFECTA" at index 1 to 14 overrides any title with "AFECCION".
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        result = "AFECCION";
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Obtiene el notario de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <param name="pNotarioTitularidad"></param>
        /// <returns></returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            // Returns the notary of a charge. Line breaks become spaces, then twelve phrasings are
            // tried in order, from "Notario don" to the Catalan "notari". If none appears, the
            // ownership notaries are checked, and the last one in that list found in the text is
            // used. Any part from "el día" on is cut at the end.
            string result = "";
            try
            {               
                pText = pText.Replace("\n", " ");

                int posicion, posicionFinal;

                // The name runs to the next comma, or to the next period when there is no comma,
                // and stops earlier at " de ".
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Notario don ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (pText.IndexOf(" de ", posicion) < posicionFinal)
                        posicionFinal = pText.IndexOf(" de ", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Bare "don " in any case. A comma more than LongitudMaximaNotario characters
                    // away is replaced by the next period. With no period either, and a text
                    // longer than that limit, the limit itself is used as the end index. An
                    // overlong name is cut at its last " el ".
                    posicion = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "don ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1 || posicionFinal - posicion > LongitudMaximaNotario)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal == -1 && pText.Length > LongitudMaximaNotario)
                        posicionFinal = LongitudMaximaNotario;
                    result = pText.Substring(posicion, posicionFinal - posicion);
                    if (result.Length > LongitudMaximaNotario)
                    {
                        posicion = result.LastIndexOf(" el ");
                        result = result.Substring(0, posicion);
                    }
                    // When the text never mentions "notari" in any case and does say "mandatario
                    // verbal", the name is cleared.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        result = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "doña " runs to a comma or a period, and " de las" is removed. An overlong
                    // slice keeps only its first three words.
                    posicion = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "doña ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                    if (result.Contains(" de las"))
                        result = result.Replace(" de las", "");

                    if (posicionFinal - posicion > LongitudMaximaNotario)
                    {
                        string[] Nombre = result.Split(' ');
                        result = string.Format("{0} {1} {2}", Nombre[0], Nombre[1], Nombre[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Autorizante :": the start moves past the next colon, and the end is
                    // "Notario de :". A trailing period and "D." are then removed.
                    posicion = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Autorizante :".Length;
                    if (pText.IndexOf(":", posicion) != -1)
                        posicion = pText.IndexOf(":", posicion) + 1;
                    posicionFinal = pText.IndexOf("Notario de :", posicion);
                    if (posicionFinal != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (result.Length > 0)
                    {
                        if (result.EndsWith("."))
                            result = result.Substring(0, result.LastIndexOf("."));
                        result = result.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "notario de" comes a first comma-delimited part. When that part is 20
                    // characters or fewer, the next part is taken as the name. Trace: "notario de
                    // Ciudad, Nombre Apellido, el día..." has "Ciudad" (6 characters), so the
                    // result is "Nombre Apellido". A period before the first comma ends the value
                    // at that period instead.
                    posicion = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "notario de".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    int posicionComa = pText.IndexOf(",", posicion);
                    if (posicionComa == -1 || (posicionFinal < posicionComa && posicionFinal != -1))
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    else
                    {
                        result = pText.Substring(posicion, posicionComa - posicion).Trim();
                        if (result.Length <= 20)
                        {
                            posicionComa += 1;
                            posicion = posicionComa;
                            posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal == -1)
                                posicionFinal = pText.IndexOf(".", posicion);
                            result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                        }
                    }
                    // Three fixed uppercase words are removed from the name, and an overlong
                    // result is cut at its first letter "y".
                    result = result.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (result.Length > LongitudMaximaNotario)
                    {
                        if (result.IndexOf("y") != -1)
                            result = result.Substring(0, result.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por " runs to the next comma. If that part contains "notario
                    // de", the next comma-delimited part is taken. If it contains "el Notario",
                    // the name runs from there up to " de ". Otherwise an "el/la notario" after
                    // "autorizada por " gives the text after it up to a comma.
                    posicion = pText.IndexOf("autorizada por ");
                    posicion += "autorizada por ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                    if (result.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionFinal += 1;
                        int posicionComa = pText.IndexOf(",", posicionFinal);
                        if (posicionComa != -1)
                            result = pText.Substring(posicionFinal, posicionComa - posicionFinal);
                        else
                            result = result.Substring(result.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (result.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = result.IndexOf("el Notario ");
                        posicion += "el Notario ".Length;
                        posicionFinal = 0;
                        if (result.IndexOf(" de ") != -1)
                            posicionFinal = result.IndexOf(" de ");
                        result = result.Substring(posicion, posicionFinal - posicion);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("el/la notario", posicion, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // "autorizada en ": the name follows "por", up to a comma or "el día ", and
                    // skips a "Notario" word inside that range. With no "por", the second
                    // comma-delimited part is used.
                    posicion = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", posicion) != -1)
                    {
                        posicion = pText.IndexOf("por", posicion);
                        posicion += "por".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal == -1 && pText.IndexOf("el día ", posicion) != -1)
                            posicionFinal = pText.IndexOf("el día ", posicion);
                        if(pText.IndexOf("Notario", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase) > posicion)
                        {
                            posicion = pText.IndexOf("Notario", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase);
                            posicion += "Notario".Length;
                        }
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf(",", posicion) != -1)
                    {
                        posicion = pText.IndexOf(",", posicion) + 1;
                        if (pText.IndexOf(",", posicion) != -1)
                        {
                            posicionFinal = pText.IndexOf(",", posicion);
                            result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "notari de": the field between the next two commas.
                    posicion = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    posicion = pText.IndexOf(",", posicion) + 1;
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();                    
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Población y notario:" runs to "Fecha", starting past the first comma so the
                    // place is dropped.
                    posicion = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Población y notario:".Length;
                    posicionFinal = pText.IndexOf("Fecha", posicion);

                    if (posicionFinal != -1 && pText.IndexOf(",", posicion) != -1 && 
                        pText.IndexOf(",", posicion) < posicionFinal)
                        posicion = pText.IndexOf(",", posicion) + 1;
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else
                {
                    // Generic "notario ": the earlier of the next comma and the next period ends
                    // the name. posPunto holds the comma and posComa the period.
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        posicion += "notario ".Length;
                        int posPunto = pText.IndexOf(",", posicion);
                        int posComa = pText.IndexOf(".", posicion);
                        if (posPunto != -1 && posPunto < posComa)
                            result = pText.Substring(posicion, posPunto - posicion);
                        else
                            result = pText.Substring(posicion, posComa - posicion);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "notario," takes the next three words. With fewer than three, the index
                        // error sends the error text back.
                        posicion = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        posicion += "notario,".Length;
                        string[] nombre = pText.Substring(posicion).Trim().Split(' ');
                        result = string.Format("{0} {1} {2}", nombre[0], nombre[1], nombre[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "notari" keeps the run of all-uppercase words after it.
                        posicion = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        posicion += "notari".Length;
                        string[] nombre = pText.Substring(posicion).Trim().Split(' ');
                        foreach (string subNombre in nombre)
                        {
                            if (subNombre == subNombre.ToUpper())
                                result += " " + subNombre;
                            else
                                break;
                        }
                    }
                    else
                    {
                        // Last resort: each ownership notary found in the text replaces the
                        // previous match, so the last one in the list wins. An empty list leaves
                        // the result empty.
                        string[] notarios = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries);
                        List<string> notarioLista = notarios.ToList();
                        foreach(string notar in notarioLista)
                        {
                            if (pText.Replace("\n", " ").IndexOf(notar) != -1)
                                result = notar;
                        }
                    }
                }

                // Anything from "el día" on is cut off.
                if (result.Contains("el día"))
                    result = result.Substring(0, result.IndexOf("el día"));

                
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtiene el capital de la carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCapitalCarga(string pText)
        {
            // Returns the capital of a charge. Twelve phrasings are tried in order, and each gives
            // the text between a start phrase and an amount word or label. An overlong result
            // keeps only its trailing run of upper-case words. Line breaks in the result become
            // spaces.
            string result = "";
            try
            {
                // txtTemp is the flattened copy. Each line break is replaced by exactly one
                // character, so every index in it lines up with pText.
                string txtTemp = pText.Replace("\n", " ");
                int posicion, posicionFinal;
                // "Principal: " runs to the end of its line and stops before any ";".
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Principal: ".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                    if(result.Contains(";"))
                        result = result.Substring(0, result.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The position is found in the flattened text and used on pText, which works
                    // because the one-for-one replacement keeps indices equal. The amount runs
                    // through EUROS, extended through CENTIMOS when that ends within
                    // LongitudMaximaImporte characters of the start, and otherwise through
                    // PESETAS.
                    posicion = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    posicion += "préstamo de ".Length;
                    posicionFinal = pText.IndexOf("EUROS", posicion, StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal != -1)
                    { 
                        if (pText.IndexOf("CENTIMOS", posicionFinal) != -1 && (pText.IndexOf("CENTIMOS", posicionFinal)) - posicion < LongitudMaximaImporte)
                        {
                            posicionFinal = pText.IndexOf("CENTIMOS", posicionFinal);
                            posicionFinal += "CENTIMOS".Length;
                        }
                        else
                            posicionFinal += "EUROS".Length;
                    }
                    else
                    {
                        posicionFinal = pText.ToUpper().IndexOf("PESETAS", posicion);
                        posicionFinal += "PESETAS".Length;
                    }
                    result = pText.Substring(posicion, posicionFinal - posicion);
                    // Removes "la cantidad de" from the captured amount.
                    if (result.Contains("la cantidad de"))
                        result = result.Replace("la cantidad de", "").Trim();
                }
                else if (txtTemp.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount ends at "de principal". Its start is the case-sensitive "cantidad
                    // de" when that comes before the end. Otherwise "quantitat de", then
                    // "responder de", then a chain of loan and guarantee phrases are tried in
                    // turn.
                    posicion = txtTemp.IndexOf("cantidad de");
                    posicionFinal = txtTemp.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == -1 || posicion > posicionFinal)
                    {
                        posicion = txtTemp.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (posicion == -1 || posicion > posicionFinal)
                        {
                            txtTemp = txtTemp.Replace("responder\nde", "responder de");
                            posicion = txtTemp.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (posicion == -1)
                            {
                                // Chain order: "préstec de"; "préstec concedit de"; "reclamación
                                // de", moved past "un total de"; "en garantía de", moved past a
                                // later "importe de"; "en garantia de"; "préstamo concedido de";
                                // "un préstamo por"; "de:" or ", de" before the end; and "importe
                                // global de", moved past "esta finca ". The first phrase present
                                // sets the start.
                                posicion = txtTemp.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (posicion != -1)
                                    posicion += "préstec de".Length;
                                else if (txtTemp.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "préstec concedit de".Length;
                                }
                                else if (txtTemp.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "reclamación de".Length;
                                    if (posicion != -1 && txtTemp.IndexOf("un total de", posicion) != -1)
                                        posicion = txtTemp.IndexOf("un total de", posicion) + "un total de".Length;
                                }
                                else if (txtTemp.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "en garantía de".Length;
                                    if (txtTemp.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && txtTemp.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > posicion)
                                        posicion = txtTemp.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (txtTemp.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "en garantia de".Length;
                                }
                                else if (txtTemp.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "préstamo concedido de".Length;
                                }
                                else if (txtTemp.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "un préstamo por".Length;
                                }
                                else if (txtTemp.IndexOf("de:", 0, posicionFinal, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("de:", 0, posicionFinal, StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "de:".Length;
                                }
                                else if (txtTemp.IndexOf(", de", 0, posicionFinal, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf(", de", 0, posicionFinal, StringComparison.CurrentCultureIgnoreCase);
                                    posicion += ", de".Length;
                                }
                                else if (txtTemp.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = txtTemp.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion += "importe global de".Length;
                                    if (txtTemp.IndexOf("esta finca ", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posicion = txtTemp.IndexOf("esta finca ", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                posicion += "responder de".Length;
                        }
                        else
                            posicion += "quantitat de".Length;

                        // Trace, before the length rule: "en garantía de 60.000 euros de
                        // principal", with none of the earlier phrases present, gives "60.000
                        // euros".
                        if (posicion != -1)
                            result = txtTemp.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (posicion != -1 && posicion < posicionFinal)
                    {
                        // The amount is the text between "cantidad de" and "de principal".
                        posicion += "cantidad de".Length;
                        result = txtTemp.Substring(posicion, posicionFinal - posicion);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The amount runs through the next "euros", or else to the next comma.
                    posicion = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "un principal de ".Length;
                    posicionFinal = 0;
                    if (pText.IndexOf("euros", posicion) != -1)
                    {
                        posicionFinal = pText.IndexOf("euros", posicion);
                        posicionFinal += "euros".Length;
                    }
                    else if (pText.IndexOf(",", posicion) != -1)
                        posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // The amount lies between "hipotecada por" and the first "de capital".
                    posicion = pText.IndexOf("hipotecada por");
                    posicion += "hipotecada por".Length;
                    posicionFinal = pText.IndexOf("de capital");
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // "de capital": the start is after "crédito de", else after "garantía de"
                    // (also skipping a "la cantidad de " before the end), else after "garantia
                    // de".
                    posicion = pText.IndexOf("crédito de");                    
                    posicionFinal = pText.IndexOf("de capital");
                    if (posicion != -1)
                        posicion += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            posicion = pText.IndexOf("garantía de");
                            posicion += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", posicion, posicionFinal - posicion) != -1)
                                posicion = pText.IndexOf("la cantidad de ", posicion, posicionFinal - posicion) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            posicion = pText.IndexOf("garantia de");
                            posicion += "garantia de".Length;
                        }
                    }

                    if (posicion != -1)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // Credit limit: the amount lies between "hasta un máximo de" and the limit
                    // phrase, and is taken only when the first phrase comes before the second.
                    pText = pText.Replace("\n", " ");
                    posicionFinal = pText.IndexOf("en concepto de límite del crédito");
                    posicion = pText.IndexOf("hasta un máximo de");
                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion += "hasta un máximo de".Length;
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    // "Capital:" runs to the next period or an earlier "Intereses:", and a leading
                    // "Es de " is removed.
                    pText = pText.Replace("\n", " ");
                    posicion = pText.IndexOf("Capital:");
                    posicion += "Capital:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);

                    if (pText.IndexOf("Intereses:", posicion) != -1 && posicionFinal != -1 &&
                        posicionFinal > pText.IndexOf("Intereses:", posicion))
                        posicionFinal = pText.IndexOf("Intereses:", posicion);

                    if (posicion < posicionFinal)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();

                    if(result.IndexOf("Es de ") == 0)
                        result = result.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // "precio aplazado de" runs through the next "euros".
                    posicion = pText.IndexOf("precio aplazado de");
                    posicion += "precio aplazado de".Length;
                    posicionFinal = pText.IndexOf("euros", posicion);
                    if (posicionFinal != -1)
                        posicionFinal += "euros".Length;
                    if (posicion < posicionFinal)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    // "principal :" runs to the next period.
                    posicion = pText.IndexOf("principal :");
                    posicion += "principal :".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (posicion < posicionFinal)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    // "Cantidad afecta:" runs through the next "euros".
                    posicion = pText.IndexOf("Cantidad afecta:");
                    posicion += "Cantidad afecta:".Length;
                    posicionFinal = pText.IndexOf("euros", posicion);
                    posicionFinal = pText.IndexOf("euros", posicion) + "euros".Length;
                    if (posicion < posicionFinal)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    // "deuda por la suma de" runs to "por principal".
                    posicion = pText.IndexOf("deuda por la suma de");
                    posicion += "deuda por la suma de".Length;
                    posicionFinal = pText.IndexOf("por principal", posicion);
                    posicionFinal = pText.IndexOf("por principal", posicion);
                    if (posicion < posicionFinal)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }

                // An overlong result keeps its trailing run of words that ToUpper leaves
                // unchanged, which includes digits and punctuation. Trace: "...la suma de CIEN MIL
                // EUROS", scanned from the end, keeps "CIEN MIL EUROS" and stops at "de".
                if (result.Length > LongitudMaximaImporte)
                {
                    string[] cantidad = result.Split(' ');
                    string cant = string.Empty;
                    for (int i = cantidad.Length - 1; i >= 0; i--)
                    {
                        if (cantidad[i] == cantidad[i].ToUpper())
                            cant = string.Format("{0} {1}", cantidad[i], cant);
                        else
                            break;
                    }
                    result = cant.Trim();
                }
                return result.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Obtiene el cuadro de costas de la carga.
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerCostasCarga(string pText)
        {
            // Returns the costs amount of a charge. Eleven phrasings are tried in order, each
            // taking the text between a start phrase and an amount word or label. Most branches
            // read txtTemp, the copy with line breaks turned into spaces.
            string result = "";
            try
            {
                string txtTemp = pText.Replace("\n", " ");
                int posicion, posicionFinal;
                // "Intereses y Costas:" runs to the end of its line in the original text.
                if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    posicion = pText.IndexOf("Intereses y Costas:");
                    posicion += "Intereses y Costas:".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (txtTemp.IndexOf("costas y gastos: ") != -1)
                {
                    // "costas y gastos: " runs through the next EUROS, else through PESETAS.
                    posicion = txtTemp.IndexOf("costas y gastos: ");
                    posicion += "costas y gastos: ".Length;
                    posicionFinal = txtTemp.ToUpper().IndexOf("EUROS", posicion);
                    if (posicionFinal != -1)
                        posicionFinal += "EUROS".Length;
                    else
                    {
                        posicionFinal = txtTemp.ToUpper().IndexOf("PESETAS", posicion);
                        posicionFinal += "PESETAS".Length;
                    }
                    result = txtTemp.Substring(posicion, posicionFinal - posicion);
                }
                else if (txtTemp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount comes before "para costas y gastos", and a "que se fijan para
                    // costas y gastos" anywhere becomes the end instead. The start is the last
                    // "intereses de demora" before the end. It is then narrowed by the first of
                    // "la cantidad de", "y de", "y," or "que ascienden a", in the last case also
                    // moving past a comma. Trace: "intereses de demora y de 3.000 euros para
                    // costas y gastos" gives "3.000 euros".
                    posicionFinal = txtTemp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (txtTemp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicionFinal = txtTemp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf("intereses de demora");
                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion += "intereses de demora".Length;
                        result = txtTemp.Substring(posicion, posicionFinal - posicion);
                        if (result.Contains("la cantidad de"))
                            result = result.Substring(result.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (result.Contains("y de"))
                            result = result.Substring(result.IndexOf("y de") + "y de".Length);
                        else if (result.Contains("y,"))
                            result = result.Substring(result.IndexOf("y,") + "y,".Length).Trim();
                        else if (result.Contains("que ascienden a"))
                        {
                            result = result.Substring(result.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (result.IndexOf(",") != -1)
                                result = result.Substring(result.IndexOf(",") + 1);
                        }
                        // Commas are removed, " por ciento" becomes "%", and a leading "y" is
                        // dropped.
                        result = result.Replace(",", "").Trim();
                        result = result.Replace(" por ciento", "%");
                        if (result.StartsWith("y"))
                            result = result.Substring(1);
                    }
                    else if (txtTemp.IndexOf("intereses ordinarios") != -1)
                    {
                        // Without "intereses de demora", the start follows "intereses ordinarios"
                        // and skips past a ";" that lies before the end.
                        posicion = txtTemp.IndexOf("intereses ordinarios");
                        posicion = "intereses ordinarios".Length + posicion;
                        if (txtTemp.IndexOf(";", posicion) != -1 && txtTemp.IndexOf(";", posicion) + 1 < posicionFinal)
                            posicion = txtTemp.IndexOf(";", posicion) + 1;
                        result = txtTemp.Substring(posicion, posicionFinal - posicion);
                    }
                    else
                    {
                        // Otherwise the start follows the last occurrence before the end of the
                        // first separator present, tried in this order: ", y", "la cantidad de", a
                        // ";" after "anual ", "anual ", " y de ", " y ", "; ". A trailing comma
                        // and everything from the last " que" are then removed.
                        if (txtTemp.Substring(0, posicionFinal).LastIndexOf(", y") != -1)
                        {
                            posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf(", y");
                            posicion += ", y".Length;
                        }
                        else if (txtTemp.Substring(0, posicionFinal).LastIndexOf("la cantidad de") != -1)
                        {
                            posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf("la cantidad de");
                            posicion += "la cantidad de".Length;
                        }
                        else if (txtTemp.Substring(0, posicionFinal).LastIndexOf("anual ") != -1 &&
                            txtTemp.Substring(0, posicionFinal).LastIndexOf(";") > txtTemp.Substring(0, posicionFinal).LastIndexOf("anual "))
                        {
                            posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf(";");
                            posicion += ";".Length;
                        }
                        else if (txtTemp.Substring(0, posicionFinal).LastIndexOf("anual ") != -1)
                        {
                            posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf("anual ");
                            posicion += "anual ".Length;
                        }
                        else if (txtTemp.Substring(0, posicionFinal).LastIndexOf(" y de ") != -1)
                        {
                            posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf(" y de ");
                            posicion += " y de ".Length;
                        }
                        else if (txtTemp.Substring(0, posicionFinal).LastIndexOf(" y ") != -1)
                        {
                            posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf(" y ");
                            posicion += " y ".Length;
                        }
                        else if (txtTemp.Substring(0, posicionFinal).LastIndexOf("; ") != -1)
                        {
                            posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf("; ");
                            posicion += "; ".Length;
                        }
                        result = txtTemp.Substring(posicion, posicionFinal - posicion).Trim();
                        if (result.EndsWith(","))
                            result = result.Remove(result.LastIndexOf(","));
                        if (result.IndexOf(" que") != -1)
                            result = result.Remove(result.LastIndexOf(" que"));
                    }
                }
                else if (txtTemp.IndexOf("para costas") != -1)
                {
                    // "para costas": the start follows the last "intereses de demora" before it,
                    // narrowed by "la cantidad de" or "y de", or else follows the last "de ".
                    // Commas are dropped and a leading "y" is removed.
                    posicionFinal = txtTemp.IndexOf("para costas");
                    posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf("intereses de demora");
                    if (posicion == -1)
                    { 
                        posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf("de ");
                        if (posicion != -1 && posicion < posicionFinal)
                            posicion += "de ".Length;
                    }
                    else
                    { 
                        posicion += "intereses de demora".Length;
                        if (posicion < txtTemp.IndexOf("la cantidad de", posicion))
                        {
                            posicion = txtTemp.IndexOf("la cantidad de", posicion);
                            posicion += "la cantidad de".Length;
                        }
                        else if (posicion < txtTemp.IndexOf("y de", posicion))
                        {
                            posicion = txtTemp.IndexOf("y de", posicion);
                            posicion += "y de".Length;
                        }
                    }
                    if (posicion < posicionFinal)
                    {
                        result = txtTemp.Substring(posicion, posicionFinal - posicion).Replace(",", "").Trim();
                        if (result.StartsWith("y"))
                            result = result.Substring(1);
                    }
                }
                else if (txtTemp.IndexOf("de costas y gastos") != -1)
                {
                    // "de costas y gastos": the amount starts after the last "de " before it,
                    // moves past a ";" in between, and is cut after EUROS.
                    posicionFinal = txtTemp.IndexOf("de costas y gastos");
                    posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf("de ");
                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion += "de ".Length;
                        if (txtTemp.IndexOf(";", posicion, posicionFinal - posicion) != -1)
                            posicion = txtTemp.IndexOf(";", posicion, posicionFinal - posicion) + 1;
                        result = txtTemp.Substring(posicion, posicionFinal - posicion);
                        if(result.Contains("EUROS"))
                            result = result.Substring(0, result.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (txtTemp.IndexOf("costas y gastos judiciales")!= -1)
                {
                    // "costas y gastos judiciales" runs through the next "euros", with every "de "
                    // removed.
                    posicion = txtTemp.IndexOf("costas y gastos judiciales");
                    posicion += "costas y gastos judiciales".Length;
                    posicionFinal = txtTemp.IndexOf("euros", posicion, StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal += "euros".Length;
                    result = txtTemp.Substring(posicion, posicionFinal - posicion);
                    result = result.Replace("de ", "");
                }
                else if (txtTemp.IndexOf("Costas:") != -1)
                {
                    // "Costas:" runs to the next period or an earlier "Plazo", and a leading "Son
                    // " is removed.
                    pText = pText.Replace("\n", " ");
                    posicion = pText.IndexOf("Costas:");
                    posicion += "Costas:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);

                    if (pText.IndexOf("Plazo", posicion) != -1 && posicionFinal != -1 &&
                            posicionFinal > pText.IndexOf("Plazo", posicion))
                        posicionFinal = pText.IndexOf("Plazo", posicion);

                    if (posicion < posicionFinal)
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();

                    if (result.IndexOf("Son ") == 0)
                        result = result.Remove(0, "Son ".Length);
                }
                else if (txtTemp.IndexOf("por intereses y costas") != -1)
                {
                    // The amount is everything after the last letter "y" before the phrase. Trace:
                    // "500 euros para gastos y 1.000 euros por intereses y costas" gives " 1.000
                    // euros ", which is trimmed on return.
                    txtTemp = txtTemp.Substring(0, txtTemp.IndexOf("por intereses y costas"));
                    posicion = txtTemp.LastIndexOf("y") + 1;
                        result = txtTemp.Substring(posicion);
                }
                else if(pText.IndexOf("\ncostas :") != -1)
                {
                    // A line starting with "costas :" runs to the next period.
                    posicion = pText.IndexOf("\ncostas :");
                    posicion = "\ncostas :".Length + posicion;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if(pText.Replace("\n", " ").Trim().IndexOf("de costas por")!= -1)
                {
                    // "de costas por" runs through the next "€", else through the next "euros".
                    pText = pText.Replace("\n", " ").Trim();
                    posicion = pText.IndexOf("de costas por");
                    posicion = "de costas por".Length + posicion;
                    posicionFinal = 0;
                    if (pText.IndexOf("€", posicion) != -1)
                        posicionFinal = pText.IndexOf("€", posicion) + 1;
                    else if(pText.IndexOf("euros", posicion) != -1)
                    {
                        posicionFinal = pText.IndexOf("euros", posicion);
                        posicionFinal += "euros".Length;
                    }
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    // The end is the first "euros" anywhere in the text. When the phrase is
                    // directly followed by ";", the amount comes before it and runs from the
                    // previous ";" to the phrase. "de " and ";" are removed.
                    txtTemp = txtTemp.Replace("por\ncostas judiciales", "por costas judiciales");
                    posicion = txtTemp.IndexOf("por costas judiciales");
                    posicionFinal = txtTemp.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);

                    if(txtTemp.IndexOf(";", posicion) != -1 && posicion + "por costas judiciales".Length == txtTemp.IndexOf(";", posicion))
                    {
                        posicionFinal = txtTemp.IndexOf("por costas judiciales", posicion);
                        posicion = txtTemp.Substring(0, posicionFinal).LastIndexOf(";");
                    }

                    result = txtTemp.Substring(posicion, posicionFinal - posicion);
                    result = result.Replace("de ", "");
                    result = result.Replace(";", "");
                }
                return result.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Obtiene el banco de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerBancoCarga(string pText)
        {
            // Returns the creditor named in a charge, read from the text with line breaks turned
            // into spaces. The later branches cover further marker words and return either a fixed
            // entity name or the text from the marker to the next comma.
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int posicion, posicionFinal;

                // The creditor starts at BANCO, else GARRILIX, else CAJA (ignoring case) and runs to
                // the next comma. Names longer than 36 characters are cut at a line break, or set
                // to a fixed Brivetro name.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == -1)
                        posicion = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == -1)
                        posicion = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    // With no comma after the match, the end is -1 and the error text is returned.
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);

                    if (result.Length > LongitudMaximaDescripcionBanco)
                    {
                        posicionFinal = pText.IndexOf("\n", posicion);
                        if (posicionFinal != -1)
                            result = pText.Substring(posicion, posicionFinal - posicion);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||
                            pText.Contains("BANCO DE BRIVETRO SA"))
                            result = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    result = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    result = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    posicion = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    result = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    posicion = pText.IndexOf("AGENCIA");
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    posicion = pText.IndexOf("a favor de la entidad");
                    posicion += "a favor de la entidad".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }

                // A name of more than six words keeps only its leading run of upper-case words.
                // Trace: "CAJA DE AHORROS EJEMPLO con domicilio social" has seven words and
                // becomes "CAJA DE AHORROS EJEMPLO".
                string[] palabras = result.Split(' ');
                if (palabras.Length > 6)
                {
                    result = string.Empty;
                    for (int i = 0; i < palabras.Length; i++)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            result = result + " " + palabras[i];
                        else
                            break;
                    }
                }
                result = result.Replace("\n", " ");
                // A trailing semicolon is dropped.
                if (result.EndsWith(";"))
                    result = result.Remove(result.LastIndexOf(";"));
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtiene la fecha de escritura de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            // Returns the deed date of a charge. It anchors on "escritura", the Catalan
            // "escriptura" or a FORMALIZADA marker, then reads the date after a nearby "día", or
            // else uses one of several fixed phrasings.
            string result = "";
            try
            {
                // Combined effect of the next lines: the anchor is the first "escritura", except
                // when the word occurs more than once and "escritura hasta" also appears. In that
                // case the anchor falls back to "escriptura" or a FORMALIZADA marker.
                int posicion = pText.LastIndexOf("escritura");
                if (posicion != pText.IndexOf("escritura"))                
                    posicion = -1;

                if (posicion == pText.LastIndexOf("escritura hasta"))
                    posicion = pText.IndexOf("escritura");
                if (posicion == -1)
                {
                    if (pText.IndexOf("escriptura") != -1)
                        posicion = pText.IndexOf("escriptura");
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                        posicion = pText.IndexOf("- FORMALIZADA");
                    else if (pText.IndexOf("-FORMALIZADA") != -1)
                        posicion = pText.IndexOf("-FORMALIZADA");
                    else if (pText.IndexOf("FORMALIZADA") != -1)
                        posicion = pText.IndexOf("FORMALIZADA");
                }
                if (posicion != -1)
                {
                    //Buscar el dia
                    bool EsFechaEncontrada = true;
                    int posicionDia = -1;
                    // A "día", or an unaccented "dia", within 100 characters of the anchor marks
                    // the date.
                    if (pText.IndexOf("día", posicion) != -1)
                        posicionDia = pText.IndexOf("día", posicion);
                    else if (pText.IndexOf("dia", posicion) != -1)
                        posicionDia = pText.IndexOf("dia", posicion);
                    if (posicionDia == -1 || posicionDia - posicion > 100)
                        EsFechaEncontrada = false;
                    else
                        posicion = posicionDia;

                    if (EsFechaEncontrada)
                    {
                        // The start skips "día " and the end is the next period, moved on to the
                        // following period when the last word before it is a single character. A
                        // comma, or failing that " que", before the period ends the date sooner,
                        // and " ante" can cut it earlier still.
                        posicion += "día ".Length;
                        int posicionPunto = pText.IndexOf(".", posicion);

                        string strTextoFecha = pText.Substring(posicion, posicionPunto - posicion);
                        if (strTextoFecha.LastIndexOf(" ") != -1 && strTextoFecha.Substring(strTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if(!(pText.Length < posicionPunto + 1))
                                posicionPunto = pText.IndexOf(".", posicionPunto + 1);
                        }

                        if (posicionPunto == -1 || posicionPunto > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1)
                            posicionPunto = pText.IndexOf(",", posicion);
                        else if (posicionPunto == -1 || posicionPunto > pText.IndexOf(" que", posicion) && pText.IndexOf(" que", posicion) != -1)
                            posicionPunto = pText.IndexOf(" que", posicion);

                        if (posicionPunto != -1 && pText.IndexOf(" ante", posicion) != -1 && pText.IndexOf(" ante", posicion) < posicionPunto)
                            posicionPunto = pText.IndexOf(" ante", posicion);

                        result = pText.Substring(posicion, posicionPunto - posicion);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        // With no nearby day, "- FORMALIZADA" is used. The start follows "Con
                        // Fecha " when " resulta del indicado asiento y fecha." comes after the
                        // marker, and otherwise follows "de fecha " or "con la fecha ". The value
                        // ends at a period or an earlier comma, with the same one-character
                        // extension.
                        posicion = pText.IndexOf("- FORMALIZADA");
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", posicion) != -1)
                        {
                            if (pText.IndexOf("Con Fecha ") != -1)
                            {
                                posicion = pText.IndexOf("Con Fecha ");
                                posicion += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", posicion) != -1)
                        {
                            posicion = pText.IndexOf("de fecha ", posicion);
                            posicion += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", posicion) != -1)
                        {
                            posicion = pText.IndexOf("con la fecha ", posicion);
                            posicion += "con la fecha ".Length;
                        }

                        int posicionFinal = pText.IndexOf(".", posicion);
                        
                        if (posicionFinal > pText.IndexOf(",", posicion))
                            posicionFinal = pText.IndexOf(",", posicion);
                        string strTextoFecha = pText.Substring(posicion, posicionFinal - posicion);
                        if (strTextoFecha.LastIndexOf(" ") != -1 && strTextoFecha.Substring(strTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < posicionFinal + 1))
                                posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                        }
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                        // The value must look like a number, "de" or "del", a word and a digit;
                        // three words joined by "de" or "del"; or slash-separated numbers.
                        // Anything else becomes DatoNoHallado. A leading "de" and any "-
                        // CONSTITUIDA" tail are then removed.
                        if(!Regex.IsMatch(result, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && 
                            !Regex.IsMatch(result, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
                            !Regex.IsMatch(result, @"[0-9]+/[0-9]+/[\d]"))
                            result = DatoNoHallado;
                        if (result.IndexOf("de ") != -1 && result.IndexOf("de ") < 2)
                            result = result.Substring(2);
                        if (result.IndexOf("- CONSTITUIDA") != -1)
                            result = result.Substring(0, result.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)                    
                    {
                        // Marker written without the space: the date runs from the "el día" after
                        // it to the end of the line.
                        posicion = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        posicion += "el día".Length;
                        int posicionSalto = pText.IndexOf("\n", posicion);
                        result = pText.Substring(posicion, posicionSalto - posicion);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // "escritura autorizada el" ends at a comma within 100 characters, else at
                        // "por el notario", "por la notaria" or a period.
                        posicion = pText.IndexOf("escritura autorizada el");
                        posicion += "escritura autorizada el".Length;
                        int posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal - posicion > 100)
                            posicionFinal = -1;
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf("por el notario", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf("por la notaria", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf(".", posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        // "escritura autorizada por": a "fecha" within 100 characters starts the
                        // date, which ends at "que ha motivado", or at an "ante el Notario" or
                        // comma before the next period, or at that period. Otherwise a ", el"
                        // within 100 characters starts the date, which runs to the next comma.
                        posicion = pText.IndexOf("escritura autorizada por");                        
                        if (pText.IndexOf("fecha", posicion) != -1 && pText.IndexOf("fecha", posicion) - posicion < 100)
                        {
                            posicion = pText.IndexOf("fecha", posicion);
                            if (posicion != -1)
                            {
                                posicion += "fecha".Length;
                                int posicionFinal = pText.IndexOf("que ha motivado", posicion);

                                if (posicionFinal != -1)
                                    result = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", posicion) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", posicion) != -1 && pText.IndexOf("ante el Notario", posicion) < pText.IndexOf(".", posicion))
                                    {
                                        posicionFinal = pText.IndexOf("ante el Notario", posicion);
                                        result = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", posicion) != -1 && pText.IndexOf(",", posicion) < pText.IndexOf(".", posicion))
                                    {
                                        posicionFinal = pText.IndexOf(",", posicion);
                                        result = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                    }
                                    else
                                        posicionFinal = pText.IndexOf(".", posicion);
                                    result = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if(pText.IndexOf(", el", posicion) != -1 && pText.IndexOf(", el", posicion) - posicion < 100)
                        {
                            posicion = pText.IndexOf(", el", posicion);
                            posicion += ", el".Length;
                            int posicionFinal = pText.IndexOf(",", posicion);
                            result = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        // "escritura otorgada el" or "en". For "en", the start skips past an "el"
                        // before ", ante". The end is a comma, "por el notario" or a period. A "de
                        // fecha " beyond that end restarts the value there, and an "ante " inside
                        // cuts it. Periods are removed from the value.
                        posicion = pText.IndexOf("escritura otorgada el");
                        if (posicion == -1)
                            posicion = pText.IndexOf("escritura otorgada en");
                        posicion += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", posicion) != -1 && pText.IndexOf("el", posicion) > posicion && pText.IndexOf("el", posicion) < pText.IndexOf(", ante", posicion))
                                posicion = pText.IndexOf("el", posicion) + "el".Length;
                        }
                        int posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf("por el notario", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal == -1 || 
                            pText.IndexOf("de fecha ", posicion) != -1 && posicionFinal < pText.IndexOf("de fecha ", posicion))
                        {
                            posicion = pText.IndexOf("de fecha ", posicion) + "de fecha ".Length;
                            posicionFinal = pText.IndexOf(",", posicion);
                        }
                        if (posicionFinal == -1 ||
                            pText.IndexOf("ante ", posicion, posicionFinal - posicion) != -1 && posicionFinal > pText.IndexOf("ante ", posicion, posicionFinal - posicion))
                            posicionFinal = pText.IndexOf("ante ", posicion, posicionFinal - posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion);
                        result = result.Replace(".", "");
                    }                    
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        // " escritura de" runs to the next comma; so do " en escritura" (moving
                        // past " de fecha"), and a later "el " or "fecha" after the anchor.
                        posicion = pText.IndexOf(" escritura de");
                        posicion += " escritura de".Length;
                        int posicionComa = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionComa - posicion);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        posicion = pText.IndexOf(" en escritura");
                        posicion += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", posicion) != -1)
                            posicion = pText.IndexOf(" de fecha", posicion) + " de fecha".Length;
                        int posicionComa = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionComa - posicion);
                    }
                    else if (pText.IndexOf("el ", posicion) != -1)
                    {
                        posicion = pText.IndexOf("el ", posicion);
                        posicion += "el ".Length;
                        int posicionComa = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionComa - posicion).Trim();
                    }
                    else if (pText.IndexOf("fecha", posicion) != -1)
                    {
                        posicion = pText.IndexOf("fecha", posicion);
                        posicion += "fecha".Length;
                        int posicionComa = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionComa - posicion).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        // Labelled forms: "Fecha escritura :" on its own line, or "Fecha
                        // escritura:" up to "Participación:".
                        posicion = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        int posicionSalto = pText.IndexOf("\n", posicion);
                        result = pText.Substring(posicion, posicionSalto - posicion);                        
                        if (result.EndsWith("."))
                            result = result.Substring(0, result.LastIndexOf("."));
                        result = result.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        posicion = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        int posicionSalto = pText.IndexOf("Participación:", posicion);
                        result = pText.Substring(posicion, posicionSalto - posicion);                        
                    }
                }
                // Final cuts remove the notary or authorisation text that followed the date.
                if (result.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return result.Replace("\n", " " ).Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Obtiene la fecha de inscripción de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // Returns the inscription date of a charge. Labelled forms come first, then
            // CONSTITUIDA phrasings, then the last "inscripción" with several ways to find a
            // nearby date. Periods are removed and line breaks become spaces at the end.
            string result = "";
            try
            {
                int posicion, posicionFinal;
                // An "Inscripción:" label followed by "Fecha:": the date runs to the end of the
                // line, or to "Población", or to the end of the text.
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = pText.IndexOf("Fecha:", posicion, StringComparison.CurrentCultureIgnoreCase);                    
                    if (posicion != -1)
                    {
                        posicion += "Fecha:".Length;
                        posicionFinal = pText.IndexOf("\n", posicion);
                        if (posicionFinal != -1)
                            result = pText.Substring(posicion, posicionFinal - posicion);
                        else if (pText.IndexOf("Población", posicion) != -1)
                            result = pText.Substring(posicion, pText.IndexOf("Población", posicion) - posicion);
                        else
                            result = pText.Substring(posicion);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    // An "Inscripción" line: the date starts after "de fecha", searched from that
                    // line, or after the next "de" when the text has no "de fecha". It ends at a
                    // period or a line break, whichever comes first, and arreglarFecha then
                    // handles a number split by a period.
                    posicion = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1)
                            posicion = pText.IndexOf("de fecha", posicion) + "de fecha".Length;
                        else
                            posicion = pText.IndexOf("de", posicion) + "de".Length;
                    }
                    posicionFinal = pText.IndexOf("\n", posicion);
                    if (posicionFinal == -1 || posicionFinal != -1 && pText.IndexOf(".", posicion) < posicionFinal)
                        posicionFinal = pText.IndexOf(".", posicion);

                    result = arreglarFecha(pText, posicion, posicionFinal);

                    if (result.EndsWith("."))
                        result = result.Substring(0, result.LastIndexOf("."));
                }
                else
                {
                    // "- CONSTITUIDA": the start is after "con la fecha " or "con fecha ", the end
                    // is the next period with the one-character extension, and a leading "de " is
                    // dropped.
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        posicion = pText.IndexOf("- CONSTITUIDA");
                        if (pText.IndexOf("con la fecha ", posicion) != -1)
                        {
                            posicion = pText.IndexOf("con la fecha ", posicion);
                            posicion += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", posicion) != -1)
                        {
                            posicion = pText.IndexOf("con fecha ", posicion);
                            posicion += "con fecha ".Length;
                        }
                        posicionFinal = pText.IndexOf(".", posicion);

                        string strTextoFecha = pText.Substring(posicion, posicionFinal - posicion);
                        if (strTextoFecha.LastIndexOf(" ") != -1 && strTextoFecha.Substring(strTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < posicionFinal + 1))
                                posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                        }
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();

                        if (result.IndexOf("de ") != -1 && result.IndexOf("de ") < 3)
                            result = result.Substring(3);
                    }
                    else if (pText.IndexOf("CONSTITUIDA") != -1)
                    {
                        // Uppercase CONSTITUIDA without the dash: the date follows the next
                        // "fecha", up to a comma.
                        posicion = pText.IndexOf("fecha", pText.IndexOf("CONSTITUIDA"));
                        if (posicion != -1)
                            posicion += "fecha".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal != -1)
                            result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        // "Constituída": the start is after "de fecha ", also across a line break,
                        // and the end is a period or a line break. A text that ends with the word
                        // itself gives DatoNoHallado.
                        posicion = pText.IndexOf("Constituída");
                        if (pText.IndexOf("de fecha ", posicion) != -1 || pText.IndexOf("de\nfecha ", posicion) != -1)
                        {
                            if (pText.IndexOf("de fecha ", posicion) != -1)
                                posicion = pText.IndexOf("de fecha ", posicion);
                            else
                                posicion = pText.IndexOf("de\nfecha ", posicion);
                            posicion += "de fecha ".Length;
                        }
                        posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal == -1 && pText.IndexOf("\n", posicion) != -1)
                            posicionFinal = pText.IndexOf("\n", posicion);

                        if (pText.EndsWith("Constituída"))
                            result = DatoNoHallado;
                        else
                            result = arreglarFecha(pText, posicion, posicionFinal);
                    }
                    else
                    {
                        // The last "inscripción" in any case, or else the first Catalan
                        // "inscripció", anchors the search. With no anchor, the result stays
                        // empty.
                        posicion = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (posicion == -1)
                            posicion = pText.IndexOf("inscripció");
                        if (posicion != -1)
                        {
                            // "fecha" after the anchor: the date ends at a period or an earlier
                            // comma. A one-character last word pushes the end to the next line
                            // break or " Folio", then back to a comma if one comes sooner. Text
                            // from "al folio" on, and all periods, are removed.
                            if (pText.IndexOf("fecha", posicion) != -1)
                            {
                                posicion = pText.IndexOf("fecha", posicion);
                                posicion += "fecha ".Length;
                                posicionFinal = pText.IndexOf(".", posicion);
                                if (posicionFinal == -1 || posicionFinal > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1)
                                    posicionFinal = pText.IndexOf(",", posicion);
                                if (posicionFinal != -1)
                                {
                                    string strTextoFecha = pText.Substring(posicion, posicionFinal - posicion);
                                    strTextoFecha = strTextoFecha.Replace("\n", " ");
                                    if (strTextoFecha.LastIndexOf(" ") != -1 && strTextoFecha.Substring(strTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (!(pText.Length < posicionFinal + 1))
                                        {
                                            if (pText.IndexOf("\n", posicionFinal) != -1)
                                                posicionFinal = pText.IndexOf("\n", posicionFinal);
                                            else if (pText.IndexOf(" Folio", posicionFinal) != -1)
                                                posicionFinal = pText.IndexOf(" Folio", posicionFinal);
                                            else
                                                posicionFinal = -1;
                                        }
                                        if (posicionFinal > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1)
                                            posicionFinal = pText.IndexOf(",", posicion);
                                    }
                                }
                                if (posicionFinal == -1)
                                    result = pText.Substring(posicion);
                                else
                                    result = pText.Substring(posicion, posicionFinal - posicion);

                                if(result.IndexOf("al folio") != -1)
                                    result = result.Substring(0, result.IndexOf("al folio"));
                                result = result.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", posicion) != -1)
                            {
                                // Catalan "data" after the anchor: ends at a period, an earlier
                                // comma or a line break, else at the end of the text.
                                posicion = pText.IndexOf("data", posicion);
                                posicion += "data ".Length;
                                posicionFinal = pText.IndexOf(".", posicion);
                                if (posicionFinal == -1 || posicionFinal > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1)
                                    posicionFinal = pText.IndexOf(",", posicion);
                                if (posicionFinal == -1)
                                    posicionFinal = pText.IndexOf("\n", posicion);
                                if (posicionFinal == -1)
                                    result = pText.Substring(posicion);
                                else
                                    result = pText.Substring(posicion, posicionFinal - posicion);
                            }
                            else if (pText.IndexOf("de fecha ", 0, posicion) != -1)
                            {
                                // "de fecha " before the anchor, since the search range is 0 to
                                // the anchor. The date runs to a comma or an earlier "motivada
                                // por", else to a period.
                                posicion = pText.IndexOf("de fecha ", 0, posicion);
                                posicion += "de fecha ".Length;
                                posicionFinal = pText.IndexOf(",", posicion);
                                if (pText.IndexOf("motivada por", posicion) != -1 && pText.IndexOf("motivada por", posicion) < posicionFinal)
                                    posicionFinal = pText.IndexOf("motivada por", posicion);
                                if (posicionFinal == -1 && pText.IndexOf(".", posicion) != -1)
                                    posicionFinal = pText.IndexOf(".", posicion);
                                result = arreglarFecha(pText, posicion, posicionFinal).Trim();
                            }
                            else if (pText.IndexOf("día", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                (pText.IndexOf("día de hoy", posicion) == -1 || (pText.IndexOf("día de hoy", posicion) != pText.IndexOf("día", posicion, StringComparison.CurrentCultureIgnoreCase))))
                            {
                                // "día" after the anchor, unless it is the first word of "día de
                                // hoy": the date ends at a period, an earlier comma, a line break,
                                // or the end of the text.
                                posicion = pText.IndexOf("día", posicion);
                                posicion += "dia ".Length;
                                posicionFinal = pText.IndexOf(".", posicion);

                                if (posicionFinal == -1 || posicionFinal > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1)
                                    posicionFinal = pText.IndexOf(",", posicion);
                                if (posicionFinal == -1)
                                    posicionFinal = pText.IndexOf("\n", posicion);
                                if (posicionFinal == -1)
                                    result = pText.Substring(posicion);
                                else
                                    result = pText.Substring(posicion, posicionFinal - posicion);
                            }
                            else if (pText.IndexOf("practicada el ", posicion) != -1)
                            {
                                // "practicada el " runs to a comma, or to " en" when there is no
                                // comma.
                                posicion = pText.IndexOf("practicada el ", posicion);
                                posicion += "practicada el ".Length;
                                posicionFinal = pText.IndexOf(",", posicion);
                                if (posicionFinal == -1 && pText.IndexOf(" en", posicion) != -1)
                                    posicionFinal = pText.IndexOf(" en", posicion);

                                result = pText.Substring(posicion, posicionFinal - posicion);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                // "suscrita en " anywhere: the text is flattened, the start moves
                                // past " el ", and the date ends at a period.
                                pText = pText.Replace("\n", " ");
                                posicion = pText.IndexOf("suscrita en ");
                                posicion += "suscrita en ".Length;
                                if (pText.IndexOf(" el ", posicion) != -1)
                                    posicion = pText.IndexOf(" el ", posicion) + " el ".Length;
                                posicionFinal = pText.IndexOf(".", posicion);
                                result = arreglarFecha(pText, posicion, posicionFinal);
                            }
                            else
                            {
                                // Last resort: the last "fecha" in the text, used only when it
                                // lies before the anchor, up to a comma or a period.
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int posicionAux = pText.LastIndexOf("fecha");
                                    if (posicionAux < posicion)
                                    {
                                        posicionAux += "fecha".Length;
                                        posicionFinal = pText.IndexOf(",", posicionAux);
                                        if (posicionFinal == -1)
                                            posicionFinal = pText.IndexOf(".", posicionAux);
                                        string strTextoFecha = pText.Substring(posicionAux, posicionFinal - posicionAux);
                                        if (strTextoFecha.Substring(strTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (!(pText.Length < posicionFinal + 1))
                                                posicionFinal = pText.IndexOf("\n", posicionFinal);
                                        }
                                        result = pText.Substring(posicionAux, posicionFinal - posicionAux);
                                        if (result.EndsWith("."))
                                            result = result.Substring(0, result.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }
                // All periods are removed from the final value, including any inside numbers.
                result = result.Replace(".", "");
                return result.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            // Returns the maturity date of a charge. Fourteen phrasings are tried in order, from
            // "Vencimiento: El día" to a bare "hasta el día". Two exact values, and any value
            // containing MENSUALES, are cleared at the end.
            string result = "";
            try
            {
                int posicion, posicionFinal;                
                // Runs to the next period.
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Vencimiento: El día".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    posicion = pText.IndexOf("- VENCIMIENTO:");
                    posicion += "- VENCIMIENTO:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = arreglarFecha(pText, posicion, posicionFinal).Trim();
                    if (result.IndexOf(";") != -1)
                        result = result.Substring(0, result.IndexOf(";"));
                }
                else if (Regex.IsMatch(pText.Replace("\n", " "), "(?<=vence(de|)r(a|á) el día).*?(?=\\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    result = Regex.Match(pText.Replace("\n", " "), "(?<=vence(de|)r(a|á) el día).*?(?=\\.)", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "Vencimiento:".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    if (pText.IndexOf("-", posicion) != -1 && (posicionFinal == -1 || (posicionFinal != -1 && posicionFinal > pText.IndexOf("-", posicion))))
                        posicionFinal = pText.IndexOf("-", posicion);
                    if (pText.IndexOf("PLAZO:", posicion) != -1 && posicionFinal > pText.IndexOf("PLAZO:", posicion))
                        posicionFinal = pText.IndexOf("PLAZO:", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "vencimiento final el día".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    posicion = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "fecha de vencimiento del".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1 || pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < posicionFinal)
                    {
                        posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal != -1) 
                        {
                            string strTextoFecha = pText.Substring(posicion, posicionFinal - posicion);
                            if (strTextoFecha.LastIndexOf(" ") != -1 && strTextoFecha.Substring(strTextoFecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (!(pText.Length < posicionFinal + 1))
                                    posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                            }
                        }
                    }
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    result = result.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "vencimiento el".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = arreglarFecha(pText, posicion, posicionFinal).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    posicion = pText.IndexOf("PLAZO:");
                    posicion += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        posicion == pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase))
                        posicion = pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if(pText.IndexOf(" el ", posicion, StringComparison.CurrentCultureIgnoreCase) < posicionFinal)
                        posicion = pText.IndexOf(" el ", posicion, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    result = arreglarFecha(pText, posicion, posicionFinal);
                    result = result.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "plazo de amortización".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (pText.IndexOf("hasta el día", posicion, posicionFinal - posicion) != -1)
                        posicion = pText.IndexOf("hasta el día", posicion, posicionFinal - posicion) + "hasta el día".Length;
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    posicion += "vencerá día".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    posicion = pText.IndexOf("termina el", posicion);
                    if (posicion != -1)
                    {
                        posicion += "termina el".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        posicion = pText.IndexOf("hasta el día");
                        posicion += "hasta el día".Length;
                        posicionFinal = pText.IndexOf(".", posicion);
                        int posPunto = pText.IndexOf(",", posicion);
                        if (posicionFinal != -1 && (posicionFinal < posPunto || posPunto == -1))
                            result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                        else
                            result = pText.Substring(posicion, posPunto - posicion).Trim();
                        result = arreglarFecha(pText, posicion, posicionFinal);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        posicion = pText.IndexOf("finaliza el día");
                        posicion += "finaliza el día".Length;
                        posicionFinal = pText.IndexOf(".", posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        posicion = pText.IndexOf("exceder en ningún caso del día");
                        posicion += "exceder en ningún caso del día".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    posicion = pText.IndexOf("en el termini de", posicion);
                    if (posicion != -1)
                    {
                        posicion += "en el termini de".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        result = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int pos2 = pText.IndexOf("día", posicion);
                    int pos3 = pText.IndexOf(",", posicion);
                    int pos4 = pText.IndexOf(".", posicion);
                    if (pos2 != -1 && pos2 - posicion < 100)
                    {
                        posicion = pos2 + "día".Length;
                        if (pos3 != -1 && pos3 < pos4)
                            result = pText.Substring(posicion, pos3 - posicion).Trim();
                        else if (pos4 != -1)
                            result = pText.Substring(posicion, pos4 - posicion).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicion = pText.IndexOf("el ", posicion, StringComparison.CurrentCultureIgnoreCase);
                            posicion += "el ".Length;
                            posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal != -1)
                                result = pText.Substring(posicion, posicionFinal - posicion);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                {
                    Match match = Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                    posicion = pText.IndexOf(match.Value);
                    posicion += match.Value.Length;
                    posicionFinal = pText.IndexOf(";", posicion);
                    if (posicionFinal == -1 || (pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < posicionFinal))
                        posicionFinal = pText.IndexOf(".", posicion);
                    result = pText.Substring(posicion, posicionFinal - posicion);
                }

                if (result == "vencimiento alnevexdo" || result == "vencimiento del préstamo")
                    result = string.Empty;

                if (result.Contains("MENSUALES"))
                    result = string.Empty;
                return result.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Obtiene el número de inscripción de la carga
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string result = "";
                if(Regex.IsMatch(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase))
                {
                    Match match = Regex.Match(pText, @"(?<=inscripción) \d+", RegexOptions.IgnoreCase);
                    result = match.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase))
                {
                    Match match = Regex.Match(pText, @"(?<=inscripción/anotación) \d+", RegexOptions.IgnoreCase);
                    result = match.Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=anotación letra) \w", RegexOptions.IgnoreCase))
                {
                    Match match = Regex.Match(pText, @"(?<=anotación letra) \w", RegexOptions.IgnoreCase);
                    result = match.Value;
                }
                return result.Trim();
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
                string fecha = pText.Substring(p1, p2 - p1);
                fecha = fecha.Replace("\n", " ");
                int test;
                if (int.TryParse(fecha.Split(new char[] { ' ' }).Last(), out test))
                {
                    if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if(!(pText.Length < p2 + 1))
                            p2 = pText.IndexOf(".", p2 + 1);
                        fecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return fecha;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        #endregion

        #region Asientos pendientes del diario

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string result = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {                    
                    result = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("DOCUMENTOS PENDIENTES") != -1)
                {
                    int posicion = pText.IndexOf("DOCUMENTOS PENDIENTES");
                    posicion += "DOCUMENTOS PENDIENTES".Length;
                    int posicionFinal = pText.IndexOf("--- FIN DE LA NOTA SIMPLE ---");
                    if (posicionFinal != -1)
                    {
                        result = pText.Substring(posicion, posicionFinal - posicion);
                        result = result.Replace("\n", "");
                    }
                }                
                if (result.Length == 0)
                    result = DatoNoHallado;
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion

    }
}
