/*
 * Reads the plain text of a land-registry note held in NotaSimple.TextoCompleto, for one note
 * layout, and fills that same object with the pending diary block, the property data, the
 * ownership data and a list of charges. Procesar runs four steps in a fixed order, and the
 * ownership step must come before the charges step, because the ownership notaries it stores are
 * handed to the charge parser as a fallback list. Almost every helper finds literal Spanish or
 * Catalan markers with IndexOf or LastIndexOf and cuts the text between them with Substring. It
 * tries several marker layouts in turn until one matches, then flattens line breaks. The charges
 * block is first split into one string per charge by SepararBloqueCargas, and each piece is then
 * parsed field by field. Most helpers catch every exception and return a fixed Spanish error text,
 * so a bad cut shows up as that text in the field rather than as a thrown exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. Every method works only on its arguments and on names used
    /// here without qualification, which are inherited through UtilesProcesarNotas: DatoNoHallado,
    /// DatoMultiple, DefinicionTitulos, the LongitudMaxima limits and the separadorA and separadorC
    /// separators.
    /// </summary>
    public  class IJBarcelona6 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills pNota in place and returns the same instance. The four steps have no try block
        /// around them, so an exception outside the helpers, such as a null pNota or a null
        /// TextoCompleto, reaches the caller.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Reads only TextoCompleto and writes only AsientosPendientesDiario, so this step does
            // not depend on the other three.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Must run after ExtraerTitularidades. Titularidad.Notario is set there as the ' ,
            // '-joined list of ownership notaries, which ObtenerNotarioCarga splits again when a
            // charge names its notary in none of the phrasings it knows.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Replaces any existing Titularidad with a new one built from the ownership block.
        /// Titulares, fecha, notario and título come only from the block. Folio, tomo and libro are
        /// sought in the block first and, when that gives DatoNoHallado or an empty string, in the
        /// whole note.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The block is the text between the 'Titularidad' heading line and the 'Cargas'
            // heading line, trimmed. When either heading is missing it is empty, and every helper
            // below then runs on an empty string and returns empty or a not-found value.
            string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidad;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidad);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidad);
            // ObtenerFolio returns DatoNoHallado when its text has the 'Inscripción ......:' label
            // but no 'Datos Registrales' header. When the block holds that label and the header
            // lies outside it, the second call, on the full text, can reach the header. An error
            // text from the first call matches neither test and is kept.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same fallback as for the folio. In the labelled layout ObtenerTomo reads up to a
            // space rather than a line end, so 'Tomo 1234 Libro 5' gives '1234'.
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same fallback again, for the book number.
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Metodo que extrae los datos de la finca de una cadena de texto que representa
        /// una nota simple de esta comunidad
        /// </summary>
        /// <param name="pNota">Nota simple de donde se extraeran los datos</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoCompleto = pNota.TextoCompleto;
            // DatosFinca is always recreated, so values left by an earlier run on the same note
            // are discarded.
            pNota.DatosFinca = new DatosFinca();
            // The description is extracted first because address, coefficient, IDUFIR and
            // cadastral reference are sought in it before the full text. A narrower text keeps
            // matches from other sections, such as an address in the charges, from being taken as
            // the property's. When the description cannot be cut it holds an error text, which
            // contains none of the markers those searches use, so each of them yields empty and
            // falls back to the full text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Surface, property number and section are always read from the full text, with no
            // description-first step.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty address triggers the retry. An error text or DatoNoHallado from the
            // first call is not empty and is kept.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // ObtenerNumeroFinca returns an empty string when the 'Datos Registrales Finca número'
            // header is absent; there is no other source for the number.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coefficient search can report DatoMultiple when the share is written twice. That
            // value is not empty, so it is kept without retrying on the full text.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR and cadastral reference come from regular expressions that give an empty
            // string on no match, so a code absent from the description always leads to the
            // full-text retry.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Metodo que extrae los datos de las cargas de una cadena de texto que representa
        /// una nota simple de esta comunidad
        /// </summary>
        /// <param name="pNota">Nota simple de donde se extraeran los datos</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Primero obtenemos el bloque completo de cargas.
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            // Sustituimos los títulos de cada carga y las almacenamos todas en un string que representa el texto completo
            var textoSinTitulos = bloqueCargas.Replace("Cargas de procedencia", "");
            // Both sub-headings are removed wherever they occur. The cleaned text, not the raw
            // block, is what the marker comparisons below and BloqueCompletoCargas see.
            textoSinTitulos = textoSinTitulos.Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = textoSinTitulos;
            // The list is always recreated, so a note with no charges ends with an empty list
            // rather than with charges from an earlier run.
            pNota.Cargas = new List<Cargas>();
            // There are three outcomes. When the cleaned block equals DatoNoHallado, one
            // placeholder charge is added whose text fields all hold DatoNoHallado. When it equals
            // FincaLibreCargas, or NoHayCargasRegistradas ignoring case, the list stays empty.
            // Otherwise there is one Cargas per piece from SepararBloqueCargas. The comparisons
            // are on the whole string, so a block with any extra text around such a sentence is
            // split and parsed like any other.
            if (textoSinTitulos == DatoNoHallado)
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
            else if (textoSinTitulos != FincaLibreCargas && textoSinTitulos.ToUpperInvariant() != NoHayCargasRegistradas.ToUpperInvariant())
            {
                // Obtenemos el bloque de cada carga hipotecaria por separado.
                List<string> bloquesCargas = SepararBloqueCargas(textoSinTitulos);

                // Extaemos todos los datos de cada bloque de cargas
                foreach (string bloque in bloquesCargas)
                {
                    // Each extractor gets the raw piece with its line breaks, since several of
                    // them use a line break as a delimiter; only Descripcion is flattened. When
                    // SepararBloqueCargas fails it returns an empty list, and the note then ends
                    // with no charges at all.
                    pNota.Cargas.Add(new Cargas()
                                         {
                                             Hipoteca = CargaEsHipoteca(bloque),
                                             Titulo = ObtenerTituloCarga(bloque),
                                             Notario = ObtenerNotarioCarga(bloque, pNotarioTitular),
                                             Entidad = ObtenerBancoCarga(bloque),
                                             FechaEscritura = ObtenerFechaEscrituraCarga(bloque),
                                             FechaInscripcion = ObtenerFechaInscripcionCarga(bloque),
                                             FechaVencimiento = ObtenerFechaVencimientoCarga(bloque),
                                             Descripcion = bloque.Replace("\n", " ").Replace("\r", " "),
                                             Capital = ObtenerCapitalCarga(bloque),
                                             Costas = ObtenerCostasCarga(bloque),
                                             NumeroInscripcion = ObtenerNumInscripcion(bloque)
                                         });
                }
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Metodo que obtiene el numero de la finca de una nota
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>numero de la finca solicitada en la nota simple</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Takes the text between the 'Datos Registrales Finca número' header and the next
            // 'Tomo', trimmed. For 'Datos Registrales Finca número 4567 Tomo 890 Libro 12' the cut
            // is ' 4567 ' and the result is '4567'. Without the header the result is an empty
            // string.
            string result = "";
            try
            {
                if (pText.IndexOf("Datos Registrales Finca número") != -1)
                {
                    // The header search is case-sensitive and uses the first occurrence, so only
                    // the first registry-data header in the note is read.
                    int posicionInicial = pText.IndexOf("Datos Registrales Finca número");
                    posicionInicial += "Datos Registrales Finca número".Length;
                    int posicionFinal = pText.IndexOf("Tomo", posicionInicial);
                    if (posicionFinal != 0)
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                }
                // TrimEnd().TrimStart() gives the same result as Trim(); the same pair closes most
                // helpers in this class.
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Función que obtiene la dirección de una nota
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Dirección de la finca solicitada en la nota simple</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Tries, in order, a text containing 'planta', then 'calle', 'carrer' and 'acceso por
            // el '. Only the first of these present decides the branch, even when that branch
            // yields nothing. Searches with CurrentCultureIgnoreCase follow the current thread
            // culture's case rules. Whatever the branch, a following 'SUPERFICIE' line is cut off
            // and line breaks are flattened at the end.
            string result = "";
            try
            {
                int posicionInicial, posicionFinal, indiceUltimaComa;
                // In the 'planta' branch the address may begin at a street keyword before 'planta'
                // or at 'planta' itself. It ends at the earlier of two candidate ends computed for
                // the keyword: posicionFinal, usually the first comma after the keyword, and
                // indiceUltimaComa, which in this branch holds the first period after it.
                if (pText.IndexOf("planta", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Both candidate ends start at -1 and stay there when no keyword branch sets
                    // them; the choice after the keyword chain turns -1 into 'not usable'.
                    posicionInicial = pText.IndexOf("planta", System.StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = -1;
                    indiceUltimaComa = -1;
                    // 'calle' wins when it comes before any 'carretera' or when there is none.
                    // Otherwise the chain moves on to 'carretera', 'polígono', 'avinguda',
                    // 'avenida', 'RONDA' and 'PLAZA', in that order.
                    int posAuxCalle = pText.IndexOf("calle", System.StringComparison.CurrentCultureIgnoreCase);
                    if (posAuxCalle != -1 && ((posAuxCalle < pText.IndexOf("carretera", System.StringComparison.CurrentCultureIgnoreCase)) || pText.IndexOf("carretera", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                    {

                        posicionFinal = pText.IndexOf(",", posAuxCalle);
                        indiceUltimaComa = pText.IndexOf(".", posAuxCalle);
                        // A house-number list would otherwise end at the comma before 'números'.
                        // When that comma is the first one after 'calle' and ' y ' follows, the
                        // end moves to the next comma after the 'y'. So 'calle NOMBRE, números 3 y
                        // 5, planta 2' ends after '5' and gives 'calle NOMBRE, números 3 y 5'.
                        if ((pText.IndexOf(", números", posAuxCalle) != -1 && posicionFinal == pText.IndexOf(", números", posAuxCalle)))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", posAuxCalle) + ", números".Length) != -1)
                            {
                                posicionFinal = pText.IndexOf("y", pText.IndexOf(", números", posAuxCalle) + ", números".Length);
                                if (pText.IndexOf(",", posicionFinal) != -1)
                                    posicionFinal = pText.IndexOf(",", posicionFinal);
                            }
                        }

                        // ', número' also matches the start of ', números', so when the plural
                        // step above left the end on that comma, this step pushes it to the comma
                        // after the number. 'calle NOMBRE, número 10, planta 1' ends after '10'
                        // and keeps the number.
                        if (pText.IndexOf(", número", posAuxCalle) != -1 && posicionFinal == pText.IndexOf(", número", posAuxCalle))
                            posicionFinal = pText.IndexOf(",", pText.IndexOf(", número", posAuxCalle) + ", número".Length);
                    }

                    else
                    {

                        // 'carretera' is used when it comes before any 'polígono' or when there is
                        // none. Its end is the first comma after it, with the first period as the
                        // competing candidate, as for 'calle'.
                        posAuxCalle = pText.IndexOf("carretera", System.StringComparison.CurrentCultureIgnoreCase);
                        if (posAuxCalle != -1 && ((posAuxCalle < pText.IndexOf("polígono", System.StringComparison.CurrentCultureIgnoreCase)) || pText.IndexOf("polígono", System.StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            posicionFinal = pText.IndexOf(",", posAuxCalle);
                            indiceUltimaComa = pText.IndexOf(".", posAuxCalle);
                        }
                        else
                        {
                            posAuxCalle = pText.IndexOf("polígono", System.StringComparison.CurrentCultureIgnoreCase);
                            if (posAuxCalle != -1)
                            {
                                posicionFinal = pText.IndexOf(",", posAuxCalle);
                                indiceUltimaComa = pText.IndexOf(".", posAuxCalle);
                            }
                            else
                            {
                                // 'avinguda' only counts when it appears after 'planta'. One
                                // before 'planta' leaves posAuxCalle at that position and drops
                                // through to 'avenida', 'RONDA' and 'PLAZA'. If none of those is
                                // present, posAuxCalle still points before 'planta', both
                                // candidate ends stay -1 and the result is DatoNoHallado.
                                posAuxCalle = pText.IndexOf("avinguda", System.StringComparison.CurrentCultureIgnoreCase);
                                if (posAuxCalle > posicionInicial && posAuxCalle != -1)
                                {
                                    posicionFinal = pText.IndexOf(",", posAuxCalle);
                                    indiceUltimaComa = pText.IndexOf(".", posAuxCalle);
                                }
                                else
                                    if (pText.IndexOf("avenida", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        posAuxCalle = pText.IndexOf("avenida", System.StringComparison.CurrentCultureIgnoreCase);
                                        if (posAuxCalle != -1)
                                        {
                                            posicionFinal = pText.IndexOf(",", posAuxCalle);
                                            indiceUltimaComa = pText.IndexOf(".", posAuxCalle);
                                        }
                                        // Same ', número' step as in the 'calle' case, applied
                                        // after 'avenida', so the house number stays in the
                                        // address.
                                        if (pText.IndexOf(", número", posAuxCalle) != -1 && posicionFinal == pText.IndexOf(", número", posAuxCalle))
                                            posicionFinal = pText.IndexOf(",", pText.IndexOf(", número", posAuxCalle) + ", número".Length);

                                    }

                                    else
                                        if (pText.IndexOf("RONDA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            // For 'RONDA' the end is the next 'Planta' after it,
                                            // or a later 'Puerta' together with the rest of that
                                            // line. Without any 'Planta', the end is the line end
                                            // after 'RONDA'. The searches ignore case, so
                                            // lower-case 'planta' and 'puerta' also count, and
                                            // only posicionFinal is set here.
                                            posAuxCalle = pText.IndexOf("RONDA", System.StringComparison.CurrentCultureIgnoreCase);
                                            if (posAuxCalle != -1)
                                            {
                                                if (pText.IndexOf("Planta", posAuxCalle, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    posicionFinal = pText.IndexOf("Planta", posAuxCalle, System.StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("Puerta", posAuxCalle, System.StringComparison.CurrentCultureIgnoreCase) != -1 && posicionFinal != -1 && pText.IndexOf("Puerta", posAuxCalle, System.StringComparison.CurrentCultureIgnoreCase) > posicionFinal)
                                                    {
                                                        posicionFinal = pText.IndexOf("Puerta", posAuxCalle, System.StringComparison.CurrentCultureIgnoreCase);
                                                        if (pText.IndexOf("\n", posicionFinal) != -1)
                                                            posicionFinal = pText.IndexOf("\n", posicionFinal);
                                                    }
                                                }
                                                else
                                                    posicionFinal = pText.IndexOf("\n", posAuxCalle, System.StringComparison.CurrentCultureIgnoreCase);

                                            }
                                        }

                                        else
                                            if (pText.IndexOf("PLAZA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                // For 'PLAZA' the address runs to the first period
                                                // after it, and no competing comma candidate is set.
                                                posAuxCalle = pText.IndexOf("PLAZA", System.StringComparison.CurrentCultureIgnoreCase);
                                                if (posAuxCalle != -1)
                                                    posicionFinal = pText.IndexOf(".", posAuxCalle, System.StringComparison.CurrentCultureIgnoreCase);
                                            }
                            }

                        }

                    }
                    // posAuxCalle is -1 only when the last keyword looked up in the chain was
                    // absent, and the address then runs from 'planta' to the next period.
                    // Otherwise a keyword found before 'planta' becomes the start, so the street
                    // comes first and the floor follows.
                    if (posAuxCalle == -1)
                        posicionFinal = pText.IndexOf(".", posicionInicial);
                    else
                        if (posAuxCalle < posicionInicial)
                            posicionInicial = posAuxCalle;
                    // The period candidate wins only when it exists and comes before the other
                    // end. Worked case: 'Vivienda en planta primera, puerta 2, de la casa en calle
                    // NOMBRE, número 10, de CIUDAD.' Here 'calle' follows 'planta', so the start
                    // stays at 'planta'. The ', número' step sets the end at the comma after '10',
                    // and the period is later. The result is 'planta primera, puerta 2, de la casa
                    // en calle NOMBRE, número 10'.
                    if (indiceUltimaComa < posicionFinal && indiceUltimaComa != -1)
                        result = pText.Substring(posicionInicial, indiceUltimaComa - posicionInicial).Replace("\r\n", " ");
                    else
                        if (posicionFinal != -1)
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("\r\n", " ");
                        else
                            result = DatoNoHallado;
                }
                else
                    if (pText.IndexOf("calle", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Without 'planta' the 'calle' branch swaps the roles of the two
                        // variables: posicionFinal holds the first period and indiceUltimaComa the
                        // first comma after 'calle'.
                        posicionInicial = pText.IndexOf("calle", System.StringComparison.CurrentCultureIgnoreCase);
                        posicionFinal = pText.IndexOf(".", posicionInicial);
                        indiceUltimaComa = pText.IndexOf(",", posicionInicial);
                        // With no period after 'calle', the end becomes the space after the word
                        // that follows 'número '. So 'calle NOMBRE número 7 bajo' gives 'calle
                        // NOMBRE número 7'.
                        if (posicionFinal == -1 && pText.IndexOf("número ", posicionInicial) != -1)
                        {
                            posicionFinal = pText.IndexOf("número ", posicionInicial);
                            if (pText.IndexOf(" ", posicionFinal + "número ".Length) != -1)
                                posicionFinal = pText.IndexOf(" ", posicionFinal + "número ".Length);

                        }
                        // When the first comma after 'calle' begins ', número', the comma
                        // candidate moves to the following comma, so the house number stays in the
                        // address. This ', número' search runs from the start of the text, so it
                        // applies only when the first such phrase in the whole text is the one
                        // after 'calle'.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == indiceUltimaComa)
                            indiceUltimaComa = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        if (indiceUltimaComa < posicionFinal && indiceUltimaComa != -1)
                            result = pText.Substring(posicionInicial, indiceUltimaComa - posicionInicial).Replace("\r\n", " ");
                        else
                        {
                            // When the cut up to the period crosses a line break, the address is
                            // cut at the first line break after 'calle' instead, keeping a
                            // following line out of it.
                            if (pText.Substring(posicionInicial, posicionFinal - posicionInicial).Contains("\n"))
                                posicionFinal = pText.IndexOf("\n", posicionInicial);
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                            // Returns empty when 'domicilio profesional' appears after the 'CARGAS
                            // DE LA FINCA' heading in the searched text. The test looks at the
                            // whole text, not at the cut address, and ExtraerDatosFinca then keeps
                            // an empty address.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                result = "";
                        }

                    }
                    else
                        if (pText.IndexOf("carrer", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // Catalan 'carrer' runs to its first comma, or to the first line break
                            // if that comes sooner, and the value is trimmed here.
                            posicionInicial = pText.IndexOf("carrer", System.StringComparison.CurrentCultureIgnoreCase);
                            posicionFinal = pText.IndexOf(",", posicionInicial);
                            if (pText.Substring(posicionInicial, posicionFinal - posicionInicial).Contains("\n"))
                                posicionFinal = pText.IndexOf("\n", posicionInicial);
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                        }
                        else
                            if (pText.IndexOf("acceso por el ") != -1)
                            {
                                // For 'acceso por el ' the address is the text after that phrase
                                // up to the next comma, so 'acceso por el pasaje NOMBRE, …' gives
                                // 'pasaje NOMBRE'.
                                posicionInicial = pText.IndexOf("acceso por el ");
                                posicionInicial += "acesso por el ".Length;
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("\r\n", " ");
                            }
                // Whatever branch produced it, an address that runs into a following 'SUPERFICIE'
                // line (any case) is cut before that line.
                if (result.IndexOf("\nSUPERFICIE", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionFinal = result.IndexOf("\nSUPERFICIE", System.StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal != -1)
                        result = result.Substring(0, posicionFinal);
                }
                // CRLF pairs are replaced first, so each pair becomes one space instead of two.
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
        /// Función que obtiene la superficie construida en una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Superficie construida de la nota simple pedida</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Six phrasings are tried in order: 'superficie construida de', Catalan 'superfície ',
            // an 'EXTENSION:' label paired with ' de superficie útil', a bare 'construida', a bare
            // 'superficie ', and finally 'EXTENSION:' alone. The first phrasing present decides.
            // Its cut runs to a unit word ('cuadrados', 'quadrats', 'm²', 'm2') or to a
            // punctuation mark, and shared clean-up follows.
            string result = "";
            try
            {
                // Line breaks become spaces first, so that phrases split across lines still match;
                // carriage returns are left in place.
                pText = pText.Replace("\n", " ");
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionInicial = pText.IndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase);
                    // When the phrase appears more than once, the method reports DatoMultiple
                    // instead of choosing one of the surfaces. With a single occurrence,
                    // 'superficie construida de ochenta metros cuadrados' gives 'ochenta metros
                    // cuadrados', unit included.
                    if (posicionInicial == pText.LastIndexOf("superficie construida de", System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        posicionInicial += "superficie construida de".Length;
                        posicionFinal = pText.IndexOf("cuadrados", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                        posicionFinal += "cuadrados".Length;
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                    }
                    else
                        result = DatoMultiple;
                }
                else
                    if (pText.IndexOf("superfície ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionInicial = pText.IndexOf("superfície ", System.StringComparison.CurrentCultureIgnoreCase);
                        posicionInicial += "superfície ".Length;
                        posicionFinal = pText.IndexOf("cuadrados", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                        // The Catalan form may give its unit in Spanish ('cuadrados') or in
                        // Catalan ('quadrats'). The Spanish word is looked for first, and the unit
                        // is kept in the result.
                        if (posicionFinal == -1)
                        {
                            posicionFinal = pText.IndexOf("quadrats", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                            posicionFinal += "quadrats".Length;

                        }
                        else
                            posicionFinal += "cuadrados".Length;
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                    }
                    else
                        if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                        {
                            posicionInicial = pText.IndexOf("EXTENSION:");
                            posicionInicial += "EXTENSION:".Length;
                            posicionFinal = pText.IndexOf(" de superficie útil");
                            // The cut is taken only when ' de superficie útil' comes after the
                            // label. That phrase is searched from the start of the text, so an
                            // earlier occurrence leaves the result empty.
                            if (posicionFinal > posicionInicial)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        }
                        else
                            if (pText.IndexOf("construida") != -1)
                            {
                                // Bare 'construida' is matched case-sensitively. The start skips a
                                // 'de ' that lies before the unit, and a leading comma is dropped.
                                // 'construida, de 80 metros cuadrados' gives '80 metros
                                // cuadrados', and 'construida, 80 metros cuadrados' loses its
                                // leading comma the same way.
                                posicionInicial = pText.IndexOf("construida");
                                posicionInicial += "construida".Length;
                                posicionFinal = pText.IndexOf("cuadrados", posicionInicial);
                                if (posicionFinal != -1)
                                    posicionFinal += "cuadrados".Length;
                                if (pText.IndexOf("de ", posicionInicial) != -1 && pText.IndexOf("de ", posicionInicial) < posicionFinal)
                                    posicionInicial = pText.IndexOf("de ", posicionInicial) + "de".Length;
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                if (result.IndexOf(",") == 0)
                                    result = result.Substring(1);
                            }
                            else
                                if (pText.IndexOf("superficie ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicionInicial = pText.IndexOf("superficie ", System.StringComparison.CurrentCultureIgnoreCase);
                                    // Bare 'superficie ' is used only when 'superficie' occurs
                                    // once; otherwise the result is DatoMultiple. The end is
                                    // 'CUADRADOS', found in an upper-cased copy so any case
                                    // matches, pulled back to an earlier period, and the start
                                    // skips a preceding 'de '. Without that word the end is 'm²',
                                    // 'm2' or the first comma. If none of these is found the end
                                    // stays 0 and the result stays empty.
                                    if (posicionInicial == pText.LastIndexOf("superficie", System.StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        posicionInicial += "superficie ".Length;
                                        posicionFinal = 0;
                                        if (pText.ToUpper().IndexOf("CUADRADOS", posicionInicial) != -1)
                                        {
                                            posicionFinal = pText.ToUpper().IndexOf("CUADRADOS", posicionInicial);
                                            if (pText.IndexOf(".", posicionInicial) < posicionFinal)
                                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                            if (pText.IndexOf("de ", posicionInicial) != -1 && pText.IndexOf("de ", posicionInicial) < posicionFinal)
                                                posicionInicial = pText.IndexOf("de ", posicionInicial) + "de ".Length;
                                        }
                                        else
                                            if (pText.IndexOf("m²", posicionInicial) != -1)
                                                posicionFinal = pText.IndexOf("m²", posicionInicial);
                                            else
                                                if (pText.IndexOf("m2", posicionInicial) != -1)
                                                    posicionFinal = pText.IndexOf("m2", posicionInicial);
                                                else
                                                    if (pText.IndexOf(",", posicionInicial) != -1)
                                                        posicionFinal = pText.IndexOf(",", posicionInicial);
                                        if (posicionFinal != 0)
                                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                        // Anything from a ';' onwards is dropped, so a boundary
                                        // clause that follows the figure on the same cut is left
                                        // out.
                                        if (result.Contains(";"))
                                            result = result.Substring(0, result.IndexOf(";"));
                                    }
                                    else
                                        result = DatoMultiple;
                                }
                                else if (pText.IndexOf("EXTENSION:") != -1)
                                {
                                    // Last resort: the text between 'EXTENSION:' and 'cuadrados',
                                    // without the unit word.
                                    posicionInicial = pText.IndexOf("EXTENSION:");
                                    posicionInicial += "EXTENSION:".Length;
                                    posicionFinal = pText.IndexOf("cuadrados", posicionInicial);
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                }
                // The clean-up below applies to every branch, DatoMultiple included.
                result = result.Replace("\n", " ");
                if (result.StartsWith("aproximada "))
                    result = result.Replace("aproximada ", string.Empty);

                // A value that starts with 'de ' has that word removed, so 'de cien metros
                // cuadrados' becomes 'cien metros cuadrados'.
                if (result.StartsWith("de "))
                    result = result.Replace("de ", string.Empty);

                // Removes the 'útil:' label and then every remaining colon, so no label
                // punctuation is left in the value.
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
        /// Función que obtiene la descripcion de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Descripción de la finca de la nota simple pedida</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // The description is the text after a line holding only 'DESCRIPCIÓN', in any case,
            // and before the next 'Titularidad', with line breaks flattened. The heading is
            // located in an upper-cased copy and its offset is reused on the original text;
            // ToUpperInvariant maps character for character, so that offset stays valid. Without
            // the heading the result is an empty string.
            string result = "";
            try
            {
                if (pText.ToUpperInvariant().IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    int posicionInicial = pText.ToUpperInvariant().IndexOf("\nDESCRIPCIÓN\n");
                    posicionInicial += "\nDESCRIPCIÓN\n".Length;
                    // 'Titularidad' is matched case-sensitively. When it does not follow the
                    // heading, the cut throws and the catch returns the error text that
                    // ExtraerDatosFinca then uses as the description.
                    int posicionFinal = pText.IndexOf("Titularidad", posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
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
        /// Función que obtiene el Coeficiente de Participación de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Coeficiente de Participación de la nota simple pedida</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Reads the share after a 'CUOTA:' label, in any case. The end is chosen among the
            // next period, the next line break, 'por ciento' and a comma, and the value is then
            // tidied. The result is DatoMultiple when the value names two percentages.
            string result = "";
            try
            {
                if (pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posicionInicial = pText.IndexOf("CUOTA:", System.StringComparison.CurrentCultureIgnoreCase);
                    posicionInicial += "Cuota:".Length;
                    // The label length is taken from 'Cuota:', which has the same six characters
                    // as 'CUOTA:'.
                    int posicionFinal = pText.IndexOf(".", posicionInicial);
                    int posFinalSalto = pText.IndexOf("\n", posicionInicial);
                    // The period wins when it exists and comes before the line break, when there
                    // is no line break, or when the line break is within 15 characters of the
                    // label, which covers a value wrapped onto the next line. 'Cuota:\n1,50 por
                    // ciento.' ends at the period and, after flattening, gives '1,50 por ciento'.
                    if (posicionFinal != -1 && (posicionFinal < posFinalSalto || posFinalSalto == -1 || posFinalSalto - posicionInicial < 15))
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                    else
                        if (posFinalSalto != -1)
                            result = pText.Substring(posicionInicial, posFinalSalto - posicionInicial).Trim();
                        else
                            if (pText.IndexOf(",", posicionInicial) != -1)
                            {
                                if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", posicionInicial) < pText.IndexOf("por ciento"))
                                    result = pText.Substring(posicionInicial, pText.IndexOf("por ciento", posicionInicial) - posicionInicial).Trim();
                                else
                                    result = pText.Substring(posicionInicial, pText.IndexOf(",", posicionInicial) - posicionInicial).Trim();
                            }
                    // Anything after 'por ciento' is dropped, and a value cut right after 'por'
                    // gets ' ciento.' appended. 'CUOTA: 2,5 por\nciento' with no period is cut at
                    // the line break and becomes '2,5 por ciento.'.
                    if (result.IndexOf("por ciento") != -1)
                        result = result.Substring(0, result.IndexOf("por ciento") + "por ciento".Length);

                    if (result.EndsWith(" por"))
                        result = result + " ciento.";

                    // A ' Nro' or a 'REFERENCIA' (any case) that ended up in the cut marks the
                    // start of another field, and it is removed together with everything after it.
                    if (result.IndexOf(" Nro") != -1)
                        result = result.Substring(0, result.IndexOf(" Nro"));
                    if (result.IndexOf("REFERENCIA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        result = result.Remove(result.IndexOf("REFERENCIA", System.StringComparison.CurrentCultureIgnoreCase));
                }
                // Two 'por ciento' or two '%' in the final value mean more than one share, which
                // is reported as DatoMultiple rather than as a merged value.
                if (result.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase) != -1 && result.IndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase) != result.LastIndexOf("por ciento", System.StringComparison.CurrentCultureIgnoreCase))
                    result = DatoMultiple;
                else
                    if (result.IndexOf("%") != -1 && result.IndexOf("%") != result.LastIndexOf("%"))
                        result = DatoMultiple;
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
        /// Función que obtiene la Sección en una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>LA Sección de la nota simple pedida</returns>
        private string ObtenerSeccion(string pText)
        {
            // Four layouts are tried in order: 'SECC.' followed by a code, an ordinal written just
            // before 'ª Sección ', 'Sección ' followed by a short code, and 'de la sección '
            // followed by text up to the next 'de'.
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("SECC.") != -1)
                {
                    posicionInicial = pText.IndexOf("SECC.");
                    posicionInicial += "SECC.".Length;
                    // 'SECC.' runs to the next space, so 'SECC.2 Finca' gives '2', while a space
                    // right after the dot gives an empty value.
                    posicionFinal = pText.IndexOf(" ", posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                }
                else
                    if (pText.IndexOf("ª Sección ") != -1)
                    {
                        // The ordinal is the word ending in 'ª' just before ' Sección'. 'de la 2ª
                        // Sección de' is cut to '…de la 2ª', and what follows its last space gives
                        // '2ª'.
                        string aux = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                        posicionInicial = aux.LastIndexOf(" ");
                        result = aux.Substring(posicionInicial);
                    }
                    else
                        if (pText.IndexOf("Sección ") != -1)
                        {
                            posicionInicial = pText.IndexOf("Sección ");
                            posicionInicial += "Sección ".Length;
                            posicionFinal = pText.IndexOf(" ", posicionInicial);
                            // 'Sección ' accepts only a code ending at a space, a period or a line
                            // break, tried in that order, no more than four characters after the
                            // start. 'Sección 2 de …' gives '2'. A long word such as 'Sección
                            // primera …' leaves the value empty when every end mark lies further
                            // away.
                            if (posicionFinal > posicionInicial + 4)
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                            if (posicionFinal > posicionInicial + 4)
                                posicionFinal = pText.IndexOf("\n", posicionInicial);
                            if (posicionFinal <= posicionInicial + 4)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("\n", "\r\n");
                        }
                        else
                            if (pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                posicionInicial = pText.IndexOf("de la sección ", System.StringComparison.CurrentCultureIgnoreCase);
                                posicionInicial += "de la sección ".Length;
                                // 'de la sección ' runs to the next 'de' after it, so 'de la
                                // sección segunda de …' gives 'segunda'.
                                posicionFinal = pText.IndexOf("de", posicionInicial);
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("\n", "\r\n");
                            }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Función que obtiene el IDUFIR de una nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de la nota simple</param>
        /// <returns>IDUFIR de la nota simple pedida</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resp = "";
            try
            {
                // The lookbehind accepts three label families: 'IDUFIR' with optional dashes and
                // spaces around it; 'Identificador Único (or Unico) de Finca(s) Registral(es)'
                // with 'de' optional; and 'Identificador Único' optionally followed by 'de la
                // finca' and '(Floti)'. Constructs such as (\s+|(?!\s+)) mean optional whitespace.
                // After the label an optional colon, line break and spaces may follow. The match
                // itself is only the run of digits, which must be followed by whitespace or a line
                // break. Case is ignored, so 'IDUFIR: 12345678901234 ' gives '12345678901234'.
                var matchHonorarios = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // A failed match has an empty Value, which leaves resp empty; only the first match
                // in the text is used.
                if (matchHonorarios != null && matchHonorarios.Value.Length > 0)
                    resp = matchHonorarios.Value;

                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Función que obtiene la referencia catastral de una nota simple
        /// </summary>
        /// <param name="pDatosFinca">Texto de la nota simple</param>
        /// <returns>La Referencia Catastral de la nota simple pedida</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resp = "";
            try
            {
                // The inline (?i) makes only the label part ignore case, because it reaches just
                // the end of its group, so the code must be 14 to 50 upper-case letters or digits.
                // Labels may use 'Referencia', 'Referència' or 'Referéncia' with 'catastral' or
                // 'cadastral', then optional 'número', 'núm' or 'nº', a colon and line breaks. The
                // code must be followed by '.', ',', ';', a line break, a space plus a capitalised
                // word, one to five space-separated numbers, or the end of the text. 'Referencia
                // catastral: 1234567AB1234C0001XY.' gives '1234567AB1234C0001XY'.
                var matchHonorarios = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (matchHonorarios != null && matchHonorarios.Value.Length > 0)
                    resp = matchHonorarios.Value;

                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Función qye obtiene el bloque de titularidades de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Bloque de titularidades de la nota simple pedida</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string result = "";
            try
            {
                // Ownership block: from just after the first 'Titularidad' line end to the next
                // 'CARGAS' heading line, found in an upper-cased copy so that 'Cargas\n' also ends
                // it. Without the start heading the result is empty. Without the end heading the
                // cut throws and the catch also returns empty, so ExtraerTitularidades cannot tell
                // the two cases apart.
                if (pText.IndexOf("Titularidad\n") != -1)
                {
                    int posicionInicial = pText.IndexOf("Titularidad\n");
                    posicionInicial += "Titularidad\n".Length;
                    int posicionFinal = pText.ToUpperInvariant().IndexOf("CARGAS\n", posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Función que obtiene los titulares de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Titulares de la nota simple pedida</returns>
        private string ObtenerTitulares(string pText)
        {
            // Two layouts are read. A 'Nombre ...........:' label gives the first holder only, up
            // to a C.I.F., N.I.F. or D.N.I. label or the end of the line. Otherwise, in running
            // text with commas, the loop collects every holder into a '; '-separated list and
            // skips names already in it.
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("Nombre ...........:") != -1)
                {
                    posicionInicial = pText.IndexOf("Nombre ...........:");
                    posicionFinal = 0;
                    posicionInicial += "Nombre ...........:".Length;
                    // The ID labels are tried in a fixed order, so a 'C.I.F.' anywhere after the
                    // name wins over a nearer 'N.I.F.'.
                    if (pText.IndexOf("C.I.F.", posicionInicial) != -1)
                        posicionFinal = pText.IndexOf("C.I.F.", posicionInicial);
                    else
                        if (pText.IndexOf("N.I.F.", posicionInicial) != -1)
                            posicionFinal = pText.IndexOf("N.I.F.", posicionInicial);
                        else
                            if (pText.IndexOf("D.N.I.", posicionInicial) != -1)
                                posicionFinal = pText.IndexOf("D.N.I.", posicionInicial);
                            else
                                if (pText.IndexOf("\n", posicionInicial) != -1)
                                    posicionFinal = pText.IndexOf("\n", posicionInicial);
                    // The end stays 0 when neither a label nor a line break follows the name, and
                    // then no name is taken.
                    if (posicionFinal != 0)
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);

                    // The honorifics are removed only together with their trailing space, which is
                    // how they appear before a name.
                    result = result.Replace("Doña ", "").Replace("Don ", "");


                }
                else if (pText.IndexOf(",") != -1)
                {
                    posicionInicial = 0;
                    posicionFinal = 0;
                    
                    // Each pass cuts one holder starting at posicionInicial and then moves
                    // posicionInicial on. It moves past separadorC when one follows. Otherwise it
                    // moves past the 'y ' or ', ' after the next ID label, as long as a further ID
                    // label still follows. The loop stops when no end, separator or further label
                    // is found.
                    bool sigueComportandoSeparadorTitulares = true;
                    while (sigueComportandoSeparadorTitulares)
                    {
                        
                        // The end is the first comma; when a 'DNI/NIF' label follows that comma,
                        // the end moves to the label instead. So 'TITULAR UNO, casado, DNI/NIF …'
                        // is cut just before the label and, once the trailing comma is dropped,
                        // gives 'TITULAR UNO, casado'. Without any 'DNI/NIF' label the first comma
                        // ends the holder.
                        posicionFinal = pText.IndexOf(",", posicionInicial);
                        if (posicionFinal < pText.IndexOf("DNI/NIF", posicionInicial))
                            posicionFinal = pText.IndexOf("DNI/NIF", posicionInicial);

                        if (posicionFinal != 0 && posicionFinal != -1)
                        {
                            // 'y DON' and 'y DOÑA' inside one cut become ';', so two holders
                            // joined in a single phrase come out as separate entries in the final
                            // list.
                            string titularidadTmp = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            titularidadTmp = titularidadTmp.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            titularidadTmp = titularidadTmp.Replace("Doña", "").Replace("Don", "");
                            titularidadTmp = titularidadTmp.Replace("DOÑA", "").Replace("DON", "");
                            
                            if (titularidadTmp.EndsWith(","))
                                    titularidadTmp = titularidadTmp.Substring(0, titularidadTmp.Length-1);

                            // A holder already present anywhere in the list, even as part of a
                            // longer name, is not added again.
                            if (!result.Contains(titularidadTmp))
                                result += titularidadTmp + "; ";

                            // separadorC is searched from the end of the current holder; when it
                            // is present, the next holder starts right after it.
                            int posicionSeparadorC = pText.IndexOf(separadorC, posicionFinal);
                            if (posicionSeparadorC == -1)
                            {
                                // Without separadorC, the next holder is found from the ID labels:
                                // 'DNI/NIF', or 'DNI/CIF' when the text has no 'DNI/NIF'. A second
                                // label after the current one means another holder follows. That
                                // holder starts after the first 'y ' or ', ' past the current
                                // label, whichever comes first.
                                string datoComparacion = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(datoComparacion) != -1)
                                {
                                    var posDNI = pText.IndexOf(datoComparacion, posicionInicial) + datoComparacion.Length;
                                    if (pText.IndexOf(datoComparacion, posDNI) != -1)
                                    {
                                        posicionInicial = pText.IndexOf("y ", posDNI);
                                        if (posicionInicial > pText.IndexOf(", ", posDNI) || posicionInicial == -1)
                                            posicionInicial = pText.IndexOf(", ", posDNI) + ", ".Length;
                                        else posicionInicial += "y ".Length;
                                    }
                                    else sigueComportandoSeparadorTitulares = false;
                                }
                                else sigueComportandoSeparadorTitulares = false;
                            }
                            else posicionInicial = posicionSeparadorC + separadorC.Length;
                        }

                        else sigueComportandoSeparadorTitulares = false;
                    }
                }
                // Closing clean-up: trailing ';' and ',' are dropped, and everything from 'en
                // cuanto a' onwards is cut off.
                result = result.TrimEnd().TrimStart();

                if (result.EndsWith(";"))
                    result = result.Substring(0, result.LastIndexOf(";"));
                if (result.EndsWith(","))
                    result = result.Substring(0, result.LastIndexOf(","));
                if (result.IndexOf("en cuanto a") != -1)
                    result = result.Substring(0, result.IndexOf("en cuanto a"));

                return result;
            }
            catch (Exception)
            {

                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Función que obtiene la fecha de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Fecha de la nota simple pedida</returns>
        private string ObtenerFecha(string pText)
        {
            string result = "";
            try
            {
                // Only the labelled layout, with 'Inscripción ......:', yields dates. Each 'de
                // fecha' is read up to the following ' al folio', duplicates are skipped and the
                // dates are joined with ' , '. Without that label the result stays empty, apart
                // from the phrase removals below.
                if (pText.IndexOf("Inscripción ......:") != -1 && pText.IndexOf("de fecha") != -1)
                {
                    result = "";
                    int indice = 0;
                    // indice moves past each 'de fecha', so every occurrence is visited once and
                    // the loop ends after the last. For 'de fecha F1 al folio 3 … de fecha F1 al
                    // folio 9' the second copy is skipped and the result is 'F1'.
                    while (pText.IndexOf("de fecha", indice) != -1)
                    {
                        indice = pText.IndexOf("de fecha", indice);
                        indice += "de fecha".Length;
                        int posicionFinal = 0;
                        if (pText.IndexOf(" al folio", indice) != -1)
                            posicionFinal = pText.IndexOf(" al folio", indice);

                        if (!result.Contains(pText.Substring(indice, posicionFinal - indice)))
                            result += pText.Trim().Substring(indice, posicionFinal - indice).Replace("\n", "\r\n") + " , ";
                    }

                }
                // Every appended date ends with ' , ', so dropping the last three characters
                // removes exactly the final separator.
                if (result.IndexOf(" , ") != -1)
                    result = result.Substring(0, result.Length - " , ".Length);

                // Two fixed phrases that can surround a date are deleted from the joined text
                // before line breaks are flattened.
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
        /// Función que obtiene el Notario de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Notario de la nota simple pedida</returns>
        private string ObtenerNotario(string pText)
        {
            string result = "";
            try
            {
                // Line breaks become spaces, so labels and names split across lines still match.
                // Each 'Autoridad ........:' entry is read up to the next 'Sede Autoridad' and
                // appended with ' , '; an entry with no 'Sede Autoridad' after it is skipped.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("Autoridad ........:") != -1)
                {
                    int indice = 0;
                    while (pText.IndexOf("Autoridad ........:", indice) != -1)
                    {
                        indice = pText.IndexOf("Autoridad ........:", indice);
                        indice += "Autoridad ........:".Length;
                        int posicionFinal = 0;
                        if (pText.IndexOf("Sede Autoridad", indice) != -1)
                            posicionFinal = pText.IndexOf("Sede Autoridad", indice);
                        if (posicionFinal != 0)
                            result = result + pText.Substring(indice, posicionFinal - indice) + " , ";
                    }
                }

                result = result.Replace("\r", "");
                // The separator is removed by position, since each entry keeps its own spacing; a
                // trailing bare ',' is removed as well.
                if (result.EndsWith(" , "))
                    result = result.Substring(0, result.LastIndexOf(" , "));
                if (result.EndsWith(","))
                    result = result.Substring(0, result.LastIndexOf(","));

                return result.TrimEnd().TrimStart();

            }
            catch (Exception)
            {

                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        ///  Función que obtiene el titulo de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Título de la nota simple pedida</returns>
        private string ObtenerTitulo(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial;
                // In the labelled layout, each 'Título ...........:' entry is read up to the
                // following 'Carácter .:' label. In prose layouts the result lists, in upper case,
                // each known title from DefinicionTitulos that occurs in the text.
                if (pText.IndexOf("Título ...........:") != -1)
                {
                    posicionInicial = 0;
                    while (pText.IndexOf("Título ...........:", posicionInicial) != -1)
                    {
                        // Each pass moves posicionInicial past the label just found, so every
                        // label is visited once.
                        posicionInicial = pText.IndexOf("Título ...........:", posicionInicial);
                        posicionInicial += "Título ...........:".Length;
                        int posicionFinal = 0;
                        if (pText.IndexOf("Carácter .:", posicionInicial) != -1)
                            posicionFinal = pText.IndexOf("Carácter .:", posicionInicial);
                        if (posicionFinal != 0)
                        {
                            // An entry longer than 50 characters is cut at its first comma
                            // instead, which keeps a long free-text title to its first clause.
                            if ((posicionFinal - posicionInicial) > 50)
                            {
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                            }
                            result = result + pText.Substring(posicionInicial, posicionFinal - posicionInicial) + " , ";
                        }
                    }
                }
                else
                {
                    // Titles are listed in the order of DefinicionTitulos, not in the order they
                    // appear in the text, and each appears once. The inner loop only walks through
                    // the occurrences. The Contains check does the de-duplication, so a title
                    // contained in one already listed is also skipped.
                    for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                    {
                        posicionInicial = 0;
                        while (pText.IndexOf(DefinicionTitulos[j], posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicionInicial = pText.IndexOf(DefinicionTitulos[j], posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                            posicionInicial += DefinicionTitulos[j].Length;
                            if (!result.ToUpper().Contains(DefinicionTitulos[j].ToUpper()))
                                result = result + DefinicionTitulos[j].ToUpper() + " , ";
                        }
                    }
                }


                // Every entry ends with ' , ', so removing the last three characters drops only
                // the final separator.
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
        /// Función que obtiene el folio de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Folio de la nota simple pedida</returns>
        private string ObtenerFolio(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                // The two layouts are told apart by the 'Inscripción ......:' label. With it, the
                // folio is the text after the last 'Folio ' up to the end of its line, and only in
                // text that also has the 'Datos Registrales' header. Without that header
                // DatoNoHallado is returned, which makes ExtraerTitularidades retry on the full
                // note.
                if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Folio") != -1)
                        {
                            posicionInicial = pText.LastIndexOf("Folio ");
                            posicionInicial += "Folio ".Length;
                            posicionFinal = pText.IndexOf("\n", posicionInicial);
                            // Values longer than five characters are rejected and leave the result
                            // empty, so the folio must be a short number: 'Folio 123\n' gives
                            // '123'.
                            if (posicionFinal <= posicionInicial + 5)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        }
                    }
                    else
                        result = DatoNoHallado;
                }
                else
                {
                    // Prose layout: line breaks become spaces and the last lower-case 'folio ' in
                    // the text is used.
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        posicionInicial = pText.LastIndexOf("folio ");
                        posicionInicial += "folio ".Length;
                        posicionFinal = pText.IndexOf(" ", posicionInicial);
                        // The end is the next space; when that is more than five characters away,
                        // the next period and then the next comma are tried. 'al folio 123, del
                        // libro' ends at the space after '123,' and, once commas are stripped
                        // below, gives '123'.
                        if (posicionFinal > posicionInicial + 5)
                        {
                            posicionFinal = pText.IndexOf(".", posicionInicial);
                            if (posicionFinal > posicionInicial + 5)
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                        }
                        // When no space follows the number, a period may end it; with neither, the
                        // value runs to the end of the text.
                        if (posicionFinal == -1 && pText.IndexOf(".", posicionInicial) != -1)
                            posicionFinal = pText.IndexOf(".", posicionInicial);
                        if (posicionFinal == -1)
                            result = pText.Substring(posicionInicial);
                        else
                            if (posicionFinal <= posicionInicial + 5)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                    }
                }
                // Commas are removed from the result of every layout.
                result = result.Replace(",", "");

                return result.TrimEnd().TrimStart();


            }
            catch (Exception)
            {

                return "Error";
            }
        }

        /// <summary>
        /// Función que obtiene el tomo de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Tomo de la nota simple pedida</returns>
        private string ObtenerTomo(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                // Same layout split as ObtenerFolio. In the labelled layout, however, the volume
                // ends at the next space rather than at the line end, and it is kept only when
                // that space is within five characters.
                if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Tomo") != -1)
                        {
                            posicionInicial = pText.LastIndexOf("Tomo ");
                            posicionInicial += "Tomo ".Length;
                            posicionFinal = pText.IndexOf(" ", posicionInicial);
                            if (posicionFinal <= posicionInicial + 5)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        }
                    }
                    else
                        result = DatoNoHallado;
                }
                else
                {
                    // Prose layout, without flattening: the last lower-case 'tomo ' is used,
                    // ending at a space, else a comma, else a period, within five characters.
                    // 'tomo 2345, libro' gives '2345' once the comma is stripped.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        posicionInicial = pText.LastIndexOf("tomo ");
                        posicionInicial += "tomo ".Length;
                        posicionFinal = pText.IndexOf(" ", posicionInicial);
                        if (posicionFinal > posicionInicial + 5)
                        {
                            posicionFinal = pText.IndexOf(",", posicionInicial);
                            if (posicionFinal > posicionInicial + 5)
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                        }
                        if (posicionFinal <= posicionInicial + 5)
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        result = result.Replace(",", "");
                    }
                    else
                    {
                        // Fallback for a capitalised 'Tomo'. The start is right after the word, so
                        // when a space follows directly, the end search skips that space. 'Tomo
                        // 2345 Libro' gives ' 2345', which the final trim turns into '2345'.
                        if (pText.LastIndexOf("Tomo") != -1)
                        {
                            posicionInicial = pText.LastIndexOf("Tomo");
                            posicionInicial += "Tomo".Length;
                            posicionFinal = pText.IndexOf(" ", posicionInicial);
                            if (posicionInicial == posicionFinal)
                            {
                                posicionFinal = pText.IndexOf(" ", posicionInicial + 1);
                            }
                            if (posicionFinal > posicionInicial + 5)
                            {
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                                if (posicionFinal > posicionInicial + 5)
                                    posicionFinal = pText.IndexOf(".", posicionInicial);
                            }
                            if (posicionFinal <= posicionInicial + 5)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                            result = result.Replace(",", string.Empty);
                        }
                    }
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error";
            }
        }

        /// <summary>
        /// Función que obtiene el libro de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Libro de la nota simple pedida</returns>
        private string ObtenerLibro(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                // Same three-layout scheme as ObtenerTomo, for the book number. In the prose
                // layout, a missing space or comma (-1) is treated like one that is too far away,
                // so the search moves on to the next end mark.
                if (pText.IndexOf("Inscripción ......:") != -1)
                {
                    if (pText.IndexOf("Datos Registrales") != -1)
                    {
                        if (pText.IndexOf("Libro") != -1)
                        {
                            posicionInicial = pText.LastIndexOf("Libro ");
                            posicionInicial += "Libro ".Length;
                            posicionFinal = pText.IndexOf(" ", posicionInicial);
                            if (posicionFinal <= posicionInicial + 5)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        }
                    }
                    else
                        result = DatoNoHallado;
                }
                else
                {
                    // 'libro 12, folio' ends at the space after '12,' and gives '12' once the
                    // comma is stripped.
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        posicionInicial = pText.LastIndexOf("libro ");
                        posicionInicial += "libro ".Length;
                        posicionFinal = pText.IndexOf(" ", posicionInicial);
                        if (posicionFinal > posicionInicial + 5 || posicionFinal == -1)
                        {
                            posicionFinal = pText.IndexOf(",", posicionInicial);
                            if (posicionFinal > posicionInicial + 5 || posicionFinal == -1)
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                        }
                        if (posicionFinal <= posicionInicial + 5)
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        result = result.Replace(",", "");
                    }
                    else
                        if (pText.LastIndexOf("Libro ") != -1)
                        {
                            posicionInicial = pText.LastIndexOf("Libro ");
                            posicionInicial += "Libro ".Length;
                            posicionFinal = pText.IndexOf(" ", posicionInicial);
                            if (posicionFinal > posicionInicial + 5)
                            {
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                                if (posicionFinal > posicionInicial + 5)
                                    posicionFinal = pText.IndexOf(".", posicionInicial);
                            }
                            else
                            {
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                if (posicionFinal > posicionInicial + 5)
                                    posicionFinal = pText.IndexOf(".", posicionInicial);
                            }
                            if (posicionFinal <= posicionInicial + 5)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        }
                }
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Función que obtiene el bloque de cargas de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Bloque de cargas de la nota simple pedida</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string resp = "";
            try
            {
                // Charges block: the text after the first 'Cargas' heading line up to 'SIN
                // ASIENTOS', or up to an earlier 'PRESCINDIENDO DE LAS AFECCIONES FISCALES
                // VIGENTES' notice. The heading is matched in this exact case. The notice can only
                // shorten the block: without 'SIN ASIENTOS' after the heading the cut throws, and
                // the method returns an empty string, as it does when the heading is absent.
                if (pText.IndexOf("Cargas\n") != -1)
                {
                    int posicionInicial = pText.IndexOf("Cargas\n");
                    posicionInicial += "Cargas\n".Length;
                    int posicionFinal = pText.IndexOf("SIN ASIENTOS", posicionInicial);
                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posicionInicial) != -1 && posicionFinal > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posicionInicial))
                        posicionFinal = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posicionInicial);
                    resp = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                }
                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Función qye separa el bloque de cargas en cada carga hipotecaria
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>Lista de Strings que representan cada una de las Hipotecas de una nota simple</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Splits the cleaned charges block into one string per charge. Three families of
            // layout are handled: charges separated by a long dash rule, newer certificates with
            // 'CARGAS POR/DE PROCEDENCIA' and 'CARGAS PROPIAS' sections, and older text separated
            // by '-' line ends, which is split in several ways depending on how the titles appear.
            // A final pass then cleans each piece, merges continuation fragments into the previous
            // charge and drops boilerplate.
            try
            {
                var ret = new List<string>();
                var listaBloquesCargasTmp = new List<string>();
                var listaIndices = new List<int>();
                int indiceAnterior = 0;
                // The dash-rule layout is recognised by a rule line immediately followed by a line
                // starting with '-'. The text is then split on the rule plus its line break, and
                // empty pieces are dropped.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] separador = { "----------------------------------------------------------------------\n" };
                    ret = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                }
                else
                {
                    // Two sections are handled separately: charges inherited from a parent
                    // property ('procedencia') and the property's own charges ('CARGAS PROPIAS').
                    // Each section that does not say 'NO hay cargas registradas' is cut at the
                    // start of every known title.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        // Hemos detectado los nuevos certificados de titularidad.
                        string textoCargasPorProc = string.Empty;
                        // Each 'POR PROCEDENCIA DE LA FINCA' reference is removed together with
                        // everything up to the end of its 'Fecha de Documento' line. Replace
                        // removes every identical copy of that span at once, and the loop repeats
                        // until the phrase no longer occurs.
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            int indiceAux = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            int finAux = pText.IndexOf("Fecha de Documento", indiceAux);
                            finAux = pText.IndexOf("\n", finAux);
                            pText = pText.Replace(pText.Substring(indiceAux, finAux - indiceAux), string.Empty);
                        }
                        if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                            textoCargasPorProc = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                        else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                        {
                            // In the 'DE PROCEDENCIA' variant the section runs up to 'CARGAS
                            // PROPIAS', and every '=' character is removed from it.
                            textoCargasPorProc = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                            textoCargasPorProc = textoCargasPorProc.Replace("=", "");
                        }
                        var textoCargasPropias = string.Empty;
                        // The own-charges section runs from its heading to the end of the text;
                        // the short heading form also has every '=' removed.
                        if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                            textoCargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                        else
                        {
                            textoCargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                            textoCargasPropias = textoCargasPropias.Replace("=", "");
                        }
                        indiceAnterior = 0;
                        if (!textoCargasPorProc.Contains("NO hay cargas registradas"))
                        {
                            // Start positions of the titles: for each title in DefinicionTitulos,
                            // in upper case, every occurrence after the previous match is
                            // recorded. indiceAnterior is not reset between titles, so each title
                            // is only sought after the last match of the titles before it. The
                            // recorded positions are therefore strictly ascending, which the
                            // slicing below relies on.
                            List<int> index = new List<int>();
                            for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                            {
                                var buscarIndice = true;
                                while (buscarIndice)
                                {
                                    if (textoCargasPorProc.IndexOf(DefinicionTitulos[j].ToUpper(), indiceAnterior) != -1)
                                    {
                                        indiceAnterior = textoCargasPorProc.IndexOf(DefinicionTitulos[j].ToUpper(), indiceAnterior);
                                        index.Add(indiceAnterior);
                                        indiceAnterior += DefinicionTitulos[j].Length;
                                    }
                                    else buscarIndice = false;
                                }

                            }
                            string datoAux = string.Empty;
                            // Each piece runs from one title to the next and is cut after its last
                            // period, with line breaks turned into spaces. The last piece runs to
                            // the end of the section, with line breaks removed outright. A piece
                            // with no period becomes an empty string, which the final pass does
                            // not keep.
                            for (int i = 0; i < index.Count; i++)
                            {
                                datoAux = string.Empty;
                                if (!(i + 1 < index.Count))
                                {
                                    datoAux = textoCargasPorProc.Substring(index[i]).Replace("\n", "");
                                    ret.Add(datoAux);
                                }
                                else
                                {
                                    datoAux = textoCargasPorProc.Substring(index[i], index[i + 1] - index[i]);
                                    datoAux = datoAux.Substring(0, datoAux.LastIndexOf('.') + 1).Replace("\n", " ");
                                    ret.Add(datoAux);
                                }
                            }
                            // With no title found, the whole section, minus its 'CARGAS POR
                            // PROCEDENCIA:' heading line, becomes one charge.
                            if (index.Count == 0)
                                ret.Add(textoCargasPorProc.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                        }
                        if (!textoCargasPropias.Contains("NO hay cargas registradas"))
                        {
                            // With the long heading, the own-charges section is sliced at title
                            // positions in the same way as the inherited section. With only the
                            // short 'CARGAS PROPIAS' heading it is split on a dash rule instead.
                            if (textoCargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                            {
                                List<int> index = new List<int>();
                                for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                {
                                    var buscarIndice = true;
                                    while (buscarIndice)
                                    {
                                        if (textoCargasPropias.IndexOf(DefinicionTitulos[j].ToUpper(), indiceAnterior) != -1)
                                        {
                                            indiceAnterior = textoCargasPropias.IndexOf(DefinicionTitulos[j].ToUpper(), indiceAnterior);
                                            index.Add(indiceAnterior);
                                            indiceAnterior += DefinicionTitulos[j].Length;
                                        }
                                        else buscarIndice = false;
                                    }

                                }
                                string datoAux = string.Empty;
                                for (int i = 0; i < index.Count; i++)
                                {
                                    datoAux = string.Empty;
                                    if (!(i + 1 < index.Count))
                                    {
                                        datoAux = textoCargasPropias.Substring(index[i]).Replace("\n", "");
                                        ret.Add(datoAux);
                                    }
                                    else
                                    {
                                        datoAux = textoCargasPropias.Substring(index[i], index[i + 1] - index[i]);
                                        datoAux = datoAux.Substring(0, datoAux.LastIndexOf('.') + 1).Replace("\n", " ");
                                        ret.Add(datoAux);
                                    }
                                }
                            }//Caso normal
                            else if (textoCargasPropias.Contains("CARGAS PROPIAS"))
                            {
                                textoCargasPropias = textoCargasPropias.Replace("CARGAS PROPIAS \n", "");
                                string[] separador = { "------------------------------------------------------------------------------------" };
                                ret = textoCargasPropias.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList<string>();//El caso anterior no ha funcionado y buscamos por otro medio.
                            }
                        }
                    }
                    else
                    {
                        // Older layout: charges are separated by lines ending in '-'. The first
                        // replacements keep amounts written as '…CENTIMOS-' or '…PESETAS-' at a
                        // line end from being taken as separators. The rest delete headings, 'no
                        // charges' lines and references to parent properties, so that mostly
                        // charge text and separators remain.
                        string[] separador = { "-\n" };
                        pText = pText.Replace("CENTIMOS-\n", "CENTIMOS")
                                    .Replace("PESETAS-\n", "PESETAS-");
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                        pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                        pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                        pText = pText.Replace("POR PROCEDENCIA:", "");
                        // Each '- Por razón de la matriz …' line is removed up to its line break.
                        // The loop repeats because Replace only removes the exact text found, and
                        // another matrix line may name a different property.
                        while (pText.IndexOf("- Por razón de la matriz ") != -1)
                        {
                            int ind = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            string matr = pText.Substring(ind, pText.IndexOf("\n", ind) - ind);
                            pText = pText.Replace("- Por razón de la matriz " + matr, "");
                        }
                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");
                        // Parent-property references are removed up to the end of their 'Fecha de
                        // Documento' line, or of their own line when none follows. When that line
                        // end is the start of a line beginning with 'y', the removal runs through
                        // the following line as well.
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            int indiceAux = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            int finAux = pText.IndexOf("Fecha de Documento", indiceAux);
                            if (finAux != -1)
                                finAux = pText.IndexOf("\n", finAux);
                            else finAux = pText.IndexOf("\n", indiceAux);
                            if (finAux == pText.IndexOf("\ny", indiceAux))
                                finAux = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                            pText = pText.Replace(pText.Substring(indiceAux, finAux - indiceAux), string.Empty);
                        }
                        // After the clean-up the text is split on '-' line ends; how the pieces
                        // are used depends on whether there is more than one.
                        listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList<string>();


                        //Proceso para TITULO.
                        if (listaBloquesCargasTmp.Count > 1)
                        {
                            // With several pieces, each piece may still hold more than one charge,
                            // so title headings inside it are located. For each title, a match
                            // counts when the title starts a line and is followed by a space, is
                            // followed by a comma, or starts a line after one space. When the
                            // title starts a line and also occurs followed by a line break, the
                            // position just after that heading line is recorded.
                            foreach (string bloquecarga in listaBloquesCargasTmp)
                            {
                                string carga = bloquecarga;
                                listaIndices = new List<int>();
                                bool existeSaltoLinea = false;
                                indiceAnterior = 0;
                                for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                {
                                    indiceAnterior = 0;
                                    var buscarIndice = true;
                                    while (buscarIndice)
                                    {
                                        if (carga.IndexOf("\n" + DefinicionTitulos[j] + " ", indiceAnterior,
                                                          StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (carga.IndexOf(DefinicionTitulos[j] + ",", indiceAnterior,
                                                          StringComparison.CurrentCultureIgnoreCase) != -1)
                                                indiceAnterior = carga.IndexOf(DefinicionTitulos[j] + ",", indiceAnterior,
                                                          StringComparison.CurrentCultureIgnoreCase);
                                            else

                                                indiceAnterior = carga.IndexOf("\n " + DefinicionTitulos[j], indiceAnterior,
                                                          StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else
                                            if (carga.IndexOf(DefinicionTitulos[j] + "\n", indiceAnterior,
                                                          StringComparison.CurrentCultureIgnoreCase) != -1)
                                                indiceAnterior =
                                                    carga.IndexOf(DefinicionTitulos[j] + "\n", indiceAnterior,
                                                                  StringComparison.CurrentCultureIgnoreCase) +
                                                    (DefinicionTitulos[j] + "\n").Length;
                                            else
                                                indiceAnterior = carga.IndexOf("\n" + DefinicionTitulos[j], indiceAnterior,
                                                                               StringComparison.CurrentCultureIgnoreCase);

                                        if (indiceAnterior != -1)
                                        {
                                            listaIndices.Add(indiceAnterior);
                                            existeSaltoLinea = true;
                                            // Advancing by one after each hit lets the same title
                                            // be found again further on. A spot matched by two
                                            // titles is recorded twice, and the resulting empty
                                            // slice is not kept by the final pass.
                                            indiceAnterior++;
                                        }
                                        else buscarIndice = false;
                                    }
                                }
                                // A piece with no heading at all is kept whole as one charge.
                                if (!existeSaltoLinea)
                                    ret.Add(carga);
                                else
                                {
                                    listaIndices = listaIndices.OrderBy(i => i).Cast<int>().ToList<int>();
                                    // One heading, or two headings less than 50 characters apart,
                                    // mean the piece holds a single charge, and it is kept whole.
                                    // Otherwise it is cut at every heading, from each position to
                                    // the next and from the last to the end. Text before the first
                                    // heading is not kept.
                                    if (listaIndices.Count == 1)
                                        ret.Add(carga);
                                    else if (listaIndices.Count == 2 && listaIndices[1] - listaIndices[0] < 50)
                                        ret.Add(carga);
                                    else
                                    {
                                        for (int i = 0; i <= listaIndices.Count - 1; i++)
                                        {

                                            indiceAnterior = listaIndices[i];
                                            int indiceFinal = 0;

                                            if (i < listaIndices.Count - 1)
                                            {
                                                indiceFinal = listaIndices[i + 1];
                                            }
                                            else
                                            {
                                                indiceFinal = carga.Length;
                                            }

                                            ret.Add(carga.Substring(indiceAnterior, indiceFinal - indiceAnterior));
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // A single piece is read line by line instead, after dropping lines
                            // that hold only '-'.
                            listaBloquesCargasTmp = pText.Split('\n').ToList<string>();

                            //Los nuevos identificadores de las cargas que siguen en esta lista.
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Where(carga => carga.Trim() != "-").ToList<string>();
                            string cargaTmp = string.Empty;

                            // When the first line, without periods, is exactly a known title, the
                            // lines are grouped. A line equal to a title, ignoring a trailing
                            // period and a 'Transmisiones autoliquidada' or 'Transmisiones exenta'
                            // note, starts a new charge. Any other line is appended to the current
                            // charge with a space. For titles T1 and T2, the lines 'T1.', 'texto',
                            // 'T2' give 'T1. texto' and 'T2'.
                            if (DefinicionTitulos.ToList<string>().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count > 0)
                            {

                                foreach (string bloquecarga in listaBloquesCargasTmp)
                                {
                                    string carga = bloquecarga;
                                    string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                    if (tituloTmp.EndsWith("."))
                                        tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1); //eliminamos el último punto de la cadena.

                                    List<string> titulos = DefinicionTitulos.ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                    if (titulos.Count == 0)
                                    {
                                        cargaTmp += " " + carga;
                                    }
                                    else
                                    {
                                        if (cargaTmp != string.Empty)
                                            ret.Add(cargaTmp);
                                        cargaTmp = carga;
                                    }
                                }
                                // The last group is added after the loop, since only a following
                                // title line would flush it.
                                ret.Add(cargaTmp);
                            }
                            else
                            {

                                // Lines starting '- Carga de procedencia por' mark inherited
                                // charges. The text is split on that phrase, and each part loses
                                // everything up to its first period, which is the rest of the
                                // phrase. Each part is then cut at titles that start a line,
                                // directly or after one space, and are followed by a space.
                                if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                {
                                    string[] separador2 = { "- Carga de procedencia por" };
                                    listaBloquesCargasTmp = pText.Split(separador2, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                    listaBloquesCargasTmp = listaBloquesCargasTmp.Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                                    foreach (string bloquecarga in listaBloquesCargasTmp)
                                    {
                                        string carga = bloquecarga;
                                        listaIndices = new List<int>();
                                        bool existeSaltoLinea = false;
                                        indiceAnterior = 0;
                                        for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                                        {

                                            indiceAnterior = 0;
                                            var buscarIndice = true;
                                            while (buscarIndice)
                                            {
                                                if (carga.IndexOf("\n" + DefinicionTitulos[j] + " ", indiceAnterior,
                                                                  StringComparison.CurrentCultureIgnoreCase) !=
                                                     -1)
                                                    indiceAnterior = carga.IndexOf("\n" + DefinicionTitulos[j], indiceAnterior,
                                                                                   StringComparison.CurrentCultureIgnoreCase);

                                                else if (carga.IndexOf("\n " + DefinicionTitulos[j] + " ", indiceAnterior,
                                                                  StringComparison.CurrentCultureIgnoreCase) !=
                                                     -1)
                                                    indiceAnterior = carga.IndexOf("\n " + DefinicionTitulos[j], indiceAnterior,
                                                                                   StringComparison.CurrentCultureIgnoreCase);


                                                else
                                                    indiceAnterior = 0;

                                                if (indiceAnterior != -1 && indiceAnterior != 0)
                                                {
                                                    listaIndices.Add(indiceAnterior);
                                                    existeSaltoLinea = true;
                                                    indiceAnterior += 2; //breakline + 1 = 2
                                                }
                                                else
                                                {
                                                    buscarIndice = false;
                                                }
                                            }
                                        }
                                        if (!existeSaltoLinea)
                                            ret.Add(carga);
                                        else
                                        {
                                            // Position 0 is added, so the text before the first
                                            // heading becomes a slice of its own rather than being
                                            // lost.
                                            listaIndices.Add(0);
                                            listaIndices = listaIndices.OrderBy(i => i).Cast<int>().ToList<int>();
                                            for (int i = 0; i <= listaIndices.Count - 1; i++)
                                            {

                                                indiceAnterior = listaIndices[i];
                                                int indiceFinal = 0;
                                                if (i < listaIndices.Count - 1)
                                                    indiceFinal = listaIndices[i + 1];
                                                else
                                                    indiceFinal = carga.Length;

                                                ret.Add(carga.Substring(indiceAnterior, indiceFinal - indiceAnterior));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Fallback layout: the text is split into sentences ending in
                                    // '.' or ',' at a line end. A sentence containing an
                                    // upper-case title is cut further at line starts that hold the
                                    // title. Other sentences are treated as continuations or new
                                    // charges according to their opening words.
                                    string[] separador2 = { ".\n", ",\n" };
                                    listaBloquesCargasTmp = pText.Split(separador2, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                    foreach (string carga in listaBloquesCargasTmp)
                                    {

                                        // Only upper-case occurrences of a title count here, since
                                        // the sentence is searched, case-sensitively, for the
                                        // title's upper-case form.
                                        var existe = DefinicionTitulos.ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count > 0;
                                        // A period is appended to every sentence, restoring the
                                        // one removed by the split or standing in for a removed
                                        // comma.
                                        var cargaTmp1 = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                        if (existe)
                                        {
                                            string cargaAux = cargaTmp1.Replace(":", " ").Replace("Una ", "").Trim();
                                            listaIndices = new List<int>();
                                            foreach (string tituloCarga in DefinicionTitulos.ToList())
                                            {
                                                indiceAnterior = 0;
                                                while (true)
                                                {
                                                    // A line-start title directly after a line ending in
                                                    // 'DE LA' is not taken as a heading, and the search
                                                    // for that title stops there; in that case the title
                                                    // continues the phrase of the previous line.
                                                    if (cargaAux.IndexOf("\n" + tituloCarga.ToUpper(), indiceAnterior) != -1 && (cargaAux.IndexOf("DE LA\n", indiceAnterior) == -1 || (cargaAux.IndexOf("DE LA\n", indiceAnterior) != -1 && cargaAux.IndexOf("DE LA\n", indiceAnterior) + "DE LA".Length != cargaAux.IndexOf("\n" + tituloCarga.ToUpper(), indiceAnterior))))
                                                    {
                                                        indiceAnterior = cargaAux.IndexOf("\n" + tituloCarga.ToUpper(), indiceAnterior);
                                                        listaIndices.Add(indiceAnterior);

                                                        indiceAnterior++;
                                                    }
                                                    else break;
                                                }
                                            }
                                            if (listaIndices.Count < 1)
                                            {
                                                if (cargaTmp1.Split(' ').Length > 1)
                                                {
                                                    if (cargaTmp1.Split(' ')[0] == cargaTmp1.Split(' ')[1] + ":")
                                                    {
                                                        cargaTmp1 = cargaTmp1.Substring(cargaTmp1.Split(' ')[0].Length);
                                                    }
                                                    else if (cargaTmp1.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTmp1.IndexOf("TERMINOS:") != -1 && cargaTmp1.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTmp1.IndexOf("TERMINOS:"))
                                                    {
                                                        indiceAnterior = ret.Count - 1;
                                                        string cargaAux1 = cargaTmp1.Substring(cargaTmp1.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        cargaTmp1 = cargaTmp1.Remove(cargaTmp1.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        ret.Add(cargaTmp1);
                                                        cargaTmp1 = cargaAux1;
                                                    }
                                                    else if (cargaTmp1.StartsWith("-CONSTITUIDA") || cargaTmp1.StartsWith("Constituida"))
                                                    {
                                                        indiceAnterior = ret.Count - 1;
                                                        ret[indiceAnterior] = ret[indiceAnterior] + " " + cargaTmp1;
                                                        cargaTmp1 = string.Empty;
                                                    }
                                                }
                                                ret.Add(cargaTmp1);
                                            }
                                            else
                                            {

                                                if (!listaIndices.Contains(0)) listaIndices.Add(0);
                                                listaIndices = listaIndices.GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList<int>(); //Quitamos duplicados y ordenamos. 

                                                for (int i = 0; i <= listaIndices.Count - 1; i++)
                                                {

                                                    indiceAnterior = listaIndices[i];
                                                    int indiceFinal = 0;
                                                    if (i < listaIndices.Count - 1)
                                                        indiceFinal = listaIndices[i + 1];
                                                    else
                                                        indiceFinal = cargaTmp1.Length;

                                                    if (cargaTmp1.Substring(indiceAnterior, indiceFinal - indiceAnterior).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                        && cargaTmp1.Substring(indiceAnterior, indiceFinal - indiceAnterior).IndexOf("ASIENTO:") == -1
                                                        && cargaTmp1.Substring(indiceAnterior, indiceFinal - indiceAnterior).IndexOf("TOMO:") == -1)
                                                    {
                                                        if (cargaTmp1.Substring(indiceAnterior, indiceFinal - indiceAnterior).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                            ret[ret.Count - 1] = ret[ret.Count - 1] + " " + cargaTmp1.Substring(indiceAnterior, indiceFinal - indiceAnterior);
                                                        else
                                                            ret.Add(cargaTmp1.Substring(indiceAnterior, indiceFinal - indiceAnterior));
                                                    }

                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (ret.Count == 0)
                                                ret.Add(cargaTmp1);
                                            else
                                            {
                                                if (cargaTmp1.StartsWith("- "))
                                                    ret.Add(cargaTmp1);
                                                else if (cargaTmp1.StartsWith("Al margen de la inscripción"))
                                                    ret.Add(cargaTmp1);
                                                else if (cargaTmp1.IndexOf("Esta finca queda afecta") != -1)
                                                    ret.Add(cargaTmp1.Substring(cargaTmp1.IndexOf("Esta finca queda afecta")));
                                                else
                                                    ret[ret.Count - 1] = ret[ret.Count - 1] + "\n" + cargaTmp1;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }

                List<string> carga2 = new List<string>();

                for (int i = 0; i < ret.Count; i++)
                {
                    string str = ret[i].Trim();
                    if (str.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        var p = "Por razón de su procedencia, la siguiente carga:".Length;
                        str = str.Substring(p);
                        if (str.StartsWith("\n"))
                            str = str.Substring(2).Trim();
                        if (str.StartsWith(")"))
                            str = str.Substring(1).Trim();
                    }
                    else if (str.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        str = ret[i].Substring(0, ret[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (str.EndsWith(")")) str = ret[i].Substring(0, ret[i].LastIndexOf("."));
                    else if (str.StartsWith("Según nota al margen") || str.StartsWith("hipoteca fue ") ||
                             str.StartsWith("En relación con el préstamo") || str.StartsWith("En relación al préstamo"))
                    {
                        indiceAnterior = carga2.Count - 1;
                        carga2[indiceAnterior] = carga2[indiceAnterior] + str;
                        str = string.Empty;
                    }
                    else if (str.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        str = string.Empty;
                    else if (str.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        str = str.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (str == "- cedula.") str = string.Empty;
                    else if (str.Contains("- LIMITACION URBANISTICA."))
                        str = str.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (str.Contains("- SERVIDUMBRE."))
                        str = str.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (str.Contains("- AFECCIÓN."))
                        str = str.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (str.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        string[] s = { "DISTRIBUCION HIPOTECA" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            str = str.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else str = str.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();

                    }
                    else if (str.Contains("- MODIFICACION HIPOTECA."))
                    {
                        string[] s = { "MODIFICACION HIPOTECA" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            str = str.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else str = str.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }

                    else if (str.Contains("- HIPOTECA."))
                    {
                        string[] s = { "HIPOTECA" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            str = str.Replace("- HIPOTECA.", string.Empty).Trim();
                        else str = str.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (str.Contains("SERVIDUMBRE:"))
                    {
                        string[] s = { "SERVIDUMBRE" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            str = str.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else str = str.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (str.Contains("AFECCION:"))
                    {
                        string[] s = { "AFECCION:" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            str = str.Replace("AFECCION:", string.Empty).Trim();
                        else if (str.Contains(": Afección")) str = str.Replace("AFECCION:", string.Empty).Trim();
                        else str = str.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (str.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                             str.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        indiceAnterior = carga2.Count - 1;
                        carga2[indiceAnterior] = carga2[indiceAnterior] + str;
                        str = string.Empty;
                    }
                    else if (str.StartsWith("Afección"))
                    {
                        string[] s = { "Afección" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            str = str.Remove(0, "Afección".Length).Trim();
                    }
                    else if (str.StartsWith("Hipoteca"))
                    {
                        string[] s = { "Hipoteca" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            str = str.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (str.StartsWith("Servidumbre"))
                    {
                        string[] s = { "Servidumbre" };
                        if (str.Split(s, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            str = str.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (str.Split(' ').Count() <= 1) str = string.Empty;


                    if (str.Length > 0 && str.Split(' ').Length > 0 && str.Split(' ')[0].Length < 2 &&
                        str.ToLower().IndexOf("se halla") == -1 && !str.StartsWith("- ") && !str.StartsWith("A favor de"))
                    {
                        if (carga2.LastOrDefault() != null)
                            carga2[carga2.Count - 1] = carga2[carga2.Count - 1] + " " + str;
                        str = string.Empty;
                    }
                    else
                    {
                        if (str.Length > 0 && str.Split(' ').Length > 0 && str.Split(' ')[0].Length < 3 && str.Split(' ')[0].Contains(",") &&
                            str.ToLower().IndexOf("se halla") == -1 && !str.StartsWith("- "))
                        {
                            if (carga2.LastOrDefault() != null)
                                carga2[carga2.Count - 1] = carga2[carga2.Count - 1] + " " + str;
                            str = string.Empty;
                        }
                        else if (str.Length > 0 && (str.ToUpperInvariant().StartsWith("- FORMALIZADA") ||
                                                 str.ToUpperInvariant().StartsWith("- CONSTITUIDA") ||
                                                  str.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                        {
                            if (carga2.LastOrDefault() != null)
                                carga2[carga2.Count - 1] = carga2[carga2.Count - 1] + " " + str;
                            str = string.Empty;
                        }

                    }
                    if (carga2.Count > 0 && carga2[carga2.Count - 1].EndsWith(" esta"))
                    {
                        carga2[carga2.Count - 1] = carga2[carga2.Count - 1] + " " + str;
                        str = string.Empty;
                    }
                    else if (carga2.Count > 0 && carga2[carga2.Count - 1].EndsWith("sujeta a la"))
                    {
                        carga2[carga2.Count - 1] = carga2[carga2.Count - 1] + " " + str;
                        str = string.Empty;
                    }
                    else if (carga2.Count > 0 && carga2[carga2.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        carga2[carga2.Count - 1] = carga2[carga2.Count - 1] + " " + str;
                        str = string.Empty;
                    }
                    str = str.Replace("---------------------------------------------------------------------------------", "");
                    str = str.Replace("\n----------------------------------------------------------------------.", "");
                    str = str.Replace("-----------", "");
                    if (str.Length > 0)
                        carga2.Add(str);
                }
                return carga2;
            }
            catch (Exception)
            {

                return new List<string>();
            }
        }

        /// <summary>
        /// Función que indica si una carga de una nota simple es una hipoteca
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>Verdadero si la carga es una hipoteca</returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool result = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                result = true;
            else
                if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                    result = true;
                else
                    if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                        result = true;
                    else
                        if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                            result = true;
                        else
                            if (pText.ToLower().IndexOf("hipoteca:") != -1)
                                result = true;
                            else
                                if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                                    result = true;
            return result;
        }

        /// <summary>
        /// Función que obtiene el título de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>El título de la carga de una nota simple</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string result = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int posicionInicial = pText.IndexOf("-");
                    posicionInicial += "-".Length;
                    int posicionFinal = pText.IndexOf(".", posicionInicial);
                    if (posicionFinal == -1 || posicionFinal - posicionInicial > 50)
                        posicionFinal = pText.IndexOf(",", posicionInicial);
                    if (posicionFinal == -1 || posicionFinal - posicionInicial > 50)
                        posicionFinal = pText.IndexOf("\n", posicionInicial);

                    if (posicionFinal != -1)
                    {
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        if (result.IndexOf("hipoteca a favor", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            result = "HIPOTECA";
                        }
                    }
                    else
                    {
                        posicionInicial = 0;
                        posicionFinal = pText.IndexOf(",", posicionInicial);
                        if (posicionFinal != -1)
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        else
                            result = DatoNoHallado;
                    }
                }
                else
                {
                    for (int j = 0; j <= DefinicionTitulos.GetUpperBound(0); j++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[j], System.StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[j], System.StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            result = DefinicionTitulos[j].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[j], System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (result == string.Empty)
                                result = DefinicionTitulos[j].ToUpper();
                            else
                            {
                                //Buscar el primer título y asignarlo a result.
                                int i = pText.IndexOf(DefinicionTitulos[j], System.StringComparison.CurrentCultureIgnoreCase);
                                int x = pText.IndexOf(result, System.StringComparison.CurrentCultureIgnoreCase);
                                if (i < x) result = DefinicionTitulos[j].ToUpper();
                            }
                        }

                    }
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
        /// Función que obtiene el notario de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>El Notario de la carga en cuestión</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("Notario don ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionInicial = pText.IndexOf("Notario don ", System.StringComparison.CurrentCultureIgnoreCase);
                    posicionInicial += "Notario don ".Length;
                    posicionFinal = pText.IndexOf(",", posicionInicial);
                    if (posicionFinal == -1)
                        posicionFinal = pText.IndexOf(".", posicionInicial);
                    if (pText.IndexOf(" de ", posicionInicial) < posicionFinal)
                        posicionFinal = pText.IndexOf(" de ", posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                }
                else
                    if (pText.IndexOf("don ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionInicial = pText.IndexOf("don ", System.StringComparison.CurrentCultureIgnoreCase);
                        posicionInicial += "don ".Length;
                        posicionFinal = pText.IndexOf(",", posicionInicial);
                        if (posicionFinal == -1 || posicionFinal - posicionInicial > LongitudMaximaNotario)
                            posicionFinal = pText.IndexOf(".", posicionInicial);
                        if (posicionFinal == -1 && pText.Length > LongitudMaximaNotario)
                            posicionFinal = LongitudMaximaNotario; // el notario es eroneo.
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        if (result.Length > LongitudMaximaNotario)
                        {
                            posicionInicial = result.LastIndexOf(" el ");
                            result = result.Substring(0, posicionInicial);
                        }
                        if (pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                            result = string.Empty;
                    }
                    else
                        if (pText.IndexOf("doña ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicionInicial = pText.IndexOf("doña ", System.StringComparison.CurrentCultureIgnoreCase);
                            posicionInicial += "doña ".Length;
                            posicionFinal = pText.IndexOf(",", posicionInicial);
                            if (posicionFinal == -1)
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                            if (result.Contains(" de las"))
                                result = result.Replace(" de las", "");
                            if (posicionFinal - posicionInicial > LongitudMaximaNotario)
                            {
                                var datos = result.Split(' ');
                                result = string.Format("{0} {1} {2}", datos[0], datos[1], datos[2]);
                            }
                        }
                        else
                            if (pText.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                posicionInicial = pText.ToLower().IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase);
                                posicionInicial += "notario de".Length;
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                var posicionFinal2 = pText.IndexOf(",", posicionInicial);
                                if (posicionFinal2 == -1 || (posicionFinal < posicionFinal2 && posicionFinal != -1))
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                else
                                {
                                    result = pText.Substring(posicionInicial, posicionFinal2 - posicionInicial).Trim();
                                    if (result.Length <= 20)
                                    {
                                        posicionFinal2++;
                                        posicionFinal = pText.IndexOf(",", posicionFinal2);
                                        if (posicionFinal == -1)
                                            posicionFinal = pText.IndexOf(".", posicionFinal2);
                                        result = pText.Substring(posicionFinal2, posicionFinal - posicionFinal2).Trim();
                                    }
                                }
                                result = result.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                                if (result.Length > LongitudMaximaNotario)
                                {
                                    if (result.IndexOf("y") != -1)
                                        result = result.Substring(0, result.IndexOf("y"));
                                }
                            }
                            else
                                if (pText.IndexOf("autorizada por ") != -1)
                                {
                                    posicionInicial = pText.IndexOf("autorizada por ");
                                    posicionInicial += "autorizada por ".Length;
                                    posicionFinal = pText.IndexOf(",", posicionInicial);
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                    if (result.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        posicionFinal++;
                                        posicionInicial = pText.IndexOf(",", posicionFinal);
                                        if (posicionInicial != -1)
                                            result = pText.Substring(posicionFinal, posicionInicial - posicionFinal);
                                        else
                                            result = result.Substring(result.IndexOf("notario de", System.StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                                    }
                                    else
                                        if (result.IndexOf("el Notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            posicionInicial = result.IndexOf("el Notario ");
                                            posicionInicial += "el Notario ".Length;
                                            posicionFinal = 0;
                                            if (result.IndexOf(" de ") != -1)
                                                posicionFinal = result.IndexOf(" de ");
                                            result = result.Substring(posicionInicial, posicionFinal - posicionInicial);
                                        }
                                        else
                                            if (pText.IndexOf("el/la notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                posicionInicial = pText.IndexOf("el/la notario", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                                                posicionFinal = pText.IndexOf(",", posicionInicial);
                                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                            }
                                }
                                else
                                    if (pText.IndexOf("autorizada en ") != -1)
                                    {
                                        posicionInicial = pText.IndexOf("autorizada en ");
                                        if (pText.IndexOf("por", posicionInicial) != -1)
                                        {
                                            posicionInicial = pText.IndexOf("por", posicionInicial);
                                            posicionInicial += "por".Length;
                                            posicionFinal = pText.IndexOf(",", posicionInicial);
                                            if (posicionFinal == -1 && pText.IndexOf("el día ", posicionInicial) != -1)
                                                posicionFinal = pText.IndexOf("el día ", posicionInicial);
                                            if (pText.IndexOf("Notario",posicionInicial, posicionFinal - posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) > posicionInicial)
                                            {
                                                posicionInicial = pText.IndexOf("Notario", posicionInicial, posicionFinal - posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                                                posicionInicial += "Notario".Length;
                                            }
                                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                        }
                                        else
                                            if (pText.IndexOf(",", posicionInicial) != -1)
                                            {
                                                posicionInicial = pText.IndexOf(",", posicionInicial) + 1;
                                                if (pText.IndexOf(",", posicionInicial) != -1)
                                                {
                                                    posicionFinal = pText.IndexOf(",", posicionInicial);
                                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                                }

                                            }

                                    }
                                    else
                                        if (pText.IndexOf("notari de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            posicionInicial = pText.IndexOf("notari de", System.StringComparison.CurrentCultureIgnoreCase);
                                            posicionInicial = pText.IndexOf(",", posicionInicial) + 1;
                                            posicionFinal = pText.IndexOf(",", posicionInicial);
                                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("notario ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                posicionInicial = pText.IndexOf("notario ", System.StringComparison.CurrentCultureIgnoreCase);
                                                posicionInicial += "notario ".Length;
                                                int posicionFinal2 = pText.IndexOf(",", posicionInicial);
                                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                                if (posicionFinal2 != -1 && posicionFinal2 < posicionFinal)
                                                    result = pText.Substring(posicionInicial, posicionFinal2 - posicionInicial);
                                                else
                                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                            }
                                            else
                                                if (pText.IndexOf("notario,", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    posicionInicial = pText.IndexOf("notario,", System.StringComparison.CurrentCultureIgnoreCase);
                                                    posicionInicial += "notario,".Length;
                                                    var datos = pText.Substring(posicionInicial).Trim().Split(' ');

                                                    result = string.Format("{0} {1} {2}", datos[0], datos[1], datos[2]);
                                                }
                                                else
                                                    if (pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        posicionInicial = pText.IndexOf("notari", System.StringComparison.CurrentCultureIgnoreCase);
                                                        posicionInicial += "notari".Length;
                                                        var datos = pText.Substring(posicionInicial).Trim().Split(' ');
                                                        foreach (var notarioTmp in datos)
                                                        {
                                                            if (notarioTmp == notarioTmp.ToUpper())
                                                                result = result + " " + notarioTmp;
                                                            else
                                                                break;

                                                        }
                                                    }
                                                    else
                                                    {
                                                        string[] separador2 = { " , " };
                                                        var listNotarios = pNotarioTitularidad.Split(separador2, StringSplitOptions.RemoveEmptyEntries).ToList();
                                                        foreach (var notarioTitulares in listNotarios)
                                                        {
                                                            if (pText.Replace("\n", " ").IndexOf(notarioTitulares) != -1) result = notarioTitulares;
                                                        }
                                                    }
                                        }

                if (result.Contains("el día")) result = result.Substring(0, result.IndexOf("el día"));
                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {

                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Función que obtiene el Capital de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>El Capital de la carga en cuestión</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial;
                int posicionFinal;
                if (pText.IndexOf("Principal: ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionInicial = pText.IndexOf("Principal: ", System.StringComparison.CurrentCultureIgnoreCase);
                    posicionInicial += "Principal: ".Length;
                    posicionFinal = pText.IndexOf("\n", posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                    if (result.Contains(";"))
                        result = result.Substring(0, result.IndexOf(";"));
                }
                else
                    if (pText.Replace("\n", " ").IndexOf("préstamo de ", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionInicial = pText.Replace("\n", " ").IndexOf("préstamo de ");
                        posicionInicial += "préstamo de ".Length;
                        posicionFinal = pText.IndexOf("EUROS", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal != -1)
                        {
                            if (pText.IndexOf("CENTIMOS", posicionFinal) != -1 && (pText.IndexOf("CENTIMOS", posicionFinal) - posicionInicial) < LongitudMaximaImporte)
                            {
                                posicionFinal = pText.IndexOf("CENTIMOS", posicionFinal);
                                posicionFinal += "CENTIMOS".Length;
                            }
                            else
                                posicionFinal += "EUROS".Length;
                        }
                        else
                        {
                            posicionFinal = pText.ToUpper().IndexOf("PESETAS", posicionInicial);
                            posicionFinal += "PESETAS".Length;
                        }
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        if (result.Contains("la cantidad de"))
                            result = result.Replace("la cantidad de", "").Trim();
                    }
                    else
                        if (pText.IndexOf("de principal", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            //busco el principal y veo cual es el último responder de... si no encuentro un responder de
                            //busco un principal de
                            posicionInicial = pText.IndexOf("cantidad de");
                            posicionFinal = pText.IndexOf("de principal", System.StringComparison.CurrentCultureIgnoreCase);
                            if (posicionInicial == -1 || posicionInicial > posicionFinal)
                            {
                                posicionInicial = pText.IndexOf("quantitat de", System.StringComparison.CurrentCultureIgnoreCase); //Otorgada solo en catalán
                                if (posicionInicial == -1 || posicionInicial > posicionFinal)
                                {

                                    pText = pText.Replace("responder\nde", "responder de");
                                    posicionInicial = pText.IndexOf("responder de", System.StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionInicial == -1)
                                    {
                                        posicionInicial = pText.IndexOf("préstec de", System.StringComparison.CurrentCultureIgnoreCase);
                                        if (posicionInicial != -1)
                                            posicionInicial += "préstec de".Length;
                                        else
                                            if (pText.IndexOf("préstec concedit de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                posicionInicial = pText.IndexOf("préstec concedit de", System.StringComparison.CurrentCultureIgnoreCase);
                                                posicionInicial += "préstec concedit de".Length;
                                            }
                                            else
                                                if (pText.IndexOf("reclamación de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    posicionInicial = pText.IndexOf("reclamación de", System.StringComparison.CurrentCultureIgnoreCase);
                                                    posicionInicial += "reclamación de".Length;
                                                    if (posicionInicial != -1 && pText.IndexOf("un total de", posicionInicial) != -1)
                                                        posicionInicial = pText.IndexOf("un total de", posicionInicial) + "un total de".Length;
                                                }
                                                else
                                                    if (pText.IndexOf("en garantía de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        posicionInicial = pText.IndexOf("en garantía de", System.StringComparison.CurrentCultureIgnoreCase);
                                                        posicionInicial += "en garantía de".Length;
                                                        if (pText.IndexOf("importe de", System.StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", System.StringComparison.CurrentCultureIgnoreCase) > posicionInicial)
                                                            posicionInicial = pText.IndexOf("importe de", System.StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                                    }
                                                    else
                                                        if (pText.IndexOf("en garantia de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            posicionInicial = pText.IndexOf("en garantia de", System.StringComparison.CurrentCultureIgnoreCase);
                                                            posicionInicial += "en garantia de".Length;
                                                        }
                                                        else
                                                            if (pText.IndexOf("préstamo concedido de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            {
                                                                posicionInicial = pText.IndexOf("préstamo concedido de", System.StringComparison.CurrentCultureIgnoreCase);
                                                                posicionInicial += "préstamo concedido de".Length;
                                                            }
                                                            else
                                                                if (pText.IndexOf("un préstamo por", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                {
                                                                    posicionInicial = pText.IndexOf("un préstamo por", System.StringComparison.CurrentCultureIgnoreCase);
                                                                    posicionInicial += "un préstamo por".Length;
                                                                }
                                                                else
                                                                    if (pText.IndexOf(", de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                    {
                                                                        posicionInicial = pText.IndexOf(", de", System.StringComparison.CurrentCultureIgnoreCase);
                                                                        posicionInicial += ", de".Length;
                                                                    }
                                                                    else
                                                                        if (pText.IndexOf("importe global de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                        {
                                                                            posicionInicial = pText.IndexOf("importe global de", System.StringComparison.CurrentCultureIgnoreCase);
                                                                            posicionInicial += "importe global de".Length;
                                                                            if (pText.IndexOf("esta finca ", posicionInicial, posicionFinal - posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                                posicionInicial = pText.IndexOf("esta finca ", posicionInicial, posicionFinal - posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                                                        }
                                    }
                                    else
                                        posicionInicial += "responder de".Length;
                                }
                                else
                                    posicionInicial += "quantitat de".Length;
                                if (posicionInicial != -1)
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                            }
                            else
                                if (posicionInicial != -1 && posicionInicial < posicionFinal)
                                {
                                    posicionInicial += "cantidad de".Length;
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                }
                        }
                        else if (pText.IndexOf("de capital") != -1)
                        {
                            posicionInicial = pText.IndexOf("crédito de");
                            posicionFinal = pText.IndexOf("de capital");
                            if (posicionInicial != -1)
                                posicionInicial += "crédito de".Length;
                            else
                                if (pText.IndexOf("garantía de") != -1)
                                {
                                    posicionInicial = pText.IndexOf("garantía de");
                                    posicionInicial += "garantía de".Length;
                                    if (pText.IndexOf("la cantidad de ", posicionInicial, posicionFinal - posicionInicial) != -1)
                                        posicionInicial = pText.IndexOf("la cantidad de ", posicionInicial, posicionFinal - posicionInicial) + "la cantidad de ".Length;
                                }
                                else
                                    if (pText.IndexOf("garantia de") != -1)
                                    {
                                        posicionInicial = pText.IndexOf("garantia de");
                                        posicionInicial += "garantia de".Length;
                                    }
                            if (posicionInicial != -1)
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();

                        }
                        else
                            if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                            {
                                pText = pText.Replace("\n", " ");
                                posicionFinal = pText.IndexOf("en concepto de límite del crédito");
                                posicionInicial = pText.IndexOf("hasta un máximo de");
                                if (posicionInicial != -1 && posicionInicial < posicionFinal)
                                {
                                    posicionInicial += "hasta un máximo de".Length;
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                }

                            }
                            else if (pText.IndexOf("Capital:") != -1)
                            {
                                pText = pText.Replace("\n", " ");
                                posicionInicial = pText.IndexOf("Capital:");
                                posicionInicial += "Capital:".Length;
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                if (pText.IndexOf("Intereses:", posicionInicial) != -1 && posicionFinal != -1 && posicionFinal > pText.IndexOf("Intereses:", posicionInicial))
                                    posicionFinal = pText.IndexOf("Intereses:", posicionInicial);
                                if (posicionInicial < posicionFinal)
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                if (result.IndexOf("Es de ") == 0)
                                    result = result.Remove(0, "Es de ".Length);
                            }
                            else if (pText.IndexOf("principal :") != -1)
                            {

                                posicionInicial = pText.IndexOf("principal :");
                                posicionInicial += "principal :".Length;
                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                if (posicionInicial < posicionFinal)
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                            }

                            else if (pText.IndexOf("Cantidad afecta:") != -1)
                            {
                                posicionInicial = pText.IndexOf("Cantidad afecta:");
                                posicionInicial += "Cantidad afecta:".Length;
                                posicionFinal = pText.IndexOf("euros", posicionInicial);
                                posicionFinal = pText.IndexOf("euros", posicionInicial) + "euros".Length;
                                if (posicionInicial < posicionFinal)
                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                            }
                if (result.Length > LongitudMaximaImporte)
                {
                    var palabras = result.Split(' ');
                    var nuevoCapital = string.Empty;
                    for (int i = palabras.Length - 1; i >= 0; i--)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            nuevoCapital = string.Format("{0} {1}", palabras[i], nuevoCapital);
                        else break;
                    }
                    result = nuevoCapital.Trim();
                }
                return result.Replace("\n", " ");
            }
            catch (Exception)
            {

                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Función que obtiene el Costas de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>El Costas de la carga en cuestión</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string result = "";
            try
            {
                var str = pText.Replace("\n", " ");
                if (str.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    int posicionInicial = pText.IndexOf("Costas:");
                    posicionInicial += "Costas:".Length;
                    int posicionFinal = pText.IndexOf(".", posicionInicial);
                    if (pText.IndexOf("Plazo", posicionInicial) != -1 && posicionFinal != -1 && posicionFinal > pText.IndexOf("Plazo", posicionInicial))
                        posicionFinal = pText.IndexOf("Plazo", posicionInicial);
                    if (posicionInicial < posicionFinal)
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                    if (result.IndexOf("Son ") == 0)
                        result = result.Remove(0, "Son ".Length);
                }
                return result.Trim();
            }
            catch (Exception)
            {

                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Función que obtiene el Banco de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>El Banco de la carga en cuestión</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string result = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("BANCO", System.StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", System.StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionInicial = pText.IndexOf("BANCO", System.StringComparison.CurrentCultureIgnoreCase);
                    if (posicionInicial == -1)
                        posicionInicial = pText.IndexOf("GARRILIX", System.StringComparison.CurrentCultureIgnoreCase);
                    if (posicionInicial == -1)
                        posicionInicial = pText.IndexOf("CAJA", System.StringComparison.CurrentCultureIgnoreCase);

                    posicionFinal = pText.IndexOf(",", posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                    if (result.Length > LongitudMaximaDescripcionBanco)
                    {
                        // pText has no line breaks after line 2365, so this search always fails. A
                        // long name therefore becomes BANCO BRIVETRO SA when one of those
                        // spellings appears, and otherwise stays as cut at the comma.
                        posicionFinal = pText.IndexOf("\n", posicionInicial);
                        if (posicionFinal != -1)
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        else
                        {
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                                result = "BANCO BRIVETRO SA";
                        }
                    }
                }
                else
                    if (pText.Contains("BANKINTER"))
                        result = "BANKINTER SA";
                    else
                        if (pText.Contains("DEUTSCHE"))
                            result = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                        else
                            if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                            {
                                posicionInicial = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                            }
                            else
                                if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                                    result = "INSTITUT CATALÀ DE FINANCES";
                                else
                                    if (pText.Contains("AGENCIA"))
                                    {
                                        posicionInicial = pText.IndexOf("AGENCIA");
                                        posicionFinal = pText.IndexOf(",", posicionInicial);
                                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                    }
                                    else
                                        if (pText.Contains("a favor de la entidad"))
                                        {
                                            posicionInicial = pText.IndexOf("a favor de la entidad");
                                            posicionInicial += "a favor de la entidad".Length;
                                            posicionFinal = pText.IndexOf(",", posicionInicial);
                                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                        }
                var resultado = result.Split(' ');
                if (resultado.Length > 6)
                {
                    result = string.Empty;
                    // Keeps the leading run of upper-case words. For example, "ALRAVIK SA
                    // domiciliada en ..." gives "ALRAVIK SA".
                    for (int i = 0; i < resultado.Length; i++)
                    {
                        if (resultado[i] == resultado[i].ToUpper())
                            result = result + " " + resultado[i];
                        else
                            break;
                    }
                }
                result = result.Replace("\n", " ");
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
        /// Función que obtiene la Fecha de la Escritura de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>La Fecha de la Escritura de la carga en cuestión</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial;
                int posicionFinal = pText.LastIndexOf("escritura");
                if (posicionFinal == pText.LastIndexOf("escritura hasta"))
                    posicionFinal = pText.IndexOf("escritura");
                if (posicionFinal == -1 && pText.IndexOf("escriptura") != -1)
                    posicionFinal = pText.IndexOf("escriptura");
                if (posicionFinal != -1)
                {
                    bool datoCorrecto = true;
                    int posicionFinalDia = -1;
                    if (pText.IndexOf("día", posicionFinal) != -1)
                        posicionFinalDia = pText.IndexOf("día", posicionFinal);
                    else
                        if (pText.IndexOf("dia", posicionFinal) != -1)
                            posicionFinalDia = pText.IndexOf("dia", posicionFinal);
                    if (posicionFinalDia == -1 || (posicionFinalDia - posicionFinal) > 100)
                        datoCorrecto = false;
                    else
                        posicionFinal = posicionFinalDia;

                    if (datoCorrecto)
                    {
                        posicionFinal += "día ".Length;
                        posicionInicial = pText.IndexOf(".", posicionFinal);
                        var textoAux = pText.Substring(posicionFinal, posicionInicial - posicionFinal);

                        if (textoAux.LastIndexOf(" ") != -1 && textoAux.Substring(textoAux.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= posicionInicial + 1)
                                posicionInicial = pText.IndexOf(".", posicionInicial + 1);
                        }
                        if (posicionInicial == -1 || (posicionInicial > pText.IndexOf(",", posicionFinal) && pText.IndexOf(",", posicionFinal) != -1))
                            posicionInicial = pText.IndexOf(",", posicionFinal);
                        else
                            if (posicionInicial == -1 || (posicionInicial > pText.IndexOf(" que", posicionFinal) && pText.IndexOf(" que", posicionFinal) != -1))
                                posicionInicial = pText.IndexOf(" que", posicionFinal);
                        if (posicionInicial != -1 && pText.IndexOf(" ante", posicionFinal) != -1 && pText.IndexOf(" ante", posicionFinal) < posicionInicial)
                            posicionInicial = pText.IndexOf(" ante", posicionFinal);
                        result = pText.Substring(posicionFinal, posicionInicial - posicionFinal);
                    }

                    else
                        if (pText.IndexOf("escritura autorizada el") != -1)
                        {
                            posicionFinal = pText.IndexOf("escritura autorizada el");
                            posicionFinal += "escritura autorizada el".Length;
                            posicionInicial = pText.IndexOf(",", posicionFinal);
                            if ((posicionInicial - posicionFinal) > 100)
                                posicionInicial = -1;
                            if (posicionInicial == -1)
                                posicionInicial = pText.IndexOf("por el notario", posicionFinal, System.StringComparison.CurrentCultureIgnoreCase);
                            if (posicionInicial == -1)
                                posicionInicial = pText.IndexOf("por la notaria", posicionFinal, System.StringComparison.CurrentCultureIgnoreCase);
                            if (posicionInicial == -1)
                                posicionInicial = pText.IndexOf(".", posicionFinal);

                            result = pText.Substring(posicionFinal, posicionInicial - posicionFinal);
                        }
                        else
                            if (pText.IndexOf("escritura autorizada por") != -1)
                            {
                                posicionFinal = pText.IndexOf("escritura autorizada por");
                                if (pText.IndexOf("fecha", posicionFinal) != -1 && pText.IndexOf("fecha", posicionFinal) - posicionFinal < 100)
                                {
                                    posicionFinal = pText.IndexOf("fecha", posicionFinal);
                                    if (posicionFinal != -1)
                                    {
                                        posicionFinal += "fecha".Length;
                                        posicionInicial = pText.IndexOf("que ha motivado", posicionFinal);
                                        if (posicionInicial != -1)
                                            result = pText.Substring(posicionFinal, posicionInicial - posicionFinal).Replace("\n", " ").Trim();
                                        else
                                            if (pText.IndexOf(".", posicionFinal) != -1)
                                            {
                                                if (pText.IndexOf("ante el Notario", posicionFinal) != -1 && pText.IndexOf("ante el Notario", posicionFinal) < pText.IndexOf(".", posicionFinal))
                                                {
                                                    posicionInicial = pText.IndexOf("ante el Notario", posicionFinal);
                                                    result = pText.Substring(posicionFinal, posicionInicial - posicionFinal).Replace("\n", " ").Trim();
                                                }
                                                else
                                                    if (pText.IndexOf(",", posicionFinal) != -1 && pText.IndexOf(",", posicionFinal) < pText.IndexOf(".", posicionFinal))
                                                    {
                                                        posicionInicial = pText.IndexOf(",", posicionFinal);
                                                        result = pText.Substring(posicionFinal, posicionInicial - posicionFinal).Replace("\n", " ").Trim();
                                                    }
                                                    else
                                                        posicionInicial = pText.IndexOf(".", posicionFinal);

                                                result = pText.Substring(posicionFinal, posicionInicial - posicionFinal).Replace("\n", " ").Trim();
                                            }
                                    }
                                }
                                else
                                    if (pText.IndexOf(", el", posicionFinal) != -1 && pText.IndexOf(", el", posicionFinal) - posicionFinal < 100)
                                    {
                                        posicionFinal = pText.IndexOf(", el", posicionFinal);
                                        posicionFinal += ", el".Length;
                                        posicionInicial = pText.IndexOf(",", posicionFinal);
                                        result = pText.Substring(posicionFinal, posicionInicial - posicionFinal).Replace("\n", " ").Trim();
                                    }
                            }
                            else
                                if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                                {
                                    posicionFinal = pText.IndexOf("escritura otorgada el");
                                    if (posicionFinal == -1)
                                        posicionFinal = pText.IndexOf("escritura otorgada en");
                                    posicionFinal += "escritura otorgada el".Length;
                                    if (pText.IndexOf("escritura otorgada en") != -1)
                                    {
                                        if (pText.IndexOf("el", posicionFinal) != -1 && pText.IndexOf("el", posicionFinal) > posicionFinal && pText.IndexOf("el", posicionFinal) < pText.IndexOf(", ante", posicionFinal))
                                            posicionFinal = pText.IndexOf("el", posicionFinal) + "el".Length;
                                    }

                                    posicionInicial = pText.IndexOf(",", posicionFinal);
                                    if (posicionInicial == -1)
                                        posicionInicial = pText.IndexOf("por el notario", posicionFinal, System.StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionInicial == -1)
                                        posicionInicial = pText.IndexOf(".", posicionFinal);
                                    if (posicionInicial == -1 ||
                                        (pText.IndexOf("de fecha ", posicionFinal) != -1 && posicionInicial < pText.IndexOf("de fecha ", posicionFinal)))
                                    {
                                        posicionFinal = pText.IndexOf("de fecha ", posicionFinal) + "de fecha ".Length;
                                        posicionInicial = pText.IndexOf(",", posicionFinal);

                                    }
                                    if (posicionInicial == -1 ||
                                        (pText.IndexOf("ante ", posicionFinal, posicionInicial - posicionFinal) != -1 && posicionInicial > pText.IndexOf("ante ", posicionFinal, posicionInicial - posicionFinal)))
                                        posicionInicial = pText.IndexOf("ante ", posicionFinal, posicionInicial - posicionFinal);
                                    result = pText.Substring(posicionFinal, posicionInicial - posicionFinal);
                                    result = result.Replace(".", "");
                                }
                                else
                                    if (pText.IndexOf("el ", posicionFinal) != -1)
                                    {
                                        posicionFinal = pText.IndexOf("el ", posicionFinal);
                                        posicionFinal += "el ".Length;
                                        posicionInicial = pText.IndexOf(",", posicionFinal);
                                        result = pText.Substring(posicionFinal, posicionInicial - posicionFinal).Trim();
                                    }
                                    else
                                        if (pText.IndexOf("fecha", posicionFinal) != -1)
                                        {
                                            posicionFinal = pText.IndexOf("fecha", posicionFinal);
                                            posicionFinal += "fecha".Length;
                                            posicionInicial = pText.IndexOf(",", posicionFinal);
                                            result = pText.Substring(posicionFinal, posicionInicial - posicionFinal).Trim();
                                        }
                }
                if (result.IndexOf("ante el notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("ante el notario", System.StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("por el notario", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("por el notario", System.StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase));
                if (result.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    result = result.Substring(0, result.IndexOf("autorizada", System.StringComparison.CurrentCultureIgnoreCase));
                return result.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {

                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Función que obtiene la Fecha de la Inscripción de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>La Fecha de la Inscripción de la carga en cuestión</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("Inscripción:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Caso NUEVO certificado de titularidades.
                    posicionInicial = pText.IndexOf("Inscripción:", System.StringComparison.CurrentCultureIgnoreCase);
                    posicionInicial = pText.IndexOf("Fecha:", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                    if (posicionInicial != -1)
                    {
                        posicionInicial += "Fecha:".Length;
                        posicionFinal = pText.IndexOf("\n", posicionInicial);
                        if (posicionFinal != -1)
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        else
                            if (pText.IndexOf("Población", posicionInicial) != -1)
                                result = pText.Substring(posicionInicial, pText.IndexOf("Población", posicionInicial) - posicionInicial);
                            else
                                result = pText.Substring(posicionInicial);
                    }
                }
                else
                {
                    posicionInicial = pText.LastIndexOf("inscripción", System.StringComparison.CurrentCultureIgnoreCase);
                    if (posicionInicial == -1)
                        posicionInicial = pText.IndexOf("inscripció"); //En catalàn está sin "ó"
                    if (posicionInicial != -1)
                    {

                        if (pText.IndexOf("fecha", posicionInicial) != -1)
                        {
                            posicionInicial = pText.IndexOf("fecha", posicionInicial);
                            posicionInicial += "fecha ".Length;
                            posicionFinal = pText.IndexOf(".", posicionInicial);
                            if (posicionFinal == -1 || (posicionFinal > pText.IndexOf(",", posicionInicial) && pText.IndexOf(",", posicionInicial) != -1))
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                            if (posicionFinal != -1)
                            {
                                var aux = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                aux = aux.Replace("\n", " ");
                                if (aux.LastIndexOf(" ") != -1 && aux.Substring(aux.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= posicionFinal + 1)
                                    {
                                        if (pText.IndexOf("\n", posicionFinal) != -1)
                                            posicionFinal = pText.IndexOf("\n", posicionFinal);
                                        else if (pText.IndexOf(" Folio", posicionFinal) != -1)
                                            posicionFinal = pText.IndexOf(" Folio", posicionFinal);
                                        else posicionFinal = -1;
                                    }
                                    if (posicionFinal > pText.IndexOf(",", posicionInicial) && pText.IndexOf(",", posicionInicial) != -1)
                                        posicionFinal = pText.IndexOf(",", posicionInicial);
                                }
                            }
                            if (posicionFinal == -1)
                                result = pText.Substring(posicionInicial);
                            else
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                            if (result.IndexOf("al folio") != -1)
                                result = result.Substring(0, result.IndexOf("al folio"));
                            result = result.Replace(".", "");
                        }

                        else if (pText.IndexOf("data", posicionInicial) != -1)
                        {
                            posicionInicial = pText.IndexOf("data", posicionInicial);
                            posicionInicial += "data ".Length;
                            posicionFinal = pText.IndexOf(".", posicionInicial);
                            if (posicionFinal == -1 || (posicionFinal > pText.IndexOf(",", posicionInicial) && pText.IndexOf(",", posicionInicial) != -1))
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                            if (posicionFinal == -1)
                                posicionFinal = pText.IndexOf("\n", posicionInicial);
                            if (posicionFinal == -1)
                                result = pText.Substring(posicionInicial);
                            else
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);

                        }

                        else
                            if (pText.IndexOf("de fecha ", 0, posicionInicial) != -1)
                            {
                                posicionInicial = pText.IndexOf("de fecha ", 0, posicionInicial);
                                posicionInicial += "de fecha ".Length;
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                                if (pText.IndexOf("motivada por", posicionInicial) != -1 && pText.IndexOf("motivada por", posicionInicial) < posicionFinal)
                                    posicionFinal = pText.IndexOf("motivada por", posicionInicial);
                                if (posicionFinal == -1 && pText.IndexOf(".", posicionInicial) != -1)
                                    posicionFinal = pText.IndexOf(".", posicionInicial);

                                result = arreglarFecha(pText, posicionInicial, posicionFinal).Trim();
                            }
                            else
                                if (pText.IndexOf("día", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", posicionInicial) == -1 || (pText.IndexOf("día de hoy", posicionInicial) != pText.IndexOf("día", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase))))
                                {
                                    posicionInicial = pText.IndexOf("día", posicionInicial);
                                    posicionInicial += "dia ".Length;
                                    posicionFinal = pText.IndexOf(".", posicionInicial);
                                    if (posicionFinal == -1 || (posicionFinal > pText.IndexOf(",", posicionInicial) && pText.IndexOf(",", posicionInicial) != -1))
                                        posicionFinal = pText.IndexOf(",", posicionInicial);
                                    if (posicionFinal == -1)
                                        posicionFinal = pText.IndexOf("\n", posicionInicial);
                                    if (posicionFinal == -1)
                                        result = pText.Substring(posicionInicial);
                                    else
                                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);

                                }

                                else
                                    if (pText.IndexOf("practicada el ", posicionInicial) != -1)
                                    {
                                        posicionInicial = pText.IndexOf("practicada el ", posicionInicial);
                                        posicionInicial += "practicada el ".Length;
                                        posicionFinal = pText.IndexOf(",", posicionInicial);
                                        if (posicionFinal == -1 && pText.IndexOf(" en", posicionInicial) != -1)
                                            posicionFinal = pText.IndexOf(" en", posicionInicial);
                                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                    }
                                    else
                                        if (pText.IndexOf("suscrita en ") != -1)
                                        {
                                            pText = pText.Replace("\n", " ");
                                            posicionInicial = pText.IndexOf("suscrita en ");
                                            posicionInicial += "suscrita en ".Length;
                                            if (pText.IndexOf(" el ", posicionInicial) != -1)
                                                posicionInicial = pText.IndexOf(" el ", posicionInicial) + " el ".Length;
                                            posicionFinal = pText.IndexOf(".", posicionInicial);
                                            result = arreglarFecha(pText, posicionInicial, posicionFinal);
                                        }
                                        else
                                        {
                                            if (pText.LastIndexOf("fecha") != -1)
                                            {
                                                int indexFecha = pText.LastIndexOf("fecha");
                                                if (indexFecha < posicionInicial)
                                                {
                                                    indexFecha += "fecha".Length;
                                                    posicionFinal = pText.IndexOf(",", indexFecha);
                                                    if (posicionFinal == -1)
                                                        posicionFinal = pText.IndexOf(".", indexFecha);
                                                    var aux = pText.Substring(indexFecha, posicionFinal - indexFecha);
                                                    if (aux.Substring(aux.LastIndexOf(" ")).Trim().Length < 2)
                                                    {
                                                        if (pText.Length >= posicionFinal + 1)
                                                            posicionFinal = pText.IndexOf("\n", posicionFinal);
                                                    }
                                                    result = pText.Substring(indexFecha, posicionFinal - indexFecha);
                                                    if (result.EndsWith("."))
                                                        result = result.Substring(0, result.LastIndexOf("."));
                                                }
                                            }
                                        }
                    }
                }
                result = result.Replace(".", "");
                return result.Replace("\n", " ");
            }
            catch (Exception)
            {

                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Función que obtiene la Fecha de Vencimiento de una carga de una nota simple
        /// </summary>
        /// <param name="pText">Texto de la carga de la nota simple</param>
        /// <returns>La Fecha de Vencimiento de la carga en cuestión</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("Vencimiento: El día", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    //Caso NUEVO certificado de titularidades.
                    posicionInicial = pText.IndexOf("Vencimiento: El día", System.StringComparison.CurrentCultureIgnoreCase);
                    posicionInicial += "Vencimiento: El día".Length;
                    posicionFinal = pText.IndexOf(".", posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                }
                else
                    if (pText.IndexOf("Vencimiento:", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        //Caso NUEVO certificado de titularidades.
                        posicionInicial = pText.IndexOf("Vencimiento:", System.StringComparison.CurrentCultureIgnoreCase);
                        posicionInicial += "Vencimiento:".Length;
                        posicionFinal = pText.IndexOf("\n", posicionInicial);
                        if (pText.IndexOf("-", posicionInicial) != -1 && (posicionFinal == -1 || (posicionFinal != -1 && posicionFinal > pText.IndexOf("-", posicionInicial))))
                            posicionFinal = pText.IndexOf("-", posicionInicial);
                        if (pText.IndexOf("PLAZO:", posicionInicial) != -1 && posicionFinal > pText.IndexOf("PLAZO:", posicionInicial))
                            posicionFinal = pText.IndexOf("PLAZO:", posicionInicial);
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                    }
                    else
                        if (pText.IndexOf("vencimiento final el día", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            //Caso NUEVO certificado de titularidades.
                            posicionInicial = pText.IndexOf("vencimiento final el día", System.StringComparison.CurrentCultureIgnoreCase);
                            posicionInicial += "vencimiento final el día".Length;
                            posicionFinal = pText.IndexOf(".", posicionInicial);
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                        }
                        else
                            if (pText.IndexOf("fecha de vencimiento del", System.StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                if (pText.IndexOf("fecha de vencimiento\ndel", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                                posicionInicial = pText.IndexOf("fecha de vencimiento del", System.StringComparison.CurrentCultureIgnoreCase);
                                posicionInicial += "fecha de vencimiento del".Length;
                                posicionFinal = pText.IndexOf(",", posicionInicial);
                                if (posicionFinal == -1 || (pText.IndexOf(".", posicionInicial) != -1 && pText.IndexOf(".", posicionInicial) < posicionFinal))
                                {
                                    posicionFinal = pText.IndexOf(".", posicionInicial);
                                    if (posicionFinal != -1)
                                    {
                                        var aux = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                        if (aux.LastIndexOf(" ") != -1 && aux.Substring(aux.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= posicionFinal + 1)
                                                posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                                        }
                                    }

                                }
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                result = result.Replace("\n", " ");
                            }
                            else
                                if (pText.IndexOf("plazo", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicionInicial = pText.IndexOf("plazo", System.StringComparison.CurrentCultureIgnoreCase);
                                    posicionInicial = pText.IndexOf("termina el", posicionInicial);
                                    if (posicionInicial != -1)
                                    {
                                        posicionInicial += "termina el".Length;
                                        posicionFinal = pText.IndexOf(",", posicionInicial);
                                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                    }
                                    else
                                        if (pText.IndexOf("hasta el día") != -1)
                                        {
                                            posicionInicial = pText.IndexOf("hasta el día");
                                            posicionInicial += "hasta el día".Length;
                                            posicionFinal = pText.IndexOf(".", posicionInicial);
                                            var posFinalSalto = pText.IndexOf(",", posicionInicial);
                                            if (posicionFinal != -1 && (posicionFinal < posFinalSalto || posFinalSalto == -1))
                                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                            else
                                                result = pText.Substring(posicionInicial, posFinalSalto - posicionInicial).Trim();
                                            result = arreglarFecha(pText, posicionInicial, posicionFinal);
                                        }
                                        else
                                            if (pText.IndexOf("finaliza el día") != -1)
                                            {
                                                posicionInicial = pText.IndexOf("finaliza el día");
                                                posicionInicial += "finaliza el día".Length;
                                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                            }
                                            else
                                                if (pText.IndexOf("exceder en ningún caso del día") != -1)
                                                {
                                                    posicionInicial = pText.IndexOf("exceder en ningún caso del día");
                                                    posicionInicial += "exceder en ningún caso del día".Length;
                                                    posicionFinal = pText.IndexOf(",", posicionInicial);
                                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                                }
                                }
                                else
                                    if (pText.IndexOf("en el termini de", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        posicionInicial = pText.IndexOf("en el termini de", System.StringComparison.CurrentCultureIgnoreCase);
                                        posicionInicial = pText.IndexOf("en el termini de", posicionInicial);
                                        if (posicionInicial != -1)
                                        {
                                            posicionInicial += "en el termini de".Length;
                                            posicionFinal = pText.IndexOf(",", posicionInicial);
                                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Trim();
                                        }


                                    }
                                    else
                                        if (pText.IndexOf("vencimiento", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            posicionInicial = pText.IndexOf("vencimiento", System.StringComparison.CurrentCultureIgnoreCase);
                                            int posAuxDia = pText.IndexOf("día", posicionInicial);
                                            int posAuxComa = pText.IndexOf(",", posicionInicial);
                                            int posAuxPunto = pText.IndexOf(".", posicionInicial);
                                            if (posAuxDia != -1 && (posAuxDia - posicionInicial) < 100)
                                            {
                                                posicionInicial = posAuxDia + "día".Length;
                                                if (posAuxComa != -1 && posAuxComa < posAuxPunto)
                                                    result = pText.Substring(posicionInicial, posAuxComa - posicionInicial).Trim();
                                                else
                                                    if (posAuxPunto != -1)
                                                        result = pText.Substring(posicionInicial, posAuxPunto - posicionInicial).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("el ", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    posicionInicial = pText.IndexOf("el ", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase);
                                                    posicionInicial += "el ".Length;
                                                    posicionFinal = pText.IndexOf(",", posicionInicial);
                                                    if (posicionFinal != -1)
                                                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                                }
                                            }
                                        }
                                        else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
                                        {
                                            var match = System.Text.RegularExpressions.Regex.Match(pText, @"hasta( |\n)el( |\n)día");
                                            posicionInicial = pText.IndexOf(match.Value);
                                            posicionInicial += match.Value.Length;
                                            posicionFinal = pText.IndexOf(";", posicionInicial);
                                            if (posicionFinal == -1 || (pText.IndexOf(".", posicionInicial) != -1 && pText.IndexOf(".", posicionInicial) < posicionFinal))
                                                posicionFinal = pText.IndexOf(".", posicionInicial);
                                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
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

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                var ret = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"de( |\r\n)su( |\r\n)inscripción( |\r\n)\d+ª"))
                {
                    var match = System.Text.RegularExpressions.Regex.Match(pText, @"de( |\r\n)su( |\r\n)inscripción( |\r\n)\d+ª");
                    ret = match.Value.Substring(match.Value.IndexOf("inscripción") + "inscripción".Length);
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    var match = System.Text.RegularExpressions.Regex.Match(pText, @"inscripción \d+ª");
                    ret = match.Value.Replace("inscripción", "");
                }
                return ret.Trim();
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
                var resp = pText.Substring(p1, p2 - p1);
                resp = resp.Replace("\n", " ");
                int dia = -1;
                if (int.TryParse(resp.Split(' ').Last(), out dia))
                {
                    if (resp.LastIndexOf(" ") != -1 && resp.Substring(resp.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1) p2 = pText.IndexOf(".", p2 + 1);
                        resp = pText.Substring(p1, p2 - p1).Trim();
                    }

                }
                return resp;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Función que obtiene el Bloque de los asientos pendientes en la nota simple enviada por parámetro
        /// </summary>
        /// <param name="pText">Texto de la nota simple</param>
        /// <returns>El Bloque de los Asientos Pendientes en la nota simple pedida</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string result = "";
            try
            {
                int posicionInicial, posicionFinal;
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    posicionInicial = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    posicionInicial += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    posicionFinal = pText.IndexOf(separadorA, posicionInicial);
                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                }
                else
                    if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                    {
                        posicionInicial = pText.IndexOf("Asientos pendientes de despacho:");
                        posicionInicial += "Asientos pendientes de despacho:".Length;
                        posicionFinal = pText.IndexOf("-\n", posicionInicial);
                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("\n", " ");
                    }
                    else
                        if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                        {
                            posicionInicial = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                            posicionInicial += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                            posicionFinal = pText.IndexOf(".", posicionInicial) + 1;
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("\n", " ");
                        }
                        else if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                        {
                            posicionInicial = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                            posicionInicial += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                            posicionFinal = pText.IndexOf("\n", posicionInicial);
                            result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                        }
                        else
                            if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                            {
                                posicionInicial = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                                posicionInicial += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                                posicionFinal = pText.IndexOf("__________", posicionInicial);
                                result = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("\n", " ");
                            }
                            else
                                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                                {
                                    result = "NO hay documentos pendientes de despacho.";
                                }
                                else
                                    if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                                    {
                                        posicionInicial = pText.IndexOf("No existe documento presentado en el Libro Diario");
                                        posicionFinal = pText.IndexOf(".", posicionInicial);
                                        result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                    }
                                    else
                                        if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                                        {
                                            posicionInicial = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                                            posicionInicial += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                                            if (pText.IndexOf("SIN PENDES", posicionInicial) != -1)
                                                result = SinAsientosPendientes;
                                            else
                                                if (pText.IndexOf("ADVERTENCIA:", posicionInicial) != -1)
                                                    result = pText.Substring(posicionInicial, pText.IndexOf("ADVERTENCIA:", posicionInicial) - posicionInicial);
                                                else
                                                    if (pText.IndexOf("\n_____________________________________________\n", posicionInicial) != -1)
                                                        result = pText.Substring(posicionInicial, pText.IndexOf("\n_____________________________________________\n", posicionInicial) - posicionInicial);
                                                    else
                                                        if (pText.IndexOf("AVISO:", posicionInicial) != -1)
                                                            result = pText.Substring(posicionInicial, pText.IndexOf("AVISO:", posicionInicial) - posicionInicial);
                                            if (result.Trim().Length == 0) result = SinAsientosPendientes;
                                        }
                                        else
                                            if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                posicionInicial = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", System.StringComparison.CurrentCultureIgnoreCase);
                                                posicionInicial += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                                                if (pText.IndexOf("NO EXISTEN\n", posicionInicial, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    posicionFinal = pText.IndexOf("\n", posicionInicial);
                                                    result = pText.Substring(posicionInicial, posicionFinal - posicionInicial);
                                                }
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                                                    result = SinAsientosPendientes;
                                            }
                if (result.Length == 0) result = DatoNoHallado;

                return result.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }



    }
}
