/*
 * Turns the plain text of a land-registry simple note into structured fields on a NotaSimple:
 * pending diary entries, property description and identifiers, ownership details and a list of
 * charges. Procesar is the entry point and runs four extraction steps over pNota.TextoCompleto.
 * Each step cuts a block between known headings and passes that block, or the whole text, to small
 * Obtener routines. These find a label with IndexOf, take the text up to the next delimiter and
 * trim it. Ownership must be extracted before charges, because the charges step reads the owner
 * notary stored in pNota.Titularidad. Every Obtener routine except CargaEsHipoteca catches any
 * exception and returns an error text or empty value instead, so one unreadable field never stops
 * the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase que define las rutinas para procesar las notas simples de Alicante 5.
    /// </summary>
    public class IJAlicante5 : UtilesProcesarNotas
    {
        /// <summary>
        /// Rutina de procesamiento para las notas simples de Alicante 5.
        /// </summary>
        /// <param name="pNota">Nota simple a procesar.</param>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The first two steps read only TextoCompleto and nothing written by the other steps,
            // so their results do not depend on the rest of the sequence.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // ExtraerTitularidades must come before this call. It replaces pNota.Titularidad with
            // a new object and fills its Notario, and ExtraerCargas receives that value as the
            // list of known notary names it falls back on when a charge names no notary in any of
            // its other patterns.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The note is changed in place and the same instance is returned, so a caller may
            // either use the return value or keep its own reference.
            return pNota;
        }

        /// <summary>
        /// Rutina de procesamiento para las notas simples de Alicante 5.
        /// </summary>
        /// <param name="pNota">Nota simple a procesar.</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The ownership block is the text between the TITULARIDADES heading and the charges
            // heading. When those headings are missing or the cut fails, the block is an empty
            // string. Every reader below then gets empty text, and for folio, tomo and libro that
            // empty result triggers the whole-note retry.
            string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A fresh Titularidad replaces whatever the note held, so a second call never mixes
            // old and new values, and the object ExtraerCargas reads always exists after this
            // line.
            pNota.Titularidad = new Titularidad();

            pNota.Titularidad.Bloque = bloqueTitularidades;
            // Titulares, Fecha, Notario and Titulo are read from the block only and have no
            // whole-note fallback. The notary string built here joins several names with " , ",
            // the separator ObtenerNotarioCarga later splits on.
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);
            // Folio, tomo and libro each get a second chance: if the block gives DatoNoHallado or
            // an empty string, the same routine runs over the whole note. Those routines take the
            // last occurrence of their keyword, so over the whole note the last mention anywhere
            // wins. An error text such as "Error" is neither empty nor DatoNoHallado, so it is
            // kept and no retry happens.
            pNota.Titularidad.Folio = this.ObtenerFolio(bloqueTitularidades);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = this.ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Rutina de procesamiento para las notas simples de Alicante 5.
        /// </summary>
        /// <param name="pNota">Nota simple a procesar.</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A new DatosFinca always replaces the previous one before any field is filled, so
            // fields that no pattern finds come out empty rather than stale.
            pNota.DatosFinca = new DatosFinca();

            // The description is the text between the DESCRIPCION and TITULARIDADES headings, and
            // it is computed first for a reason. The address, coefficient, IDUFIR and cadastral
            // reference readers search this narrower text before the whole note. Searching it
            // first means matches from later sections, such as addresses or quotas inside the
            // charges, are taken only when the description yields nothing.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Built area is always read from the whole note; there is no description-first step
            // and no retry for this field.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The retry happens only on an empty string. The error texts returned by the readers'
            // catch blocks are non-empty, so a failure while reading the description is stored as
            // it is rather than retried on the whole note.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);

            // Finca number and section are read from the whole note only, with no narrower first
            // attempt.
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);

            // The same description-first rule as the address: only an empty coefficient leads to a
            // search of the whole note, and a DatoMultiple result from the description is kept.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);

            // IDUFIR and cadastral reference use regular expressions. A failed match leaves an
            // empty string, which is exactly the value that triggers the whole-note retry below.
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Rutina de procesamiento para las notas simples de Alicante 5.
        /// </summary>
        /// <param name="pNota">Nota simple a procesar.</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The mixed-case subheadings "Cargas de procedencia" and "Cargas propias" are removed
            // before any comparison or split. Replace is case-sensitive, so the upper-case
            // headings that SepararBloqueCargas looks for, such as "CARGAS PROPIAS" and "CARGAS DE
            // PROCEDENCIA", survive this step and still steer the split.
            string bloqueCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            // The whole block is kept on the note even when it is later split, so the raw text
            // stays available next to the parsed charges.
            pNota.BloqueCompletoCargas = bloqueCargas;
            // Cargas is always a new list after this point, never null, even when the method
            // returns early below.
            pNota.Cargas = new List<Cargas>();
            // A block equal to DatoNoHallado becomes a single placeholder charge whose text fields
            // all hold DatoNoHallado. A consumer can then tell "charges not found" apart from "no
            // charges", which leaves the list empty. Hipoteca keeps its default false and the
            // amount and maturity fields are left unset.
            if (bloqueCargas == DatoNoHallado)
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
                return;
            }
            else if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
                // A note declared free of charges ends with an empty list. FincaLibreCargas is
                // what ObtenerBloqueCargas returns for a "Libre de cargas" line and is compared
                // exactly. NoHayCargasRegistradas is compared after upper-casing both sides, so
                // its case in the note does not matter.
                return;
            }

            // One string per charge. When splitting fails it returns an empty list, and the note
            // then simply gets no charges rather than an error entry.
            List<string> listaBloquesCargas = this.SepararBloqueCargas(bloqueCargas);

            foreach (string bc in listaBloquesCargas)
            {
                // Each field is read independently from the same charge text, so a failure in one
                // reader only puts that reader's error text in its own field. Descripcion is the
                // charge text with every line break turned into a space. The owner notary string
                // lets ObtenerNotarioCarga pick a known name when the charge matches none of its
                // own notary patterns.
                pNota.Cargas.Add(new Cargas()
                {
                    Hipoteca = this.CargaEsHipoteca(bc),
                    Titulo = this.ObtenerTituloCarga(bc),
                    Notario = this.ObtenerNotarioCarga(bc, pNotarioTitular),
                    Entidad = this.ObtenerBancoCarga(bc),
                    FechaEscritura = this.ObtenerFechaEscrituraCarga(bc),
                    FechaInscripcion = this.ObtenerFechaInscripcionCarga(bc),
                    FechaVencimiento = this.ObtenerFechaVencimientoCarga(bc),
                    Descripcion = bc.Replace("\n", " ").Replace("\r", " "),
                    Capital = this.ObtenerCapitalCarga(bc),
                    Costas = this.ObtenerCostasCarga(bc),
                    NumeroInscripcion = this.ObtenerNumInscripcion(bc)
                });
            }
        }

        /// <summary>
        /// Rutina de procesamiento para las notas simples de Alicante 5.
        /// </summary>
        /// <param name="pNota">Nota simple a procesar.</param>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // A thin wrapper. The reader puts DatoNoHallado in place of an empty result and
            // returns an error text on failure.
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Métodos Privados

        /// <summary>
        /// Rutina que obtiene el número de la finca.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Número de la finca.</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Stays empty when none of the four layouts below is found; ExtraerDatosFinca has no
            // fallback for this field.
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;

                //alicante 5 (SIMA)
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    // The number runs from just after "Finca Nº " to the next space, e.g. "Finca
                    // Nº 4521 de Villa" gives "4521". With no space after the marker the length is
                    // negative, Substring throws and the catch returns the error text.
                    posicion = pText.IndexOf("Finca Nº ");
                    posicion = posicion + "Finca Nº ".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }

                //alicante 5 (WEB)
                else if (pText.IndexOf("Nº:") != -1)
                {
                    // The number runs to the end of the line after "Nº:", so anything else on that
                    // line, such as an IDUFIR or a section mention, is still attached and is cut
                    // off below.
                    posicion = pText.IndexOf("Nº:");
                    posicion = posicion + "Nº:".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();

                    // Values longer than six characters are trimmed at the first of "IDUFIR", "de
                    // la sección", a period or a line break, tried in that order. Values ending in
                    // "BIS" are left alone so the suffix is kept. E.g. "4521 de la sección 2ª"
                    // becomes "4521 ", and the final trim gives "4521".
                    if (resultado.Length > 6 && !resultado.EndsWith("BIS"))
                    {
                        if (resultado.IndexOf("IDUFIR") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("IDUFIR"));

                        else if (resultado.IndexOf("de la sección") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("de la sección"));

                        else if (resultado.IndexOf(".") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("."));

                        else if (resultado.IndexOf("\n") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("\n"));
                    }
                    //Si el número es demasiado largo, coger hasta el primer espacio.
                    if (resultado.Length > LongitudMaximaNumFinca)
                    {
                        // A value still longer than LongitudMaximaNumFinca is cut at its first
                        // space; with no space it is left as it is.
                        posicionFinal = resultado.IndexOf(" ");
                        if (posicionFinal != -1)
                            resultado = resultado.Substring(0, posicionFinal);
                    }
                }

                //alicante 5 (ES)
                else if (pText.IndexOf("Finca:") != -1)
                {
                    // Here the number ends at the next space. If that text is not a whole number,
                    // the end moves to the next line break instead, and with none posicionFinal
                    // becomes 0 and nothing is taken. E.g. "Finca: 789 de" parses "789", while
                    // "Finca: 789/B\nTomo 10" fails the parse on "789/B\nTomo" and takes "789/B".
                    posicion = pText.IndexOf("Finca: ");
                    posicion = posicion + "Finca: ".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    long numero;
                    if (!Int64.TryParse(pText.Substring(posicion, posicionFinal - posicion), out numero))
                    {
                        posicionFinal = 0;
                        if (pText.IndexOf("\n", posicion) != -1)
                        {
                            posicionFinal = pText.IndexOf("\n", posicion);
                        }
                    }
                    // posicionFinal is 0 only when the parse failed and no line break follows; the
                    // value then stays empty.
                    if (posicionFinal != 0)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Finca :") != -1)
                {
                    // Variant with a space before the colon. The number ends at the line break, or
                    // earlier at " de" on that same line; e.g. "Finca : 555 de Villa\n" gives "
                    // 555", trimmed to "555".
                    posicion = pText.IndexOf("Finca :");
                    posicion = posicion + "Finca :".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    if (posicionFinal != -1 && pText.IndexOf(" de", posicion, posicionFinal - posicion) != -1)
                        posicionFinal = pText.IndexOf(" de", posicion, posicionFinal - posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }

                // Both ends are trimmed, so spaces left over from the marker lengths above do not
                // reach the caller.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is non-empty and NFinca has no fallback, so it is stored as the
                // finca number.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Rutina que obtiene la direccion de la finca.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Direccion de la finca.</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Left empty when no pattern matches; ExtraerDatosFinca treats empty as the signal to
            // retry over the whole note. The patterns below are tried strictly in order, and the
            // first whose marker is present decides, even if its cut then fails.
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal, posicionFinalPunto;

                //Página Web
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Web layout: the street runs from after "Vía Pública:" to the end of the
                    // line. When the text has no line break, the end is "Referencia Catastral:",
                    // or an earlier "Situación:". The marker is matched with its trailing space
                    // but skipped without it, and Trim removes the leftover space.
                    posicion = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Vía Pública:".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    if (posicionFinal == -1 && pText.IndexOf("Referencia Catastral:", posicion) != -1)
                    {
                        posicionFinal = pText.IndexOf("Referencia Catastral:", posicion);
                        if (pText.IndexOf("Situación:", posicion) != -1 && posicionFinal > pText.IndexOf("Situación:", posicion))
                            posicionFinal = pText.IndexOf("Situación:", posicion);
                    }
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // "Lindante:" layout: the address is everything from the label up to the next
                    // period.
                    posicion = pText.IndexOf("Lindante:");
                    posicion = posicion + "Lindante:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A street inside a sector description. The start is "sector" unless a "calle"
                    // or "Avenida" follows, in which case it moves there. The end starts as the
                    // next comma after "sector", and the next period is kept as an alternative
                    // end.
                    posicion = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(",", posicion);
                    posicionFinalPunto = pText.IndexOf(".", posicion);
                    if (pText.IndexOf("calle", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicion = pText.IndexOf("calle", posicion, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicion = pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase);
                    // House numbers keep the street intact. With " números A y B" the end moves
                    // past the "y" to the following comma, and with " número A" it moves to the
                    // comma after the number. E.g. "calle Mayor, números 3 y 5, planta" gives
                    // "calle Mayor, números 3 y 5".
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
                    // When a period comes before the comma end, the period is used. Nothing is
                    // taken unless a comma end was found. Then "SUPERFICIE" and everything after
                    // it is dropped, and Windows line breaks become spaces.
                    if (posicionFinalPunto < posicionFinal && posicionFinalPunto != -1)
                        resultado = pText.Substring(posicion, posicionFinalPunto - posicion);
                    else if (posicionFinal != -1)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    if (resultado.IndexOf("SUPERFICIE") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf("SUPERFICIE"));
                    resultado = resultado.Replace("\r\n", " ");
                }

                //Página PDF
                else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                {
                    // PDF layout: needs both "Localización:" and "Ref.Catastral:". The address is
                    // what lies between them, cut earlier at "NºOrden:" when that label comes
                    // first.
                    posicion = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Localización:".Length;
                    posicionFinal = pText.IndexOf("Ref.Catastral:", posicion);
                    if (pText.IndexOf("NºOrden:") != -1 && posicionFinal > pText.IndexOf("NºOrden:", posicion))
                        posicionFinal = pText.IndexOf("NºOrden:", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }

                //Por ahora no se puede evitar tanto código, pero hay que controlar que para URBANA no
                //salga la dirección correspondiente al apellido del abogado.
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "- Vivienda identificada como" layout: the text after "identificada como" up
                    // to the next ".-". Without ".-" nothing is taken, and the empty result leads
                    // to the whole-note retry.
                    posicion = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "identificada como".Length;
                    posicionFinal = pText.IndexOf(".-", posicion);
                    if (posicionFinal != -1)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                     (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                      && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // "Vivienda situada" is used only when "planta" is absent or first appears
                    // after it, so a floor mention earlier in the text sends the search to later
                    // branches. The address ends at ".-", otherwise at the next period, and is
                    // clipped at "Tiene una superficie " when that comes first.
                    posicion = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Vivienda situada ".Length;
                    posicionFinal = pText.IndexOf(".-", posicion);
                    if (posicionFinal == -1 && pText.IndexOf(".", posicion) != -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal != -1 && pText.IndexOf("Tiene una superficie ", posicion) != -1 && posicionFinal > pText.IndexOf("Tiene una superficie ", posicion))
                        posicionFinal = pText.IndexOf("Tiene una superficie ", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    // "Situada en" layout, skipped when the text holds the lowercase phrase
                    // "situada en la planta". The end is the next period unless that period
                    // belongs to an "AV." abbreviation, in which case it becomes " una
                    // superficie"; a nearer " una superficie" also wins. The start jumps ahead to
                    // "Avenida" when one follows.
                    posicion = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Situada en ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (pText.IndexOf("AV.", posicion) != -1 && pText.IndexOf("AV.", posicion) + "AV".Length == posicionFinal)
                        posicionFinal = -1;
                    if (posicionFinal == -1 || (posicionFinal != -1 && pText.IndexOf(" una superficie", posicion) != -1 && posicionFinal > pText.IndexOf(" una superficie", posicion)))
                        posicionFinal = pText.IndexOf(" una superficie", posicion);
                    if (pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicion = pText.IndexOf("Avenida", posicion, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    // Joining words are dropped and a trailing comma is removed; e.g. "AV. del Mar
                    // 4, con" becomes "AV. del Mar 4," and then "AV. del Mar 4".
                    resultado = resultado.Replace(" y", "");
                    resultado = resultado.Replace(" con", "");
                    if (resultado.EndsWith(","))
                        resultado = resultado.Remove(resultado.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1
                    && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                            (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1
                             && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // "señalada con" layout, skipped for parking spaces and, as with "Vivienda
                    // situada", when "planta" comes first. Since ".-" itself starts with a period,
                    // the end is in effect the first period after the marker.
                    posicion = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "señalada con ".Length;
                    posicionFinal = pText.IndexOf(".-", posicion);
                    if (posicionFinal == -1
                            || (posicionFinal != -1 && pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < posicionFinal))
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal != -1)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Urban horizontal-property layout. The start skips past the first period on
                    // the "URBANA:" line, such as the one after a "Número 5." lead. It also does
                    // so with no line break at all. The address then runs to "Número de Propiedad
                    // Horizontal:".
                    posicion = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    if (pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < pText.IndexOf("\n", posicion) || pText.IndexOf("\n", posicion) == -1)
                        posicion = pText.IndexOf(".", posicion) + 1;
                    posicionFinal = pText.IndexOf("Número de Propiedad Horizontal:", posicion, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Generic layout keyed on a floor mention. A street keyword is chosen in
                    // priority order, all case-insensitive. "calle" comes first if it precedes any
                    // "carretera", then "carretera" if it precedes any "polígono", then
                    // "polígono". After those come "avinguda" (only after "planta"), "avenida",
                    // "RONDA" and "PLAZA". Each keyword sets a comma end and a period end measured
                    // from itself.
                    posicion = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = -1;
                    posicionFinalPunto = -1;
                    Int32 posicionVia = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (posicionVia != -1
                          && (posicionVia < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posicionFinal = pText.IndexOf(",", posicionVia);
                        posicionFinalPunto = pText.IndexOf(".", posicionVia);

                        // The same house-number handling as in the sector case. It applies only
                        // when the first comma after "calle" is the one that opens ", números" or
                        // ", número", so a comma that ends the street name is left alone.
                        if (pText.IndexOf(", números", posicionVia) != -1 && posicionFinal == pText.IndexOf(", números", posicionVia))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", posicionVia) + ", números".Length) != -1)
                            {
                                posicionFinal = pText.IndexOf("y", pText.IndexOf(", números", posicionVia) + ", números".Length);
                                if (pText.IndexOf(",", posicionFinal) != -1)
                                    posicionFinal = pText.IndexOf(",", posicionFinal);
                            }
                        }

                        if (pText.IndexOf(", número", posicionVia) != -1 && posicionFinal == pText.IndexOf(", número", posicionVia))
                            posicionFinal = pText.IndexOf(",", pText.IndexOf(", número", posicionVia) + ", número".Length);
                    }
                    else
                    {
                        posicionVia = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (posicionVia != -1
                            && (posicionVia < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            posicionFinal = pText.IndexOf(",", posicionVia);
                            posicionFinalPunto = pText.IndexOf(".", posicionVia);
                        }
                        else
                        {
                            posicionVia = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (posicionVia != -1)
                            {
                                posicionFinal = pText.IndexOf(",", posicionVia);
                                posicionFinalPunto = pText.IndexOf(".", posicionVia);
                            }
                            else
                            {
                                posicionVia = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (posicionVia > posicion && posicionVia != -1)
                                {
                                    posicionFinal = pText.IndexOf(",", posicionVia);
                                    posicionFinalPunto = pText.IndexOf(".", posicionVia);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicionVia = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionVia != -1)
                                    {
                                        posicionFinal = pText.IndexOf(",", posicionVia);
                                        posicionFinalPunto = pText.IndexOf(".", posicionVia);
                                        if (pText.IndexOf(", número", posicionVia) != -1 && posicionFinal == pText.IndexOf(", número", posicionVia))
                                            posicionFinal = pText.IndexOf(",", pText.IndexOf(", número", posicionVia) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicionVia = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionVia != -1)
                                    {
                                        // "RONDA" addresses end at the following "Planta". When a
                                        // later "Puerta" follows, the end is extended to the end
                                        // of its line. Without "Planta" they end at the line
                                        // break.
                                        if (pText.IndexOf("Planta", posicionVia, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            posicionFinal = pText.IndexOf("Planta", posicionVia, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", posicionVia, StringComparison.CurrentCultureIgnoreCase) != -1 && posicionFinal != -1
                                                && pText.IndexOf("Puerta", posicionVia, StringComparison.CurrentCultureIgnoreCase) > posicionFinal)
                                            {
                                                posicionFinal = pText.IndexOf("Puerta", posicionVia, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", posicionFinal) != -1)
                                                    posicionFinal = pText.IndexOf("\n", posicionFinal);
                                            }
                                        }
                                        else
                                            posicionFinal = pText.IndexOf("\n", posicionVia, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // "PLAZA" addresses end at the next period, with no comma end.
                                    posicionVia = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posicionVia != -1)
                                        posicionFinal = pText.IndexOf(".", posicionVia, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }

                    // Without any keyword the address is the text from "planta" to the next
                    // period. A keyword before "planta" moves the start back to it, so the street
                    // precedes the floor. A keyword after "planta" leaves the start at "planta",
                    // so the floor precedes the street.
                    if (posicionVia == -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    else if (posicionVia < posicion)
                        posicion = posicionVia;

                    // The earlier of the period and comma ends wins. When neither exists the
                    // result is DatoNoHallado, not empty, so ExtraerDatosFinca does not retry over
                    // the whole note.
                    if (posicionFinalPunto < posicionFinal && posicionFinalPunto != -1)
                        resultado = pText.Substring(posicion, posicionFinalPunto - posicion).Replace("\r\n", " ");
                    else if (posicionFinal != -1)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    else
                        resultado = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "calle" without any floor mention. The end is the earlier of the next period
                    // and next comma. With no period at all it falls back to the word after
                    // "número ". A comma that opens ", número" is skipped to the comma after the
                    // number; that check searches from the start of the whole text, not from
                    // "calle".
                    posicion = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(".", posicion);
                    posicionFinalPunto = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1 && pText.IndexOf("número ", posicion) != -1)
                    {
                        posicionFinal = pText.IndexOf("número ", posicion);
                        if (pText.IndexOf(" ", posicionFinal + "número ".Length) != -1)
                            posicionFinal = pText.IndexOf(" ", posicionFinal + "número ".Length);
                    }
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == posicionFinalPunto)
                        posicionFinalPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                    if (posicionFinalPunto < posicionFinal && posicionFinalPunto != -1)
                        resultado = pText.Substring(posicion, posicionFinalPunto - posicion).Replace("\r\n", " ");
                    else
                    {
                        // If the span up to the period crosses a line break, it is cut at the
                        // break. The result is then emptied when "domicilio profesional" appears
                        // after "CARGAS DE LA FINCA"; an empty result from the description
                        // triggers the whole-note retry.
                        if (pText.Substring(posicion, posicionFinal - posicion).Contains("\n"))
                            posicionFinal = pText.IndexOf("\n", posicion);

                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            resultado = "";
                    }
                }

                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // Catches "Vía Pública:" when it is not followed by a space, since the first
                    // branch already took the spaced form in any case; the value runs to the line
                    // break.
                    posicion = pText.IndexOf("Vía Pública:");
                    posicion = posicion + "Vía Pública:".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "carrer": up to the next comma, or the line break if that comes
                    // first, trimmed.
                    posicion = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (pText.Substring(posicion, posicionFinal - posicion).Contains("\n"))
                        posicionFinal = pText.IndexOf("\n", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // "acceso por el " layout: the text from just after the marker to the next
                    // comma, with Windows line breaks turned into spaces.
                    posicion = pText.IndexOf("acceso por el ");
                    posicion = posicion + "acesso por el ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "carretera" and "Local" layouts: the end is the next period when it comes
                    // before the next comma, otherwise the comma.
                    posicion = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(".", posicion);
                    posicionFinalPunto = pText.IndexOf(",", posicion);
                    if (posicionFinal != -1 && posicionFinal < posicionFinalPunto)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    else
                        resultado = pText.Substring(posicion, posicionFinalPunto - posicion).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal = pText.IndexOf(".", posicion);
                    posicionFinalPunto = pText.IndexOf(",", posicion);
                    if (posicionFinal != -1 && posicionFinal < posicionFinalPunto)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\r\n", " ");
                    else
                        resultado = pText.Substring(posicion, posicionFinalPunto - posicion).Replace("\r\n", " ");
                }


                // Whatever pattern produced the result, any text from a line starting with
                // "SUPERFICIE" onward is dropped.
                if (resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionFinal = resultado.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal != -1)
                        resultado = resultado.Substring(0, posicionFinal);
                }

                // All line-break forms become spaces so the address is a single line.
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This error text is non-empty, so when it comes from the description it is kept
                // and the whole note is not searched.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Rutina que obtiene la superficie de la finca.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>superficie de la finca.</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Left empty when no pattern matches; ExtraerDatosFinca stores it with no fallback.
            string resultado = "";
            try
            {
                // Line breaks are flattened first, so a marker split across lines still matches
                // and every value is single-line.
                pText = pText.Replace("\n", " ");

                Int32 posicion, posicionFinal;
                //Página Web
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "superficie construida de" is used only when it occurs exactly once; a
                    // second occurrence yields DatoMultiple. The value runs through "cuadrados",
                    // e.g. "superficie construida de noventa metros cuadrados, ..." gives "
                    // noventa metros cuadrados".
                    posicion = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        posicion = posicion + "superficie construida de".Length;
                        posicionFinal = pText.IndexOf("cuadrados", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicionFinal = posicionFinal + "cuadrados".Length;
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    }
                    else
                        resultado = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "superfície ": the value runs through "cuadrados" or, when absent,
                    // "quadrats". When neither word follows, -1 plus the word length gives an end
                    // before the start, Substring throws and the error text is returned.
                    posicion = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "superfície ".Length;
                    posicionFinal = pText.IndexOf("cuadrados", posicion, StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal == -1)
                    {
                        posicionFinal = pText.IndexOf("quadrats", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicionFinal = posicionFinal + "quadrats".Length;
                    }
                    else
                        posicionFinal = posicionFinal + "cuadrados".Length;
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Labelled forms stop before "cuadrados", e.g. "Superficies: Construida: 85,50
                    // metros cuadrados" gives "85,50 metros".
                    posicion = pText.IndexOf("Superficies: Construida:");
                    posicion = posicion + "Superficies: Construida:".Length;
                    posicionFinal = pText.IndexOf("cuadrados", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    posicion = pText.IndexOf("Construída:");
                    posicion = posicion + "Construída:".Length;
                    posicionFinal = pText.IndexOf("cuadrados", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lowercase "construida": the value runs through "cuadrados", and the start
                    // moves past a "de" that comes before that end. A leading comma is dropped.
                    // E.g. "construida, de 70 metros cuadrados" gives "70 metros cuadrados".
                    posicion = pText.IndexOf("construida");
                    posicion = posicion + "construida".Length;
                    posicionFinal = pText.IndexOf("cuadrados", posicion);
                    if (posicionFinal != -1)
                        posicionFinal = posicionFinal + "cuadrados".Length;
                    if (pText.IndexOf("de ", posicion) != -1 && pText.IndexOf("de ", posicion) < posicionFinal)
                        posicion = pText.IndexOf("de ", posicion) + "de".Length;
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (resultado.IndexOf(",") == 0)
                        resultado = resultado.Substring(1);
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Plain "superficie " is used only when "superficie" appears once in the
                        // note; otherwise DatoMultiple. The end is "CUADRADOS" in any case, moved
                        // back to an earlier period; without it "m²", "m2" or a comma.
                        // posicionFinal stays 0 when none is found, and nothing is taken. A
                        // semicolon cuts the value.
                        posicion = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                        if (posicion == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            posicion = posicion + "superficie ".Length;
                            posicionFinal = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", posicion) != -1)
                            {
                                posicionFinal = pText.ToUpper().IndexOf("CUADRADOS", posicion);
                                if (pText.IndexOf(".", posicion) < posicionFinal)
                                    posicionFinal = pText.IndexOf(".", posicion);
                                // Inside that branch a "de " before the end moves the start after
                                // it, e.g. "superficie de 95 metros cuadrados" gives "95 metros ".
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
                                resultado = pText.Substring(posicion, posicionFinal - posicion);
                            if (resultado.Contains(";"))
                                resultado = resultado.Substring(0, resultado.IndexOf(";"));
                        }
                        else
                            resultado = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // "EXTENSION:" label: the text up to "cuadrados", trimmed.
                        posicion = pText.IndexOf("EXTENSION:");
                        posicion = posicion + "EXTENSION:".Length;
                        posicionFinal = pText.IndexOf("cuadrados", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();

                    }
                }

                // Clean-up for every branch. The prefix tests use StartsWith but the removals use
                // Replace, so once the value starts with "aproximada " or "de ", every occurrence
                // of that text in the value is removed. "útil:" and all colons are dropped.
                resultado = resultado.Replace("\n", " ");
                if (resultado.StartsWith("aproximada "))
                    resultado = resultado.Replace("aproximada ", string.Empty);
                if (resultado.StartsWith("de "))
                    resultado = resultado.Replace("de ", string.Empty);
                resultado = resultado.Replace("útil:", "");
                resultado = resultado.Replace(":", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is stored as the surface.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between a line starting with DESCRIPCION and the next line starting
        /// with TITULARIDADES, flattened to one line, or an empty string when either heading is
        /// absent. When the heading line is exactly "DESCRIPCION DE LA FINCA", the whole line is
        /// skipped. Otherwise only the word is skipped, so anything after it on that line stays in
        /// the result.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCION") != -1 && pText.IndexOf("\nTITULARIDADES") != -1)
                {
                    int posicion = pText.IndexOf("\nDESCRIPCION");

                    if (pText.IndexOf("\nDESCRIPCION DE LA FINCA\n") != -1 && posicion == pText.IndexOf("\nDESCRIPCION DE LA FINCA\n"))
                        posicion += "\nDESCRIPCION DE LA FINCA\n".Length;
                    else
                        posicion += "\nDESCRIPCION".Length;

                    // TITULARIDADES must follow the start. If it occurs only earlier, the length
                    // is negative and the catch returns the error text. ExtraerDatosFinca then
                    // passes that text to the readers that search the description.
                    int posicionfinal = pText.IndexOf("\nTITULARIDADES", posicion);

                    resultado = pText.Substring(posicion, posicionfinal - posicion).Trim();
                }

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.TrimEnd().TrimStart();
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }

        }

        /// <summary>
        /// Rutina que obtiene el coeficiente de la finca.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Coeficiente de la Finca</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Left empty when no label matches, which in ExtraerDatosFinca leads to the whole-note
            // retry. Labels are tried in a fixed order and the first one present wins.
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;

                //HTML 10/12/2013
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Coeficiente:" in any case: the value runs up to the next period and is cut
                    // before "OBSERVACIONES". E.g. "Coeficiente: 3,25 OBSERVACIONES ninguna."
                    // gives "3,25".
                    posicion = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Coeficiente:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (resultado.Contains("OBSERVACIONES"))
                        resultado = resultado.Substring(0, resultado.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "General:" label: up to the next period.
                    posicion = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "General:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "cuota de " may be followed at once by "participación", which is skipped
                    // together with one more character. The text to the next period is then
                    // narrowed to what follows the last "del ". Failing that, it is narrowed to
                    // the last "de ", unless "de otro " occurs. E.g. "cuota de participación de
                    // 4,10 por ciento." gives "4,10 por ciento".
                    posicion = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "cuota de ".Length;
                    if (pText.IndexOf("participación", posicion, StringComparison.CurrentCultureIgnoreCase) != -1
                        && pText.IndexOf("participación", posicion, StringComparison.CurrentCultureIgnoreCase) == posicion)
                        posicion = pText.IndexOf("participación", posicion, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (resultado.IndexOf("del ") != -1)
                    {
                        posicion = resultado.LastIndexOf("del ");
                        posicion = posicion + "del ".Length;
                        resultado = resultado.Substring(posicion);
                    }
                    else if (resultado.LastIndexOf("de ") != -1 && resultado.LastIndexOf("de otro ") == -1)
                    {
                        posicion = resultado.LastIndexOf("de ");
                        posicion = posicion + "de ".Length;
                        resultado = resultado.Substring(posicion);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTA:" in any case; the skipped length is the same for both spellings. The
                    // value ends at the next period when that comes before the line break, when
                    // there is no line break, or when the break is under 15 characters after the
                    // label. Otherwise it ends at the break, or, with neither, at "por ciento" or
                    // a comma. E.g. "CUOTA:\n3,10 %.\n" gives "3,10 %".
                    posicion = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Cuota:".Length;
                    Int32 posicionPunto = pText.IndexOf(".", posicion);
                    Int32 posicionEnter = pText.IndexOf("\n", posicion);
                    if (posicionPunto != -1 && (posicionPunto < posicionEnter || posicionEnter == -1 || posicionEnter - posicion < 15))
                        resultado = pText.Substring(posicion, posicionPunto - posicion).Trim();
                    else
                    {
                        if (posicionEnter != -1)
                            resultado = pText.Substring(posicion, posicionEnter - posicion).Trim();
                        else if (pText.IndexOf(",", posicion) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", posicion) < pText.IndexOf("por ciento"))
                                resultado = pText.Substring(posicion, pText.IndexOf("por ciento", posicion) - posicion).Trim();
                            else
                                resultado = pText.Substring(posicion, pText.IndexOf(",", posicion) - posicion).Trim();
                        }
                    }
                    // Text after "por ciento" is dropped, and a value broken after "por" is
                    // completed with " ciento.". Anything from " Nro" or "REFERENCIA" on is
                    // removed.
                    if (resultado.IndexOf("por ciento") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf("por ciento") + "por ciento".Length);
                    if (resultado.EndsWith(" por"))
                        resultado = resultado + " ciento.";
                    if (resultado.IndexOf(" Nro") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf(" Nro"));
                    if (resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        resultado = resultado.Remove(resultado.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    posicion = pText.IndexOf("cuota del ");
                    posicion = posicion + "cuota del ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    // "COEFICIENTES:" takes everything from the label to the end of the text,
                    // flattened to one line.
                    posicion = pText.IndexOf("COEFICIENTES:");
                    posicion = posicion + "COEFICIENTES:".Length;
                    resultado = pText.Substring(posicion).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    // These labelled forms take the text from the end of the label to the next
                    // period.
                    posicion = pText.IndexOf("COEFICIENTE GENERAL:");
                    posicion = posicion + "COEFICIENTE GENERAL:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    posicion = pText.IndexOf("CUOTA GENERAL:");
                    posicion = posicion + "CUOTA GENERAL:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    posicion = pText.IndexOf("CUOTA GENERAL de");
                    posicion = posicion + "CUOTA GENERAL de".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    // Unlike the others, "COEFICIENTE GENERAL" without a colon keeps the label
                    // inside the value.
                    posicion = pText.IndexOf("COEFICIENTE GENERAL");
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    posicion = pText.IndexOf("CUOTAS: General: ");
                    posicion = posicion + "CUOTAS: General: ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    posicion = pText.IndexOf("QUOTES: General: ");
                    posicion = posicion + "QUOTES: General: ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    posicion = pText.IndexOf("Cuota ");
                    posicion = posicion + "Cuota ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTAS:" runs to the last "POR CIENTO." in the whole text, so several
                    // quotas end up in one value and are then caught by the multiple-value check
                    // below. Without that phrase it stops at the next period.
                    posicion = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "CUOTAS:".Length;
                    posicionFinal = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal != -1)
                        posicionFinal = posicionFinal + "POR CIENTO.".Length;
                    else if (posicionFinal == -1 && pText.IndexOf(".", posicion) != -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    posicion = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    posicion = posicion + "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    // A period within four characters of the label, as in a decimal such as
                    // "2.15", is skipped, and the value runs to the following period. E.g. "CUOTA
                    // GENERAL DEL EDIFICIO: 2.15 por ciento." gives "2.15 por ciento".
                    if (posicionFinal - posicion < 4)
                        posicionFinal = pText.IndexOf(".", posicionFinal + 1);

                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    posicion = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    posicion = posicion + "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                // Two or more "por ciento", or two or more "%", mean several quotas, and the value
                // becomes DatoMultiple.
                if (resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && resultado.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != resultado.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    resultado = DatoMultiple;
                else if (resultado.IndexOf("%") != -1 && resultado.IndexOf("%") != resultado.LastIndexOf("%"))
                    resultado = DatoMultiple;

                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\r", " ");
                resultado = resultado.Replace("\n", " ");
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Rutina que obtiene la sección de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Seccion de la Finca.</returns>
        private string ObtenerSeccion(string pText)
        {
            // Empty when no section label is found; ExtraerDatosFinca stores it without fallback.
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                // "SECC." runs to the next space, e.g. "SECC.2ª TOMO" gives "2ª".
                if (pText.IndexOf("SECC.") != -1)
                {
                    posicion = pText.IndexOf("SECC.");
                    posicion = posicion + "SECC.".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // For "ª Sección ", the text up to and including "ª" is cut and its last word
                    // is kept. E.g. "de la 3ª Sección de" gives " 3ª", trimmed to "3ª".
                    string texto = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    posicion = texto.LastIndexOf(" ");
                    resultado = texto.Substring(posicion);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // "Sección " is accepted only when a space, period or line break comes within
                    // four characters; e.g. "Sección 1 de" gives "1". A longer word before all
                    // three delimiters takes nothing when a line break follows further on.
                    posicion = pText.IndexOf("Sección ");
                    posicion += "Sección ".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    if (posicionFinal > posicion + 4)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal > posicion + 4)
                        posicionFinal = pText.IndexOf("\n", posicion);
                    if (posicionFinal <= posicion + 4)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "de la sección " in any case runs to the next "de", e.g. "de la sección
                    // segunda de Villa" gives "segunda".
                    posicion = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "de la sección ".Length;
                    posicionFinal = pText.IndexOf("de", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n");
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Rutina que obtiene el Idufir de la nota.
        /// </summary>
        /// <param name="pDatosFinca">Datos de finca a procesar.</param>
        /// <returns>Idufir de la Finca.</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";

            try
            {
                // The pattern matches digits only. The lookbehind requires a label: "IDUFIR",
                // optionally between hyphens; "Identificador Único de Finca(s) Registral(es)"; or
                // "Identificador Único de la finca", optionally with "(Floti)". An optional colon,
                // spaces, one line break and an opening parenthesis may follow. Each "(x|(?!x))"
                // pair makes x optional. The digits must be followed by whitespace, ")" or ".".
                // E.g. "IDUFIR: 12345678901234\n" gives "12345678901234"; a failed match has an
                // empty Value.
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Rutina que obtiene la referencia catastral de la nota.
        /// </summary>
        /// <param name="pDatosFinca">Texto a procesar.</param>
        /// <returns>Referencia Catastral de la Finca.</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";

            try
            {
                // The lookbehind accepts "Referencia catastral" in any case, including
                // "Referència"/"Referéncia" and "cadastral". Line breaks may sit between words,
                // and an optional "número", "núm" or "nº" and a colon may follow. The inline (?i)
                // applies only inside that group. The value is 14 to 50 upper-case letters or
                // digits, then ".", ",", ";", a line break, a capitalised word, one to five
                // numbers, or the end. E.g. "Referencia catastral: ABC123DEF45678." gives
                // "ABC123DEF45678".
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    resultado = m.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Rutina que obtiene el bloque de texto con las titularidades.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Bloque completo con las titularidades.</returns>
        /// <remarks>29/05/2013: Fs40 - Adaptar la nota actual de Alicante 5 para su correcto análisis.</remarks>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";

            try
            {
                // The block starts after a line that is exactly "TITULARIDADES". It ends at a line
                // starting "CARGAS VIGENTES", or, failing that, at a line "CARGAS", pulled earlier
                // to "SE HACE CONSTAR:". The end markers are searched in an upper-cased copy, so
                // their case in the note does not matter. If no end is found, the length is
                // negative and the catch runs.
                if (pText.IndexOf("\nTITULARIDADES\n") != -1)
                {
                    int posicion = pText.IndexOf("\nTITULARIDADES\n");
                    posicion = posicion + "\nTITULARIDADES\n".Length;
                    int posicionfinal = pText.ToUpperInvariant().IndexOf("\nCARGAS VIGENTES", posicion);
                    if (posicionfinal == -1 && pText.ToUpperInvariant().IndexOf("\nCARGAS\n", posicion) != -1)
                    {
                        posicionfinal = pText.ToUpperInvariant().IndexOf("\nCARGAS\n", posicion);
                        if (pText.IndexOf("\nSE HACE CONSTAR:", posicion) != -1 && pText.IndexOf("\nSE HACE CONSTAR:", posicion) < posicionfinal)
                            posicionfinal = pText.IndexOf("\nSE HACE CONSTAR:", posicion);
                    }

                    resultado = pText.Substring(posicion, posicionfinal - posicion);
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // This reader returns an empty string on failure, not an error text, so
                // ExtraerTitularidades falls through to the whole-note retries for folio, tomo and
                // libro.
                return string.Empty;
            }
        }

        /// <summary>
        /// Rutina que obtiene los titulares de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Nombre y DNI de los titulares.</returns>
        private string ObtenerTitulares(string pText)
        {
            string resultado = "";
            try
            {
                // Without any comma no titular is read and the result stays empty.
                if (pText.IndexOf(",") != -1)
                {
                    Int32 posicionInicial = 0;
                    Int32 posicionFinal = 0;
                    Boolean busquedaActiva = true;
                    while (busquedaActiva == true)
                    {
                        // Each titular runs from posicionInicial to the later of the next comma
                        // and the next "DNI/NIF"; when "DNI/NIF" is missing, the comma alone ends
                        // it.
                        posicionFinal = pText.IndexOf(",", posicionInicial);
                        if (posicionFinal < pText.IndexOf("DNI/NIF", posicionInicial))
                            posicionFinal = pText.IndexOf("DNI/NIF", posicionInicial);
                        if (posicionFinal != 0 && posicionFinal != -1)
                        {
                            // "y DON" and "y DOÑA" become separators, and joining words, hyphens,
                            // line breaks and honorifics are removed. E.g. "DON TITULAR UNO, con
                            // DNI/NIF" becomes "DON TITULAR UNO," and then " TITULAR UNO", once
                            // the trailing comma is dropped.
                            string titular = pText.Substring(posicionInicial, posicionFinal - posicionInicial).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            titular = titular.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            titular = titular.Replace("Doña", "").Replace("Don", "");
                            titular = titular.Replace("DOÑA", "").Replace("DON", "");

                            if (titular.EndsWith(","))
                                titular = titular.Substring(0, titular.Length - 1);

                            // A titular already contained in the result is not added again, and
                            // entries are joined with "; ".
                            if (!resultado.Contains(titular))
                                resultado = resultado + titular + "; ";
                            // When separadorC occurs after the current end, the next titular
                            // starts right after it.
                            Int32 posicionCorchete = pText.IndexOf(separadorC, posicionFinal);
                            if (posicionCorchete == -1)
                            {
                                // Otherwise the next titular is found from the identity labels.
                                // The search starts after the current "DNI/NIF", or "DNI/CIF" when
                                // no "DNI/NIF" exists, and needs another such label further on.
                                // The new start is after the nearer of "y " and ", ". With no
                                // further label the loop stops.
                                string posiDNI = (pText.IndexOf("DNI/NIF") != -1) ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(posiDNI) != -1)
                                {
                                    int posicionTitularSiguiente = pText.IndexOf(posiDNI, posicionInicial) + posiDNI.Length;
                                    if (pText.IndexOf(posiDNI, posicionTitularSiguiente) != -1)
                                    {
                                        posicionInicial = pText.IndexOf("y ", posicionTitularSiguiente);
                                        if (posicionInicial > pText.IndexOf(", ", posicionTitularSiguiente) || posicionInicial == -1)
                                            posicionInicial = pText.IndexOf(", ", posicionTitularSiguiente) + ", ".Length;
                                        else
                                            posicionInicial = posicionInicial + "y ".Length;
                                    }
                                    else
                                        busquedaActiva = false;
                                }
                                else
                                    busquedaActiva = false;
                            }
                            else
                                posicionInicial = posicionCorchete + separadorC.Length;
                        }
                        else
                            busquedaActiva = false;
                    }
                }

                // Final clean-up drops a trailing ";" or ",", and everything from "en cuanto a"
                // onward.
                resultado = resultado.TrimEnd().TrimStart();
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                if (resultado.EndsWith(","))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(","));
                if (resultado.IndexOf("en cuanto a") != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("en cuanto a"));
                return resultado;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Rutina que obtiene la fecha de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Fecha de la titularidad.</returns>
        private string ObtenerFecha(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                // Lowercase "fecha" is checked first, so the capitalised forms below are used only
                // when it is absent from the block.
                if (pText.IndexOf("fecha") != -1)
                {
                    posicion = 0;

                    while (pText.IndexOf("fecha", posicion) != -1)
                    {
                        // For each "fecha", the date ends at the next comma when it comes before
                        // the next period; otherwise it ends at the period.
                        posicion = pText.IndexOf("fecha", posicion);
                        posicion = posicion + "fecha".Length;
                        posicionFinal = 0;

                        Int32 posicionComa, posicionPunto;
                        posicionComa = pText.IndexOf(",", posicion);
                        posicionPunto = pText.IndexOf(".", posicion);
                        if (posicionComa != -1 && posicionComa < posicionPunto)
                        {
                            if (pText.IndexOf(",", posicion) != -1)
                                posicionFinal = pText.IndexOf(",", posicion);
                        }
                        else
                        {
                            if (pText.IndexOf(".", posicion) != -1)
                                posicionFinal = pText.IndexOf(".", posicion);
                            if (posicionFinal > posicion)
                            {
                                string fecha = pText.Substring(posicion, posicionFinal - posicion);
                                fecha = fecha.Replace("\n", " ");
                                // If the word before that period has at most one character, the
                                // period is taken as part of an abbreviation or initial. The end
                                // then moves to the following period, or space, and back to the
                                // comma after the first period when one follows.
                                if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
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

                        // Fragments already in the result, or containing "a favor de", are
                        // skipped, and the rest are joined with " , ". posicionFinal stays 0 when
                        // no delimiter is found, and nothing is added. Each pass starts after the
                        // previous "fecha", so the loop always ends.
                        if (posicionFinal != 0
                            && !resultado.Contains(pText.Substring(posicion, posicionFinal - posicion).Trim())
                            && pText.Substring(posicion, posicionFinal - posicion).IndexOf("a favor de") == -1)
                        {
                            resultado = resultado + pText.Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // Capitalised "Fecha " runs to the next comma.
                    posicion = pText.IndexOf("Fecha ");
                    posicion = posicion + "Fecha ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Fecha: " in any case, reached only for forms that "Fecha " did not catch,
                    // such as upper case. Each entry ends at ".\n", else at the line break, else
                    // at the last period in the text.
                    posicion = 0;

                    while (pText.IndexOf("Fecha: ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("Fecha: ", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "Fecha: ".Length;
                        posicionFinal = pText.IndexOf(".\n", posicion);
                        if (posicionFinal == -1 && pText.IndexOf("\n", posicion) != -1)
                            posicionFinal = pText.IndexOf("\n", posicion);
                        else if (posicionFinal == -1 && pText.LastIndexOf(".") != -1)
                            posicionFinal = pText.LastIndexOf(".");
                        if (!resultado.Contains(pText.Substring(posicion, posicionFinal - posicion)))
                            resultado = resultado + pText.Substring(posicion, posicionFinal - posicion) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    posicion = pText.IndexOf("en fecha");
                    posicion = posicion + "en fecha".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // A line break between "el" and "día" is first turned into a space so both
                    // spellings match. When a period comes before the comma, the date ends at it,
                    // with the one-letter-word extension moving to the nearer next period or
                    // comma. Otherwise the comma ends it, pulled back to a "\n-" list marker.
                    // Without any later comma nothing is taken for that occurrence.
                    pText = pText.Replace("el\ndía", "el día");
                    posicion = 0;

                    while (pText.IndexOf("el día", posicion) != -1)
                    {
                        posicion = pText.IndexOf("el día", posicion);
                        posicion = posicion + "el día".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        Int32 posicionPunto = pText.IndexOf(".", posicion);
                        if (posicionPunto != -1 && posicionPunto < posicionFinal)
                        {
                            if (!resultado.Contains(pText.Substring(posicion, posicionPunto - posicion)))
                            {
                                string fecha = pText.Substring(posicion, posicionPunto - posicion);
                                fecha = fecha.Replace("\n", " ");
                                if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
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
                                resultado = resultado + pText.Trim().Substring(posicion, posicionPunto - posicion).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (posicionFinal != -1)
                        {
                            if (pText.IndexOf("\n-", posicion) != -1 && pText.IndexOf("\n-", posicion) < posicionFinal)
                                posicionFinal = pText.IndexOf("\n-", posicion);
                            if (!resultado.Contains(pText.Substring(posicion, posicionFinal - posicion)))
                                resultado = resultado + pText.Trim().Substring(posicion, posicionFinal - posicion).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // The final " , " separator is removed by length, along with two fixed phrases and
                // the line breaks.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("de inicio de la hipoteca es el ", "");
                resultado = resultado.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Rutina que obtiene el notario de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Notario de la Finca.</returns>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                // Line breaks are flattened first, so names split across lines are read whole.
                pText = pText.Replace("\n", " ");
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    // For "autorizada en ", every occurrence is processed but each overwrites the
                    // result, so the last occurrence in the block is kept.
                    posicion = 0;
                    while (pText.IndexOf("autorizada en ", posicion) != -1)
                    {
                        posicion = pText.IndexOf("autorizada en ", posicion);

                        // The name follows the next "por", else "ante su notario", else the next
                        // comma, and a following "Don " is skipped. These markers are searched
                        // anywhere after the current occurrence.
                        if (pText.IndexOf("por", posicion) != -1)
                        {
                            posicion = pText.IndexOf("por", posicion);
                            posicion = posicion + "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                            posicion = pText.IndexOf("ante su notario", posicion, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", posicion) != -1)
                            posicion = pText.IndexOf(",", posicion) + 1;

                        if (pText.IndexOf("Don ", posicion) != -1)
                            posicion = pText.IndexOf("Don ", posicion) + "Don ".Length;

                        // The name ends at the next comma, at a period inside that span, or at a
                        // hyphen when no comma exists; a "nº" before the end cuts it. E.g.
                        // "autorizada en Villa por Don X Y, el día" gives "X Y".
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal == -1 && pText.IndexOf(".", posicion) != -1 || (posicionFinal != -1 && pText.IndexOf(".", posicion, posicionFinal - posicion) != -1))
                            posicionFinal = pText.IndexOf(".", posicion);
                        else if (posicionFinal == -1 && pText.IndexOf("-", posicion) != -1)
                            posicionFinal = pText.IndexOf("-", posicion);
                        if (pText.IndexOf("nº", posicion) != -1 && pText.IndexOf("nº", posicion) < posicionFinal)
                            posicionFinal = pText.IndexOf("nº", posicion);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf(".", posicion);

                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                        // posicion is already past the marker; this extra step only adds to that,
                        // keeping each search moving forward.
                        posicion++;
                    }

                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante su notario ": the name ends at ". -" when present, else at the first
                    // ". ", and earlier at " Tomo:". A nearer ", " ends it only when "Don " or
                    // "Doña " appears anywhere in the text. Honorifics and a final period are
                    // removed.
                    posicion = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "ante su notario ".Length;
                    posicionFinal = pText.IndexOf(". -", posicion);
                    if (posicionFinal < pText.IndexOf(". ", posicion))
                        posicionFinal = pText.IndexOf(". ", posicion);
                    if (pText.IndexOf(" Tomo:", posicion) != -1 && pText.IndexOf(" Tomo:", posicion) < posicionFinal)
                        posicionFinal = pText.IndexOf(" Tomo:", posicion);
                    if (pText.IndexOf(", ", posicion) != -1 && pText.IndexOf(", ", posicion) < posicionFinal && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        posicionFinal = pText.IndexOf(", ", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                    resultado = resultado.Replace("DON ", "");
                    resultado = resultado.Replace("DOÑA ", "");
                    resultado = resultado.Replace("Don ", "");
                    resultado = resultado.Replace("Doña ", "");
                    if (resultado.EndsWith("."))
                        resultado = resultado.Remove(resultado.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    // "ante el notario": the start moves past " DON " or " DOÑA " in any case. The
                    // name ends at the next comma, or at "el dia", written without an accent.
                    posicion = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "ante el notario".Length;
                    if (pText.IndexOf(" DON ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf(" DON ", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf(" DOÑA ", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + " DOÑA ".Length;
                    }
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1)
                        posicionFinal = pText.IndexOf("el dia", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "DON " entries in any case are collected and joined with " , ", the
                    // separator that ObtenerNotarioCarga splits on. Each ends at the comma, or at
                    // "el" when there is none. It is pulled back to an earlier period, " en ", or
                    // the first "con número" in the text.
                    posicion = 0;
                    while (pText.IndexOf("DON ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("DON ", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "DON ".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf("el", posicion);
                        if (posicionFinal == -1 || (pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < posicionFinal))
                            posicionFinal = pText.IndexOf(".", posicion);
                        else if (posicionFinal != -1 && pText.IndexOf(" en ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", posicion, StringComparison.CurrentCultureIgnoreCase) < posicionFinal)
                            posicionFinal = pText.IndexOf(" en ", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < posicionFinal)
                            posicionFinal = pText.IndexOf("con número");
                        if (posicionFinal > posicion && !resultado.Contains(pText.Substring(posicion, posicionFinal - posicion)))
                            resultado = resultado + pText.Substring(posicion, posicionFinal - posicion) + " , ";
                    }
                    // The last " , " is removed by length. When nothing was collected the result
                    // is shorter than three characters, Substring throws and the error text is
                    // returned. Anything from " - " on is dropped.
                    resultado = resultado.Substring(0, resultado.Length - 3);
                    if (resultado.IndexOf(" - ") != -1)
                    {
                        posicionFinal = resultado.IndexOf(" - ");
                        resultado = resultado.Substring(0, posicionFinal);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "DOÑA" entries are collected the same way when no "DON " exists, ending at
                    // the comma, " en " or "con número", with the same removal by length
                    // afterwards.
                    posicion = 0;
                    while (pText.IndexOf("DOÑA", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("DOÑA", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "DOÑA".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (pText.IndexOf(" en ", posicion) != -1 && pText.IndexOf(" en ", posicion) < posicionFinal)
                            posicionFinal = pText.IndexOf(" en ", posicion);
                        if (pText.IndexOf("con número") != -1 && (posicionFinal == -1 || (posicionFinal != -1 && pText.IndexOf("con número") < posicionFinal)))
                            posicionFinal = pText.IndexOf("con número");
                        if (!resultado.Contains(pText.Substring(posicion, posicionFinal - posicion)))
                            resultado = resultado + pText.Substring(posicion, posicionFinal - posicion) + " , ";
                    }
                    resultado = resultado.Substring(0, resultado.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por ": the last occurrence wins. When its segment contains
                    // "NOTARIO DE", the name is the next comma-delimited segment. An "el/la
                    // notario/a" prefix is then stripped, and the name runs up to " en ".
                    posicion = 0;
                    while (pText.IndexOf("autorizada por ", posicion) != -1)
                    {
                        posicion = pText.IndexOf("autorizada por ", posicion);
                        posicion = posicion + "autorizada por ".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                        if (resultado.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicionFinal++;
                            int posicionFinalx = pText.IndexOf(",", posicionFinal);
                            resultado = pText.Substring(posicionFinal, posicionFinalx - posicionFinal);
                        }
                    }
                    if (resultado.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = resultado.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        posicionFinal = resultado.IndexOf(" en ", posicion);
                        resultado = resultado.Substring(posicion, posicionFinal - posicion);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Notario " entries: when the next two characters are not "de", the name runs
                    // to the comma or an earlier period. When they are, as in "Notario de Villa, X
                    // Y,", the name is the segment after that comma, " X Y". Fewer than two
                    // characters after the label make Substring throw.
                    posicion = 0;
                    while (pText.IndexOf("Notario ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("Notario ", posicion, StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "Notario ".Length;
                        if (pText.Substring(posicion, 2) != "de")
                        {
                            posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal == -1 || (posicionFinal != -1 && pText.IndexOf(".", posicion) != -1 && posicionFinal > pText.IndexOf(".", posicion)))
                                posicionFinal = pText.IndexOf(".", posicion);
                            if (resultado.IndexOf(pText.Substring(posicion, posicionFinal - posicion)) == -1)
                                resultado = resultado + pText.Substring(posicion, posicionFinal - posicion) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", posicion) != -1)
                            {
                                posicion = pText.IndexOf(",", posicion);
                                posicion = posicion + ",".Length;
                                posicionFinal = pText.IndexOf(",", posicion);
                                if (posicionFinal != -1)
                                    resultado = resultado + pText.Substring(posicion, posicionFinal - posicion) + " , ";
                            }
                        }
                    }
                }

                // Carriage returns and a trailing " , " or "," are removed before the final trim.
                resultado = resultado.Replace("\r", "");
                if (resultado.EndsWith(" , "))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(" , "));
                if (resultado.EndsWith(","))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(","));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Rutina que obtiene el Título de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Titulo de la Finca.</returns>
        private string ObtenerTitulo(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                // Lowercase "título de" entries each run to the next period, or to the next comma
                // when the period is more than 50 characters away. Duplicates are skipped and
                // entries are joined with " , ". E.g. "título de compraventa." gives
                // "compraventa".
                if (pText.IndexOf("título de") != -1)
                {
                    posicion = 0;
                    while (pText.IndexOf("título de", posicion) != -1)
                    {
                        posicion = pText.IndexOf("título de", posicion);
                        posicion = posicion + "título de".Length;
                        posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal - posicion > 50)
                        {
                            posicionFinal = pText.IndexOf(",", posicion);
                        }
                        if (!resultado.Contains(pText.Substring(posicion, posicionFinal - posicion).Trim()))
                            resultado = resultado + pText.Substring(posicion, posicionFinal - posicion).Trim() + " , ";
                    }
                }
                else if (pText.IndexOf("Título:") != -1)
                {
                    // "Título:" returns the rest of its line directly, bypassing the clean-up
                    // below. With no line break the end stays 0, Substring throws and "Error" is
                    // returned.
                    posicion = 0;
                    posicion = pText.IndexOf("Título:", posicion);
                    posicion = posicion + "Título:".Length;
                    posicionFinal = 0;
                    if (pText.IndexOf("\n", posicion) != -1)
                        posicionFinal = pText.IndexOf("\n", posicion);
                    return pText.Substring(posicion, posicionFinal - posicion);
                }
                else
                {
                    // Otherwise every name in DefinicionTitulos found anywhere in the text, in any
                    // case, is listed once in upper case. The list follows the order of that
                    // array, not the order in the text.
                    for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        posicion = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicion = pText.IndexOf(DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                            posicion = posicion + DefinicionTitulos[i].Length;
                            if (!resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                resultado = resultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // The last " , " separator is removed, and line breaks become spaces.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);
                resultado = resultado.Replace("\r\n", " ");
                return resultado.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // "Error" is returned on failure, and ExtraerTitularidades keeps it as the title.
                return "Error";
            }
        }

        /// <summary>
        /// Rutina que obtiene el Folio de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Folio de la Finca.</returns>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";
            try
            {
                // Line breaks become spaces, so the number may follow "folio" across a line break.
                pText = pText.Replace("\n", " ");
                if (pText.LastIndexOf("folio ") != -1)
                {
                    // Only lowercase "folio " is searched, and its last occurrence is used. The
                    // number ends at the next space. If that is more than five characters away, it
                    // ends at the next period, and failing that at the next comma.
                    Int32 posicion = pText.LastIndexOf("folio ");
                    posicion = posicion + "folio ".Length;
                    Int32 posicionFinal = pText.IndexOf(" ", posicion);
                    if (posicionFinal > posicion + 5)
                    {
                        posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal > posicion + 5)
                            posicionFinal = pText.IndexOf(",", posicion);
                    }
                    // With no space at all, the period ends it, and with neither the rest of the
                    // text is taken. Any end more than five characters away gives an empty value,
                    // so long words after "folio" are rejected. E.g. "al folio 123, del" gives
                    // "123,", and "123" once commas are removed.
                    if (posicionFinal == -1 && pText.IndexOf(".", posicion) != -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal == -1)
                        resultado = pText.Substring(posicion);
                    else if (posicionFinal <= posicion + 5)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                resultado = resultado.Replace(",", "");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Rutina que obtiene el Tomo de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Tomo de la Finca.</returns>
        private string ObtenerTomo(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                if (pText.LastIndexOf("tomo ") != -1)
                {
                    // Lowercase "tomo ", last occurrence. The value ends at the next space, else
                    // the comma, else the period, each accepted only within five characters, and
                    // commas are removed. E.g. "tomo 2450, libro" gives "2450"; the space there
                    // sits exactly five characters after the start.
                    posicion = pText.LastIndexOf("tomo ");
                    posicion = posicion + "tomo ".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    if (posicionFinal > posicion + 5)
                    {
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal > posicion + 5)
                            posicionFinal = pText.IndexOf(".", posicion);
                    }
                    if (posicionFinal <= posicion + 5)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    resultado = resultado.Replace(",", "");
                }
                else if (pText.LastIndexOf("Tomo") != -1)
                {
                    // Capitalised "Tomo": when a space directly follows, the search moves on to
                    // the next space. So "Tomo 123 Libro" takes " 123" and trims it to "123",
                    // under the same five-character limit.
                    posicion = pText.LastIndexOf("Tomo");
                    posicion = posicion + "Tomo".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);

                    if (posicion == posicionFinal)
                    {
                        posicionFinal = pText.IndexOf(" ", posicion + 1);
                    }

                    if (posicionFinal > posicion + 5)
                    {
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal > posicion + 5)
                            posicionFinal = pText.IndexOf(".", posicion);
                    }
                    if (posicionFinal <= posicion + 5)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    resultado = resultado.Replace(",", string.Empty);
                }
                else if (pText.IndexOf("Tomo : ") != -1)
                {
                    posicion = pText.IndexOf("Tomo : ");
                    posicion = posicion + "Tomo : ".Length;
                    posicionFinal = 0;
                    if (pText.IndexOf("\n", posicion) != -1)
                        posicionFinal = pText.IndexOf("\n", posicion);
                    if (posicionFinal != 0)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace(".", "");
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Rutina que obtiene el Libro de la nota.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Libro de la Finca.</returns>
        private string ObtenerLibro(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                if (pText.LastIndexOf("libro ") != -1)
                {
                    // Lowercase "libro ", last occurrence. It ends at the space, else the comma,
                    // else the period, each within five characters, and a missing delimiter also
                    // moves on to the next one. Commas are removed.
                    posicion = pText.LastIndexOf("libro ");
                    posicion = posicion + "libro ".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    if (posicionFinal > posicion + 5 || posicionFinal == -1)
                    {
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal > posicion + 5 || posicionFinal == -1)
                            posicionFinal = pText.IndexOf(".", posicion);
                    }
                    if (posicionFinal <= posicion + 5)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    resultado = resultado.Replace(",", "");
                }
                else if (pText.LastIndexOf("Libro ") != -1)
                {
                    // Capitalised "Libro ": when a space comes within five characters, the end is
                    // replaced by the first period. So "Libro 12." gives "12", but "Libro 12 de
                    // Villa." gives nothing. Commas are not removed in this branch.
                    posicion = pText.LastIndexOf("Libro ");
                    posicion = posicion + "Libro ".Length;
                    posicionFinal = pText.IndexOf(" ", posicion);
                    if (posicionFinal > posicion + 5)
                    {
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal > posicion + 5)
                            posicionFinal = pText.IndexOf(".", posicion);
                    }
                    else
                    {
                        posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal > posicion + 5)
                            posicionFinal = pText.IndexOf(".", posicion);
                    }
                    if (posicionFinal <= posicion + 5)
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Rutina que obtiene el bloque completo de texto con las cargas.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Bloque de texto con las cargas</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // Empty when no layout matches; ExtraerCargas still passes that empty text to
            // SepararBloqueCargas.
            string resultado = "";

            try
            {
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("\nCARGAS\n") != -1)
                {
                    // Layouts are tried in order. The first takes the text after a line "CARGAS"
                    // up to a row of underscores; without that row the length is negative and the
                    // catch returns an empty string.
                    posicion = pText.IndexOf("\nCARGAS\n");
                    posicion = posicion + "\nCARGAS\n".Length;
                    posicionFinal = pText.IndexOf("_____________________________________________", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1)
                {
                    // A "Cargas sobre la finca:" block ends at the pending-documents sentence
                    // here, or in the next layout at the closing sentence saying there are no more
                    // charges.
                    posicion = pText.IndexOf("Cargas sobre la finca:\n");
                    posicion = posicion + "Cargas sobre la finca:\n".Length;
                    posicionFinal = pText.IndexOf("Documentos relativos a la finca,", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);

                }
                else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1)
                {
                    posicion = pText.IndexOf("Cargas sobre la finca:\n");
                    posicion = posicion + "Cargas sobre la finca:\n".Length;
                    posicionFinal = pText.IndexOf("La finca de que se trata no tiene más cargas.", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);

                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    // A "Libre de cargas" line returns FincaLibreCargas, which ExtraerCargas
                    // recognises and turns into an empty list.
                    resultado = FincaLibreCargas;
                }
                else if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                {
                    // FinCargas marks the end of this layout and must also be present somewhere
                    // for the branch to run.
                    posicion = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                    posicion = posicion + "Cargas vigentes sobre la finca:\n".Length;
                    posicionFinal = pText.IndexOf(FinCargas, posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Cargas\n") != -1)
                {
                    // A title-case "Cargas" line: the block runs to "SIN ASIENTOS", or to an
                    // earlier "PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES".
                    posicion = pText.IndexOf("Cargas\n");
                    posicion = posicion + "Cargas\n".Length;
                    posicionFinal = pText.IndexOf("SIN ASIENTOS", posicion);
                    if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posicion) != -1 && posicionFinal > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posicion))
                        posicionFinal = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Rutina que separa el texto de las cargas del texto completo.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Lista de cargas</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // The strategy is chosen by the first marker found below. Every result then passes
            // through the normalising loop at the end before it is returned.
            List<string> resultado = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();
            List<int> listaPosiciones;
            Int32 posicion = 0;
            try
            {
                // Layout with full dashed lines: the block is split on a row of 70 hyphens plus a
                // line break, and empty pieces are dropped. The check itself requires a hyphen
                // right after that row.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {

                    string[] textoSeparador = new string[] { "----------------------------------------------------------------------\n" };
                    resultado = pText.Split(textoSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    // Layout with separate "procedencia" and "propias" sections. Each "POR
                    // PROCEDENCIA DE LA FINCA" reference is removed first, from the phrase through
                    // the end of the line holding "Fecha de Documento". Replace removes every
                    // identical copy at once.
                    string cargasProcedencia = string.Empty;
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        posicion = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int posicionFinal = pText.IndexOf("Fecha de Documento", posicion);
                        posicionFinal = pText.IndexOf("\n", posicionFinal);
                        pText = pText.Replace(pText.Substring(posicion, posicionFinal - posicion), string.Empty);
                    }

                    // The inherited charges are the text between the procedencia heading and the
                    // propias heading. The own charges run from the propias heading to the end.
                    // The short headings also carry "=" decoration, which is stripped.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        cargasProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        cargasProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        cargasProcedencia = cargasProcedencia.Replace("=", "");
                    }

                    string cargasPropias = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        cargasPropias = cargasPropias.Replace("=", "");
                    }

                    // posInicial is carried from one title to the next without a reset, so each
                    // title is sought only after the last match. listaPosiciones therefore grows
                    // in ascending order, which the slicing below needs for positive lengths.
                    int posInicial = 0;
                    if (!(cargasProcedencia.Contains("NO hay cargas registradas")))
                    {

                        listaPosiciones = new List<int>();
                        for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            bool busquedaActiva = true;
                            while (busquedaActiva)
                            {
                                if (cargasProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), posInicial) != -1)
                                {
                                    posInicial = cargasProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), posInicial);
                                    listaPosiciones.Add(posInicial);
                                    posInicial = posInicial + DefinicionTitulos[i].Length;
                                }
                                else
                                    busquedaActiva = false;
                            }
                        }

                        // Each charge runs from one title start to the next, cut after its last
                        // period, with line breaks turned into spaces. The last charge runs to the
                        // end of the section with line breaks removed. E.g. positions 0 and 40
                        // give a 40-character piece trimmed after its last period, and a piece
                        // from 40 on.
                        string carga = string.Empty;
                        for (int i = 0; i < listaPosiciones.Count(); i++)
                        {
                            carga = string.Empty;
                            if (!((i + 1) < listaPosiciones.Count()))
                            {
                                carga = cargasProcedencia.Substring(listaPosiciones[i]).Replace("\n", "");
                                resultado.Add(carga);
                            }
                            else
                            {
                                carga = cargasProcedencia.Substring(listaPosiciones[i], listaPosiciones[i + 1] - listaPosiciones[i]);
                                carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                resultado.Add(carga);
                            }
                        }
                        // With no title found, the whole section becomes one charge, minus its
                        // heading line.
                        if (listaPosiciones.Count() == 0)
                            resultado.Add(cargasProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    // Own charges use the same title slicing under the long heading. Under the
                    // short heading the text is split on a row of 84 hyphens instead, and
                    // assigning that split to resultado replaces the pieces collected from the
                    // inherited section.
                    if (!(cargasPropias.Contains("NO hay cargas registradas")))
                    {
                        if (cargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            listaPosiciones = new List<int>();
                            for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool busquedaActiva = true;
                                while (busquedaActiva)
                                {
                                    if (cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), posInicial) != -1)
                                    {
                                        posInicial = cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), posInicial);
                                        listaPosiciones.Add(posInicial);
                                        posInicial = posInicial + DefinicionTitulos[i].Length;
                                    }
                                    else
                                        busquedaActiva = false;
                                }
                            }
                            string carga = string.Empty;
                            for (int i = 0; i < listaPosiciones.Count(); i++)
                            {
                                carga = string.Empty;
                                if (!((i + 1) < listaPosiciones.Count()))
                                {
                                    carga = cargasPropias.Substring(listaPosiciones[i]).Replace("\n", "");
                                    resultado.Add(carga);
                                }
                                else
                                {
                                    carga = cargasPropias.Substring(listaPosiciones[i], listaPosiciones[i + 1] - listaPosiciones[i]);
                                    carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                    resultado.Add(carga);
                                }
                            }
                        }
                        else if (cargasPropias.Contains("CARGAS PROPIAS"))
                        {
                            cargasPropias = cargasPropias.Replace("CARGAS PROPIAS \n", "");
                            string[] textoSeparador = new string[] { "------------------------------------------------------------------------------------" };
                            resultado = cargasPropias.Split(textoSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    // Layout where entries end with a period and a closing quote at line end. Each
                    // entry is cut just before that sequence. The text after the last one is added
                    // as a final entry, which may be empty and is then dropped by the clean-up
                    // loop.
                    string textoTemp = pText;
                    while (textoTemp.IndexOf(".\"\n") != -1)
                    {
                        string textoIndividual = textoTemp.Substring(0, textoTemp.IndexOf(".\"\n"));
                        textoTemp = textoTemp.Remove(0, textoTemp.IndexOf(".\"\n") + ".\"\n".Length);
                        resultado.Add(textoIndividual);
                    }
                    resultado.Add(textoTemp);
                }
                else
                {
                    Boolean existeTitulo;
                    string[] stringSeparadores = new string[] { "-\n" };
                    // Generic layout. Amounts whose line ends in "CENTIMOS-" or "PESETAS-" are
                    // joined first, because "-\n" is the separator used next and would split them.
                    // Fixed headings, "no charges" lines and "SIN MAS CARGAS" are removed.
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
                    // Each "- Por razón de la matriz" reference is removed up to its line break,
                    // and the line break itself stays.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        posicion = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        string matriz = pText.Substring(posicion, pText.IndexOf("\n", posicion) - posicion);
                        pText = pText.Replace("- Por razón de la matriz " + matriz, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");
                    // Each "POR PROCEDENCIA DE LA FINCA" reference is removed through the end of
                    // its "Fecha de Documento" line, or of its own line. When that line end is
                    // followed by "y", the removal reaches one more line.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        posicion = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int posicionFinal = pText.IndexOf("Fecha de Documento", posicion);
                        if (posicionFinal != -1)
                            posicionFinal = pText.IndexOf("\n", posicionFinal);
                        else
                            posicionFinal = pText.IndexOf("\n", posicion);
                        if (posicionFinal == pText.IndexOf("\ny", posicion))
                            posicionFinal = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                        pText = pText.Replace(pText.Substring(posicion, posicionFinal - posicion), string.Empty);
                    }


                    // Pieces are separated wherever a hyphen ends a line.
                    listaBloquesCargasTmp = pText.Split(stringSeparadores, StringSplitOptions.RemoveEmptyEntries).ToList();

                    // With several pieces, each is searched for title starts. Four forms count: a
                    // title at a line start followed by a space; a title followed by a comma; a
                    // title ending a line, taken just after it; and a title after a line break and
                    // a space. posicion++ moves past each match so the loop ends.
                    if (listaBloquesCargasTmp.Count > 1)
                    {



                        foreach (string carga in listaBloquesCargasTmp)
                        {
                            string cargaTmp = carga;
                            listaPosiciones = new List<Int32>();
                            existeTitulo = false;
                            posicion = 0;

                            for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                posicion = 0;
                                bool busquedaActiva = true;
                                while (busquedaActiva)
                                {
                                    if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) == -1)
                                    {
                                        if (cargaTmp.IndexOf(DefinicionTitulos[i] + ",", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posicion = cargaTmp.IndexOf(DefinicionTitulos[i] + ",", posicion, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            posicion = cargaTmp.IndexOf("\n" + " " + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (cargaTmp.IndexOf(DefinicionTitulos[i] + "\n", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posicion = cargaTmp.IndexOf(DefinicionTitulos[i] + "\n", posicion, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                    else
                                        posicion = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);

                                    if (posicion != -1)
                                    {
                                        listaPosiciones.Add(posicion);
                                        existeTitulo = true;
                                        posicion++;
                                    }
                                    else
                                        busquedaActiva = false;
                                }
                            }

                            if (!existeTitulo)
                                resultado.Add(cargaTmp);
                            else
                            {
                                // Positions are sorted. A piece with one title, or with two titles
                                // under 50 characters apart, stays whole. Otherwise it is cut at
                                // every title position, and text before the first position is left
                                // out. Equal positions give empty slices, which the clean-up loop
                                // removes.
                                listaPosiciones = listaPosiciones.Cast<Int32>().OrderBy(i => i).ToList<Int32>();
                                if (listaPosiciones.Count() == 1)
                                    resultado.Add(cargaTmp);
                                else if (listaPosiciones.Count == 2 && (listaPosiciones[1] - listaPosiciones[0]) < 50)
                                    resultado.Add(cargaTmp);
                                else
                                {
                                    for (Int32 i = 0; i <= listaPosiciones.Count - 1; i++)
                                    {
                                        posicion = listaPosiciones[i];
                                        Int32 posicionFinal = 0;

                                        if (i < listaPosiciones.Count - 1)
                                        {
                                            posicionFinal = listaPosiciones[i + 1];
                                        }
                                        else
                                        {
                                            posicionFinal = cargaTmp.Length;
                                        }

                                        resultado.Add(cargaTmp.Substring(posicion, posicionFinal - posicion));


                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A single piece is handled line by line, after dropping lines that hold
                        // only a hyphen.
                        listaBloquesCargasTmp = pText.Split('\n').ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<String>().Where(carga => carga.Trim() != "-").ToList();
                        string cadenaTmp = string.Empty;

                        // When the first line, without periods, is exactly a title, lines are
                        // grouped. A line equal to a title starts a new charge, ignoring a
                        // trailing period and a ": Transmisiones autoliquidada/exenta" suffix.
                        // Other lines are appended with a space. If every line was a lone hyphen,
                        // indexing the empty list throws and the catch returns an empty list.
                        if (DefinicionTitulos.Cast<string>().ToList().Where((titulo) => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Count() > 0)
                        {
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                string cargaTmp = carga;
                                string tituloTmp = cargaTmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith("."))
                                    tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                if (DefinicionTitulos.Cast<string>().ToList().Where((titulo) => titulo.ToUpper() == tituloTmp.ToUpper()).Count() == 0)
                                {
                                    cadenaTmp = cadenaTmp + " " + cargaTmp;
                                }
                                else
                                {
                                    if (cadenaTmp != string.Empty)
                                        resultado.Add(cadenaTmp);
                                    cadenaTmp = cargaTmp;
                                }
                            }
                            resultado.Add(cadenaTmp);
                        }
                        else
                        {
                            // Pieces introduced by "- Carga de procedencia por" are split on that
                            // phrase, and each keeps only the text after its first period,
                            // dropping the origin clause. Titles at line starts, optionally after
                            // one space, then split each piece further.
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                string[] textoSeparador = new string[] { "- Carga de procedencia por" };
                                listaBloquesCargasTmp = pText.Split(textoSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                                foreach (string carga in listaBloquesCargasTmp)
                                {
                                    string cargaTmp = carga;
                                    listaPosiciones = new List<Int32>();
                                    existeTitulo = false;
                                    posicion = 0;

                                    for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        posicion = 0;
                                        bool busquedaActiva = true;
                                        while (busquedaActiva)
                                        {
                                            if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                posicion = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                            else if (cargaTmp.IndexOf("\n " + DefinicionTitulos[i] + " ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                posicion = cargaTmp.IndexOf("\n " + DefinicionTitulos[i], posicion, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                posicion = 0;

                                            // A position of 0 is the stop signal here, so a title
                                            // at the very start is not collected in this loop. The
                                            // 0 added below covers it, keeping the opening text as
                                            // the first slice.
                                            if (posicion != -1 && posicion != 0)
                                            {
                                                listaPosiciones.Add(posicion);
                                                existeTitulo = true;
                                                posicion = posicion + 2;
                                            }
                                            else
                                                busquedaActiva = false;
                                        }
                                    }

                                    if (!existeTitulo)
                                        resultado.Add(cargaTmp);
                                    else
                                    {
                                        listaPosiciones.Add(0);
                                        listaPosiciones = listaPosiciones.Cast<Int32>().OrderBy(i => i).ToList<Int32>();
                                        for (Int32 i = 0; i <= listaPosiciones.Count - 1; i++)
                                        {
                                            posicion = listaPosiciones[i];
                                            Int32 posicionFinal = 0;

                                            if (i < listaPosiciones.Count - 1)
                                                posicionFinal = listaPosiciones[i + 1];
                                            else
                                                posicionFinal = cargaTmp.Length;

                                            resultado.Add(cargaTmp.Substring(posicion, posicionFinal - posicion));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Remaining layout: the text is split at periods or commas that
                                // end a line. A fragment is a title fragment when, with colons
                                // turned into spaces, it contains an upper-case title. A period is
                                // appended to every fragment, even where the split removed a
                                // comma.
                                string[] textoSeparador = new string[] { ".\n", ",\n" };
                                listaBloquesCargasTmp = pText.Split(textoSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                                foreach (string carga in listaBloquesCargasTmp)
                                {
                                    bool esTitulo = DefinicionTitulos.Cast<string>().ToList().Where((titulo) => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count > 0;
                                    string cargaTmp = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (esTitulo)
                                    {

                                        // Within a title fragment, titles are sought in upper case
                                        // at line starts, in a copy with colons turned into spaces
                                        // and "Una " removed. The search for a title stops where
                                        // it directly follows a line ending in "DE LA", so a title
                                        // that completes such a phrase is not used as a split
                                        // point.
                                        string cargaSinSaltos = cargaTmp.Replace(":", " ").Replace("Una ", "").Trim();
                                        listaPosiciones = new List<Int32>();
                                        foreach (String t in DefinicionTitulos.ToList())
                                        {
                                            posicion = 0;
                                            bool busquedaActiva = true;
                                            while (busquedaActiva)
                                            {
                                                if (cargaSinSaltos.IndexOf("\n" + t.ToUpper(), posicion) != -1 && (cargaSinSaltos.IndexOf("DE LA\n", posicion) == -1 || (cargaSinSaltos.IndexOf("DE LA\n", posicion) != -1 && cargaSinSaltos.IndexOf("DE LA\n", posicion) + "DE LA".Length != cargaSinSaltos.IndexOf("\n" + t.ToUpper(), posicion))))
                                                {
                                                    posicion = cargaSinSaltos.IndexOf("\n" + t.ToUpper(), posicion);
                                                    listaPosiciones.Add(posicion);
                                                    posicion++;
                                                }
                                                else
                                                    busquedaActiva = false;
                                            }
                                        }

                                        // A fragment with no split point is added whole, after
                                        // three fixes. A repeated heading such as "HIPOTECA:
                                        // HIPOTECA a favor." loses its first word. A "MODIFICACION
                                        // DE LA HIPOTECA" before "TERMINOS:" starts a separate
                                        // entry. A fragment starting with "Constituida" is
                                        // appended to the previous entry, which must exist or the
                                        // catch returns an empty list.
                                        if (listaPosiciones.Count < 1)
                                        {
                                            if (cargaTmp.Split(' ').Length > 1)
                                            {
                                                if (cargaTmp.Split(' ')[0] == cargaTmp.Split(' ')[1] + ":")
                                                    cargaTmp = cargaTmp.Substring(cargaTmp.Split(' ')[0].Length);
                                                else if (cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTmp.IndexOf("TERMINOS:") != -1 && cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTmp.IndexOf("TERMINOS:"))
                                                {
                                                    posicion = resultado.Count - 1;
                                                    string tmp = cargaTmp.Substring(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargaTmp = cargaTmp.Remove(cargaTmp.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    resultado.Add(cargaTmp);
                                                    cargaTmp = tmp;
                                                }
                                                else if (cargaTmp.StartsWith("-CONSTITUIDA") || cargaTmp.StartsWith("Constituida"))
                                                {
                                                    posicion = resultado.Count - 1;
                                                    resultado[posicion] = resultado[posicion] + " " + cargaTmp;
                                                    cargaTmp = string.Empty;
                                                }
                                            }
                                            resultado.Add(cargaTmp);
                                        }
                                        else
                                        {
                                            // Position 0 is added so the opening text is kept,
                                            // then positions are sorted and duplicates merged.
                                            // Slices containing the listed origin, entry or volume
                                            // labels are skipped. A slice starting with
                                            // "Constituida" in any case is appended to the
                                            // previous entry instead of starting one.
                                            if (!listaPosiciones.Contains(0))
                                                listaPosiciones.Add(0);

                                            listaPosiciones = listaPosiciones.Cast<Int32>().OrderBy(i => i).GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                            for (Int32 i = 0; i <= listaPosiciones.Count - 1; i++)
                                            {
                                                posicion = listaPosiciones[i];
                                                Int32 posicionFinal = 0;

                                                if (i < listaPosiciones.Count - 1)
                                                    posicionFinal = listaPosiciones[i + 1];
                                                else
                                                    posicionFinal = cargaSinSaltos.Length;

                                                if (
                                                   cargaSinSaltos.Substring(posicion, posicionFinal - posicion).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                   && cargaSinSaltos.Substring(posicion, posicionFinal - posicion).IndexOf("ASIENTO:") == -1
                                                   && cargaSinSaltos.Substring(posicion, posicionFinal - posicion).IndexOf("TOMO:") == -1
                                                   )
                                                {
                                                    if (cargaSinSaltos.Substring(posicion, posicionFinal - posicion).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + cargaSinSaltos.Substring(posicion, posicionFinal - posicion);
                                                    }
                                                    else
                                                    {
                                                        resultado.Add(cargaSinSaltos.Substring(posicion, posicionFinal - posicion));
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // HTML 10/12/2013
                                        if (resultado.Count == 0)
                                            resultado.Add(cargaTmp);
                                        else
                                        {
                                            // Fragments without a title are continuation text. The
                                            // first always starts an entry. Later ones start an
                                            // entry only when they open with "- " or "Al margen de
                                            // la inscripción", or from "Esta finca queda afecta"
                                            // on. Anything else is appended to the previous entry
                                            // after a line break.
                                            if (cargaTmp.StartsWith("- "))
                                                resultado.Add(cargaTmp);
                                            else if (cargaTmp.StartsWith("Al margen de la inscripción"))
                                                resultado.Add(cargaTmp);
                                            else if (cargaTmp.IndexOf("Esta finca queda afecta") != -1)
                                                resultado.Add(cargaTmp.Substring(cargaTmp.IndexOf("Esta finca queda afecta")));
                                            else
                                                resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + "\n" + cargaTmp;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // A final pass over every piece trims it and strips known lead-ins and footers. It
                // also merges fragments into the previous entry of aux when they continue it, so
                // aux ends up holding one finished entry per charge.
                List<string> aux = new List<string>();
                for (Int32 i = 0; i < resultado.Count(); i++)
                {
                    string cargaAuxiliar = resultado[i].Trim();
                    // A piece opening with "Por razón de su procedencia, la siguiente carga:"
                    // keeps only what follows, minus a leading line break with one more character
                    // and a leading ")". When the phrase appears later in the piece, only the text
                    // before it is kept.
                    if (cargaAuxiliar.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        posicion = "Por razón de su procedencia, la siguiente carga:".Length;
                        cargaAuxiliar = cargaAuxiliar.Substring(posicion);
                        if (cargaAuxiliar.StartsWith("\n"))
                            cargaAuxiliar = cargaAuxiliar.Substring(2).Trim();
                        if (cargaAuxiliar.StartsWith(")"))
                            cargaAuxiliar = cargaAuxiliar.Substring(1).Trim();
                    }
                    else if (cargaAuxiliar.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        cargaAuxiliar = resultado[i].Substring(0, resultado[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (cargaAuxiliar.EndsWith(")"))
                        cargaAuxiliar = resultado[i].Substring(0, resultado[i].LastIndexOf("."));
                    else if (cargaAuxiliar.StartsWith("Según nota al margen") || cargaAuxiliar.StartsWith("hipoteca fue ") ||
                        cargaAuxiliar.StartsWith("En relación con el préstamo") || cargaAuxiliar.StartsWith("En relación al préstamo"))
                    {
                        // Pieces beginning with marginal-note or loan-reference phrases continue
                        // the previous charge. They are appended to the last entry in aux with no
                        // space and are not added themselves. This needs an earlier entry; with
                        // none the index is -1 and the catch returns an empty list.
                        posicion = aux.Count - 1;
                        aux[posicion] = aux[posicion] + cargaAuxiliar;
                        cargaAuxiliar = string.Empty;
                    }
                    else if (cargaAuxiliar.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        cargaAuxiliar = string.Empty;
                    else if (cargaAuxiliar.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        cargaAuxiliar = cargaAuxiliar.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (cargaAuxiliar == "- cedula.")
                        cargaAuxiliar = string.Empty;
                    else if (cargaAuxiliar.Contains("- LIMITACION URBANISTICA."))
                        cargaAuxiliar = cargaAuxiliar.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (cargaAuxiliar.Contains("- SERVIDUMBRE."))
                        cargaAuxiliar = cargaAuxiliar.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (cargaAuxiliar.Contains("- AFECCIÓN."))
                        cargaAuxiliar = cargaAuxiliar.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (cargaAuxiliar.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // For the dashed headings "- DISTRIBUCION HIPOTECA.", "- MODIFICACION
                        // HIPOTECA." and "- HIPOTECA.", the heading is removed when its word
                        // occurs again in the piece; otherwise only the dash goes. E.g. "-
                        // HIPOTECA. HIPOTECA a favor de" splits into three on "HIPOTECA", leaving
                        // "HIPOTECA a favor de". "- HIPOTECA. A favor de" splits into two and
                        // becomes "HIPOTECA. A favor de".
                        if (cargaAuxiliar.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaAuxiliar = cargaAuxiliar.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaAuxiliar = cargaAuxiliar.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (cargaAuxiliar.Contains("- MODIFICACION HIPOTECA."))
                    {
                        if (cargaAuxiliar.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaAuxiliar = cargaAuxiliar.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaAuxiliar = cargaAuxiliar.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (cargaAuxiliar.Contains("- HIPOTECA."))
                    {
                        if (cargaAuxiliar.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaAuxiliar = cargaAuxiliar.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            cargaAuxiliar = cargaAuxiliar.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (cargaAuxiliar.Contains("SERVIDUMBRE:"))
                    {
                        // "SERVIDUMBRE:" is removed when other text lies before it or the word
                        // repeats, since the split then yields more than one piece; otherwise it
                        // loses only its colon. E.g. "SERVIDUMBRE: de paso" becomes "SERVIDUMBRE
                        // de paso".
                        if (cargaAuxiliar.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaAuxiliar = cargaAuxiliar.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            cargaAuxiliar = cargaAuxiliar.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (cargaAuxiliar.Contains("AFECCION:"))
                    {
                        // "AFECCION:" is removed when splitting on it gives more than two pieces,
                        // or when the piece also says ": Afección"; otherwise only its colon goes.
                        if (cargaAuxiliar.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaAuxiliar = cargaAuxiliar.Replace("AFECCION:", string.Empty).Trim();
                        else if (cargaAuxiliar.Contains(": Afección"))
                            cargaAuxiliar = cargaAuxiliar.Replace("AFECCION:", string.Empty).Trim();
                        else
                            cargaAuxiliar = cargaAuxiliar.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (cargaAuxiliar.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || cargaAuxiliar.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // A piece opening with "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA
                        // PRECEDENTE", with or without a dash, belongs to the previous charge and
                        // is appended to it.
                        posicion = aux.Count - 1;
                        aux[posicion] = aux[posicion] + cargaAuxiliar;
                        cargaAuxiliar = string.Empty;

                    }
                    else if (cargaAuxiliar.StartsWith("Afección"))
                    {
                        // A leading "Afección", "Hipoteca" or "Servidumbre" is removed only when
                        // the same word appears again later in the piece. E.g. "Hipoteca: Hipoteca
                        // a favor" becomes ": Hipoteca a favor", while "Hipoteca a favor" is kept
                        // as is.
                        if (cargaAuxiliar.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaAuxiliar = cargaAuxiliar.Remove(0, "Afección".Length).Trim();
                    }
                    else if (cargaAuxiliar.StartsWith("Hipoteca"))
                    {
                        if (cargaAuxiliar.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaAuxiliar = cargaAuxiliar.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (cargaAuxiliar.StartsWith("Servidumbre"))
                    {
                        if (cargaAuxiliar.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaAuxiliar = cargaAuxiliar.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (cargaAuxiliar.Split(' ').Count() <= 1)
                        cargaAuxiliar = string.Empty;


                    // A piece with no space that matched none of the cases above has already been
                    // emptied. A remaining piece whose first word is one character, or two with a
                    // comma, continues the previous charge and is appended with a space. This does
                    // not apply if it contains "se halla" or opens with "- ", or, for the first
                    // rule, "A favor de".
                    if (cargaAuxiliar.Length > 0 && cargaAuxiliar.Split(' ').Length > 0 && cargaAuxiliar.Split(' ')[0].Length < 2 && cargaAuxiliar.ToLower().IndexOf("se halla") == -1 && !cargaAuxiliar.StartsWith("- ") && !cargaAuxiliar.StartsWith("A favor de"))
                    {
                        if (aux.LastOrDefault() != null)
                            aux[aux.Count - 1] = aux[aux.Count - 1] + " " + cargaAuxiliar;
                        cargaAuxiliar = string.Empty;
                    }
                    else if (cargaAuxiliar.Length > 0 && cargaAuxiliar.Split(' ').Length > 0 && cargaAuxiliar.Split(' ')[0].Length < 3 && cargaAuxiliar.Split(' ')[0].Contains(",") && cargaAuxiliar.ToLower().IndexOf("se halla") == -1 && !cargaAuxiliar.StartsWith("- "))
                    {
                        if (aux.LastOrDefault() != null)
                            aux[aux.Count - 1] = aux[aux.Count - 1] + " " + cargaAuxiliar;
                        cargaAuxiliar = string.Empty;
                    }
                    // When the previous entry ends with " esta", "sujeta a la" or "de la siguiente
                    // manera:", its sentence is unfinished, and the current piece is appended to
                    // it. E.g. "... queda sujeta a la" followed by "condición resolutoria ..."
                    // becomes a single charge.
                    if (aux.Count > 0 && aux[aux.Count - 1].EndsWith(" esta"))
                    {
                        aux[aux.Count - 1] = aux[aux.Count - 1] + " " + cargaAuxiliar;
                        cargaAuxiliar = string.Empty;

                    }
                    else if (aux.Count > 0 && aux[aux.Count - 1].EndsWith("sujeta a la"))
                    {
                        aux[aux.Count - 1] = aux[aux.Count - 1] + " " + cargaAuxiliar;
                        cargaAuxiliar = string.Empty;
                    }

                    else if (aux.Count > 0 && aux[aux.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        aux[aux.Count - 1] = aux[aux.Count - 1] + " " + cargaAuxiliar;
                        cargaAuxiliar = string.Empty;

                    }
                    // Only non-empty pieces become entries, so pieces emptied above, and the empty
                    // strings produced by the splits, disappear here.
                    if (cargaAuxiliar.Length > 0)
                        aux.Add(cargaAuxiliar);
                }
                resultado = aux;
            }
            catch (Exception)
            {
                // Any exception discards every piece, and the note gets no charges rather than a
                // partial list.
                resultado = new List<string>();

            }
            return resultado;
        }

        /// <summary>
        /// Rutina que determina si la carga es una hipoteca.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        private bool CargaEsHipoteca(string pText)
        {
            Boolean resultado = false;

            // "HIPOTECA" counts only when followed by a space, period, comma, line break or colon,
            // or in "hipoteca constituída", compared case-insensitively. So "hipotecaria" or
            // "HIPOTECAS" alone do not mark a mortgage.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                resultado = true;

            return resultado;
        }

        /// <summary>
        /// Rutina que obtiene el Título de la carga.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Titulo de la carga.</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string resultado = "";
            try
            {
                // A piece starting with a hyphen at index 0 or 1 names its title right after it.
                // The title runs to the next period, else the comma, each within 50 characters,
                // else the line break. E.g. "- HIPOTECA. A favor de" gives "HIPOTECA", and a title
                // mentioning "hipoteca a favor" is reduced to "HIPOTECA".
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    Int32 posicion = pText.IndexOf("-");
                    posicion = posicion + "-".Length;
                    Int32 posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal == -1 || posicionFinal - posicion > 50)
                        posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1 || posicionFinal - posicion > 50)
                        posicionFinal = pText.IndexOf("\n", posicion);
                    if (posicionFinal != -1)
                    {
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                        if (resultado.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            resultado = "HIPOTECA";
                    }
                    else
                    {
                        // With no delimiter at all, the title is the text up to the first comma of
                        // the piece, or DatoNoHallado.
                        posicion = 0;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal != -1)
                            resultado = pText.Substring(posicion, posicionFinal - posicion);
                        else
                            resultado = DatoNoHallado;
                    }
                }
                else
                {
                    // Otherwise the title comes from DefinicionTitulos. A title found within the
                    // first four characters wins at once. Otherwise the title appearing earliest
                    // in the piece is kept, compared against the first occurrence of the current
                    // choice.
                    for (Int32 i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            resultado = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (resultado == string.Empty)
                                resultado = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                Int32 posActual = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                Int32 posAnterior = pText.IndexOf(resultado, StringComparison.CurrentCultureIgnoreCase);
                                if (posActual < posAnterior)
                                    resultado = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // A case-sensitive "AFECTA" at positions 1 to 14 overrides any title with
                    // "AFECCION"; a piece with "AFECTA" at position 0 is not affected.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        resultado = "AFECCION";
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Rutina que obtiene el Notario de la carga.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Notario de la carga.</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";
            try
            {
                // Line breaks are flattened so names split across lines match. Branches are tried
                // in order, and the first marker present decides.
                pText = pText.Replace("\n", " ");
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Notario don " in any case: the name ends at the comma, or at the period
                    // when there is no comma, and earlier at " de ".
                    posicion = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Notario don ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (pText.IndexOf(" de ", posicion) < posicionFinal)
                        posicionFinal = pText.IndexOf(" de ", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Any "don ": the end is the comma if within LongitudMaximaNotario, else the
                    // period. With neither, posicionFinal becomes LongitudMaximaNotario itself, an
                    // index from the start of the text. A name still over the limit is cut at its
                    // last " el ".
                    posicion = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "don ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1 || posicionFinal - posicion > LongitudMaximaNotario)
                        posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal == -1 && pText.Length > LongitudMaximaNotario)
                        posicionFinal = LongitudMaximaNotario;
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                    if (resultado.Length > LongitudMaximaNotario)
                    {
                        posicion = resultado.LastIndexOf(" el ");
                        resultado = resultado.Substring(0, posicion);
                    }
                    // A "don" in a piece that mentions "mandatario verbal" but no notary word
                    // names a proxy rather than a notary, so the result is cleared.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        resultado = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "doña ": the name ends at the comma or period, and " de las" is removed. A
                    // span over LongitudMaximaNotario keeps only the first three words, which
                    // needs at least three words or the index throws.
                    posicion = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "doña ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1)
                        posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                    if (resultado.Contains(" de las"))
                        resultado = resultado.Replace(" de las", "");
                    if ((posicionFinal - posicion) > LongitudMaximaNotario)
                    {
                        string[] tmp = resultado.Split(' ');
                        resultado = string.Format("{0} {1} {2}", tmp[0], tmp[1], tmp[2]);
                    }
                }
                else if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Autorizante :" layout: the start moves past the next colon and the name
                    // runs to "Notario de :". A final period and "D." abbreviations are removed.
                    posicion = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Autorizante :".Length;
                    if (pText.IndexOf(":", posicion) != -1)
                        posicion = pText.IndexOf(":", posicion) + 1;
                    posicionFinal = pText.IndexOf("Notario de :", posicion);
                    if (posicionFinal != -1)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (resultado.Length > 0)
                    {
                        if (resultado.EndsWith("."))
                            resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace("D.", "");
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "notario de" followed by the town. If a period comes before the next comma,
                    // the text up to it is used. Otherwise the segment before the comma is used;
                    // at 20 characters or less it is taken as the town, and the next comma- or
                    // period-delimited segment is used. E.g. "notario de Villa, X Y Z, el día"
                    // gives "X Y Z".
                    posicion = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "notario de".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    Int32 posicionComa = pText.IndexOf(",", posicion);

                    if (posicionComa == -1 || (posicionFinal < posicionComa && posicionFinal != -1))
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    else
                    {
                        resultado = pText.Substring(posicion, posicionComa - posicion).Trim();
                        if (resultado.Length <= 20)
                        {
                            posicionComa = posicionComa + 1;
                            Int32 posicionComaN = pText.IndexOf(",", posicionComa);
                            if (posicionComaN == -1)
                                posicionComaN = pText.IndexOf(".", posicionComa);
                            resultado = pText.Substring(posicionComa, posicionComaN - posicionComa).Trim();
                        }
                    }
                    // Three fixed upper-case words are removed, and a value still longer than
                    // LongitudMaximaNotario is cut at its first "y".
                    resultado = resultado.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (resultado.Length > LongitudMaximaNotario)
                        if (resultado.IndexOf("y") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("y"));
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // "autorizada por ": the segment up to the next comma. "notario de" inside it
                    // moves to the next segment. "el Notario " keeps the words between it and " de
                    // ". An "el/la notario" elsewhere gives the text after it up to a comma.
                    posicion = pText.IndexOf("autorizada por ");
                    posicion = posicion + "autorizada por ".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                    if (resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicionFinal++;
                        Int32 posicionFinalx = pText.IndexOf(",", posicionFinal);
                        if (posicionFinalx != -1)
                            resultado = pText.Substring(posicionFinal, posicionFinalx - posicionFinal);
                        else
                            resultado = resultado.Substring(resultado.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (resultado.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = resultado.IndexOf("el Notario ");
                        posicion = posicion + "el Notario ".Length;
                        posicionFinal = 0;
                        if (resultado.IndexOf(" de ") != -1)
                            posicionFinal = resultado.IndexOf(" de ");
                        resultado = resultado.Substring(posicion, posicionFinal - posicion);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("el/la notario", posicion, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // "autorizada en ": the name follows "por" and ends at the comma or "el día ",
                    // skipping a "Notario" title inside that span. Without "por" it is the segment
                    // between the next two commas.
                    posicion = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", posicion) != -1)
                    {
                        posicion = pText.IndexOf("por", posicion);
                        posicion = posicion + "por".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal == -1 && pText.IndexOf("el día ", posicion) != -1)
                            posicionFinal = pText.IndexOf("el día ", posicion);
                        if (pText.IndexOf("Notario", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase) > posicion)
                        {
                            posicion = pText.IndexOf("Notario", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase);
                            posicion = posicion + "Notario".Length;
                        }
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf(",", posicion) != -1)
                    {
                        posicion = pText.IndexOf(",", posicion) + 1;
                        if (pText.IndexOf(",", posicion) != -1)
                        {
                            posicionFinal = pText.IndexOf(",", posicion);
                            resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "notari de": the name is the segment between the next two commas.
                    posicion = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    posicion = pText.IndexOf(",", posicion) + 1;
                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Población y notario:" ends at "Fecha", and when a comma comes first the
                    // town before it is skipped.
                    posicion = pText.IndexOf("Población y notario:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Población y notario:".Length;
                    posicionFinal = pText.IndexOf("Fecha", posicion);
                    if (posicionFinal != -1 && pText.IndexOf(",", posicion) != -1 && pText.IndexOf(",", posicion) < posicionFinal)
                        posicion = pText.IndexOf(",", posicion) + 1;
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else
                {
                    // Fallback forms: "notario " runs up to the earlier of comma and period;
                    // "notario," is followed by three words; "notari" is followed by every word
                    // with no lower-case letters, numbers included.
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "notario ".Length;
                        Int32 posicionComa = pText.IndexOf(",", posicion);
                        Int32 posicionPunto = pText.IndexOf(".", posicion);
                        if (posicionComa != -1 && posicionComa < posicionPunto)
                            resultado = pText.Substring(posicion, posicionComa - posicion);
                        else
                            resultado = pText.Substring(posicion, posicionPunto - posicion);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "notario,".Length;
                        string texto = pText.Substring(posicion).Trim();
                        string[] tmp = texto.Split(' ');
                        resultado = string.Format("{0} {1} {2}", tmp[0], tmp[1], tmp[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "notari".Length;
                        string texto = pText.Substring(posicion).Trim();
                        string[] tmp = texto.Split(' ');
                        foreach (string s in tmp)
                        {
                            if (s == s.ToUpper())
                                resultado = resultado + " " + s;
                            else
                                break;
                        }
                    }
                    else
                    {
                        // Last resort: the owner notaries, joined with " , " by ObtenerNotario,
                        // are split, and the last one that appears in the piece is used. E.g. "A ,
                        // B" with only "B" in the piece gives "B"; with no match the result stays
                        // empty.
                        string[] textosSeparador = new string[] { " , " };
                        List<string> notariosTitulares = pNotarioTitularidad.Split(textosSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string nt in notariosTitulares)
                        {
                            if (pText.Replace("\n", " ").IndexOf(nt) != -1)
                                resultado = nt;
                        }
                    }
                }
                // Anything from "el día" on is a date rather than part of the name and is dropped.
                if (resultado.Contains("el día"))
                    resultado = resultado.Substring(0, resultado.IndexOf("el día"));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Rutina que obtiene el Capital de la carga.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Capital de la carga.</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            // Left empty when no amount pattern matches. Patterns are tried in order, and the
            // first present one decides.
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Principal: " in any case runs to the line break and is cut at a semicolon.
                    posicion = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Principal: ".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                    if (resultado.Contains(";"))
                        resultado = resultado.Substring(0, resultado.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "préstamo de" is found in a copy with line breaks turned into spaces; that
                    // keeps every index, so the position is valid in the original text. The amount
                    // ends after "EUROS", after "CENTIMOS" when within LongitudMaximaImporte of
                    // the start, or else after "PESETAS". E.g. "préstamo de CIEN MIL EUROS CON
                    // DIEZ CENTIMOS," gives "CIEN MIL EUROS CON DIEZ CENTIMOS".
                    posicion = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    posicion = posicion + "préstamo de ".Length;
                    posicionFinal = pText.IndexOf("EUROS", posicion, StringComparison.CurrentCultureIgnoreCase);
                    if (posicionFinal != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", posicionFinal) != -1 && pText.IndexOf("CENTIMOS", posicionFinal) - posicion < LongitudMaximaImporte)
                        {
                            posicionFinal = pText.IndexOf("CENTIMOS", posicionFinal);
                            posicionFinal = posicionFinal + "CENTIMOS".Length;
                        }
                        else
                            posicionFinal = posicionFinal + "EUROS".Length;
                    }
                    else
                    {
                        posicionFinal = pText.ToUpper().IndexOf("PESETAS", posicion);
                        posicionFinal = posicionFinal + "PESETAS".Length;
                    }
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                    if (resultado.Contains("la cantidad de"))
                        resultado = resultado.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Amounts before "de principal": the start is after "cantidad de" when that
                    // comes before the end. Otherwise the alternatives below are tried in order,
                    // Catalan forms included. E.g. "responder de 50.000 euros de principal" gives
                    // "50.000 euros".
                    posicion = pText.IndexOf("cantidad de");
                    posicionFinal = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == -1 || posicion > posicionFinal)
                    {
                        posicion = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (posicion == -1 || posicion > posicionFinal)
                        {
                            // A line break inside "responder de" is replaced by a space, which
                            // keeps the length, so posicionFinal, computed earlier, stays valid.
                            pText = pText.Replace("responder\nde", "responder de");
                            posicion = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (posicion == -1)
                            {
                                posicion = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (posicion != -1)
                                    posicion += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // "reclamación de" moves on to "un total de", and "en garantía
                                    // de" moves on to a later "importe de", when those follow.
                                    posicion = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + "reclamación de".Length;
                                    if (posicion != -1 && pText.IndexOf("un total de", posicion) != -1)
                                        posicion = pText.IndexOf("un total de", posicion) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > posicion)
                                        posicion = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posicion = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    posicion = posicion + "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posicion = pText.IndexOf("esta finca ", posicion, posicionFinal - posicion, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                posicion = posicion + "responder de".Length;
                        }
                        else
                            posicion = posicion + "quantitat de".Length;

                        // The amount is taken only when one of the alternatives found a start.
                        if (posicion != -1)
                            resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion = posicion + "cantidad de".Length;
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // "un principal de" runs through "euros", or to a comma; e.g. "un principal de
                    // 90.000 euros, intereses" gives "90.000 euros".
                    posicion = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "un principal de ".Length;
                    posicionFinal = 0;
                    if (pText.IndexOf("euros", posicion) != -1)
                    {
                        posicionFinal = pText.IndexOf("euros", posicion);
                        posicionFinal = posicionFinal + "euros".Length;
                    }
                    else if (pText.IndexOf(",", posicion) != -1)
                        posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // "hipotecada por" runs to the first "de capital" in the piece.
                    posicion = pText.IndexOf("hipotecada por");
                    posicion = posicion + "hipotecada por".Length;
                    posicionFinal = pText.IndexOf("de capital");
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // "de capital": the start is after "crédito de", or after "garantía de"
                    // narrowed to a "la cantidad de " inside, or after the unaccented "garantia
                    // de".
                    posicion = pText.IndexOf("crédito de");
                    posicionFinal = pText.IndexOf("de capital");
                    if (posicion != -1)
                        posicion = posicion + "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            posicion = pText.IndexOf("garantía de");
                            posicion = posicion + "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", posicion, posicionFinal - posicion) != -1)
                                posicion = pText.IndexOf("la cantidad de ", posicion, posicionFinal - posicion) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            posicion = pText.IndexOf("garantia de");
                            posicion = posicion + "garantia de".Length;
                        }
                    }
                    if (posicion != -1)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // Credit limits: the amount between "hasta un máximo de" and "en concepto de
                    // límite del crédito", taken only when the former comes first.
                    pText = pText.Replace("\n", " ");
                    posicionFinal = pText.IndexOf("en concepto de límite del crédito");
                    posicion = pText.IndexOf("hasta un máximo de");
                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion = posicion + "hasta un máximo de".Length;
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    // "Capital:" runs to the period or an earlier "Intereses:", and a leading "Es
                    // de " is removed.
                    posicion = pText.IndexOf("Capital:");
                    posicion = posicion + "Capital:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (pText.IndexOf("Intereses:", posicion) != -1 && posicionFinal != -1 && posicionFinal > pText.IndexOf("Intereses:", posicion))
                        posicionFinal = pText.IndexOf("Intereses:", posicion);
                    if (posicion < posicionFinal)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (resultado.IndexOf("Es de ") == 0)
                        resultado = resultado.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // The later labelled forms work alike. "precio aplazado de" runs through
                    // "euros", "principal :" to the period, "Cantidad afecta:" through "euros",
                    // and "deuda por la suma de" to "por principal". Each is taken only when the
                    // end lies after the start.
                    posicion = pText.IndexOf("precio aplazado de");
                    posicion = posicion + "precio aplazado de".Length;
                    posicionFinal = pText.IndexOf("euros", posicion);
                    if (posicionFinal != -1)
                        posicionFinal = posicionFinal + "euros".Length;
                    if (posicion < posicionFinal)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    posicion = pText.IndexOf("principal :");
                    posicion = posicion + "principal :".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (posicion < posicionFinal)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    posicion = pText.IndexOf("Cantidad afecta:");
                    posicion = posicion + "Cantidad afecta:".Length;
                    posicionFinal = pText.IndexOf("euros", posicion);
                    posicionFinal = pText.IndexOf("euros", posicion) + "euros".Length;
                    if (posicion < posicionFinal)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    posicion = pText.IndexOf("deuda por la suma de");
                    posicion = posicion + "deuda por la suma de".Length;
                    posicionFinal = pText.IndexOf("por principal", posicion);
                    posicionFinal = pText.IndexOf("por principal", posicion);
                    if (posicion < posicionFinal)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }

                // An over-long value is reduced to its trailing run of words without lower-case
                // letters, read from the end. E.g. "la suma total de CIEN MIL EUROS", beyond
                // LongitudMaximaImporte, gives "CIEN MIL EUROS".
                if (resultado.Length > LongitudMaximaImporte)
                {
                    string[] tmp = resultado.Split(' ');
                    string cantidad = string.Empty;

                    for (int i = tmp.Length - 1; i >= 0; i--)
                    {
                        if (tmp[i] == tmp[i].ToUpper())
                            cantidad = string.Format("{0} {1}", tmp[i], cantidad);
                        else
                            break;
                    }
                    resultado = cantidad.Trim();
                }
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Rutina que obtiene las Costas de la carga.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Costas de la carga.</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string resultado = "";
            try
            {
                // textoProcesar is a flattened copy of the piece. Some branches search it and
                // others the original, whose line breaks still act as delimiters.
                string textoProcesar = pText.Replace("\n", " ");
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    // "Costas / Gastos:" with the value on the next line is joined onto one line.
                    // A "Prestac. Accesorias:" label right after it is skipped, and the value runs
                    // to the line break.
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    posicion = pText.IndexOf("Costas / Gastos: ");
                    posicion = posicion + "Costas / Gastos: ".Length;

                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && posicion == pText.IndexOf("Prestac. Accesorias:"))
                        posicion = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;

                    posicionFinal = pText.IndexOf("\n", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    // "Intereses y Costas:" runs to the line break.
                    posicion = pText.IndexOf("Intereses y Costas:");
                    posicion = posicion + "Intereses y Costas:".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (textoProcesar.IndexOf("costas y gastos: ") != -1)
                {
                    // "costas y gastos: " runs through "EUROS", or "PESETAS", in any case.
                    posicion = textoProcesar.IndexOf("costas y gastos: ");
                    posicion = posicion + "costas y gastos: ".Length;
                    posicionFinal = textoProcesar.ToUpper().IndexOf("EUROS", posicion);
                    if (posicionFinal != -1)
                        posicionFinal = posicionFinal + "EUROS".Length;
                    else
                    {
                        posicionFinal = textoProcesar.ToUpper().IndexOf("PESETAS", posicion);
                        posicionFinal = posicionFinal + "PESETAS".Length;
                    }
                    resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                }
                else if (textoProcesar.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicionFinal = textoProcesar.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (textoProcesar.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        posicionFinal = textoProcesar.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("intereses de demora");

                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion += "intereses de demora".Length;
                        resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                        if (resultado.Contains("la cantidad de"))
                            resultado = resultado.Substring(resultado.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (resultado.Contains("y de"))
                            resultado = resultado.Substring(resultado.IndexOf("y de") + "y de".Length);
                        else if (resultado.Contains("y,"))
                            resultado = resultado.Substring(resultado.IndexOf("y,") + "y,".Length).Trim();
                        else if (resultado.Contains("que ascienden a"))
                        {
                            resultado = resultado.Substring(resultado.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (resultado.IndexOf(",") != -1)
                                resultado = resultado.Substring(resultado.IndexOf(",") + 1);
                        }
                        resultado = resultado.Replace(",", "").Trim();
                        resultado = resultado.Replace(" por ciento", "%");
                        if (resultado.StartsWith("y"))
                            resultado = resultado.Substring(1);
                    }
                    else if (textoProcesar.IndexOf("intereses ordinarios") != -1)
                    {
                        posicion = textoProcesar.IndexOf("intereses ordinarios");
                        posicion = "intereses ordinarios".Length + posicion;

                        if (textoProcesar.IndexOf(";", posicion) != -1 && textoProcesar.IndexOf(";", posicion) + 1 < posicionFinal)
                            posicion = textoProcesar.IndexOf(";", posicion) + 1;
                        resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                    }
                    else
                    {
                        if (textoProcesar.Substring(0, posicionFinal).LastIndexOf(", y") != -1)
                        {
                            posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf(", y");
                            posicion = posicion + ", y".Length;
                        }
                        else if (textoProcesar.Substring(0, posicionFinal).LastIndexOf("la cantidad de") != -1)
                        {
                            posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("la cantidad de");
                            posicion = posicion + "la cantidad de".Length;
                        }

                        else if (textoProcesar.Substring(0, posicionFinal).LastIndexOf("anual ") != -1 && textoProcesar.Substring(0, posicionFinal).LastIndexOf(";") > textoProcesar.Substring(0, posicionFinal).LastIndexOf("anual "))
                        {
                            posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf(";");
                            posicion = posicion + ";".Length;
                        }

                        else if (textoProcesar.Substring(0, posicionFinal).LastIndexOf("anual ") != -1)
                        {
                            posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("anual ");
                            posicion = posicion + "anual ".Length;
                        }
                        else if (textoProcesar.Substring(0, posicionFinal).LastIndexOf(" y de ") != -1)
                        {
                            posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf(" y de ");
                            posicion = posicion + " y de ".Length;
                        }
                        else if (textoProcesar.Substring(0, posicionFinal).LastIndexOf(" y ") != -1)
                        {
                            posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf(" y ");
                            posicion = posicion + " y ".Length;
                        }
                        else if (textoProcesar.Substring(0, posicionFinal).LastIndexOf("; ") != -1)
                        {
                            posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("; ");
                            posicion = posicion + "; ".Length;
                        }
                        resultado = textoProcesar.Substring(posicion, posicionFinal - posicion).Trim();
                        if (resultado.EndsWith(","))
                            resultado = resultado.Remove(resultado.LastIndexOf(","));
                        if (resultado.IndexOf(" que") != -1)
                            resultado = resultado.Remove(resultado.LastIndexOf(" que"));
                    }
                }
                else if (textoProcesar.IndexOf("para costas") != -1)
                {
                    posicionFinal = textoProcesar.IndexOf("para costas");
                    posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("intereses de demora");
                    if (posicion == -1)
                    {
                        posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("de ");
                        if (posicion != -1 && posicion < posicionFinal)
                            posicion = posicion + "de ".Length;
                    }
                    else
                    {
                        posicion = posicion + "intereses de demora".Length;
                        if (posicion < textoProcesar.IndexOf("la cantidad de", posicion))
                        {
                            posicion = textoProcesar.IndexOf("la cantidad de", posicion);
                            posicion = posicion + "la cantidad de".Length;
                        }
                        else if (posicion < textoProcesar.IndexOf("y de", posicion))
                        {
                            posicion = textoProcesar.IndexOf("y de", posicion);
                            posicion = posicion + "y de".Length;
                        }
                    }
                    if (posicion < posicionFinal)
                    {
                        resultado = textoProcesar.Substring(posicion, posicionFinal - posicion).Replace(",", "").Trim();
                        if (resultado.StartsWith("y"))
                            resultado = resultado.Substring(1);
                    }
                }
                else if (textoProcesar.IndexOf("de costas y gastos") != -1)
                {
                    posicionFinal = textoProcesar.IndexOf("de costas y gastos");
                    posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("de ");
                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion += "de ".Length;
                        if (textoProcesar.IndexOf(";", posicion, posicionFinal - posicion) != -1)
                            posicion = textoProcesar.IndexOf(";", posicion, posicionFinal - posicion) + 1;
                        resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                        if (resultado.Contains("EUROS"))
                            resultado = resultado.Substring(0, resultado.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (textoProcesar.IndexOf("per a costes") != -1)
                {
                    posicionFinal = textoProcesar.IndexOf("per a costes");
                    posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("de ");
                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion += "de ".Length;
                        resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                    }
                }
                else if (textoProcesar.IndexOf("per costes") != -1)
                {
                    posicionFinal = textoProcesar.IndexOf("per costes");
                    posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf("quantitat de ");
                    if (posicion != -1 && posicion < posicionFinal)
                    {
                        posicion += "quantitat de ".Length;
                        resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                    }
                }
                else if (textoProcesar.IndexOf("costas y gastos judiciales") != -1)
                {
                    posicion = textoProcesar.IndexOf("costas y gastos judiciales");
                    posicion += "costas y gastos judiciales".Length;
                    posicionFinal = textoProcesar.IndexOf("euros", posicion, StringComparison.CurrentCultureIgnoreCase);
                    posicionFinal += "euros".Length;
                    resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                    resultado = resultado.Replace("de ", "");
                }
                else if (textoProcesar.IndexOf("Costas:") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    posicion = pText.IndexOf("Costas:");
                    posicion = posicion + "Costas:".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (pText.IndexOf("Plazo", posicion) != -1 && posicionFinal != -1 && posicionFinal > pText.IndexOf("Plazo", posicion))
                        posicionFinal = pText.IndexOf("Plazo", posicion);
                    if (posicion < posicionFinal)
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    if (resultado.IndexOf("Son ") == 0)
                        resultado = resultado.Remove(0, "Son ".Length);
                }
                else if (textoProcesar.IndexOf("por intereses y costas") != -1)
                {
                    textoProcesar = textoProcesar.Substring(0, textoProcesar.IndexOf("por intereses y costas"));
                    posicion = textoProcesar.LastIndexOf("y") + 1;
                    resultado = textoProcesar.Substring(posicion);
                }
                else if (pText.IndexOf("\ncostas :") != -1)
                {
                    posicion = pText.IndexOf("\ncostas :");
                    posicion = "\ncostas :".Length + posicion;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    posicion = pText.IndexOf("de costas por");
                    posicion = "de costas por".Length + posicion;
                    posicionFinal = 0;
                    if (pText.IndexOf("€", posicion) != -1)
                        posicionFinal = pText.IndexOf("€", posicion) + 1;

                    else if (pText.IndexOf("euros", posicion) != -1)
                    {
                        posicionFinal = pText.IndexOf("euros", posicion);
                        posicionFinal = posicionFinal + "euros".Length;
                    }
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    textoProcesar = textoProcesar.Replace("por\ncostas judiciales", "por costas judiciales");
                    posicion = textoProcesar.IndexOf("por costas judiciales");
                    posicionFinal = textoProcesar.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);

                    if (textoProcesar.IndexOf(";", posicion) != -1 && posicion + "por costas judiciales".Length == textoProcesar.IndexOf(";", posicion))
                    {
                        posicionFinal = textoProcesar.IndexOf("por costas judiciales", posicion);
                        posicion = textoProcesar.Substring(0, posicionFinal).LastIndexOf(";");
                    }

                    resultado = textoProcesar.Substring(posicion, posicionFinal - posicion);
                    resultado = resultado.Replace("de ", "");
                    resultado = resultado.Replace(";", "");
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Rutina que obtiene la Entidad de la carga.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Entidad de la carga.</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string resultado = "";
            try
            {
                pText = pText.Replace("\n", " ");
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The lender starts at the first "BANCO", then "GARRILIX", then "CAJA", and ends
                    // at the next comma. Names longer than 36 characters are cut at the line
                    // break. After the earlier flattening there is none, so a known bank name is
                    // used instead if it appears.
                    posicion = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == -1)
                        posicion = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == -1)
                        posicion = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);

                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                    if (resultado.Length > LongitudMaximaDescripcionBanco)
                    {
                        posicionFinal = pText.IndexOf("\n", posicion);
                        if (posicionFinal != -1)
                            resultado = pText.Substring(posicion, posicionFinal - posicion);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            resultado = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    resultado = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    resultado = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    posicion = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    resultado = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    posicion = pText.IndexOf("AGENCIA");
                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    posicion = pText.IndexOf("a favor de la entidad");
                    posicion = posicion + "a favor de la entidad".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }

                string[] tmp = resultado.Split(' ');
                if (tmp.Length > 6)
                {
                    resultado = string.Empty;
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        if (tmp[i] == tmp[i].ToUpper())
                            resultado = resultado + " " + tmp[i];
                        else
                            break;
                    }
                }
                resultado = resultado.Replace("\n", " ");
                if (resultado.EndsWith(";"))
                    resultado = resultado.Remove(resultado.LastIndexOf(";"));

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Rutina que obtiene la fecha de la escritura.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Fecha de la escritura.</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                int posicion = pText.LastIndexOf("escritura");
                if (posicion == pText.LastIndexOf("escritura hasta"))
                    posicion = pText.IndexOf("escritura");
                if (posicion == -1 && pText.IndexOf("escriptura") != -1)
                    posicion = pText.IndexOf("escriptura");
                if (posicion != -1)
                {
                    Boolean escrituraOtorgadaEl = true;
                    Int32 posicionDia = -1;
                    Int32 posicionFinal;
                    if (pText.IndexOf("día", posicion) != -1)
                        posicionDia = pText.IndexOf("día", posicion);
                    else if (pText.IndexOf("dia", posicion) != -1)
                        posicionDia = pText.IndexOf("dia", posicion);
                    if (posicionDia == -1 || posicionDia - posicion > 100)
                        escrituraOtorgadaEl = false;
                    else
                        posicion = posicionDia;
                    if (escrituraOtorgadaEl)
                    {
                        posicion = posicion + "día ".Length;
                        posicionFinal = pText.IndexOf(".", posicion);
                        string fecha = pText.Substring(posicion, posicionFinal - posicion);
                        if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= posicionFinal + 1)
                                posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                        }
                        if ((posicionFinal == -1 || posicionFinal > pText.IndexOf(",", posicion)) && pText.IndexOf(",", posicion) != -1)
                            posicionFinal = pText.IndexOf(",", posicion);
                        else if ((posicionFinal == -1 || posicionFinal > pText.IndexOf(" que", posicion)) && pText.IndexOf(" que", posicion) != -1)
                            posicionFinal = pText.IndexOf(" que", posicion);
                        if (posicionFinal != -1 && pText.IndexOf(" ante", posicion) != -1 && pText.IndexOf(" ante", posicion) < posicionFinal)
                            posicionFinal = pText.IndexOf(" ante", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        posicion = pText.IndexOf("escritura autorizada el");
                        posicion = posicion + "escritura autorizada el".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal - posicion > 100)
                            posicionFinal = -1;
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf("por el notario", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf("por la notaria", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf(".", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        posicion = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", posicion) != -1 && pText.IndexOf("fecha", posicion) - posicion < 100)
                        {
                            posicion = pText.IndexOf("fecha", posicion);
                            if (posicion != -1)
                            {
                                posicion = posicion + "fecha".Length;
                                posicionFinal = pText.IndexOf("que ha motivado", posicion);
                                if (posicionFinal != -1)
                                    resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", posicion) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", posicion) != -1 && pText.IndexOf("ante el Notario", posicion) < pText.IndexOf(".", posicion))
                                    {
                                        posicionFinal = pText.IndexOf("ante el Notario", posicion);
                                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", posicion) != -1 && pText.IndexOf(",", posicion) < pText.IndexOf(".", posicion))
                                    {
                                        posicionFinal = pText.IndexOf(",", posicion);
                                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                    }
                                    else
                                        posicionFinal = pText.IndexOf(".", posicion);
                                    resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", posicion) != -1 && pText.IndexOf(", el", posicion) - posicion < 100)
                        {
                            posicion = pText.IndexOf(", el", posicion);
                            posicion = posicion + ", el".Length;
                            posicionFinal = pText.IndexOf(",", posicion);
                            resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        posicion = pText.IndexOf("escritura otorgada el");
                        if (posicion == -1)
                            posicion = pText.IndexOf("escritura otorgada en");
                        posicion = posicion + "escritura otorgada el".Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", posicion) != -1 && pText.IndexOf("el", posicion) > posicion && pText.IndexOf("el", posicion) < pText.IndexOf(", ante", posicion))
                                posicion = pText.IndexOf("el", posicion) + "el".Length;
                        }

                        posicionFinal = pText.IndexOf(",", posicion);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf("por el notario", posicion, StringComparison.CurrentCultureIgnoreCase);
                        if (posicionFinal == -1)
                            posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal == -1 || (pText.IndexOf("de fecha ", posicion) != -1 && posicionFinal < pText.IndexOf("de fecha ", posicion)))
                        {
                            posicion = pText.IndexOf("de fecha ", posicion) + "de fecha ".Length;
                            posicionFinal = pText.IndexOf(",", posicion);
                        }
                        if (posicionFinal == -1 || (pText.IndexOf("ante ", posicion, posicionFinal - posicion) != -1 && posicionFinal > pText.IndexOf("ante ", posicion, posicionFinal - posicion)))
                            posicionFinal = pText.IndexOf("ante ", posicion, posicionFinal - posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                        resultado = resultado.Replace(".", "");
                    }
                    else if (pText.IndexOf("el ", posicion) != -1)
                    {
                        posicion = pText.IndexOf("el ", posicion);
                        posicion = posicion + "el ".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf("fecha", posicion) != -1)
                    {
                        posicion = pText.IndexOf("fecha", posicion);
                        posicion = posicion + "fecha".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        posicion = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        posicionFinal = pText.IndexOf("\n", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                        if (resultado.EndsWith("."))
                            resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                        resultado = resultado.Replace(":", "").Trim();
                    }
                }
                if (resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Rutina que obtiene la fecha de la inscripción.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Fecha de la inscripción.</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("Constituída") != -1)
                {
                    posicion = pText.IndexOf("Constituída");
                    if (pText.IndexOf("de fecha ", posicion) != -1 || pText.IndexOf("de\nfecha ", posicion) != -1)
                    {
                        if (pText.IndexOf("de fecha ", posicion) != -1)
                            posicion = pText.IndexOf("de fecha ", posicion);
                        else
                            posicion = pText.IndexOf("de\nfecha ", posicion);
                        posicion = posicion + "de fecha ".Length;
                    }
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (posicionFinal == -1 && pText.IndexOf("\n", posicion) != -1)
                        posicionFinal = pText.IndexOf("\n", posicion);
                    if (pText.EndsWith("Constituída"))
                        resultado = DatoNoHallado;
                    else
                        resultado = arreglarFecha(pText, posicion, posicionFinal);
                }
                else
                {
                    posicion = pText.IndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (posicion == -1)
                        posicion = pText.IndexOf("inscripció");
                    if (posicion != -1)
                    {
                        if (pText.IndexOf("fecha", posicion) != -1)
                        {
                            posicion = pText.IndexOf("fecha", posicion);
                            posicion = posicion + "fecha ".Length;
                            posicionFinal = pText.IndexOf(".", posicion);
                            if (posicionFinal == -1 || (posicionFinal > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1))
                                posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal != -1)
                            {
                                string fecha = pText.Substring(posicion, posicionFinal - posicion);
                                fecha = fecha.Replace("\n", " ");
                                if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= posicionFinal + 1)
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
                                resultado = pText.Substring(posicion);
                            else
                                resultado = pText.Substring(posicion, posicionFinal - posicion);
                            if (resultado.IndexOf("al folio") != -1)
                                resultado = resultado.Substring(0, resultado.IndexOf("al folio"));
                            resultado = resultado.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", posicion) != -1)
                        {
                            posicion = pText.IndexOf("data", posicion);
                            posicion = posicion + "data ".Length;
                            posicionFinal = pText.IndexOf(".", posicion);
                            if (posicionFinal == -1 || (posicionFinal > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1))
                                posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal == -1)
                                posicionFinal = pText.IndexOf("\n", posicion);
                            if (posicionFinal == -1)
                                resultado = pText.Substring(posicion);
                            else
                                resultado = pText.Substring(posicion, posicionFinal - posicion);
                        }
                        else if (pText.IndexOf("de fecha ", 0, posicion) != -1)
                        {
                            posicion = pText.IndexOf("de fecha ", 0, posicion);
                            posicion = posicion + "de fecha ".Length;
                            posicionFinal = pText.IndexOf(",", posicion);
                            if (pText.IndexOf("motivada por", posicion) != -1 && pText.IndexOf("motivada por", posicion) < posicionFinal)
                                posicionFinal = pText.IndexOf("motivada por", posicion);
                            if (posicionFinal == -1 && pText.IndexOf(".", posicion) != -1)
                                posicionFinal = pText.IndexOf(".", posicion);
                            resultado = arreglarFecha(pText, posicion, posicionFinal).Trim();
                        }
                        else if (pText.IndexOf("día", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            (pText.IndexOf("día de hoy", posicion) == -1 || pText.IndexOf("día de hoy", posicion) != pText.IndexOf("día", posicion, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            posicion = pText.IndexOf("día", posicion);
                            posicion = posicion + "dia ".Length;
                            posicionFinal = pText.IndexOf(".", posicion);
                            if (posicionFinal == -1 || (posicionFinal > pText.IndexOf(",", posicion) && pText.IndexOf(",", posicion) != -1))
                                posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal == -1)
                                posicionFinal = pText.IndexOf("\n", posicion);
                            if (posicionFinal == -1)
                                resultado = pText.Substring(posicion);
                            else
                                resultado = pText.Substring(posicion, posicionFinal - posicion);
                        }
                        else if (pText.IndexOf("practicada el ", posicion) != -1)
                        {
                            posicion = pText.IndexOf("practicada el ", posicion);
                            posicion = posicion + "practicada el ".Length;
                            posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal == -1 && pText.IndexOf(" en", posicion) != -1)
                                posicionFinal = pText.IndexOf(" en", posicion);
                            resultado = pText.Substring(posicion, posicionFinal - posicion);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            posicion = pText.IndexOf("suscrita en ");
                            posicion = posicion + "suscrita en ".Length;
                            if (pText.IndexOf(" el ", posicion) != -1)
                                posicion = pText.IndexOf(" el ", posicion) + " el ".Length;
                            posicionFinal = pText.IndexOf(".", posicion);
                            resultado = arreglarFecha(pText, posicion, posicionFinal);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                Int32 posicion2 = pText.LastIndexOf("fecha");
                                if (posicion2 < posicion)
                                {
                                    posicion2 = posicion2 + "fecha".Length;
                                    posicionFinal = pText.IndexOf(",", posicion2);
                                    if (posicionFinal == -1)
                                        posicionFinal = pText.IndexOf(".", posicion2);
                                    string fecha = pText.Substring(posicion2, posicionFinal - posicion2);
                                    if (fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= posicionFinal + 1)
                                            posicionFinal = pText.IndexOf("\n", posicionFinal);
                                    }

                                    resultado = pText.Substring(posicion2, posicionFinal - posicion2);
                                    if (resultado.EndsWith("."))
                                        resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }
                resultado = resultado.Replace(".", "");
                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Rutina que obtiene la fecha de vencimiento.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Fecha de vencimiento.</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Vencimiento: El día".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "Vencimiento:".Length;
                    posicionFinal = pText.IndexOf("\n", posicion);
                    if (pText.IndexOf("-", posicion) != -1 && (posicionFinal == -1 || (posicionFinal != -1 && posicionFinal > pText.IndexOf("-", posicion))))
                        posicionFinal = pText.IndexOf("-", posicion);
                    if (pText.IndexOf("PLAZO:", posicion) != -1 && posicionFinal > pText.IndexOf("PLAZO:", posicion))
                        posicionFinal = pText.IndexOf("PLAZO:", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "vencimiento final el día".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    posicion = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "fecha de vencimiento del".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (posicionFinal == -1 || (pText.IndexOf(".", posicion) != -1 && pText.IndexOf(".", posicion) < posicionFinal))
                    {
                        posicionFinal = pText.IndexOf(".", posicion);
                        if (posicionFinal != -1)
                        {
                            string fecha = pText.Substring(posicion, posicionFinal - posicion);
                            if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= posicionFinal + 1)
                                    posicionFinal = pText.IndexOf(".", posicionFinal + 1);
                            }
                        }
                    }
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    resultado = resultado.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "vencimiento el".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = arreglarFecha(pText, posicion, posicionFinal).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    posicion = pText.IndexOf("PLAZO:");
                    posicion = posicion + "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase) != -1 && posicion == pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase))
                        posicion = pText.IndexOf(" Hasta el", posicion, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    if (pText.IndexOf(" el ", posicion, StringComparison.CurrentCultureIgnoreCase) < posicionFinal)
                        posicion = pText.IndexOf(" el ", posicion, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    resultado = arreglarFecha(pText, posicion, posicionFinal);
                    resultado = resultado.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "plazo de amortización".Length;
                    posicionFinal = pText.IndexOf(",", posicion);
                    if (pText.IndexOf("hasta el día", posicion, posicionFinal - posicion) != -1)
                        posicion = pText.IndexOf("hasta el día", posicion, posicionFinal - posicion) + "hasta el día".Length;
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    posicion = posicion + "vencerá día".Length;
                    posicionFinal = pText.IndexOf(".", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);

                    posicion = pText.IndexOf("termina el", posicion);
                    if (posicion != -1)
                    {
                        posicion = posicion + "termina el".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        posicion = pText.IndexOf("hasta el día");
                        posicion = posicion + "hasta el día".Length;
                        posicionFinal = pText.IndexOf(".", posicion);
                        Int32 posicionFinal2 = pText.IndexOf(",", posicion);
                        if (posicionFinal != -1 && (posicionFinal < posicionFinal2 || posicionFinal2 == -1))
                            resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                        else
                            resultado = pText.Substring(posicion, posicionFinal2 - posicion).Trim();
                        resultado = arreglarFecha(pText, posicion, posicionFinal);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        posicion = pText.IndexOf("finaliza el día");
                        posicion = posicion + "finaliza el día".Length;
                        posicionFinal = pText.IndexOf(".", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        posicion = pText.IndexOf("exceder en ningún caso del día");
                        posicion = posicion + "exceder en ningún caso del día".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    posicion = pText.IndexOf("en el termini de", posicion);
                    if (posicion != -1)
                    {
                        posicion = posicion + "en el termini de".Length;
                        posicionFinal = pText.IndexOf(",", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posicion = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    Int32 posicionDia = pText.IndexOf("día", posicion);
                    Int32 posicionComa = pText.IndexOf(",", posicion);
                    Int32 posicionPunto = pText.IndexOf(".", posicion);
                    if (posicionDia != -1 && posicionDia - posicion < 100)
                    {
                        posicion = posicionDia + "día".Length;
                        if (posicionComa != -1 && posicionComa < posicionPunto)
                            resultado = pText.Substring(posicion, posicionComa - posicion).Trim();
                        else if (posicionPunto != -1)
                            resultado = pText.Substring(posicion, posicionPunto - posicion).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicion = pText.IndexOf("el ", posicion, StringComparison.CurrentCultureIgnoreCase);
                            posicion = posicion + "el ".Length;
                            posicionFinal = pText.IndexOf(",", posicion);
                            if (posicionFinal != -1)
                                resultado = pText.Substring(posicion, posicionFinal - posicion);
                        }
                    }
                }


                if (resultado == "vencimiento alnevexdo" || resultado == "vencimiento del préstamo")
                    resultado = string.Empty;
                if (resultado.Contains("MENSUALES"))
                    resultado = string.Empty;

                return resultado.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Rutina que obtiene el número de la inscripcion.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Número de la inscripción.</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                if (Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    Match m = Regex.Match(pText, @"inscripción \d+ª");
                    resultado = m.Value.Replace("inscripción", "");
                }

                return resultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Rutina que obtiene los asientos pendientes del diario.
        /// </summary>
        /// <param name="pText">Texto a procesar.</param>
        /// <returns>Asientos pendientes de diario.</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";
            try
            {
                Int32 posicion, posicionFinal;
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    posicion = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    posicion = posicion + "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    posicionFinal = pText.IndexOf(separadorA, posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    posicion = pText.IndexOf("Asientos pendientes de despacho:");
                    posicion = posicion + "Asientos pendientes de despacho:".Length;
                    posicionFinal = pText.IndexOf("-\n", posicion);
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    posicion = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    posicion = posicion + "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    posicionFinal = pText.IndexOf(".", posicion) + 1;
                    resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        posicion = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        posicion = posicion + "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        posicionFinal = pText.IndexOf("\n", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        posicion = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        posicion = posicion + "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        posicionFinal = pText.IndexOf("__________", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        resultado = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        posicion = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        posicionFinal = pText.IndexOf(".", posicion);
                        resultado = pText.Substring(posicion, posicionFinal - posicion);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        posicion = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        posicion = posicion + "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        if (pText.IndexOf("SIN PENDES", posicion) != -1)
                            resultado = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", posicion) != -1)
                            resultado = pText.Substring(posicion, pText.IndexOf("ADVERTENCIA:", posicion) - posicion);
                        else if (pText.IndexOf("\n_____________________________________________\n", posicion) != -1)
                            resultado = pText.Substring(posicion, pText.IndexOf("\n_____________________________________________\n", posicion) - posicion);
                        else if (pText.IndexOf("AVISO:", posicion) != -1)
                            resultado = pText.Substring(posicion, pText.IndexOf("AVISO:", posicion) - posicion);
                        if (resultado.Trim().Length == 0)
                            resultado = SinAsientosPendientes;
                    }
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posicion = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        posicion = posicion + "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                        if (pText.IndexOf("NO EXISTEN\n", posicion, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posicionFinal = pText.IndexOf("\n", posicion);
                            resultado = pText.Substring(posicion, posicionFinal - posicion);
                        }
                    }
                    else if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        resultado = SinAsientosPendientes;
                }

                if (resultado.Length == 0)
                    resultado = DatoNoHallado;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
