/*
 * Turns the plain text of a land-registry note (NotaSimple.TextoCompleto) into structured fields
 * by searching for fixed Spanish and Catalan wording with IndexOf, Substring and a few regular
 * expressions. Procesar runs four stages in a fixed order: pending diary entries, property data,
 * ownership, then charges; the charges stage reads Titularidad.Notario, so ownership must already
 * be filled. Property and ownership fields are first searched in a narrower block and retried on
 * the whole text when that block gives an empty string. SepararBloqueCargas cuts the charges
 * section into one string per charge, and each string becomes a Cargas object. Nearly every
 * extractor catches any exception and returns a fixed Spanish error text or an empty value instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// The class declares no fields; its methods read only their arguments and members it does not
    /// declare, such as DatoNoHallado, DatoMultiple, FincaLibreCargas, the LongitudMaxima limits
    /// and the DefinicionTitulos list.
    /// </summary>
    public class IJTerrassa3 : UtilesProcesarNotas
    {
        #region IUtilesProcesarNotas Members

        /// <summary>
        /// Fills the four groups of fields on the NotaSimple it receives and returns that same
        /// object. The call order matters: ExtraerTitularidades creates pNota.Titularidad, and the
        /// argument pNota.Titularidad.Notario for ExtraerCargas is read after it, so moving the
        /// charges call earlier would read an older or null Titularidad. This method has no try
        /// block of its own; an exception raised outside the stage methods' own catches reaches the
        /// caller.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The helper never returns an empty string: a section it cannot find becomes
            // DatoNoHallado, and a parse failure becomes an error sentence.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            // ExtraerDatosFinca reads only TextoCompleto, so running it before the ownership stage
            // does not change its result; it replaces any DatosFinca already on the note.
            ExtraerDatosFinca(pNota);

            ExtraerTitularidades(pNota);

            // The ownership notary string is passed as a fallback. When a charge names no notary
            // in any recognised wording, ObtenerNotarioCarga splits this value on " , " and keeps
            // the last listed name that appears in the charge text.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #endregion

        #region Metodos privados para extraer los datos de la Nota

        /// <summary>
        /// Builds a new Titularidad, discarding any earlier one, and fills it from the ownership
        /// block. Titulares, Fecha, Notario and Titulo are read only from that block, so an empty
        /// block normally gives empty values for them. Folio, Tomo and Libro are retried on the
        /// full note when the block yields nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The block is the text between "Titular registral:\n" and the next "Cargas sobre la
            // finca:\n". It is an empty string when either label is absent or the two are in the
            // wrong order.
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;

            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);

            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);

            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);

            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // Only an empty result or DatoNoHallado triggers the retry on the full note, so
            // ObtenerFolio's "Error" text is kept as the final value. On the full note, the
            // lower-case branch of ObtenerFolio uses the last "folio " in the whole text.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            // Same retry rule as the folio. The full-text pass of ObtenerTomo also takes the last
            // "tomo " or "Tomo" occurrence in the note.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // ObtenerLibro's failure text, "Error al obtener el Libro", is likewise kept, because
            // only an empty string or DatoNoHallado causes the second pass.
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Creates a new DatosFinca and fills it. DescripcionFinca is computed first because the
        /// address, coefficient, IDUFIR and cadastral reference are searched in it before the full
        /// note. Surface, finca number and section are taken from the full note directly.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoNota = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            // The description is the text between "Descripción de la finca:\n" and "Titular
            // registral:\n", with line breaks turned into spaces. When either label is absent it
            // is empty, and every description-first lookup below then goes straight to its
            // full-text retry.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

            // Searching the description first means a matching word elsewhere in the note, such as
            // "calle" inside a charge, cannot win when the description already gives an address.
            // Only an empty result triggers the full-text search, so DatoNoHallado or an error
            // text from the first pass is kept.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The finca number is read only from the full note; the first of its three label forms
            // found there decides how the value is cut.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            // As with the address, only an empty coefficient triggers the full-text pass; any
            // non-empty value from the description, including the multiple-value marker, is kept.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // The section is read only from the full note. Its first branch looks for "SECC."
            // anywhere, so that abbreviation in any part of the text decides the result.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // IDUFIR and cadastral reference come from regular expressions whose first match wins.
            // Trying the description first prefers a number stated in the property description
            // over one quoted elsewhere in the note.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills pNota.BloqueCompletoCargas and a fresh Cargas list, with three possible outcomes.
        /// A block equal to DatoNoHallado gives a single Cargas whose text fields all hold
        /// DatoNoHallado. A block equal to FincaLibreCargas, or to NoHayCargasRegistradas ignoring
        /// case, leaves the list empty. Any other block is split into pieces, and each piece
        /// becomes one Cargas. pNotarioTitular is used only as the notary fallback for pieces
        /// without notary wording.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // ObtenerBloqueCargas returns one of three things: the text between "Cargas sobre la
            // finca:\n" and the closing "no tiene más cargas." sentence, FincaLibreCargas for a
            // "Libre de cargas\n" note, or an empty string. The heading removal below runs before
            // the comparisons, so they see the text without those two headings.
            String _bloqueCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
            //Sustituyen la primera cabecera de Asiento sobre "Cargas/Pro"
            _bloqueCargas = _bloqueCargas.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            // The block is stored before it is split. The full charges text therefore stays
            // available even when splitting yields no pieces or throws inside SepararBloqueCargas,
            // which then returns an empty list.
            pNota.BloqueCompletoCargas = _bloqueCargas;

            pNota.Cargas = new List<Cargas>();

            

            if (_bloqueCargas == DatoNoHallado)
            {
                // Properties not set here, such as Hipoteca, Capital, Costas and FechaVencimiento,
                // keep whatever default the Cargas type gives them.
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
                // An empty Cargas list therefore stands for a note stating there are no charges. A
                // one-element list of DatoNoHallado values stands for a charges section that could
                // not be located.
                if (_bloqueCargas == FincaLibreCargas || _bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {

                } 
                else
                {
                    // Each returned string is one charge after the splitter's own clean-up pass.
                    // An empty list, including the one returned after an internal exception, adds
                    // no charges at all.
                    List<String> _cargas = this.SepararBloqueCargas(_bloqueCargas);

                    foreach (String _carga in _cargas)
                    {
                        // Every extractor receives the same raw piece with its line breaks; the
                        // ones that need single-line text replace "\n" themselves. Descripcion
                        // keeps the whole piece with each "\n" and "\r" turned into a space.
                        pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = CargaEsHipoteca(_carga),
                            Titulo = ObtenerTituloCarga(_carga),
                            Notario = ObtenerNotarioCarga(_carga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(_carga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(_carga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(_carga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(_carga),
                            Descripcion = _carga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(_carga),
                            Costas = ObtenerCostasCarga(_carga),
                            NumeroInscripcion = ObtenerNumInscripcion(_carga)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Only wraps the diary-block lookup so Procesar can assign its result directly to
        /// AsientosPendientesDiario.
        /// </summary>
        private String ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion

        #region Metodos privados para extraer N Finca

        /// <summary>
        /// Reads the finca number in one of three label forms, tried in this order. "Finca Nº "
        /// takes the value up to the next space; "Nº:" takes it up to the line end and cuts it
        /// further; "Finca: " takes a numeric token, otherwise the rest of the line. A missing end
        /// marker makes Substring throw, and the catch returns "Error al obtener el Numero de
        /// Finca". Example: "Finca Nº 4521 de Terrassa" gives "4521".
        /// </summary>
        private String ObtenerNumeroFinca(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    _init = pText.IndexOf("Finca Nº ");
                    _init = _init + "Finca Nº ".Length;
                    _end = pText.IndexOf(" ", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();

                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    _init = pText.IndexOf("Nº:");
                    _init = _init + "Nº:".Length;
                    // The line end is required here. If "Nº:" sits on the last line with no "\n"
                    // after it, IndexOf gives -1 and the method returns its error text.
                    _end = pText.IndexOf("\n", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();

                    // Values of at most 6 characters, or ending in "BIS" such as "123 BIS", are
                    // kept whole. Longer values are cut at the first of "IDUFIR", "de la sección"
                    // or "." found, checked in that order. Example: "Nº: 4521 de la sección 2ª"
                    // first gives "4521 de la sección 2ª", which is longer than 6, so it is cut to
                    // "4521 " and finally trimmed to "4521".
                    if (_valor.Length > 6 && !_valor.EndsWith("BIS"))
                    {
                        if (_valor.IndexOf("IDUFIR") != -1)
                            _valor = _valor.Substring(0, _valor.IndexOf("IDUFIR"));
                        else if (_valor.IndexOf("de la sección") != -1)
                            _valor = _valor.Substring(0, _valor.IndexOf("de la sección"));
                        else if (_valor.IndexOf(".") != -1)
                            _valor = _valor.Substring(0, _valor.IndexOf("."));
                        else if (_valor.IndexOf("\n") != -1)
                            _valor = _valor.Substring(0, _valor.IndexOf("\n"));

                    }
                    // A value still longer than LongitudMaximaNumFinca keeps only its first word;
                    // a value with no space is left unchanged.
                    if (_valor.Length > LongitudMaximaNumFinca)
                    {
                        _end = _valor.IndexOf(" ");
                        if(_end != -1)
                            _valor = _valor.Substring(0, _end);
                    }
                }
                else
                {
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        _init = pText.IndexOf("Finca: ");
                        _init = _init + "Finca: ".Length;
                        _end = pText.IndexOf(" ", _init);

                        // The token between "Finca: " and the next space is kept only when it
                        // parses as a 64-bit integer. Otherwise the value runs to the line end;
                        // with no line end, _end stays 0 and the value remains empty. Example:
                        // "Finca: 8790 de Terrassa" gives "8790", while "Finca: 12/A\nDescripción"
                        // gives "12/A".
                        Int64 _a;
                        if (!Int64.TryParse(pText.Substring(_init, _end - _init), out _a))
                        {
                            _end = 0;
                            if (pText.IndexOf("\n", _init) != -1)
                            {
                                _end = pText.IndexOf("\n", _init);
                            }
                        }

                        if (_end != 0)
                            _valor = pText.Substring(_init, _end - _init);
                    }
                }


                // TrimEnd().TrimStart() removes the spaces the branches above leave around the
                // value, exactly as Trim() would.
                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        #endregion

        #region Metodos privados para extraer la Direccion de la finca

        /// <summary>
        /// Extracts the street address by trying four forms in order: a "Vía Pública: " label, a
        /// "término ... ;" phrase, a "planta" phrase anchored on a street-type keyword, and a bare
        /// "calle" phrase. The result is then cut before "\nSUPERFICIE" and "; consta de" and
        /// flattened to one line. It is "" when no form applies, DatoNoHallado when the "planta"
        /// branch finds no end, and the error text when a Substring bound is -1.
        /// </summary>
        private String ObtenerDireccionFinca(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    // The start skips "Vía Pública:" without its trailing space, so Trim removes
                    // the leading space later. The value runs to the line end. Only when the label
                    // is on the last line does it end at "Referencia Catastral:" or an earlier
                    // "Situación:"; with neither, _end stays -1 and the catch returns the error
                    // text. Example: "Vía Pública: Calle Mayor 5\n" gives "Calle Mayor 5".
                    _init = _init + "Vía Pública:".Length;
                    _end = pText.IndexOf("\n", _init);
                    if (_end == -1 && pText.IndexOf("Referencia Catastral:", _init) != -1)
                    {
                        _end = pText.IndexOf("Referencia Catastral:", _init);
                        if (pText.IndexOf("Situación:", _init) != -1 && _end > pText.IndexOf("Situación:", _init))
                            _end = pText.IndexOf("Situación:", _init);
                    }
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("término") != -1 && pText.IndexOf(";", pText.IndexOf("término")) != -1)
                {
                    // The value runs from "término" itself to the next ";", or to an earlier "."
                    // between the two, and keeps the word "término". Example: "término de
                    // Terrassa, calle Sol 3; consta de..." gives "término de Terrassa, calle Sol
                    // 3".
                    _init = pText.IndexOf("término");
                    _end = pText.IndexOf(";", _init);
                    if (_end == -1 || (_end != -1 && pText.IndexOf(".", _init, _end - _init) != -1))
                        _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else
                {
                    //PLANTA
                    if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Starts at the first "planta" in any case. A street-type keyword is then
                        // chosen by priority: "calle" if it precedes any "carretera"; else
                        // "carretera" if it precedes any "polígono"; else "polígono"; else
                        // "avinguda" (only after "planta"), "avenida", "RONDA" and "PLAZA". For
                        // the first five keywords, _end is the next comma after the keyword and
                        // _other the next dot. The value later ends at whichever of those comes
                        // first.
                        _init = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);

                        //Se para en la coma que hay despues de la calle
                        _end = -1;
                        Int32 _other = -1;
                        Int32 index = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (index != -1 && (index < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            _end = pText.IndexOf(",", index);
                            _other = pText.IndexOf(".", index);
                            // A comma that opens ", números" followed by " y " does not end the
                            // address. _end moves to the "y" after the list and then to the comma
                            // following it, so "calle Sol, números 3 y 5, de Terrassa" keeps
                            // "calle Sol, números 3 y 5".
                            if (pText.IndexOf(", números", index) != -1 && _end == pText.IndexOf(", números", index))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", index) + ", números".Length) != -1)
                                {
                                    _end = pText.IndexOf("y", pText.IndexOf(", números", index) + ", números".Length);
                                    if (pText.IndexOf(",", _end) != -1)
                                        _end = pText.IndexOf(",", _end);
                                }
                            }

                            // Likewise, a comma that opens ", número" is skipped to the comma
                            // after the number, so "calle Sol, número 7, de Terrassa" ends after
                            // "7".
                            if (pText.IndexOf(", número", index) != -1 && _end == pText.IndexOf(", número", index))
                                _end = pText.IndexOf(",", pText.IndexOf(", número", index) + ", número".Length);
                        }
                        else
                        {
                            index = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (index != -1 && (index < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                _end = pText.IndexOf(",", index);
                                _other = pText.IndexOf(".", index);
                            }
                            else
                            {
                                index = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (index != -1)
                                {
                                    _end = pText.IndexOf(",", index);
                                    _other = pText.IndexOf(".", index);
                                }
                                else
                                {

                                    // "avinguda" counts only when it lies after "planta". An
                                    // "avinguda" before it falls through to the "avenida", "RONDA"
                                    // and "PLAZA" checks.
                                    index = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (index > _init && index != -1)
                                    {
                                        _end = pText.IndexOf(",", index);
                                        _other = pText.IndexOf(".", index);
                                    }

                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        index = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);

                                        if (index != -1)
                                        {
                                            _end = pText.IndexOf(",", index);
                                            _other = pText.IndexOf(".", index);
                                            if (pText.IndexOf(", número", index) != -1 && _end == pText.IndexOf(", número", index))

                                                _end = pText.IndexOf(",", pText.IndexOf(", número", index) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        index = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);

                                        if (index != -1)
                                        {
                                            // For "RONDA" the value ends at the first "Planta"
                                            // after it. If a "Puerta" lies beyond that, the value
                                            // ends at the end of that "Puerta" line instead; with
                                            // no "Planta" it ends at the line end. _other stays -1
                                            // here, so only _end decides.
                                            if (pText.IndexOf("Planta", index, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                _end = pText.IndexOf("Planta", index, StringComparison.CurrentCultureIgnoreCase);

                                                if (pText.IndexOf("Puerta", index, StringComparison.CurrentCultureIgnoreCase) != -1 && _end != -1 && pText.IndexOf("Puerta", index, StringComparison.CurrentCultureIgnoreCase) > _end)
                                                {
                                                    _end = pText.IndexOf("Puerta", index, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", _end) != -1)
                                                        _end = pText.IndexOf("\n", _end);
                                                }
                                            }
                                            else
                                                _end = pText.IndexOf("\n", index, StringComparison.CurrentCultureIgnoreCase);

                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        // For "PLAZA" the value ends at the next dot; _other stays
                                        // -1.
                                        index = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);

                                        if (index != -1)
                                            _end = pText.IndexOf(".", index, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }
                        // Without any keyword, the value ends at the first dot after "planta".
                        // When the keyword precedes "planta", the value starts at the keyword
                        // instead. The earlier of the dot (_other) and the comma (_end) ends the
                        // value, and with neither the result is DatoNoHallado. Example: "planta
                        // primera, puerta 2, del edificio en calle Mayor, número 5, de Terrassa."
                        // gives "planta primera, puerta 2, del edificio en calle Mayor, número 5".
                        if (index == -1)
                            _end = pText.IndexOf(".", _init);
                        else if (index < _init)
                            _init = index;
                        if (_other < _end && _other != -1)
                            _valor = pText.Substring(_init, _other - _init).Replace("\r\n", " ");
                        else if (_end != -1)
                            _valor = pText.Substring(_init, _end - _init).Replace("\r\n", " ");
                        else
                            _valor = DatoNoHallado;
                    }

                    //CALLE
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Without "planta", the value starts at the first "calle" in any case and
                        // ends at the earlier of the next "." and ",". When no dot follows, it
                        // ends at the space after the word following "número ". When the dot ends
                        // the value and the span crosses a line break, it is cut at the first
                        // "\n". Example: "calle Sol, número 7, 2º 1ª." gives "calle Sol, número
                        // 7".
                        _init = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        _end = pText.IndexOf(".", _init);
                        Int32 _other = pText.IndexOf(",", _init);

                        if (_end == -1 && pText.IndexOf("número ", _init) != -1)
                        {
                            _end = pText.IndexOf("número ", _init);
                            if (pText.IndexOf(" ", _end + "número ".Length) != -1)
                                _end = pText.IndexOf(" ", _end + "número ".Length);
                        } 

                        // ", número" is searched from the start of the whole text, so the skip
                        // applies only when its first occurrence is the comma right after the
                        // street name.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == _other)
                            _other = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        if (_other < _end && _other != -1)
                            _valor = pText.Substring(_init, _other - _init).Replace("\r\n", " ");
                        else
                        {
                            if (pText.Substring(_init, _end - _init).Contains("\n"))
                                _end = pText.IndexOf("\n", _init);
                            _valor = pText.Substring(_init, _end - _init);

                            // When the dot ended the value and the note has "domicilio
                            // profesional" after "CARGAS DE LA FINCA", the value is cleared. If
                            // this was the description pass, ExtraerDatosFinca then retries on the
                            // full note.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                _valor = "";
                        }
                    }

                    
                }

                // The "\nSUPERFICIE" cut needs the original line breaks, so it runs before the
                // flattening below. An address that runs into a surface line on the next line
                // therefore stops before it.
                if (_valor.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    _end = _valor.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (_end != -1)
                        _valor = _valor.Substring(0, _end);
                }

                // Text from "; consta de" onward is dropped, e.g. "calle Sol 3; consta de tres
                // habitaciones" becomes "calle Sol 3".
                if (_valor.IndexOf("; consta de") != -1)
                    _valor = _valor.Substring(0, _valor.IndexOf("; consta de"));
                   

                // "\r\n" is replaced before "\n" and "\r", so a Windows line break becomes one
                // space rather than two.
                _valor = _valor.Replace("\r\n", " ");
                _valor = _valor.Replace("\n", " ");
                _valor = _valor.Replace("\r", " ");


                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        #endregion

        #region Metodos privados para extraer la superficie de la finca

        /// <summary>
        /// Reads the surface area after turning line breaks into spaces, so labels and units split
        /// across lines still match. Four forms are tried in order: "superficie construida de"
        /// (only if it occurs once), the Catalan "superfície ", the word "construida", and a single
        /// "superficie ". A label found more than once gives DatoMultiple rather than one of the
        /// values. The prefixes "aproximada " and "de ", the "útil:" label and any colon are
        /// removed at the end.
        /// </summary>
        private String ObtenerSuperficieConstruida(String pText)
        {
            String _valor = "";
            try
            {
                pText = pText.Replace("\n", " ");
                Int32 _init, _end;

                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (_init == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The value runs from after the label through "cuadrados" inclusive. If
                        // "cuadrados" is absent, the computed end falls below the start, Substring
                        // throws, and the error text is returned. Example: "superficie construida
                        // de noventa metros cuadrados" gives "noventa metros cuadrados".
                        _init = _init + "superficie construida de".Length;
                        _end = pText.IndexOf("cuadrados", _init, StringComparison.CurrentCultureIgnoreCase);
                        _end = _end + "cuadrados".Length;
                        _valor = pText.Substring(_init, _end - _init);
                    }
                    else
                        _valor = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Ends after "cuadrados" or, failing that, after the Catalan "quadrats"; the
                    // label's own trailing space is skipped with it.
                    _init = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "superfície ".Length;
                    _end = pText.IndexOf("cuadrados", _init, StringComparison.CurrentCultureIgnoreCase);
                    if (_end == -1)
                    {
                        _end = pText.IndexOf("quadrats", _init, StringComparison.CurrentCultureIgnoreCase);
                        _end = _end + "quadrats".Length;
                    }
                    else
                        _end = _end + "cuadrados".Length;

                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // "construida" is matched case-sensitively. When a "de " lies before
                    // "cuadrados", the start moves past "de" and Trim removes the space; a leading
                    // comma is also dropped. Example: "construida, de 85 metros cuadrados" gives
                    // "85 metros cuadrados".
                    _init = pText.IndexOf("construida");
                    _init = _init + "construida".Length;
                    _end = pText.IndexOf("cuadrados", _init);
                    if (_end != -1)
                        _end += "cuadrados".Length;
                    if (pText.IndexOf("de ", _init) != -1 && pText.IndexOf("de ", _init) < _end)
                        _init = pText.IndexOf("de ", _init) + "de".Length;
                    _valor = pText.Substring(_init, _end - _init).Trim();
                    if (_valor.IndexOf(",") == 0)
                        _valor = _valor.Substring(1);
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Used only when "superficie", with or without a following space, appears
                        // exactly once. The value ends at "CUADRADOS" in any case (excluded) or an
                        // earlier dot; otherwise at "m²", "m2" or the next comma. A "de " before
                        // that end moves the start past it, and anything from ";" is dropped.
                        // Example: "superficie útil de 75 metros cuadrados." gives "75 metros".
                        _init = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                        if (_init == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            _init = _init + "superficie ".Length;
                            _end = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", _init) != -1)
                            {
                                _end = pText.ToUpper().IndexOf("CUADRADOS", _init);

                                if (pText.IndexOf(".", _init) < _end)
                                    _end = pText.IndexOf(".", _init);

                                if (pText.IndexOf("de ", _init) != -1 && pText.IndexOf("de ", _init) < _end)
                                    _init = pText.IndexOf("de ", _init) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", _init) != -1)
                                _end = pText.IndexOf("m²", _init);
                            else if (pText.IndexOf("m2", _init) != -1)
                                _end = pText.IndexOf("m2", _init);
                            else if (pText.IndexOf(",", _init) != -1)
                                _end = pText.IndexOf(",", _init);

                            // _end stays 0 when none of the four end markers is found, and the
                            // value then remains empty.
                            if (_end != 0)
                                _valor = pText.Substring(_init, _end - _init);
                            if (_valor.Contains(";"))
                                _valor = _valor.Substring(0, _valor.IndexOf(";"));
                        }
                        else
                        {
                            _valor = DatoMultiple;
                        }
                    }
                }

                _valor = _valor.Replace("\n", " ");

                if (_valor.StartsWith("aproximada "))
                    _valor = _valor.Replace("aproximada ", String.Empty);

                if (_valor.StartsWith("de "))
                    _valor = _valor.Replace("de ", String.Empty);

                // The "útil:" label and any remaining colon are removed, so "útil: 60 m²" becomes
                // "60 m²" after the final trim.
                _valor = _valor.Replace("útil:", "");
                _valor = _valor.Replace(":", "");

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        #endregion

        #region Metodos privados para extraer la descripcion de la finca

        /// <summary>
        /// Returns the property description between "Descripción de la finca:\n" and the next
        /// "Titular registral:\n", or "" when either label is absent. Each "\n" is first widened to
        /// "\r\n", and then both characters become spaces, so every line break turns into two
        /// spaces. Only the ends are trimmed.
        /// </summary>
        private String ObtenerDescripcionFinca(String pText)
        {
            String _valor = "";
            try
            {
                if(pText.IndexOf("Descripción de la finca:\n") != -1 && pText.IndexOf("Titular registral:\n") != -1)
                {
                    Int32 _init = pText.IndexOf("Descripción de la finca:\n");
                    _init = _init + "Descripción de la finca:\n".Length;

                    // "Titular registral:\n" is searched only after the description label. If it
                    // appears only earlier, IndexOf gives -1 and the method returns its error
                    // text, which ExtraerDatosFinca then stores as the description.
                    Int32 _end = pText.IndexOf("Titular registral:\n", _init);

                    _valor = pText.Substring(_init, _end - _init).Replace("\n", "\r\n");
                }

                _valor = _valor.Replace("\n", " ");
                _valor = _valor.Replace("\r", " ");
                _valor = _valor.TrimEnd().TrimStart();

                return _valor;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        #endregion

        #region Metodos privados para extraer la coeficiente de la finca

        /// <summary>
        /// Reads the coefficient by trying many label forms in a fixed order; the first label
        /// present decides the branch. Most branches end the value at the next ".", so a decimal
        /// written with a comma, such as "2,35", stays whole, while one written with a dot is cut
        /// at it. After the branch, two or more "por ciento" or "%" give DatoMultiple, and text up
        /// to the first "del " or "de " is dropped.
        /// </summary>
        private String ObtenerCoeficienteFinca(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "Coeficiente:".Length;
                    // Example: "Coeficiente: 3,25%." gives "3,25%". A value that runs into
                    // "OBSERVACIONES" before any dot is cut there.
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();

                    if (_valor.Contains("OBSERVACIONES"))
                        _valor = _valor.Substring(0, _valor.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "General:".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "cuota de", a "participación" that follows at once is skipped together
                    // with its space. In the text up to the dot, only the part after the last "del
                    // " is kept, or else the part after the last "de " unless "de otro " appears.
                    // Example: "cuota de participación en el total del inmueble de 4,10 por
                    // ciento." gives "inmueble de 4,10 por ciento" here and "4,10 por ciento"
                    // after the common clean-up.
                    _init = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "cuota de ".Length;

                    if (pText.IndexOf("participación", _init, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", _init, StringComparison.CurrentCultureIgnoreCase) == _init)
                        _init = pText.IndexOf("participación", _init, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;

                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();

                    if (_valor.IndexOf("del ") != -1)
                    {
                        _init = _valor.LastIndexOf("del ");
                        _init = _init + "del ".Length;
                        _valor = _valor.Substring(_init);
                    }
                    else if (_valor.LastIndexOf("de ") != -1 && _valor.LastIndexOf("de otro ") == -1)
                    {
                        _init = _valor.LastIndexOf("de ");
                        _init = _init + "de ".Length;
                        _valor = _valor.Substring(_init);
                    }
                }


                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {

                    // "CUOTA:" is matched in any case, and a following "General de  propiedad:"
                    // (with two spaces) is skipped. The value ends at the next dot in three cases:
                    // the dot comes before the line end, there is no line end, or the line end is
                    // within 14 characters of the start. So "CUOTA:\n1,25%." gives "1,25%".
                    // Otherwise the value ends at the line end, or with neither at "por ciento" or
                    // a comma.
                    _init = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "Cuota:".Length;

                    if (pText.IndexOf("General de  propiedad:", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                        _init = pText.IndexOf("General de  propiedad:", _init, StringComparison.CurrentCultureIgnoreCase) + "General de  propiedad:".Length;

                    Int32 _end2 = pText.IndexOf(".", _init);
                    Int32 _end3 = pText.IndexOf("\n", _init);

                    if (_end2 != -1 && (_end2 < _end3 || _end3 == -1 || _end3 - _init < 15))
                        _valor = pText.Substring(_init, _end2 - _init).Trim();
                    else
                    {
                        if (_end3 != -1)
                            _valor = pText.Substring(_init, _end3 - _init).Trim();
                        else if (pText.IndexOf(",", _init) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", _init) < pText.IndexOf("por ciento"))
                                _valor = pText.Substring(_init, pText.IndexOf("por ciento", _init) - _init).Trim();
                            else
                                _valor = pText.Substring(_init, pText.IndexOf(",", _init) - _init).Trim();
                        }
                    }

                    // The value is cut after "por ciento". A value ending in " por", as when the
                    // line end fell inside "por ciento", gets " ciento." appended. Anything from "
                    // Nro" or "REFERENCIA" onward is removed.
                    if (_valor.IndexOf("por ciento") != -1)
                        _valor = _valor.Substring(0, _valor.IndexOf("por ciento") + "por ciento".Length);

                    if (_valor.EndsWith(" por"))
                        _valor += " ciento.";

                    if (_valor.IndexOf(" Nro") != -1)
                        _valor = _valor.Substring(0, _valor.IndexOf(" Nro"));
                    if (_valor.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        _valor = _valor.Remove(_valor.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));

                    
                }

                else if (pText.IndexOf("cuota del ") != -1)
                {
                    _init = pText.IndexOf("cuota del ");
                    _init = _init + "cuota del ".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    // "COEFICIENTES:" takes the entire rest of the text, flattened, as the value;
                    // only the common clean-up below shortens it.
                    _init = pText.IndexOf("COEFICIENTES:");
                    _init = _init + "COEFICIENTES:".Length;
                    _valor = pText.Substring(_init).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    _init = pText.IndexOf("COEFICIENTE GENERAL:");
                    _init = _init + "COEFICIENTE GENERAL:".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    _init = pText.IndexOf("CUOTA GENERAL:");
                    _init = _init + "CUOTA GENERAL:".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    _init = pText.IndexOf("CUOTA GENERAL de");
                    _init = _init + "CUOTA GENERAL de".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // The start is not moved past "COEFICIENTE GENERAL", so the label itself stays
                    // at the front of the value.
                    _init = pText.IndexOf("COEFICIENTE GENERAL");
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    _init = pText.IndexOf("CUOTAS: General: ");
                    _init = _init + "CUOTAS: General: ".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    _init = pText.IndexOf("QUOTES: General: ");
                    _init = _init + "QUOTES: General: ".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // "Cuota " is matched case-sensitively and is tried before the "CUOTAS:"
                    // branch, so any text containing "Cuota " takes this branch first.
                    _init = pText.IndexOf("Cuota ");
                    _init = _init + "Cuota ".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // From "CUOTAS:", the start jumps to "General" if present. The value ends at
                    // the dot or an earlier ";", then keeps only the text after "cuota general de"
                    // or after "general,".
                    _init = pText.IndexOf("CUOTAS:");
                    _init = _init + "CUOTAS:".Length;

                    if (pText.IndexOf("General", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                        _init = pText.IndexOf("General", _init, StringComparison.CurrentCultureIgnoreCase);
                  
                    _end = pText.IndexOf(".", _init);
                    if (pText.IndexOf(";", _init) != -1 && pText.IndexOf(";", _init) < _end)
                        _end = pText.IndexOf(";", _init);
                    _valor = pText.Substring(_init, _end - _init);

                    if (_valor.IndexOf("cuota general de") != -1)
                        _valor = _valor.Substring(_valor.IndexOf("cuota general de") + "cuota general de".Length);
                    if (_valor.IndexOf("general,") != -1)
                        _valor = _valor.Substring(_valor.IndexOf("general,") + "general,".Length);

                    _valor = _valor.Trim();
                }

                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    // When the first dot lies within the first four characters of the value, as in
                    // "2.35 por ciento.", it is treated as a decimal point. The value then runs to
                    // the next dot, giving "2.35 por ciento".
                    _init = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    _init = _init + "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    _end = pText.IndexOf(".", _init);
                    if (_end - _init < 4)
                        _end = pText.IndexOf(".", _end+1);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    _init = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    _init = _init + "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }

                // Two "por ciento" (any case) or two "%" are treated as several values, and the
                // result becomes DatoMultiple. The later clean-up steps still run on that marker.
                if (_valor.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && _valor.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != _valor.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    _valor = DatoMultiple;
                else if (_valor.IndexOf("%") != -1 && _valor.IndexOf("%") != _valor.LastIndexOf("%"))
                    _valor = DatoMultiple;

                _valor = _valor.Trim();

                _valor = _valor.Replace("General de propiedad:", "");

                // Text up to the first "del " or "de " is dropped, keeping the following space for
                // Trim, so "de 2,5 por ciento" becomes "2,5 por ciento". This runs on every
                // branch's value, not only those from "cuota" labels.
                if (_valor.IndexOf("del ") != -1)
                    _valor = _valor.Substring(_valor.IndexOf("del ") + "del".Length);
                else if (_valor.IndexOf("de ") != -1)
                    _valor = _valor.Substring(_valor.IndexOf("de ") + "de".Length);

                // "General", in exactly that case, is removed wherever it remains, e.g. from the
                // "General" prefix that the "CUOTAS:" branch keeps.
                _valor = _valor.Replace("General", "");


                _valor = _valor.Replace("\r\n", " ");
                _valor = _valor.Replace("\r", " ");
                _valor = _valor.Replace("\n", " ");

                return _valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        #endregion

        #region Metodos privados para extraer la secciion

        /// <summary>
        /// Reads the registry section from the full note. Four forms are tried in order: "SECC."
        /// with the value up to the next space; an ordinal before "ª Sección "; a short token after
        /// "Sección "; and the words between "de la sección " and the next "de". It returns "" when
        /// none applies and the error text when an end marker is not found.
        /// </summary>
        private String ObtenerSeccion(String pText)
        {
            String _valor = "";
            try
            {


                Int32 _init, _end;

                if (pText.IndexOf("SECC.") != -1)
                {
                    _init = pText.IndexOf("SECC.");
                    _init = _init + "SECC.".Length;
                    // Example: "SECC.2 FINCA" gives "2". A space directly after "SECC." gives "".
                    _end = pText.IndexOf(" ", _init);
                    _valor = pText.Substring(_init, _end - _init);

                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {

                    // The text is cut just after "ª", and the value starts at the last space
                    // before it, so "finca de la 2ª Sección de..." gives "2ª".
                    String _text = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);

                    _init = _text.LastIndexOf(" ");

                    _valor = _text.Substring(_init);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    _init = pText.IndexOf("Sección ");
                    _init = _init + "Sección ".Length;

                    // The value must end within 4 characters of the start. The end is tried as a
                    // space, then a dot, then a line end, each only when the previous one is
                    // farther away; if all are farther, the value is empty. If the chosen end is
                    // -1, Substring throws and the error text is returned. Example: "Sección 3ª de
                    // Terrassa" gives "3ª".
                    _end = pText.IndexOf(" ", _init);
                    if (_end > _init + 4)
                        _end = pText.IndexOf(".", _init);
                    if (_end > _init + 4)
                        _end = pText.IndexOf("\n", _init);

                    if (_end <= _init + 4)
                        _valor = pText.Substring(_init, _end - _init).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "de la sección ".Length;
                    // The value runs to the next "de", and any line break in it becomes "\r\n".
                    // Example: "de la sección segunda de Terrassa" gives "segunda".
                    _end = pText.IndexOf("de", _init);
                    _valor = pText.Substring(_init, _end - _init).Replace("\n", "\r\n");
                }

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        #endregion

        #region Metodos privados para extraer Idufir de Datos de Finca
        /// <summary>
        /// Metodo que extrae el IDUFFIR en todos los formatos diferentes
        /// </summary>
        /// <param name="pDatosFinca">Bloque de Datos de la Finca</param>
        /// <returns>Devuelve el Idufir</returns>
        private String ObtenerIdufir(String pDatosFinca)
        {

            String _valor = "";
            try
            {
                // The lookbehind requires one of three labels just before the digits. They are
                // "IDUFIR" with optional dashes and spaces; "Identificador Único de Finca(s)
                // Registral(es)", where "de", "s" and "es" are optional; and "Identificador
                // Único", optionally with "de (la) finca" and "(Floti)". Optional spaces, a colon,
                // a line break and "(" may follow. Each "X|(?!X)" makes X optional. Only the
                // digits are returned; they must be followed by whitespace, ")" or ".", so a
                // number at the very end of the text does not match.
                Match mt2 = Regex.Match(pDatosFinca,
                @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))" +
                @"|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))" +
                @"|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match returns an empty Match rather than null, so the check that matters
                // is a non-empty Value; with no match the result is "". IgnoreCase lets the labels
                // match in any case, and only the first match in the text is used.
                if (mt2 != null && mt2.Value.Length > 0)
                    _valor = mt2.Value;

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        #endregion

        #region Metodos privados para extraer la referencia catastral de la finca

        /// <summary>
        /// Finds a cadastral reference with a regular expression and returns the first match, or ""
        /// when there is none. The inline (?i) makes only the label inside the lookbehind
        /// case-insensitive. The value itself must be 14 to 50 characters made of digits,
        /// upper-case letters A–Z, "/" and "-".
        /// </summary>
        private String ObtenerReferenciaCatastral(String pDatosFinca)
        {
            String _valor = "";
            try
            {
                // The lookbehind accepts "Referencia", "Referència", "Referéncia" or "Ref."
                // followed by "catastral", "cadastral", "cat." or "cad.". Optional "la",
                // "número"/"núm"/"nº", a colon, line breaks and "·" fillers may sit in between.
                // The value must be followed by punctuation, a line break, a capitalised word, up
                // to five numbers, a run of "·", " y" or the end of the text. Example: "Referencia
                // catastral: 1234567AB1234C0001XY." gives "1234567AB1234C0001XY".
                Match mt2 = Regex.Match(pDatosFinca,
                @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))" +
                @"[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",RegexOptions.Singleline);

                if (mt2 != null && mt2.Value.Length > 0)
                    _valor = mt2.Value;


                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Metodos privados para obtener el bloque de Titularidades

        /// <summary>
        /// Returns the ownership block between "Titular registral:\n" and "Cargas sobre la
        /// finca:\n", trimmed, or "" when a label is absent or out of order. Unlike most
        /// extractors, its catch returns an empty string, so ExtraerTitularidades always receives
        /// text it can search.
        /// </summary>
        private String ObtenerBloqueTitularidades(String pText)
        {
            String _valor = "";
            try
            {
                if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas sobre la finca:\n") != -1)
                {
                    Int32 _init = pText.IndexOf("Titular registral:\n");
                    _init = _init + "Titular registral:\n".Length;

                    Int32 _end = pText.IndexOf("Cargas sobre la finca:\n", _init);

                    _valor = pText.Substring(_init, _end - _init);
                }

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        #endregion

        #region Metodos privados para extraer Titulares de Titularidades

        /// <summary>
        /// Reads the holders' names from the ownership block. The forms are tried in order:
        /// everything before "titular del pleno dominio"; a quoted name after `LA ENTIDAD "`; the
        /// text after "LA ENTIDAD" (any case) up to a comma; the text after "a favor de " up to a
        /// comma, without "DON "; otherwise a loop over comma-separated holder entries. The result
        /// is trimmed, loses a trailing ";" or ",", and is cut before "en cuanto a".
        /// </summary>
        private String ObtenerTitulares(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;
                if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    _end = pText.IndexOf("titular del pleno dominio");
                    _valor = pText.Substring(0, _end);
                }
                else
                {
                    if (pText.IndexOf("LA ENTIDAD \"") != -1)
                    {
                        _init = pText.IndexOf("LA ENTIDAD \"");
                        _init = _init + "LA ENTIDAD \"".Length;
                        _end = pText.IndexOf("\"", _init);
                        _valor = pText.Substring(_init, _end - _init);
                    }
                    else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        _init = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                        _init += "LA ENTIDAD".Length;
                        // If no comma follows, _end is -1 and the method returns "Error al obtener
                        // los titulares", which ExtraerTitularidades stores as it is.
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init);
                    }
                    else if (pText.IndexOf("a favor de ") != -1)
                    {
                        _init = pText.IndexOf("a favor de ");
                        _init = _init + "a favor de ".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init);
                        _valor = _valor.Replace("DON ", "");
                    }
                    else if (pText.IndexOf(",") != -1)
                    {
                        _init = 0;
                        _end = 0;
                        Boolean _continuar = true;
                        // Each pass takes the text up to the next comma or identity-number label
                        // and strips the honorifics. Names already collected are skipped. Then it
                        // jumps to the next separadorC, or past the next identity-number label to
                        // the following "y " or ", ". The loop ends when no further label, comma
                        // or "y " is found.
                        while (_continuar)
                        {
                            // _end becomes the later of the next comma and the next "DNI/NIF"
                            // label. When the label lies beyond the comma, the segment runs on to
                            // the label; with no label, the comma alone is used. Example: "DON
                            // NOMBRE APELLIDO, con DNI/NIF ..." yields the segment "DON NOMBRE
                            // APELLIDO, con ", which the clean-up below turns into "NOMBRE
                            // APELLIDO".
                            _end = pText.IndexOf(",", _init);

                            if (_end < pText.IndexOf("DNI/NIF", _init))
                                _end = pText.IndexOf("DNI/NIF", _init);

                            if (_end != 0 && _end != -1)
                            {
                                // "y DON" and "y DOÑA" between two holders become ";" before the
                                // other replacements, so "DON A y DOÑA B" ends up as "A ; B" with
                                // both names separated.
                                String _txtValor = pText.Substring(_init, _end - _init).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                                // The word "y" is turned into ";", the words "con", "Don" and "Doña"
                                // are removed, and "-" only where it does not join two parts of a name.
                                _txtValor = Regex.Replace(Regex.Replace(_txtValor.Replace("\r\n", "").Replace("\n", " "), @"\bcon\b|(?<!\w)-|-(?!\w)", ""), @"\by\b", ";").Trim();
                                _txtValor = Regex.Replace(_txtValor, @"\b(Doña|Don)\b", "");
                                _txtValor = Regex.Replace(_txtValor, @"\b(DOÑA|DON)\b", "");
                                if (_txtValor.EndsWith(","))
                                    _txtValor = _txtValor.Substring(0, _txtValor.Length - 1);
                                // A segment already contained in the collected text is skipped.
                                // That includes an empty segment, which every string contains.
                                // Each kept segment is followed by "; ".
                                if (!_valor.Contains(_txtValor))
                                    _valor += _txtValor + "; ";

                                // separadorC is searched from the segment end; when found, the
                                // next segment starts right after it. Only when it is absent does
                                // the identity-number logic below choose the next start.
                                Int32 Sep = pText.IndexOf(separadorC, _end);

                                if (Sep == -1)
                                {
                                    String txt_dni = "DNI/NIF";

                                    // Notes with no "DNI/NIF" anywhere use "DNI/CIF" for this
                                    // step; the end search at the top of the loop still looks only
                                    // for "DNI/NIF".
                                    if (pText.IndexOf("DNI/NIF") == -1)
                                        txt_dni = "DNI/CIF";

                                    if (pText.IndexOf(txt_dni) != -1)
                                    {
                                        Int32 _DNI = pText.IndexOf(txt_dni, _init) + txt_dni.Length;
                                        if (pText.IndexOf(txt_dni, _DNI) != -1)
                                        {
                                            _init = pText.IndexOf("y ", _DNI);
                                            if (pText.IndexOf(", ", _DNI) != -1 && (_init > pText.IndexOf(", ", _DNI) || _init == -1))
                                                _init = pText.IndexOf(", ", _DNI) + ", ".Length;
                                            else if (_init != -1)
                                                _init += "y ".Length;
                                            else
                                                _continuar = false;
                                        }
                                        else
                                            _continuar = false;
                                    }
                                    else
                                        _continuar = false;
                                }
                                else
                                    _init = Sep + separadorC.Length;
                            }
                            else
                                _continuar = false;
                        }
                    }
                    
                }

                // After trimming, the trailing ";" left by the last "; " is removed, then a
                // trailing ",". Text from "en cuanto a" onward is dropped; no trim follows, so a
                // space before it remains.
                _valor = _valor.TrimEnd().TrimStart();
                if (_valor.EndsWith(";"))
                    _valor = _valor.Substring(0, _valor.LastIndexOf(";"));


                if (_valor.EndsWith(","))
                    _valor = _valor.Substring(0, _valor.LastIndexOf(","));

                if (_valor.IndexOf("en cuanto a") != -1)
                    _valor = _valor.Substring(0, _valor.IndexOf("en cuanto a"));

                return _valor;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        #endregion

        #region Metodo privado para extraer la Fecha de Titularidades

        /// <summary>
        /// Collects every date phrase in the ownership block. For each "fecha", the text after it
        /// runs to the next comma when that comes before the next dot, otherwise to the dot.
        /// Distinct phrases that do not contain "a favor de" are joined with " , ". Example:
        /// "escritura de fecha 12 de marzo de 2005, autorizada..." yields "12 de marzo de 2005".
        /// </summary>
        private String ObtenerFecha(String pText)
        {
            String _valor = "";
            try
            {
                if (pText.IndexOf("fecha") != -1)
                {
                    Int32 _init = 0;
                    while (pText.IndexOf("fecha", _init) != -1)
                    {
                        _init = pText.IndexOf("fecha", _init);
                        _init = _init + "fecha".Length;
                        Int32 _end = 0;
                        Int32 _endTmp = pText.IndexOf(",", _init);
                        Int32 _endOtro = pText.IndexOf(".", _init);

                        if(_endTmp != -1 && (_endTmp < _endOtro || _endOtro == -1))
                        {
                            if (pText.IndexOf(",", _init) != -1)
                                _end = pText.IndexOf(",", _init);
                        }
                        else
                        {
                            if (pText.IndexOf(".", _init) != -1)
                                _end = pText.IndexOf(".", _init);
                            
                            // A dot right after a one-character word, such as a year written
                            // "2.005" or an initial like "D.", is not taken as the end. The end
                            // moves to the next dot (or the next space if there is none), then to
                            // the first comma after the original dot if one exists. The same
                            // single-character test appears in ObtenerFechaEscrituraCarga,
                            // ObtenerFechaVencimientoCarga, ObtenerFechaInscripcionCarga and
                            // arreglarFecha.
                            if (_end > _init)
                            {
                                String textoHastaPunto = pText.Substring(_init,_end-_init);
                                textoHastaPunto = textoHastaPunto.Replace("\n", " ");
                                if (textoHastaPunto.LastIndexOf(" ") != -1 && textoHastaPunto.Substring(textoHastaPunto.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= _end+1 && pText.IndexOf(".", _end + 1) != -1)
                                        _end = pText.IndexOf(".", _end + 1);
                                    else if (pText.Length >= _end+1 && pText.IndexOf(" ", _end + 1) != -1)
                                        _end = pText.IndexOf(" ", _end + 1);

                                    if (_end >= (pText.IndexOf(".", _init)) && pText.IndexOf(",", pText.IndexOf(".", _init)) != -1)
                                        _end = pText.IndexOf(",", pText.IndexOf(".", _init));
                                }
                            }
                        }

                        // _end stays 0 when neither a comma nor a dot follows, and that occurrence
                        // is skipped. Line breaks inside a kept phrase become "\r\n" and are later
                        // turned into spaces.
                        if (_end != 0 && !_valor.Contains(pText.Substring(_init, _end - _init).Trim()) &&
                            pText.Substring(_init, _end - _init).IndexOf("a favor de") == -1)
                            _valor += pText.Substring(_init, _end - _init).Replace("\n", "\r\n") + " , ";
                    }
                }
                // Every appended phrase ends with " , ", so removing the last three characters
                // drops only the final separator. Two fixed phrases are then stripped from the
                // joined text.
                if (_valor.IndexOf(" , ") != -1)
                    _valor = _valor.Substring(0, _valor.Length - " , ".Length);

                _valor = _valor.Replace("de inicio de la hipoteca es el ", "");
                _valor = _valor.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                _valor = _valor.Replace("\n", " ");
                _valor = _valor.Replace("\r", " ");

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }
        #endregion

        #region Metodo privado para extraer el Notario de Titularidad

        /// <summary>
        /// Reads the notary of the ownership title from a copy whose line breaks are spaces. The
        /// first phrase family found decides the approach. For "autorizada en " the last
        /// occurrence's name wins; for "DON " or "DOÑA" (any case) every name is collected and
        /// joined with " , "; for "autorizada por " the last occurrence wins. ObtenerNotarioCarga
        /// later splits this " , " list for its fallback.
        /// </summary>
        private String ObtenerNotario(String pText)
        {
            String _valor = "";
            try
            {
                pText = pText.Replace("\n", " ");

                Int32 _init, _end;

                #region Busqueda de Notario

                if (pText.IndexOf("autorizada en ") != -1)
                {
                    _init = 0;
                    while (pText.IndexOf("autorizada en ", _init) != -1)
                    {
                        // For each "autorizada en ", the start moves past the next "por", or "ante
                        // su notario", or the next comma, and then past "Don ". The name ends at
                        // the comma, or at a dot inside that span or when there is no comma, or
                        // else at "-"; it is cut before an earlier "nº". Example: "autorizada en
                        // Terrassa por Don NOMBRE APELLIDO, el 5 de mayo" gives "NOMBRE APELLIDO".
                        _init = pText.IndexOf("autorizada en ", _init);

                        if (pText.IndexOf("por", _init) != -1)
                        {
                            _init = pText.IndexOf("por", _init);
                            _init = _init + "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                            _init = pText.IndexOf("ante su notario", _init, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", _init) != -1)
                            _init = pText.IndexOf(",", _init) + 1;

                        if (pText.IndexOf("Don ", _init) != -1)
                            _init = pText.IndexOf("Don ", _init) + "Don ".Length;

                        _end = pText.IndexOf(",", _init);
                        if (_end == -1 && pText.IndexOf(".", _init) != -1 || _end != -1 && pText.IndexOf(".", _init, _end - _init) != -1)
                            _end = pText.IndexOf(".", _init);
                        else if (_end == -1 && pText.IndexOf("-", _init) != -1)
                            _end = pText.IndexOf("-", _init);

                        if (pText.IndexOf("nº", _init) != -1 && pText.IndexOf("nº", _init) < _end)
                            _end = pText.IndexOf("nº", _init);

                        if (_end == -1)
                            _end = pText.IndexOf(".", _init);
                        _valor = pText.Substring(_init, _end - _init).Trim();
                        // _init always moves forward, at least by this increment, so the loop
                        // ends. Each pass overwrites _valor, so only the last "autorizada en "
                        // phrase counts.
                        _init++;
                    }
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = 0;

                    while (pText.IndexOf("DON ", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Each "DON " in any case starts a candidate name. It ends at the comma
                        // (or at "el" when there is no comma), or earlier at a dot, at " en ", or
                        // at the first "con número" in the text. Candidates not already included
                        // are joined with " , ".
                        _init = pText.IndexOf("DON ", _init, StringComparison.CurrentCultureIgnoreCase);
                        _init = _init + "DON ".Length;

                        _end = pText.IndexOf(",", _init);
                        if (_end == -1)
                            _end = pText.IndexOf("el", _init);

                        if (_end == -1 || (pText.IndexOf(".", _init) != -1 && pText.IndexOf(".", _init) < _end))
                            _end = pText.IndexOf(".", _init);
                        else if (_end != -1 && pText.IndexOf(" en ", _init, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ",_init, StringComparison.CurrentCultureIgnoreCase) < _end)
                            _end = pText.IndexOf(" en ", _init, StringComparison.CurrentCultureIgnoreCase);

                        if (_end != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < _end)
                            _end = pText.IndexOf("con número");

                        if (_end > _init && !_valor.Contains(pText.Substring(_init, _end - _init)))
                            _valor += pText.Substring(_init, _end - _init) + " , ";
                    }

                    // Removes the final " , ". When no candidate was added, the string is shorter
                    // than 3, Substring throws, and the catch returns the error text. Anything
                    // from " - " onward is then dropped.
                    _valor = _valor.Substring(0, _valor.Length - 3);

                    if (_valor.IndexOf(" - ") != -1)
                    {
                        _end = _valor.IndexOf(" - ");
                        _valor = _valor.Substring(0, _end);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = 0;

                    // Same collection for "DOÑA" in any case, with the comma, an earlier " en "
                    // and an earlier "con número" as end markers. When none of them is found, _end
                    // is -1, Substring throws, and the error text is returned.
                    while (pText.IndexOf("DOÑA", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        _init = pText.IndexOf("DOÑA", _init, StringComparison.CurrentCultureIgnoreCase);
                        _init = _init + "DOÑA".Length;

                        _end = pText.IndexOf(",", _init);

                        if (pText.IndexOf(" en ", _init) != -1 && pText.IndexOf(" en ", _init) < _end)
                            _end = pText.IndexOf(" en ", _init);

                        if (pText.IndexOf("con número") != -1 && (_end == -1 || (_end != -1 && pText.IndexOf("con número") < _end)))
                            _end = pText.IndexOf("con número");

                        if (!_valor.Contains(pText.Substring(_init, _end - _init)))
                            _valor += pText.Substring(_init, _end - _init) + " , ";
                    }

                    _valor = _valor.Substring(0, _valor.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    _init = 0;
                    while (pText.IndexOf("autorizada por ", _init) != -1)
                    {
                        // Each "autorizada por " overwrites _valor with the text up to the next
                        // comma. When that text contains "notario de", the following
                        // comma-delimited segment is used instead. After the loop, an "el/la
                        // notario/a" phrase narrows the value to the words before " en ". Example:
                        // "autorizada por el notario de Terrassa, NOMBRE APELLIDO, ..." gives
                        // "NOMBRE APELLIDO" after trimming.
                        _init = pText.IndexOf("autorizada por ", _init);
                        _init = _init + "autorizada por ".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init);

                        if (_valor.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            _end++;
                            Int32 _end2 = pText.IndexOf(",", _end);
                            _valor = pText.Substring(_end, _end2 - _end);
                        }
                    }

                    if (_valor.IndexOf("el/la notario/a",StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        _init = _valor.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        _end = _valor.IndexOf(" en ", _init);
                        _valor = _valor.Substring(_init, _end - _init);
                    }

                   
                }
                #endregion

                // "\r" is stripped, then a trailing " , " or "," is removed.
                _valor = _valor.Replace("\r", "");

                if (_valor.EndsWith(" , "))
                    _valor = _valor.Substring(0, _valor.LastIndexOf(" , "));
                
                if (_valor.EndsWith(","))
                    _valor = _valor.Substring(0, _valor.LastIndexOf(","));
                
                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        #endregion

        #region Metodo privado para extraer el Titulo de Titularidades

        /// <summary>
        /// Reads the acquisition title or titles. If "título de" occurs, each occurrence
        /// contributes the text up to the next dot, or up to the next comma when the dot is more
        /// than 50 characters away; distinct values are joined with " , ". Otherwise every
        /// DefinicionTitulos entry found anywhere in the block (any case) is listed once, in upper
        /// case, in array order rather than text order. Example: "por título de compraventa." gives
        /// "compraventa".
        /// </summary>
        private String ObtenerTitulo(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                if (pText.IndexOf("título de") != -1)
                {
                    _init = 0;
                    while (pText.IndexOf("título de", _init) != -1)
                    {
                        _init = pText.IndexOf("título de", _init);
                        _init = _init + "título de".Length;
                        _end = pText.IndexOf(".", _init);
                        // If no comma is found, _end is -1 and the catch returns "Error".
                        if (_end - _init > 50)
                        {
                            _end = pText.IndexOf(",", _init);
                        }
                        if (!_valor.Contains(pText.Substring(_init, _end - _init).Trim()))
                            _valor += pText.Substring(_init, _end - _init).Trim() + " , ";

                    }
                }
                else
                {
                    for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        _init = 0;
                        // The while loop only walks the occurrences; the Contains check adds each
                        // title once, and it also skips a title whose text is already contained in
                        // one listed before it.
                        while (pText.IndexOf(DefinicionTitulos[i], _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            _init = pText.IndexOf(DefinicionTitulos[i], _init, StringComparison.CurrentCultureIgnoreCase);
                            _init = _init + DefinicionTitulos[i].Length;

                            if (!_valor.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                _valor += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Every added value ends with " , ", so dropping the last three characters removes
                // only the final separator.
                if (_valor.IndexOf(" , ") != -1)
                    _valor = _valor.Substring(0, _valor.Length - " , ".Length);

                _valor = _valor.Replace("\r\n", " ");

                return _valor.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        #endregion

        #region Metodo privado para extraer el Folio de Titularidades

        /// <summary>
        /// Reads the folio number. With a "Folio: " label, the value is the token up to the next
        /// space, or up to the line end if that comes first, without dots. Otherwise, after
        /// flattening line breaks, the last "folio " is used, and the token must end within 5
        /// characters of the start. Commas are removed in both cases. Example: "inscrita al folio
        /// 123, del libro" gives "123".
        /// </summary>
        private String ObtenerFolio(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                if (pText.IndexOf("Folio: ") != -1)
                {
                    _init = pText.IndexOf("Folio: ");
                    _init = _init + "Folio: ".Length;
                    _end = pText.IndexOf(" ", _init);

                    if (pText.Substring(_init, _end - _init).Contains("\n"))
                        _end = pText.IndexOf("\n", _init);

                    _valor = pText.Substring(_init, _end - _init).Replace(".", "");
                }
                else
                {
                    pText = pText.Replace("\n", " ");

                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        _init = pText.LastIndexOf("folio ");
                        _init = _init + "folio ".Length;

                        _end = pText.IndexOf(" ", _init);

                        // When the space is more than 5 characters away, a dot and then a comma
                        // are tried as the end. With no space at all, a following dot is used.
                        // With no end marker at all, the rest of the text is taken; an end farther
                        // than 5 characters leaves the value empty.
                        if (_end > _init + 5)
                        {
                            _end = pText.IndexOf(".", _init);
                            if (_end > _init + 5)
                                _end = pText.IndexOf(",", _init);
                        }

                        if(_end == -1 && pText.IndexOf(".", _init) != -1)
                            _end = pText.IndexOf(".", _init);


                        if (_end == -1)
                            _valor = pText.Substring(_init);

                        else if (_end <= _init + 5)
                            _valor = pText.Substring(_init, _end - _init);
                    }
                }

                _valor = _valor.Replace(",", "");
                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        #endregion

        #region Metodo privado para extraer el Tomo de Titularidades

        /// <summary>
        /// Reads the tomo number. "Tomo: " takes the token up to the next space without dots or
        /// commas, so "Tomo: 1.234 Libro" gives "1234". Otherwise the last "tomo " is used, and
        /// failing that the last "Tomo" without a space. In both cases the token must end within 5
        /// characters; the end is tried at a space, then a comma, then a dot.
        /// </summary>
        private String ObtenerTomo(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                if (pText.IndexOf("Tomo: ") != -1)
                {
                    _init = pText.IndexOf("Tomo: ");
                    _init = _init + "Tomo: ".Length;
                    _end = pText.IndexOf(" ", _init);
                    _valor = pText.Substring(_init, _end - _init).Replace(".", "");

                    _valor = _valor.Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        _init = pText.LastIndexOf("tomo ");
                        _init = _init + "tomo ".Length;

                        _end = pText.IndexOf(" ", _init);

                        if (_end > _init + 5)
                        {
                            _end = pText.IndexOf(",", _init);
                            if (_end > _init + 5)
                                _end = pText.IndexOf(".", _init);
                        }

                        // If no end is found (-1), Substring throws and "Error" is returned;
                        // ExtraerTitularidades keeps that text.
                        if (_end <= _init + 5)
                            _valor = pText.Substring(_init, _end - _init);

                        _valor = _valor.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        _init = pText.LastIndexOf("Tomo");
                        _init = _init + "Tomo".Length;

                        _end = pText.IndexOf(" ", _init);

                        // "Tomo" is matched without its space, so the start usually sits on the
                        // space itself, and the end search then skips that space. Example: "Tomo
                        // 2345, Libro" gives " 2345" from the start to the comma (5 characters),
                        // trimmed to "2345".
                        if (_init == _end)
                        {
                            _end = pText.IndexOf(" ", _init + 1);
                        }

                        if (_end > _init + 5)
                        {
                            _end = pText.IndexOf(",", _init);
                            if (_end > _init + 5)
                                _end = pText.IndexOf(".", _init);
                        }

                        if (_end <= _init + 5)
                            _valor = pText.Substring(_init, _end - _init);

                        _valor = _valor.Replace(",", String.Empty);
                    }
                }

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }
        #endregion

        #region Metodo que extrae el Libro de la nota

        /// <summary>
        /// Metodo que extra el libro de la nota, primero se extrae en Libro: si no se encuentra se busca en libro (palabra usada)
        /// </summary>
        /// <param name="pText">Texto del cual se debe extraer el libro.</param>
        /// <returns>Devuel el Libro en caso de encontrarlo.</returns>
        private String ObtenerLibro(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                // "Libro: " takes the token up to the next space when that token, without its
                // dots, parses as a 64-bit integer. Otherwise the value runs to the line end, and
                // with no line end it stays empty. With no space at all, _end is 0, Substring gets
                // a negative length, and the error text is returned. Example: "Libro: 1.045 Folio"
                // gives "1045".
                if (pText.IndexOf("Libro: ") != -1)
                {
                    _init = pText.IndexOf("Libro: ");
                    _init = _init + "Libro: ".Length;
                    _end = 0;

                    Int64 _aux = 0;
                    if (pText.IndexOf(" ", _init) != -1)
                        _end = pText.IndexOf(" ", _init);
                    if (!Int64.TryParse(pText.Substring(_init, _end - _init).Replace(".", ""), out _aux))
                    {
                        _end = 0;
                        if (pText.IndexOf("\n", _init) != -1)
                            _end = pText.IndexOf("\n", _init);
                    }
                    
                    if (_end != 0)
                        _valor = pText.Substring(_init, _end - _init).Replace(".", "");
                }
                else
                {
                    if (pText.LastIndexOf("Libro ") != -1)
                    {
                        _init = pText.LastIndexOf("Libro ");

                        _init = _init + "Libro ".Length;

                        // For the last "Libro " with no colon, a nearby space leads to a dot check
                        // first, so "Libro 567. Folio" gives "567" rather than "567."; a dot that
                        // is absent or farther than 5 characters falls back to the space. A
                        // distant space tries a comma and then a dot. The value is taken only when
                        // the end lies within 5 characters of the start.
                        _end = pText.IndexOf(" ", _init);

                        if (_end > _init + 5)
                        {
                            _end = pText.IndexOf(",", _init);
                            if (_end > _init + 5)
                                _end = pText.IndexOf(".", _init);
                        }
                        else
                        {
                            _end = pText.IndexOf(".", _init);
                            if (_end > _init + 5 || _end == -1)
                                _end = pText.IndexOf(" ", _init);
                        }

                        if (_end <= _init + 5)
                            _valor = pText.Substring(_init, _end - _init);
                    }
                }

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region Metodos privados para extraer los datos de Cargas de las Notas

        private String ObtenerBloqueCargas(String pText)
        {
            String _valor = "";
            try
            {
                if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                {
                    Int32 _init = pText.IndexOf("Cargas sobre la finca:\n");
                    _init = _init + "Cargas sobre la finca:\n".Length;

                    Int32 _end = pText.IndexOf("La finca de que se trata no tiene más cargas.", _init);

                    _valor = pText.Substring(_init, _end - _init);
                }
                else if(pText.IndexOf("Libre de cargas\n") != -1)
                {
                    _valor = FincaLibreCargas;
                }

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        private List<String> SepararBloqueCargas(String pText)
        {
            try
            {
                List<String> _listaBloquesCargasTmp = new List<string>();

                List<String> _listaCargasTmp = new List<string>();

                List<Int32> _listaTmp = new List<Int32>();

                Int32 _init = 0;


                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    String[] sep = { "----------------------------------------------------------------------\n" };
                    _listaBloquesCargasTmp = pText.Split(sep, StringSplitOptions.RemoveEmptyEntries).ToList<String>();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    String _bloqueProcedencia = String.Empty;

                   // Each "POR PROCEDENCIA DE LA FINCA ... Fecha de Documento" line is removed
                   // before the headings are split. If "Fecha de Documento" is missing, the
                   // heading's own line is removed.
                   while(pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        Int32 _inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        Int32 _end = pText.IndexOf("Fecha de Documento", _inicio);
                        if (_end != -1)
                            _end = pText.IndexOf("\n", _end);
                        else
                            _end = pText.IndexOf("\n", _inicio);

                        pText = pText.Replace(pText.Substring(_inicio, _end - _inicio), String.Empty);

                    }


                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        _bloqueProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        _bloqueProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        _bloqueProcedencia = _bloqueProcedencia.Replace("=", "");
                    }

                    String _bloquePropiasFinca = String.Empty;

                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        _bloquePropiasFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        _bloquePropiasFinca = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        _bloquePropiasFinca = _bloquePropiasFinca.Replace("=", "");
                    }
                    _init = 0;

                    if(!_bloqueProcedencia.Contains("NO hay cargas registradas"))
                    {

                        List<Int32> _posiciones = new List<Int32>();
                        for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            Boolean _continuar = true;
                            while (_continuar)
                            {
                                if (_bloqueProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), _init) != -1)
                                {
                                    _init = _bloqueProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), _init);
                                    _posiciones.Add(_init);
                                    _init = _init + DefinicionTitulos[i].Length;
                                }
                                else
                                    _continuar = false;
                            }
                        }
                        String _tmp = String.Empty;
                        for (Int32 i = 0; i < _posiciones.Count(); i++)
                        {
                            _tmp = String.Empty;
                            if (i + 1 >= _posiciones.Count())
                            {
                                _tmp = _bloqueProcedencia.Substring(_posiciones[i]).Replace("\n", "");
                                _listaBloquesCargasTmp.Add(_tmp);
                            }
                            else
                            {
                                _tmp = _bloqueProcedencia.Substring(_posiciones[i], _posiciones[i + 1] - _posiciones[i]);
                                _tmp = _tmp.Substring(0, _tmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                _listaBloquesCargasTmp.Add(_tmp);
                            }
                        }
                        
                        if(_posiciones.Count() == 0)
                            _listaBloquesCargasTmp.Add(_bloqueProcedencia.Replace("CARGAS POR PROCEDENCIA:\n",""));
                    }

                    if (!_bloquePropiasFinca.Contains("NO hay cargas registradas"))
                    {

                        if (_bloquePropiasFinca.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            List<Int32> _posiciones = new List<Int32>();
                            _init = 0;
                            for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                Boolean _continuar = true;
                                while (_continuar)
                                {
                                    if (_bloquePropiasFinca.IndexOf(DefinicionTitulos[i].ToUpper(), _init) != -1)
                                    {
                                        _init = _bloquePropiasFinca.IndexOf(DefinicionTitulos[i].ToUpper(), _init);
                                        _posiciones.Add(_init);
                                        _init = _init + DefinicionTitulos[i].Length;
                                    }
                                    else
                                        _continuar = false;
                                }
                            }
                            String _tmp = String.Empty;
                            for (Int32 i = 0; i < _posiciones.Count(); i++)
                            {
                                _tmp = String.Empty;
                                if (i + 1 >= _posiciones.Count())
                                {
                                    _tmp = _bloquePropiasFinca.Substring(_posiciones[i]).Replace("\n", "");
                                    _listaBloquesCargasTmp.Add(_tmp);
                                }
                                else
                                {
                                    _tmp = _bloquePropiasFinca.Substring(_posiciones[i], _posiciones[i + 1] - _posiciones[i]);
                                    _tmp = _tmp.Substring(0, _tmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                    _listaBloquesCargasTmp.Add(_tmp);
                                }
                            }
                        }

                        else if (_bloquePropiasFinca.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            _listaBloquesCargasTmp.Clear();

                            _bloquePropiasFinca = _bloquePropiasFinca.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            _bloqueProcedencia = _bloqueProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            _bloquePropiasFinca = _bloquePropiasFinca.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            Regex _regex = new Regex(@"[^\n]\w+:");

                            String[] bloques = { _bloqueProcedencia, _bloquePropiasFinca };
                            foreach (String bloque in bloques)
                            {
                                if(bloque.Length > 0)
                                {
                                    MatchCollection _matchColl = _regex.Matches(bloque);
                                    String _auxTmp = "";
                                    if (_matchColl != null && _matchColl.Count > 0)
                                    {
                                        if (_matchColl.Count > 1)
                                            _auxTmp = bloque.Substring(0, _matchColl[1].Index);
                                        else
                                            _auxTmp = bloque.Substring(0, _matchColl[0].Index);

                                        if (_auxTmp.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            _listaBloquesCargasTmp.Add(_auxTmp.Substring(0, _auxTmp.ToUpperInvariant().IndexOf("GRAVADA")));
                                            _auxTmp = _auxTmp.Remove(0, _auxTmp.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }

                                        _listaBloquesCargasTmp.Add(_auxTmp);
                                        _auxTmp = "";

                                        for (Int32 m = 1; m < _matchColl.Count; m++)
                                        {
                                            String _cargaTmp = "";
                                            if (m + 1 < _matchColl.Count)
                                                _cargaTmp = bloque.Substring(_matchColl[m].Index, _matchColl[m + 1].Index - _matchColl[m].Index);
                                            else
                                                _cargaTmp = bloque.Substring(_matchColl[m].Index);


                                            if (_auxTmp.Length > 0)
                                                _cargaTmp += " " + _auxTmp;

                                            if (_cargaTmp.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                _listaBloquesCargasTmp.Add(_cargaTmp.Substring(0, _cargaTmp.IndexOf("\nPor la inscripción")));
                                                _init = _cargaTmp.IndexOf("\nPor la inscripción");
                                                _cargaTmp = _cargaTmp.Substring(_init, _cargaTmp.IndexOf(".", _init) - _init);
                                            }

                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == _matchColl[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                            {
                                                if (_cargaTmp.Contains("\nSE MODIFICA"))
                                                    _cargaTmp = _cargaTmp.Remove(_cargaTmp.IndexOf("\nSE MODIFICA"));
                                                _listaBloquesCargasTmp.Add(_cargaTmp);
                                                _auxTmp = "";
                                            }
                                            else
                                            {
                                                if (_cargaTmp.IndexOf("manera:") != -1)
                                                {
                                                    _init = pText.LastIndexOf("\n", pText.IndexOf("manera:", _matchColl[m].Index - 1));
                                                    String _SubBloque = pText.Substring(_init, pText.IndexOf(_matchColl[m + 1].Value, _init) - _init);
                                                    _listaBloquesCargasTmp.Add(_SubBloque);
                                                    _auxTmp = "";
                                                }
                                                else if (_cargaTmp.IndexOf("PLAZO:") != -1 && _listaBloquesCargasTmp.Count > 0)
                                                    _listaBloquesCargasTmp[_listaBloquesCargasTmp.Count - 1] += " " + _cargaTmp;
                                                else
                                                    _auxTmp += " " + _cargaTmp;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (_bloquePropiasFinca.Contains("CARGAS PROPIAS"))
                        {
                            _bloquePropiasFinca = _bloquePropiasFinca.Replace("CARGAS PROPIAS \n", "");

                            String[] sep = { "------------------------------------------------------------------------------------" };

                            _listaBloquesCargasTmp = _bloquePropiasFinca.Split(sep, StringSplitOptions.RemoveEmptyEntries).ToList<String>(); 
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    Regex _reg = new Regex(@"\d\).-");

                    String[] _listaCargas = _reg.Split(pText);
                    if (_listaCargas != null)
                    {
                        foreach (String _carga in _listaCargas)
                        {
                            _listaBloquesCargasTmp.Add(_carga);
                        }
                        _listaBloquesCargasTmp.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    Int32 _i = 1;
                    Boolean _continuar = true;
                    while (_continuar)
                    {
                        String _identificador = _i + ")";
                        String _identificadorSig = (_i + 1) + ")";
                        String _bloqueCargaTmp = String.Empty;

                        if (pText.Contains(_identificador))
                        {
                            Int32 _inicio = pText.IndexOf(_identificador) + _identificador.Length;
                            Int32 _final = 0;
                            if (pText.Contains(_identificadorSig))
                            {
                                _final = pText.IndexOf(_identificadorSig);
                                _bloqueCargaTmp = pText.Substring(_inicio, _final - _inicio);
                            }
                            else
                            {
                                if (pText.Contains(FinCargas))
                                {
                                    _final = pText.IndexOf(FinCargas);
                                    _bloqueCargaTmp = pText.Substring(_inicio, _final - _inicio);
                                }
                                else
                                    _bloqueCargaTmp = pText.Substring(_inicio);
                            }

                            _bloqueCargaTmp = _bloqueCargaTmp.Replace("Por razón de su procedencia, la siguiente carga:", String.Empty).Trim();
                            _listaBloquesCargasTmp.Add(_bloqueCargaTmp);
                        }
                        else
                            _continuar = false;
                        _i++;
                    }
                }
                else
                {
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                    {
                        String[] _regCargas = { "." + "\n" };

                        String[] _regMonedas = { " año", " euro", "\neuro", "\naño" };
                        foreach (String _regMoneda in _regMonedas.ToList<String>())
                        {
                            Int32 _iTmp2 = 0;
                            while (pText.IndexOf(_regMoneda, _iTmp2) != -1)
                            {
                                Int32 _iPos3 = pText.IndexOf(_regMoneda, _iTmp2);
                                String _primerCaracter = pText.Substring(_iTmp2, _iPos3 - _iTmp2);
                                Int32 _indexPrimero = _primerCaracter.LastIndexOf(' ');
                                if (_indexPrimero != -1)
                                    _primerCaracter = _primerCaracter.Substring(_indexPrimero);
                                if(_primerCaracter.IndexOf("\n") != -1)
                                    _primerCaracter = _primerCaracter.Split(new Char[] { '\n' })[1];
                                if (_primerCaracter.Contains(","))
                                {
                                    double _auxT = 0;
                                    if(Double.TryParse(_primerCaracter, out _auxT))
                                    {
                                        String _cantidad = _primerCaracter;
                                        _primerCaracter = _primerCaracter.Replace(",", ".");
                                        pText = pText.Replace(_cantidad+_regMoneda, _primerCaracter+_regMoneda);
                                    }
                                }
                                _iTmp2 = _iPos3 + 1;
                            }
                        }

                        _listaCargasTmp = pText.Split(_regCargas, StringSplitOptions.RemoveEmptyEntries).ToList<String>();

                        foreach (String _strCarga in _listaCargasTmp)
                        {
                            String _strCargaTmp = _strCarga;

                            if (_strCargaTmp.IndexOf("- Arrastra cargas") != -1)
                            {
                                Int32 _tmpInit = _strCargaTmp.IndexOf("- Arrastra cargas");
                                _strCargaTmp = _strCargaTmp.Remove(_strCargaTmp.IndexOf("- Arrastra cargas"), _strCargaTmp.IndexOf("\n", _tmpInit) - _tmpInit);
                            }
                            if (_strCargaTmp.IndexOf("-- Además") != -1)
                            {
                                Int32 _tmpInit = _strCargaTmp.IndexOf("-- Además");
                                _strCargaTmp = _strCargaTmp.Remove(_strCargaTmp.IndexOf("-- Además"), _strCargaTmp.IndexOf("\n", _tmpInit) - _tmpInit);
                            }

                            foreach (String _Titulo in DefinicionTitulos.ToList<String>())
                            {
                                if (_strCargaTmp.ToUpperInvariant().Contains(_Titulo.ToUpperInvariant()))
                                {
                                    if (_strCargaTmp.IndexOf("º\n") != -1 || _strCargaTmp.IndexOf("ª\n") != -1)
                                    {
                                        _init = _strCargaTmp.IndexOf("º\n");

                                        if (_init == -1)
                                            _init = _strCargaTmp.IndexOf("ª\n") + 1;

                                        _listaBloquesCargasTmp.Add(_strCargaTmp.Substring(0, _init));
                                        _strCargaTmp = _strCargaTmp.Remove(0, _init);
                                    }
                                    else if (_strCargaTmp.LastIndexOf("\nEl derecho objeto") > 0)
                                    {
                                        _init = _strCargaTmp.LastIndexOf("\nEl derecho objeto");
                                        _listaBloquesCargasTmp.Add(_strCargaTmp.Substring(_init));
                                        _strCargaTmp = _strCargaTmp.Remove(_init);
                                    }

                                    _listaBloquesCargasTmp.Add(_strCargaTmp);
                                    break;
                                }
                            }
                        }
                    }
                    else if (pText.Contains(".\"\n"))
                    {
                        String _strTexto = pText;

                        while (_strTexto.IndexOf(".\"\n") != -1)
                        {
                            String _strParte = _strTexto.Substring(0, _strTexto.IndexOf(".\"\n"));
                            _strTexto = _strTexto.Remove(0, _strTexto.IndexOf(".\"\n") + ".\"\n".Length);
                            _listaBloquesCargasTmp.Add(_strParte);
                        }
                        _listaBloquesCargasTmp.Add(_strTexto);
                    }
                    else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                    {
                        String _textoLinea = pText.Replace("\n"," ");

                        String[] _regCargas = { "." + "\n" };

                        String[] caso = pText.Split(_regCargas, StringSplitOptions.RemoveEmptyEntries);

                        String _cargaTmp = "";
                        foreach (String str in caso)
                        {
                            if (DefinicionTitulos.Where(s => str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                            {
                                _listaBloquesCargasTmp.Add(_cargaTmp);
                                _cargaTmp = str;
                            }
                            else
                            {
                                //Separamos por cada salto de linea ya que puede habe mas de un asiento por carga
                                String[] _aux = { "\n" };
                                String[] _listaStrSub = str.Split(_aux, StringSplitOptions.RemoveEmptyEntries);

                                foreach (String strSub in _listaStrSub)
                                {
                                    if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                                    {
                                        _listaBloquesCargasTmp.Add(_cargaTmp);
                                        _cargaTmp = strSub;
                                    }
                                    else
                                        _cargaTmp += " " + strSub;

                                }

                            }
                        }
                        _listaBloquesCargasTmp.Add(_cargaTmp);

                    }
                    else
                    {
                        String[] _regCargas = { "-\n" };


                        pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                        pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                        pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                        pText = pText.Replace("POR PROCEDENCIA:", "");

                        while (pText.IndexOf("- Por razón de la matriz ") != -1)
                        {
                            Int32 _inicio = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            String _nombre = pText.Substring(_inicio, pText.IndexOf("\n", _inicio) - _inicio);
                            pText = pText.Replace("- Por razón de la matriz " + _nombre, "");
                        }

                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");

                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            Int32 _inicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            Int32 _end = pText.IndexOf("Fecha de Documento", _inicio);

                            if (_end != -1)
                                _end = pText.IndexOf("\n", _end);
                            else
                                _end = pText.IndexOf("\n", _inicio);

                            if (_end == pText.IndexOf("\ny", _inicio))
                                _end = pText.IndexOf("\n", pText.IndexOf("\ny", _inicio) + "\ny".Length);

                            pText = pText.Replace(pText.Substring(_inicio, _end - _inicio), String.Empty);
                        }

                        _listaCargasTmp = pText.Split(_regCargas, StringSplitOptions.RemoveEmptyEntries).ToList<String>();

                        if (_listaCargasTmp.Count() > 1)
                        {


                            foreach (String _strTmp in _listaCargasTmp)
                            {
                                _listaTmp = new List<Int32>();
                                Boolean _cargasEncontradas = false;

                                #region Md cargar con los titulos
                                _init = 0;

                                for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    _init = 0;
                                    Boolean _continuar = true;
                                    while (_continuar)
                                    {
                                        if (_strTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", _init, StringComparison.CurrentCultureIgnoreCase) == -1)
                                        {
                                            if (_strTmp.IndexOf(DefinicionTitulos[i] + ",", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                _init = _strTmp.IndexOf(DefinicionTitulos[i] + ",", _init, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                _init = _strTmp.IndexOf("\n " + DefinicionTitulos[i], _init, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (_strTmp.IndexOf(DefinicionTitulos[i] + "\n", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            _init = _strTmp.IndexOf(DefinicionTitulos[i] + "\n", _init, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            _init = _strTmp.IndexOf("\n" + DefinicionTitulos[i], _init, StringComparison.CurrentCultureIgnoreCase);

                                        if (_init != -1)
                                        {
                                            _listaTmp.Add(_init);
                                            _cargasEncontradas = true;
                                            _init = _init + 1;
                                        }
                                        else
                                            _continuar = false;
                                    }
                                }
                                #endregion

                                #region if(_cargasEncontradas)

                                if (!_cargasEncontradas)
                                    _listaBloquesCargasTmp.Add(_strTmp);
                                else
                                {
                                    //Ordenamos de menor a mayor los índices de las ocurrencias
                                    _listaTmp = _listaTmp.Cast<int>().OrderBy(i => i).ToList<int>();

                                    if (_listaTmp.Count == 1)
                                        _listaBloquesCargasTmp.Add(_strTmp);
                                    else if (_listaTmp.Count == 2 && _listaTmp[1] - _listaTmp[0] < 50)
                                        _listaBloquesCargasTmp.Add(_strTmp);
                                    else
                                    {

                                        for (Int32 i = 0; i <= _listaTmp.Count - 1; i++)
                                        {
                                            _init = _listaTmp[i];
                                            Int32 _end = 0;

                                            if (i < _listaTmp.Count - 1)
                                            {
                                                _end = _listaTmp[i + 1];
                                            }
                                            else
                                            {
                                                _end = _strTmp.Length;
                                            }
                                            _listaBloquesCargasTmp.Add(_strTmp.Substring(_init, _end - _init));
                                        }
                                    }
                                } 
                                #endregion
                            }
                        }

                        else
                        {

                            _listaCargasTmp = pText.Split(new Char[] { '\n' }).ToList<String>();
                            
                            _listaCargasTmp = _listaCargasTmp.Cast<String>().ToList().Where(carga => carga.Trim() != "-").ToList<String>();

                            
                            String _cargaTmp = String.Empty;

                            Boolean _esTitulo = DefinicionTitulos.Cast<String>().ToList<String>().Where(titulo => titulo.ToUpper() == _listaCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList<String>().Count() > 0;

                            if (_esTitulo)
                            {
                                foreach (String _carga in _listaCargasTmp)
                                {
                                    String _tituloTmp = _carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                    if (_tituloTmp.EndsWith("."))
                                        _tituloTmp = _tituloTmp.Substring(0, _tituloTmp.Length - 1);

                                    List<String> _titulos = DefinicionTitulos.Cast<String>().ToList<String>().Where(titulo => titulo.ToUpper() == _tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList<String>();

                                    if (_titulos.Count() == 0)
                                        _cargaTmp += " " + _carga;
                                    else
                                    {
                                        if (_cargaTmp != String.Empty)
                                            _listaBloquesCargasTmp.Add(_cargaTmp);
                                        _cargaTmp = _carga;
                                    }
                                }
                                _listaBloquesCargasTmp.Add(_cargaTmp);
                            }
                            else if (_listaCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                String[] _regP = { "- Carga de procedencia por" };
                                _listaCargasTmp = pText.Split(_regP, StringSplitOptions.RemoveEmptyEntries).ToList<String>();

                                _listaCargasTmp = _listaCargasTmp.Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList<String>();

                                foreach (String _carga in _listaCargasTmp)
                                {
                                    _listaTmp = new List<Int32>();
                                    Boolean _cargasEncontradas = false;

                                    #region Md cargar con los titulos
                                    _init = 0;

                                    for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        _init = 0;
                                        Boolean _continuar = true;
                                        while (_continuar)
                                        {
                                            if (_carga.IndexOf("\n" + DefinicionTitulos[i] + " ", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                _init = _carga.IndexOf("\n" + DefinicionTitulos[i], _init, StringComparison.CurrentCultureIgnoreCase);
                                            else if (_carga.IndexOf("\n " + DefinicionTitulos[i] + " ", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                _init = _carga.IndexOf("\n " + DefinicionTitulos[i], _init, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                _init = 0;

                                            if (_init != -1 && _init != 0)
                                            {
                                                _listaTmp.Add(_init);
                                                _cargasEncontradas = true;
                                                _init = _init + 2;
                                            }
                                            else
                                                _continuar = false;
                                        }
                                    }

                                    #endregion

                                    #region if(_cargasEncontradas)
                                    if (!_cargasEncontradas)
                                        _listaBloquesCargasTmp.Add(_carga);
                                    else
                                    {
                                        //Ordenamos de menor a mayor los índices de las ocurrencias
                                        _listaTmp.Add(0);
                                        _listaTmp = _listaTmp.Cast<int>().OrderBy(i => i).ToList<int>();

                                        for (Int32 i = 0; i <= _listaTmp.Count - 1; i++)
                                        {
                                            _init = _listaTmp[i];
                                            Int32 _end = 0;

                                            if (i < _listaTmp.Count - 1)
                                                _end = _listaTmp[i + 1];
                                            else
                                                _end = _carga.Length;
                                            _listaBloquesCargasTmp.Add(_carga.Substring(_init, _end - _init));
                                        }
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                String[] _regCargas2 = { "." + "\n", "," + "\n" };

                                _listaCargasTmp = pText.Split(_regCargas2, StringSplitOptions.RemoveEmptyEntries).ToList<String>();

                                foreach (String _carga in _listaCargasTmp)
                                {
                                    Boolean _tituloMatch = DefinicionTitulos.Cast<String>().ToList<String>().Where(titulo => _carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList<String>().Count > 0;

                                    String _cargaTmp2 = _carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                    if (_tituloMatch)
                                    {
                                        String _cargaTmp3 = _cargaTmp2.Replace(":", " ").Replace("Una ", "").Trim();
                                        List<Int32> _listaTitulos = new List<int>();

                                        foreach (String _titulo in DefinicionTitulos.ToList<String>())
                                        {
                                            _init = 0;

                                            Boolean _continuar = true;
                                            while (_continuar)
                                            {

                                                if (_cargaTmp3.IndexOf("\n" + _titulo.ToUpper(), _init) != -1 && (_cargaTmp3.IndexOf("DE LA\n", _init) == -1 || (_cargaTmp3.IndexOf("DE LA\n", _init) != -1 && _cargaTmp3.IndexOf("DE LA\n", _init) + "DE LA".Length != _cargaTmp3.IndexOf("\n" + _titulo.ToUpper(), _init))))
                                                {
                                                    _init = _cargaTmp3.IndexOf("\n" + _titulo.ToUpper(), _init);

                                                    _listaTitulos.Add(_init);

                                                    _init++;
                                                }
                                                else
                                                    _continuar = false;
                                            }

                                        }

                                        if (_listaTitulos.Count < 1)
                                        {
                                            if (_cargaTmp2.Split(new Char[] { ' ' }).Length > 1)
                                            {
                                                if (_cargaTmp2.Split(new Char[] { ' ' })[0] == _cargaTmp2.Split(new Char[] { ' ' })[1] + ":")
                                                    _cargaTmp2 = _cargaTmp2.Substring(_cargaTmp2.Split(new Char[] { ' ' })[0].Length);
                                                else if (_cargaTmp2.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && _cargaTmp2.IndexOf("TERMINOS:") != -1 && _cargaTmp2.IndexOf("MODIFICACION DE LA HIPOTECA") < _cargaTmp2.IndexOf("TERMINOS:"))
                                                {
                                                    _init = _listaBloquesCargasTmp.Count - 1;
                                                    String _tmp = _cargaTmp2.Substring(_cargaTmp2.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    _cargaTmp2 = _cargaTmp2.Remove(_cargaTmp2.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    _listaBloquesCargasTmp.Add(_cargaTmp2);
                                                    _cargaTmp2 = _tmp;

                                                }
                                                else if (_cargaTmp2.StartsWith("-CONSTITUIDA") || _cargaTmp2.StartsWith("Constituida"))
                                                {
                                                    _init = _listaBloquesCargasTmp.Count - 1;
                                                    _listaBloquesCargasTmp[_init] = _listaBloquesCargasTmp[_init] + " " + _cargaTmp2;
                                                    _cargaTmp2 = String.Empty;
                                                }
                                            }
                                            _listaBloquesCargasTmp.Add(_cargaTmp2);
                                        }
                                        else
                                        {
                                            if (!_listaTitulos.Contains(0))
                                                _listaTitulos.Add(0);

                                            _listaTitulos = _listaTitulos.Cast<int>().GroupBy(i => new cg<Int32>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                            for (Int32 i = 0; i <= _listaTitulos.Count - 1; i++)
                                            {
                                                _init = _listaTitulos[i];
                                                Int32 _end = 0;

                                                if (i < _listaTitulos.Count - 1)
                                                    _end = _listaTitulos[i + 1];
                                                else
                                                    _end = _cargaTmp2.Length;

                                                if (_cargaTmp2.Substring(_init, _end - _init).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && _cargaTmp2.Substring(_init, _end - _init).IndexOf("ASIENTO:") == -1 &&
                                                    _cargaTmp2.Substring(_init, _end - _init).IndexOf("TOMO:") == -1)
                                                    if (_cargaTmp2.Substring(_init, _end - _init).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        _listaBloquesCargasTmp[_listaBloquesCargasTmp.Count - 1] += " " + _cargaTmp2.Substring(_init, _end - _init);
                                                    else
                                                        _listaBloquesCargasTmp.Add(_cargaTmp2.Substring(_init, _end - _init));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (_listaBloquesCargasTmp.Count == 0)
                                            _listaBloquesCargasTmp.Add(_cargaTmp2);
                                        else
                                        {
                                            if (_cargaTmp2.StartsWith("- "))
                                                _listaBloquesCargasTmp.Add(_cargaTmp2);
                                            else if (_cargaTmp2.StartsWith("Al margen de la inscripción"))
                                                _listaBloquesCargasTmp.Add(_cargaTmp2);
                                            else if (_cargaTmp2.IndexOf("Esta finca queda afecta") != -1)
                                                _listaBloquesCargasTmp.Add(_cargaTmp2.Substring(_cargaTmp2.IndexOf("Esta finca queda afecta")));
                                            else
                                                _listaBloquesCargasTmp[_listaBloquesCargasTmp.Count - 1] += "\n" + _cargaTmp2;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }

                List<String> _newLista = new List<string>();

                for (Int32 i = 0; i < _listaBloquesCargasTmp.Count(); i++)
                {
                    String _strTmp = _listaBloquesCargasTmp[i].Trim();

                    if (_strTmp.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        _init = "Por razón de su procedencia, la siguiente carga:".Length;
                        _strTmp = _strTmp.Substring(_init);
                        if (_strTmp.StartsWith("\n"))
                            _strTmp = _strTmp.Substring(2).Trim();
                        if (_strTmp.StartsWith(")"))
                            _strTmp = _strTmp.Substring(1).Trim();
                    }
                    else if (_strTmp.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        _strTmp = _listaBloquesCargasTmp[i].Substring(0, _listaBloquesCargasTmp[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (_strTmp.EndsWith(")"))
                        _strTmp = _listaBloquesCargasTmp[i].Substring(0, _listaBloquesCargasTmp[i].LastIndexOf("."));
                    else if (_strTmp.StartsWith("Según nota al margen") || _strTmp.StartsWith("hipoteca fue ") || _strTmp.StartsWith("En relación con el préstamo") || _strTmp.StartsWith("En relación al préstamo"))
                    {
                        _init = _newLista.Count - 1;
                        _newLista[_init] = _newLista[_init] + _strTmp;
                        _strTmp = String.Empty;
                    }
                    else if (_strTmp.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        _strTmp = String.Empty;
                    else if (_strTmp.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        _strTmp = _strTmp.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", String.Empty);
                    else if (_strTmp == "- cedula.")
                        _strTmp = String.Empty;
                    else if (_strTmp.Contains("- LIMITACION URBANISTICA."))
                        _strTmp = _strTmp.Replace("- LIMITACION URBANISTICA.", String.Empty);
                    else if (_strTmp.Contains("- SERVIDUMBRE."))
                        _strTmp = _strTmp.Replace("- SERVIDUMBRE.", String.Empty).Trim();
                    else if (_strTmp.Contains("- AFECCIÓN."))
                        _strTmp = _strTmp.Replace("- AFECCIÓN.", String.Empty).Trim();
                    else if (_strTmp.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        if (_strTmp.Split(new String[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            _strTmp = _strTmp.Replace("- DISTRIBUCION HIPOTECA.", String.Empty).Trim();
                        else
                            _strTmp = _strTmp.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (_strTmp.Contains("- MODIFICACION HIPOTECA."))
                    {
                        if (_strTmp.Split(new String[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            _strTmp = _strTmp.Replace("- MODIFICACION HIPOTECA.", String.Empty).Trim();
                        else
                            _strTmp = _strTmp.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (_strTmp.Contains("- HIPOTECA."))
                    {
                        if (_strTmp.Split(new String[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            _strTmp = _strTmp.Replace("- HIPOTECA.", String.Empty).Trim();
                        else
                            _strTmp = _strTmp.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (_strTmp.Contains("SERVIDUMBRE:"))
                    {
                        if (_strTmp.Split(new String[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            _strTmp = _strTmp.Replace("SERVIDUMBRE:", String.Empty).Trim();
                        else
                            _strTmp = _strTmp.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (_strTmp.Contains("AFECCION:"))
                    {
                        if (_strTmp.Split(new String[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            _strTmp = _strTmp.Replace("AFECCION:", String.Empty).Trim();
                        else if (_strTmp.Contains(": Afección"))
                            _strTmp = _strTmp.Replace("AFECCION:", String.Empty).Trim();
                        else
                            _strTmp = _strTmp.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (_strTmp.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || _strTmp.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        _init = _newLista.Count - 1;
                        _newLista[_init] = _newLista[_init] + _strTmp;
                        _strTmp = String.Empty;
                    }
                    else if (_strTmp.StartsWith("Afección"))
                    {
                        if (_strTmp.Split(new String[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            _strTmp = _strTmp.Remove(0, "Afección".Length).Trim();
                    }
                    else if (_strTmp.StartsWith("Hipoteca"))
                    {
                        if (_strTmp.Split(new String[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            _strTmp = _strTmp.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (_strTmp.StartsWith("Servidumbre"))
                    {
                        if (_strTmp.Split(new String[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            _strTmp = _strTmp.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (_strTmp.Split(new Char[] { ' ' }).Count() <= 1)
                        _strTmp = String.Empty;

                    if (_strTmp.Length > 0 && _strTmp.Split(new Char[] { ' ' }).Length > 0 && _strTmp.Split(new Char[] { ' ' })[0].Length < 2 && _strTmp.ToLower().IndexOf("se halla") == -1 && !_strTmp.StartsWith("- ") && !_strTmp.StartsWith("A favor de"))
                    {
                        if (_newLista.LastOrDefault() != null)
                            _newLista[_newLista.Count() - 1] = _newLista[_newLista.Count() - 1] + " " + _strTmp;
                        _strTmp = String.Empty;
                    }
                    else if (_strTmp.Length > 0 && _strTmp.Split(new Char[] { ' ' }).Length > 0 && _strTmp.Split(new Char[] { ' ' })[0].Length < 3 && _strTmp.Split(new Char[] { ' ' })[0].Contains(",") && _strTmp.ToLower().IndexOf("se halla") == -1 && !_strTmp.StartsWith("- "))
                    {
                        if (_newLista.LastOrDefault() != null)
                            _newLista[_newLista.Count() - 1] = _newLista[_newLista.Count() - 1] + " " + _strTmp;
                        _strTmp = String.Empty;
                    }
                    else if (_strTmp.Length > 0 && (_strTmp.ToUpperInvariant().StartsWith("- FORMALIZADA") || _strTmp.ToUpperInvariant().StartsWith("- CONSTITUIDA") || _strTmp.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        if (_newLista.LastOrDefault() != null)
                            _newLista[_newLista.Count() - 1] = _newLista[_newLista.Count() - 1] + " " + _strTmp;
                        _strTmp = String.Empty;
                    }

                    if (_newLista.Count > 0 && _newLista[_newLista.Count() - 1].EndsWith(" esta"))
                    {
                        _newLista[_newLista.Count() - 1] = _newLista[_newLista.Count() - 1] + " " + _strTmp;
                        _strTmp = String.Empty;
                    }
                    else if (_newLista.Count > 0 && _newLista[_newLista.Count() - 1].EndsWith("sujeta a la"))
                    {
                        _newLista[_newLista.Count() - 1] = _newLista[_newLista.Count() - 1] + " " + _strTmp;
                        _strTmp = String.Empty;
                    }
                    else if (_newLista.Count > 0 && _newLista[_newLista.Count() - 1].EndsWith("de la siguiente manera:"))
                    {
                        _newLista[_newLista.Count() - 1] = _newLista[_newLista.Count() - 1] + " " + _strTmp;
                        _strTmp = String.Empty;
                    }


                    _strTmp = _strTmp.Replace("---------------------------------------------------------------------------------", "");
                    _strTmp = _strTmp.Replace("\n----------------------------------------------------------------------.", "");
                    _strTmp = _strTmp.Replace("-----------", "");

                    if (_strTmp.Length > 0)
                        _newLista.Add(_strTmp);
                }

                return _newLista;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        private Boolean CargaEsHipoteca(String pText)
        {
            Boolean _valor = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                _valor = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                _valor = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                _valor = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                _valor = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                _valor = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                _valor = true;

            return _valor;
        }

        private String ObtenerTituloCarga(String pText)
        {
            String _valor = "";
            try
            {

                Int32 _init, _end;

                //- HIPOTECA constituida.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    _init = pText.IndexOf("-");
                    _init = _init + "-".Length;

                    _end = pText.IndexOf(".", _init);
                    if (_end == -1 || _end - _init > 50)
                        _end = pText.IndexOf(",", _init);
                    if (_end == -1 || _end - _init > 50)
                        _end = pText.IndexOf("\n", _init);

                    if (_end != -1)
                    {
                        _valor = pText.Substring(_init, _end - _init);
                        if (_valor.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            _valor = "HIPOTECA";
                    }
                    else
                    {
                        _init = 0;
                        _end = pText.IndexOf(",", _init);

                        if (_end != -1)
                            _valor = pText.Substring(_init, _end - _init);
                        else
                            _valor = DatoNoHallado;
                    }
                }
                else
                {
                    for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            _valor = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else
                        {
                            if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                if (_valor == String.Empty)
                                    _valor = DefinicionTitulos[i].ToUpper();
                                else
                                {
                                    Int32 _pos1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                    Int32 _pos2 = pText.IndexOf(_valor, StringComparison.CurrentCultureIgnoreCase);
                                    if (_pos1 < _pos2)
                                        _valor = DefinicionTitulos[i].ToUpper();
                                }
                            }
                        }
                    }
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        _valor = "AFECCION";
                }

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        private String ObtenerNotarioCarga(String pText, String pNotarioTitularidad)
        {
            String _valor = "";
            try
            {
                pText = pText.Replace("\n", " ");

                Int32 _init, _end;

                #region Busqueda de Notario


                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "Notario don ".Length;
                    _end = pText.IndexOf(",", _init);
                    if (_end == -1)
                        _end = pText.IndexOf(".", _init);
                    if (pText.IndexOf(" de ", _init) != -1 && pText.IndexOf(" de ", _init) < _end)
                        _end = pText.IndexOf(" de ", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "don ".Length;
                    _end = pText.IndexOf(",", _init);

                    if (_end == -1 || _end - _init > LongitudMaximaNotario)
                        _end = pText.IndexOf(".", _init);

                    if (_end == -1 && pText.Length > LongitudMaximaNotario)
                        _end = LongitudMaximaNotario;


                    _valor = pText.Substring(_init, _end - _init);

                    // A name longer than 35 characters is cut before its last " el ", if any.
                    if (_valor.Length > LongitudMaximaNotario)
                    {
                        _init = _valor.LastIndexOf(" el ");
                        if (_init != -1)
                            _valor = _valor.Substring(0, _init);
                    }

                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        _valor = String.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "doña ".Length;
                    _end = pText.IndexOf(",", _init);

                    if (_end == -1)
                        _end = pText.IndexOf(".", _init);


                    _valor = pText.Substring(_init, _end - _init);

                    if (_valor.Contains(" de las"))
                        _valor = _valor.Replace(" de las", "");

                    if (_end - _init > LongitudMaximaNotario)
                    {
                        String[] _auxStr = _valor.Split(new Char[] { ' ' });
                        _valor = String.Format("{0} {1} {2}", _auxStr[0], _auxStr[1], _auxStr[2]);
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "notario de".Length;
                    _end = pText.IndexOf(".", _init);

                    Int32 _end2 = pText.IndexOf(",", _init);

                    if (_end2 == -1 || (_end < _end2 && _end != -1))
                        _valor = pText.Substring(_init, _end - _init).Trim();
                    else
                    {
                        _valor = pText.Substring(_init, _end2 - _init).Trim();

                        if (_valor.Length <= 20)
                        {
                            _end2 += 1;
                            Int32 _end3 = pText.IndexOf(",", _end2);

                            if (_end3 == -1)
                                _end3 = pText.IndexOf(".", _end2);
                            _valor = pText.Substring(_end2, _end3 - _end2).Trim();
                        }
                    }

                    _valor = _valor.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");

                    if (_valor.Length > LongitudMaximaNotario)
                    {
                        if (_valor.IndexOf("y") != -1)
                            _valor = _valor.Substring(0, _valor.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    _init = pText.IndexOf("autorizada por ");
                    _init = _init + "autorizada por ".Length;
                    _end = pText.IndexOf(",", _init);
                    _valor = pText.Substring(_init, _end - _init);

                    if (_valor.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        _end++;
                        Int32 _end2 = pText.IndexOf(",", _end);
                        if (_end2 != -1)
                            _valor = pText.Substring(_end, _end2 - _end);
                        else
                            _valor = _valor.Substring(_valor.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (_valor.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        _init = _valor.IndexOf("el Notario ");
                        _init = _init + "el Notario ".Length;
                        _end = 0;
                        if (_valor.IndexOf(" de ") != -1)
                            _end = _valor.IndexOf(" de ");

                        _valor = _valor.Substring(_init, _end - _init);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        _init = pText.IndexOf("el/la notario", _init, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    _init = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", _init) != -1)
                    {
                        _init = pText.IndexOf("por", _init);
                        _init = _init + "por".Length;
                        _end = pText.IndexOf(",", _init);

                        if(_end == -1 && pText.IndexOf("el día ", _init) != -1)
                            _end = pText.IndexOf("el día ", _init);


                        if (pText.IndexOf("Notario", _init, _end - _init, StringComparison.CurrentCultureIgnoreCase) > _init)
                        {
                            _init = pText.IndexOf("Notario", _init, _end - _init, StringComparison.CurrentCultureIgnoreCase);
                            _init = _init + "Notario".Length;
                        }

                        _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                    else if (pText.IndexOf(",", _init) != -1)
                    {
                        _init = pText.IndexOf(",", _init) + 1;

                        if (pText.IndexOf(",", _init) != -1)
                        {
                            _end = pText.IndexOf(",", _init);

                            _valor = pText.Substring(_init, _end - _init).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    _init = pText.IndexOf(",", _init) + 1;
                    _end = pText.IndexOf(",", _init);


                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "notario ".Length;

                    Int32 _end2 = pText.IndexOf(",", _init);
                    Int32 _end3 = pText.IndexOf(".", _init);

                    if (_end2 != -1 && _end2 < _end3)
                        _valor = pText.Substring(_init, _end2 - _init);
                    else
                        _valor = pText.Substring(_init, _end3 - _init);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "notario,".Length;

                    String[] _auxStr = pText.Substring(_init).Trim().Split(new Char[] { ' ' });

                    _valor = String.Format("{0} {1} {2}", _auxStr[0], _auxStr[1], _auxStr[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "notari".Length;

                    String[] _auxStr = pText.Substring(_init).Trim().Split(new Char[] { ' ' });

                    foreach (String str in _auxStr)
                        if (str == str.ToUpper())
                            _valor += " " + str;
                        else
                            break;
                }
                else
                {
                    String[] _auxString = { " , " };
                    List<String> _listadoNotarios = pNotarioTitularidad.Split(_auxString, StringSplitOptions.RemoveEmptyEntries).ToList<String>();

                    foreach (String str in _listadoNotarios)
                    {
                        if (pText.Replace("\n"," ").IndexOf(str) != -1)
                            _valor = str;
                    }

                    
                }

                #endregion
                if(_valor.Contains("el día"))
                    _valor = _valor.Substring(0,_valor.IndexOf("el día"));

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        private String ObtenerCapitalCarga(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                #region Busqueda de Capital

                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "préstamo de ".Length;

                    _end = pText.IndexOf("EUROS", _init, StringComparison.CurrentCultureIgnoreCase);

                    if (_end != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", _end) != -1 && pText.IndexOf("CENTIMOS", _end) - _init < LongitudMaximaImporte)
                        {
                            _end = pText.IndexOf("CENTIMOS", _end);
                            _end = _end + "CENTIMOS".Length;
                        }

                        else _end = _end + "EUROS".Length;
                    }
                    else
                    {
                        _end = pText.ToUpper().IndexOf("PESETAS", _init);
                        _end = _end + "PESETAS".Length;
                    }
                    _valor = pText.Substring(_init, _end - _init);

                    if (_valor.Contains("la cantidad de"))
                        _valor = _valor.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("cantidad de");

                    _end = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (_init == -1 || _init > _end)
                    {
                        _init = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (_init == -1 || _init > _end)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            _init = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (_init == -1)
                            {
                                _init = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (_init != -1)
                                    _init += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    _init += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    _init += "reclamación de".Length;

                                    if (_init != -1)
                                    {
                                        if (pText.IndexOf("un total de", _init) != -1)
                                            _init = pText.IndexOf("un total de", _init) + "un total de".Length;
                                    }
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    _init = _init + "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > _init)
                                        _init = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    _init = _init + "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    _init = _init + "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    _init = _init + "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    _init = _init + ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    _init = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    _init = _init + "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", _init, _end - _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        _init = pText.IndexOf("esta finca ", _init, _end - _init, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                _init = _init + "responder de".Length;
                        }
                        else
                            _init = _init + "quantitat de".Length;

                        if (_init != -1)
                            _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                    else if (_init != -1 && _init < _end)
                    {
                        _init = _init + "cantidad de".Length;
                        _valor = pText.Substring(_init, _end - _init);
                    }
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    _init = pText.IndexOf("crédito de");
                    
                    _end = pText.IndexOf("de capital");


                    if (_init != -1)
                        _init = _init + "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("credito de") != -1)
                        {
                            _init = pText.IndexOf("credito de");
                            _init = _init + "credito de".Length;
                        }
                        else if (pText.IndexOf("garantía de") != -1)
                        {
                            _init = pText.IndexOf("garantía de");
                            _init = _init + "garantía de".Length;

                            if (pText.IndexOf("la cantidad de ", _init, _end - _init) != -1)
                                _init = pText.IndexOf("la cantidad de ", _init, _end - _init) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            _init = pText.IndexOf("garantia de");
                            _init = _init + "garantia de".Length;
                        }
                    }



                    if (_init != -1)
                        _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("por importe de") != -1)
                {
                    _init = pText.IndexOf("por importe de");
                    _init = _init + "por importe de".Length;
                    _end = pText.IndexOf(", que incluye el principal");
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }


                if (_valor.Length > LongitudMaximaImporte)
                {
                    String[] _auxStr = _valor.Split(new Char[] { ' ' });
                    String _auxStrTmp = String.Empty;

                    for (Int32 i = (_auxStr.Length - 1); i >= 0; i--)
                    {
                        if (_auxStr[i] == _auxStr[i].ToUpper())
                            _auxStrTmp = String.Format("{0} {1}", _auxStr[i], _auxStrTmp);
                        else
                            break;
                    }

                    _valor = _auxStrTmp.Trim();
                }
                #endregion

                return _valor.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        private String ObtenerCostasCarga(String pText)
        {
            String _valor = "";
            try
            {
                String _auxText = String.Format("{0}", pText.Replace("\n", " "));
                Int32 _init, _end;

                if (_auxText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _end = _auxText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (_auxText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        _end = _auxText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    _init = _auxText.Substring(0, _end).LastIndexOf("intereses de demora");

                    if (_init != -1 && _init < _end)
                    {
                        _init += "intereses de demora".Length;
                        _valor = _auxText.Substring(_init, _end - _init);

                        if (_valor.Contains("la cantidad de"))
                            _valor = _valor.Substring(_valor.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (_valor.Contains("y de"))
                            _valor = _valor.Substring(_valor.IndexOf("y de") + "y de".Length);
                        else if (_valor.Contains("y,"))
                            _valor = _valor.Substring(_valor.IndexOf("y,") + "y,".Length).Trim();
                        else if (_valor.Contains("que ascienden a"))
                        {
                            _valor = _valor.Substring(_valor.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (_valor.IndexOf(",") != -1)
                                _valor = _valor.Substring(_valor.IndexOf(",") + 1);
                        }
                        else if (_valor.Contains("por ciento"))
                        {
                            if (_valor.IndexOf("un") != -1)
                            {
                                _init = _valor.IndexOf("un");
                                _end = _valor.IndexOf("por ciento") + "por ciento".Length;
                                _valor = _valor.Substring(_init, _end - _init);
                            }
                        }
                        _valor = _valor.Replace(",", "").Trim();
                        _valor = _valor.Replace(" por ciento", "%");

                        if (_valor.StartsWith("y"))
                            _valor = _valor.Substring(1);


                    }
                    else
                    {
                        if (_auxText.Substring(0, _end).LastIndexOf(", y") != -1)
                        {
                            _init = _auxText.Substring(0, _end).LastIndexOf(", y");
                            _init += ", y".Length;
                        }
                        else if (_auxText.Substring(0, _end).LastIndexOf("la cantidad de") != -1)
                        {
                            _init = _auxText.Substring(0, _end).LastIndexOf("la cantidad de");
                            _init += "la cantidad de".Length;
                        }
                        else if (_auxText.Substring(0, _end).LastIndexOf("anual ") != -1 && _auxText.Substring(0, _end).LastIndexOf(";") > _auxText.Substring(0, _end).LastIndexOf("anual "))
                        {
                            _init = _auxText.Substring(0, _end).LastIndexOf(";");
                            _init += ";".Length;
                        }
                        else if (_auxText.Substring(0, _end).LastIndexOf("anual ") != -1)
                        {
                            _init = _auxText.Substring(0, _end).LastIndexOf("anual ");
                            _init += "anual ".Length;
                        }
                        else if (_auxText.Substring(0, _end).LastIndexOf(" y de ") != -1)
                        {
                            _init = _auxText.Substring(0, _end).LastIndexOf(" y de ");
                            _init = _init + " y de ".Length;
                        }
                        else if (_auxText.Substring(0, _end).LastIndexOf(" y ") != -1)
                        {
                            _init = _auxText.Substring(0, _end).LastIndexOf(" y ");
                            _init = _init + " y ".Length;
                        }
                        else if (_auxText.Substring(0, _end).LastIndexOf("; ") != -1)
                        {
                            _init = _auxText.Substring(0, _end).LastIndexOf("; ");
                            _init = _init + "; ".Length;
                        }
                        _valor = _auxText.Substring(_init, _end - _init).Trim();

                        if (_valor.EndsWith(","))
                            _valor = _valor.Remove(_valor.LastIndexOf(","));

                        if (_valor.IndexOf(" que") != -1)
                            _valor = _valor.Remove(_valor.LastIndexOf(" que"));
                    }
                }
                else if (_auxText.IndexOf("para costas") != -1)
                {
                    _end = _auxText.IndexOf("para costas");
                    _init = _auxText.Substring(0, _end).LastIndexOf("intereses de demora");

                    if (_init == -1)
                    {
                        _init = _auxText.Substring(0, _end).LastIndexOf("de ");
                        if (_init != -1 && _init < _end)
                            _init += "de ".Length;
                    }
                    else
                    {
                        _init += "intereses de demora".Length;
                        if (_init < _auxText.IndexOf("la cantidad de", _init))
                        {
                            _init = _auxText.IndexOf("la cantidad de", _init);
                            _init += "la cantidad de".Length;
                        }
                        else if (_init < _auxText.IndexOf("y de", _init))
                        {
                            _init = _auxText.IndexOf("y de", _init);
                            _init += "y de".Length;
                        }
                    }

                    if (_init < _end)
                    {
                        _valor = _auxText.Substring(_init, _end - _init).Replace(",", "").Trim();

                        if (_valor.StartsWith("y"))
                            _valor = _valor.Substring(1);
                    }
                }
                else if (_auxText.IndexOf("de costas y gastos") != -1)
                {
                    _end = _auxText.IndexOf("de costas y gastos");
                    _init = _auxText.Substring(0, _end).LastIndexOf("de ");

                    if (_init != -1 && _init < _end)
                    {
                        _init += "de ".Length;

                        if (_auxText.IndexOf(";", _init, _end - _init) != -1)
                            _init = _auxText.IndexOf(";", _init, _end - _init) + 1;

                        _valor = _auxText.Substring(_init, _end - _init);

                        if (_valor.Contains("EUROS"))
                            _valor = _valor.Substring(0, _valor.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (_auxText.IndexOf("per a costes") != -1)
                {
                    _end = _auxText.IndexOf("per a costes");
                    _init = _auxText.Substring(0, _end).LastIndexOf("de ");

                    if (_init != -1 && _init < _end)
                    {
                        _init += "de ".Length;
                        _valor = _auxText.Substring(_init, _end - _init);
                    }
                }
                else if (_auxText.IndexOf("per costes") != -1)
                {
                    _end = _auxText.IndexOf("per costes");
                    _init = _auxText.Substring(0, _end).LastIndexOf("quantitat de ");

                    if (_init != -1 && _init < _end)
                    {
                        _init += "quantitat de ".Length;
                        _valor = _auxText.Substring(_init, _end - _init);
                    }
                }
                else if (_auxText.IndexOf("costas y gastos judiciales") != -1)
                {


                    _init = _auxText.IndexOf("costas y gastos judiciales");
                    _init += "costas y gastos judiciales".Length;

                    _end = _auxText.IndexOf("euros", _init, StringComparison.CurrentCultureIgnoreCase);
                    _end += "euros".Length;

                    _valor = _auxText.Substring(_init, _end - _init);
                    _valor = _valor.Replace("de ", "");
                }


                return _valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the lender. The first "BANCO", "GARRILIX" or "CAJA" is used, up to the next comma.
        /// After that, known lender names are checked in order. A value of more than 6 words keeps
        /// only its leading upper-case words.
        /// </summary>
        private String ObtenerBancoCarga(String pText)
        {
            String _valor = "";
            try
            {
                pText = pText.Replace("\n", " ");

                Int32 _init, _end;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);

                    if (_init == -1)
                        _init = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);

                    if (_init == -1)
                        _init = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);


                    _end = pText.IndexOf(",", _init);
                    _valor = pText.Substring(_init, _end - _init);
                    // For names over 36 characters, the "\n" search never matches because line
                    // breaks were flattened above. Only the fixed Brivetro name can replace the
                    // value.
                    if(_valor.Length > LongitudMaximaDescripcionBanco)
                    {
                        _end = pText.IndexOf("\n", _init);
                        if(_end != -1)
                            _valor = pText.Substring(_init, _end - _init);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            _valor = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    _valor = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    _valor = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    _init = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    _end = pText.IndexOf(",", _init);
                    _valor = pText.Substring(_init, _end - _init);

                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    _valor = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    _init = pText.IndexOf("AGENCIA");
                    _end = pText.IndexOf(",", _init);
                    _valor = pText.Substring(_init, _end - _init);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    _init = pText.IndexOf("a favor de la entidad");
                    _init = _init + "a favor de la entidad".Length;
                    _end = pText.IndexOf(",", _init);

                    _valor = pText.Substring(_init, _end - _init);

                }

                String[] _auxStr = _valor.Split(new Char[] { ' ' });
                if (_auxStr.Length > 6)
                {
                    _valor = "";
                    for (Int32 i = 0; i < _auxStr.Length; i++)
                    {
                        if (_auxStr[i] == _auxStr[i].ToUpper())
                            _valor = _valor + " " + _auxStr[i];
                        else
                            break;
                    }
                    
                }
                _valor = _valor.Replace("\n", " ");

                if (_valor.EndsWith(";"))
                    _valor = _valor.Remove(_valor.LastIndexOf(";"));

                return _valor.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        private String ObtenerFechaEscrituraCarga(String pText)
        {

            String _valor = "";
            try
            {
                Int32 _init = pText.LastIndexOf("escritura");

                if(_init == pText.LastIndexOf("escritura hasta"))
                    _init = pText.IndexOf("escritura");

                if (_init == -1 && pText.IndexOf("escriptura") != -1)
                    _init = pText.IndexOf("escriptura");
                else if (_init == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    _init = pText.IndexOf("- FORMALIZADA");
                else if (_init == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    _init = pText.IndexOf("-FORMALIZADA");

                if (_init != -1)
                {
                    Boolean _continue = true;
                    Int32 _tmp = -1;
                    if (pText.IndexOf("día", _init) != -1)
                        _tmp = pText.IndexOf("día", _init);
                    else if (pText.IndexOf("dia", _init) != -1)
                        _tmp = pText.IndexOf("dia", _init);

                    if (_tmp == -1 || _tmp - _init > 100)
                        _continue = false;
                    else
                        _init = _tmp;

                    Int32 _end;
                    if (_continue)
                    {
                        _init = _init + "día ".Length;
                        _end = pText.IndexOf(".", _init);

                        String _tmpStr = pText.Substring(_init, _end - _init);

                        if (_tmpStr.LastIndexOf(" ") != -1 && _tmpStr.Substring(_tmpStr.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= _end + 1)
                                _end = pText.IndexOf(".", _end +1);
                        }


                        if (_end == -1 || ((_end > pText.IndexOf(",", _init)) && pText.IndexOf(",", _init) != -1))
                            _end = pText.IndexOf(",", _init);
                        else if (_end == -1 || ((_end > pText.IndexOf(" que", _init)) && pText.IndexOf(" que", _init) != -1))
                            _end = pText.IndexOf(" que", _init);

                        if (_end != -1 && pText.IndexOf(" ante", _init) != -1 && pText.IndexOf(" ante", _init) < _end)
                            _end = pText.IndexOf(" ante", _init);

                        _valor = pText.Substring(_init, _end - _init);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        _init = pText.IndexOf("escritura autorizada el");
                        _init = _init + "escritura autorizada el".Length;
                        _end = pText.IndexOf(",", _init);

                        if (_end - _init > 100)
                            _end = -1;

                        if (_end == -1)
                            _end = pText.IndexOf("por el notario", _init, StringComparison.CurrentCultureIgnoreCase);

                        if (_end == -1)
                            _end = pText.IndexOf("por la notaria", _init, StringComparison.CurrentCultureIgnoreCase);

                        if (_end == -1)
                            _end = pText.IndexOf(".", _init);

                        _valor = pText.Substring(_init, _end - _init);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {

                        _init = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", _init) != -1 && pText.IndexOf("fecha", _init) - _init < 100)
                        {
                            _init = pText.IndexOf("fecha", _init);

                            if (_init != -1)
                            {
                                _init = _init + "fecha".Length;
                                _end = pText.IndexOf("que ha motivado", _init);

                                if (_end != -1)
                                    _valor = pText.Substring(_init, _end - _init).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", _init) != -1)
                                {

                                    if (pText.IndexOf("ante el Notario", _init) != -1 && pText.IndexOf("ante el Notario", _init) < pText.IndexOf(".", _init))
                                    {
                                        _end = pText.IndexOf("ante el Notario", _init);
                                        _valor = pText.Substring(_init, _end - _init).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", _init) != -1 && pText.IndexOf(",", _init) < pText.IndexOf(".", _init))
                                    {
                                        _end = pText.IndexOf(",", _init);
                                        _valor = pText.Substring(_init, _end - _init).Replace("\n", " ").Trim();
                                    }
                                    else
                                        _end = pText.IndexOf(".", _init);

                                    _valor = pText.Substring(_init, _end - _init).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", _init) != -1 && pText.IndexOf(", el", _init) - _init < 100)
                        {
                            _init = pText.IndexOf(", el", _init);
                            _init = _init + ", el".Length;
                            _end = pText.IndexOf(",", _init);
                            _valor = pText.Substring(_init, _end - _init).Replace("\n", " ").Trim();
                        }

                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        _init = pText.IndexOf("escritura otorgada el");

                        if (_init == -1)
                            _init = pText.IndexOf("escritura otorgada en");

                        _init = _init + "escritura otorgada el".Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", _init) != -1 && pText.IndexOf("el", _init) > _init && pText.IndexOf("el", _init) < pText.IndexOf(", ante", _init))
                                _init = pText.IndexOf("el", _init) + "el".Length;
                        }

                        _end = pText.IndexOf(",", _init);

                        if (_end == -1)
                            _end = pText.IndexOf("por el notario", _init, StringComparison.CurrentCultureIgnoreCase);

                        if (_end == -1)
                            _end = pText.IndexOf(".", _init);

                        if ((_end == -1 || (pText.IndexOf("de fecha ", _init) != -1 && _end < pText.IndexOf("de fecha ", _init))))
                        {
                            _init = pText.IndexOf("de fecha ", _init) + "de fecha ".Length;
                            _end = pText.IndexOf(",", _init);
                        }

                        if (_end == -1 || (pText.IndexOf("ante ", _init, _end - _init) != -1 && _end > pText.IndexOf("ante ", _init, _end - _init)))
                            _end = pText.IndexOf("ante ", _init, _end - _init);

                        _valor = pText.Substring(_init, _end - _init);
                        _valor = _valor.Replace(".", "");
                        
                    }
                    else if(Regex.IsMatch(pText, @"escritura( |\n)de( |\n)convenio( |\n)otorgada( |\n)en"))
                    {
                        Match _aux = Regex.Match(pText, @"escritura( |\n)de( |\n)convenio( |\n)otorgada( |\n)en");

                        _init = pText.IndexOf(", a ", _aux.Index + _aux.Value.Length) + ", a ".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init);
                        _valor = _valor.Replace("\n", " ").Trim();
                    }
                    else if (pText.IndexOf("fecha", _init) != -1)
                    {
                        _init = pText.IndexOf("fecha", _init);
                        _init = _init + "fecha".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                    
                }

                if (_valor.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    _valor = _valor.Substring(0, _valor.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

                if (_valor.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    _valor = _valor.Substring(0, _valor.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

                if (_valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    _valor = _valor.Substring(0, _valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                if (_valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    _valor = _valor.Substring(0, _valor.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                _valor = _valor.Replace("\n", " ").Replace("día", " ").Trim();

                return _valor;
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        private String ObtenerFechaInscripcionCarga(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);

                if (_init == -1)
                    _init = pText.IndexOf("inscripció");

                if (_init != -1)
                {
                    int _end;

                    if (pText.IndexOf("fecha", _init) != -1)
                    {
                        _init = pText.IndexOf("fecha", _init);
                        _init = _init + "fecha ".Length;
                        _end = pText.IndexOf(".", _init);


                        if (_end == -1 || (_end > pText.IndexOf(",", _init) && pText.IndexOf(",", _init) != -1))
                            _end = pText.IndexOf(",", _init);

                        if (_end != -1)
                        {
                           String _tmpStr = pText.Substring(_init, _end - _init);

                           _tmpStr = _tmpStr.Replace("\n", " ");

                           if (_tmpStr.LastIndexOf(" ") != -1 && _tmpStr.Substring(_tmpStr.LastIndexOf(" ")).Trim().Length < 2)
                           {
                               if (pText.Length >= _end + 1)
                               {
                                   if (pText.IndexOf("\n", _end) != -1)
                                       _end = pText.IndexOf("\n", _end);
                                   else if (pText.IndexOf(" Folio", _end) != -1)
                                       _end = pText.IndexOf(" Folio", _end);
                                   else
                                       _end = -1;
                               }
                           }

                           if (_end > pText.IndexOf(",", _init) && pText.IndexOf(",", _init) != -1)
                               _end = pText.IndexOf(",", _init);
                        }

                        if (_end == -1)
                            _valor = pText.Substring(_init);
                        else
                            _valor = pText.Substring(_init, _end - _init);

                        if (_valor.IndexOf("al folio") != -1)
                            _valor = _valor.Substring(0, _valor.IndexOf("al folio"));

                        _valor = _valor.Replace(".", "");
                    }
                    else
                    {
                        Match _aux;

                        if (Regex.IsMatch(pText.Trim(), @"motivó( |\n)con( |\n)fecha( |\n)[0-9]+ d(el|e|')(\s){0,1}[A-Za-z]+ d(el|e|')(\s){0,1}[0-9]+,( |\n)la( |\n)inscripción( |\n)\d+ª"))
                        {
                            _aux = Regex.Match(pText, @"motivó( |\n)con( |\n)fecha( |\n)[0-9]+ d(el|e|')(\s){0,1}[A-Za-z]+ d(el|e|')(\s){0,1}[0-9]+,( |\n)la( |\n)inscripción( |\n)\d+ª");
                            _aux = Regex.Match(_aux.Value, @"[0-9]+ d(el|e|')(\s){0,1}[A-Za-z]+ d(el|e|')(\s){0,1}[0-9]+");
                            _valor = _aux.Value;
                        }
                        else if (Regex.IsMatch(pText.Trim(), @"motivó( |\n)con( |\n)fecha( |\n)[A-Za-z]+ d(el|e|')(\s){0,1}[A-Za-z]+ d(el|e|')(\s){0,1}([\S]+(\s){0,1}){3,4},( |\n)la( |\n)inscripción( |\n)\d+ª"))
                        {
                            _aux = Regex.Match(pText, @"motivó( |\n)con( |\n)fecha( |\n)[A-Za-z]+ d(el|e|')(\s){0,1}[A-Za-z]+ d(el|e|')(\s){0,1}([\S]+(\s){0,1}){3,4},( |\n)la( |\n)inscripción( |\n)\d+ª");
                            _aux = Regex.Match(_aux.Value, @"[A-Za-z]+ d(el|e|')(\s){0,1}[A-Za-z]+ d(el|e|')(\s){0,1}([\S]+(\s){0,1}){3,4}");
                            _valor = _aux.Value;
                            if (_valor.Contains(","))
                                _valor = _valor.Substring(0, _valor.IndexOf(","));
                        }
                        else if (pText.IndexOf("de fecha ", 0, _init) != -1)
                        {
                            _init = pText.IndexOf("de fecha ", 0, _init);
                            _init += "de fecha ".Length;
                            _end = pText.IndexOf(",", _init);
                            if (pText.IndexOf("motivada por", _init) != -1 && pText.IndexOf("motivada por", _init) < _end)
                                _end = pText.IndexOf("motivada por", _init);

                            if (_end == -1 && pText.IndexOf(".", _init) != -1)
                                _end = pText.IndexOf(".", _init);

                            _valor = arreglarFecha(pText, _init, _end).Trim();
                        }
                        else if (pText.IndexOf("que motivó con fecha ") != -1 && pText.IndexOf("la\ninscripción", pText.IndexOf("que motivó con fecha ")) != -1
                            && pText.IndexOf("la\ninscripción", pText.IndexOf("que motivó con fecha ")) -
                            pText.IndexOf("que motivó con fecha ") < 100)
                        {
                            _init = pText.IndexOf("que motivó con fecha ");
                            _init += "que motivó con fecha ".Length;
                            _end = pText.IndexOf("la\ninscripción", _init);
                            _valor = pText.Substring(_init, _end - _init);
                            _valor = _valor.Replace(",", "");
                        }
                        else if (pText.IndexOf("día", _init, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", _init) == -1 || pText.IndexOf("día de hoy", _init) != pText.IndexOf("día", _init, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            _init = pText.IndexOf("día", _init);
                            _init = _init + "dia ".Length;
                            _end = pText.IndexOf(".", _init);


                            if (_end == -1 || (_end > pText.IndexOf(",", _init) && pText.IndexOf(",", _init) != -1))
                                _end = pText.IndexOf(",", _init);

                            if (_end == -1)
                                _end = pText.IndexOf("\n", _init);
                            if (_end == -1)
                                _valor = pText.Substring(_init);
                            else
                                _valor = pText.Substring(_init, _end - _init);
                        }
                        else if (pText.IndexOf("practicada el ", _init) != -1)
                        {
                            _init = pText.IndexOf("practicada el ", _init);
                            _init = _init + "practicada el ".Length;
                            _end = pText.IndexOf(",", _init);
                            if (_end == -1 && pText.IndexOf(" en", _init) != -1)
                                _end = pText.IndexOf(" en", _init);
                            _valor = pText.Substring(_init, _end - _init);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                Int32 _initTmp = pText.LastIndexOf("fecha");

                                if (_initTmp < _init)
                                {
                                    _initTmp = _initTmp + "fecha".Length;
                                    _end = pText.IndexOf(",", _initTmp);

                                    if (_end == -1)
                                        _end = pText.IndexOf(".", _initTmp);
                                    String _tmpStr = pText.Substring(_initTmp, _end - _initTmp);

                                    if (_tmpStr.LastIndexOf(" ") != -1 && _tmpStr.Substring(_tmpStr.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= _end + 1)
                                            _end = pText.IndexOf("\n", _end);
                                    }

                                    _valor = pText.Substring(_initTmp, _end - _initTmp);
                                    if (_valor.EndsWith("."))
                                        _valor = _valor.Substring(0, _valor.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }

                _valor = _valor.Replace(".", "");

                return _valor.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Returns the final due date. Phrasings are tried in order. Generic phrases such as
        /// "vencimiento alnevexdo" and anything mentioning monthly payments are cleared.
        /// </summary>
        private String ObtenerFechaVencimientoCarga(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    _init += "vencimiento final el día".Length;
                    _end = pText.IndexOf(".", _init);
                    _valor = pText.Substring(_init, _end - _init).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    _init = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    _init = _init + "fecha de vencimiento del".Length;
                    _end = pText.IndexOf(",", _init);

                    if (_end == -1 || (pText.IndexOf(".", _init) != -1 && pText.IndexOf(".", _init) < _end))
                    {
                        _end = pText.IndexOf(".", _init);

                        if (_end != -1)
                        {
                            String _tmpStr = pText.Substring(_init, _end - _init);

                            if (_tmpStr.LastIndexOf(" ") != -1 && _tmpStr.Substring(_tmpStr.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= _end + 1)
                                    _end = pText.IndexOf(".", _end + 1);
                            }
                        }
                    }

                    _valor = pText.Substring(_init, _end - _init).Trim();
                    _valor = _valor.Replace("\n", " ");
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);

                    _init = pText.IndexOf("termina el", _init);

                    if (_init != -1)
                    {
                        _init = _init + "termina el".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        _init = pText.IndexOf("hasta el día");
                        _init = _init + "hasta el día".Length;
                        _end = pText.IndexOf(".", _init);
                        Int32 _end2 = pText.IndexOf(",", _init);

                        if (_end != -1 && (_end < _end2 || _end2 == -1))
                            _valor = pText.Substring(_init, _end - _init).Trim();
                        else
                            _valor = pText.Substring(_init, _end2 - _init).Trim();

                        _valor = arreglarFecha(pText,_init,_end);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        _init = pText.IndexOf("finaliza el día");
                        _init = _init + "finaliza el día".Length;
                        _end = pText.IndexOf(".", _init);
                        _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        _init = pText.IndexOf("exceder en ningún caso del día");
                        _init = _init + "exceder en ningún caso del día".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);

                    _init = pText.IndexOf("en el termini de", _init);

                    if (_init != -1)
                    {
                        _init = _init + "en el termini de".Length;
                        _end = pText.IndexOf(",", _init);
                        _valor = pText.Substring(_init, _end - _init).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    _init = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);

                    Int32 _indexOtroTmp = pText.IndexOf("día", _init);
                    Int32 _indexOtroTmp2 = pText.IndexOf(",", _init);
                    Int32 _indexOtroTmp3 = pText.IndexOf(".", _init);

                    if (_indexOtroTmp != -1 && _indexOtroTmp - _init < 100)
                    {
                        _init = _indexOtroTmp + "día".Length;
                        if (_indexOtroTmp2 != -1 && _indexOtroTmp2 < _indexOtroTmp3)
                            _valor = pText.Substring(_init, _indexOtroTmp2 - _init).Trim();
                        else if (_indexOtroTmp3 != -1)
                            _valor = pText.Substring(_init, _indexOtroTmp3 - _init).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", _init, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            _init = pText.IndexOf("el ", _init, StringComparison.CurrentCultureIgnoreCase);
                            _init = _init + "el ".Length;
                            _end = pText.IndexOf(",", _init);

                            if (_end != -1)
                                _valor = pText.Substring(_init, _end - _init);
                        }
                    }
                }

                if (_valor == "vencimiento alnevexdo" || _valor == "vencimiento del préstamo")
                    _valor = String.Empty;

                if (_valor.Contains("MENSUALES"))
                    _valor = String.Empty;

                return _valor.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        private String ObtenerNumInscripcion(String pText)
        {
            try
            {
                String _valor = "";
                pText = pText.Replace("\n", " ");

                if (Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    Match _aux = Regex.Match(pText, @"inscripción \d+ª");
                    _valor = _aux.Value.Replace("inscripción", "");
                }


                return _valor.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion

        #region arreglarFecha

        protected String arreglarFecha(String pText, Int32 p1, Int32 p2)
        {


            try
            {
                String _tmpDatosFinca = pText.Substring(p1, p2 - p1);

                if(_tmpDatosFinca.Contains("\n"))
                    _tmpDatosFinca = _tmpDatosFinca.Replace("\n", " ");

                Int32 _año = -1;
                if (Int32.TryParse(_tmpDatosFinca.Split(new Char[] { ' ' }).Last(),out _año))
                {
                    if (_tmpDatosFinca.LastIndexOf(" ") != -1 && _tmpDatosFinca.Substring(_tmpDatosFinca.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        _tmpDatosFinca = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return _tmpDatosFinca;
            }
            catch (Exception _error)
            {
                
                throw _error;
            }
        }

        #endregion

        #region Metodo privado para extraer los asientos pendientes del Diario

        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            String _valor = "";
            try
            {
                Int32 _init, _end;

                 if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    _init = pText.IndexOf("Asientos pendientes de despacho:");
                    _init = _init + "Asientos pendientes de despacho:".Length;
                    _end = pText.IndexOf("-\n", _init);
                    _valor = pText.Substring(_init, _end - _init).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        _init = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        _end = pText.IndexOf(".", _init);
                        _valor = pText.Substring(_init, _end - _init);
                    }
                    else if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        _valor = SinAsientosPendientes;
                }
                
                if (_valor.Length == 0)
                    _valor = DatoNoHallado;

                return _valor.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
