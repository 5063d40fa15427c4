/*
 * Pulls structured fields out of the plain text of a property-registry note written in Spanish,
 * with some Catalan wording, and stores them on the NotaSimple it is given. Procesar runs four
 * extraction steps in a fixed order: pending diary entries, property data, ownership, then
 * charges. The ownership step must come before the charges step because each charge receives the
 * ownership notary. Each step cuts a section out of TextoCompleto, using underscore-framed
 * headings and lines of dashes as boundaries, then passes it to small readers that try alternative
 * labels and regular expressions in priority order, where the first match wins. Most readers catch
 * any exception and return a fixed message, so a parsing failure shows up as a field value rather
 * than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Reader for one note layout. DatoNoHallado, DatoMultiple, FincaLibreCargas,
    /// NoHayCargasRegistradas, SinAsientosPendientes, LongitudMaximaNumFinca, DefinicionTitulos and
    /// PosicionEnOriginal are not declared in this class and are inherited from
    /// UtilesProcesarNotas. Their values decide several branches below.
    /// </summary>
    public class IJLEscala : UtilesProcesarNotas
    {
        #region "Métodos Públicos"
        /// <summary>
        /// Fills pNota in place and returns the same instance, so callers may ignore the return
        /// value. The order matters between the last two calls: ExtraerCargas is given
        /// pNota.Titularidad.Notario, which ExtraerTitularidades has just replaced with a new
        /// Titularidad. Reversing them would pass whatever Titularidad the note held before. There
        /// is no exception handler here, so a null pNota throws.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Pending diary entries are read from the whole text and do not depend on the other
            // steps.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #endregion

        #region "Métodos Privados"
        /// <summary>
        /// Builds a new Titularidad from the section between the TITULARIDADES and CARGAS headings.
        /// Owners, date, notary and title are read from that section only, so if the section is not
        /// found they all see an empty string. Folio, tomo and libro get a second chance against
        /// the whole note text.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // ObtenerBloqueTitularidades returns an empty string, never an error message, when the
            // headings are missing or reading fails, so the readers below then run on an empty
            // string rather than on the full note.
            string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);

            // Fallback rule for the three registry coordinates: when the ownership section yields
            // nothing, the first matching label anywhere in the note is used instead, and that
            // label may lie in another section. ObtenerFolio returns an empty string, not
            // DatoNoHallado, when nothing matches, so the Length test is the one that triggers the
            // retry. The exception text "Error" is non-empty and is kept as it is.
            pNota.Titularidad.Folio = this.ObtenerFolio(bloqueTitularidades);
            if (pNota.Titularidad.Folio.Equals(DatoNoHallado) || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);
            // Same fallback as for the folio; ObtenerTomo also returns an empty string on no match
            // and "Error" on an exception.
            pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueTitularidades);
            if (pNota.Titularidad.Tomo.Equals(DatoNoHallado) || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);
            // Same fallback; an exception here yields "Error al obtener el Libro", which is
            // non-empty and so is not retried.
            pNota.Titularidad.Libro = this.ObtenerLibro(bloqueTitularidades);
            if (pNota.Titularidad.Libro.Equals(DatoNoHallado) || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds a new DatosFinca. The description is read first because address, coefficient,
        /// IDUFIR and cadastral reference are looked up in it and are retried on the whole note
        /// only when that gives an empty string. Surface, property number and section are read from
        /// the whole note directly.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string bloqueTexto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // Must run before the reads that use DescripcionFinca. When the description heading is
            // missing this is an empty string, so the first lookups below find nothing and the
            // retries on the full text decide.
            pNota.DatosFinca.DescripcionFinca = this.ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = this.ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // The retry happens only on an empty result. A DatoNoHallado or an error message from
            // the description is non-empty and is kept, so the full text is not searched in that
            // case.
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coefficient follows the same description-then-full-text rule;
            // ObtenerCoeficienteFinca returns an empty string when none of its patterns match.
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // The section is read from the full text only, with no retry.
            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            // IDUFIR and, below, the cadastral reference use the same empty-only retry as the
            // address.
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills pNota.Cargas from the charges section. pNotarioTitular is the ownership notary
        /// found earlier and is handed to ObtenerNotarioCarga for every charge.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two sub-headings are removed with exact, case-sensitive matches before the block
            // is classified. A block holding only those headings therefore becomes blank and takes
            // the not-found branch.
            string bloqueCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            // Keeps the whole block after those removals and before any splitting.
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();

            // There are three outcomes. A missing or blank block produces one placeholder charge
            // whose text fields are all DatoNoHallado, so consumers still see a row. A block equal
            // to FincaLibreCargas (exact match) or to NoHayCargasRegistradas (case-insensitive)
            // leaves the list empty. Anything else is split and parsed.
            if (bloqueCargas == DatoNoHallado || bloqueCargas.Trim().Length == 0)
            {
                // Hipoteca, Capital, Costas, FechaVencimiento and NumeroInscripcion are not set on
                // the placeholder and keep their defaults.
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            else if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {

            }
            else
            {
                // If splitting throws, SepararBloqueCargas returns the whole block as a single
                // piece.
                var bloquesCargas = this.SepararBloqueCargas(bloqueCargas);
                // Each piece becomes one Cargas object, parsed independently of the others, in the
                // order SepararBloqueCargas returned them.
                foreach (var nCarga in bloquesCargas)
                {
                    // Every field reader receives the piece with its line breaks intact, because
                    // many of their patterns end a value at "\n". Only Descripcion has line breaks
                    // replaced, and each carriage return or line feed becomes its own space, so a
                    // "\r\n" pair turns into two spaces.
                    pNota.Cargas.Add(new Cargas()
                    {
                        Hipoteca = this.CargaEsHipoteca(nCarga),
                        Titulo = this.ObtenerTituloCarga(nCarga),
                        Notario = this.ObtenerNotarioCarga(nCarga, pNotarioTitular),
                        Entidad = this.ObtenerBancoCarga(nCarga),
                        FechaEscritura = this.ObtenerFechaEscrituraCarga(nCarga),
                        FechaInscripcion = this.ObtenerFechaInscripcionCarga(nCarga),
                        FechaVencimiento = this.ObtenerFechaVencimientoCarga(nCarga),
                        Descripcion = nCarga.Replace("\n", " ").Replace("\r", " "),
                        Capital = this.ObtenerCapitalCarga(nCarga),
                        Costas = this.ObtenerCostasCarga(nCarga),
                        NumeroInscripcion = this.ObtenerNumInscripcion(nCarga)
                    });
                }
            }
        }

        /// <summary>
        /// Thin wrapper so that Procesar assigns the pending-entries text directly; all the logic
        /// is in ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return this.ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }



        #region "Finca"

        /// <summary>
        /// Finds the property number by trying label forms in a fixed order. The first label
        /// present in the text decides the branch, even if its extraction then yields nothing.
        /// Example: in "Finca Nº 1234 de ..." the value runs from after the label to the next
        /// space, giving "1234". When the expected terminator is missing, IndexOf returns -1,
        /// Substring gets a negative length and the catch returns the error message.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string resultado = "";
            try
            {
                int posInicio, posFin;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    posInicio = pText.IndexOf("Finca Nº ");
                    posInicio += "Finca Nº ".Length;
                    posFin = pText.IndexOf(" ", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    posInicio = pText.IndexOf("Nº:");
                    posInicio += "Nº:".Length;
                    posFin = pText.IndexOf("\n", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio).Trim();
                    // Shortening order: cut before "IDUFIR" if present, otherwise before "de la
                    // sección", otherwise at the first period. Example: "Nº: 4521 IDUFIR: ..."
                    // reads "4521 IDUFIR: ...", which is longer than six characters, so it is cut
                    // to "4521 " and trimmed on return.
                    if (resultado.Length > 6 && !resultado.EndsWith("BIS"))
                    {
                        if (resultado.IndexOf("IDUFIR") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("IDUFIR"));
                        else if (resultado.IndexOf("de la sección") != -1)
                            resultado = resultado.Substring(0, resultado.IndexOf("de la sección"));
                        else
                        {
                            if (resultado.IndexOf(".") != -1)
                                resultado = resultado.Substring(0, resultado.IndexOf("."));
                            else if (resultado.IndexOf("\n") != -1)
                                resultado = resultado.Substring(0, resultado.IndexOf("\n"));
                        }
                    }
                    // A value still longer than LongitudMaximaNumFinca is reduced to its first
                    // space-separated word; with no space it is kept whole.
                    if (resultado.Length > LongitudMaximaNumFinca)
                    {
                        posFin = resultado.IndexOf(" ");
                        if (posFin != -1)
                            resultado = resultado.Substring(0, posFin);
                    }
                }
                else if (pText.IndexOf("Número de Finca Registral:") != -1)
                {
                    // In the "Número de Finca Registral:" form the value runs up to the next " de"
                    // and is not trimmed here; the final trim removes the surrounding spaces.
                    posInicio = pText.IndexOf("Número de Finca Registral:");
                    posInicio += "Número de Finca Registral:".Length;
                    posFin = pText.IndexOf(" de", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio);
                }
                else
                {
                    // In the "Finca:" form, the text from after "Finca: " to the next space is
                    // kept only if it parses as a long integer. Otherwise the value runs to the
                    // end of the line, and with no line break after it posFin becomes 0 and the
                    // result stays empty. Example: "Finca: 7788-A\nTomo ..." fails the number
                    // test, so the line is read and "7788-A" is returned.
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        posInicio = pText.IndexOf("Finca: ");
                        posInicio += "Finca: ".Length;
                        posFin = pText.IndexOf(" ", posInicio);
                        long ppp;
                        if (!long.TryParse(pText.Substring(posInicio, posFin - posInicio), out ppp))
                        {
                            posFin = 0;
                            if (pText.IndexOf("\n", posInicio) != -1)
                            {
                                posFin = pText.IndexOf("\n", posInicio);
                            }
                        }
                        if (posFin != 0)
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        // In the "Finca :" form, with a space before the colon, the value ends at
                        // the line break, or earlier at " de" when that occurs on the same line.
                        // Example: "Finca : 901 de ...\n" gives " 901", trimmed to "901".
                        posInicio = pText.IndexOf("Finca :");
                        posInicio += "Finca :".Length;
                        posFin = pText.IndexOf("\n", posInicio);
                        if (posFin != -1 && pText.IndexOf(" de", posInicio, posFin - posInicio) != -1)
                            posFin = pText.IndexOf(" de", posInicio, posFin - posInicio);
                        resultado = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                    {
                        // The value lies between "Datos Registrales Finca número" and the
                        // following "Tomo".
                        posInicio = pText.IndexOf("Datos Registrales Finca número");
                        posInicio += "Datos Registrales Finca número".Length;
                        posFin = pText.IndexOf("Tomo", posInicio);
                        if (posFin != 0)
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                    }
                }
                // Every branch is trimmed here; when no label is present the result is an empty
                // string.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The message itself becomes the property number, because ExtraerDatosFinca stores
                // whatever string comes back.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Finds the street address through a long chain of label tests; the first condition that
        /// holds picks the branch, and each branch sets its own start and end markers. If the
        /// chosen branch produces nothing, a regular expression for "hoy Calle/Avenida/Paseo ...
        /// número N." is tried. The result is finally stripped of one fixed phrase and of line
        /// breaks. ExtraerDatosFinca calls this on the description and then, if that gives an empty
        /// string, on the whole note.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string resultado = "";
            try
            {
                int posInicio, posFin, posPunto;
                // In the "sector" form the start moves forward to "calle" or "Avenida" if either
                // appears after "sector". The default end is the first comma after "sector";
                // posPunto, the first period after it, wins when it comes earlier.
                if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(",", posInicio);
                    posPunto = pText.IndexOf(".", posInicio);
                    if (pText.IndexOf("calle", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posInicio = pText.IndexOf("calle", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posInicio = pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    // Handles house numbers so that a comma inside a number list does not end the
                    // address. Example: "calle Mayor números 3 y 5, planta" first finds the "y"
                    // after " números", then the comma after it, giving "calle Mayor números 3 y
                    // 5". With a single " número", the end becomes the comma after the number.
                    if (pText.IndexOf(" números", posInicio) != -1)
                    {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", posInicio) + " números".Length) != -1)
                        {
                            posFin = pText.IndexOf("y", pText.IndexOf(" números", posInicio) + " números".Length);
                            if (pText.IndexOf(",", posFin) != -1)
                                posFin = pText.IndexOf(",", posFin);
                        }
                    }
                    else if (pText.IndexOf(" número", posInicio) != -1)
                        posFin = pText.IndexOf(",", pText.IndexOf(" número", posInicio) + " número".Length);
                    if (posPunto < posFin && posPunto != -1)
                        resultado = pText.Substring(posInicio, posPunto - posInicio);
                    else if (posFin != -1)
                        resultado = pText.Substring(posInicio, posFin - posInicio);

                    // Cuts off an uppercase SUPERFICIE heading that falls inside the chosen span,
                    // then joins CRLF line breaks.
                    if (resultado.IndexOf("SUPERFICIE") != -1)
                        resultado = resultado.Substring(0, resultado.IndexOf("SUPERFICIE"));

                    resultado = resultado.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Ref.Catastral:") != -1)
                {
                    posInicio = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Localización:".Length;
                    posFin = pText.IndexOf("Ref.Catastral:", posInicio);
                    if (pText.IndexOf("NºOrden:") != -1 && posFin > pText.IndexOf("NºOrden:", posInicio))
                        posFin = pText.IndexOf("NºOrden:", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value lies between "identificada como" and the next ".-"; with no ".-"
                    // the result stays empty.
                    posInicio = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "identificada como".Length;
                    posFin = pText.IndexOf(".-", posInicio);
                    if (posFin != -1)
                        resultado = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Chosen only when the first "planta" in the text is absent or comes after
                    // "Vivienda situada", so an earlier floor mention sends the text on to the
                    // later branches. The end is ".-", else the next period, and is pulled back to
                    // "Tiene una superficie " when that phrase comes first.
                    posInicio = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Vivienda situada ".Length;
                    posFin = pText.IndexOf(".-", posInicio);
                    if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                        posFin = pText.IndexOf(".", posInicio);
                    if (posFin != -1 && pText.IndexOf("Tiene una superficie ", posInicio) != -1 && posFin > pText.IndexOf("Tiene una superficie ", posInicio))
                        posFin = pText.IndexOf("Tiene una superficie ", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // The "señalada con" form, skipped for parking-space wording and subject to
                    // the same "planta" ordering rule as above. The end is whichever of ".-" and
                    // the next period comes first; with neither, the result stays empty.
                    posInicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "señalada con ".Length;
                    posFin = pText.IndexOf(".-", posInicio);
                    if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < posFin))
                        posFin = pText.IndexOf(".", posInicio);
                    if (posFin != -1)
                        resultado = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("situada en la planta") == -1))
                {
                    // The "Situada en" form, used unless the case-sensitive phrase "situada en la
                    // planta" occurs. The end is the next period, except that the period of "AV."
                    // is ignored, and " una superficie" wins when it comes first. Afterwards every
                    // " y" and " con" is deleted and a trailing comma is dropped. Example:
                    // "Situada en AV. <nombre>, 4, con una superficie" ends at " una superficie",
                    // reads "AV. <nombre>, 4, con", loses " con" and the final comma, and returns
                    // "AV. <nombre>, 4".
                    posInicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Situada en ".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    if (pText.IndexOf("AV.", posInicio) != -1 && pText.IndexOf("AV.", posInicio) + "AV".Length == posFin)
                        posFin = -1;
                    if (posFin == -1 || (posFin != -1 && pText.IndexOf(" una superficie", posInicio) != -1 && posFin > pText.IndexOf(" una superficie", posInicio)))
                        posFin = pText.IndexOf(" una superficie", posInicio);
                    if (pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posInicio = pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    resultado = resultado.Replace(" y", "");
                    resultado = resultado.Replace(" con", "");
                    if (resultado.EndsWith(","))
                        resultado = resultado.Remove(resultado.LastIndexOf(","));
                }
                else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For "URBANA:" together with a horizontal-property label: when a period
                    // follows "URBANA:" on the same line, or there is no later line break, the
                    // start moves past that period. The value ends at "Número de Propiedad
                    // Horizontal:".
                    posInicio = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                    if ((pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < pText.IndexOf("\n", posInicio)) || pText.IndexOf("\n", posInicio) == -1)
                        posInicio = pText.IndexOf(".", posInicio) + 1;
                    posFin = pText.IndexOf("Número de Propiedad Horizontal:", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    resultado = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta baja", StringComparison.CurrentCultureIgnoreCase) == -1 || pText.IndexOf("planta baja", StringComparison.CurrentCultureIgnoreCase) != pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase)))
                {
                    // The "planta" form, used unless the first "planta" is "planta baja". The
                    // street marker is picked by precedence: "calle" if it precedes any
                    // "carretera", then "carretera" if it precedes any "polígono", then
                    // "polígono", then "avinguda" only when it lies after "planta", then
                    // "avenida", "RONDA" and "PLAZA". posCalle holds that marker, posFin the
                    // default end and posPunto the first period after the marker.
                    posInicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    posFin = -1;
                    posPunto = -1;
                    int posCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (posCalle != -1 && (posCalle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posFin = pText.IndexOf(",", posCalle);
                        posPunto = pText.IndexOf(".", posCalle);
                        // Applies the same number-list rule as the "sector" branch, but only when
                        // the first comma after the street is the one in ", números".
                        if (pText.IndexOf(", números", posCalle) != -1 && posFin == pText.IndexOf(", números", posCalle))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", posCalle) + ", números".Length) != -1)
                            {
                                posFin = pText.IndexOf("y", pText.IndexOf(", números", posCalle) + ", números".Length);
                                if (pText.IndexOf(",", posFin) != -1)
                                    posFin = pText.IndexOf(",", posFin);
                            }
                        }
                        // For a single number: when the first comma after the street is the one in
                        // ", número", the end moves to the comma after the number. Example: "...
                        // calle <nombre>, número 8, piso" ends after "8", keeping "calle <nombre>,
                        // número 8".
                        if (pText.IndexOf(", número", posCalle) != -1 && posFin == pText.IndexOf(", número", posCalle))
                            posFin = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                    }
                    else
                    {
                        posCalle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (posCalle != -1 && (posCalle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            posFin = pText.IndexOf(",", posCalle);
                            posPunto = pText.IndexOf(".", posCalle);
                        }
                        else
                        {
                            posCalle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (posCalle != -1)
                            {
                                posFin = pText.IndexOf(",", posCalle);
                                posPunto = pText.IndexOf(".", posCalle);
                            }
                            else
                            {
                                posCalle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (posCalle > posInicio && posCalle != -1)
                                {
                                    posFin = pText.IndexOf(",", posCalle);
                                    posPunto = pText.IndexOf(".", posCalle);
                                }
                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posCalle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                    if (posCalle != -1)
                                    {
                                        posFin = pText.IndexOf(",", posCalle);
                                        posPunto = pText.IndexOf(".", posCalle);
                                        if (pText.IndexOf(", número", posCalle) != -1 && posFin == pText.IndexOf(", número", posCalle))
                                            posFin = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                                    }
                                }
                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // In the RONDA form the end is the next "Planta". When
                                    // "Puerta" comes after that, the end moves to the line break
                                    // following "Puerta". Without "Planta" the end is the line
                                    // break after "RONDA".
                                    posCalle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posCalle != -1)
                                    {
                                        if (pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            posFin = pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                            if (pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1 && posFin != -1 && pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) > posFin)
                                            {
                                                posFin = pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("\n", posFin) != -1)
                                                    posFin = pText.IndexOf("\n", posFin);
                                            }
                                        }
                                        else
                                            posFin = pText.IndexOf("\n", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    // The PLAZA form runs up to the next period.
                                    posCalle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                    if (posCalle != -1)
                                        posFin = pText.IndexOf(".", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                }
                            }
                        }
                    }
                    // With no street marker, the span runs from "planta" to the next period. When
                    // the marker comes before "planta", the start moves back to it; when it comes
                    // after, the span starts at "planta". The earlier of posPunto and posFin ends
                    // the span. If neither exists the result is DatoNoHallado, which the regex
                    // fallback below may still replace.
                    if (posCalle == -1)
                        posFin = pText.IndexOf(".", posInicio);
                    else if (posCalle < posInicio)
                        posInicio = posCalle;
                    if (posPunto < posFin && posPunto != -1)
                        resultado = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                    else if (posFin != -1)
                        resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    else
                        resultado = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "calle" form. Here posFin is the next period and posPunto the next
                    // comma. Without a period, the end is the word after "número ". When the first
                    // ", número" in the text is this first comma, the comma end moves past the
                    // number. The comma is used when it comes first; otherwise the period end is
                    // pulled back to any line break inside the span.
                    posInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posInicio);
                    posPunto = pText.IndexOf(",", posInicio);
                    if (posFin == -1 && pText.IndexOf("número ", posInicio) != -1)
                    {
                        posFin = pText.IndexOf("número ", posInicio);
                        if (pText.IndexOf(" ", posFin + "número ".Length) != -1)
                            posFin = pText.IndexOf(" ", posFin + "número ".Length);
                    }
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == posPunto)
                        posPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    if (posPunto < posFin && posPunto != -1)
                        resultado = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                    else
                    {
                        if (pText.Substring(posInicio, posFin - posInicio).Contains("\n"))
                            posFin = pText.IndexOf("\n", posInicio);
                        resultado = pText.Substring(posInicio, posFin - posInicio);
                        // The result is cleared when "domicilio profesional" appears after "CARGAS
                        // DE LA FINCA", which leaves the address to the regex fallback below.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            resultado = "";
                    }
                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // The "Vía Pública:" form takes the rest of that line, trimmed.
                    posInicio = pText.IndexOf("Vía Pública:");
                    posInicio += "Vía Pública:".Length;
                    posFin = pText.IndexOf("\n", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The Catalan "carrer" form runs up to the next comma, or to the line break
                    // when that comes first.
                    posInicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(",", posInicio);
                    if (pText.Substring(posInicio, posFin - posInicio).Contains("\n"))
                        posFin = pText.IndexOf("\n", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // Takes the text after "acceso por el " up to the next comma; it is trimmed at
                    // the end.
                    posInicio = pText.IndexOf("acceso por el ");
                    posInicio += "acesso por el ".Length;
                    posFin = pText.IndexOf(",", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "carretera" form runs up to the period if it comes before the comma,
                    // otherwise up to the comma.
                    posInicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posInicio);
                    posPunto = pText.IndexOf(",", posInicio);
                    if (posFin != -1 && posFin < posPunto)
                        resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    else
                        resultado = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The "Local" form, matched case-insensitively, uses the same period-or-comma
                    // rule as the carretera branch.
                    posInicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posInicio);
                    posPunto = pText.IndexOf(",", posInicio);
                    if (posFin != -1 && posFin < posPunto)
                        resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    else
                        resultado = pText.Substring(posInicio, posPunto - posInicio).Replace("\r\n", " ");
                }
                else if ((pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase) != -1
                    || pText.IndexOf("sito en", StringComparison.CurrentCultureIgnoreCase) != -1)
                    && (pText.IndexOf("sita en la planta", StringComparison.CurrentCultureIgnoreCase) == -1
                    || pText.IndexOf("sita en la planta", StringComparison.CurrentCultureIgnoreCase) != pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase)))
                {
                    // The "sita en" or "sito en" form, skipped when the first "sita en" begins
                    // "sita en la planta". It keeps the text after the phrase up to the next
                    // period, and prefers "sita en" when both occur.
                    posInicio = pText.IndexOf("sita en", StringComparison.CurrentCultureIgnoreCase);
                    if (posInicio != -1)
                        posInicio += "sita en".Length;
                    else
                    {
                        posInicio = pText.IndexOf("sito en", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "sito en".Length;
                    }
                    posFin = pText.IndexOf(".", posInicio);
                    if (posFin > posInicio)
                        resultado = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                // Last resort when nothing was found or the planta branch gave DatoNoHallado: an
                // address introduced by "hoy". The lookbehind drops "hoy" and the lookahead drops
                // the closing period, so ", hoy Calle <nombre> número 12." yields " Calle <nombre>
                // número 12", trimmed on return. Because "(.)*" is greedy and crosses lines, the
                // match extends to the last "número" that is followed by up to four words and a
                // period.
                if ((resultado.Length == 0 || resultado == DatoNoHallado) && Regex.IsMatch(pText, @"hoy (Calle|Avenida|Paseo)(.)*n(u|ú)mero (\w+( |)){1,4}\.", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=hoy) (Calle|Avenida|Paseo)(.)*n(u|ú)mero (\w+( |)){1,4}(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                if (resultado.IndexOf(", de un conjunto de edificaciones construidas") != -1)
                    resultado = resultado.Replace(", de un conjunto de edificaciones construidas", "");
                // Line breaks are flattened in this order so that a CRLF pair becomes one space
                // rather than two.
                resultado = resultado.Replace("\r\n", " ");
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Reads the built surface, or failing that the useful or land surface, by trying patterns
        /// in priority order; the first pattern found decides. Most branches count matches over
        /// textoSinNewLine and return DatoMultiple when the phrase occurs more than once, instead
        /// of choosing one of several surfaces. Values run lazily from the label to the first unit
        /// word. Example: "Superficie construida: 85,50 metros cuadrados" yields "85,50 metros
        /// cuadrados", because "metros" alone, without "dec", is not a unit here.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string resultado = "";
            try
            {
                string textoSinNewLine = pText.Replace("\n", " ");
                // The test runs on the raw text, while counting and extraction run on the copy
                // with line feeds turned into spaces, so the returned value holds no line feeds.
                // Since ".*?" with Singleline crosses lines, this pattern matches whenever any
                // unit word follows the label anywhere later in the note.
                if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline) == true)
                {
                    if (Regex.Matches(textoSinNewLine, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoSinNewLine, @"(?<=superf(i|í)cie constru(i|í)da:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Superf(i|í)cie constru(i|í)da:).*?(?=,\n|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    resultado = resultado.Replace("\n", " ");
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The "Superficie construida de" form takes the first occurrence, with line
                    // feeds replaced afterwards.
                    resultado = Regex.Match(pText, @"(?<=Superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    resultado = resultado.Replace("\n", " ");
                }
                else if (Regex.IsMatch(textoSinNewLine, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The total-surface form uses the one-match rule.
                    if (Regex.Matches(textoSinNewLine, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoSinNewLine, @"(?<=total superf(i|í)cie constru(i|í)da de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinNewLine, @"(?<=de )((\d+(\.|\,|\'){0,1}){1,2} (cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|m2))(?=\. | de superficie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Bare-number form: "de " followed by one or two digit groups, each optionally
                    // closed by a period, comma or apostrophe, then a space and a unit, then ". "
                    // or " de superficie". Example: "de 1.250 m2. " yields "1.250 m2".
                    if (Regex.Matches(textoSinNewLine, @"(?<=de )((\d+(\.|\,|\'){0,1}){1,2} (cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|m2))(?=\. | de superficie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoSinNewLine, @"(?<=de )((\d+(\.|\,|\'){0,1}){1,2} (cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²|m2))(?=\. | de superficie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=de Superf(i|í)cie constru(i|í)da)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The "de Superficie construida" form takes the first occurrence, with no
                    // count check.
                    resultado = Regex.Match(pText, @"(?<=de Superf(i|í)cie constru(i|í)da)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    resultado = resultado.Replace("\n", " ");
                }
                else if (Regex.IsMatch(textoSinNewLine, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The useful-surface form uses the one-match rule.
                    if (Regex.Matches(textoSinNewLine, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoSinNewLine, @"(?<=superf(i|í)cie (u|ú)til de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinNewLine, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The "Mide ... construidos" form; here plain "metros" and "metres" count as
                    // units.
                    if (Regex.Matches(textoSinNewLine, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoSinNewLine, @"(?<=Mide)(.*?(cuadrados|metros|quadrats|metres|m2|m²))(?= constru[íi]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinNewLine, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The land-surface form uses the one-match rule.
                    if (Regex.Matches(textoSinNewLine, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoSinNewLine, @"(?<=Superficie del terreno:)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(textoSinNewLine, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The generic "superficie de" form is the broadest pattern, so it is tried
                    // near the end.
                    if (Regex.Matches(textoSinNewLine, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(textoSinNewLine, @"(?<=superf(i|í)cie de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The last form takes the amount between "los que" and "metros" when they are
                    // followed by "se hallan edificados"; the match includes "metros ".
                    if (Regex.Matches(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=los que).*?(metros (?=(se hallan edificados)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                // Empty when no form matched.
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the property description: the text between a "DESCRIPCIÓN DE LA FINCA" heading
        /// followed by underscores and a run of underscores before "TITULARIDADES". Underscores are
        /// removed and line breaks turned into spaces. Without the headings the result is an empty
        /// string.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{1,40})\n.*?(?=_{1,50} TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=DESCRIPCI(O|Ó)N DE LA FINCA _{1,40})\n.*?(?=_{1,50} TITULARIDADES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    resultado = resultado.Replace("_", "");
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
        /// Returns the coefficient text using patterns in priority order; the first that matches
        /// anywhere in the text is used.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string resultado = "";
            try
            {
                // The first form starts after "cuota de participación", or after "cuota de"
                // followed by two spaces, and runs lazily to the first period or hyphen.
                if (Regex.IsMatch(pText, @"(?<=cuota de (participación| )).*?(\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=cuota de (participación| )).*?(\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    // When that span holds a number after '#', only the number is kept. Example:
                    // "cuota de participación de #2,35 por ciento." reads " de #2,35 por ciento."
                    // and returns "2,35".
                    if (Regex.IsMatch(resultado, @"(?<=\#)(\d+(\.|\,|'){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        resultado = Regex.Match(resultado, @"(?<=\#)(\d+(\.|\,|'){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=CUOTA:|CUOTA :|Coeficiente:|Coeficiente :).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=CUOTA:|CUOTA :|Coeficiente:|Coeficiente :).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=General:).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=cuota (de|del)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=cuota(\w+ ){1,2}del).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=cuota(\w+ ){1,2}del).*?(?<=ciento|\%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // The labelled forms ("CUOTA:", "Coeficiente:", "General:") and the two "cuota ...
                // del" wordings end right after "ciento" or '%'. For example, "Coeficiente: 3,10%"
                // gives "3,10%". All forms then have their line breaks flattened, CRLF first.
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
        /// Returns the registry section from the first of four label forms present. "SECC." takes
        /// the text up to the next space.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string resultado = "";
            try
            {
                int posInicio, posFin;
                if (pText.IndexOf("SECC.") != -1)
                {
                    posInicio = pText.IndexOf("SECC.");
                    posInicio += "SECC.".Length;
                    posFin = pText.IndexOf(" ", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // For "...ª Sección " the text is cut just after the 'ª' and the last word
                    // before it is taken, so "de la 2ª Sección de ..." gives "2ª".
                    string textoHastaSeccion = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    posInicio = textoHastaSeccion.LastIndexOf(" ");
                    resultado = textoHastaSeccion.Substring(posInicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    posInicio = pText.IndexOf("Sección ");
                    posInicio += "Sección ".Length;
                    // For "Sección " the token must end within four characters. The end is tried
                    // at the next space, then the next period, then the next line break, and if
                    // none is close enough the result stays empty. Example: "Sección 3 del ..."
                    // gives "3".
                    posFin = pText.IndexOf(" ", posInicio);
                    if (posFin > posInicio + 4)
                        posFin = pText.IndexOf(".", posInicio);
                    if (posFin > posInicio + 4)
                        posFin = pText.IndexOf("\n", posInicio);
                    if (!(posFin > posInicio + 4))
                        resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "de la sección ".Length;
                    // For "de la sección " the value runs to the next "de", so "de la sección
                    // primera de ..." gives "primera".
                    posFin = pText.IndexOf("de", posInicio);
                    resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\n", "\r\n");
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the IDUFIR number using a single pattern whose lookbehind accepts several label
        /// wordings. Optional dashes, a colon, spaces, a line break and an opening parenthesis may
        /// precede the digits, and each "(x|(?!x))" group makes x optional. The value is a run of
        /// digits followed by whitespace, a line break or ')'. Example: "IDUFIR: 12345 " gives
        /// "12345".
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                Match exp = Regex.Match(pDatosFinca,
                    @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match returns a Match even when nothing matches, with an empty Value, so
                // the length test is what decides.
                if (exp != null && exp.Value.Length > 0)
                    resultado = exp.Value; 

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the cadastral reference. The first pattern accepts Spanish and Catalan label
        /// wordings and abbreviations, optionally with "número" or "nº", a colon, middle dots and
        /// line breaks. The inline (?i) makes only the label case-insensitive, so the value must be
        /// 14 to 50 digits, uppercase letters, '/' or '-'. The value must be followed by
        /// punctuation, a line break, a capitalised word, up to five numbers, middle dots, " y" or
        /// the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string resultado = "";
            try
            {
                Match exp = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.None | RegexOptions.Singleline);

                if (exp != null && exp.Value.Length > 0)
                    resultado = exp.Value;
                else
                {
                    // Second chance: a value after "Catastro de urbana" and up to 150 uppercase
                    // letters, punctuation marks, spaces or line breaks. It is 1 to 50 code
                    // characters plus up to four space-and-digit groups, ending at punctuation, a
                    // line break or the end of the text.
                    exp = Regex.Match(pDatosFinca, @"(?<=(?i)Ca[dt]astr[oe](\s+|)(\n|)(\s+|)de(\s+|)(\n|)(\s+|)urbana(\s+|)(\n|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ,;:. \n]{1,150})[0-9A-Z/-]{1,50}(([ 0-9]{1,5}){0,4})(?=\.|\,|\;|\n|$)", RegexOptions.None | RegexOptions.Singleline);

                    if (exp != null && exp.Value.Length > 0)
                        resultado = exp.Value;
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        #endregion

        #region "Registral y Titulares"

        /// <summary>
        /// Returns the ownership section: from the line after "TITULARIDADES" plus underscores to a
        /// run of underscores before "CARGAS", with underscores removed. Unlike most readers it
        /// returns an empty string on failure, so callers never receive an error message as the
        /// block.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=TITULARIDADES _{1,50})\n.*?(?=_{1,50} CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=TITULARIDADES _{1,50})\n.*?(?=_{1,50} CARGAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    resultado = resultado.Replace("_", "");
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the owners' names joined by "; ". It works only when the block contains the
        /// fixed dashed table header; without it the result is empty. The text after the header is
        /// split at lines of 60 to 80 dashes, and each group contributes the text before its first
        /// digit pair or hyphenated word.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string resp = "";
            try
            {
                if (pText.IndexOf("--------------------------------- ----------------- ------ ----- ----- ---") != -1)
                {
                    pText = pText.Substring(pText.IndexOf("--------------------------------- ----------------- ------ ----- ----- ---") + "--------------------------------- ----------------- ------ ----- ----- ---".Length);
                    // Because the split pattern has a capturing group, Regex.Split also returns
                    // the captured '-' as extra elements; they hold no digits and yield no match.
                    List<string> grps = Regex.Split(pText, "\n(-){60,80}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToList();
                    foreach (string grupo in grps)
                    {
                        // Without Multiline, '^' matches only at the start of the group, so each
                        // group yields at most one candidate. The candidate runs from the group's
                        // start up to the first word ending in two digits, word followed by '-',
                        // or pair of digits.
                        MatchCollection mc = Regex.Matches(grupo, @"^.*?(?=(\w+(\d){2}|\w+\-|(\d){2}))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        foreach (Match match in mc)
                        {
                            string titular = match.Value.Trim();
                            // Candidates containing ':' are skipped as label lines, and a trailing
                            // comma is dropped. A name already contained in the accumulated text,
                            // even inside a longer name, is not added again.
                            if (!titular.Contains(":"))
                            {
                                if (titular.EndsWith(","))
                                    titular = titular.Substring(0, titular.LastIndexOf(","));
                                if (!resp.Contains(titular))
                                    resp = resp + titular.Trim() + "; ";
                            }
                        }
                    }
                }
                // Removes the final separator left by the last append.
                resp = resp.TrimEnd().TrimStart();
                if (resp.EndsWith(";"))
                    resp = resp.Substring(0, resp.LastIndexOf(";"));
                return resp;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Returns the acquisition dates joined by " , ". It needs the same dashed table header as
        /// ObtenerTitulares. Each group then uses the first of three forms it contains: a "FECHA
        /// OTORGAMIENTO:" line, the date after "Tomo: ... Libro: ... Folio: ... Fecha:", or the
        /// text after "autorizada por el Notario Don ... el día" up to a comma or a final period.
        /// Values already present in the result are skipped.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string resp = "";
            try
            {
                if (pText.IndexOf("--------------------------------- ----------------- ------ ----- ----- ---") != -1)
                {
                    pText = pText.Substring(pText.IndexOf("--------------------------------- ----------------- ------ ----- ----- ---") + "--------------------------------- ----------------- ------ ----- ----- ---".Length);
                    List<string> grps = Regex.Split(pText, "\n(-){60,80}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToList();
                    foreach (string grupo in grps)
                    {
                        if (Regex.IsMatch(grupo, @"(?<=FECHA OTORGAMIENTO:|FECHA OTORGAMIENTO :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            MatchCollection mc = Regex.Matches(grupo, @"(?<=FECHA OTORGAMIENTO:|FECHA OTORGAMIENTO :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            foreach (Match match in mc)
                            {
                                if (!resp.Contains(match.Value.Trim()))
                                    resp = resp + match.Value.Trim() + " , ";
                            }
                        }
                        else if (Regex.IsMatch(grupo, @"(?<=Tomo: (\d+(\.){0,1}){1,2} Libro: \d+ Folio: \d+ Fecha:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            MatchCollection mc = Regex.Matches(grupo, @"(?<=Tomo: (\d+(\.){0,1}){1,2} Libro: \d+ Folio: \d+ Fecha:).*?(?=\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            foreach (Match match in mc)
                            {
                                if (!resp.Contains(match.Value.Trim()))
                                    resp = resp + match.Value.Trim() + " , ";
                            }
                        }
                        else if (Regex.IsMatch(grupo, @"(?<=autorizad(a|o\/a)( |\n).*?por( |\n)(el|la)( |\n)Notario( |\n)(Don|Doña|D\.).*?(el d(i|í)a)).*?(?=\,|\.$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            MatchCollection mc = Regex.Matches(grupo, @"(?<=autorizad(a|o\/a)( |\n).*?por( |\n)(el|la)( |\n)Notario( |\n)(Don|Doña|D\.).*?(el d(i|í)a)).*?(?=\,|\.$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            foreach (Match match in mc)
                            {
                                if (!resp.Contains(match.Value.Trim()))
                                    resp = resp + match.Value.Trim() + " , ";
                            }
                        }
                    }
                }
                // Every append ends in " , ", so finding that separator means the last three
                // characters are a separator that can be cut.
                if (resp.IndexOf(" , ") != -1)
                    resp = resp.Substring(0, resp.Length - " , ".Length);
                resp = resp.Replace("\n", " ");
                resp = resp.Replace("\r", " ");
                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the ownership notaries joined by " ; ". The block is split at lines of 65 to 75
        /// dashes without needing the table header; with no such line the result is empty. Each
        /// group tries the "autorizada por el Notario Don" wording, then "autorizada en ... por
        /// Don", each ending at a period, comma or " con". Only if both fail is the "AUTORIZANTE:"
        /// label read. That lookup runs on the whole block, so every group reaching it finds the
        /// same value and the containment check keeps one copy.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(\-){65,75}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    string[] grupos = Regex.Split(pText, @"(\-){65,75}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (string g in grupos)
                    {
                        if (Regex.IsMatch(g, @"(?<=autorizad(a|o\/a)( |\n).*?por( |\n)(el|la)( |\n)Notario( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            string nota = Regex.Match(g, @"(?<=autorizad(a|o\/a)( |\n).*?por( |\n)(el|la)( |\n)Notario( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            nota = nota.Replace("\n", " ").Trim();
                            if (!resultado.Contains(nota))
                                resultado = resultado + nota + " ; ";
                        }
                        else if (Regex.IsMatch(g, @"(?<=autorizad(a|o\/a) en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            string nota = Regex.Match(g, @"(?<=autorizad(a|o\/a) en.*?por( |\n)(Don|Doña|D\.)).*?(?=\.|\,| con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            nota = nota.Replace("\n", " ").Trim();
                            if (!resultado.Contains(nota))
                                resultado = resultado + nota + " ; ";
                        }
                        else if (Regex.IsMatch(pText, @"(?<=AUTORIZANTE:|AUTORIZANTE :).*?(?=LUGAR|FECHA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            string nota = Regex.Match(pText, @"(?<=AUTORIZANTE:|AUTORIZANTE :).*?(?=LUGAR|FECHA)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            nota = nota.Replace("\n", " ").Trim();
                            // An "AUTORIZANTE:" value containing commas is split into pieces, and
                            // pieces with '/' or '\' are dropped. A piece without spaces is
                            // inserted into the text already collected, when there is any. Other
                            // pieces are added as separate entries with double spaces replaced.
                            if (nota.IndexOf(",") != -1)
                            {
                                string[] cargas = nota.Split(new char[] { ',' });
                                foreach (string nCarga in cargas)
                                {
                                    if (nCarga.IndexOf("\\") == -1 && nCarga.IndexOf("/") == -1)
                                    {
                                        if (nCarga.Split(new char[] { ' ' }).Length == 1)
                                        {
                                            if (resultado.IndexOf(";") != -1)
                                                resultado = resultado.Insert(resultado.LastIndexOf(" ;") - 1, nCarga);
                                        }
                                        else
                                        {
                                            if (!resultado.Contains(nCarga.Trim().Replace("  ", " ")))
                                                resultado = resultado + nCarga.Trim().Replace("  ", " ") + " ; ";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (!resultado.Contains(nota))
                                    resultado = resultado + nota + " ; ";
                            }
                        }
                    }
                }
                // Strips the trailing " ; ", then any remaining trailing ';'.
                if (resultado.EndsWith(" ; "))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(" ; "));
                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the acquisition titles joined by " , ". With the dashed table header, each group
        /// uses the first of three forms: text after "Adquirida ... por" (but not "por el/la
        /// Notario"), text after "por título de", or text after "TITULO:". Duplicates are skipped
        /// case-insensitively.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string resp = "";
            try
            {
                if (pText.IndexOf("--------------------------------- ----------------- ------ ----- ----- ---") != -1)
                {
                    pText = pText.Substring(pText.IndexOf("--------------------------------- ----------------- ------ ----- ----- ---") + "--------------------------------- ----------------- ------ ----- ----- ---".Length);
                    List<string> grps = Regex.Split(pText, "\n(-){60,80}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToList();
                    foreach (string grupo in grps)
                    {
                        if (Regex.IsMatch(grupo, @"(?<=Adquirida(.*?| )por (?!(el|la) Notario)).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Runs to the next comma or period. Example: "Adquirida por
                            // compraventa, ..." gives "compraventa".
                            string titulo = Regex.Match(grupo, @"(?<=Adquirida(.*?| )por (?!(el|la) Notario)).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            if (!resp.ToUpper().Contains(titulo.ToUpper().Trim()))
                                resp = resp + titulo.Trim() + " , ";
                        }
                        else if (Regex.IsMatch(grupo, @"(?<=por t(i|í)tulo de).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            string titulo = Regex.Match(grupo, @"(?<=por t(i|í)tulo de).*?(?=\,|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            if (!resp.ToUpper().Contains(titulo.ToUpper().Trim()))
                                resp = resp + titulo.Trim() + " , ";
                        }
                        else if (Regex.IsMatch(grupo, @"(?<=TITULO:|TITULO :).*?(?=[A-Z]{4,})", RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // The "TITULO:" form is case-sensitive and ends before the first run
                            // of four uppercase letters, so "TITULO: Compraventa FECHA" gives
                            // "Compraventa".
                            string titulo = Regex.Match(grupo, @"(?<=TITULO:|TITULO :).*?(?=[A-Z]{4,})", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            if (!resp.ToUpper().Contains(titulo.ToUpper().Trim()))
                                resp = resp + titulo.Trim() + " , ";
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=TITULO:|TITULO :).*?(?=[A-Z]{4,})", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Without the table header, the first "TITULO:" value in the whole block is
                    // used.
                    resp = Regex.Match(pText, @"(?<=TITULO:|TITULO :).*?(?=[A-Z]{4,})", RegexOptions.Compiled | RegexOptions.Singleline).Value;

                }
                else
                {
                    // Last resort: each DefinicionTitulos entry found anywhere in the block,
                    // case-insensitively, is added once in upper case, so the order follows
                    // DefinicionTitulos rather than the text. The while loop only walks through
                    // the occurrences; later ones are skipped by the containment check.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int posActual = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], posActual, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posActual = pText.IndexOf(DefinicionTitulos[i], posActual, StringComparison.CurrentCultureIgnoreCase);
                            posActual += DefinicionTitulos[i].Length;
                            if (!resp.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                resp = resp + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                // Cuts the trailing " , " that the last append left.
                if (resp.IndexOf(" , ") != -1)
                    resp = resp.Substring(0, resp.Length - " , ".Length);
                resp = resp.Replace("\r\n", " ");
                return resp.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }




        /// <summary>
        /// Returns the first "Folio: " number, made of one or two digit groups each optionally
        /// followed by a period, so "Folio: 1.234" gives "1.234". Empty when absent. ObtenerTomo
        /// and ObtenerLibro below work the same way with their own labels.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Folio: )(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Folio: )(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string resp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Tomo: )(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Tomo: )(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Libro: )(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Libro: )(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }
        #endregion

        #region "Cargas"

        /// <summary>
        /// Returns the charges section: from the line after "CARGAS" plus underscores up to the
        /// next run of 40 to 90 underscores, with underscores removed. The first such heading is
        /// used, matched case-insensitively. On failure the result is an empty string, which
        /// ExtraerCargas turns into the placeholder charge.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=CARGAS _{1,50})\n.*?(?=_{40,90})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=CARGAS _{1,50})\n.*?(?=_{40,90})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    resultado = resultado.Replace("_", "");
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one text per charge. The block is split at lines of dashes
        /// and then into pieces at ".\n", ",\n" and blank lines, and the pieces are joined up again
        /// around title words. Any exception gives the whole block as a single charge.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> resultado = new List<string>();

                // Lines of 40 to 80 dashes mark separate entries. The length test below discards
                // the captured '-' that Regex.Split adds for the group in the pattern, along with
                // any fragment of five characters or fewer.
                List<string> grupos = Regex.Split(pText, "\n(-){40,80}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToList();

                foreach (string nCarga in grupos)
                {
                    string actual = nCarga;
                    if (actual.Length > 5)
                    {
                        // The split consumes the separators; a period is added back to each piece
                        // below.
                        List<string> pieces = actual.Split(new string[] { ".\n", ",\n", "\n\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

                        foreach (string carga in pieces)
                        {
                            // A piece counts as holding a title when, with colons read as spaces,
                            // it contains any DefinicionTitulos entry in upper case. The Contains
                            // test is case-sensitive, so only uppercase occurrences count.
                            bool contieneTitulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                            // Removes one fixed heading wording and appends a period, so each
                            // piece ends with the terminator the split removed.
                            string bloqueNuevoSubGrupo = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                            if (contieneTitulos)
                            {
                                // texto is only a search copy: colons become spaces and "Una " is
                                // removed, which shifts offsets. Each position found in it is
                                // therefore mapped back into bloqueNuevoSubGrupo with
                                // PosicionEnOriginal before use.
                                string texto = bloqueNuevoSubGrupo.Replace(":", " ").Replace("Una ", "").Trim();
                                List<int> posiciones = new List<int>();
                                foreach (string nTitulo in DefinicionTitulos.Cast<string>().ToList())
                                {
                                    int posInicial = 0;
                                    bool continuarBucle = true;
                                    while (continuarBucle)
                                    {
                                        // A title is a split point only at the start of a line. It
                                        // is skipped when the first "DE LA\n" after the search
                                        // point ends exactly where this title's line starts, so a
                                        // title word that continues a phrase broken after "DE LA"
                                        // does not open a new charge.
                                        if (texto.IndexOf("\n" + nTitulo.ToUpper(), posInicial) != -1 && (texto.IndexOf("DE LA\n", posInicial) == -1 || (texto.IndexOf("DE LA\n", posInicial) != -1 && texto.IndexOf("DE LA\n", posInicial) + "DE LA".Length != texto.IndexOf("\n" + nTitulo.ToUpper(), posInicial))))
                                        {
                                            posInicial = texto.IndexOf("\n" + nTitulo.ToUpper(), posInicial);
                                            posiciones.Add(PosicionEnOriginal(bloqueNuevoSubGrupo, posInicial));
                                            // Moves past the matched line break, so the next
                                            // search finds the following occurrence and the loop
                                            // ends when none remain.
                                            posInicial += 1;
                                        }
                                        else
                                            continuarBucle = false;
                                    }
                                }
                                // When no title starts a line, the piece is added whole, after
                                // special cases that may trim it, split it, or merge it into the
                                // previous charge.
                                if (posiciones.Count < 1)
                                {
                                    int posInicial;
                                    if (bloqueNuevoSubGrupo.Split(' ').Length > 1)
                                    {
                                        // When the first word equals the second word plus ':', as
                                        // in "HIPOTECA: HIPOTECA a favor ...", the first word is
                                        // dropped.
                                        if (bloqueNuevoSubGrupo.Split(' ')[0] == bloqueNuevoSubGrupo.Split(' ')[1] + ":")
                                            bloqueNuevoSubGrupo = bloqueNuevoSubGrupo.Substring(bloqueNuevoSubGrupo.Split(' ')[0].Length);
                                        else if (bloqueNuevoSubGrupo.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && bloqueNuevoSubGrupo.IndexOf("TERMINOS:") != -1 && bloqueNuevoSubGrupo.IndexOf("MODIFICACION DE LA HIPOTECA") < bloqueNuevoSubGrupo.IndexOf("TERMINOS:"))
                                        {
                                            // A "MODIFICACION DE LA HIPOTECA" heading at index 5
                                            // or later, and before "TERMINOS:", splits the piece.
                                            // The text before the heading is added as one charge,
                                            // and the heading onward is added by the common Add
                                            // below.
                                            posInicial = resultado.Count - 1;
                                            string hipotecaRevisar = bloqueNuevoSubGrupo.Substring(bloqueNuevoSubGrupo.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                            bloqueNuevoSubGrupo = bloqueNuevoSubGrupo.Remove(bloqueNuevoSubGrupo.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                            resultado.Add(bloqueNuevoSubGrupo);
                                            bloqueNuevoSubGrupo = hipotecaRevisar;
                                        }
                                        else if (bloqueNuevoSubGrupo.StartsWith("-CONSTITUIDA") || bloqueNuevoSubGrupo.StartsWith("Constituida"))
                                        {
                                            // Pieces starting with "-CONSTITUIDA", "Constituida"
                                            // or "A favor de" continue the previous charge and are
                                            // appended to it after a space. The emptied piece is
                                            // still added and later dropped by the empty-entry
                                            // filter. With no previous charge the index is -1, the
                                            // access throws, and the catch returns the whole block
                                            // as one charge.
                                            posInicial = resultado.Count - 1;
                                            resultado[posInicial] = resultado[posInicial] + " " + bloqueNuevoSubGrupo;
                                            bloqueNuevoSubGrupo = string.Empty;
                                        }
                                        else if (bloqueNuevoSubGrupo.StartsWith("A favor de") || bloqueNuevoSubGrupo.StartsWith("A favor de"))
                                        {
                                            posInicial = resultado.Count - 1;
                                            resultado[posInicial] = resultado[posInicial] + " " + bloqueNuevoSubGrupo;
                                            bloqueNuevoSubGrupo = string.Empty;
                                        }
                                    }
                                    resultado.Add(bloqueNuevoSubGrupo);
                                }
                                else
                                {
                                    //add 0 si no está
                                    if (!posiciones.Contains(0))
                                        posiciones.Add(0);

                                    //ordenar y eliminar duplicados
                                    posiciones = posiciones.Cast<int>().GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                    // The positions, sorted and de-duplicated with 0 included, cut
                                    // the piece into segments running from each position to the
                                    // next, with the last running to the end. Example: positions
                                    // 0, 40 and 95 in a 150-character piece give segments 0–40,
                                    // 40–95 and 95–150.
                                    for (int i = 0; i <= posiciones.Count - 1; i++)
                                    {
                                        int posInicio = posiciones[i];
                                        int posFin = 0;
                                        if (i < posiciones.Count - 1)
                                            posFin = posiciones[i + 1];
                                        else
                                            posFin = bloqueNuevoSubGrupo.Length;
                                        // Segments holding "QUE PROCEDÍA DE LA FINCA Nº:",
                                        // "ASIENTO:" or "TOMO:" are dropped. A segment starting
                                        // with "Constituida" is appended to the last charge. Any
                                        // other segment is added only if it contains a space, so
                                        // one-word fragments are discarded.
                                        if (bloqueNuevoSubGrupo.Substring(posInicio, posFin - posInicio).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                            bloqueNuevoSubGrupo.Substring(posInicio, posFin - posInicio).IndexOf("ASIENTO:") == -1 &&
                                            bloqueNuevoSubGrupo.Substring(posInicio, posFin - posInicio).IndexOf("TOMO:") == -1)
                                        {
                                            if (bloqueNuevoSubGrupo.Substring(posInicio, posFin - posInicio).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + " " + bloqueNuevoSubGrupo.Substring(posInicio, posFin - posInicio);
                                            else
                                                if (bloqueNuevoSubGrupo.Substring(posInicio, posFin - posInicio).IndexOf(" ") != -1)
                                                resultado.Add(bloqueNuevoSubGrupo.Substring(posInicio, posFin - posInicio));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without a title, the first piece opens the list. A later piece
                                // opens a new charge when it starts with "- ", "Al margen de la
                                // inscripción" or "PENDIENTE", or contains one of four marker
                                // phrases, in which case the text before the marker is discarded.
                                // Anything else is appended to the last charge after a line break.
                                if (resultado.Count == 0)
                                    resultado.Add(bloqueNuevoSubGrupo);
                                else
                                {
                                    if (bloqueNuevoSubGrupo.StartsWith("- "))
                                        resultado.Add(bloqueNuevoSubGrupo);
                                    else if (bloqueNuevoSubGrupo.StartsWith("Al margen de la inscripción"))
                                        resultado.Add(bloqueNuevoSubGrupo);
                                    else if (bloqueNuevoSubGrupo.IndexOf("Esta finca queda afecta") != -1)
                                        resultado.Add(bloqueNuevoSubGrupo.Substring(bloqueNuevoSubGrupo.IndexOf("Esta finca queda afecta")));
                                    else if (bloqueNuevoSubGrupo.IndexOf("Afecta por") != -1)
                                        resultado.Add(bloqueNuevoSubGrupo.Substring(bloqueNuevoSubGrupo.IndexOf("Afecta por")));
                                    else if (bloqueNuevoSubGrupo.IndexOf("Expedida hoy certificación", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        resultado.Add(bloqueNuevoSubGrupo.Substring(bloqueNuevoSubGrupo.IndexOf("Expedida hoy certificación", StringComparison.CurrentCultureIgnoreCase)));
                                    else if (bloqueNuevoSubGrupo.IndexOf("No se ha hecho constar la Referencia Catastral", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        resultado.Add(bloqueNuevoSubGrupo.Substring(bloqueNuevoSubGrupo.IndexOf("No se ha hecho constar la Referencia Catastral", StringComparison.CurrentCultureIgnoreCase)));
                                    else if (bloqueNuevoSubGrupo.StartsWith("PENDIENTE"))
                                    {
                                        resultado.Add(bloqueNuevoSubGrupo);
                                        bloqueNuevoSubGrupo = string.Empty;
                                    }
                                    else
                                        resultado[resultado.Count - 1] = resultado[resultado.Count - 1] + "\n" + bloqueNuevoSubGrupo;
                                }
                            }

                        }
                    }
                }

                // Clean-up pass over the collected charges. It removes any "- AFECCIÓN. ...
                // TRANSMISIONES." or "... SUCESIONES." span and the "-CERTIF. REPARCELACION" text,
                // and strips the leading "- " from "- HIPOTECA." entries. It drops an entry that
                // is only "- HIPOTECA." and any empty entry, and trims the rest.
                List<string> resu = new List<string>();
                foreach (string nC in resultado)
                {
                    string actual = nC;
                    // The lazy ".*?" with Singleline ends each removed span at the nearest "
                    // TRANSMISIONES." or " SUCESIONES." after the "- AFECCIÓN." start, even across
                    // lines.
                    actual = Regex.Replace(actual, @"\- AFECCI(Ó|O)N\..*? (TRANSMISIONES|SUCESIONES)\.", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    actual = actual.Replace("-CERTIF. REPARCELACION", "");
                    if (actual.StartsWith("- HIPOTECA.") && actual.Length > "- HIPOTECA.".Length)
                        actual = actual.Substring("- ".Length);
                    else if (actual.StartsWith("- HIPOTECA."))
                        actual = "";
                    if (actual.Length > 0)
                        resu.Add(actual.Trim());
                }
                return resu;
            }
            catch (Exception)
            {
                return new List<string>() { pText };
            }
        }

        /// <summary>
        /// Decides whether a charge is a mortgage by looking, in any letter case, for "HIPOTECA"
        /// followed by a space, period, comma, colon or line break, or for "hipoteca constituída".
        /// A word that merely begins with those letters, such as "HIPOTECARIA", does not count
        /// unless another form is present. This method has no exception handler.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool hipoteca = false;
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
            return hipoteca;
        }

        /// <summary>
        /// Returns the charge type. When the text starts with '-' at index 0 or 1, the title runs
        /// from after the dash to the next period. If the period is missing or more than 50
        /// characters away it runs to the next comma, and failing that to the next line break at
        /// any distance. Example: "- HIPOTECA. A favor de ..." gives "HIPOTECA".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string resp = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int posInicio = pText.IndexOf("-");
                    posInicio += "-".Length;
                    int posFin = pText.IndexOf(".", posInicio);
                    if (posFin == -1 || posFin - posInicio > 50)
                        posFin = pText.IndexOf(",", posInicio);
                    if (posFin == -1 || posFin - posInicio > 50)
                        posFin = pText.IndexOf("\n", posInicio);
                    if (posFin != -1)
                    {
                        resp = pText.Substring(posInicio, posFin - posInicio);
                        // A title mentioning "hipoteca a favor" is reduced to "HIPOTECA".
                        if (resp.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            resp = "HIPOTECA";
                    }
                    else
                    {
                        // With no terminator at all, the text from the start to the first comma is
                        // used, or DatoNoHallado when there is no comma.
                        posInicio = 0;
                        posFin = pText.IndexOf(",", posInicio);
                        if (posFin != -1)
                        {
                            resp = pText.Substring(posInicio, posFin - posInicio);
                        }
                        else
                            resp = DatoNoHallado;
                    }

                }
                else
                {
                    // Without a leading dash the title comes from DefinicionTitulos. An entry
                    // found within the first four characters wins at once; otherwise the entry
                    // occurring earliest in the text is kept. Example: entries found at offsets 40
                    // and 12 give the one at 12. Matching is case-insensitive and the result is
                    // upper-cased.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            resp = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (resp == string.Empty)
                                resp = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                int posRespuesta = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int posResp = pText.IndexOf(resp, StringComparison.CurrentCultureIgnoreCase);
                                if (posRespuesta < posResp)
                                    resp = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // Afterwards, an uppercase "AFECTA" at offsets 1 to 14 overrides whatever was
                    // found with "AFECCION".
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        resp = "AFECCION";
                }

                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Returns the notary of a charge from a "NOTARIO AUTORIZANTE :" line. Otherwise it reads
        /// from "autorizada en &lt;lugar&gt;, por D./Don/Doña" up to ", nº", a comma, a period or a
        /// semicolon. Each "(.){1,2}" piece allows one or two characters, such as a space or a line
        /// break, around "por".
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=NOTARIO AUTORIZANTE :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=NOTARIO AUTORIZANTE :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=autorizada en .*?\,(.){1,2}por(.){1,2}(D\.|DON|DOÑA)).*?(?=\,(.){1,2}nº|\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=autorizada en .*?\,(.){1,2}por(.){1,2}(D\.|DON|DOÑA)).*?(?=\,(.){1,2}nº|\,|\.|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Returns the capital from "Capital :" or "Capital Principal:" to the end of the line, or
        /// from "la cantidad de" to the last "por autoliquidación", since that pattern is greedy.
        /// When the value mentions euros (or céntimos or '#') as well as pesetas and contains '-',
        /// it is split at '-' and the last piece mentioning euros is kept. Example: "1.000.000
        /// pesetas - 6.010,12 euros" gives "6.010,12 euros".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string resp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Capital :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Capital :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Capital Principal:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Capital Principal:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=la( |\n)cantidad( |\n)de).*(?=por( |\n)autoliquidaci(ó|o)n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=la( |\n)cantidad( |\n)de).*(?=por( |\n)autoliquidaci(ó|o)n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                if (Regex.IsMatch(resp, @"euros|c(e|é)ntimos|\#", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline) && Regex.IsMatch(resp, @"Pesetas|ptas", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (resp.IndexOf("-") != -1)
                    {
                        string[] capitales = resp.Split(new char[] { '-' });
                        foreach (string capital in capitales)
                        {
                            if (Regex.IsMatch(capital, @"euros|c(e|é)ntimos|\#", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            {
                                resp = capital;
                            }
                        }
                    }
                }
                // Line breaks become spaces and every '#' is removed before trimming.
                return resp.Replace("\n", " ").Replace("#", "").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Returns the costs from one of three labels to the end of the line, applying the same
        /// euros-over-pesetas split as ObtenerCapitalCarga. Here, though, the currency test looks
        /// at the whole charge text, so the split runs whenever the charge mentions both currencies
        /// anywhere and the value contains a '-'.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string resp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(Costas \/ Gastos):).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Costas \/ Gastos:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Costas :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Costas :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Costas Y Gastos :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Costas Y Gastos :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                if (Regex.IsMatch(pText, @"euros|c(e|é)ntimos|\#", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline) && Regex.IsMatch(pText, @"Pesetas|ptas", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (resp.IndexOf("-") != -1)
                    {
                        string[] costas = resp.Split(new char[] { '-' });
                        foreach (string costa in costas)
                        {
                            if (Regex.IsMatch(costa, @"euros|c(e|é)ntimos|\#", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            {
                                resp = costa;
                            }
                        }
                    }
                }
                return resp.Replace("\n", " ").Replace("#", "").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Returns the creditor from "A favor de", "Acreedor(es)" or "Acreedor" followed by a
        /// colon, trying the form with a space before the colon first. The value is the rest of
        /// that line, or empty when no label matches.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string resp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=(A favor de|Acreedor\(es\)|Acreedor) :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=(A favor de|Acreedor\(es\)|Acreedor) :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(A favor de|Acreedor\(es\)|Acreedor):).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=(A favor de|Acreedor\(es\)|Acreedor):).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                resp = resp.Replace("\n", " ");
                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Returns the deed date of a charge, using a "Fecha Escritura :" line directly when
        /// present. Otherwise it finds an anchor: the last "escritura" (or the first one when the
        /// last is "escritura hasta"), else "escriptura", "- FORMALIZADA" or "-FORMALIZADA". With
        /// an anchor, a "día" within 100 characters gives the date right after it; without one, a
        /// chain of phrase-specific branches is tried. Every result is then cleaned of "día" and
        /// cut before notary wording.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string resultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Fecha Escritura :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Fecha Escritura :).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else
                {
                    int posInicio = pText.LastIndexOf("escritura");
                    if (posInicio == pText.LastIndexOf("escritura hasta"))
                        posInicio = pText.IndexOf("escritura");
                    if (posInicio == -1 && pText.IndexOf("escriptura") != -1)
                        posInicio = pText.IndexOf("escriptura");
                    else if (posInicio == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                        posInicio = pText.IndexOf("- FORMALIZADA");
                    else if (posInicio == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                        posInicio = pText.IndexOf("-FORMALIZADA");

                    if (posInicio != -1)
                    {
                        bool miraEscritura = true;
                        int posDia = -1;
                        if (pText.IndexOf("día", posInicio) != -1)
                            posDia = pText.IndexOf("día", posInicio);
                        else if (pText.IndexOf("dia", posInicio) != -1)
                            posDia = pText.IndexOf("dia", posInicio);
                        // A "día" (preferred) or "dia" more than 100 characters after the anchor
                        // is ignored, so a day mention from a distant sentence is not used.
                        if (posDia == -1 || posDia - posInicio > 100)
                            miraEscritura = false;
                        else
                            posInicio = posDia;

                        int posFin;
                        string dia;

                        if (miraEscritura)
                        {
                            // Skips "día " and reads to the next period. If the last word before
                            // that period is a single character, as with an initial, the end moves
                            // to the following period. Then the comma, " que" and " ante" each
                            // pull the end back when they come earlier.
                            posInicio += "día ".Length;
                            posFin = pText.IndexOf(".", posInicio);
                            dia = pText.Substring(posInicio, posFin - posInicio);
                            if (dia.LastIndexOf(" ") != -1 && dia.Substring(dia.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= posFin + 1)
                                    posFin = pText.IndexOf(".", posFin + 1);
                            }
                            if (posFin == -1 || (posFin > pText.IndexOf(",", posInicio) && pText.IndexOf(",", posInicio) != -1))
                                posFin = pText.IndexOf(",", posInicio);
                            else if (posFin == -1 || (posFin > pText.IndexOf(" que", posInicio) && pText.IndexOf(" que", posInicio) != -1))
                                posFin = pText.IndexOf(" que", posInicio);
                            if (posFin != -1 && pText.IndexOf(" ante", posInicio) != -1 && pText.IndexOf(" ante", posInicio) < posFin)
                                posFin = pText.IndexOf(" ante", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                        }
                        else if (pText.IndexOf("- FORMALIZADA") != -1)
                        {
                            // "- FORMALIZADA" without a nearby "día": the start follows "Con Fecha
                            // " when the note says " resulta del indicado asiento y fecha.", and
                            // otherwise follows "de fecha " or "con la fecha " after the marker.
                            // The value ends at the comma or the period, whichever comes first,
                            // with the same single-character extension.
                            posInicio = pText.IndexOf("- FORMALIZADA");
                            if (pText.IndexOf(" resulta del indicado asiento y fecha.", posInicio) != -1)
                            {
                                if (pText.IndexOf("Con Fecha ") != -1)
                                {
                                    posInicio = pText.IndexOf("Con Fecha ");
                                    posInicio += "Con Fecha ".Length;
                                }
                            }
                            else if (pText.IndexOf("de fecha ", posInicio) != -1)
                            {
                                posInicio = pText.IndexOf("de fecha ", posInicio);
                                posInicio += "de fecha ".Length;
                            }
                            else if (pText.IndexOf("con la fecha ", posInicio) != -1)
                            {
                                posInicio = pText.IndexOf("con la fecha ", posInicio);
                                posInicio += "con la fecha ".Length;
                            }
                            posFin = pText.IndexOf(".", posInicio);
                            if (posFin > pText.IndexOf(",", posInicio))
                                posFin = pText.IndexOf(",", posInicio);
                            dia = pText.Substring(posInicio, posFin - posInicio);
                            if (dia.LastIndexOf(" ") != -1 && dia.Substring(dia.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= posFin + 1)
                                    posFin = pText.IndexOf(".", posFin + 1);
                            }
                            resultado = pText.Substring(posInicio, posFin - posInicio).Trim();

                            // The value is kept only if it looks like a date: "<número> de
                            // <palabra> de <dígito>", three words joined by "de" or "del", or
                            // digits separated by '/'. Otherwise it becomes DatoNoHallado. A
                            // leading "de" is then removed and anything from "- CONSTITUIDA" on is
                            // dropped.
                            if (!Regex.IsMatch(resultado, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") &&
                                !Regex.IsMatch(resultado, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") &&
                                !Regex.IsMatch(resultado, @"[0-9]+/[0-9]+/[\d]"))
                                resultado = DatoNoHallado;
                            if (resultado.IndexOf("de ") != -1 && resultado.IndexOf("de ") < 2)
                                resultado = resultado.Substring(2);
                            if (resultado.IndexOf("- CONSTITUIDA") != -1)
                                resultado = resultado.Substring(0, resultado.IndexOf("- CONSTITUIDA"));
                        }
                        else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                        {
                            // Takes the text after the "el día" that follows "-FORMALIZADA en
                            // escritura", up to the end of the line.
                            posInicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                            posInicio += "el día".Length;
                            posFin = pText.IndexOf("\n", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                        }
                        else if (pText.IndexOf("escritura autorizada el") != -1)
                        {
                            // The value runs up to the comma when that lies within 100 characters.
                            // Otherwise it runs up to "por el notario", "por la notaria" or the
                            // period, tried in that order.
                            posInicio = pText.IndexOf("escritura autorizada el");
                            posInicio += "escritura autorizada el".Length;
                            posFin = pText.IndexOf(",", posInicio);
                            if (posFin - posInicio > 100)
                                posFin = -1;
                            if (posFin == -1)
                                posFin = pText.IndexOf("por el notario", posInicio, StringComparison.CurrentCultureIgnoreCase);
                            if (posFin == -1)
                                posFin = pText.IndexOf("por la notaria", posInicio, StringComparison.CurrentCultureIgnoreCase);
                            if (posFin == -1)
                                posFin = pText.IndexOf(".", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                        }
                        else if (pText.IndexOf("escritura autorizada por") != -1 && pText.IndexOf("Formalizada") != -1)
                        {
                            // For "escritura autorizada por" together with "Formalizada": a
                            // "fecha" within 100 characters starts the value. It ends at "que ha
                            // motivado", or at "ante el Notario" or a comma when those come before
                            // the next period, or else at that period. Failing the "fecha" test, a
                            // ", el" within 100 characters starts a value that ends at the next
                            // comma.
                            posInicio = pText.IndexOf("escritura autorizada por");
                            if (pText.IndexOf("fecha", posInicio) != -1 && pText.IndexOf("fecha", posInicio) - posInicio < 100)
                            {
                                posInicio = pText.IndexOf("fecha", posInicio);
                                if (posInicio != -1)
                                {
                                    posInicio += "fecha".Length;
                                    posFin = pText.IndexOf("que ha motivado", posInicio);
                                    if (posFin != -1)
                                        resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                    else if (pText.IndexOf(".", posInicio) != -1)
                                    {
                                        if (pText.IndexOf("ante el Notario", posInicio) != -1 && pText.IndexOf("ante el Notario", posInicio) < pText.IndexOf(".", posInicio))
                                        {
                                            posFin = pText.IndexOf("ante el Notario", posInicio);
                                            resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                        }
                                        else if (pText.IndexOf(",", posInicio) != -1 && pText.IndexOf(",", posInicio) < pText.IndexOf(".", posInicio))
                                        {
                                            posFin = pText.IndexOf(",", posInicio);
                                            resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                        }
                                        else
                                            posFin = pText.IndexOf(".", posInicio);
                                        resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                    }
                                }
                            }
                            else if (pText.IndexOf(", el", posInicio) != -1 && pText.IndexOf(", el", posInicio) - posInicio < 100)
                            {
                                posInicio = pText.IndexOf(", el", posInicio);
                                posInicio += ", el".Length;
                                posFin = pText.IndexOf(",", posInicio);
                                resultado = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                            }
                        }
                        else if (Regex.IsMatch(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Regex form: the text after "escritura otorgada ... de fecha" or "...
                            // el", up to the next period.
                            resultado = Regex.Match(pText, @"(?<=escritura otorgada.*?(de fecha| el)).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }
                        else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                        {
                            // "escritura otorgada el" and "escritura otorgada en" have the same
                            // length, so one offset serves both. For "en", the start skips past
                            // the next "el" when that comes before ", ante". The end is the comma,
                            // "por el notario" or the period. A "de fecha " beyond that end
                            // restarts the value after it, "ante " inside the window cuts it
                            // short, and periods are removed.
                            posInicio = pText.IndexOf("escritura otorgada el");
                            if (posInicio == -1)
                                posInicio = pText.IndexOf("escritura otorgada en");
                            posInicio += "escritura otorgada el".Length;
                            if (pText.IndexOf("escritura otorgada en") != -1)
                            {
                                if (pText.IndexOf("el", posInicio) != -1 && pText.IndexOf("el", posInicio) > posInicio && pText.IndexOf("el", posInicio) < pText.IndexOf(", ante", posInicio))
                                    posInicio = pText.IndexOf("el", posInicio) + "el".Length;
                            }
                            posFin = pText.IndexOf(",", posInicio);
                            if (posFin == -1)
                                posFin = pText.IndexOf("por el notario", posInicio, StringComparison.CurrentCultureIgnoreCase);
                            if (posFin == -1)
                                posFin = pText.IndexOf(".", posInicio);
                            if (posFin == -1 || (pText.IndexOf("de fecha ", posInicio) != -1 && posFin < pText.IndexOf("de fecha ", posInicio)))
                            {
                                posInicio = pText.IndexOf("de fecha ", posInicio) + "de fecha ".Length;
                                posFin = pText.IndexOf(",", posInicio);
                            }
                            if (posFin == -1 || (pText.IndexOf("ante ", posInicio, posFin - posInicio) != -1 && posFin > pText.IndexOf("ante ", posInicio, posFin - posInicio)))
                                posFin = pText.IndexOf("ante ", posInicio, posFin - posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                            resultado = resultado.Replace(".", "");
                        }
                        else if (Regex.IsMatch(pText, @"(?<=Formalizada.*en.*escritura.*(con|de).*fecha).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                            resultado = Regex.Match(pText, @"(?<=Formalizada.*en.*escritura.*(con|de).*fecha).*?(?=\,)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else if (Regex.IsMatch(pText, @"autorizada( |\n)por( |\n)(el|la).*?(en fecha|en |el )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Used only when "Constituida" appears after the "autorizada por el/la
                            // ..." phrase. The value runs to the next comma, else the next period,
                            // else the end of the text. If no such "Constituida" follows, the
                            // result stays empty.
                            Match mAutorizada = Regex.Match(pText, @"autorizada( |\n)por( |\n)(el|la).*?(en fecha|en |el )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            Match mCons = Regex.Match(pText, "Constitu(i|í)da", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            if (mCons.Success && mCons.Index > mAutorizada.Index)
                            {
                                posInicio = mAutorizada.Index + mAutorizada.Value.Length;
                                posFin = pText.IndexOf(",", posInicio);
                                if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                                    posFin = pText.IndexOf(".", posInicio);
                                if (posFin != -1)
                                    resultado = pText.Substring(posInicio, posFin - posInicio);
                                else
                                    resultado = pText.Substring(posInicio);
                            }
                        }
                        else if (pText.IndexOf(" escritura de") != -1)
                        {
                            // Each remaining form reads up to the next comma: after " escritura
                            // de", after " en escritura" (skipping " de fecha"), or after "el " or
                            // "fecha" following the anchor. The two labelled "Fecha escritura"
                            // forms read a line, the last one ending at "Participación:".
                            posInicio = pText.IndexOf(" escritura de");
                            posInicio += " escritura de".Length;
                            posFin = pText.IndexOf(",", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                        }
                        else if (pText.IndexOf(" en escritura") != -1)
                        {
                            posInicio = pText.IndexOf(" en escritura");
                            posInicio += " en escritura".Length;
                            if (pText.IndexOf(" de fecha", posInicio) != -1)
                                posInicio = pText.IndexOf(" de fecha", posInicio) + " de fecha".Length;
                            posFin = pText.IndexOf(",", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                        }
                        else if (pText.IndexOf("el ", posInicio) != -1)
                        {
                            posInicio = pText.IndexOf("el ", posInicio);
                            posInicio += "el ".Length;
                            posFin = pText.IndexOf(",", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio).Trim();
                        }
                        else if (pText.IndexOf("fecha", posInicio) != -1)
                        {
                            posInicio = pText.IndexOf("fecha", posInicio);
                            posInicio += "fecha".Length;
                            posFin = pText.IndexOf(",", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio).Trim();
                        }
                        else if (pText.IndexOf("\nFecha escritura :") != -1)
                        {
                            posInicio = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                            posFin = pText.IndexOf("\n", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                            if (resultado.EndsWith("."))
                                resultado = resultado.Substring(0, resultado.LastIndexOf("."));
                            resultado = resultado.Replace(":", "").Trim();
                        }
                        else if (pText.IndexOf("Fecha escritura:") != -1)
                        {
                            posInicio = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                            posFin = pText.IndexOf("Participación:", posInicio);
                            resultado = pText.Substring(posInicio, posFin - posInicio);
                        }
                    }
                }
                // Clean-up applied to every branch: each "día" and "dia" substring is removed,
                // then the value is cut before "ante el notario", "por el notario" or
                // "autorizada", case-insensitively.
                resultado = resultado.Replace("día", "");
                resultado = resultado.Replace("dia", "");
                if (resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    resultado = resultado.Substring(0, resultado.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                return resultado.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Returns the inscription date only from the "Folio: N Fecha: d/m/y" form, where the year
        /// has one or two groups each optionally followed by a period. Every period is removed
        /// afterwards, so a year written with a thousands dot comes out as plain digits. Empty when
        /// absent.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string resp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Folio: \d+ Fecha:) \d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Folio: \d+ Fecha:) \d+\/\d+\/(\d+(\.){0,1}){1,2}", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                resp = resp.Replace(".", "");
                return resp.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Returns the maturity from a "Vencimiento:" line, or from "DURACIÓN PRÉSTAMO : Hasta " to
        /// the end of the line.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string resp = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=Vencimiento:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=Vencimiento:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=DURACI(O|Ó)N PR(E|É)STAMO : Hasta ).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resp = Regex.Match(pText, @"(?<=DURACI(O|Ó)N PR(E|É)STAMO : Hasta ).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resp.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// Returns the inscription or annotation number from the first of nine forms present. The
        /// first form is case-sensitive and uppercase. Most others take "\d+" or, failing digits, a
        /// single word character, so "inscripción 3ª" gives "3" and "anotación A" gives "A". Values
        /// with a leading space are trimmed on return.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resp = "";
                if (Regex.IsMatch(pText, @"(?<=INSCRIPCI(O|Ó)N :) \d+", RegexOptions.Compiled | RegexOptions.Singleline))
                    resp = Regex.Match(pText, @"(?<=INSCRIPCI(O|Ó)N :) \d+", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    resp = Regex.Match(pText, @"(?<=inscripci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    resp = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase))
                    resp = Regex.Match(pText, @"(?<=anotaci(ó|o)n( |\n))(\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase))
                    resp = Regex.Match(pText, @"(?<=inscripci(ó|o)n:( |\n))\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=insc\/anot:) \d+", RegexOptions.IgnoreCase))
                    resp = Regex.Match(pText, @"(?<=insc\/anot:) \d+", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase))
                    resp = Regex.Match(pText, @"(?<=INSC.( |))\d+ª (?=DE FECHA)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resp = Regex.Match(pText, @"(?<=anotaci(o|ó)n letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resp = Regex.Match(pText, @"(?<=anotad(o|a) con la letra )\w(?= DE FECHA|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resp.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        #endregion
        #region "Asientos Pendientes"
        /// <summary>
        /// Returns the pending diary entries text from the first of five wordings present. These
        /// are the line following a fixed heading, the text after a fixed phrase up to ten
        /// underscores with line breaks flattened, a fixed sentence returned verbatim, or a "No
        /// existe documento presentado en el Libro Diario" sentence up to its period. Failing
        /// those, SinAsientosPendientes is returned when a "Sin asientos pendientes" line appears
        /// in capitalised or uppercase form.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resp = "";
            try
            {
                int posInicio, posFin;
                if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    posInicio = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    posInicio += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    posFin = pText.IndexOf("\n", posInicio);
                    resp = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    posInicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    posInicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    posFin = pText.IndexOf("__________", posInicio);
                    resp = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    resp = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    posInicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    posFin = pText.IndexOf(".", posInicio);
                    resp = pText.Substring(posInicio, posFin - posInicio);
                }
                else
                {
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        resp = SinAsientosPendientes;
                }
                // A result that is empty before trimming becomes DatoNoHallado, so an unrecognised
                // note gives DatoNoHallado here rather than the empty string most readers return.
                if (resp.Length == 0)
                    resp = DatoNoHallado;
                return resp.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
        #endregion
    }
}
