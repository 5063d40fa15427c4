/*
 * Parses the plain text of a property register note into a NotaSimple: pending diary entries,
 * property data, ownership and charges. Procesar first strips page footers from TextoCompleto,
 * then fills each section in a fixed order. The charges step reuses the notaries found by the
 * ownership step. Every field is found by searching for literal Spanish or Catalan phrases and
 * cutting the text between a start marker and the next comma, period, space or newline. Each
 * extractor catches its own exceptions and returns a fixed sentence instead, so one malformed
 * field leaves the rest of the note to be parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Shared;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Keeps no state of its own; every method works only on the note or string passed in. The
    /// marker strings it compares against (DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas, SinAsientosPendientes), the DefinicionTitulos table and the
    /// LongitudMaxima limits come from UtilesProcesarNotas.
    /// </summary>
    public class IJBrivetro4 : UtilesProcesarNotas
    {
        #region Metodos Públicos
        
        /// <summary>
        /// Changes pNota in place and returns the same instance. ExtraerTitularidades must run
        /// before ExtraerCargas, because Titularidad is created there and its Notario is passed on
        /// to the charges step.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes footers made of a fixed site marker, 'Pág.' or 'Página' and a page number.
            // Without this, a footer falling inside a section would be copied into descriptions
            // and could end a cut-to-next-delimiter search early. The dot after 'P[aá]g' is a
            // regex wildcard, so any character is accepted there.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto,"http://www.registradores.org P[aá]g. \\d+","");
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]gina \\d+", "");

            // Runs on the cleaned text. The result is a block of text or a marker string, never
            // null.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // The ownership notaries are passed along so that a charge that names no notary by any
            // known phrase can still be matched against them.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            
            return pNota;
        }
        
        #endregion

        #region Metodos privados

        /// <summary>
        /// Builds a new Titularidad from the block between the TITULARIDADES and CARGAS banners.
        /// Names, date, notary and title come from that block only. Folio, tomo and libro fall back
        /// to the whole note when the block gives nothing for them.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when the banners are missing or slicing fails. In that case the block-only
            // fields below also come out empty, because each of those extractors returns an empty
            // string for empty input.
            string vBloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = vBloqueTitularidad;
            pNota.Titularidad.Titulares = ObtenerTitulares(vBloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(vBloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(vBloqueTitularidad);

            pNota.Titularidad.Titulo = ObtenerTitulo(vBloqueTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(vBloqueTitularidad);

            // ObtenerFolio returns an empty string rather than DatoNoHallado when the label is
            // absent, so in practice the Length test is what triggers the retry on the full text.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same block-first, whole-note-second rule as the folio.
            pNota.Titularidad.Tomo = ObtenerTomo(vBloqueTitularidad);

            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same fallback once more, for the libro number.
            pNota.Titularidad.Libro = ObtenerLibro(vBloqueTitularidad);

            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
            
        }

        /// <summary>
        /// Fills DatosFinca. DescripcionFinca is set first because address, coefficient, IDUFIR and
        /// cadastral reference are read from it before any fallback to the whole note. Surface,
        /// property number and section are read from the whole note directly.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string vBloqueFinca = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // Searching the description first keeps street words in the ownership or charges
            // sections from being picked. The full note is tried only when that search gives an
            // empty string. An error sentence is not empty and so is not retried.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coefficient has no fallback to the whole note. If the description banner is
            // missing, the coefficient is read from an empty string and stays empty.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR and cadastral reference get the same treatment as the address: the
            // description first, then the full note if the result is empty.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Turns the charges section into a list of Cargas, with three outcomes. A missing section
        /// gives one placeholder entry with every text field set to DatoNoHallado. A note free of
        /// charges gives an empty list. Otherwise the section is split into pieces and each piece
        /// is parsed on its own.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two sub-headings are removed first. This way they are not compared against the
            // free-of-charges markers below, and they cannot stay at the start of a piece where
            // they might be read as its title.
            string vBloqueCompleto = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = vBloqueCompleto;
            pNota.Cargas = new System.Collections.Generic.List<Cargas>();

            // ObtenerBloqueCargas returns DatoNoHallado in two cases: there is neither a CARGAS
            // banner nor a free-of-charges line, or slicing the section threw.
            if (vBloqueCompleto == DatoNoHallado)
            {
                pNota.Cargas.Add(
                    new Cargas()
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

            // The NoHayCargasRegistradas test ignores case by upper-casing both sides, while the
            // FincaLibreCargas test is exact. Both leave Cargas empty instead of adding a
            // placeholder.
            if (vBloqueCompleto == FincaLibreCargas || vBloqueCompleto.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                return;

            // Each piece is parsed independently. A piece that fails in one extractor gets that
            // extractor's error sentence in that field only; its other fields are still filled.
            List<string> vListaCargas = SepararBloqueCargas(vBloqueCompleto);
            foreach (string vCarga in vListaCargas)
            {

                // Hipoteca, NumeroInscripcion, Capital and Costas are set only here, not in the
                // placeholder above. Descripcion keeps the raw piece with each CR and LF replaced
                // by a space, so a CRLF becomes two spaces.
                pNota.Cargas.Add(new Cargas()
                {
                    Hipoteca = CargaEsHipoteca(vCarga),
                    Titulo = ObtenerTituloCarga(vCarga),
                    Notario = ObtenerNotarioCarga(vCarga, pNotarioTitular),
                    Entidad = ObtenerBancoCarga(vCarga),
                    FechaEscritura = ObtenerFechaEscrituraCarga(vCarga),
                    FechaInscripcion = ObtenerFechaInscripcionCarga(vCarga),
                    NumeroInscripcion = ObtenerNumeroInscripcion(vCarga),
                    FechaVencimiento = ObtenerFechaVencimientoCarga(vCarga),
                    Descripcion = vCarga.Replace("\n", " ").Replace("\r", " "),
                    Capital = ObtenerCapitalCarga(vCarga),
                    Costas = ObtenerCostasCarga(vCarga)



                });
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Tries three layouts in turn: 'Finca Nº ' up to the next space, then 'Nº:' up to the end
        /// of the line with extra cleanup, then 'Finca: ' up to a space or newline. Only the first
        /// layout found is used; an empty result does not lead to trying the next one.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string vNumeroFinca = "";
            try
            {
                // Example: 'Finca Nº 4521 de la sección' starts just after 'Nº ' and ends at the
                // next space, giving '4521'. If no space follows, the end index is -1, Substring
                // throws and the error sentence is returned.
                if (pText.IndexOf("Finca Nº ") != -1) //Primera Copia
                {
                    int vInicio = pText.IndexOf("Finca Nº ");
                    vInicio += "Finca Nº ".Length;
                    int vFin = pText.IndexOf(" ", vInicio);

                    vNumeroFinca = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else //Informa On-line
                {
                    if (pText.IndexOf("Nº:") != -1)
                    {
                        int vInicio = pText.IndexOf("Nº:");
                        vInicio += "Nº:".Length;
                        // Reads to the end of the line, so words after the number on that line are
                        // included and trimmed off below.
                        int vFin = pText.IndexOf("\n", vInicio);

                        vNumeroFinca = pText.Substring(vInicio, vFin - vInicio).Trim();
                        // Values of six characters or fewer, and values ending in BIS, are kept as
                        // read. Longer values are cut before 'IDUFIR', or else before 'de la
                        // sección', or else at the first period. Example: '12345 IDUFIR ...' is
                        // longer than 6, so it is cut to '12345 ' and then trimmed.
                        if (vNumeroFinca.Length > 6 && !vNumeroFinca.EndsWith("BIS"))
                        {
                            if (vNumeroFinca.IndexOf("IDUFIR")!=-1)
                                vNumeroFinca = vNumeroFinca.Substring(0,vNumeroFinca.IndexOf("IDUFIR"));
                            else if (vNumeroFinca.IndexOf("de la sección")!=-1)
                                vNumeroFinca = vNumeroFinca.Substring(0, vNumeroFinca.IndexOf("de la sección"));
                            else
                            {
                                if (vNumeroFinca.IndexOf(".")!=-1)
                                    vNumeroFinca = vNumeroFinca.Substring(0,vNumeroFinca.IndexOf("."));
                                else if (vNumeroFinca.IndexOf("\n") != -1)
                                    vNumeroFinca = vNumeroFinca.Substring(0, vNumeroFinca.IndexOf("\n"));
                            }
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Finca:") != -1)
                        {
                            int vInicio = pText.IndexOf("Finca: ");
                            vInicio += "Finca: ".Length;
                            int vFin = pText.IndexOf(" ", vInicio);
                            long vNFinca;
                            // A first word that parses as a long is kept as the value. Otherwise
                            // the end moves to the next newline. Example: 'Finca: 78-A\nTomo: 5'
                            // first gives '78-A\nTomo:', which does not parse, so the end moves to
                            // the newline and the value is '78-A'.
                            if (!long.TryParse(pText.Substring(vInicio, vFin - vInicio), out vNFinca))
                            {
                                vFin=0;
                                if (pText.IndexOf("\n",vInicio)!=-1)
                                {
                                    vFin = pText.IndexOf("\n", vInicio);
                                }
                            }
                            // vFin is 0 only when parsing failed and no newline follows the start.
                            // Nothing is assigned then, and the result stays empty.
                            if (vFin!=0)
                                vNumeroFinca = pText.Substring(vInicio, vFin - vInicio);
                        }
                    }
                }
                // TrimEnd(null) and TrimStart(null) remove all leading and trailing white space,
                // the same as Trim().
                return vNumeroFinca.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Any missing delimiter that reaches Substring as a negative length ends up here.
                // Callers get this sentence instead of an exception.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Uses the first keyword family present, in priority order: planta (with the start moved
        /// back to an earlier calle or piso), calle, 'Vía Pública:', carrer, 'acceso por el ',
        /// carretera, Local. Only that family is tried. The result is then cut before 'con una
        /// superficie' and its line breaks become spaces. With no keyword the result is empty,
        /// which makes ExtraerDatosFinca retry on the full note.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string vDireccionFinca = "";
            
            try
            {
                // Example: 'Vivienda en calle Mayor 3, planta segunda. Tiene...' has calle before
                // planta, so the start moves back to calle and the text runs to the first period
                // after it: 'calle Mayor 3, planta segunda'. piso is only considered when calle is
                // absent or comes after planta.
                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase)!=-1)
                {
                    int vInicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    int vFin = -1;
                    int vAux = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (vAux != -1 && vAux<vInicio) vInicio = vAux;
                    else if (pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vAux = pText.IndexOf("piso", StringComparison.CurrentCultureIgnoreCase);
                        if (vAux < vInicio)
                            vInicio = vAux;
                    }
                    // In this branch a missing period gives DatoNoHallado. In the branches below,
                    // a missing end instead sends the method to its catch.
                    vFin = pText.IndexOf(".", vInicio);
                    if (vFin!=-1)
                        vDireccionFinca = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n"," "); //Ok
                    else
                        vDireccionFinca = DatoNoHallado;

                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The address ends at whichever comes first after calle, the comma or the
                    // period. With no comma, vFin2 is -1 and the period is used. If the span up to
                    // the period contains a newline, the cut moves back to that newline so the
                    // next line is left out.
                    int vInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    int vFin = pText.IndexOf(".", vInicio);

                    int vFin2 = pText.IndexOf(",", vInicio);
                    if (vFin2 < vFin && vFin2!=-1)
                        vDireccionFinca = pText.Substring(vInicio, vFin2 - vInicio).Replace("\r\n", " "); //Ok
                    else
                    {
                        // If no period follows calle, vFin is -1 and this Substring throws,
                        // returning the error sentence.
                        if (pText.Substring(vInicio, vFin - vInicio).Contains("\n"))
                            vFin = pText.IndexOf("\n", vInicio);
                        vDireccionFinca = pText.Substring(vInicio, vFin-vInicio); //Ok
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // Label form: the value is the rest of the line after 'Vía Pública:', trimmed.
                    int vInicio = pText.IndexOf("Vía Pública:");
                    vInicio += "Vía Pública:".Length;
                    int vFin = pText.IndexOf("\n", vInicio);
                    vDireccionFinca = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan street word. The end is the next comma, moved back to the first
                    // newline when the comma span contains one.
                    int vInicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    int vFin = pText.IndexOf(",", vInicio);
                    if (pText.Substring(vInicio, vFin - vInicio).Contains("\n"))
                        vFin = pText.IndexOf("\n", vInicio);
                    vDireccionFinca = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("acceso por el ")!=-1)
                {
                    // Both literals are 14 characters long, so the value starts right after
                    // 'acceso por el ' and runs to the next comma.
                    int vInicio = pText.IndexOf("acceso por el ")+"acesso por el ".Length;
                    int vFin = pText.IndexOf(",",vInicio);
                    vDireccionFinca = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n"," "); //Ok
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The presence test is lower case and this search capitalised, but both ignore
                    // case, so they find the same index. The end is the period or the comma,
                    // whichever comes first; with no period the comma is used.
                    int vInicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    int vFin0 = pText.IndexOf(".", vInicio);
                    int vFin = pText.IndexOf(",", vInicio);
                    if (vFin0!=-1 && vFin0 < vFin)
                        vDireccionFinca = pText.Substring(vInicio, vFin0 - vInicio).Replace("\r\n", " "); //Ok
                    else
                        vDireccionFinca = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n", " "); //Ok
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // 'Local' is the last resort. As with carretera, the end is the earlier of the
                    // period and the comma.
                    int vInicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    int vFin = pText.IndexOf(".", vInicio);
                    int vFin2 = pText.IndexOf(",", vInicio);
                    if (vFin != -1 && vFin < vFin2)
                        vDireccionFinca = pText.Substring(vInicio, vFin - vInicio).Replace("\r\n", " "); //Ok
                    else
                        vDireccionFinca = pText.Substring(vInicio, vFin2 - vInicio).Replace("\r\n", " "); //Ok
                }
                // Applies to whichever branch produced the value. Example: 'calle Mayor 3 con una
                // superficie de 80' becomes 'calle Mayor 3 ' before the final trim.
                if (vDireccionFinca.Contains("con una superficie"))
                    vDireccionFinca = vDireccionFinca.Substring(0,vDireccionFinca.IndexOf("con una superficie"));
                vDireccionFinca = vDireccionFinca.Replace("\n"," ");
                vDireccionFinca = vDireccionFinca.Replace("\r", " ");

                return vDireccionFinca.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Returns the surface phrase, usually a number followed by 'metros cuadrados'. Branches
        /// are tried in a fixed order and the first start phrase found wins. For 'superficie
        /// construida de' and plain 'superficie ', a second occurrence in the text gives
        /// DatoMultiple instead of picking one of them.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string pSuperficie = "";

            try
            {
                // Newlines become spaces first, so a phrase split across two lines still matches
                // the searches below.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase)!=-1) //Ok
                {
                    int vInicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // The first and last index are equal only when the phrase occurs once.
                    // Example: 'superficie construida de 85 metros cuadrados, ...' gives ' 85
                    // metros cuadrados', with 'cuadrados' included; it is trimmed at return.
                    if (vInicio==pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        vInicio += "superficie construida de".Length;
                        int vFin = pText.IndexOf("cuadrados", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        vFin += "cuadrados".Length;
                        pSuperficie = pText.Substring(vInicio, vFin - vInicio);
                    }
                    else
                        pSuperficie = DatoMultiple;
                }
                else if (pText.IndexOf("ocupación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Same cut up to and including 'cuadrados', but with no check for a second
                    // occurrence.
                    int vInicio = pText.IndexOf("ocupación de", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "ocupación de".Length;
                    int vFin = pText.IndexOf("cuadrados", vInicio, StringComparison.CurrentCultureIgnoreCase);
                    vFin += "cuadrados".Length;
                    pSuperficie = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1) //Ok
                {
                    // Accented form followed by a space. The end is 'cuadrados' or, failing that,
                    // the Catalan 'quadrats'. If neither occurs, vFin becomes -1 + 8 = 7, which is
                    // normally before the start, so Substring throws and the error sentence is
                    // returned.
                    int vInicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "superfície ".Length;
                    int vFin = pText.IndexOf("cuadrados", vInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (vFin == -1)
                    {
                        vFin = pText.IndexOf("quadrats", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        vFin += "quadrats".Length;
                    }
                    else
                        vFin += "cuadrados".Length;
                    pSuperficie = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.ToLower().IndexOf("superficie útil de")!=-1)
                {
                    // ToLower maps each character to one character, so an index found in the
                    // lowered copy is also valid in pText. When 'cuadrados' is missing, vFin stays
                    // -1 and the Substring throws.
                    int vInicio = pText.ToLower().IndexOf("superficie útil de");
                    vInicio += "superficie útil de".Length;
                    int vFin = pText.ToLower().IndexOf("cuadrados", vInicio);
                    if (vFin!=-1)
                        vFin += "cuadrados".Length;
                    pSuperficie = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1) //Ok
                {
                    // The uniqueness test compares against the last 'superficie' without the
                    // trailing space. So any second mention, even one followed by punctuation,
                    // gives DatoMultiple.
                    int vInicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                    if (vInicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                    {
                        vInicio += "superficie ".Length;
                        int vFin = 0;
                        // The end is chosen in order: 'CUADRADOS' in any case (moved back to an
                        // earlier period), then 'm²', then 'm2', then the next comma. In the first
                        // case the start also moves past a 'de ' found before the end. Example:
                        // 'superficie de 120 metros cuadrados. Linda' gives '120 metros ', which
                        // is trimmed at return.
                        if (pText.ToUpper().IndexOf("CUADRADOS",vInicio)!=-1)
                        {
                            vFin = pText.ToUpper().IndexOf("CUADRADOS", vInicio);
                            if (pText.IndexOf(".", vInicio)<vFin)
                                vFin = pText.IndexOf(".", vInicio);
                            if (pText.IndexOf("de ", vInicio) != -1 && pText.IndexOf("de ", vInicio) < vFin)
                                vInicio = pText.IndexOf("de ", vInicio) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", vInicio)!=-1)
                            vFin = pText.IndexOf("m²", vInicio);
                        else if (pText.IndexOf("m2", vInicio) != -1)
                            vFin = pText.IndexOf("m2", vInicio);
                        else if (pText.IndexOf(",", vInicio)!=-1)
                            vFin = pText.IndexOf(",", vInicio);
                        // vFin stays 0 only when none of the four end markers follows. The value
                        // is then left empty.
                        if (vFin!=0)
                            pSuperficie = pText.Substring(vInicio, vFin - vInicio); //Ok
                        // Everything from the first semicolon on is dropped.
                        if (pSuperficie.Contains(";"))
                            pSuperficie = pSuperficie.Substring(0, pSuperficie.IndexOf(";"));
                    }
                    else
                        pSuperficie = DatoMultiple;
                }
                else if (pText.IndexOf("construida",StringComparison.InvariantCultureIgnoreCase)!=-1)
                {
                    // Last branch. When 'cuadrados' is found, the end includes that word. The
                    // start moves to just after an earlier 'de', leaving its space for Trim to
                    // remove, and a leading comma left by the cut is removed.
                    int vInicio = pText.IndexOf("construida", StringComparison.InvariantCultureIgnoreCase);
                    vInicio += "construida".Length;
                    int vFin = pText.IndexOf("cuadrados", vInicio, StringComparison.InvariantCultureIgnoreCase);
                    if (vFin !=-1)
                        vFin += "cuadrados".Length;
                    if (pText.IndexOf("de ",vInicio)!=-1 && pText.IndexOf("de ", vInicio) < vFin)
                        vInicio = pText.IndexOf("de ", vInicio) + "de".Length;
                    pSuperficie = pText.Substring(vInicio, vFin - vInicio).Trim();
                    if (pSuperficie.IndexOf(",")==0)
                        pSuperficie = pSuperficie.Substring(1);

                }
                // Only a value that starts with 'de ' is touched, but Replace then removes every
                // 'de ' inside it. For example, 'de 90 metros de terraza' becomes '90 metros
                // terraza'.
                if (pSuperficie.StartsWith("de "))
                    pSuperficie = pSuperficie.Replace("de ", System.String.Empty);
                return pSuperficie.Trim();
            }
            catch (System.Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        //Obtiene el texto entre DESCRIPCIÓN DE LA FINCA y TITULARIDADES
        private string ObtenerDescripcionFinca(string pText)
        {
            // Stays empty when the description banner is absent. If the TITULARIDADES banner does
            // not follow it, vFin is -1 and the error sentence is returned.
            string vDescripcion = "";

            try
            {
                // Both banners are matched as exact substrings, including the unaccented
                // DESCRIPCION. Longer underscore runs around the titles still contain these
                // literals and so still match.
                if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1)
                {
                    int vInicio = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    vInicio += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;
                    int vFin = pText.IndexOf("______________ TITULARIDADES _________________", vInicio);
                    // Each LF is first widened to CRLF. Below, every CR and LF becomes a space, so
                    // each original line break ends up as two spaces. Underscores left from the
                    // banners are removed.
                    vDescripcion = pText.Substring(vInicio, vFin - vInicio).Replace("\n", "\r\n").Trim();
                    vDescripcion = vDescripcion.Replace("_", "");
                }


                vDescripcion = vDescripcion.Replace("\n", " ");
                vDescripcion = vDescripcion.Replace("\r", " ");

                return vDescripcion.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Twelve label forms are tried in a fixed order and the first present one is used. Most
        /// cut from just after the label to the next period. A period inside a number such as
        /// '2.50' would end that cut early, so three branches skip a period that comes within a few
        /// characters of the start.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string vCoeficiente = "";
            try
            {
                if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    int vInicio = pText.IndexOf("CUOTA GENERAL:");
                    vInicio += "CUOTA GENERAL:".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // The label match ignores case. 'Cuota:' and 'CUOTA:' have the same length, so
                    // the skip is right for either spelling.
                    vInicio += "Cuota:".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    int vFin2 = pText.IndexOf("\n", vInicio);
                    // Ends at the period when one exists and it comes before the line break, or
                    // when no line break follows, or when the line break is within 15 characters
                    // of the start. Otherwise it ends at the line break. Example: 'Cuota:\n 4,20
                    // %.' has its line break 0 characters in, under 15, so the value runs to the
                    // period and trims to '4,20 %'.
                    if (vFin != -1 && (vFin < vFin2 || vFin2 == -1 || vFin2 - vInicio < 15))
                        vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                    else if (vFin2 != -1)
                        vCoeficiente = pText.Substring(vInicio, vFin2 - vInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("CUOTA;", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "CUOTA;".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    // A first period less than three characters after the start is taken as a
                    // decimal point, and the cut moves to the next period. Example: 'CUOTA; 2.75
                    // por ciento.' has its first period 2 characters in, so the value becomes
                    // '2.75 por ciento'.
                    if (vFin - vInicio < 3)
                    {
                        vFin++;
                        vFin = pText.IndexOf(".",vFin);
                    }
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("Coeficiente general en la comunidad:", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "Coeficiente general en la comunidad:".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "cuota de ".Length;
                    // When 'ciento' follows, the cut keeps that word. For example, 'cuota de 1,5
                    // por ciento' gives '1,5 por ciento'. Otherwise the cut runs to the next
                    // period.
                    if (pText.IndexOf("ciento", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int vFin = pText.IndexOf("ciento", vInicio);
                        vFin += "ciento".Length;
                        vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }
                    else
                    {
                        int vFin = pText.IndexOf(".", vInicio);
                        vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }


                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("COEFICIENTE GENERAL:", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "COEFICIENTE GENERAL:".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    int vInicio = pText.IndexOf("CUOTA GENERAL de");
                    vInicio += "CUOTA GENERAL de".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    int vInicio = pText.IndexOf("CUOTAS: General: ");
                    vInicio += "CUOTAS: General: ".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    int vInicio = pText.IndexOf("QUOTES: General: ");
                    vInicio += "QUOTES: General: ".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    int vInicio = pText.IndexOf("Cuota ");
                    vInicio += "Cuota ".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.IndexOf("CUOTAS:") != -1)
                {
                    int vInicio = pText.IndexOf("CUOTAS:");
                    vInicio += "CUOTAS:".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    int vInicio = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    vInicio += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    // A period within four characters of the start is treated as part of the
                    // number and skipped. Example: 'CUOTA GENERAL DEL EDIFICIO: 12.345 %.' gives
                    // '12.345 %'.
                    if (vFin - vInicio < 4)
                        vFin = pText.IndexOf(".", vFin + 1);
                    vCoeficiente = pText.Substring(vInicio, vFin - vInicio);
                }

                // Line breaks anywhere in the value become spaces. Branches that did not trim are
                // trimmed here.
                vCoeficiente = vCoeficiente.Replace("\r"," ");
                vCoeficiente = vCoeficiente.Replace("\n", " "); //Ok
                return vCoeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Three forms are tried in order: 'SECC.' up to the next space, 'Sección ' with a
        /// short-value check, and 'de la sección ' in any case up to the next 'de'. Returns an
        /// empty string when none is present.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string vSeccion = "";
            try
            {
                if (pText.IndexOf("SECC.") != -1)
                {
                    int vInicio = pText.IndexOf("SECC.");
                    vInicio += "SECC.".Length;
                    int vFin = pText.IndexOf(" ", vInicio);
                    vSeccion = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    int vInicio = pText.IndexOf("Sección ");
                    vInicio += "Sección ".Length;
                    int vFin = pText.IndexOf(" ", vInicio);
                    // The section value must end within four characters of the start. If the next
                    // space is further away, the period is tried, then the newline. If none ends
                    // within four characters, nothing is assigned. Example: 'Sección 3ª de ...'
                    // ends at the space 2 characters in, giving '3ª'.
                    if (vFin > vInicio + 4)
                        vFin = pText.IndexOf(".", vInicio);
                    if (vFin > vInicio + 4)
                        vFin = pText.IndexOf("\n", vInicio);
                    if (vFin <= vInicio + 4)
                        vSeccion = pText.Substring(vInicio, vFin - vInicio).Replace("\n","\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "de la sección ".Length;
                    // Example: 'de la sección segunda de Tomo' gives 'segunda ', which is trimmed
                    // at return. Line breaks are kept as CRLF.
                    int vFin = pText.IndexOf("de", vInicio);
                    vSeccion = pText.Substring(vInicio, vFin - vInicio).Replace("\n", "\r\n");
                }

                return vSeccion.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Uses one case-insensitive regular expression. The look-behind accepts the IDUFIR label
        /// (optionally between dashes) or the longer 'Identificador único ... finca ... registral'
        /// wording, then an optional colon, line break, opening parenthesis and spaces. The match
        /// itself is the digits that follow, which must be followed by white space, a newline, a
        /// closing parenthesis or a period. Because the label sits in the look-behind, only the
        /// digits are returned.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string vIdufir = "";
            try
            {
                Match vMatchNumeros = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\n|(?!\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\n|\\)|\\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // When nothing matches, the returned Match has an empty Value. The result then
                // stays empty, which lets ExtraerDatosFinca fall back to the full note.
                if (vMatchNumeros != null)
                {
                    if (vMatchNumeros.Value.Length > 0)
                        vIdufir = vMatchNumeros.Value;
                }
                return vIdufir.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string vReferenciaCatastral = "";

            try
            {
                // The look-behind accepts 'Referencia catastral' and abbreviated or accented
                // spellings, optionally separated by spaces, middle dots, line breaks, 'la',
                // 'número' or 'nº' and a colon. The inline (?i) covers only that look-behind
                // group. The value must be 14 to 50 upper-case letters, digits, slashes or
                // hyphens. It must be followed by punctuation, a newline, a capitalised word, one
                // to five numbers, middle dots, ' y' or the end of the text.
                Match vMatchNumeros = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|)(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);

                if (vMatchNumeros != null)
                {
                    if (vMatchNumeros.Value.Length > 0)
                        vReferenciaCatastral = vMatchNumeros.Value;
                }

                return vReferenciaCatastral.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Returns the text between the TITULARIDADES and CARGAS banners with underscores removed.
        /// If the first banner is absent or slicing fails, it returns an empty string rather than
        /// an error sentence, so ExtraerTitularidades goes on with an empty block.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string vBloque = "";

            try
            {
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    int vInicio = pText.IndexOf("_________________ TITULARIDADES __________________");
                    vInicio += "_________________ TITULARIDADES __________________".Length;
                    int vFin = pText.IndexOf("__________________ CARGAS __________________", vInicio);
                    vBloque = pText.Substring(vInicio, vFin - vInicio);
                    vBloque = vBloque.Replace("_", "");
                }

                return vBloque.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Collects owner names from the ownership table. In a line containing a number of one of
        /// four shapes (eight digits and a letter, a letter and eight digits, seven digits and a
        /// letter, or eight digits), the text before that number is taken as the name. Distinct
        /// names are joined with '; '.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string vTitulares = "";

            try
            {
                // Names are collected only when the dashed table rule is present, with or without
                // a leading space. Once it is, every line of the block is scanned.
                if (pText.IndexOf("\n--------------------------------------------- ------------ ------ ----- ----- ----\n") != -1
                    || pText.IndexOf("\n --------------------------------------------- ------------ ------ ----- ----- ----\n") != -1)
                {
                    int vInicio = pText.IndexOf("\n--------------------------------------------- ------------ ------ ----- ----- ----\n");
                    if (vInicio == -1)
                    {
                        vInicio = pText.IndexOf("\n --------------------------------------------- ------------ ------ ----- ----- ----\n");
                        vInicio += " --------------------------------------------- ------------ ------ ----- ----- ----\n".Length;
                    }
                    else
                        vInicio += "--------------------------------------------- ------------ ------ ----- ----- ----\n".Length;


                    string[] vSeparador = new string[] { "\n" };
                    string[] vLineas = pText.Split(vSeparador, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string vLinea in vLineas)
                    {
                        string vLinea1 = vLinea;
                        // A line holding both periods and hyphens has all of them removed. A
                        // number written '12.345.678-Z' then becomes '12345678Z' and matches the
                        // first pattern; the name part loses its periods and hyphens too.
                        if (vLinea.Contains(".") && vLinea.Contains("-"))
                            vLinea1 = vLinea.Replace(".", "").Replace("-", "");
                        // Patterns are tried from most to least specific, and the first success
                        // decides where the name ends. Example: 'NOMBRE APELLIDO 12345678Z
                        // 100,00%' gives the name 'NOMBRE APELLIDO '.
                        Match vMatchNumeros = Regex.Match(vLinea1, "[0-9]{8}[A-Za-z]");
                        if (!vMatchNumeros.Success)
                            vMatchNumeros = Regex.Match(vLinea1, "[A-Za-z][0-9]{8}");
                        if (!vMatchNumeros.Success)
                            vMatchNumeros = Regex.Match(vLinea1, "[0-9]{7}[A-Za-z]");
                        if (!vMatchNumeros.Success)
                            vMatchNumeros = Regex.Match(vLinea1, "[0-9]{8}");
                        if (vMatchNumeros.Success)
                        {
                            string vNombreTitular = vLinea1.Substring(0, vMatchNumeros.Index);
                            // A name already contained in the running string is skipped, since the
                            // test is a substring check. Lines whose name part contains 'Casada'
                            // or 'Casado' are skipped too.
                            if (!vTitulares.Contains(vNombreTitular) && !vNombreTitular.Contains("Casada") && !vNombreTitular.Contains("Casado")
                                )
                                vTitulares = vTitulares + vNombreTitular + "; ";
                        }
                    }

                    // Removes the final '; ' separator. LastIndexOf gives its position, and Remove
                    // keeps everything before it.
                    if (vTitulares.EndsWith("; "))
                        vTitulares = vTitulares.Remove(vTitulares.LastIndexOf("; "));
                }

                vTitulares = vTitulares.TrimEnd(null).TrimStart(null);

                return vTitulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Gathers every 'Fecha: ' value in the ownership block, each read to the end of its line,
        /// and joins the distinct ones with ' , '. Example: lines 'Fecha: X' and 'Fecha: Y' give 'X
        /// , Y'.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string vFecha = "";

            try
            {
                if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = 0;

                    // Each pass moves the start past the label it found, so the loop ends after
                    // the last one. A value already in the result, by substring test, is not added
                    // again.
                    while (pText.IndexOf("Fecha: ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vInicio = pText.IndexOf("Fecha: ", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        vInicio += "Fecha: ".Length;
                        int vFin;
                        vFin = pText.IndexOf("\n", vInicio);
                        if (vFin != -1)
                        {
                            string vFechaY = pText.Substring(vInicio, vFin - vInicio);
                            if (!vFecha.Contains(vFechaY))
                                vFecha = vFecha + vFechaY + " , ";
                        }
                        
                    }
                    // Cuts at the last ' ,', which removes the separator left by the final append.
                    vFecha = vFecha.Remove(vFecha.LastIndexOf(" ,")).Trim();
                }

                vFecha = vFecha.Replace("\n", " ");
                vFecha = vFecha.Replace("\r", " ");

                return vFecha;
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notaries named in the ownership block. Three strategies are tried in order,
        /// and only the first whose trigger appears runs: every 'autorizada en ' clause, else every
        /// 'DON ' name, else every 'DOÑA' name. The DON and DOÑA branches join names with ' , ',
        /// the separator that ObtenerNotarioCarga splits on. The first branch joins with ', '.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string vNotario = "";
            try
            {
                // Newlines become spaces so that a name broken across lines is read whole.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("autorizada en ")!=-1)
                {
                    int vInicio = 0;
                    while (pText.IndexOf("autorizada en ",vInicio)!=-1)
                    {
                        vInicio = pText.IndexOf("autorizada en ", vInicio);
                        int vFin = -1;
                        // If 'por' occurs within the 30 characters from the clause start, the name
                        // starts after it. Otherwise it starts at 'notaria', or after the comma of
                        // a ', nº' form, which also sets the end. In all other cases the end is
                        // the next comma. Example: 'autorizada en LUGAR por NOMBRE APELLIDO, el'
                        // gives 'NOMBRE APELLIDO'.
                        if (pText.IndexOf("por", vInicio, 30) != -1)
                        {
                            vInicio = pText.IndexOf("por", vInicio);
                            vInicio += "por".Length;
                        }
                        else if (pText.IndexOf("notaria", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            vInicio = pText.IndexOf("notaria", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf(", nº",vInicio)!=-1)
                        {
                            vFin = pText.IndexOf(", nº", vInicio);
                            vInicio = pText.IndexOf(",", vInicio);
                            vInicio++;
                        }
                        if (vFin == -1)
                            vFin = pText.IndexOf(",", vInicio);
                        if (vFin != -1)
                        {
                            string vNotarioY = pText.Substring(vInicio, vFin - vInicio).Trim();

                            if (!vNotario.Contains(vNotarioY))
                                vNotario = vNotario + pText.Substring(vInicio, vFin - vInicio).Trim() + ", ";
                        }
                        
                        // The next search starts one character after the current position, so each
                        // clause is visited once.
                        vInicio++;
                    }
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = 0;

                    while (pText.IndexOf("DON ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vInicio = pText.IndexOf("DON ", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        vInicio += "DON ".Length;
                        // The name ends at the first comma (or, with none, at 'el'). An earlier
                        // period, or else an earlier ' en ', moves the end back. Example: 'DON
                        // NOMBRE APELLIDO, Notario de LUGAR' gives 'NOMBRE APELLIDO'.
                        int vFin = pText.IndexOf(",", vInicio); //Ok
                        if (vFin == -1)
                            vFin = pText.IndexOf("el", vInicio);
                        if (vFin == -1 || (pText.IndexOf(".", vInicio) != -1 && pText.IndexOf(".", vInicio) < vFin))
                            vFin = pText.IndexOf(".", vInicio);
                        else if ( vFin!=-1 &&pText.IndexOf(" en ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", vInicio, StringComparison.CurrentCultureIgnoreCase) < vFin)
                            vFin = pText.IndexOf(" en ", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        // 'con número' is searched from the start of the whole text. If it lies
                        // before the name, vFin falls below vInicio and the check below skips that
                        // name.
                        if (vFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < vFin)
                            vFin = pText.IndexOf("con número");
                        if (vFin > vInicio && !vNotario.Contains(pText.Substring(vInicio, vFin - vInicio)))
                            vNotario = vNotario + pText.Substring(vInicio, vFin - vInicio) + " , ";
                    }

                    // Removes the trailing ' , ', which is three characters. If no name was added,
                    // the string is empty, Substring(0, -3) throws, and the error sentence is
                    // returned.
                    vNotario = vNotario.Substring(0, vNotario.Length - 3);
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = 0;

                    while (pText.IndexOf("DOÑA", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vInicio = pText.IndexOf("DOÑA", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        vInicio += "DOÑA".Length;
                        int vFin = pText.IndexOf(",", vInicio); //Ok
                        if (pText.IndexOf(" en ", vInicio) != -1 && pText.IndexOf(" en ", vInicio) < vFin)
                            vFin = pText.IndexOf(" en ", vInicio);
                        // A name with neither a following comma nor any 'con número' in the text
                        // leaves vFin at -1. Substring then throws and the error sentence is
                        // returned.
                        if (pText.IndexOf("con número") != -1 && (vFin == -1 || (vFin != -1 && pText.IndexOf("con número") < vFin)))
                            vFin = pText.IndexOf("con número");
                        if (!vNotario.Contains(pText.Substring(vInicio, vFin - vInicio)))
                        vNotario = vNotario + pText.Substring(vInicio, vFin - vInicio) + " , ";
                    }
                    vNotario = vNotario.Substring(0, vNotario.Length - 3);
                }

                // Every 'DON' and 'DOÑA' substring is removed from the joined names.
                vNotario = vNotario.Replace("DON","").Replace("DOÑA","");
                vNotario = vNotario.Replace("\r","");
                // Only the 'autorizada en' branch leaves a trailing ', ', and it is removed here.
                if (vNotario.EndsWith(", "))
                    vNotario = vNotario.Substring(0, vNotario.LastIndexOf(", ")).Trim();

                return vNotario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Collects every phrase after 'título de', normally up to the next period. If that period
        /// is more than 50 characters away, the next comma is used instead. Distinct phrases are
        /// joined with ' , '. Example: 'por título de compraventa. Inscrita' gives 'compraventa'.
        /// </summary>
        private string ObtenerTitulo(string pText) //Ok
        {
            string vTitulo = "";

            try
            {
                if (pText.IndexOf("título de") != -1)
                {
                    int vInicio = 0;

                    while (pText.IndexOf("título de", vInicio) != -1)
                    {
                        vInicio = pText.IndexOf("título de", vInicio);
                        vInicio += "título de".Length;
                        int vFin = pText.IndexOf(".", vInicio);
                        // A missing period also gives a negative distance. Only a period more than
                        // 50 characters away switches the end to the comma.
                        if (vFin - vInicio > 50)
                        {
                            vFin = pText.IndexOf(",", vInicio);
                        }
                        if (!vTitulo.Contains(pText.Substring(vInicio, vFin - vInicio).Trim()))
                            vTitulo = vTitulo + pText.Substring(vInicio, vFin - vInicio).Trim() + " , ";
                    }
                }
                // Drops the final ' , ' by its length. The check leaves an empty result as it is.
                if (vTitulo.IndexOf(" , ") != -1)
                    vTitulo = vTitulo.Substring(0, vTitulo.Length - " , ".Length);
                vTitulo = vTitulo.Replace("\r\n", " ");
                return vTitulo.Replace("\n", " ").TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Reads the token after 'Folio: ' up to the next space, with periods removed. Example:
        /// 'Folio: 1.234 Alta' gives '1234'. Returns empty when the label is missing, which lets
        /// ExtraerTitularidades retry on the whole note.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string vFolio = "";
            try
            {
                if (pText.IndexOf("Folio: ") != -1)
                {
                    int vInicio = pText.IndexOf("Folio: ");
                    vInicio += "Folio: ".Length;
                    int vFin = pText.IndexOf(" ", vInicio);
                    // If the token up to the space contains a line break, the end moves back to
                    // that break, so the next line's first word is not included.
                    if (pText.Substring(vInicio, vFin - vInicio).Contains("\n"))
                        vFin = pText.IndexOf("\n", vInicio);
                    vFolio = pText.Substring(vInicio, vFin - vInicio).Replace(".", "");
                }
                
                return vFolio.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same token rule as ObtenerFolio, for 'Tomo: ' and then 'TOMO: ', with no check for a
        /// line break. The upper-case form also drops commas, so 'TOMO: 2.345, Libro' gives '2345'.
        /// </summary>
        private string ObtenerTomo(string pText)

        {
            string vTomo = "";
            try
            {
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    int vInicio = pText.IndexOf("Tomo: ");
                    vInicio += "Tomo: ".Length;
                    int vFin = pText.IndexOf(" ", vInicio);
                    vTomo = pText.Substring(vInicio, vFin - vInicio).Replace(".", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    int vInicio = pText.IndexOf("TOMO: ");
                    vInicio += "TOMO: ".Length;
                    int vFin = pText.IndexOf(" ", vInicio);
                    vTomo = pText.Substring(vInicio, vFin - vInicio).Replace(".", "").Replace(",","");
                }

                return vTomo.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Token after 'Libro: ' up to the next space, periods removed. Returns empty when the
        /// label is absent, which triggers the whole-note retry.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string vLibro = "";

            try
            {
                if (pText.IndexOf("Libro: ") != -1)
                {
                    int vInicio = pText.IndexOf("Libro: ");
                    vInicio += "Libro: ".Length;
                    int vFin = pText.IndexOf(" ", vInicio);
                    vLibro = pText.Substring(vInicio, vFin - vInicio).Replace(".", "");
                }

                return vLibro.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the charges block, the text after the CARGAS banner up to the next run of 42
        /// underscores, with all underscores removed. If there is no banner it returns
        /// FincaLibreCargas when "Libre de cargas" ends a line, or DatoNoHallado otherwise.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string vBloque = "";


            try
            {
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1)
                {
                    int vInicio = pText.IndexOf("_______________________ CARGAS _______________________");
                    vInicio += "_______________________ CARGAS _______________________".Length;
                    int vFin = pText.IndexOf("__________________________________________", vInicio);
                    vBloque = pText.Substring(vInicio, vFin - vInicio).Replace("_", "");
                }
                else
                {
                    if (pText.IndexOf("Libre de cargas\n") != -1)
                    {
                        vBloque = FincaLibreCargas;
                    }
                    else
                        vBloque = DatoNoHallado;
                   
                }
                return vBloque.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // A banner with no closing underscore run makes Substring throw. This returns
                // DatoNoHallado, so ExtraerCargas adds its single placeholder charge.
                return DatoNoHallado;
            }
            
        }

        /// <summary>
        /// Splits the charges text into one string per charge. It first removes boilerplate
        /// headings and joins some wrapped lines. If the text starts with '- Carga de procedencia
        /// por' it splits on that marker; otherwise it splits on sentence ends ('.\n') and then at
        /// lines that begin with an upper-case DefinicionTitulos title. A final pass trims each
        /// piece, joins continuation sentences to the previous charge, removes fixed boilerplate
        /// and leading labels, and drops single-word pieces.
        /// </summary>
        private System.Collections.Generic.List<string> SepararBloqueCargas(string pText)
        {
            
            try
            {
                
                List<string> vResult = new List<string>();
                List<string> vSepBloqueCargas = new List<string>();
                // 'CENTIMOS-' followed by a newline loses both the hyphen and the break.
                // 'PESETAS-' keeps its hyphen and loses only the break. Either way, an amount
                // wrapped across lines stays in one sentence for the '.\n' split.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                // These headings and notes are deleted so they neither become a piece of their own
                // nor stay at the front of a charge.
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:","");
                // A line ending in a hyphen followed by a line starting with one is merged into a
                // single hyphen.
                pText = pText.Replace("-\n-", "-");
                // First path: the block opens with the procedence marker, and each marker starts a
                // new part.
                if(pText.StartsWith("- Carga de procedencia por"))
                {
                    string[] s = {"- Carga de procedencia por"};
                vSepBloqueCargas = pText.Split(s, StringSplitOptions.RemoveEmptyEntries).ToList();
                // Parts that are only '-' and a newline are dropped. Each remaining part loses
                // everything up to and including its first period, for example '
                // SEGREGACION.\nHIPOTECA a favor' becomes 'HIPOTECA a favor'. A part with no
                // period keeps all its text, because IndexOf gives -1 and Substring starts at 0.
                vSepBloqueCargas = vSepBloqueCargas.Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();


                foreach (string vSepBloqueCarga in vSepBloqueCargas)
                {
                    #region
                    string vCarga = vSepBloqueCarga;
                    List<int> vInicios = new List<int>();
                    bool vSeparar = false;
                    int vInicio = 0;
                    if (vCarga.StartsWith("- Carga de procedencia por"))
                    {
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            vInicio = 0;
                            bool vSalir = true;
                            while (vSalir)
                            {
                                if (vCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    vInicio = vCarga.IndexOf("\n" + DefinicionTitulos[i], vInicio, StringComparison.CurrentCultureIgnoreCase);
                                else if (vCarga.IndexOf("\n " + DefinicionTitulos[i] + " ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    vInicio = vCarga.IndexOf("\n " + DefinicionTitulos[i], vInicio, StringComparison.CurrentCultureIgnoreCase);
                                else
                                    vInicio = 0;
                                if (vInicio != -1 && vInicio != 0)
                                {
                                    vInicios.Add(vInicio);
                                    vSeparar = true;
                                    vInicio += 2;
                                }
                                else
                                    vSalir = false;
                            }
                        }
                        if (!vSeparar)
                            vResult.Add(vCarga);
                        else
                        {

                            vInicios.Add(0);
                            vInicios = vInicios.Cast<int>().OrderBy(i => i).ToList();

                            for (int i = 0; i <= vInicios.Count - 1; i++)
                            {
                                vInicio = vInicios[i];
                                int vFin = 0;
                                if (i < vInicios.Count - 1)
                                    vFin = vInicios[i + 1];
                                else
                                    vFin = vCarga.Length;
                                vResult.Add(vCarga.Substring(vInicio, vFin - vInicio));
                            }
                        }
                    }
                    else
                    {
                        // Each part is split again on '.\n'. Each sentence either starts a new
                        // charge or is appended to the last one.
                        string[] vSeparadorPuntos = { ".\n" };
                        List<string> vCargasSeparadasPuntos = vCarga.Split(vSeparadorPuntos, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (var vCargasSeparacionPuntos in vCargasSeparadasPuntos)
                        {
                            // Sentences starting "Constituida en", "Advertida de la falta", "PLAZO
                            // de vencimiento final" or "Formalizada mediante escritura" continue
                            // the previous charge and are appended to it. If one comes first,
                            // vResult is empty and the index -1 throws, so the whole split returns
                            // the block as a single piece.
                            if (vCargasSeparacionPuntos.StartsWith("Constituida en", StringComparison.CurrentCultureIgnoreCase))
                            {
                                vResult[vResult.Count - 1] = vResult[vResult.Count - 1] + String.Format(". {0}", vCargasSeparacionPuntos);
                            }
                            else if (vCargasSeparacionPuntos.StartsWith("Advertida de la falta", StringComparison.CurrentCultureIgnoreCase))
                            {
                                vResult[vResult.Count - 1] = vResult[vResult.Count - 1] + String.Format(". {0}", vCargasSeparacionPuntos);

                            }
                            else if (vCargasSeparacionPuntos.StartsWith("PLAZO de vencimiento final", StringComparison.CurrentCultureIgnoreCase))
                            {
                                vResult[vResult.Count - 1] = vResult[vResult.Count - 1] + String.Format(". {0}", vCargasSeparacionPuntos);

                            }
                            else if (vCargasSeparacionPuntos.StartsWith("Formalizada mediante escritura", StringComparison.CurrentCultureIgnoreCase))
                            {
                                vResult[vResult.Count - 1] = vResult[vResult.Count - 1] + String.Format(". {0}", vCargasSeparacionPuntos);
                            }
                            else
                            {
                                // The test is greater than 1, so a sentence that starts with the
                                // liquidation phrase stays whole. Otherwise the text before the
                                // phrase and the text from the phrase on become two separate
                                // charges.
                                if (vCargasSeparacionPuntos.IndexOf("LIQUIDACION O LIQUIDACIONES", StringComparison.CurrentCultureIgnoreCase) > 1)
                                {
                                    int vIndexOfLiquidacion = vCargasSeparacionPuntos.IndexOf("LIQUIDACION O LIQUIDACIONES", StringComparison.CurrentCultureIgnoreCase);
                                    vResult.Add(vCargasSeparacionPuntos.Substring(0, vIndexOfLiquidacion));
                                    vResult.Add(vCargasSeparacionPuntos.Substring(vIndexOfLiquidacion));

                                }
                                else
                                {
                                    
                                        vResult.Add(vCargasSeparacionPuntos);
                                }

                            }
                        }
                    } 
                    #endregion
                }
            }
           
                else
                {
                    // Second path: the whole block is split into sentences on '.\n'.
                    string[] s = { ".\n" };
                    List<string> vCargasSeparadasPuntos = pText.Split(s, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (var vCargasSeparacionPuntos in vCargasSeparadasPuntos)
                    {
                        #region

                        // The empty procedence marker is removed, and the period consumed by the
                        // split is added back. Every sentence therefore ends with '.'.
                        var vCarga = vCargasSeparacionPuntos.Replace("- Carga de procedencia por .","").Trim()+".";
                        // The presence test upper-cases both sides and looks anywhere in the
                        // sentence. The cuts below, however, happen only where a newline,
                        // optionally followed by 'Una ', is followed by the title in upper case. A
                        // title mentioned in the middle of a line gives no cut.
                        if (DefinicionTitulos.Select(titulo => titulo.ToUpper()).ToList().Where(titulo => vCargasSeparacionPuntos.ToUpper().Contains(titulo.ToUpper())).ToList().Count > 0)
                        {
                            #region
                            List<int> vInicios = new List<int>();
                            foreach (var vTitulo in DefinicionTitulos.ToList())
                            {
                                int vInicio = 0;
                                bool vSalir = true;
                                while (vSalir)
                                {
                                    // Every offset found is recorded, and the search resumes one
                                    // character later. Each occurrence of each title is therefore
                                    // collected.
                                    if (vCarga.IndexOf("\n" + vTitulo.ToUpper(), vInicio) != -1)
                                    {
                                        vInicio = vCarga.IndexOf("\n" + vTitulo.ToUpper(), vInicio);
                                        vInicios.Add(vInicio);
                                        vInicio++;
                                    }
                                    else if (vCarga.IndexOf("\nUna "+vTitulo.ToUpper(), vInicio) != -1)
                                    {
                                        vInicio = vCarga.IndexOf("\nUna " + vTitulo.ToUpper(), vInicio);
                                        vInicios.Add(vInicio);
                                        vInicio++;
                                    }
                                    else
                                        vSalir = false;
                                }
                            }
                            if (vInicios.Count > 0)
                            {
                                // Offset 0 is added so that the text before the first title
                                // becomes a piece of its own.
                                if (!vInicios.Contains(0))
                                    vInicios.Add(0);
                                vInicios = vInicios.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                // Each pair of neighbouring offsets bounds one piece, and the last
                                // piece runs to the end of the sentence.
                                for (int i = 0; i <= vInicios.Count - 1; i++)
                                {
                                    int vInicio = vInicios[i];
                                    int vFin = 0;
                                    if (i < vInicios.Count - 1)
                                        vFin = vInicios[i + 1];
                                    else
                                        vFin = vCarga.Length;
                                    // Pieces that mention a source property number, 'ASIENTO:' or
                                    // 'TOMO:' are left out of the result.
                                    if (vCarga.Substring(vInicio, vFin - vInicio).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                        && vCarga.Substring(vInicio, vFin - vInicio).IndexOf("ASIENTO:") == -1
                                        && vCarga.Substring(vInicio, vFin - vInicio).IndexOf("TOMO:") == -1)
                                    {
                                        // A piece starting with 'Constituida' is joined with a
                                        // space to the previous entry. If there is none yet, the
                                        // index -1 throws and the method falls back to returning
                                        // the whole block.
                                        if (vCarga.Substring(vInicio, vFin - vInicio).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                            vResult[vResult.Count - 1] = vResult[vResult.Count - 1] + " " + vCarga.Substring(vInicio, vFin - vInicio);
                                        else
                                            vResult.Add(vCarga.Substring(vInicio, vFin - vInicio));
                                    }
                                }
                            }
                            else
                                vResult.Add(vCarga);
                            #endregion
                        }
                        else
                            vResult.Add(vCarga);
                        #endregion
                    }
                }
                // Final pass. Each piece is trimmed and checked against a chain of rules, and only
                // the first rule that matches applies. That chain: cuts a procedence lead-in,
                // joins continuation sentences, removes the expired-entries note, a lone '-
                // cedula.' and dash headings, strips leading labels, and empties single-word
                // pieces. Empty results are not added.
                List<string> vCargas=new List<string>();
                for(int i = 0; i< vResult.Count(); i++)
                {
                    string vCargaAux = vResult[i].Trim();
                    // A leading procedence phrase is cut off. If what remains starts with a
                    // newline, two characters are skipped before trimming, and a leading ')' is
                    // also removed. When the phrase occurs later in the piece, the piece is cut
                    // one character before it instead. A piece ending in ')' is cut at its last
                    // period, for example 'HIPOTECA ... EUROS. (Inscripción 3ª)' becomes 'HIPOTECA
                    // ... EUROS'.
                    if (vCargaAux.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int vIndex = "Por razón de su procedencia, la siguiente carga:".Length;
                        vCargaAux = vCargaAux.Substring(vIndex);
                        if (vCargaAux.StartsWith("\n"))
                            vCargaAux = vCargaAux.Substring(2).Trim();
                        if (vCargaAux.StartsWith(")"))
                            vCargaAux = vCargaAux.Substring(1).Trim();
                    }
                    else if(vCargaAux.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        vCargaAux = vResult[i].Substring(0,vResult[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (vCargaAux.EndsWith(")"))
                        vCargaAux = vResult[i].Substring(0, vResult[i].LastIndexOf("."));
                    else if (vCargaAux.StartsWith("Según nota al margen") || vCargaAux.StartsWith("hipoteca fue ") || vCargaAux.StartsWith("En relación con el préstamo") ||vCargaAux.StartsWith("En relación al préstamo")||
                        vCargaAux.StartsWith("PLAZO de vencimiento final", StringComparison.CurrentCultureIgnoreCase)||vCargaAux.StartsWith("Mediante escritura autorizada", StringComparison.CurrentCultureIgnoreCase)
                        ||vCargaAux.StartsWith("EL PLAZO", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Continuation sentences are appended to the last kept charge with no
                        // separator. If no charge has been kept yet, the index is -1 and the
                        // exception sends the method to its whole-block fallback.
                        vCargas[vCargas.Count - 1] = vCargas[vCargas.Count - 1] + vCargaAux;
                        vCargaAux = string.Empty;
                    }
                    else if (vCargaAux.StartsWith("Formalizada mediante", StringComparison.CurrentCultureIgnoreCase) || vCargaAux.StartsWith("Vencimiento final", StringComparison.CurrentCultureIgnoreCase)
                        ||vCargaAux.StartsWith("Formalizada en escritura", StringComparison.CurrentCultureIgnoreCase) ||vCargaAux.StartsWith("De conformidad al artículo", StringComparison.CurrentCultureIgnoreCase)
                        ||vCargaAux.StartsWith("Constituida en la inscripción", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // A second group of continuation openings, handled the same way as the
                        // group above.
                        vCargas[vCargas.Count - 1] = vCargas[vCargas.Count - 1] + vCargaAux;
                        vCargaAux = string.Empty;
                    }
                    else if (vCargaAux.StartsWith("La eficacia de la hipoteca", StringComparison.CurrentCultureIgnoreCase)||
                        vCargaAux.StartsWith("Una vez finalizado el periodo de carencia", StringComparison.CurrentCultureIgnoreCase)||
                        vCargaAux.StartsWith("Ambas partes reconocen", StringComparison.CurrentCultureIgnoreCase)||
                        vCargaAux.StartsWith("Sujeto a las cláusulas de", StringComparison.CurrentCultureIgnoreCase)||
                        vCargaAux.StartsWith("TIPO DE INTERES", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // A third group of continuation openings, handled the same way.
                        vCargas[vCargas.Count - 1] = vCargas[vCargas.Count - 1] + vCargaAux;
                        vCargaAux = string.Empty;
                    }
                    else if (vCargaAux.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        vCargaAux = string.Empty;
                    else if (vCargaAux.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        vCargaAux = vCargaAux.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (vCargaAux == "- cedula.")
                        vCargaAux = string.Empty;
                    else if (vCargaAux.Contains("- LIMITACION URBANISTICA."))
                        vCargaAux = vCargaAux.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (vCargaAux.Contains("- SERVIDUMBRE."))
                        vCargaAux = vCargaAux.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (vCargaAux.Contains("- AFECCIÓN."))
                        vCargaAux = vCargaAux.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (vCargaAux.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // For these dash headings, the keyword count decides. Split gives more
                        // than two parts only when the keyword occurs at least twice with text
                        // around it, and then the heading is deleted. Otherwise the heading is
                        // kept without its dash, so the piece still starts with its title.
                        // Example: '- HIPOTECA. A favor de X' splits into two parts and becomes
                        // 'HIPOTECA. A favor de X'.
                        string[] s = { "DISTRIBUCION HIPOTECA" };
                        if(vCargaAux.Split(s,StringSplitOptions.RemoveEmptyEntries).Length>2)
                            vCargaAux = vCargaAux.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            vCargaAux = vCargaAux.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (vCargaAux.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] s = { "MODIFICACION HIPOTECA" };
                        if(vCargaAux.Split(s, StringSplitOptions.RemoveEmptyEntries).Length>2)
                            vCargaAux = vCargaAux.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            vCargaAux = vCargaAux.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();

                    }
                    else if (vCargaAux.Contains("- HIPOTECA."))
                    {
                        string[] s = { "HIPOTECA" };
                        if(vCargaAux.Split(s, StringSplitOptions.RemoveEmptyEntries).Length>2)
                            vCargaAux = vCargaAux.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            vCargaAux = vCargaAux.Replace("- HIPOTECA.", "HIPOTECA.").Trim();


                    }
                    else if (vCargaAux.Contains("SERVIDUMBRE:"))
                    {
                        // More than one part needs text on both sides of the keyword, or a second
                        // occurrence; the label is then removed. Otherwise only the colon is
                        // dropped. Example: 'SERVIDUMBRE: de paso' splits into one part and
                        // becomes 'SERVIDUMBRE de paso'.
                        string[] s = { "SERVIDUMBRE" };
                        if (vCargaAux.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            vCargaAux = vCargaAux.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            vCargaAux = vCargaAux.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (vCargaAux.Contains("AFECCION:"))
                    {
                        // The split here includes the colon. More than two parts, or a piece that
                        // also contains ': Afección', removes every label. Otherwise only the
                        // colon is dropped.
                        string[] s = { "AFECCION:" };

                        if (vCargaAux.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            vCargaAux = vCargaAux.Replace("AFECCION:", string.Empty).Trim();
                        else if (vCargaAux.Contains(": Afección"))
                            vCargaAux = vCargaAux.Replace("AFECCION:", string.Empty).Trim();
                        else
                            vCargaAux = vCargaAux.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (vCargaAux.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || vCargaAux.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // A note that the previous mortgage's terms were changed, with or without
                        // a dash, is appended to the previous charge.
                        vCargas[vCargas.Count - 1] = vCargas[vCargas.Count - 1] + vCargaAux;
                        vCargaAux = string.Empty;
                    }
                    else if (vCargaAux.StartsWith("Afección"))
                    {
                        // A leading 'Afección', 'Hipoteca' or 'Servidumbre' is removed only when
                        // the split gives more than one part, which needs a second occurrence.
                        // Example: 'Hipoteca a favor de X. Hipoteca constituida' becomes 'a favor
                        // de X. Hipoteca constituida'. A piece that mentions the word once keeps
                        // it.
                        string[] s = { "Afección" };

                        if (vCargaAux.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            vCargaAux = vCargaAux.Remove(0, "Afección".Length).Trim();
                    }
                    else if (vCargaAux.StartsWith("Hipoteca"))
                    {
                        string[] s = { "Hipoteca" };
                        if (vCargaAux.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            vCargaAux = vCargaAux.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (vCargaAux.StartsWith("Servidumbre"))
                    {
                        string[] s = { "Servidumbre" };
                        if (vCargaAux.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            vCargaAux = vCargaAux.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (!(vCargaAux.Split(new char[] { ' ' }).Count() > 1))
                        vCargaAux = string.Empty;
                    // A piece that matched no rule and has no space is emptied by the last rule,
                    // so it is not added here.
                    if(vCargaAux.Length > 0)
                    vCargas.Add(vCargaAux);
                }
                return vCargas;
            }
            catch (Exception)
            {
                // Runs on any exception, including the index -1 when a continuation has no
                // previous charge. The whole block, with the boilerplate already removed above,
                // becomes a single charge.
                return new List<string>() { pText.Trim() };
            }

        }

        /// <summary>
        /// True when HIPOTECA, in any case, is followed by a space, period, comma, colon or
        /// newline, or when 'hipoteca constituída' occurs. The whole piece is searched, so a
        /// mention anywhere counts. 'Hipotecas' alone gives false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool vHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                vHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                vHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                vHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                vHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                vHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                vHipoteca = true;

            return vHipoteca;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string vTitulo = "";

            try
            {
                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                {
                    // A title found at index 0 to 3 wins at once, in table order, ahead of any
                    // title chosen so far.
                    if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                    {
                        vTitulo = DefinicionTitulos[i].ToUpper();
                        break;
                    }

                    // Otherwise the title whose first occurrence comes earliest is kept. The
                    // strict comparison gives ties to the one listed first. The stored title is
                    // upper-cased but searched ignoring case, so the comparison still works.
                    if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        if (vTitulo == String.Empty)
                            vTitulo = DefinicionTitulos[i].ToUpper();
                        else
                        {
                            int vIndexCargaAcuarlPlazo = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                            int vIndexNuevoPlazo = pText.IndexOf(vTitulo, StringComparison.CurrentCultureIgnoreCase);
                            if (vIndexCargaAcuarlPlazo < vIndexNuevoPlazo)
                                vTitulo = DefinicionTitulos[i].ToUpper();
                        }
                    }
                        
                }
                // IndexOf here is case-sensitive. If 'AFECTA' appears at index 1 to 14, the result
                // becomes 'AFECCION'; -1 and index 0 are both excluded. A piece with no known
                // title and no such mention returns an empty string.
                if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                    vTitulo = "AFECCION";


                return vTitulo.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Finds the notary of one charge by trying phrase patterns in a fixed order; only the
        /// first pattern present runs. When none appears, the ownership notaries are looked for in
        /// the charge text. At the end, anything from 'el día' on is dropped and the don/doña title
        /// words are removed.
        /// </summary>
        private String ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string vNotario = "";

            try
            {
                // Appending a period means the period searches below always find an end after any
                // start inside the text.
                pText = pText.Replace("\n", " ") + ".";

                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Example: 'Notario don NOMBRE APELLIDO, de LUGAR' gives 'NOMBRE APELLIDO'.
                    // With no comma, the value runs to the next period.
                    int vInicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "Notario don ".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    if (vFin == -1)
                        vFin = pText.IndexOf(".", vInicio);
                    vNotario = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Notaria de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Each spelling is searched in the lower-cased text, ignoring case.
                    // Lower-casing keeps the length, so the index is valid in pText. The start
                    // then skips 10 characters, which is the length of both 'notario de' and
                    // 'Notaria de'.
                    int vInicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    if (vInicio == -1)
                        vInicio = pText.ToLower().IndexOf("Notario de", StringComparison.CurrentCultureIgnoreCase);
                    if (vInicio==-1)
                        vInicio = pText.ToLower().IndexOf("Notaria de", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "notario de".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    int vFin2 = pText.IndexOf(",", vInicio);
                    // If the first period comes before the first comma, or there is no comma, the
                    // text up to the period is taken. Otherwise the text up to the comma is taken.
                    if (vFin2 == -1 || (vFin < vFin2 && vFin!=-1))
                        vNotario = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else
                    {
                        vNotario = pText.Substring(vInicio, vFin2 - vInicio).Trim();
                        // A comma piece of 18 characters or fewer containing 'de', or under 10
                        // characters, or containing one fixed town name, is replaced by the next
                        // comma-delimited segment. Example: 'Notario de VILLA, NOMBRE APELLIDO, el
                        // día X' first gives 'VILLA', which is under 10, so the value becomes
                        // 'NOMBRE APELLIDO'.
                        if (vNotario.Length <= 18 && vNotario.Contains("de") || vNotario.Length < 10 || vNotario.ToUpper().Contains("CASTELLAR DEL VALL"))
                        {
                            vFin2++;
                            int vFin3= pText.IndexOf(",", vFin2);
                            if (vFin3 == -1)
                                vFin3 = pText.IndexOf(".", vFin2);
                            vNotario = pText.Substring(vFin2, vFin3 - vFin2).Trim();
                        }
                            
                    }
                    // If one of four fixed names still appears inside the value, everything up to
                    // and including it is dropped and only what follows is kept.
                    if (vNotario.IndexOf("BRIVETRO", StringComparison.CurrentCultureIgnoreCase) != -1)
                        vNotario = vNotario.Substring(vNotario.IndexOf("BRIVETRO", StringComparison.CurrentCultureIgnoreCase) + "Brivetro".Length);
                    if (vNotario.IndexOf("BARCELONA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        vNotario = vNotario.Substring(vNotario.IndexOf("BARCELONA", StringComparison.CurrentCultureIgnoreCase) + "Barcelona".Length);
                    if (vNotario.IndexOf("TERRASSA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        vNotario = vNotario.Substring(vNotario.IndexOf("TERRASSA", StringComparison.CurrentCultureIgnoreCase) + "Terrassa".Length);
                    if (vNotario.IndexOf("CASTELLAR DEL VALL", StringComparison.CurrentCultureIgnoreCase) != -1)
                        vNotario = vNotario.Substring(vNotario.IndexOf("CASTELLAR DEL VALLÉS", StringComparison.CurrentCultureIgnoreCase) + "Castellar del Valles".Length);
                    // Values longer than LongitudMaximaNotario are cut before the first lower-case
                    // 'y'.
                    if (vNotario.Length > LongitudMaximaNotario)
                    {
                        if (vNotario.IndexOf("y") != -1)
                            vNotario = vNotario.Substring(0, vNotario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("ante su notario", StringComparison.CurrentCultureIgnoreCase);
                    if (vInicio == -1)
                        vInicio = pText.IndexOf("ante su Notario", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "ante su notario".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    // This pattern is used only when a comma follows within two characters, as in
                    // 'ante su notario, NOMBRE APELLIDO, el'. The name then runs to the earlier of
                    // the next comma and period. Otherwise the value stays empty and no later
                    // pattern is tried.
                    if (vFin - vInicio < 2)
                    {
                        vInicio = vFin+1;
                        int vFin1 = pText.IndexOf(".", vInicio);
                        int vFin2 = pText.IndexOf(",", vInicio);
                        if ((vFin2 < vFin1 && vFin2!=-1) || vFin2!=-1 && vFin1==-1)
                            vNotario = pText.Substring(vInicio, vFin2 - vInicio); //Ok
                        else
                            vNotario = pText.Substring(vInicio, vFin1 - vInicio); //Ok
                    }
                    
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // Example: 'autorizada por NOMBRE APELLIDO, el' gives 'NOMBRE APELLIDO'. The
                    // value always ends at the next comma.
                    int vInicio = pText.IndexOf("autorizada por ");
                    vInicio += "autorizada por ".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    vNotario = pText.Substring(vInicio, vFin - vInicio);
                    // If the piece holds 'notario de', the name is taken from the next
                    // comma-delimited segment. If no further comma follows, it is taken from the
                    // text after 'notario de'.
                    if (vNotario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vFin++;
                        int vFin2 = pText.IndexOf(",",vFin);
                        if (vFin2 != -1)
                            vNotario = pText.Substring(vFin, vFin2 - vFin);
                        else
                            vNotario = vNotario.Substring(vNotario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int vInicio = pText.IndexOf("autorizada en ");
                    // 'por' may be anywhere after the clause. The value runs from it to the next
                    // comma.
                    vInicio = pText.IndexOf("por", vInicio);
                    if (vInicio != -1)
                    {
                        vInicio += "por".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        vNotario = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    }   
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    // Catalan form: the name is the segment between the first and second comma
                    // after 'notari de'.
                    vInicio = pText.IndexOf(",", vInicio)+1;
                    int vFin = pText.IndexOf(",", vInicio);
                    if (vFin!=-1)
                        vNotario = pText.Substring(vInicio, vFin - vInicio).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "notario ".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    // The appended period guarantees that vFin1 is found, so the value ends at the
                    // comma only when it comes first.
                    if (vFin != -1 && vFin < vFin1)
                        vNotario = pText.Substring(vInicio, vFin - vInicio); //Ok
                    else
                        vNotario = pText.Substring(vInicio, vFin1 - vInicio); //Ok
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "notario,".Length;
                    // Takes exactly the first three words after 'notario,'. With fewer than three
                    // words the indexing throws and the error sentence is returned.
                    string[] vPalabrasNotario = pText.Substring(vInicio).Trim().Split(' ');
                    vNotario = vPalabrasNotario[0] + " " + vPalabrasNotario[1] + " " + vPalabrasNotario[2];
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "notari".Length;
                    // Keeps leading words that equal their upper-case form, so all-capital words
                    // and words without letters, and stops at the first other word. Example:
                    // 'Notari NOMBRE APELLIDO del' gives ' NOMBRE APELLIDO'.
                    string[] vPalabrasNotario = pText.Substring(vInicio).Trim().Split(' ');
                    foreach (var vPalabraNotario in vPalabrasNotario)
                    {
                        if (vPalabraNotario == vPalabraNotario.ToUpper())
                            vNotario = vNotario + " " + vPalabraNotario;
                        else
                            break;
                    }
                    
                }
                
                else
                {
                    string[] vNotarios = {" , "};
                    // Fallback when no notary phrase exists. pNotarioTitularidad is split on ' ,
                    // ', and each ownership notary found verbatim in the charge is taken. A later
                    // match overwrites an earlier one.
                    List<string> pNotarios = pNotarioTitularidad.Split(vNotarios, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (string pNotario in pNotarios)
                    {
                        if (pText.Replace("\n", " ").IndexOf(pNotario)!=-1)
                        vNotario = pNotario; //Ok
                    }
                }
                // Example: 'NOMBRE APELLIDO el día X' becomes 'NOMBRE APELLIDO '.
                if (vNotario.Contains("el día"))
                    vNotario = vNotario.Substring(0, vNotario.IndexOf("el día"));
                // All three casings of the title words are removed as substrings wherever they
                // occur in the value.
                vNotario = vNotario.Replace("DON", "").Replace("DOÑA", "");
                vNotario = vNotario.Replace("don", "").Replace("doña", "");
                vNotario = vNotario.Replace("Don","").Replace("Doña","");
                return vNotario.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extracts the principal amount as written in the charge. Phrase families are tried in
        /// priority order, and the first one present sets the start and end. A result longer than
        /// LongitudMaximaImporte is then cut down to its trailing all-upper-case words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string vCapital = "";

            try
            {
                if (pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("principal del préstamo de", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "principal del préstamo de".Length;
                    // The end is 'de principal' when present, else the next comma, else the next
                    // period. Example: 'principal del préstamo de CIEN MIL EUROS de principal'
                    // gives ' CIEN MIL EUROS ', trimmed at return.
                    int vFin = pText.IndexOf("de principal", vInicio);

                    if (vFin == -1)
                        vFin = pText.IndexOf(",", vInicio);

                    if (vFin == -1)
                        vFin = pText.IndexOf(".", vInicio);

                    vCapital = pText.Substring(vInicio, vFin - vInicio);
                }//Ok
                else if (pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The start is found in a copy with newlines turned into spaces, while the
                    // ends are searched in the original. The replacement is one character for one,
                    // so the offsets still match.
                    int vInicio = pText.Replace("\n", " ").IndexOf("préstamo de la cantidad de", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "préstamo de la cantidad de".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vCapital = pText.Substring(vInicio, vFin - vInicio);
                    else
                        vCapital = pText.Substring(vInicio, vFin1 - vInicio);

                } // Ok
                else if (pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.Replace("\n", " ").IndexOf("en GARANTIA del importe total de", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "en GARANTIA del importe total de".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vCapital = pText.Substring(vInicio, vFin - vInicio);
                    else
                        vCapital = pText.Substring(vInicio, vFin1 - vInicio);

                } // Ok
                else if (pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("quedando la responsabilidad hipotecaria", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "quedando la responsabilidad hipotecaria".Length;
                    // The start moves past the next 'en' after the phrase. Example: '...
                    // hipotecaria en TREINTA MIL EUROS, ...' gives ' TREINTA MIL EUROS'.
                    if (pText.IndexOf("en", vInicio) != -1)
                    {
                        vInicio = pText.IndexOf("en", vInicio);
                        vInicio += "en".Length;
                    }
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vCapital = pText.Substring(vInicio, vFin - vInicio);
                    else
                        vCapital = pText.Substring(vInicio, vFin1 - vInicio);

                }//Ok
                else if (pText.IndexOf("de principal") != -1)
                {
                    // Here 'de principal' is the end and vFin holds the start. 'cantidad de' is
                    // used when it comes before the end. Otherwise the start is, in order:
                    // 'quantitat de' if before the end, 'responder de', 'préstec de', 'préstec
                    // concedit de', 'reclamación de', 'en garantía de' with or without accent,
                    // 'préstamo concedido de', then ', de'.
                    int vFin = pText.IndexOf("cantidad de");
                    int vFin1 = pText.IndexOf("de principal");

                    if (vFin == -1 || vFin > vFin1)
                    {
                        vFin = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (vFin == -1 || vFin > vFin1)
                        {
                            vFin = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (vFin == -1)
                            {
                                vFin = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (vFin != -1)
                                    vFin += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vFin = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    vFin += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vFin = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    vFin += "reclamación de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vFin = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    vFin += "en garantía de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vFin = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    vFin += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vFin = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    vFin += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    vFin = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    vFin += ", de".Length;
                                }
                            }
                            else
                                vFin += "responder de".Length;
                        }
                        else
                            vFin += "quantitat de".Length;
                        // When none of the start phrases is found, vFin stays -1 and the capital
                        // is left empty.
                        if(vFin!=-1)
                            vCapital = pText.Substring(vFin, vFin1 - vFin).Trim(); 
                    }
                    else if (vFin != -1 && vFin < vFin1)
                    {
                        // The amount lies between the two phrases. Example: 'la cantidad de CIEN
                        // MIL EUROS de principal' gives ' CIEN MIL EUROS '.
                        vFin += "cantidad de".Length;
                        vCapital = pText.Substring(vFin, vFin1 - vFin);
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.Replace("\n", " ").IndexOf("para responder de", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "para responder de".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vCapital = pText.Substring(vInicio, vFin - vInicio);
                    else
                        vCapital = pText.Substring(vInicio, vFin1 - vInicio);//Ok
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // 'de capital' is the end, and the start is after 'crédito de', else 'garantía
                    // de' or 'garantia de'. With none of them, vInicio stays -1 and nothing is
                    // assigned.
                    int vInicio = pText.IndexOf("crédito de");
                    int vFin = pText.IndexOf("de capital");
                    if (vInicio != -1)
                        vInicio += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            vInicio = pText.IndexOf("garantía de");
                            vInicio += "garantía de".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            vInicio = pText.IndexOf("garantia de");
                            vInicio += "garantia de".Length;
                        }
                    }
                    if (vInicio != -1)
                        vCapital = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // pText itself is made single-line here, so the start and end searches use the
                    // same offsets. The amount ends at the credit-limit phrase. It starts after
                    // 'hasta un máximo de' when that comes first, else after 'a) hasta', else
                    // after 'cantidad máxima de'.
                    pText = pText.Replace("\n", " ");
                    int vFin = pText.IndexOf("en concepto de límite del crédito");
                    int vInicio = pText.IndexOf("hasta un máximo de");
                    if (vInicio != -1 && vInicio < vFin)
                    {
                        vInicio += "hasta un máximo de".Length;
                        vCapital = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }
                    else if (pText.IndexOf("a) hasta") != -1)
                    {
                        vInicio = pText.IndexOf("a) hasta");
                        vInicio += "a) hasta".Length;
                        vCapital = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }
                    else if (pText.IndexOf("cantidad máxima de") != -1)
                    {
                        vInicio = pText.IndexOf("cantidad máxima de");
                        vInicio += "cantidad máxima de".Length;
                        vCapital = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }
                }
                else if (pText.Replace("\n", " ").IndexOf("cantidad de") != -1)
                {
                    // Generic form: the amount runs from 'cantidad de' to the earlier of the next
                    // comma and period.
                    pText = pText.Replace("\n", " ");
                    int vInicio = pText.IndexOf("cantidad de");
                    vInicio += "cantidad de".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vCapital = pText.Substring(vInicio, vFin - vInicio);
                    else
                        vCapital = pText.Substring(vInicio, vFin1 - vInicio);//Ok
                    vCapital = vCapital.Replace("\n", " ");
                }
                // Long values are rebuilt from the end, taking words right to left while each
                // equals its upper-case form. Example: 'la suma que resulte de CIEN MIL EUROS'
                // gives 'CIEN MIL EUROS'. Digits and punctuation count as upper case, so '100.000
                // EUROS' is kept whole.
                if (vCapital.Length > LongitudMaximaImporte)
                {
                    string[] vCacarteresCapital = vCapital.Split(' ');
                    string vNewCapital = String.Empty;
                    for (int i = vCacarteresCapital.Length - 1; i >= 0; i--)
                    {
                        if (vCacarteresCapital[i] == vCacarteresCapital[i].ToUpper())
                                vNewCapital = String.Format("{0} {1}", vCacarteresCapital[i], vNewCapital);
                        else
                            break;
                    }
                    vCapital = vNewCapital.Trim();
                }

                return vCapital.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Extracts the amount for costs and expenses from a charge. Each phrase family finds
        /// either the start and reads forward to a delimiter, or the end and searches backward for
        /// a start; the first family present wins. A standalone 'a' is removed from the result at
        /// the end.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string vCostas = "";

            try
            {
                // All searches use this single-line copy, so every offset below refers to pText1.
                string pText1 = pText.Replace("\n", " ");
                if (pText1.IndexOf("En concepto de costas y gastos") != -1)
                {
                    int vInicio = pText1.IndexOf("En concepto de costas y gastos");
                    vInicio += "En concepto de costas y gastos".Length;
                    // Example: 'En concepto de costas y gastos, el importe de MIL EUROS.' gives '
                    // MIL EUROS'. Without 'importe de', the value starts right after the phrase.
                    // The end is the next period.
                    if (pText1.IndexOf("importe de", vInicio) != -1)
                    {
                        vInicio = pText1.IndexOf("importe de", vInicio);
                        vInicio += "importe de".Length;
                    }
                    int vFin = pText1.IndexOf(".", vInicio,StringComparison.CurrentCultureIgnoreCase);
                    vCostas = pText1.Substring(vInicio, vFin - vInicio);
                }
                else if (pText1.IndexOf("para costas y gastos") != -1)
                {
                    int vFin = pText1.IndexOf("para costas y gastos");
                    // 'para costas y gastos' is the end. The start is the last 'intereses de
                    // demora' before it, narrowed to follow 'la cantidad de', 'y de' or 'y,'
                    // inside that span. Commas are then removed, as is a leading 'y'. Example:
                    // '... intereses de demora, y de DOS MIL EUROS para costas y gastos' gives
                    // 'DOS MIL EUROS'.
                    int vInicio = pText1.Substring(0,vFin).LastIndexOf("intereses de demora");
                    if (vInicio != -1 && vInicio < vFin)
                    {
                        vInicio += "intereses de demora".Length;
                        vCostas = pText1.Substring(vInicio, vFin - vInicio);
                        if (vCostas.Contains("la cantidad de"))
                            vCostas = vCostas.Substring(vCostas.IndexOf("la cantidad de")+"la cantidad de".Length);
                        else if (vCostas.Contains("y de"))
                            vCostas = vCostas.Substring(vCostas.IndexOf("y de")+"y de".Length);
                        else if (vCostas.Contains("y,"))
                            vCostas = vCostas.Substring(vCostas.IndexOf("y,")+"y,".Length).Trim();
                        vCostas = vCostas.Replace(",", "").Trim();
                        if (vCostas.StartsWith("y"))
                            vCostas = vCostas.Substring(1);
                    }
                    else
                    {
                        // Without 'intereses de demora', the start follows the last ', y' or the
                        // last 'la cantidad de' before the end. If neither exists, vInicio is
                        // still -1 and Substring throws.
                        if (pText1.Substring(0, vFin).LastIndexOf(", y")!=-1)
                        {
                            vInicio = pText1.Substring(0, vFin).LastIndexOf(", y");
                            vInicio += ", y".Length;
                        }
                        else if (pText1.Substring(0, vFin).LastIndexOf("la cantidad de") != -1)
                        {
                            vInicio = pText1.Substring(0, vFin).LastIndexOf("la cantidad de");
                            vInicio += "la cantidad de".Length;
                        }

                            
                        vCostas = pText1.Substring(vInicio, vFin - vInicio).Trim();
                    }
                }
                else if (pText1.IndexOf("para costas") != -1)
                {
                    // 'para costas' alone uses the same backward search. Without 'intereses de
                    // demora', the start follows the last 'de ' before the end.
                    int vFin = pText1.IndexOf("para costas");
                    int vInicio = pText1.Substring(0, vFin).LastIndexOf("intereses de demora");
                    if (vInicio == -1)
                    {
                        vInicio = pText1.Substring(0, vFin).LastIndexOf("de ");
                        if (vInicio != -1 && vInicio < vFin)
                            vInicio += "de ".Length;
                    }
                    else
                    {
                        vInicio += "intereses de demora".Length;
                        // After 'intereses de demora', the start moves to 'la cantidad de' or 'y
                        // de' only when one of them lies after it. An absent phrase gives -1,
                        // which fails the comparison.
                        if (vInicio < pText1.IndexOf("la cantidad de", vInicio))
                        {
                            vInicio = pText1.IndexOf("la cantidad de", vInicio);
                            vInicio += "la cantidad de".Length;
                        }
                        else if (vInicio < pText1.IndexOf("y de", vInicio))
                        {
                            vInicio = pText1.IndexOf("y de", vInicio);
                            vInicio += "y de".Length;
                        }
                    }

                    if(vInicio<vFin)
                    {
                        vCostas = pText1.Substring(vInicio, vFin - vInicio).Replace(",","").Trim(); //Ok
                        if (vCostas.StartsWith("y"))
                            vCostas = vCostas.Substring(1);
                    } 
                }
                else if (pText1.IndexOf("de costas y gastos") != -1)
                {
                    int vFin = pText1.IndexOf("de costas y gastos");
                    // The start follows the last 'de ' before 'de costas y gastos', and the value
                    // is cut just after 'EUROS' when that word appears. Example: 'la cantidad de
                    // MIL EUROS de costas y gastos' gives 'MIL EUROS'.
                    int vInicio = pText1.Substring(0, vFin).LastIndexOf("de ");
                    if (vInicio != -1 && vInicio < vFin)
                    {
                        vInicio += "de ".Length;
                        vCostas = pText1.Substring(vInicio, vFin - vInicio); //ok
                        if (vCostas.Contains("EUROS"))
                            vCostas = vCostas.Substring(0, vCostas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (pText1.IndexOf("per a costes") != -1)
                {
                    // Catalan 'per a costes': the value is the text after the last 'de ' before
                    // it.
                    int vFin = pText1.IndexOf("per a costes");
                    int vInicio = pText1.Substring(0, vFin).LastIndexOf("de ");
                    if (vInicio != -1 && vInicio < vFin)
                    {
                        vInicio += "de ".Length;
                        vCostas = pText1.Substring(vInicio, vFin - vInicio); //ok
                    }
                }
                else if (pText1.IndexOf("per costes") != -1)
                {
                    // Catalan 'per costes': the value is the text after the last 'quantitat de '
                    // before it.
                    int vFin = pText1.IndexOf("per costes");
                    int vInicio = pText1.Substring(0, vFin).LastIndexOf("quantitat de ");
                    if (vInicio != -1 && vInicio < vFin)
                    {
                        vInicio += "quantitat de ".Length;
                        vCostas = pText1.Substring(vInicio, vFin - vInicio); //ok
                    }
                }
                else if (pText1.IndexOf("costas y gastos judiciales") != -1)
                {
                    // Reads forward from the phrase up to and including the next 'euros' in any
                    // case.
                    int vInicio = pText1.IndexOf("costas y gastos judiciales");
                    vInicio += "costas y gastos judiciales".Length;
                    int vFin = pText1.IndexOf("euros", vInicio,StringComparison.CurrentCultureIgnoreCase);
                    vFin += "euros".Length;
                    vCostas = pText1.Substring(vInicio, vFin - vInicio);
                    
                }
                // The word boundaries mean only a standalone lower-case 'a' is removed. For
                // example, 'a MIL EUROS' becomes ' MIL EUROS', and letters inside words are
                // untouched.
                vCostas = Regex.Replace(vCostas, "\\ba\\b", "");
                return vCostas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the lender's name. Names containing BANCO, GARRILIX or CAJA are read up to the next
        /// comma. A few fixed names come next, then "AGENCIA", then "a favor de la entidad".
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string vBanco = "";
            try
            {
                // From here on pText holds no newline characters.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase)!=-1)
                {   
                    // The first keyword in priority order sets the start, even if another keyword
                    // occurs earlier in the text. With no comma after it, Substring throws and the
                    // error sentence is returned.
                    int vInicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase); //Ok
                    if (vInicio==-1)
                        vInicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (vInicio == -1)
                        vInicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    int vFin = pText.IndexOf(",", vInicio);
                    vBanco = pText.Substring(vInicio, vFin - vInicio);
                    // Values longer than LongitudMaximaDescripcionBanco are replaced by a fixed
                    // name when the text contains one of the listed names. Otherwise the long
                    // value goes on to the word filter below.
                    if(vBanco.Length>LongitudMaximaDescripcionBanco)
                    {
                        vFin = pText.IndexOf("\n", vInicio);
                        if (pText.Contains("BANCO HIPOTECARIO DE ESPAÑA"))
                            vBanco = "BANCO HIPOTECARIO DE ESPAÑA";
                        else if (vFin!=-1)
                            vBanco = pText.Substring(vInicio, vFin - vInicio);//Ok
                        else
                        {
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||
                            pText.Contains("BANCO DE BRIVETRO SA") || pText.Contains("BANCO DE BRIVETRO"))
                                vBanco = "BANCO BRIVETRO SA";
                        }
                        
                    }
                    
                }
                else if (pText.Contains("BANKINTER"))
                    vBanco = "BANKINTER SA"; //Ok
                else if (pText.Contains("DEUTSCHE"))
                    vBanco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA"; //Ok
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    int vInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA"); //Ok
                    int vFin = pText.IndexOf(",", vInicio);
                    vBanco = pText.Substring(vInicio, vFin - vInicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    vBanco = "INSTITUT CATALÀ DE FINANCES"; //Ok
                else if (pText.Contains("AGENCIA"))
                {
                    int vInicio = pText.IndexOf("AGENCIA");
                    int vFin = pText.IndexOf(",", vInicio);
                    vBanco = pText.Substring(vInicio, vFin - vInicio); //Ok
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    int vInicio = pText.IndexOf("a favor de la entidad");
                    vInicio += "a favor de la entidad".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    vBanco = pText.Substring(vInicio, vFin - vInicio); //Ok
                }

                // Everything from '; EN GARANTIA' on is dropped.
                if (vBanco.Contains("; EN GARANTIA"))
                    vBanco = vBanco.Substring(0, vBanco.IndexOf("; EN GARANTIA"));


                // Names longer than six words are rebuilt from their leading words that equal
                // their upper-case form, stopping at the first that does not. Example: 'BANCO A B
                // C D E de crédito' has eight words and becomes ' BANCO A B C D E', trimmed at
                // return.
                string[] vPalabras = vBanco.Split(' ');
                if(vPalabras.Length>6)
                {
                    vBanco = String.Empty;
                    for(int i = 0; i< vPalabras.Length; i++)
                    {
                        if (vPalabras[i] == vPalabras[i].ToUpper())
                            vBanco = vBanco + " " + vPalabras[i];
                        else
                            break;
                    }
                    
                }
                vBanco = vBanco.Replace("\n", " ");
                // A trailing semicolon is removed.
                if (vBanco.EndsWith(";"))
                    vBanco = vBanco.Remove(vBanco.LastIndexOf(";"));
                return vBanco.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Returns the deed date of a charge. It anchors on the last 'escritura', or the first
        /// Catalan 'escriptura'. If 'día' or 'dia' follows within 100 characters, the date is read
        /// from there. Otherwise fixed phrases are tried in order: 'escritura autorizada el',
        /// 'escritura autorizada por', 'escritura otorgada el', then the next 'el ' or 'fecha'
        /// after the anchor.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)

        {
            string vFechaEscritura = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int vInicio = pText.LastIndexOf("escritura");
                if (vInicio == -1 && pText.IndexOf("escriptura") != -1)
                    vInicio = pText.IndexOf("escriptura");
                if (vInicio != -1)
                {
                    bool vEliminarEscritura = true;
                    int vAux = -1;
                    // 'día' is searched anywhere after the anchor. If it is more than 100
                    // characters away, the date is not read from it.
                    if (pText.IndexOf("día", vInicio) != -1)
                        vAux = pText.IndexOf("día", vInicio);
                    else if (pText.IndexOf("dia", vInicio) != -1)
                        vAux = pText.IndexOf("dia", vInicio);

                    if (vAux == -1 || vAux - vInicio > 100)
                        vEliminarEscritura = false;
                    else
                        vInicio = vAux;
                    if (vEliminarEscritura)
                    {
                        
                        // Skips the three letters of 'día'. The end is the next period unless a
                        // comma comes first, or failing that ' que'. Example: 'escritura otorgada
                        // el día X, ante' gives ' X'.
                        vInicio += "día".Length;
                        int vFin = pText.IndexOf(".", vInicio);
                        if (vFin == -1 || vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
                            vFin = pText.IndexOf(",", vInicio);
                        else if (vFin == -1 || vFin > pText.IndexOf(" que", vInicio) && pText.IndexOf(" que", vInicio) != -1)
                            vFin = pText.IndexOf(" que", vInicio);
                        vFechaEscritura = pText.Substring(vInicio, vFin - vInicio); 
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)//Ok
                    {
                        vInicio = pText.IndexOf("escritura autorizada el");
                        vInicio += "escritura autorizada el".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        // A comma more than 100 characters away is ignored. The end then becomes
                        // 'por el notario', 'por la notaria' or the next period, in that order.
                        if (vFin - vInicio > 100)
                            vFin = -1;
                        if (vFin == -1)
                            vFin = pText.IndexOf("por el notario", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (vFin == -1)
                            vFin = pText.IndexOf("por la notaria", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (vFin == -1)
                            vFin = pText.IndexOf(".", vInicio);
                        vFechaEscritura = pText.Substring(vInicio, vFin - vInicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        vInicio = pText.IndexOf("escritura autorizada por");
                        // A 'fecha' within 100 characters gives the date up to 'que ha motivado',
                        // or else up to the next period.
                        if (pText.IndexOf("fecha",vInicio)!=-1 && pText.IndexOf("fecha", vInicio) - vInicio < 100)
                        {
                            vInicio = pText.IndexOf("fecha",vInicio);
                            if (vInicio != -1)
                            {
                                vInicio += "fecha".Length;
                                int vFin = pText.IndexOf("que ha motivado", vInicio);
                                if (vFin != -1) vFechaEscritura = pText.Substring(vInicio, vFin - vInicio); //Ok
                                else if (pText.IndexOf(".", vInicio) != -1)
                                {
                                    vFin = pText.IndexOf(".", vInicio);
                                    vFechaEscritura = pText.Substring(vInicio, vFin - vInicio); //Ok
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", vInicio) != -1)
                        {
                            // Without a nearby 'fecha', the text after ', el' is read to the next
                            // comma or period.
                            vInicio = pText.IndexOf(", el", vInicio);
                            vInicio += ", el".Length;
                            int vFin = pText.IndexOf(",", vInicio);
                            if (vFin == -1)
                                vFin = pText.IndexOf(".", vInicio);
                            vFechaEscritura = pText.Substring(vInicio, vFin - vInicio);
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1) //Ok
                    {
                        vInicio = pText.IndexOf("escritura otorgada el");
                        vInicio += "escritura otorgada el".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        if (vFin == -1)
                            vFin = pText.IndexOf("por el notario", vInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (vFin == -1)
                            vFin = pText.IndexOf(".", vInicio);
                        // If 'ante ' lies inside the chosen span, the date is cut before it.
                        // Periods are then removed from the value.
                        if (vFin == -1 || (pText.IndexOf("ante ", vInicio, vFin - vInicio) != -1 && vFin > pText.IndexOf("ante ", vInicio, vFin - vInicio)))
                            vFin = pText.IndexOf("ante ", vInicio, vFin - vInicio);
                        vFechaEscritura = pText.Substring(vInicio, vFin - vInicio);
                        vFechaEscritura = vFechaEscritura.Replace(".","");
                    }
                    else if (pText.IndexOf("el ", vInicio) != -1)
                    {
                        // Generic fallbacks: the next 'el ', or else the next 'fecha', after the
                        // anchor, each read to the next comma.
                        vInicio = pText.IndexOf("el ", vInicio);
                        vInicio += "el ".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        vFechaEscritura = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", vInicio) != -1)
                    {
                        vInicio = pText.IndexOf("fecha", vInicio);
                        vInicio += "fecha".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        vFechaEscritura = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }

                }
                // Trailing notary text picked up by the wider cuts is removed.
                if (vFechaEscritura.Contains("ante su Notario"))
                    vFechaEscritura = vFechaEscritura.Substring(0, vFechaEscritura.IndexOf("ante su Notario"));
                else if (vFechaEscritura.Contains("por el notario"))
                    vFechaEscritura = vFechaEscritura.Substring(0, vFechaEscritura.IndexOf("por el notario"));
                return vFechaEscritura.Trim();
            }
            catch(Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Returns the registration date of a charge. A labelled 'Inscripción:' followed by
        /// 'Fecha:' is read to the end of the line. Otherwise it anchors on the last 'inscripción'
        /// in any case, or the first 'inscripció'. From there it reads after 'fecha', 'data', 'día'
        /// or 'practicada el ', or else after a 'fecha' that comes before the anchor.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string vFechaInscripcion = "";

            try
            {

                // The appended period means the period searches below find an end after any start
                // within the text.
                pText = pText + ".";

                int vInicio;
                int vFin;
                if (pText.IndexOf("Inscripción:") != -1)
                {
                    // Only a 'Fecha:' after the label is used. If none follows, the result stays
                    // empty.
                    vInicio = pText.IndexOf("Inscripción:");
                    vInicio = pText.IndexOf("Fecha:", vInicio);
                    if (vInicio != -1)
                    {
                        vInicio += "Fecha:".Length;
                        vFin = pText.IndexOf("\n", vInicio);
                        if (vFin!=-1)
                            vFechaInscripcion = pText.Substring(vInicio, vFin - vInicio); //Ok
                        else
                            vFechaInscripcion = pText.Substring(vInicio);
                    } 
                }
                else
                {
                    // The last occurrence is used here, while ObtenerNumeroInscripcion uses the
                    // first.
                    vInicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (vInicio == -1)
                        vInicio = pText.IndexOf("inscripció");
                    if (vInicio != -1)
                    {
                        if (pText.IndexOf("fecha", vInicio) != -1)
                        {
                            vInicio = pText.IndexOf("fecha", vInicio);
                            // Skips 'fecha' plus one character. The end is the earlier of the next
                            // period and comma. Example: 'inscripción 3ª de fecha X, al folio'
                            // gives 'X'.
                            vInicio += "fecha ".Length;
                            vFin = pText.IndexOf(".", vInicio);
                            if (vFin == -1 || vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
                                vFin = pText.IndexOf(",", vInicio);
                            if (vFin == -1)
                                vFechaInscripcion = pText.Substring(vInicio); //Ok
                            else
                                vFechaInscripcion = pText.Substring(vInicio, vFin - vInicio);
                        }
                        else if (pText.IndexOf("data", vInicio) != -1)
                        {
                            vInicio = pText.IndexOf("data", vInicio);
                            // Catalan 'data' works the same way, with a newline as an extra
                            // fallback end.
                            vInicio += "data ".Length;
                            vFin = pText.IndexOf(".", vInicio);
                            if (vFin == -1 || vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
                                vFin = pText.IndexOf(",", vInicio);
                            if (vFin == -1)
                                vFin = pText.IndexOf("\n", vInicio);
                            if (vFin == -1)
                                vFechaInscripcion = pText.Substring(vInicio);
                            else
                                vFechaInscripcion = pText.Substring(vInicio, vFin - vInicio);
                        }
                        else if (pText.IndexOf("día", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            vInicio = pText.IndexOf("día", vInicio);
                            // Skips four characters, the length of 'dia ', then uses the same
                            // period, comma and newline rule.
                            vInicio += "dia ".Length;
                            vFin = pText.IndexOf(".", vInicio);
                            if (vFin == -1 || vFin > pText.IndexOf(",", vInicio) && pText.IndexOf(",", vInicio) != -1)
                                vFin = pText.IndexOf(",", vInicio);
                            if (vFin == -1)
                                vFin = pText.IndexOf("\n", vInicio);
                            if (vFin == -1)
                                vFechaInscripcion = pText.Substring(vInicio);
                            else
                                vFechaInscripcion = pText.Substring(vInicio, vFin - vInicio);
                        }
                        else if (pText.IndexOf("practicada el ", vInicio) != -1)
                        {
                            // Read to the earlier of comma and period. Line breaks become spaces,
                            // and anything from 'en el tomo' on is dropped.
                            vInicio = pText.IndexOf("practicada el ", vInicio);
                            vInicio += "practicada el ".Length;
                            int vFin1 = pText.IndexOf(",", vInicio);
                            int vFin2 = pText.IndexOf(".", vInicio);
                            if (vFin1 != -1 && vFin1 < vFin2)
                                vFechaInscripcion = pText.Substring(vInicio, vFin1 - vInicio); //Ok
                            else
                                vFechaInscripcion = pText.Substring(vInicio, vFin2 - vInicio);
                            vFechaInscripcion = vFechaInscripcion.Replace("\n", " ");
                            if (vFechaInscripcion.Contains("en el tomo"))
                                vFechaInscripcion = vFechaInscripcion.Substring(0, vFechaInscripcion.IndexOf("en el tomo"));
                        }
                        else
                        {
                            // Last resort: a 'fecha' placed before the anchor, read to the next
                            // comma or period.
                            if(pText.LastIndexOf("fecha") != -1)
                            {
                                int vIndice = pText.LastIndexOf("fecha");
                                if (vIndice < vInicio)
                                {
                                    vIndice += "fecha".Length;
                                    vFin = pText.IndexOf(",", vIndice);
                                    if (vFin == -1)
                                        vFin = pText.IndexOf(".", vIndice);
                                    vFechaInscripcion = pText.Substring(vIndice, vFin - vIndice);
                                }
                            }
                        }
                    }
                }

                return vFechaInscripcion.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        private string ObtenerNumeroInscripcion(string pText)
        {
            string vAsiento = "";

            try
            {
                int vInicio = -1;
                if (pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vInicio = pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    // Both literals are 11 characters long, the length of 'inscripción'. The
                    // Catalan branch below skips 10, the length of 'inscripció'.
                    vInicio+= "inscripcion".Length;
                }
                else if (pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    vInicio = pText.IndexOf("inscripció", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "inscripcio".Length;
                }
                if(vInicio!=-1)
                {
                    // The value runs through the next 'ª'. Example: 'inscripción 5ª' gives '5ª'.
                    // With no 'ª', IndexOf gives -1, vFin becomes 0 and the result stays empty.
                    int vFin = pText.IndexOf("ª", vInicio) + 1;
                    if (vFin>0)
                        vAsiento = pText.Substring(vInicio, vFin - vInicio);
                }
                return vAsiento.Trim();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the maturity date of a charge. Phrase families in Spanish and Catalan are tried
        /// in a fixed order, from the most specific ('última cuota el día') down to generic 'plazo'
        /// and 'vencimiento' forms, and the first present phrase decides. Most read from after the
        /// phrase to the earlier of the next comma and period.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string vFecha = "";
            try
            {
                #region

                // Newlines become spaces, so a phrase split across lines still matches.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                   pText.IndexOf("última cuota el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("última cuota el día", StringComparison.CurrentCultureIgnoreCase);
                    if (vInicio == -1)
                        vInicio = pText.IndexOf("última cuota el dia", StringComparison.CurrentCultureIgnoreCase);
                    // The unaccented literal has the same length as the accented forms, so the
                    // skip fits either spelling.
                    vInicio += "ultima cuota el dia".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("la última el día", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "la última el día".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); // Ok
                }
                else if (pText.IndexOf("última cuota el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Reached only when the ' día' and ' dia' forms are absent, since those are
                    // tested first. The value runs to the next period.
                    int vInicio = pText.IndexOf("última cuota el", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "última cuota el".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); // Ok

                }
                else if (pText.IndexOf("l'última el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("l'última el dia", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "l'última el dia".Length;
                    // From here on, most branches end at whichever of comma and period comes
                    // first.
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vFecha = pText.Substring(vInicio, vFin - vInicio);
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio);

                }
                else if (pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("la última el", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "la ultima el".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vFecha = pText.Substring(vInicio, vFin - vInicio); //Ok
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio); //Ok

                }
                else if (pText.IndexOf("el darrer el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("el darrer el dia", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "el darrer el dia".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vFin != -1 && vFin < vFin1)
                        vFecha = pText.Substring(vInicio, vFin - vInicio); //Ok
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio); //Ok

                }
                else if (pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("debiendo ser satisfecha el", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "debiendo ser satisfecha el".Length;
                    // Both ends are searched for a comma and are always equal. The value is the
                    // text up to the next comma, or stays empty if there is none. The 'se
                    // liquidará el día' branch below does the same.
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(",", vInicio);
                    if ((vFin != -1 && vFin < vFin1) || (vFin1 == -1 && vFin != -1))
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else if (vFin1 != -1)
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("se liquidará el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("se liquidará el día", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "se liquidará el día".Length;
                    int vFin = pText.IndexOf(",", vInicio);
                    int vFin1 = pText.IndexOf(",", vInicio);
                    if ((vFin != -1 && vFin < vFin1) || (vFin1 == -1 && vFin != -1))
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else if (vFin1 != -1)
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok

                }
                else if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "Vencimiento: El día".Length;
                    // The value runs to the next period.
                    int vFin = pText.IndexOf(".", vInicio);
                    vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok

                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1 )
                {
                    int vInicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "vencimiento final el día".Length;
                    int vFin = pText.IndexOf(".", vInicio);
                    vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("vencimiento final el",StringComparison.CurrentCultureIgnoreCase)!=-1)
                {
                    int vInicio = pText.IndexOf("vencimiento final el", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "vencimiento final el".Length;
                    int vFin1 = pText.IndexOf(".", vInicio);
                    int vFin = pText.IndexOf(",", vInicio);
                    // The comma is used when it comes before the period, or when no period
                    // follows.
                    if ((vFin != -1 && vFin < vFin1) || (vFin1 == -1 && vFin != -1))
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("con vencimiento el día", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "con vencimiento el día".Length;
                    int vFin1 = pText.IndexOf(".", vInicio);
                    int vFin = pText.IndexOf(",", vInicio);
                    if ((vFin != -1 && vFin < vFin1) || (vFin1 == -1 && vFin != -1))
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("finalizando el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("finalizando el", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "finalizando el".Length;
                    int vFin1 = pText.IndexOf(".", vInicio);
                    int vFin = pText.IndexOf(",", vInicio);
                    if ((vFin != -1 && vFin < vFin1) || (vFin1 == -1 && vFin != -1))
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("amortización tendrá lugar el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("amortización tendrá lugar el día", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "amortización tendrá lugar el día".Length;
                    int vFin1 = pText.IndexOf(".", vInicio);
                    int vFin = pText.IndexOf(",", vInicio);
                    if ((vFin != -1 && vFin < vFin1) || (vFin1 == -1 && vFin != -1))
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("PLAZO de hasta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int vInicio = pText.IndexOf("PLAZO de hasta", StringComparison.CurrentCultureIgnoreCase);
                    vInicio += "PLAZO de hasta".Length;
                    int vFin1 = pText.IndexOf(".", vInicio);
                    int vFin = pText.IndexOf(",", vInicio);
                    if ((vFin != -1 && vFin < vFin1) || (vFin1 == -1 && vFin != -1))
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                    else
                        vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The first 'plazo' is the anchor for 'termina el', which is read to the next
                    // comma. The other forms ('hasta el día', 'finaliza el día', 'vencerá el') are
                    // searched from the start of the text, not from the anchor.
                    int vInicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    vInicio = pText.IndexOf("termina el", vInicio);
                    if (vInicio != -1)
                    {
                        vInicio += "termina el".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Skips 12 characters, the length of both spellings. The period wins when
                        // it exists and comes before any comma.
                        vInicio = pText.IndexOf("hasta el día", StringComparison.CurrentCultureIgnoreCase);
                        if (vInicio == -1)
                            vInicio = pText.IndexOf("hasta el dia", StringComparison.CurrentCultureIgnoreCase);
                        vInicio += "hasta el dia".Length;
                        int vFin = pText.IndexOf(".", vInicio);
                        int vFin1 = pText.IndexOf(",", vInicio);
                        if (vFin != -1 && (vFin < vFin1 || vFin1 == -1))
                            vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                        else
                            vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                    }
                    else if (pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vInicio = pText.IndexOf("finaliza el día", StringComparison.CurrentCultureIgnoreCase);
                        vInicio += "finaliza el día".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        int vFin1 = pText.IndexOf(".", vInicio);
                        if (vFin != -1 && vFin < vFin1)
                            vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                        else
                            vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                    }
                    else if (pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        vInicio = pText.IndexOf("vencerá el", StringComparison.CurrentCultureIgnoreCase);
                        vInicio += "vencerá el".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        int vFin1 = pText.IndexOf(".", vInicio);
                        if (vFin != -1 && vFin < vFin1)
                            vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //Ok
                        else
                            vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //Ok
                        // A value starting with 'de' loses those two letters.
                        if (vFecha.StartsWith("de"))
                            vFecha = vFecha.Substring(2);
                    } 
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1) 
                {
                    int vInicio = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    vInicio = pText.IndexOf("en el termini de", vInicio);
                    if (vInicio != -1)
                    {
                        // Catalan term: the text after 'en el termini de' up to the next comma.
                        vInicio += "en el termini de".Length;
                        int vFin = pText.IndexOf(",", vInicio);
                        vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //ok
                    }   
                }
                else if(pText.IndexOf("vencimiento",StringComparison.CurrentCultureIgnoreCase)!=-1)
                {
                    // Last resort. If 'día' follows 'vencimiento' within 100 characters, the date
                    // runs from after it to the next comma (when that comes before the period and
                    // after the start), otherwise to the period.
                    int vInicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int vIndex = pText.IndexOf("día",vInicio);
                    int vFin=pText.IndexOf(",",vInicio);
                    int vFin1 = pText.IndexOf(".", vInicio);
                    if (vIndex != -1 && vIndex - vInicio < 100)
                    {
                        vInicio = vIndex + "día".Length;
                        if (vFin != -1 && vFin < vFin1 && vFin>vInicio)
                            vFecha = pText.Substring(vInicio, vFin - vInicio).Trim(); //ok
                        else if (vFin1 != -1)
                            vFecha = pText.Substring(vInicio, vFin1 - vInicio).Trim(); //ok
                    }
                    else
                    {
                        // Without a near 'día', the text after the next 'el ' up to a comma is
                        // kept only if it holds at least two words.
                        if (pText.IndexOf("el ", vInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            vInicio = pText.IndexOf("el ", vInicio, StringComparison.CurrentCultureIgnoreCase);
                            vInicio += "el ".Length;
                            vFin = pText.IndexOf(",", vInicio);
                            if (vFin!=-1)
                                vFecha = pText.Substring(vInicio, vFin - vInicio); //ok
                            if (vFecha.Split(' ').Length < 2)
                                vFecha = String.Empty;
                        }
                    }
                }
                #endregion
                return vFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the pending diary-entries text. That is a fixed sentence when the note says no
        /// documents are pending, the text after the diary-closing sentence up to the next ten
        /// underscores, SinAsientosPendientes for a 'Sin asientos pendientes' line in mixed or
        /// upper case, or DatoNoHallado when none of these is found.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string vBloque = "";


            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    vBloque = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int vInicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    vInicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    // Line breaks in the block become spaces. With no underscore run after the
                    // sentence, Substring throws.
                    int vFin = pText.IndexOf("__________", vInicio);
                    vBloque = pText.Substring(vInicio, vFin - vInicio).Replace("\n", " ");
                }
                else
                {
                    // Both spellings need a newline right after them.
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                    {
                        vBloque = SinAsientosPendientes;
                        
                    }
                }
                if (vBloque.Length == 0)
                    vBloque = DatoNoHallado;

                return vBloque.TrimEnd(null).TrimStart(null);
            }
            catch (Exception)
            {
                // Unlike the not-found case, a failed slice returns this sentence, not
                // DatoNoHallado.
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
