/*
 * Parses the plain text of a NotaSimple (its TextoCompleto) into structured fields: the property
 * description, built area, address, coefficient, section, IDUFIR, cadastral reference, ownership,
 * Tomo/Libro/Folio data, pending Diario entries and the list of charges. Procesar runs five
 * extraction steps in a fixed order, and the registry-data step writes into the DatosFinca and
 * Titularidad objects that the two steps before it create, so it must come after them. Each
 * Obtener method finds fixed Spanish or Catalan markers with IndexOf or a regular expression and
 * returns the text between them. Some methods fall back to base-class sentinels such as
 * DatoNoHallado, DatoMultiple or FincaLibreCargas when a marker is missing or repeated. Charges
 * are cut into one text block per charge, and each block is then parsed field by field. Every
 * Obtener method except ObtenerCargas catches any exception and returns a fixed message or an
 * empty string in place of the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Note parser that reuses the sentinels and the title list inherited from UtilesProcesarNotas.
    /// It keeps no state of its own between calls, so every result comes from the text of the note
    /// passed in.
    /// </summary>
    public class IJManresa1 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the given note in place and returns the same instance. The order of the calls
        /// matters: ExtraerDatosRegistrales sets NFinca on DatosFinca and Folio, Tomo and Libro on
        /// Titularidad, and it relies on ExtraerDatosFinca and ExtraerTitularidades having assigned
        /// those objects first.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending-entries text is stored directly as a string; the later steps neither
            // read nor change it.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Creates pNota.DatosFinca, which ExtraerDatosRegistrales needs later.
            ExtraerDatosFinca(pNota);
            // Creates pNota.Titularidad, which ExtraerDatosRegistrales needs later.
            ExtraerTitularidades(pNota);
            ExtraerDatosRegistrales(pNota);
            // Charges are extracted last and independently of the other blocks; they only read
            // TextoCompleto.
            ExtraerCargas(pNota);

            return pNota;
        }


        #region Extraer datos

        /// <summary>
        /// Extrae los asientos pendientes de despacho en el Diario
        /// </summary>
        /// <param name="pNota">La nota simple que se ha de procesar</param>
        /// <returns>Un string con los datos de los asientos pendientes</returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Thin wrapper, so that the whole-text search works on pNota.TextoCompleto.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae los datos de la finca que hay en la nota simple
        /// </summary>
        /// <param name="pNota">La nota simple que se ha de procesar</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A fresh DatosFinca replaces any previous one, so calling Procesar twice on the same
            // note rebuilds these fields from scratch.
            pNota.DatosFinca = new DatosFinca();
            // The description is extracted first because the address, coefficient, IDUFIR and
            // cadastral reference below are searched inside it, not in the whole text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // The surface is the exception: it is searched in the full text, since its markers can
            // lie outside the DESCRIPCIÓN block.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // The section is also searched in the full text.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // ObtenerIdufir returns "" when nothing matches, and only then is the whole text
            // tried. Its error message is non-empty, so after an exception no second search is
            // made.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Same two-stage lookup as the IDUFIR: description first, whole note only when the
            // description gave an empty string.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae los datos relativos a los títulos de propiedad
        /// </summary>
        /// <param name="pNota">La nota simple que se ha de procesar</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // The titles block is the text between "TÍTULO:" and "CARGAS"; the holders, date,
                // notary and title are all read from that block and not from the whole note.
                string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
                // Assigned before the four fields below, so a later failure inside the try still
                // leaves a Titularidad object on the note.
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
                pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
                pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
                pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Extrae los datos relativos al Folio, Tomo y Libro
        /// </summary>
        /// <param name="pNota">La nota simple que se ha de procesar</param>
        private void ExtraerDatosRegistrales(NotaSimple pNota)
        {
            try
            {
                // The returned block has its newlines already turned into spaces, so the Folio,
                // Tomo and Libro patterns, which lack Singleline, can still match values that
                // spanned lines in the note.
                string bloqueDatosRegistrales = this.ObtenerBloqueDatosRegistrales(pNota.TextoCompleto);

                // The finca number goes into DatosFinca while the Folio, Tomo and Libro go into
                // Titularidad; both objects must exist at this point.
                pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(bloqueDatosRegistrales);
                pNota.Titularidad.Folio = this.ObtenerFolio(bloqueDatosRegistrales);
                pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueDatosRegistrales);
                pNota.Titularidad.Libro = this.ObtenerLibro(bloqueDatosRegistrales);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            
        }

        /// <summary>
        /// Extrae los datos relativos a cargas de la propiedad
        /// </summary>
        /// <param name="pNota">La nota simple que se ha de procesar</param>
        private void ExtraerCargas(NotaSimple pNota)
        {
            // ObtenerBloqueCargas returns the charges text, the DatoNoHallado sentinel when the
            // block is absent, the FincaLibreCargas sentinel when the note says there are no
            // current charges, or String.Empty after an exception.
            string bloqueCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto);
            // The raw block, or the sentinel, is kept as well, so the full text of the charges
            // stays available next to the parsed list.
            pNota.BloqueCompletoCargas = bloqueCargas;
            // Starts as an empty list; it stays empty when the property is free of charges.
            pNota.Cargas = new List<Cargas>();

            // When no charges block exists, one placeholder charge is added with every text field
            // set to DatoNoHallado. Hipoteca is not set there and keeps its default value.
            if (bloqueCargas.Equals(UtilesProcesarNotas.DatoNoHallado))
            {
                pNota.Cargas.Add(new Cargas()
                {
                    Entidad = UtilesProcesarNotas.DatoNoHallado,
                    FechaEscritura = UtilesProcesarNotas.DatoNoHallado,
                    FechaInscripcion = UtilesProcesarNotas.DatoNoHallado,
                    Notario = UtilesProcesarNotas.DatoNoHallado,
                    Titulo = UtilesProcesarNotas.DatoNoHallado,
                    Descripcion = UtilesProcesarNotas.DatoNoHallado,
                    FechaVencimiento = UtilesProcesarNotas.DatoNoHallado,
                    Capital = UtilesProcesarNotas.DatoNoHallado,
                    Costas = UtilesProcesarNotas.DatoNoHallado,
                    NumeroInscripcion = UtilesProcesarNotas.DatoNoHallado
                });
                
            }
            else
            {
                // The FincaLibreCargas sentinel deliberately leaves the list empty. Any other
                // value, including the empty string returned after an exception, is parsed by
                // ObtenerCargas.
                if (!bloqueCargas.Equals(UtilesProcesarNotas.FincaLibreCargas))
                {
                    pNota.Cargas = ObtenerCargas(bloqueCargas);
                }
            }
        }

        #endregion Extraer datos


        /// <summary>
        /// Extrae los asientos pendientes de despacho en el Diario
        /// </summary>
        /// <param name="pText">Texto de toda la nota</param>
        /// <returns>El bloque con los asientos pendientes existentes en la nota</returns>
        private String ObtenerBloqueAsientosPendientesDiario(String pText)
        {
            // Tries the known wordings of the pending-documents section in a fixed priority order;
            // the first wording found decides how the block is cut, even if later wordings also
            // appear.
            String lBloque = "";
            try
            {
                // An explicit "nothing pending" sentence wins over every other wording and is
                // returned as a fixed sentence.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    lBloque = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    int lInicio, lFin;
                    if (pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho:") != -1)
                    {
                        lInicio = pText.IndexOf("Documentos relativos a la finca presentados y pendientes de despacho:");
                        lInicio = lInicio + ("Documentos relativos a la finca presentados y pendientes de despacho:").Length;
                        // The block runs from just after the header to the next dashed rule. If no
                        // rule follows, IndexOf gives -1, Substring throws, and the catch returns
                        // the error message.
                        lFin = pText.IndexOf("--------------------------", lInicio);
                        // Newlines are flattened so that the stored value is a single line.
                        lBloque = pText.Substring(lInicio, lFin - lInicio).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        // The header of this wording includes its own newlines; the block is only
                        // the first line after it, and no newline replacement is needed.
                        lInicio = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        lInicio = lInicio + ("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n").Length;
                        lFin = pText.IndexOf("\n", lInicio);
                        lBloque = pText.Substring(lInicio, lFin - lInicio);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        lInicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        lInicio = lInicio + ("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:").Length;
                        // This wording is closed by a run of underscores instead of dashes.
                        lFin = pText.IndexOf("__________", lInicio);
                        lBloque = pText.Substring(lInicio, lFin - lInicio).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        // Unlike the other branches, lInicio is not moved past the marker, so the
                        // sentence itself, up to but excluding its first period, is the result.
                        lInicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        lFin = pText.IndexOf(".", lInicio);
                        lBloque = pText.Substring(lInicio, lFin - lInicio);
                    }
                    else
                    {
                        // Only these two exact spellings followed by a newline are recognized; the
                        // base-class SinAsientosPendientes sentinel is returned instead of the
                        // note text.
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            lBloque = SinAsientosPendientes;
                    }

                }

                // An empty block, either because no wording matched or because a cut produced
                // nothing, becomes the DatoNoHallado sentinel.
                if (lBloque.Length == 0)
                    lBloque = DatoNoHallado;

                return lBloque.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        /// <summary>
        /// Método para obtener la descripción de la finca en una nota simple
        /// </summary>
        /// <param name="pText">Nota simple</param>
        /// <returns>La descripción de la finca de una nota simple</returns>
        private String ObtenerDescripcionFinca(string pText)
        {
            try
            {
                // Singleline lets the match cross lines, and the greedy .* runs to the last
                // "TÍTULO" in the note. IgnoreCase means a lower-case "título" later in the text
                // can also end the match. With no match the result is an empty string.
                Regex xRegex = new Regex(@"(?<=DESCRIPCIÓN:).*(?=TÍTULO)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Busca la superficie construida en la nota
        /// </summary>
        /// <param name="pText">Nota simple</param>
        /// <returns>la superficie construida de la finca</returns>
        private String ObtenerSuperficieConstruida(string pText)
        {
            // Tries a cascade of surface wordings in a fixed order; the first marker present picks
            // the branch, even when that branch then finds nothing and leaves the result empty.
            string lRet = "";

            try
            {
                // Line breaks become spaces, so markers split across lines are still found and the
                // result is a single line.
                pText = pText.Replace("\n", " ");

                int lInicio, lFinal;

                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    lInicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // Used only when the phrase appears exactly once; a second occurrence means
                    // several surfaces are stated, and DatoMultiple is returned instead.
                    if (lInicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        lInicio = lInicio + "superficie construida de".Length;
                        // The result keeps "cuadrados" (or "m²"), for example " 85,50 metros cuadrados".
                        lFinal = pText.IndexOf("cuadrados", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (lFinal != -1)
                            lFinal = lFinal + "cuadrados".Length;
                        else if (pText.IndexOf("m²", lInicio) != -1)
                            lFinal = pText.IndexOf("m²", lInicio) + "m²".Length;
                        lRet = pText.Substring(lInicio, lFinal - lInicio);
                    }
                    else
                        lRet = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan wording (accented "superfície"). The end is the Spanish "cuadrados"
                    // or the Catalan "quadrats", and either unit word is kept in the result.
                    lInicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    lInicio = lInicio + "superfície ".Length;
                    lFinal = pText.IndexOf("cuadrados", lInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (lFinal == -1)
                    {
                        lFinal = pText.IndexOf("quadrats", lInicio, StringComparison.CurrentCultureIgnoreCase);
                        lFinal = lFinal + "quadrats".Length;
                    }
                    else
                        lFinal = lFinal + "cuadrados".Length;

                    lRet = pText.Substring(lInicio, lFinal - lInicio);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    lInicio = pText.IndexOf("Superficies: Construida:");
                    lInicio = lInicio + "Superficies: Construida:".Length;
                    // The case-sensitive form; the unit word is excluded, so "Superficies:
                    // Construida: 90 metros cuadrados" gives "90 metros".
                    lFinal = pText.IndexOf("cuadrados", lInicio);
                    lRet = pText.Substring(lInicio, lFinal - lInicio).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    lInicio = pText.IndexOf("Construída:");
                    lInicio = lInicio + "Construída:".Length;
                    lFinal = pText.IndexOf("cuadrados", lInicio);
                    lRet = pText.Substring(lInicio, lFinal - lInicio).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // Taken only when " de superficie útil" also appears. The end is searched from
                    // the start of the text, and the guard below leaves the result empty if that
                    // phrase does not come after the marker.
                    lInicio = pText.IndexOf("EXTENSION:");
                    lInicio = lInicio + "EXTENSION:".Length;
                    lFinal = pText.IndexOf(" de superficie útil");
                    if (lFinal > lInicio)
                        lRet = pText.Substring(lInicio, lFinal - lInicio);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    lInicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    lInicio = lInicio + "SUPERFICIE CONSTRUIDA:".Length;
                    // "m²" is searched from the start of the text, and "cuadrados" is tried after
                    // the marker only if no "m²" exists anywhere. The lFinal > lInicio guard
                    // leaves the result empty if the end found lies before the marker.
                    lFinal = pText.IndexOf("m²");
                    if (lFinal == -1 && pText.IndexOf("cuadrados", lInicio) != -1)
                        lFinal = pText.IndexOf("cuadrados", lInicio);
                    if (lFinal > lInicio)
                        lRet = pText.Substring(lInicio, lFinal - lInicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Case-sensitive lower-case "construida". For " construida de 85 metros
                    // cuadrados, " the start moves past "de" and the trimmed result is "85 metros
                    // cuadrados".
                    lInicio = pText.IndexOf("construida");
                    lInicio = lInicio + "construida".Length;

                    lFinal = pText.IndexOf("cuadrados", lInicio);
                    if (lFinal != -1)
                        lFinal = lFinal + "cuadrados".Length;

                    // The "de" is skipped only when it comes before the unit word, so a "de" found
                    // later in the text cannot move the start past the end.
                    if (pText.IndexOf("de ", lInicio) != -1 && pText.IndexOf("de ", lInicio) < lFinal)
                        lInicio = pText.IndexOf("de ", lInicio) + "de".Length;

                    lRet = pText.Substring(lInicio, lFinal - lInicio).Trim();

                    // Drops a leading comma left when the wording is "construida, ...".
                    if (lRet.IndexOf(",") == 0)
                        lRet = lRet.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    lInicio = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    lInicio = lInicio + "edificada:".Length;
                    // The value runs up to the ownership heading; the guard leaves it empty when
                    // "TITULARIDAD" is missing or comes before the marker.
                    lFinal = pText.IndexOf("TITULARIDAD");
                    if (lFinal > lInicio)
                        lRet = pText.Substring(lInicio, lFinal - lInicio);
                }
                else
                {
                    // Generic fallback on "superficie ". It is used only when the word occurs
                    // once, checked against LastIndexOf without the trailing space; otherwise
                    // DatoMultiple is returned.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        lInicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                        if (lInicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            lInicio = lInicio + "superficie ".Length;
                            // Zero marks "no end found"; the check before Substring then leaves
                            // the result empty.
                            lFinal = 0;

                            // The search runs on an upper-cased copy so "Cuadrados" and
                            // "CUADRADOS" are both found, and the index is then used on the
                            // original text.
                            if (pText.ToUpper().IndexOf("CUADRADOS", lInicio) != -1)
                            {
                                lFinal = pText.ToUpper().IndexOf("CUADRADOS", lInicio);

                                // A period not followed by a digit ends a sentence, while "1.200"
                                // keeps its thousands separator. For "superficie de 1.200 metros.
                                // Linda ... cuadrados" the cut falls after "metros".
                                Match lPunto = Regex.Match(pText.Substring(lInicio, lFinal - lInicio), @"\.(?!\d)");
                                if (lPunto.Success)
                                    lFinal = lInicio + lPunto.Index;
                                
                                if (pText.IndexOf("de ", lInicio) != -1 && pText.IndexOf("de ", lInicio) < lFinal)
                                    lInicio = pText.IndexOf("de ", lInicio) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", lInicio) != -1)
                                lFinal = pText.IndexOf("m²", lInicio);
                            else if(pText.IndexOf("m2", lInicio) != -1)
                                lFinal = pText.IndexOf("m2", lInicio);
                            else if (pText.IndexOf(",", lInicio) != -1)
                                lFinal = pText.IndexOf(",", lInicio);

                            if (lFinal != 0)
                                lRet = pText.Substring(lInicio, lFinal - lInicio);

                            // Anything after a semicolon belongs to the next clause and is
                            // dropped.
                            if (lRet.Contains(";"))
                                lRet = lRet.Substring(0, lRet.IndexOf(";"));
                        }
                        else
                            lRet = DatoMultiple;


                        
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        lInicio = pText.IndexOf("EXTENSION:");
                        lInicio = lInicio + "EXTENSION:".Length;
                        // The unit word is excluded here, and the value is trimmed.
                        lFinal = pText.IndexOf("cuadrados", lInicio);
                        lRet = pText.Substring(lInicio, lFinal - lInicio).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Spaces on both sides keep " mide " from matching inside other words; the
                        // unit word "cuadrados" is kept in the value.
                        lInicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        lInicio = lInicio + " mide ".Length;

                        lFinal = pText.IndexOf("cuadrados", lInicio);
                        if (lFinal != -1)
                            lFinal = lFinal + "cuadrados".Length;
                        lRet = pText.Substring(lInicio, lFinal - lInicio).Trim();
                    }
                }
                lRet = lRet.Replace("\n", " ");

                // The check only looks at the start of the value, but Replace then strips every
                // occurrence of the word from it.
                if (lRet.StartsWith("aproximada "))
                    lRet = lRet.Replace("aproximada ", string.Empty);
                if (lRet.StartsWith("de "))
                    lRet = lRet.Replace("de ", string.Empty);

                // "útil:" goes first, so the label disappears as a whole before every remaining
                // colon is removed.
                lRet = lRet.Replace("útil:", "");
                lRet = lRet.Replace(":", "");

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la superficie de la finca";
            }
            
        }

        /// <summary>
        /// Busca la dirección de la finca en la nota
        /// </summary>
        /// <param name="pText">Nota simple</param>
        /// <returns>la Dirección de la finca</returns>
        private String ObtenerDireccionFinca(string pText)
        {
            // Receives the description, not the whole note. It picks the branch by the first
            // keyword present, in the order sector, planta, calle, Vía Pública, carrer, acceso,
            // carretera, Local; in general the address runs from a street keyword to the nearer of
            // the next comma or period.
            string lRet = "";

            try
            {
                int lInicio;
                int lFinalSuperficie;
                int lFinalPuntoMenosCercano;


                // In the "sector" branch the start moves forward to a "calle" or "Avenida" after
                // the sector word when one exists; otherwise the sector word itself is the start.
                if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    lInicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf("calle", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        lInicio = pText.IndexOf("calle", lInicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", lInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        lInicio = pText.IndexOf("Avenida", lInicio, StringComparison.CurrentCultureIgnoreCase);
                    lFinalSuperficie = pText.IndexOf(",", lInicio);
                    lFinalPuntoMenosCercano = pText.IndexOf(".", lInicio);

                    // When the plural " números" is followed by " y ", the end is pushed past the
                    // range. For "calle Mayor, números 3 y 5, planta 2" the comma after "Mayor" is
                    // skipped and the end becomes the comma after "5".
                    if (pText.IndexOf(" números", lInicio) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", lInicio) + " números".Length) != -1)
                        {
                            lFinalSuperficie = pText.IndexOf("y", pText.IndexOf(" números", lInicio) + " números".Length);

                            if (pText.IndexOf(",", lFinalSuperficie) != -1)
                                lFinalSuperficie = pText.IndexOf(",", lFinalSuperficie);
                        }
                    }
                    else if (pText.IndexOf(" número", lInicio) != -1)
                        lFinalSuperficie = pText.IndexOf(",", pText.IndexOf(" número", lInicio) + " número".Length);

                    // The nearer of the first period and the comma-based end wins. A -1 period is
                    // ignored, and when both are -1 the result stays empty.
                    if (lFinalPuntoMenosCercano < lFinalSuperficie && lFinalPuntoMenosCercano != -1)
                        lRet = pText.Substring(lInicio, lFinalPuntoMenosCercano - lInicio);
                    else if (lFinalSuperficie != -1)
                        lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio);

                    // Case-sensitive cut at an upper-case surface heading that can follow the
                    // street on the same line.
                    if (lRet.IndexOf("SUPERFICIE") != -1)
                        lRet = lRet.Substring(0, lRet.IndexOf("SUPERFICIE"));
                    
                    lRet = lRet.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In the "planta" branch lInicio starts at the floor word, and a street
                    // keyword is looked for separately in priority calle, carretera, polígono,
                    // avinguda, avenida, RONDA, PLAZA; each keyword is taken only if no higher one
                    // precedes it.
                    lInicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    lFinalSuperficie = -1;
                    lFinalPuntoMenosCercano = -1; //la tendremos que buscar cercana a la direccion de la finca

                    int lDireccion = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    // "calle" is used only when it comes before any "carretera", or when there is
                    // no "carretera".
                    if (lDireccion != -1 && (lDireccion < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        lFinalSuperficie = pText.IndexOf(",", lDireccion);
                        lFinalPuntoMenosCercano = pText.IndexOf(".", lDireccion);

                        // The comma right after the street must be the one that starts ",
                        // números"; then the end moves past "X y Y" to the following comma, as in
                        // the sector branch.
                        if (pText.IndexOf(", números", lDireccion) != -1 && lFinalSuperficie== pText.IndexOf(", números", lDireccion))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", lDireccion) + ", números".Length) != -1)
                            {
                                lFinalSuperficie = pText.IndexOf("y", pText.IndexOf(", números", lDireccion) + ", números".Length);

                                if (pText.IndexOf(",", lFinalSuperficie) != -1)
                                    lFinalSuperficie = pText.IndexOf(",", lFinalSuperficie);
                            }
                        }
                        // This also fires for ", números" when no " y " followed, because ",
                        // número" is a prefix of it; the end then becomes the comma after the
                        // number.
                        if (pText.IndexOf(", número", lDireccion) != -1 && lFinalSuperficie == pText.IndexOf(", número", lDireccion))
                            lFinalSuperficie = pText.IndexOf(",", pText.IndexOf(", número", lDireccion) + ", número".Length);
                    }
                    else
                    {
                        lDireccion = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (lDireccion != -1 && (lDireccion < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            lFinalSuperficie = pText.IndexOf(",", lDireccion);
                            lFinalPuntoMenosCercano = pText.IndexOf(".", lDireccion);
                        }
                        else
                        {
                            lDireccion = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (lDireccion != -1)
                            {
                                lFinalSuperficie = pText.IndexOf(",", lDireccion);
                                lFinalPuntoMenosCercano = pText.IndexOf(".", lDireccion);
                            }
                            else
                            {
                                lDireccion = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                // The Catalan "avinguda" counts only when it comes after the
                                // "planta" word.
                                if (lDireccion > lInicio && lDireccion != -1)
                                {
                                    lFinalSuperficie = pText.IndexOf(",", lDireccion);
                                    lFinalPuntoMenosCercano = pText.IndexOf(".", lDireccion);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lDireccion = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (lDireccion != -1)
                                    {
                                        lFinalSuperficie = pText.IndexOf(",", lDireccion);
                                        lFinalPuntoMenosCercano = pText.IndexOf(".", lDireccion);

                                        if (pText.IndexOf(", número", lDireccion) != -1 && lFinalSuperficie == pText.IndexOf(", número", lDireccion))
                                            lFinalSuperficie = pText.IndexOf(",", pText.IndexOf(", número", lDireccion) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lDireccion = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (lDireccion != -1)
                                    {
                                        // A RONDA address ends at "Planta", or at the end of the
                                        // line holding a later "Puerta"; without "Planta" it ends
                                        // at the end of the line.
                                        if (pText.IndexOf("Planta", lDireccion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            lFinalSuperficie = pText.IndexOf("Planta", lDireccion, StringComparison.CurrentCultureIgnoreCase);

                                            if (pText.IndexOf("Puerta", lDireccion, StringComparison.CurrentCultureIgnoreCase) != -1 && lFinalSuperficie != -1 && pText.IndexOf("Puerta", lDireccion, StringComparison.CurrentCultureIgnoreCase) > lFinalSuperficie)
                                            {
                                                lFinalSuperficie = pText.IndexOf("Puerta", lDireccion, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", lFinalSuperficie) != -1)
                                                    lFinalSuperficie = pText.IndexOf("\n", lFinalSuperficie);
                                            }
                                        }
                                        else
                                            lFinalSuperficie = pText.IndexOf("\n", lDireccion, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    lDireccion = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (lDireccion != -1)
                                        lFinalSuperficie = pText.IndexOf(".", lDireccion, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }

                    // With no street keyword the value is "planta..." up to the next period. A
                    // keyword before "planta" becomes the start, while a keyword after it leaves
                    // the floor text in the result.
                    if (lDireccion == -1)
                        lFinalSuperficie = pText.IndexOf(".", lInicio);
                    else if (lDireccion < lInicio)
                        lInicio = lDireccion;
                    
                    // Example: for "Piso en planta primera, puerta 2, sito en calle Mayor, número
                    // 4, de ..." the start stays at "planta", the end becomes the comma after "4",
                    // and the result is "planta primera, puerta 2, sito en calle Mayor, número 4".
                    if (lFinalPuntoMenosCercano < lFinalSuperficie && lFinalPuntoMenosCercano != -1)
                        lRet = pText.Substring(lInicio, lFinalPuntoMenosCercano - lInicio).Replace("\r\n"," ");
                    else if (lFinalSuperficie != -1)
                        lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio).Replace("\r\n", " ");
                    else
                        lRet = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In this branch the roles are swapped: lFinalSuperficie holds the next period
                    // and lFinalPuntoMenosCercano the next comma after "calle".
                    lInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    lFinalSuperficie = pText.IndexOf(".", lInicio);
                    lFinalPuntoMenosCercano = pText.IndexOf(",", lInicio);

                    // With no period after the street, the end falls on the space after the token
                    // that follows "número ".
                    if (lFinalSuperficie == -1)
                        if(pText.IndexOf("número ", lInicio) != -1)
                        {
                            lFinalSuperficie = pText.IndexOf("número ", lInicio);

                            if (pText.IndexOf(" ", lFinalSuperficie + ("número ").Length) != -1)
                                lFinalSuperficie = pText.IndexOf(" ", lFinalSuperficie + ("número ").Length);
                        }

                    // ", número" is searched from the start of the text. When it is the first
                    // comma after "calle", the comma end moves to the comma after the number, so
                    // the number stays in the address.
                    if(pText.IndexOf(", número") != -1)
                        if (pText.IndexOf(", número") == lFinalPuntoMenosCercano)
                            lFinalPuntoMenosCercano = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                    if (lFinalPuntoMenosCercano < lFinalSuperficie && lFinalPuntoMenosCercano != -1)
                        lRet = pText.Substring(lInicio, lFinalPuntoMenosCercano - lInicio).Replace("\r\n", " ");
                    else
                    {
                        // A period-based value that crosses a line break is cut at the first
                        // newline. If no end was found, lFinalSuperficie is -1, Substring throws,
                        // and the catch returns the error message.
                        if (pText.Substring(lInicio, lFinalSuperficie - lInicio).Contains("\n"))
                            lFinalSuperficie = pText.IndexOf("\n", lInicio);
                        lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio);
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    lInicio = pText.IndexOf("Vía Pública:");
                    lInicio = lInicio + "Vía Pública:".Length;
                    // The label is skipped and the value is the rest of its line.
                    lFinalSuperficie = pText.IndexOf("\n", lInicio);
                    lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan street word; the value runs to the next comma, or to the end of the
                    // line when a newline comes first.
                    lInicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    lFinalSuperficie = pText.IndexOf(",", lInicio);
                    if (pText.Substring(lInicio, lFinalSuperficie - lInicio).Contains("\n"))
                        lFinalSuperficie = pText.IndexOf("\n", lInicio);
                    lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // The value runs from after "acceso por el " to the next comma.
                    lInicio = pText.IndexOf("acceso por el ");
                    lInicio = lInicio + "acesso por el ".Length;
                    lFinalSuperficie = pText.IndexOf(",", lInicio);
                    lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The search is case-insensitive, so the capitalized literal here finds the
                    // same position as the lower-case test above.
                    lInicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    lFinalPuntoMenosCercano = pText.IndexOf(".", lInicio);
                    lFinalSuperficie = pText.IndexOf(",", lInicio);

                    // The nearer of the period and the comma ends the value. When the period is
                    // missing, the comma is used even if it is -1, which makes Substring throw
                    // into the error message.
                    if (lFinalPuntoMenosCercano != -1 && lFinalPuntoMenosCercano < lFinalSuperficie)
                        lRet = pText.Substring(lInicio, lFinalPuntoMenosCercano - lInicio).Replace("\r\n", " ");
                    else
                        lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Last fallback, keyed on "Local", with the same period-or-comma end rule as
                    // the carretera branch.
                    lInicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    lFinalPuntoMenosCercano = pText.IndexOf(".", lInicio);
                    lFinalSuperficie = pText.IndexOf(",", lInicio);

                    if (lFinalPuntoMenosCercano != -1 && lFinalPuntoMenosCercano < lFinalSuperficie)
                        lRet = pText.Substring(lInicio, lFinalPuntoMenosCercano - lInicio).Replace("\r\n", " ");
                    else
                        lRet = pText.Substring(lInicio, lFinalSuperficie - lInicio).Replace("\r\n", " ");
                }

                // Every line-break form is flattened so that the address is stored as a single
                // line.
                lRet = lRet.Replace("\r\n", " ");
                lRet = lRet.Replace("\n", " ");
                lRet = lRet.Replace("\r", " ");

                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
            
        }

        /// <summary>
        /// Busca el coeficiente de la finca
        /// </summary>
        /// <param name="pText">Nota simple</param>
        /// <returns>El coeficiente de la finca</returns>
        private String ObtenerCoeficienteFinca(string pText)
        {
            try
            {
                // An upper-cased copy is split on the marker only to count occurrences.
                string[] lSeparador = { "COEFICIENTE" };

                // With RemoveEmptyEntries, "A COEFICIENTE 2,5." gives 2 pieces, while two
                // occurrences with text around them give 3, which returns DatoMultiple. A marker
                // at the very start or end of the text produces no empty piece, so it adds nothing
                // to the count.
                if (pText.ToUpper().Split(lSeparador, StringSplitOptions.RemoveEmptyEntries).Count() > 2)
                    return DatoMultiple;
                else
                {
                    // Lazy up to the first period that ends a sentence. Newlines are turned into spaces first so the
                    // value can span lines, and colons are removed so "COEFICIENTE: 2,5." gives
                    // "2,5".
                    Regex xRegex = new Regex(@"(?<=COEFICIENTE).*?(?=\.(\s|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    string xResult= xRegex.Match(pText.Replace('\n', ' ').Replace(":","")).ToString().Trim();
                    return xResult;
                }
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
            
        }

        /// <summary>
        /// Busca la seccion de la finca
        /// </summary>
        /// <param name="pText">Nota simple</param>
        /// <returns>La seccion de la finca</returns>
        private String ObtenerSeccion(string pText)
        {
            // Tries four wordings of the registry section in order; with none of them present, the
            // result is an empty string.
            string lRet = "";
            try
            {
                int lInicio;
                int lFinal;
                // Abbreviated form: the value runs from after "SECC." to the next space; without a
                // following space Substring throws into the error message.
                if (pText.IndexOf("SECC.") != -1)
                {
                    lInicio = pText.IndexOf("SECC.");
                    lInicio = lInicio + "SECC.".Length;
                    lFinal = pText.IndexOf(" ", lInicio);
                    lRet = pText.Substring(lInicio, lFinal - lInicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // The ordinal comes before the word. The text is cut just after "ª", and the
                    // last space-separated token is kept, so "de la 2ª Sección de" gives "2ª".
                    string lString = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    lInicio = lString.LastIndexOf(" ");
                    lRet = lString.Substring(lInicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    lInicio = pText.IndexOf("Sección ");
                    lInicio = lInicio + "Sección ".Length;
                    // The first space, period or newline that falls within 4 characters of the
                    // start ends the value. For "Sección 1 del" the space right after "1" gives
                    // "1"; if none of them is that close, the result stays empty.
                    lFinal = pText.IndexOf(" ", lInicio);
                    if (lFinal > lInicio + 4)
                        lFinal = pText.IndexOf(".", lInicio);
                    if (lFinal > lInicio + 4)
                        lFinal = pText.IndexOf("\n", lInicio);
                    if (lFinal <= lInicio + 4)
                        lRet = pText.Substring(lInicio, lFinal - lInicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    lInicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    lInicio = lInicio + "de la sección ".Length;
                    // The value ends at the next "de", so "de la sección primera de ..." gives
                    // "primera".
                    lFinal = pText.IndexOf("de", lInicio);
                    lRet = pText.Substring(lInicio, lFinal - lInicio).Replace("\n", "\r\n");
                }
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Busca el idufir de la finca (es el id unico de la finca)
        /// </summary>
        /// <param name="pDatosFinca">Descripcion de la finca de una nota simple</param>
        private String ObtenerIdufir(string pDatosFinca)
        {
            string lRet = "";

            try
            {
                // The lookbehind accepts "IDUFIR" (optionally wrapped in hyphens and spaces) or
                // the spelled-out "Identificador Único ... Finca Registral" forms, followed by an
                // optional colon, newline and opening parenthesis. A group like (\-|(?!\-)) makes
                // its token optional. The value is a digit run followed by whitespace, a newline,
                // ")" or ".", so "IDUFIR: 123456." gives "123456".
                Match lMatch = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Only the first match is used; with no match the method returns "", which
                // triggers the whole-text retry in ExtraerDatosFinca.
                if (lMatch != null && lMatch.Value.Length > 0) { lRet = lMatch.Value; }
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {

                return "Error al obtener el Idufir";
            }

            
        }

        /// <summary>
        /// Busca la referencia catastral de la finca (id unico del catastro)
        /// </summary>
        /// <param name="pDatosFinca">Datos de la finda de la nota simple</param>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lRet = "";
            try
            {
                // The label part accepts "Referencia catastral", "Ref. cat." and the accented
                // Catalan forms, optional "número"/"nº", middle dots, colons and line breaks. The
                // inline (?i) applies only inside the lookbehind group, so the value class outside
                // it takes only digits, upper-case letters, "/" and "-". The value is 14 to 50
                // such characters, ending before punctuation, a newline, a capitalized word,
                // trailing numbers, middle dots, " y" or the end of the text.
                Match lMatch = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0) { lRet = lMatch.Value; }
                return lRet.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {

                return "Error al obtener la Referencia Catastral";
            }

            
        }

        /// <summary>
        /// Extrae el bloque de titularidades de una nota simple
        /// </summary>
        /// <param name="pText">Nota simple</param>
        private string ObtenerBloqueTitularidades(string pText)
        {
            try
            {
                // Singleline plus greedy .* takes everything from the first "TÍTULO:" to the last
                // "CARGAS", case-insensitive; with no match the block is an empty string and all
                // the fields derived from it come out empty.
                Regex xRegex = new Regex(@"(?<=TÍTULO:).*(?=CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extrae los titulares de un bloque de titularidad.
        /// </summary>
        /// <param name="pText">El bloque que contiene los titulares.</param>
        /// <returns>Una cadena con los titulares separados por ',' y ' '.</returns>
        private string ObtenerTitulares(string pText)
        {
            try
            {
                string lTitulares = "";

                // Each line is tested on its own, so one holder per line is expected in the usual
                // wording.
                List<string> lLineas = pText.Split('\n').ToList();

                // Obtenemos las líneas correspondientes a los titulares
                // y nos quedamos sólo con el nombre de los titulares 
                // obviando el porcentaje de propiedad y probabilidad de sociedad conyugal
                foreach (string linea in lLineas)
                {
                    // The lazy match keeps only the text before the first "es titular" on the
                    // line, which drops the share and marital-property details that follow it.
                    Regex xRegex = new Regex(@".*?(?=es titular)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    string xResult = xRegex.Match(linea).ToString();

                    if (xResult.Length > 0)
                    {
                        // Every holder is followed by ", "; the final two characters are cut off
                        // after the loop.
                        lTitulares = String.Format("{0}{1}, ", lTitulares, xResult);
                    }
                }

                //Cuando no encuentra "es titular" en el string que le ha entrado, obtiene el titular que se encuentra en el medio de esta manera:
                //": de [titular] [...] a favor de su sociedad conyugal."
                if(lTitulares.Length == 0)
                {
                    // Fallback wording with holders joined by " y ": ": A y B a favor de su
                    // sociedad conyugal" gives "A, B". With no match the empty result still adds
                    // ", ", which the cut below reduces to "".
                    string lCadena = pText.Replace('\n',' ');
                    Regex xRegex = new Regex(@"(?<=:).*?(?=a favor de su sociedad)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    string xResult = xRegex.Match(lCadena).ToString();
                    var lTituTemp = xResult.Split(new[] { " y " }, StringSplitOptions.None);
                    foreach (var Titu in lTituTemp)
                    {
                        lTitulares = String.Format("{0}{1}, ", lTitulares, Titu.Trim());
                    }
                }

                // Quitamos la última coma
                if (lTitulares.Length > 0)
                    lTitulares = lTitulares.Substring(0, lTitulares.Length - 2);

                return lTitulares.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Extrae la fecha del titulo de propiedad
        /// </summary>
        /// <param name="pText">El bloque de la titularidad</param>
        /// <returns>La fecha</returns>
        private string ObtenerFecha(string pText)
        {
            try
            {
                // Matches a day of one or two digits, " de ", a month word of up to ten
                // characters, " de ", then a year written as a digit, any character and three
                // digits, such as "3 de marzo de 2.005". Only the first date in the block is
                // returned.
                Regex xRegex = new Regex(@"[0-9][0-9]? de \b.{0,10}\b de [0-9].[0-9]{3}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Extrae el notario del titulo de propiedad
        /// </summary>
        /// <param name="pText">El bloque de la titularidad</param>
        /// <returns>El nombre del notario</returns>
        private string ObtenerNotario(string pText)
        {
            try
            {
                // The value starts after "por el notario de <place>, " and runs lazily to the
                // first ".", ";" or ",", so "por el notario de [lugar], [nombre], el día" gives
                // "[nombre]".
                Regex xRegex = new Regex(@"(?<=por el notario de \b.*\b, ).*?(?=[.;,])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extrae el titulo del titulo de propiedad
        /// </summary>
        /// <param name="pText">El bloque de la titularidad</param>
        /// <returns>El nombre del titulo</returns>
        private string ObtenerTitulo(string pText)
        {
            try
            {
                // Takes the text between a "por " and the next " en escritura autorizada", so
                // "adquirida por compraventa en escritura autorizada" gives "compraventa".
                Regex xRegex = new Regex(@"(?<=por ).*?(?= en escritura autorizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();

                if(xResult.Length == 0)
                {
                    // When no "por " comes before the phrase, the greedy fallback returns
                    // everything from the start of the block to the last " en escritura
                    // autorizada".
                    xRegex = new Regex(@".*(?= en escritura autorizada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                }
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Extrae el bloque correspondiente a los datos registrales
        /// </summary>
        /// <param name="pText">Nota simple</param>
        /// <returns>Bloque con los datos registrales</returns>
        private string ObtenerBloqueDatosRegistrales(string pText)
        {
            try
            {
                // Newlines are flattened before the match, so the greedy .* spans the whole block
                // from "DATOS REGISTRALES:" to the last "DESCRIPCIÓN" even without Singleline.
                Regex xRegex = new Regex(@"(?<=DATOS REGISTRALES:).*(?=DESCRIPCIÓN)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Extrae el número de finca del bloque de datos registrales
        /// </summary>
        /// <param name="pText">El bloque de los datos registrales</param>
        /// <returns>El número de finca</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            try
            {
                // Greedy to the last " obrante", so "Finca número 1234 obrante" gives "1234".
                Regex xRegex = new Regex(@"(?<=Finca número ).*(?= obrante)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Extrae el folio del bloque de datos registrales
        /// </summary>
        /// <param name="pText">El bloque de los datos registrales</param>
        /// <returns>Un string con el número de folio</returns>
        private string ObtenerFolio(string pText)
        {
            try
            {
                // These three patterns expect the order "Tomo: X Libro: Y Folio: Z Inscripción",
                // each value ending at the next label. "Tomo: 10 Libro: 20 Folio: 30 Inscripción:
                // 1ª" gives Folio "30", Tomo "10" and Libro "20".
                Regex xRegex = new Regex(@"(?<=Folio: ).*(?= Inscripción)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string xResult = xRegex.Match(pText).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Extrae el tomo del bloque de datos registrales
        /// </summary>
        /// <param name="pText">El bloque de los datos registrales</param>
        /// <returns>Un string con el número de tomo</returns>
        private string ObtenerTomo(string pText)
        {
            try
            {
                Regex xRegex = new Regex(@"(?<=Tomo: ).*(?= Libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string xResult = xRegex.Match(pText).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Extrae el libro del bloque de datos registrales
        /// </summary>
        /// <param name="pText">El bloque de los datos registrales</param>
        /// <returns>Un string con el número del libro</returns>
        private string ObtenerLibro(string pText)
        {
            try
            {
                Regex xRegex = new Regex(@"(?<=Libro: ).*(?= Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                string xResult = xRegex.Match(pText).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Extrae la información relativa a las cargas de la nota simple
        /// </summary>
        /// <param name="pText">La nota simple entera</param>
        /// <returns>Un string con la información de las cargas</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            try
            {
                // The block runs from the first "CARGAS" to the last "DOCUMENTOS PENDIENTES",
                // case-insensitive and across lines.
                Regex xRegex = new Regex(@"(?<=CARGAS).*(?=DOCUMENTOS PENDIENTES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText).ToString();

                if (xResult.Length > 0)
                {
                    // The no-charges sentence is tested on an upper-cased copy and turns the whole
                    // block into the FincaLibreCargas sentinel that ExtraerCargas checks for.
                    if (xResult.ToUpper().Contains("NO TIENE CARGAS VIGENTES"))
                        return FincaLibreCargas;
                    else
                        return xResult;
                }
                else
                {
                    return DatoNoHallado;
                }
            }
            catch (Exception ex)
            {
                return String.Empty;
            }
        }
         
        /// <summary>
        /// Obtiene los datos de las cargas de la finca
        /// </summary>
        /// <param name="pText">Texto que contiene los datos</param>
        /// <returns>Una Lista de tipo Cargas con los datos de las cargas</returns>
        private List<Cargas> ObtenerCargas(string pText)
        {
            try
            {
                // Gathers raw charge texts from two sections of the block, then turns each
                // non-empty one into a Cargas object.
                List<String> lCargas = new List<string>();

                /* Primer caso de carga: POR SU PROCEDENCIA */
                Regex xRegex = new Regex(@"(?<=\nPor su procedencia:\n).*?(?=(\nPor sí mismas:\n|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // The section runs from the "Por su procedencia:" line to the "Por sí mismas:"
                // line, or to the end of the block. With no such section the split below yields no
                // pieces.
                string lBloque = xRegex.Match(pText).ToString();
                string[] lSeparadorDePorOtroString = { "De PROCEDENCIA por OTROS.\n" };
                List<String> lNuevasCargas = lBloque.Split(lSeparadorDePorOtroString, StringSplitOptions.RemoveEmptyEntries).ToList(); //primero lo separamos por cargas que se llaman "######## De PROCEDENCIA por OTROS. ########" para que solo haya una de ellas, y además que no figure en el result

                lCargas = lCargas.Concat(lNuevasCargas).ToList();

                // A single piece may still hold several charges, each starting with "SE HALLA".
                if (lCargas.Count == 1)
                {
                    // The prepended newline lets a charge at the very start of the piece satisfy
                    // the \n lookbehind below.
                    string lTemp = String.Format("\n{0}", lCargas.First());
                    // Removing "SE HALLA" shortens the text by 8 characters per occurrence, so a
                    // difference above 8 means at least two occurrences, which justifies
                    // re-splitting.
                    if (lTemp.Length - lTemp.ToUpper().Replace("SE HALLA", "").Length > 8)
                    {
                        lCargas.Clear();

                        // Each match starts at a line beginning with "SE HALLA" (optionally after
                        // one space) and runs lazily to the next such line or to the end of the
                        // text.
                        xRegex = new Regex(@"(?<=\n|\n )(SE HALLA).*?(?=\n(SE HALLA)|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                        for (Match m = xRegex.Match(lTemp); m.Success; m = m.NextMatch())
                        {
                            String lResult = m.ToString();
                            lCargas.Add(lResult);
                        }
                    }
                }

                /* Segundo caso de carga: POR SÍ MISMAS */

                Regex lRegex2 = new Regex(@"(?<=\nPor sí mismas:).*", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                // Everything after the "Por sí mismas:" label to the end of the block forms the
                // second section.
                string lBloque2 = lRegex2.Match(pText).ToString();

                // The keywords that open a charge line; they contain no regex metacharacters, so
                // they are joined into the alternation without escaping.
                string[] lCadenasSeparaCargas = { "GRAVADA", "SE HALLA", "HIPOTECA CONSTITUIDA", "LA HIPOTECA OBJETO", "ESTA FINCA GOZA" };
                string lSeparador = "";
                foreach (string cadena in lCadenasSeparaCargas)
                    lSeparador = String.Format("{0}{1}|", lSeparador, cadena);
                // Drops the trailing "|" added by the loop, giving "GRAVADA|SE HALLA|HIPOTECA
                // CONSTITUIDA|LA HIPOTECA OBJETO|ESTA FINCA GOZA".
                lSeparador = lSeparador.Substring(0, lSeparador.Length - 1);

                // Each charge starts on a line beginning with one of the keywords and ends just
                // before the next such line. Text before the first keyword line is not collected.
                Regex lRegex3 = new Regex(String.Format(@"(?<=\n|\n )({0}).*?(?=\n({0})|$)", lSeparador), RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                for (Match m = lRegex3.Match(lBloque2); m.Success; m = m.NextMatch())
                {
                    String lResult = m.ToString();
                    lCargas.Add(lResult);
                }

                List<Cargas> lListaCargas = new List<Cargas>();

                foreach (string carga in lCargas)
                {
                    string lCarga = carga.Trim();

                    // Empty pieces and the base-class "no charges registered" text, compared
                    // case-insensitively, are skipped.
                    if (lCarga.Length > 0 && !lCarga.ToUpper().Equals(UtilesProcesarNotas.NoHayCargasRegistradas.ToUpper()))
                    {
                        Cargas Carga = new Cargas();
                        // Any occurrence of "HIPOTECA" anywhere in the charge marks it as a
                        // mortgage.
                        Carga.Hipoteca = lCarga.ToUpper().Contains("HIPOTECA");
                        Carga.Titulo = ObtenerTituloCarga(lCarga);
                        Carga.Notario = ObtenerNotarioCarga(lCarga);
                        Carga.Entidad = ObtenerBancoCarga(lCarga);
                        Carga.FechaEscritura = ObtenerFechaEscrituraCarga(lCarga);
                        Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(lCarga);
                        Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(lCarga);
                        Carga.Capital = ObtenerCapitalCarga(lCarga);
                        Carga.Costas = ObtenerCostasCarga(lCarga);
                        Carga.NumeroInscripcion = ObtenerNumeroInscripcion(lCarga);
                        // The stored description is the whole charge on one line, with both CR and
                        // LF turned into spaces.
                        Carga.Descripcion = lCarga.Replace('\n', ' ').Replace('\r', ' ');

                        lListaCargas.Add(Carga);
                    }
                }
                return lListaCargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene el titulo correspondiente a la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con el titulo si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // Returns the first entry of the inherited DefinicionTitulos that appears in the
                // charge, compared case-insensitively and returned in upper case; the list order
                // decides when several match, and null is returned when none does.
                string lTitulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return lTitulo;
            }
            catch (Exception ex)
            {
                return "Error al obtener el título.";
            }
        }

        /// <summary>
        /// Obtiene el notario correspondiente a la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con el nombre del notario si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // The value starts after the first word-ending space that follows "notario de "
                // and runs lazily to the first ".", ",", ";" or "-", so "notario de Lugar don
                // Nombre, el día" gives "don Nombre".
                Regex xRegex = new Regex(@"(?<=notario de \b.*\b ).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Obtiene la entidad bancaria correspondiente a la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con el nombre de la entidad bancaria si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                //A veces viene entre comillas antes y después del nombre del banco en la nota simple
                pText = pText.Replace('"', '#');

                // The name must start right after "#", "," or a space with one of a fixed list of
                // entity prefixes, and it ends at the next "#" or comma. With the quotes turned
                // into "#", a quoted name such as "CAJA X" comes out without its quotes.
                Regex xRegex = new Regex(@"(?<=[#, ])(BANCO|CAJA|GARRILIX|BANKINTER|DEUTSCHE|BANBRIVETRO|INSTITUT).*?(?=[#,])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult;
            }
            catch (Exception ex)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtiene la fecha de la escritura correspondiente a la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con la fecha de la escritura si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The date ends at the first comma, semicolon, period or hyphen, so "escritura
                // otorgada el 3 de marzo de 2005, ante" gives "3 de marzo de 2005".
                Regex xRegex = new Regex(@"(?<=escritura otorgada el ).*?(?=[,;.-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene la fecha de la inscripción correspondiente a la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con la fecha de la inscripción si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                // The value is whatever follows the first "fecha" after "inscripción", up to
                // punctuation; "inscripción 5ª de fecha 10 de abril de 2006, " gives "10 de abril
                // de 2006".
                Regex xRegex = new Regex(@"(?<=inscripción.*?fecha).*?(?=[,.;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene la fecha de vencimiento correspondiente a la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con la fecha de vencimiento si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // The value starts after a "día" or "dia" that follows one of the trigger words,
                // so "con vencimiento el día 1 de junio de 2030, " gives "1 de junio de 2030".
                Regex xRegex = new Regex(@"(?<=(vencimiento|plazo|hasta el|siendo).*?d[íi]a).*?(?=[.,;-])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtiene la cantidad del capital concedida de la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con la cantidad del capital si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            try
            {
                // Two lookbehinds must both hold: "préstamo" somewhere earlier, and "de" or "por"
                // right before the value. The value runs lazily to "euros", so "préstamo de
                // 100.000 euros" gives "100.000".
                Regex xRegex = new Regex(@"(?<=préstamo.*)(?<=de|por).*?(?=euros)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el capital";
            }
        }

        /// <summary>
        /// Obtiene las cantidad de euros para las costas de la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con la cantidad de euros para las costas si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerCostasCarga(string pText)
        {
            try
            {
                // RightToLeft makes the engine search from the end of the text, so the amount
                // returned belongs to the costs phrase closest to the end; "de 15.000 euros para
                // costas" gives "15.000".
                Regex xRegex = new Regex(@"(?<=de|por).*?(?=euros para costas|euros, para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el capital";
            }
        }

        /// <summary>
        /// Obtiene el número de la inscripción correspondiente a la carga de la finca
        /// </summary>
        /// <param name="pText">El texto de la carga</param>
        /// <returns>Un string con el número de la carga si se ha encontrado, si se produce una excepción se devuelve un error</returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                // The digits immediately before "ª" after "inscripción" are taken, so "inscripción
                // 3ª" gives "3". Because the class allows zero digits, a "ª" with no number before
                // it yields an empty string.
                Regex xRegex = new Regex(@"(?<=inscripción.*?)[0-9]*(?=ª)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string xResult = xRegex.Match(pText.Replace('\n', ' ')).ToString();
                return xResult.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el número de inscripción";
            }
        }
    }
}
