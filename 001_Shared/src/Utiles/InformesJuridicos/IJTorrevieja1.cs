/*
 * Turns the plain text of a registry note (TextoCompleto) into structured fields by finding fixed
 * Spanish and some Catalan wordings and cutting out the text between a start marker and the
 * nearest end marker. Procesar runs four stages in order: pending diary entries, property data,
 * ownership, then charges, which reuse the notary string from the ownership stage. Most extractors
 * walk a cascade of alternative wordings, take the first one present, and turn any exception into
 * a fixed error text, so one failed field does not stop the others. SepararBloqueCargas cuts the
 * charge section into one string per charge, and each string is then parsed field by field into a
 * Cargas object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{

    /// <summary>
    /// Relies on members inherited from UtilesProcesarNotas (DatoNoHallado, DatoMultiple,
    /// DefinicionTitulos, the LongitudMaxima limits and the marker texts). It declares no fields of
    /// its own, so everything a call needs travels in the NotaSimple argument.
    /// </summary>
    public class IJTorrevieja1 : UtilesProcesarNotas
    {

        /// <summary>
        /// Fills the same NotaSimple it receives and returns it. The stages must keep this order,
        /// because ExtraerCargas reads pNota.Titularidad, which only ExtraerTitularidades creates.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {

            // Uses only the full text and no other stage's output, so its position in the sequence
            // does not matter.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            this.ExtraerDatosFinca(pNota);
            this.ExtraerTitularidades(pNota);
            // The ownership notary string, joined with " , ", is the last fallback
            // ObtenerNotarioCarga uses when a charge text names no notary itself.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        /// <summary>
        /// Builds a fresh Titularidad from the ownership block. Holders, date, notary and title are
        /// read from the block only, while folio, tomo and libro get a second try on the whole note
        /// when the block yields nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Gives an empty string when the note has no "TITULARIDAD\n" heading. Each getter
            // below then works on an empty string and mostly returns an empty value rather than an
            // error text.
            string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloque;
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloque);
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloque);
            pNota.Titularidad.Notario = this.ObtenerNotario(bloque);
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloque);
            pNota.Titularidad.Folio = this.ObtenerFolio(bloque);
            // The full-text retry runs on an empty result or DatoNoHallado, but not on the "Error"
            // text these getters return after an exception. ObtenerFolio starts from the last
            // "folio " it finds, so on the full note it reads the last folio mention anywhere in
            // the text.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = this.ObtenerFolio(pNota.TextoCompleto);

            pNota.Titularidad.Tomo = this.ObtenerTomo(bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = this.ObtenerTomo(pNota.TextoCompleto);

            pNota.Titularidad.Libro = this.ObtenerLibro(bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = this.ObtenerLibro(pNota.TextoCompleto);


        }

        /// <summary>
        /// Extracts the description first, because address, coefficient, IDUFIR and cadastral
        /// reference are searched in the description before the full note. Finca number, section
        /// and surface are read from the full note only.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string bloqueFinca = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // The description comes back with its line breaks turned into spaces. Any search below
            // that stops at "\n" can therefore stop there only during the full-text retry.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Only an empty address triggers the retry. A DatoNoHallado from the "planta" branch,
            // or an error text, is kept as it is.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.NFinca = this.ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = this.ObtenerCoeficienteFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Seccion = this.ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = this.ObtenerIdufir(pNota.TextoCompleto);

            pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = this.ObtenerReferenciaCatastral(pNota.TextoCompleto);

            // Surface is always taken from the full note, so a second "superficie" mention
            // anywhere in the note can make some branches return DatoMultiple.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
        }

        /// <summary>
        /// Produces pNota.Cargas in one of three shapes: a single placeholder charge whose fields
        /// are all DatoNoHallado, an empty list when the block says the property is free of
        /// charges, or one Cargas per piece returned by SepararBloqueCargas.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two subheadings are removed before the comparisons below, so a block holding
            // nothing else collapses to the bare "free of charges" text. The cleaned block is also
            // what gets stored in BloqueCompletoCargas.
            string strBloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = strBloqueCargas;
            pNota.Cargas = new List<Cargas>();
            if (strBloqueCargas == DatoNoHallado)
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

            // The second comparison is case-insensitive through ToUpperInvariant on both sides.
            // The first must match FincaLibreCargas exactly. In both cases Cargas stays an empty
            // list, not null.
            if (strBloqueCargas == FincaLibreCargas || strBloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
            {
                return;
            }

            // Returns an empty list when splitting throws, and then no charges are added at all.
            List<string> listaCargas = SepararBloqueCargas(strBloqueCargas);
            foreach (string strbloqueCarga in listaCargas)
            {
                // Each field extractor below gets the same raw piece. Only Descripcion stores it
                // with every line break replaced by a space.
                pNota.Cargas.Add(new Cargas()
                {
                    Hipoteca = CargaEsHipoteca(strbloqueCarga),
                    Titulo = ObtenerTituloCarga(strbloqueCarga),
                    Notario = ObtenerNotarioCarga(strbloqueCarga, pNotarioTitular),
                    Entidad = ObtenerBancoCarga(strbloqueCarga),
                    FechaEscritura = ObtenerFechaEscrituraCarga(strbloqueCarga),
                    FechaInscripcion = ObtenerFechaInscripcionCarga(strbloqueCarga),
                    FechaVencimiento = ObtenerFechaVencimientoCarga(strbloqueCarga),
                    Descripcion = strbloqueCarga.Replace("\n", " ").Replace("\r", " "),
                    Capital = ObtenerCapitalCarga(strbloqueCarga),
                    Costas = ObtenerCostasCarga(strbloqueCarga),
                    NumeroInscripcion = ObtenerNumInscripcion(strbloqueCarga)
                });
            }
        }

        /// <summary>
        /// A thin wrapper so that Procesar reads uniformly. All the logic is in
        /// ObtenerBloqueAsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Obtener datos finca

        /// <summary>
        /// Tries five labels in turn and uses the first one present. It returns "" when none is
        /// present, and the error text when a label has no end marker after it, because Substring
        /// then gets a negative length and throws.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string str = "";

            try
            {
                int pos0, pos1;
                // Example: "Finca Nº 4521 de ..." starts after the label and ends at the next
                // space, giving "4521".
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    pos0 = pText.IndexOf("Finca Nº ");
                    pos0 = pos0 + "Finca Nº ".Length;
                    pos1 = pText.IndexOf(" ", pos0);

                    str = pText.Substring(pos0, pos1 - pos0).Trim();
                }
                else
                {
                    // Takes the rest of the line after "Nº:". A value longer than six characters
                    // that does not end in "BIS" is then cut before "IDUFIR", before "de la
                    // sección", or at the first period, in that order of preference.
                    if (pText.IndexOf("Nº:") != -1)
                    {
                        pos0 = pText.IndexOf("Nº:");
                        pos0 = pos0 + "Nº:".Length;
                        pos1 = pText.IndexOf("\n", pos0);

                        str = pText.Substring(pos0, pos1 - pos0).Trim();

                        // Example: "Nº: 12345 IDUFIR: ..." gives "12345 IDUFIR: ...", which is cut
                        // before "IDUFIR" to "12345 " and trimmed on return.
                        if (str.Length > 6 && !str.EndsWith("BIS"))
                        {
                            if (str.IndexOf("IDUFIR") != -1)
                                str = str.Substring(0, str.IndexOf("IDUFIR"));
                            else if (str.IndexOf("de la sección") != -1)
                                str = str.Substring(0, str.IndexOf("de la sección"));
                            else
                            {
                                if (str.IndexOf(".") != -1)
                                    str = str.Substring(0, str.IndexOf("."));
                                else if (str.IndexOf("\n") != -1)
                                    str = str.Substring(0, str.IndexOf("\n"));
                            }
                        }

                        // Last guard: if the value is still longer than LongitudMaximaNumFinca,
                        // only its first space-separated word is kept.
                        if (str.Length > LongitudMaximaNumFinca)
                        {
                            pos1 = str.IndexOf(" ");
                            if (pos1 != -1)
                                str = str.Substring(0, pos1);
                        }
                    }
                    else
                    {
                        // The number runs up to the first " de" after the label, for example
                        // "Número de Finca Registral: 987 de ..." gives " 987", which is trimmed
                        // on return.
                        if (pText.IndexOf("Número de Finca Registral:") != -1)
                        {
                            pos0 = pText.IndexOf("Número de Finca Registral:");
                            pos0 = pos0 + "Número de Finca Registral:".Length;
                            pos1 = pText.IndexOf(" de", pos0);
                            str = pText.Substring(pos0, pos1 - pos0);
                        }
                        else
                        {
                            // The test looks for "Finca:" but the position is taken from "Finca: "
                            // with a space. The token up to the next space is kept when it parses
                            // as a long; otherwise the value runs to the end of the line.
                            if (pText.IndexOf("Finca:") != -1)
                            {
                                pos0 = pText.IndexOf("Finca: ");
                                pos0 = pos0 + "Finca: ".Length;
                                pos1 = pText.IndexOf(" ", pos0);
                                long numTmp;
                                // Example: "Finca: 1234 de ..." parses "1234" and keeps it.
                                // "Finca: 1234-A\n" fails the parse, so pos1 moves to the line end
                                // and the value becomes "1234-A".
                                if (!long.TryParse(pText.Substring(pos0, pos1 - pos0), out numTmp))
                                {
                                    pos1 = 0;
                                    if (pText.IndexOf("\n", pos0) != -1)
                                    {
                                        pos1 = pText.IndexOf("\n", pos0);
                                    }
                                }

                                // pos1 is set to 0 when the token is not numeric and no line break
                                // follows. That value works as a "not found" flag, and str then
                                // stays empty.
                                if (pos1 != 0)
                                    str = pText.Substring(pos0, pos1 - pos0);

                            }
                            else if (pText.IndexOf("Finca :") != -1)
                            {
                                // Reads to the end of the line, but stops earlier at " de" when it
                                // lies inside that line, so "Finca : 77 de Sección 2\n" gives "
                                // 77".
                                pos0 = pText.IndexOf("Finca :");
                                pos0 = pos0 + "Finca :".Length;
                                pos1 = pText.IndexOf("\n", pos0);
                                if (pos1 != -1 && pText.IndexOf(" de", pos0, pos1 - pos0) != -1)
                                    pos1 = pText.IndexOf(" de", pos0, pos1 - pos0);
                                str = pText.Substring(pos0, pos1 - pos0);
                            }
                            else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                            {
                                // The number sits between the label and the following "Tomo".
                                pos0 = pText.IndexOf("Datos Registrales Finca número");
                                pos0 = pos0 + "Datos Registrales Finca número".Length;
                                pos1 = pText.IndexOf("Tomo", pos0);
                                if(pos1 != 0)
                                    str = pText.Substring(pos0, pos1 - pos0);

                            }

                        }
                    }
                }

                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Walks a long cascade of address wordings. "Vivienda situada", "Situada en", "señalada
        /// con" and "URBANA:" come first, then a "planta" branch that looks for a street keyword,
        /// then street-type words when no "planta" exists. The first fragment found is cut at
        /// "\nSUPERFICIE", has its line breaks turned into spaces and is trimmed. "" means no
        /// wording matched.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string str = "";

            try
            {
                int pos0, pos1;
                // "Vivienda situada" is used only when the text has no "planta" or its first
                // "planta" comes after the phrase. A floor mentioned earlier sends the text to the
                // later branches instead.
                if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                    pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))
                {
                    pos0 = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                    pos0 = pos0 + "Vivienda situada ".Length;
                    // The address ends at ".-", or at the first period if there is none. It is
                    // shortened further to "Tiene una superficie " when that starts earlier, so
                    // "Vivienda situada en calle Mayor 3. Tiene..." gives "en calle Mayor 3".
                    pos1 = pText.IndexOf(".-", pos0);
                    if (pos1 == -1 && pText.IndexOf(".", pos0) != -1)
                        pos1 = pText.IndexOf(".", pos0);
                    if (pos1 != -1 && pText.IndexOf("Tiene una superficie ", pos0) != -1 && pos1 > pText.IndexOf("Tiene una superficie ", pos0))
                        pos1 = pText.IndexOf("Tiene una superficie ", pos0);
                    str = pText.Substring(pos0, pos1 - pos0);
                }
                else
                {
                    // The opening test ignores case, but the exclusion of "situada en la planta"
                    // is case-sensitive, so only that exact lower-case wording skips this branch.
                    if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                        pText.IndexOf("situada en la planta") == -1)
                    {
                        pos0 = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                        pos0 = pos0 + "Situada en ".Length;
                        pos1 = pText.IndexOf(".", pos0);
                        // An "AV." abbreviation whose period is the first one found must not end
                        // the address. pos1 is then reset, and the end is taken from " una
                        // superficie" instead.
                        if (pText.IndexOf("AV.", pos0) != -1 && pText.IndexOf("AV.", pos0) + "AV".Length == pos1)
                            pos1 = -1;
                        if (pos1 == -1 || pos1 != -1 && pText.IndexOf(" una superficie", pos0) != -1 &&
                            pos1 > pText.IndexOf(" una superficie", pos0))
                            pos1 = pText.IndexOf(" una superficie", pos0);
                        // If "Avenida" appears anywhere after the start, the address is restarted
                        // there, dropping any words between "Situada en" and "Avenida".
                        if (pText.IndexOf("Avenida", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
                            pos0 = pText.IndexOf("Avenida", pos0, StringComparison.CurrentCultureIgnoreCase);
                        str = pText.Substring(pos0, pos1 - pos0).Replace("\r\n", " ");
                        // These replacements act on every occurrence in the fragment, not only at
                        // the end, and a trailing comma left by the cut is removed afterwards.
                        str = str.Replace(" y", "");
                        str = str.Replace(" con", "");
                        if (str.EndsWith(","))
                            str = str.Remove(str.LastIndexOf(","));
                    }
                    else
                    {
                        // Parking spaces are excluded, and the same "planta comes after" rule as
                        // the first branch applies, so a floor mentioned earlier moves the search
                        // on to the later branches.
                        if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                            (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                            pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                            pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            pos0 = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                            pos0 = pos0 + "señalada con ".Length;
                            // Uses ".-" as the end unless a plain period comes earlier. With
                            // neither present the address stays empty.
                            pos1 = pText.IndexOf(".-", pos0);
                            if (pos1 == -1 || pos1 != -1 && pText.IndexOf(".", pos0) != -1 &&
                                pText.IndexOf(".", pos0) < pos1)
                                pos1 = pText.IndexOf(".", pos0);
                            if (pos1 != -1)
                                str = pText.Substring(pos0, pos1 - pos0);
                        }
                        else
                        {
                            // Needs both the "URBANA:" heading and the horizontal property label.
                            // The address starts after the first period following "URBANA:" when
                            // that period is on the same line, and ends at the label.
                            if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                pos0 = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                                if (pText.IndexOf(".", pos0) != -1 &&
                                    pText.IndexOf(".", pos0) < pText.IndexOf("\n", pos0) ||
                                    pText.IndexOf("\n", pos0) == -1)
                                    pos0 = pText.IndexOf(".", pos0) + 1;

                                pos1 = pText.IndexOf("Número de Propiedad Horizontal:", pos0, StringComparison.CurrentCultureIgnoreCase);
                                str = pText.Substring(pos0, pos1 - pos0);
                            }
                            else
                            {
                                // pos0 is the first "planta". pos3 becomes the first street
                                // keyword found, tried in this order: calle, carretera, polígono,
                                // avinguda, avenida, RONDA, superficie, PLAZA. pos1 is a comma end
                                // and pos2 a period end, and the step at the end of the branch
                                // decides which of them applies.
                                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos0 = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                                    pos1 = -1;
                                    var pos2 = -1;
                                    // "calle" wins only when it comes before "carretera" or no
                                    // "carretera" exists. The same precedence test is then used
                                    // for carretera against polígono.
                                    var pos3 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                                    if (pos3 != -1 &&
                                    (pos3 <
                                    pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) ||
                                        pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                                    {
                                        pos1 = pText.IndexOf(",", pos3);
                                        pos2 = pText.IndexOf(".", pos3);
                                        // Keeps a list of house numbers. When the first comma
                                        // after "calle" opens ", números", the end moves past the
                                        // following "y" to the next comma, so "calle Mayor,
                                        // números 3 y 5, planta 2" gives "calle Mayor, números 3 y
                                        // 5".
                                        if (pText.IndexOf(", números", pos3) != -1 &&
                                            pos1 == pText.IndexOf(", números", pos3))
                                        {
                                            if (pText.IndexOf(" y ", pText.IndexOf(", números", pos3) + ", números".Length) != -1)
                                            {
                                                pos1 = pText.IndexOf("y", pText.IndexOf(", números", pos3) + ", números".Length);
                                                if (pText.IndexOf(",", pos1) != -1)
                                                    pos1 = pText.IndexOf(",", pos1);
                                            }
                                        }
                                        // Keeps a single house number in the same way: "calle
                                        // Mayor, número 7, planta 2" moves pos1 from the comma
                                        // before "número" to the one after "7".
                                        if (pText.IndexOf(", número", pos3) != -1 &&
                                            pos1 == pText.IndexOf(", número", pos3))
                                            pos1 = pText.IndexOf(",", pText.IndexOf(", número", pos3) +
                                                                     ", número".Length);
                                    }
                                    else
                                    {
                                        pos3 = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                                        if (pos3 != -1 &&
                                            (pos3 <
                                            pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) ||
                                                pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                                        {
                                            pos1 = pText.IndexOf(",", pos3);
                                            pos2 = pText.IndexOf(".", pos3);
                                        }
                                        else
                                        {
                                            pos3 = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                            if (pos3 != -1)
                                            {
                                                pos1 = pText.IndexOf(",", pos3);
                                                pos2 = pText.IndexOf(".", pos3);
                                            }
                                            else
                                            {
                                                pos3 = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                                // "avinguda" counts only when it lies after
                                                // "planta". The later keywords have no such position
                                                // test.
                                                if (pos3 > pos0 && pos3 != -1)
                                                {
                                                    pos1 = pText.IndexOf(",", pos3);
                                                    pos2 = pText.IndexOf(".", pos3);
                                                }
                                                else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) !=
                                                         -1)
                                                {
                                                    pos3 = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                                    if (pos3 != -1)
                                                    {
                                                        pos1 = pText.IndexOf(",", pos3);
                                                        pos2 = pText.IndexOf(".", pos3);
                                                        if (pText.IndexOf(", número", pos3) != -1 &&
                                                            pos1 == pText.IndexOf(", número", pos3))
                                                            pos1 = pText.IndexOf(",", pText.IndexOf(", número", pos3) + ", número".Length);
                                                    }
                                                }
                                                else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    pos3 = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                                    if (pos3 != -1)
                                                    {
                                                        // For RONDA the end is the first "Planta" after it.
                                                        // When "Puerta" follows that "Planta", the end moves
                                                        // on to the line break after "Puerta". Without any
                                                        // "Planta" the address runs to the end of the line.
                                                        if (pText.IndexOf("Planta", pos3, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            pos1 = pText.IndexOf("Planta", pos3, StringComparison.CurrentCultureIgnoreCase);
                                                            if (pText.IndexOf("Puerta", pos3, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                                            pos1 != -1 && pText.IndexOf("Puerta", pos3, StringComparison.CurrentCultureIgnoreCase) > pos1)
                                                            {
                                                                pos1 = pText.IndexOf("Puerta", pos3,
                                                                                     StringComparison.CurrentCultureIgnoreCase);
                                                                if (pText.IndexOf("\n", pos1) != -1)
                                                                    pos1 = pText.IndexOf("\n", pos1);
                                                            }
                                                        }
                                                        else
                                                            pos1 = pText.IndexOf("\n", pos3, StringComparison.CurrentCultureIgnoreCase);
                                                    }
                                                }
                                                else if (pText.IndexOf("superficie", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("superficie", StringComparison.CurrentCultureIgnoreCase) > pos0)
                                                {
                                                    // Here the address runs from "planta" to the last
                                                    // period before "superficie", searched only within
                                                    // that span.
                                                    pos3 = pText.IndexOf("superficie", StringComparison.CurrentCultureIgnoreCase);
                                                    pos1 = pText.IndexOf(".", pos0, pos3 - pos0, StringComparison.CurrentCultureIgnoreCase);
                                                }
                                                else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    pos3 = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                                    if (pos3 != -1)
                                                        pos1 = pText.IndexOf(".", pos3, StringComparison.CurrentCultureIgnoreCase);
                                                }
                                            }
                                        }
                                    }

                                    // With no keyword the address is "planta" up to the next
                                    // period. A keyword before "planta" moves the start back to
                                    // it, so the street comes first. A keyword after "planta"
                                    // leaves the start at "planta".
                                    if (pos3 == -1)
                                        pos1 = pText.IndexOf(".", pos0);
                                    else if (pos3 < pos0)
                                        pos0 = pos3;

                                    // The period end is used only when it comes before a comma end
                                    // that exists. So pos1 = -1 with pos2 = 40 gives
                                    // DatoNoHallado, and pos1 = 60 with pos2 = 40 cuts at 40.
                                    if (pos2 < pos1 && pos2 != -1)
                                        str = pText.Substring(pos0, pos2 - pos0).Replace("\r\n", " ");
                                    else if (pos1 != -1)
                                        str = pText.Substring(pos0, pos1 - pos0).Replace("\r\n", " ");
                                    else
                                        str = DatoNoHallado;
                                }
                                else
                                {
                                    // This branch and those after it run only when the text has no
                                    // "planta". The first keyword present among calle, carrer,
                                    // "acceso por el ", carretera and Local decides the start.
                                    if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos0 = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                                        pos1 = pText.IndexOf(".", pos0);
                                        var pos2 = pText.IndexOf(",", pos0);
                                        // Without a period, a "número " after the street marks the
                                        // end at the space following the number, so "calle Sol
                                        // número 12 esquina" ends after "12".
                                        if (pos1 == -1 && pText.IndexOf("número ", pos0) != -1)
                                        {
                                            pos1 = pText.IndexOf("número ", pos0);
                                            if (pText.IndexOf(" ", pos1 + "número ".Length) != -1)
                                                pos1 = pText.IndexOf(" ", pos1 + "número ".Length);
                                        }

                                        // If the first comma after "calle" is the one opening ",
                                        // número", the comma end moves to the comma after the
                                        // number, which keeps the number in the address.
                                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == pos2)
                                            pos2 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                                        if (pos2 < pos1 && pos2 != -1)
                                            str = pText.Substring(pos0, pos2 - pos0).Replace("\r\n", " ");
                                        else
                                        {
                                            // During the full-text retry, a fragment that crosses
                                            // a line break is cut at the first line break after
                                            // "calle".
                                            if (pText.Substring(pos0, pos1 - pos0).Contains("\n"))
                                                pos1 = pText.IndexOf("\n", pos0);
                                            str = pText.Substring(pos0, pos1 - pos0);
                                            // Evitar de que incluya en la dirección lo que hay despues del texto Cargas de la Finca.
                                            if (pText.IndexOf("domicilio profesional") != -1 &&
                                                pText.IndexOf("CARGAS DE LA FINCA") != -1 &&
                                                pText.IndexOf("domicilio profesional") >
                                                pText.IndexOf("CARGAS DE LA FINCA"))
                                                str = "";
                                        }
                                    }
                                    else
                                    {
                                        // The "carrer" address ends at the next comma, or at the
                                        // line break when the comma lies on a later line.
                                        if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            pos0 = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                                            pos1 = pText.IndexOf(",", pos0);
                                            if (pText.Substring(pos0, pos1 - pos0).Contains("\n"))
                                                pos1 = pText.IndexOf("\n", pos0);
                                            str = pText.Substring(pos0, pos1 - pos0).Trim();
                                        }
                                        else
                                        {
                                            // The value runs from just after the phrase up to the
                                            // next comma, with line breaks replaced.
                                            if (pText.IndexOf("acceso por el ") != -1)
                                            {
                                                pos0 = pText.IndexOf("acceso por el ");
                                                pos0 = pos0 + "acesso por el ".Length;
                                                pos1 = pText.IndexOf(",", pos0);
                                                str = pText.Substring(pos0, pos1 - pos0).Replace("\r\n", " ");
                                            }
                                            else
                                            {
                                                // The test ignores case and so does the position
                                                // search. The address ends at the first period if it
                                                // comes before the first comma, otherwise at that
                                                // comma.
                                                if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    pos0 = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                                                    pos1 = pText.IndexOf(".", pos0);
                                                    var pos2 = pText.IndexOf(",", pos0);
                                                    if (pos1 != -1 && pos1 < pos2)
                                                        str = pText.Substring(pos0, pos1 - pos0).Replace("\r\n", " ");
                                                    else
                                                        str = pText.Substring(pos0, pos2 - pos0).Replace("\r\n", " ");
                                                }
                                                else
                                                {
                                                    // Same rule as the carretera branch, starting at the
                                                    // first "Local" found in any case.
                                                    if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        pos0 = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                                                        pos1 = pText.IndexOf(".", pos0);
                                                        var pos2 = pText.IndexOf(",", pos0);
                                                        if (pos1 != -1 && pos1 < pos2)
                                                            str = pText.Substring(pos0, pos1 - pos0).Replace("\r\n", " ");
                                                        else
                                                            str = pText.Substring(pos0, pos2 - pos0).Replace("\r\n", " ");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The address text can reach the next line that starts with a surface label during
                // the full-text retry, so it is cut there before line breaks are flattened.
                if (str.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos1 = str.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (pos1 != -1)
                        str = str.Substring(0, pos1);
                }
                str = str.Replace("\r\n", " ");
                str = str.Replace("\n", " ");
                str = str.Replace("\r", " ");

                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Turns every line break into a space first, then tries surface wordings in a fixed order.
        /// A branch returns DatoMultiple when the wording is ambiguous, for example when several
        /// "cuadrados" or "superficie" mentions compete. The result loses a leading "aproximada "
        /// or "de " and every colon.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string str = "";

            try
            {
                // Because of this replacement, every later search sees single-line text, and the
                // "\n" replacement at the end only matters for results built from the original
                // string.
                pText = pText.Replace("\n", " ");
                // Covers "superficie construida de", "superfície total construída de" and similar
                // spellings. The regex match only gives the start, and the value runs to the end
                // of the matching "cuadrados".
                if (Regex.IsMatch(pText, "superf(í|i)cie( | total )constru(í|i)da de "))
                {
                    var match = Regex.Match(pText, "superf(í|i)cie( | total )constru(í|i)da de ");
                    var pos0 = match.Index;
                    var pos1 = pText.IndexOf("cuadrados", pos0);
                    var pos2 = pText.IndexOf("útil", pos0) != -1 ? pText.IndexOf("útil", pos0) : pos1;

                    // pos2 is "útil" when present, otherwise the first "cuadrados". The else-if
                    // keeps the first "cuadrados" only when it lies before "útil", so "superficie
                    // construida de 85 metros cuadrados, útil 70 metros cuadrados" gives "85
                    // metros cuadrados". Otherwise the result is DatoMultiple.
                    if (pos1 == pText.LastIndexOf("cuadrados", pos0, pos2 - pos0, StringComparison.CurrentCultureIgnoreCase))
                    {
                        pos0 += match.Value.Length;
                        pos1 += "cuadrados".Length;
                        str = pText.Substring(pos0, pos1 - pos0);
                    }
                    else if (pos1 == pText.IndexOf("cuadrados", pos0, pos2 - pos0, StringComparison.CurrentCultureIgnoreCase))
                    {
                        pos0 += match.Value.Length;
                        pos1 += "cuadrados".Length;
                        str = pText.Substring(pos0, pos1 - pos0);
                    }
                    else
                        str = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "superf(í|i)cie( | es )de "))
                {
                    // For "superficie de" or "superficie es de", the value is kept only when the
                    // first "cuadrados" after the match is also the last one in the whole text.
                    // Any later "cuadrados" gives DatoMultiple.
                    var match = Regex.Match(pText, "superf(í|i)cie( | es )de ");
                    var pos0 = match.Index;
                    var pos1 = pText.IndexOf("cuadrados", pos0);

                    if (pos1 == pText.LastIndexOf("cuadrados", StringComparison.CurrentCultureIgnoreCase))
                    {
                        pos0 += match.Value.Length;
                        pos1 += "cuadrados".Length;
                        str = pText.Substring(pos0, pos1 - pos0);
                    }
                    else
                        str = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Handles the accented "superfície" spelling. The value runs to "cuadrados",
                    // or, when that word is missing, to the Catalan "quadrats".
                    var pos0 = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    pos0 = pos0 + "superfície ".Length;
                    var pos1 = pText.IndexOf("cuadrados", pos0, StringComparison.CurrentCultureIgnoreCase);
                    if (pos1 == -1)
                    {
                        pos1 = pText.IndexOf("quadrats", pos0, StringComparison.CurrentCultureIgnoreCase);
                        pos1 = pos1 + "quadrats".Length;
                    }
                    else
                        pos1 = pos1 + "cuadrados".Length;
                    str = pText.Substring(pos0, pos1 - pos0);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Label form "Superficies: Construida:". The value stops before "cuadrados",
                    // so it holds the number and unit word, for example "90 metros".
                    var pos0 = pText.IndexOf("Superficies: Construida:");
                    pos0 = pos0 + "Superficies: Construida:".Length;
                    var pos1 = pText.IndexOf("cuadrados", pos0);
                    str = pText.Substring(pos0, pos1 - pos0).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    var pos0 = pText.IndexOf("Construída:");
                    pos0 = pos0 + "Construída:".Length;
                    var pos1 = pText.IndexOf("cuadrados", pos0);
                    str = pText.Substring(pos0, pos1 - pos0).Trim();
                }
                else if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                {
                    // Used only when both labels exist. The value is the text between "EXTENSION:"
                    // and " de superficie útil", and is kept only when that end lies after the
                    // start.
                    var pos0 = pText.IndexOf("EXTENSION:");
                    pos0 = pos0 + "EXTENSION:".Length;
                    var pos1 = pText.IndexOf(" de superficie útil");
                    if (pos1 > pos0)
                        str = pText.Substring(pos0, pos1 - pos0);
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is the first "m²" anywhere in the text, not only after the label,
                    // with "cuadrados" as the fallback. The value is kept only when that end lies
                    // after the label.
                    var pos0 = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    pos0 = pos0 + "SUPERFICIE CONSTRUIDA:".Length;
                    var pos1 = pText.IndexOf("m²");
                    if (pos1 == -1 && pText.IndexOf("cuadrados", pos0) != -1)
                        pos1 = pText.IndexOf("cuadrados", pos0);
                    if (pos1 > pos0)
                        str = pText.Substring(pos0, pos1 - pos0);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lower-case "construida" with no label. When a "de " comes before
                    // "cuadrados", the value starts after that "de", and a leading comma left by
                    // the cut is removed.
                    var pos0 = pText.IndexOf("construida");
                    pos0 = pos0 + "construida".Length;
                    var pos1 = pText.IndexOf("cuadrados", pos0);
                    if (pos1 != -1)
                        pos1 = pos1 + "cuadrados".Length;
                    if (pText.IndexOf("de ", pos0) != -1 && pText.IndexOf("de ", pos0) < pos1)
                        pos0 = pText.IndexOf("de ", pos0) + "de".Length;
                    str = pText.Substring(pos0, pos1 - pos0).Trim();
                    if (str.IndexOf(",") == 0)
                        str = str.Substring(1);
                }
                else if (pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value runs from "edificada:" to the "TITULARIDAD" heading that follows
                    // it.
                    var pos0 = pText.IndexOf("edificada:", StringComparison.CurrentCultureIgnoreCase);
                    pos0 = pos0 + "edificada:".Length;
                    var pos1 = pText.IndexOf("TITULARIDAD");
                    if (pos1 > pos0)
                        str = pText.Substring(pos0, pos1 - pos0);
                }
                else
                {
                    // A bare "superficie " is used only when it is the only "superficie" in the
                    // text; otherwise the result is DatoMultiple. The end is "CUADRADOS" in any
                    // case, "m²", "m2" or the next comma, tried in that order.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        var pos0 = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // Example: "superficie de 300 metros cuadrados; linda..." starts after "de
                        // ", ends before "CUADRADOS", and gives "300 metros" after trimming.
                        if (pos0 == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            pos0 = pos0 + "superficie ".Length;
                            var pos1 = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", pos0) != -1)
                            {
                                pos1 = pText.ToUpper().IndexOf("CUADRADOS", pos0);
                                if (pText.IndexOf(".", pos0) < pos1)
                                    pos1 = pText.IndexOf(".", pos0);
                                if (pText.IndexOf("de ", pos0) != -1 && pText.IndexOf("de ", pos0) < pos1)
                                    pos0 = pText.IndexOf("de ", pos0) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", pos0) != -1)
                                pos1 = pText.IndexOf("m²", pos0);
                            else if (pText.IndexOf("m2", pos0) != -1)
                                pos1 = pText.IndexOf("m2", pos0);
                            else if (pText.IndexOf(",", pos0) != -1)
                                pos1 = pText.IndexOf(",", pos0);

                            // pos1 stays 0 when none of the end markers exists, and 0 is treated
                            // as "no end found", so str stays empty.
                            if (pos1 != 0)
                                str = pText.Substring(pos0, pos1 - pos0);
                            if (str.Contains(";"))
                                str = str.Substring(0, str.IndexOf(";"));
                        }
                        else
                            str = DatoMultiple;
                    }
                    else
                    {
                        // Without any "superficie", an "EXTENSION:" label is read up to
                        // "cuadrados", and after that a " mide " phrase.
                        if (pText.IndexOf("EXTENSION:") != -1)
                        {
                            var pos0 = pText.IndexOf("EXTENSION:");
                            pos0 = pos0 + "EXTENSION:".Length;
                            var pos1 = pText.IndexOf("cuadrados", pos0);
                            str = pText.Substring(pos0, pos1 - pos0).Trim();
                        }
                        else
                        {
                            if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                var pos0 = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                                pos0 = pos0 + " mide ".Length;
                                var pos1 = pText.IndexOf("cuadrados", pos0);
                                if (pos1 != -1)
                                    pos1 = pos1 + "cuadrados".Length;
                                str = pText.Substring(pos0, pos1 - pos0).Trim();
                            }
                        }
                    }
                }

                // The value is not trimmed before the checks below, so a leading space makes the
                // "aproximada " and "de " prefix tests fail.
                str = str.Replace("\n", " ");

                if (str.StartsWith("aproximada "))
                    str = str.Replace("aproximada ", string.Empty);

                // Replace removes every "de " in the value, not only the leading one, so "de 120
                // metros cuadrados" becomes "120 metros cuadrados".
                if (str.StartsWith("de "))
                    str = str.Replace("de ", string.Empty);

                str = str.Replace("útil:", "");
                str = str.Replace(":", "");

                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the DESCRIPCION heading, with or without the accent, and the
        /// "\nTITULARIDAD\n" heading, with line breaks turned into spaces. Without the heading it
        /// returns "", and without the closing heading it returns the error text.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string str = "";

            try
            {
                // The headings must stand alone on their own lines, which is why the leading and
                // trailing line breaks are part of the search.
                if (pText.IndexOf("\nDESCRIPCION\n") != -1 || pText.IndexOf("\nDESCRIPCIÓN\n") != -1)
                {
                    int pos0 = pText.IndexOf("\nDESCRIPCION\n");
                    if (pos0 == -1)
                        pos0 = pText.IndexOf("\nDESCRIPCIÓN\n");
                    // The unaccented length is used for both spellings, which works because both
                    // headings have the same number of characters.
                    pos0 = pos0 + "\nDESCRIPCION\n".Length;
                    int pos1 = pText.IndexOf("\nTITULARIDAD\n", pos0);
                    str = pText.Substring(pos0, pos1 - pos0).Trim();
                }

                str = str.Replace("\n", " ");
                str = str.Replace("\r", " ");

                str = str.TrimEnd().TrimStart();
                return str;
            }
            catch (Exception ex)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries about a dozen coefficient labels in a fixed order and reads each up to a period or
        /// line end. At the end the value becomes DatoMultiple when "por ciento" or "%" appears
        /// more than once, and line breaks become spaces.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string str = "";

            try
            {
                int pos0, pos1;
                pos0 = 0;
                pos1 = 0;
                // Example: "Coeficiente: 2,50 por ciento. OBSERVACIONES ..." gives "2,50 por
                // ciento", because the value stops at the first period.
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pos0 = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    pos0 = pos0 + "Coeficiente:".Length;
                    // Any "OBSERVACIONES" section caught before that period is cut off.
                    pos1 = pText.IndexOf(".", pos0);
                    str = pText.Substring(pos0, pos1 - pos0).Trim();
                    if (str.Contains("OBSERVACIONES"))
                        str = str.Substring(0, str.IndexOf("OBSERVACIONES"));
                }
                else
                {
                    if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos0 = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                        pos0 = pos0 + "General:".Length;
                        pos1 = pText.IndexOf(".", pos0);
                        str = pText.Substring(pos0, pos1 - pos0).Trim();
                    }
                    else
                    {
                        // The value is kept only when a period follows the label.
                        if (pText.IndexOf("Cuota de Participación:") != -1)
                        {
                            pos0 = pText.IndexOf("Cuota de Participación:");
                            pos0 = pos0 + "Cuota de Participación:".Length;
                            pos1 = pText.IndexOf(".", pos0);
                            if (pos1 > pos0)
                                str = pText.Substring(pos0, pos1 - pos0);
                        }
                        else
                        {
                            // After "cuota de", a directly following "participación" and the space
                            // after it are skipped. The value up to the period is then narrowed to
                            // what follows the last "del " or, failing that, the last "de ".
                            if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                pos0 = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                                pos0 = pos0 + "cuota de ".Length;
                                // The test demands that "participación" starts exactly at pos0, so
                                // a "participación" later in the sentence is not skipped.
                                if (pText.IndexOf("participación", pos0, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", pos0, StringComparison.CurrentCultureIgnoreCase) == pos0)
                                    pos0 = pText.IndexOf("participación", pos0, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                                pos1 = pText.IndexOf(".", pos0);
                                str = pText.Substring(pos0, pos1 - pos0).Trim();
                                // Example: "cuota de participación de 3,25 por ciento." gives "de
                                // 3,25 por ciento". It has no "del ", so the text after the last
                                // "de " remains: "3,25 por ciento".
                                if (str.IndexOf("del ") != -1)
                                {
                                    pos0 = str.LastIndexOf("del ");
                                    pos0 = pos0 + "del ".Length;
                                    str = str.Substring(pos0);
                                }
                                else
                                {
                                    // The "de otro " exclusion keeps wordings like "de otro
                                    // elemento" from cutting the value at the wrong "de ".
                                    if (str.LastIndexOf("de ") != -1 && str.LastIndexOf("de otro ") == -1)
                                    {
                                        pos0 = str.LastIndexOf("de ");
                                        pos0 = pos0 + "de ".Length;
                                        str = str.Substring(pos0);
                                    }
                                }

                                str = str.Replace("conjunto de ", "");
                            }
                            else
                            {
                                // The upper-case and mixed-case labels have the same length, so
                                // the position step after "CUOTA:" is the same whichever case
                                // matched.
                                if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {

                                    pos0 = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                                    pos0 = pos0 + "Cuota:".Length;
                                    var pos2 = pText.IndexOf(".", pos0);
                                    var pos3 = pText.IndexOf("\n", pos0);
                                    // The period wins when it comes before the line break, when
                                    // there is no line break, or when the line break is less than
                                    // 15 characters from the start. Otherwise the value is the
                                    // rest of the line, or, without a line break, text up to a
                                    // comma or "por ciento".
                                    if (pos2 != -1 && (pos2 < pos3 || pos3 == -1 || pos3 - pos0 < 15))
                                        str = pText.Substring(pos0, pos2 - pos0).Trim();
                                    else
                                    {
                                        if(pos3 != -1)
                                            str = pText.Substring(pos0, pos3 - pos0).Trim();
                                        else if(pText.IndexOf(",", pos0) != -1)
                                        {
                                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", pos0) < pText.IndexOf("por ciento"))
                                                str = pText.Substring(pos0, pText.IndexOf("por ciento", pos0) - pos0).Trim();
                                            else
                                                str = pText.Substring(pos0, pText.IndexOf(",", pos0) - pos0).Trim();
                                        }
                                    }


                                    // Cleanup: cut right after "por ciento", complete a value that
                                    // was cut after " por", and drop any " Nro" or "REFERENCIA"
                                    // text that followed on the same line.
                                    if (str.IndexOf("por ciento") != -1)
                                        str = str.Substring(0, str.IndexOf("por ciento") + "por ciento".Length);
                                    if (str.EndsWith(" por"))
                                        str += " ciento.";
                                    if (str.IndexOf(" Nro") != -1)
                                        str = str.Substring(0, str.IndexOf(" Nro"));
                                    if (str.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        str = str.Remove(str.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                                }
                                else
                                {
                                    if (pText.IndexOf("cuota del ") != -1)
                                    {
                                        pos0 = pText.IndexOf("cuota del ");
                                        pos0 = pos0 + "cuota del ".Length;
                                        pos1 = pText.IndexOf(".", pos0);
                                        str = pText.Substring(pos0, pos1 - pos0).Trim();
                                    }
                                    else
                                    {
                                        // "COEFICIENTES:" takes everything from the label to the
                                        // end of the text, line breaks flattened, so a block
                                        // listing several percentages usually ends up as
                                        // DatoMultiple below.
                                        if (pText.IndexOf("COEFICIENTES:") != -1)
                                        {
                                            pos0 = pText.IndexOf("COEFICIENTES:");
                                            pos0 = pos0 + "COEFICIENTES:".Length;
                                            str = pText.Substring(pos0).Replace("\n", " ").Trim();
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                                            {
                                                pos0 = pText.IndexOf("COEFICIENTE GENERAL:");
                                                pos0 = pos0 + "COEFICIENTE GENERAL:".Length;
                                                pos1 = pText.IndexOf(".", pos0);
                                                str = pText.Substring(pos0, pos1 - pos0).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("CUOTA GENERAL:") != -1)
                                                {
                                                    pos0 = pText.IndexOf("CUOTA GENERAL:");
                                                    pos0 = pos0 + "CUOTA GENERAL:".Length;
                                                    pos1 = pText.IndexOf(".", pos0);
                                                    str = pText.Substring(pos0, pos1 - pos0).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("Cuota ") != -1)
                                                    {
                                                        pos0 = pText.IndexOf("Cuota ");
                                                        pos0 = pos0 + "Cuota ".Length;
                                                        pos1 = pText.IndexOf(".", pos0);
                                                        str = pText.Substring(pos0, pos1 - pos0);
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            pos0 = pText.IndexOf("CUOTAS:",
                                                                StringComparison.CurrentCultureIgnoreCase);
                                                            pos0 = pos0 + "CUOTAS:".Length;
                                                            // The end is the last "POR CIENTO." in the whole
                                                            // text, which keeps every percentage listed after
                                                            // the label. If that phrase is missing, the value
                                                            // ends at the first period after the label.
                                                            pos1 = pText.LastIndexOf("POR CIENTO.",
                                                                StringComparison.CurrentCultureIgnoreCase);
                                                            if (pos1 != -1)
                                                                pos1 = pos1 + "POR CIENTO.".Length;
                                                            else if (pos1 == -1 && pText.IndexOf(".", pos0) != -1)
                                                                pos1 = pText.IndexOf(".", pos0);
                                                            str = pText.Substring(pos0, pos1 - pos0).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                                                            {
                                                                pos0 = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                                                                pos0 = pos0 + "CUOTA GENERAL DEL EDIFICIO: ".Length;
                                                                pos1 = pText.IndexOf(".", pos0);
                                                                // A period within four characters of the start is
                                                                // taken as a decimal point. For example "CUOTA
                                                                // GENERAL DEL EDIFICIO: 2.35 por ciento." skips the
                                                                // period after "2" and ends at the final one, giving
                                                                // "2.35 por ciento".
                                                                if (pos1 - pos0 < 4)
                                                                    pos1 = pText.IndexOf(".", pos1 + 1);
                                                                str = pText.Substring(pos0, pos1 - pos0);
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                                                                {
                                                                    pos0 = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                                                                    pos0 = pos0 + "CUOTA EN EL TOTAL EDIFICIO:".Length;
                                                                    pos1 = pText.IndexOf(".", pos0);
                                                                    str = pText.Substring(pos0, pos1 - pos0);
                                                                }

                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Two mentions of "por ciento", or two "%" signs, mean the text held several
                // quotas, and DatoMultiple replaces the value.
                if (str.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                    str.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) !=
                    str.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    str = DatoMultiple;
                else if (str.IndexOf("%") != -1 && str.IndexOf("%") != str.LastIndexOf("%"))
                    str = DatoMultiple;

                str = str.Replace("\r\n", " ");
                str = str.Replace("\r", " ");
                str = str.Replace("\n", " ");

                return str.Trim();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Reads the section number from the first matching label. "SECC." is read up to the next
        /// space, the word before "ª Sección " is used as is, "Sección " is used only for short
        /// values, and "de la sección " runs up to the next "de". It returns "" when no label
        /// exists.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string str = "";

            try
            {
                int pos0, pos1;
                if (pText.IndexOf("SECC.") != -1)
                {
                    pos0 = pText.IndexOf("SECC.");
                    pos0 = pos0 + "SECC.".Length;
                    pos1 = pText.IndexOf(" ", pos0);
                    str = pText.Substring(pos0, pos1 - pos0);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Keeps the text up to and including the "ª", then takes the last word of it,
                    // so "... 2ª Sección de ..." gives "2ª".
                    var textTmp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    pos0 = textTmp.LastIndexOf(" ");
                    str = textTmp.Substring(pos0);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    pos0 = pText.IndexOf("Sección ");
                    pos0 = pos0 + "Sección ".Length;
                    pos1 = pText.IndexOf(" ", pos0);
                    // The value after "Sección " is accepted only when a space, then a period,
                    // then a line break ends it within four characters. "Sección 2 de" gives "2".
                    // "Sección primera, ..." finds no end that close, and str stays empty.
                    if(pos1 > pos0 + 4)
                        pos1 = pText.IndexOf(".", pos0);
                    if(pos1 > pos0 + 4)
                        pos1 = pText.IndexOf("\n", pos0);
                    if(pos1 <= pos0 + 4)
                        str = pText.Substring(pos0, pos1 - pos0).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value runs to the next "de", which may be inside a word. Line breaks are
                    // doubled to "\r\n" but sit at the ends and are trimmed away.
                    pos0 = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    pos0 = pos0 + "de la sección ".Length;
                    pos1 = pText.IndexOf("de", pos0);
                    str = pText.Substring(pos0, pos1 - pos0).Replace("\n", "\r\n");
                }

                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the first run of digits preceded by an IDUFIR label, case-insensitive. Because
        /// the label sits in a lookbehind, only the digits are returned, so "IDUFIR: 1234 ..."
        /// gives "1234". It returns "" when no label-and-digits pair exists.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string output = "";

            try
            {
                // The lookbehind accepts "IDUFIR" with optional dashes, parentheses and spaces, or
                // the spelled-out single-identifier labels. An optional colon, spaces and an
                // opening parenthesis may follow. The lookahead requires whitespace, ")", ".", "-"
                // or a literal backslash-n after the digits.
                var resultado =
                    Regex.Match(
                        pDatosFinca,
                        @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)",
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful match with an empty Value rather than null
                // when nothing matches, so the length test is what separates found from not found.
                if (resultado != null && resultado.Value.Length > 0)
                    output = resultado.Value;
                return output.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the first code of 14 to 50 characters that follows a cadastral-reference label
        /// and is followed by a recognised terminator. "Referencia catastral:
        /// 1234567AB1234C0001XY." gives "1234567AB1234C0001XY".
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string output = "";

            try
            {
                // The (?i) flag sits inside the lookbehind group, so only the label ignores case.
                // The code itself must be digits, upper-case letters, "/" or "-". The label may be
                // split by line breaks, middle dots, "la", "número" or "nº". The lookahead accepts
                // punctuation, a line break, a capitalised word, up to five numbers, middle dots,
                // " y" or the end of text.
                Match resultado = System.Text.RegularExpressions.Regex.Match(
                    pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline
                    );
                if (resultado != null && resultado.Value.Length > 0)
                    output = resultado.Value;
                return output.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion Obtener datos finca

        #region Obtener titularidades

        /// <summary>
        /// Returns the text between the first "TITULARIDAD\n" and the next "CARGAS\n", trimmed. It
        /// returns "" when the heading is absent, and also "" rather than an error text when the
        /// closing heading is missing and Substring throws.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string str = "";

            try
            {
                // This also matches the "\nTITULARIDAD\n" heading that ends the description, so
                // the ownership block starts right where the description ends.
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    int pos0 = pText.IndexOf("TITULARIDAD\n");
                    pos0 = pos0 + "TITULARIDAD\n".Length;
                    var pos1 = pText.ToUpperInvariant().IndexOf("CARGAS\n", pos0);
                    pos1 = pText.IndexOf("CARGAS\n", pos0);
                    str = pText.Substring(pos0, pos1 - pos0);
                }
                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a holder list separated by semicolons. The regex path catches "Don/Doña name,
        /// con|titular". The other paths take the text before "titular del pleno dominio", a quoted
        /// or comma-ended "LA ENTIDAD" name, or walk comma and DNI segments. The result loses a
        /// trailing separator and anything from "en cuanto a" on.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string str = "";

            try
            {
                int pos0, pos1;

                // The test runs on the raw block. The matches below run on a copy with line breaks
                // flattened and "ante Don/Doña" reduced to "ante", so a notary introduced by
                // "ante" is not counted as a holder.
                if (Regex.IsMatch(pText, @"(Don|Doña) (\w+(\s*)){1,}, (con|titular)"))
                {
                    pText = pText.Trim().Replace("\n", " ").Replace("ante Don", "ante").Replace("ante Doña", "ante");
                    var coleccion = Regex.Matches(pText, @"(Don|Doña) (\w+(\s*)){1,}, (con|titular)");
                    foreach (Match match in coleccion)
                    {
                        // Example: "Don NOMBRE APELLIDO, con DNI ..." matches "Don NOMBRE
                        // APELLIDO, con", which is cut down to " NOMBRE APELLIDO". A name already
                        // contained in the list, in any case, is not added again.
                        var valorTmp = match.Value.Replace("Don", "").Replace("Doña", "").Replace(", con", "").Replace(", titular", "");
                        if (str.IndexOf(valorTmp, StringComparison.CurrentCultureIgnoreCase) == -1)
                            str = str + valorTmp + " ; ";
                    }
                }
                else
                {
                    // Everything before the first "titular del pleno dominio" is taken as the
                    // holder text, as one value.
                    if (pText.IndexOf("titular del pleno dominio") != -1)
                    {
                        pos1 = pText.IndexOf("titular del pleno dominio");
                        str = pText.Substring(0, pos1);
                    }
                    else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                    {
                        // The entity name is the text between the opening quote after "LA ENTIDAD
                        // " and the next quote.
                        pos0 = pText.IndexOf("LA ENTIDAD \"");
                        pos0 = pos0 + "LA ENTIDAD \"".Length;
                        pos1 = pText.IndexOf("\"", pos0);
                        str = pText.Substring(pos0, pos1 - pos0);
                    }
                    else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        pos0 = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                        pos0 = pos0 + "LA ENTIDAD".Length;
                        pos1 = pText.IndexOf(",", pos0);
                        str = pText.Substring(pos0, pos1 - pos0);
                    }
                    else if (pText.IndexOf(",") != -1)
                    {
                        // Walks the block segment by segment. Each segment ends at the next comma,
                        // or further on at "DNI/NIF" when that marker follows the comma.
                        // Honorifics, dashes, "con" and the letter "y" are stripped from it, and
                        // it is appended once with "; ".
                        pos0 = 0;
                        pos1 = 0;
                        bool continuaBucle = true;
                        while (continuaBucle)
                        {
                            // When the comma comes before "DNI/NIF", the segment is stretched to
                            // the marker. When "DNI/NIF" is missing, the comparison with -1 fails
                            // and the comma stays the end.
                            pos1 = pText.IndexOf(",", pos0);
                            if (pos1 < pText.IndexOf("DNI/NIF", pos0))
                                pos1 = pText.IndexOf("DNI/NIF", pos0);

                            if (pos1 != 0 && pos1 != -1)
                            {
                                // "y DON" and "y DOÑA" become ";" before the other clean-ups, so
                                // two people joined in one segment come out separated.
                                var titularTmp = pText.Substring(pos0, pos1 - pos0).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                                titularTmp = titularTmp.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                                titularTmp = titularTmp.Replace("Doña", "").Replace("Don", "");
                                titularTmp = titularTmp.Replace("DOÑA", "").Replace("DON", "");

                                if (titularTmp.EndsWith(","))
                                    titularTmp = titularTmp.Substring(0, titularTmp.Length - 1);

                                if (!str.Contains(titularTmp))
                                    str = str + titularTmp + "; ";

                                // separadorC, when it occurs after the current end, sets the start
                                // of the next segment. Without it the walk jumps from one DNI
                                // marker to the next.
                                var separadorCoincidencia = pText.IndexOf(separadorC, pos1);
                                if (separadorCoincidencia == -1)
                                {
                                    // Uses "DNI/NIF" when present, otherwise "DNI/CIF". If neither
                                    // exists the loop ends after the first segment.
                                    var marcaIni = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                    if (pText.IndexOf(marcaIni) != -1)
                                    {
                                        var tmp1 = pText.IndexOf(marcaIni, pos0) + marcaIni.Length;

                                        // The walk continues only if another marker follows the
                                        // current one. The next segment then starts after the
                                        // nearer of "y " and ", ".
                                        if (pText.IndexOf(marcaIni, tmp1) != -1)
                                        {
                                            pos0 = pText.IndexOf("y ", tmp1);
                                            if (pos0 > pText.IndexOf(", ", tmp1) || pos0 == -1)
                                                pos0 = pText.IndexOf(", ", tmp1) + ", ".Length;
                                            else
                                                pos0 += "y ".Length;
                                        }
                                        else
                                            continuaBucle = false;
                                    }
                                    else
                                        continuaBucle = false;
                                }
                                else
                                    pos0 = separadorCoincidencia + separadorC.Length;
                            }
                            else
                                continuaBucle = false;
                        }
                    }
                }

                // The order of these trims matters: the trailing "; " left by the segment loop
                // goes first, then a trailing comma, then any "en cuanto a" qualifier and what
                // follows it.
                str = str.TrimEnd().TrimStart();
                if (str.EndsWith(";") || str.EndsWith("; "))
                    str = str.Substring(0, str.LastIndexOf(";"));
                if (str.EndsWith(","))
                    str = str.Substring(0, str.LastIndexOf(","));

                if (str.IndexOf("en cuanto a") != -1)
                    str = str.Substring(0, str.IndexOf("en cuanto a"));

                return str;
            }
            catch (Exception ex)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects the value after every "fecha" in the ownership block and joins them with " , ",
        /// skipping duplicates and any value containing "a favor de". Some fixed phrases are
        /// removed afterwards, and line breaks become spaces.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string str = "";
            try
            {
                if (pText.IndexOf("fecha") != -1)
                {
                    var pos0 = 0;
                    while (pText.IndexOf("fecha", pos0) != -1)
                    {
                        pos0 = pText.IndexOf("fecha", pos0);
                        pos0 += "fecha".Length;
                        var pos1 = 0;
                        // The value ends at the comma when one comes before the next period,
                        // otherwise at the period. pos1 stays 0 when neither exists, and that
                        // value counts as "nothing found".
                        var pos2 = pText.IndexOf(",", pos0);
                        var pos3 = pText.IndexOf(".", pos0);
                        if (pos2 != -1 && pos2 < pos3)
                        {
                            if (pText.IndexOf(",", pos0) != -1)
                                pos1 = pText.IndexOf(",", pos0);
                        }
                        else
                        {
                            if (pText.IndexOf(".", pos0) != -1)
                                pos1 = pText.IndexOf(".", pos0);
                            if (pos1 > pos0)
                            {
                                var tmpFecha = pText.Substring(pos0, pos1 - pos0);
                                tmpFecha = tmpFecha.Replace("\n", " ");
                                // A period after a one-character last word is treated as an
                                // abbreviation. For "fecha 5 de mayo de 2001 ante D. NOMBRE,
                                // notario." the "D." period is passed, and the end is then pulled
                                // back to the first comma after it, giving " 5 de mayo de 2001
                                // ante D. NOMBRE".
                                if (tmpFecha.LastIndexOf(" ") != -1 && tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= pos1 + 1 && pText.IndexOf(".", pos1 + 1) != -1)
                                        pos1 = pText.IndexOf(".", pos1 + 1);
                                    else if (pText.Length >= pos1 + 1 && pText.IndexOf(" ", pos1 + 1) != -1)
                                        pos1 = pText.IndexOf(" ", pos1 + 1);

                                    if (pos1 >= pText.IndexOf(".", pos0) && pText.IndexOf(",", pText.IndexOf(".", pos0)) != -1)
                                        pos1 = pText.IndexOf(",", pText.IndexOf(".", pos0));
                                }
                            }
                        }
                        // A value is added only when an end was found, its trimmed text is not yet
                        // in the list, and it does not describe an "a favor de" entry.
                        if (pos1 != 0 && !str.Contains(pText.Substring(pos0, pos1 - pos0).Trim()) && pText.Substring(pos0, pos1 - pos0).IndexOf("a favor de") == -1)
                            str = str + pText.Substring(pos0, pos1 - pos0).Replace("\n", "\r\n") + " , ";
                    }
                }
                // Every added value ends in " , ", so when at least one was added, the last
                // separator is removed by length.
                if (str.IndexOf(" , ") != -1)
                    str = str.Substring(0, str.Length - " , ".Length);

                str = str.Replace("de inicio de la hipoteca es el ", "");
                str = str.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();

                str = str.Replace("\n", " ");
                str = str.Replace("\r", " ");
                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notaries named in the block, joined with " , ". That format is what
        /// ObtenerNotarioCarga later splits. It tries "ante Don/Doña", then "autorizada en", "ante
        /// su notario", "ante el notario", "DON", "DOÑA", "autorizada por" and "Notario" wordings,
        /// using the first family present.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string str = "";

            try
            {
                // Line breaks become spaces before any search, so names split over two lines are
                // still found. "\r" characters stay until the end.
                pText = pText.Replace("\n", " ");
                // The name is the run of words after the honorific up to the first non-word
                // character, so "ante Don NOMBRE APELLIDO, notario de ..." gives "NOMBRE
                // APELLIDO". Names repeated in any case are added once.
                if (Regex.IsMatch(pText, @"ante (Don|Doña) (\w+(\s*)){1,}"))
                {
                    pText = pText.Trim().Replace("\n", " ");
                    var coleccion = Regex.Matches(pText, @"ante (Don|Doña) (\w+(\s*)){1,}");
                    foreach (Match match in coleccion)
                    {
                        var valorTmp = match.Value.Replace("ante ", "").Replace("Don ", "").Replace("Doña ", "");
                        if (str.IndexOf(valorTmp, StringComparison.CurrentCultureIgnoreCase) == -1)
                            str = str + valorTmp + " , ";
                    }
                }
                else
                {
                    int pos0, pos1, pos2;
                    if (pText.IndexOf("autorizada en ") != -1)
                    {
                        pos0 = 0;
                        // Each occurrence overwrites str, so only the name after the last
                        // "autorizada en " is kept. After a name the loop moves one character past
                        // the current position to find the next occurrence.
                        for (; pText.IndexOf("autorizada en ", pos0) != -1; pos0++)
                        {
                            pos0 = pText.IndexOf("autorizada en ", pos0);
                            if (pText.IndexOf("por", pos0) != -1)
                            {
                                pos0 = pText.IndexOf("por", pos0);
                                pos0 = pos0 + "por".Length;
                            }
                            else if (pText.IndexOf("ante su notario", pos0, StringComparison.CurrentCultureIgnoreCase) !=
                                     -1)
                                pos0 = pText.IndexOf("ante su notario", pos0, StringComparison.CurrentCultureIgnoreCase) +
                                       "ante su notario".Length;
                            else if (pText.IndexOf(",", pos0) != -1)
                                pos0 = pText.IndexOf(",", pos0) + 1;
                            // After the connective ("por", "ante su notario" or a comma), a "Don "
                            // is skipped. The name ends at the comma, at a period inside it, at a
                            // dash, or at an earlier "nº".
                            if (pText.IndexOf("Don ", pos0) != -1)
                                pos0 = pText.IndexOf("Don ", pos0) + "Don ".Length;
                            pos1 = pText.IndexOf(",", pos0);
                            if (pos1 == -1 && pText.IndexOf(".", pos0) != -1 ||
                                pos1 != -1 && pText.IndexOf(".", pos0, pos1 - pos0) != -1)
                                pos1 = pText.IndexOf(".", pos0);
                            else if (pos1 == -1 && pText.IndexOf("-", pos0) != -1)
                                pos1 = pText.IndexOf("-", pos0);
                            if (pText.IndexOf("nº", pos0) != -1 && pText.IndexOf("nº", pos0) < pos1)
                                pos1 = pText.IndexOf("nº", pos0);
                            if (pos1 == -1)
                                pos1 = pText.IndexOf(".", pos0);

                            str = pText.Substring(pos0, pos1 - pos0).Trim();
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos0 = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                            pos0 = pos0 + "ante su notario ".Length;
                            // The end is ". -", or ". " when that comes first or ". -" is missing.
                            // It is pulled back to " Tomo:", and to ", " when any Don/Doña appears
                            // in the text. Honorifics and a final period are then removed.
                            pos1 = pText.IndexOf(". -", pos0);
                            if (pos1 < pText.IndexOf(". ", pos0))
                                pos1 = pText.IndexOf(". ", pos0);
                            if (pText.IndexOf(" Tomo:", pos0) != -1 && pText.IndexOf(" Tomo:", pos0) < pos1)
                                pos1 = pText.IndexOf(" Tomo:", pos0);

                            if (pText.IndexOf(", ", pos0) != -1 && pText.IndexOf(", ", pos0) < pos1 &&
                                (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                                pos1 = pText.IndexOf(", ", pos0);

                            str = pText.Substring(pos0, pos1 - pos0);
                            str = str.Replace("DON ", "");
                            str = str.Replace("DOÑA ", "");
                            str = str.Replace("Don ", "");
                            str = str.Replace("Doña ", "");
                            if (str.EndsWith("."))
                                str = str.Remove(str.LastIndexOf("."));
                        }
                        else
                        {
                            // The name follows "ante el notario" and an optional DON/DOÑA, and
                            // ends at the next comma or, without one, at "el dia".
                            if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                pText = pText.Replace("\r", "");
                                pos0 = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                                pos0 += "ante el notario".Length;
                                if (pText.IndexOf(" DON ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos0 = pText.IndexOf(" DON ", pos0, StringComparison.CurrentCultureIgnoreCase);
                                    pos0 += " DON ".Length;
                                }
                                else if (pText.IndexOf(" DOÑA ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos0 = pText.IndexOf(" DOÑA ", pos0, StringComparison.CurrentCultureIgnoreCase);
                                    pos0 += " DOÑA ".Length;
                                }
                                pos1 = pText.IndexOf(",", pos0);
                                if (pos1 == -1)
                                    pos1 = pText.IndexOf("el dia", pos0);
                                str = pText.Substring(pos0, pos1 - pos0);
                            }
                            else
                            {
                                // Case-insensitive, so "Don" and "don " inside other words also
                                // count. Each name ends at the comma, or "el" without a comma,
                                // shortened to an earlier period, " en " or "con número". Distinct
                                // names are joined, then the final " , " is dropped.
                                if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    pos0 = 0;
                                    while (pText.IndexOf("DON ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos0 = pText.IndexOf("DON ", pos0,
                                            StringComparison.CurrentCultureIgnoreCase);

                                        pos0 = pos0 + "DON ".Length;
                                        pos1 = pText.IndexOf(",", pos0);
                                        if (pos1 == -1)
                                            pos1 = pText.IndexOf("el", pos0);
                                        if (pos1 == -1 || pText.IndexOf(".", pos0) != -1 && pText.IndexOf(".", pos0) < pos1)
                                            pos1 = pText.IndexOf(".", pos0);
                                        else if (pos1 != -1 && pText.IndexOf(" en ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", pos0, StringComparison.CurrentCultureIgnoreCase) < pos1)
                                            pos1 = pText.IndexOf(" en ", pos0, StringComparison.CurrentCultureIgnoreCase);

                                        if (pos1 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < pos1)
                                            pos1 = pText.IndexOf("con número");

                                        if (pos1 > pos0 && !str.Contains(pText.Substring(pos0, pos1 - pos0)))
                                            str = str + pText.Substring(pos0, pos1 - pos0) + " , ";
                                    }
                                    str = str.Substring(0, str.Length - 3);

                                    // Text after a " - " separator belongs to other entries, so
                                    // the whole joined list is cut at the first one.
                                    if (str.IndexOf(" - ") != -1)
                                    {
                                        pos1 = str.IndexOf(" - ");
                                        str = str.Substring(0, pos1);
                                    }

                                }
                                else
                                {
                                    // Same walk as the DON branch, for "DOÑA". The end is the
                                    // comma, shortened to " en " or "con número" when those come
                                    // first.
                                    if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        pos0 = 0;
                                        while (pText.IndexOf("DOÑA", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            pos0 = pText.IndexOf("DOÑA", pos0,
                                                StringComparison.CurrentCultureIgnoreCase);
                                            pos0 = pos0 + "DOÑA".Length;
                                            pos1 = pText.IndexOf(",", pos0);
                                            if (pText.IndexOf(" en ", pos0) != -1 && pText.IndexOf(" en ", pos0) < pos1)
                                                pos1 = pText.IndexOf(" en ", pos0);

                                            if (pText.IndexOf("con número") != -1 && (pos1 == -1 || (pos1 != -1 && pText.IndexOf("con número") < pos1)))
                                                pos1 = pText.IndexOf("con número");

                                            if (!str.Contains(pText.Substring(pos0, pos1 - pos0)))
                                                str = str + pText.Substring(pos0, pos1 - pos0) + " , ";
                                        }
                                        str = str.Substring(0, str.Length - 3);
                                    }
                                    else
                                    {
                                        // Only the text after the last "autorizada por " is kept.
                                        // When it reads "NOTARIO DE place", the next
                                        // comma-separated segment is taken as the name, so
                                        // "autorizada por el Notario de CIUDAD, NOMBRE, el día"
                                        // gives " NOMBRE".
                                        if (pText.IndexOf("autorizada por ") != -1)
                                        {

                                            pos0 = 0;
                                            while (pText.IndexOf("autorizada por ", pos0) != -1)
                                            {
                                                pos0 = pText.IndexOf("autorizada por ", pos0);
                                                pos0 = pos0 + "autorizada por ".Length;
                                                pos1 = pText.IndexOf(",", pos0);
                                                str = pText.Substring(pos0, pos1 - pos0);
                                                if (str.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    pos1 = pos1 + 1;
                                                    pos2 = pText.IndexOf(",", pos1);
                                                    str = pText.Substring(pos1, pos2 - pos1);
                                                }
                                            }

                                            // For "el/la notario/a NOMBRE en CIUDAD" the name is
                                            // the text between the label and " en ".
                                            if (str.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                pos0 = str.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                                                pos1 = str.IndexOf(" en ", pos0);
                                                str = str.Substring(pos0, pos1 - pos0);
                                            }

                                        }
                                        else
                                        {
                                            if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                pos0 = 0;
                                                while (pText.IndexOf("Notario ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    pos0 = pText.IndexOf("Notario ", pos0,
                                                        StringComparison.CurrentCultureIgnoreCase);
                                                    pos0 = pos0 + "Notario ".Length;
                                                    // "Notario NOMBRE, ..." reads up to the comma or an
                                                    // earlier period. "Notario de CIUDAD, NOMBRE, ..."
                                                    // skips the place and takes the segment between the
                                                    // next two commas.
                                                    if (pText.Substring(pos0, 2) != "de")
                                                    {
                                                        pos1 = pText.IndexOf(",", pos0);
                                                        if (pos1 == -1 || pos1 != -1 && pText.IndexOf(".", pos0) != -1 &&
                                                            pos1 > pText.IndexOf(".", pos0))
                                                            pos1 = pText.IndexOf(".", pos0);
                                                        if (str.IndexOf(pText.Substring(pos0, pos1 - pos0)) == -1)
                                                            str = str + pText.Substring(pos0, pos1 - pos0) +
                                                                  " , ";
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf(",", pos0) != -1)
                                                        {
                                                            pos0 = pText.IndexOf(",", pos0);
                                                            pos0 = pos0 + ",".Length;
                                                            pos1 = pText.IndexOf(",", pos0);
                                                            if (pos1 != -1)
                                                                str = str + pText.Substring(pos0,
                                                                          pos1 - pos0) + " , ";
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Removes leftover carriage returns and a trailing " , " or ",", so joined lists
                // end on a name.
                str = str.Replace("\r", "");
                if (str.EndsWith(" , "))
                    str = str.Substring(0, str.LastIndexOf(" , "));
                if (str.EndsWith(","))
                    str = str.Substring(0, str.LastIndexOf(","));
                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// With "título de" in the block, collects the text after each occurrence. Otherwise lists,
        /// upper-cased and once each, every DefinicionTitulos string found, in the array's order
        /// rather than the text's. Values are joined with " , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string str = "";

            try
            {
                int pos0;
                int pos1;

                if (pText.IndexOf("título de") != -1)
                {
                    pos0 = 0;
                    while (pText.IndexOf("título de", pos0) != -1)
                    {
                        pos0 = pText.IndexOf("título de", pos0);
                        pos0 = pos0 + "título de".Length;
                        pos1 = pText.IndexOf(".", pos0);
                        // The title runs to the next period, or to the next comma when that period
                        // is more than 50 characters away, so "por título de compraventa." gives
                        // "compraventa".
                        if (pos1 - pos0 > 50)
                            pos1 = pText.IndexOf(",", pos0);
                        if (!str.Contains(pText.Substring(pos0, pos1 - pos0).Trim()))
                            str = str + pText.Substring(pos0, pos1 - pos0).Trim() + " , ";
                    }
                }
                else
                {
                    // Each title is searched case-insensitively from the start of the text. Any
                    // hit adds the upper-cased title once, so repeated mentions produce one entry.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        pos0 = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], pos0, StringComparison.CurrentCultureIgnoreCase) !=
                               -1)
                        {
                            pos0 = pText.IndexOf(DefinicionTitulos[i], pos0, StringComparison.CurrentCultureIgnoreCase);
                            pos0 = pos0 + DefinicionTitulos[i].Length;
                            if (!str.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                str = str + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                if (str.IndexOf(" , ") != -1)
                    str = str.Substring(0, str.Length - " , ".Length);

                str = str.Replace("\r\n", " ");
                return str.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// A combined "al folio N, del Libro N, Tomo N" phrase gives the folio number directly.
        /// Otherwise the last "folio " is read, and its value is kept only when it ends within five
        /// characters. Commas are removed at the end.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string str = "";

            try
            {
                // Example: "inscrita al folio 45, del Libro 120, Tomo 980" matches, and "folio 45"
                // becomes " 45", which is trimmed to "45".
                if (Regex.IsMatch(pText.Trim().Replace("\n", " "), @"al folio \d+, del Libro \d+, Tomo \d+"))
                {
                    var folioTmp = Regex.Match(pText.Trim().Replace("\n", " "), @"folio \d+").Value;
                    str = folioTmp.Replace("folio", "");
                }
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        var pos0 = pText.LastIndexOf("folio ");
                        pos0 += "folio ".Length;
                        var pos1 = pText.IndexOf(" ", pos0);
                        // The value's end is the next space, or, when that is more than five
                        // characters away, the next period, then the next comma.
                        if (pos1 > pos0 + 5)
                        {
                            pos1 = pText.IndexOf(".", pos0);
                            if (pos1 > pos0 + 5)
                                pos1 = pText.IndexOf(",", pos0);
                        }

                        if (pos1 == -1 && pText.IndexOf(".", pos0) != -1)
                            pos1 = pText.IndexOf(".", pos0);
                        // No terminator at all means the rest of the text is taken. Otherwise the
                        // value is dropped unless it ends within five characters. "folio 123, del
                        // tomo" ends at the space after "123,", giving "123," and then "123".
                        if (pos1 == -1)
                            str = pText.Substring(pos0);
                        else if (pos1 <= pos0 + 5)
                            str = pText.Substring(pos0, pos1 - pos0);
                    }
                }

                str = str.Replace(",", "");
                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Uses the same combined regex as ObtenerFolio. Otherwise it reads after the last "Tomo",
        /// without requiring a space, and keeps a value only when it ends within five characters of
        /// the position after "Tomo". Commas are removed.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string str = "";

            try
            {
                if (Regex.IsMatch(pText.Trim().Replace("\n", " "), @"al folio \d+, del Libro \d+, Tomo \d+"))
                {
                    var tomoTmp = Regex.Match(pText.Trim().Replace("\n", " "), @"Tomo \d+").Value;
                    str = tomoTmp.Replace("Tomo", "");
                }
                else
                {
                    if (pText.LastIndexOf("Tomo") != -1)
                    {
                        var pos0 = pText.LastIndexOf("Tomo");
                        pos0 += "Tomo".Length;
                        var pos1 = pText.IndexOf(" ", pos0);
                        // pos0 points at the space after "Tomo", so the first space found is that
                        // one and the search moves on to the next.
                        if (pos0 == pos1)
                        {
                            pos1 = pText.IndexOf(" ", pos0+1);
                        }
                        // Example: "Tomo 2345, Libro" — the space after "2345," is six characters
                        // past pos0, so the end moves to the comma at five. The value " 2345" is
                        // kept and trimmed to "2345".
                        if (pos1 > pos0 + 5)
                        {
                            pos1 = pText.IndexOf(",", pos0);
                            if (pos1 > pos0 + 5)
                                pos1 = pText.IndexOf(".", pos0);
                        }
                        if (pos1 <= pos0 + 5)
                            str = pText.Substring(pos0, pos1 - pos0);
                        str = str.Replace(",", string.Empty);
                    }
                }
                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Uses the same combined regex as ObtenerFolio. Otherwise it reads after the last "Libro "
        /// and keeps a value only when its end is within five characters.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string str = "";

            try
            {
                if (Regex.IsMatch(pText.Trim().Replace("\n", " "), @"al folio \d+, del Libro \d+, Tomo \d+"))
                {
                    var libroTmp = Regex.Match(pText.Trim().Replace("\n", " "), @"Libro \d+").Value;
                    str = libroTmp.Replace("Libro", "");
                }
                else
                {
                    if (pText.LastIndexOf("Libro ") != -1)
                    {
                        var pos0 = pText.LastIndexOf("Libro ");
                        pos0 += "Libro ".Length;
                        var pos1 = pText.IndexOf(" ", pos0);
                        // A far-off space falls back to the comma, then the period. A near space
                        // still moves the end to the next period, so "Libro 120. Folio" ends at
                        // that period and gives "120".
                        if (pos1 > pos0 + 5)
                        {
                            pos1 = pText.IndexOf(",", pos0);
                            if (pos1 > pos0 + 5)
                                pos1 = pText.IndexOf(".", pos0);
                        }
                        else
                        {
                            pos1 = pText.IndexOf(".", pos0);
                            if (pos1 > pos0 + 5)
                                pos1 = pText.IndexOf(".", pos0);
                        }

                        if (pos1 <= pos0 + 5)
                            str = pText.Substring(pos0, pos1 - pos0);
                    }
                }
                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion Obtener titularidades

        #region Obtener cargas

        /// <summary>
        /// Returns the text between the first "CARGAS\n" and "Documentos relativos", trimmed. The
        /// second marker is searched from the start of the note. It returns "" without the heading,
        /// and "" again when Substring throws.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string str = "";
            try
            {
                // The ownership block ends at the same "CARGAS\n" marker, so the two blocks sit
                // side by side.
                if (pText.IndexOf("CARGAS\n") != -1)
                {
                    var pos0 = pText.IndexOf("CARGAS\n");
                    pos0 = pos0 + "CARGAS\n".Length;
                    var pos1 = pText.IndexOf("Documentos relativos");
                    str = pText.Substring(pos0, pos1 - pos0);
                }

                return str.TrimEnd().TrimStart();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charge section into one string per charge. Sections with "CARGAS POR/DE
        /// PROCEDENCIA" are split into inherited and own charges. Sections numbered "1)", "2)" are
        /// cut at those numbers. Anything else is normalised and cut at "-\n" breaks, lines or
        /// title positions. A final loop merges continuation fragments into the previous charge and
        /// drops noise. Any exception gives an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            var listaBloquesCargasTmp = new List<string>();
            var listaBloquesCargas = new List<string>();
            var listaIndexCargas = new List<int>();

            try
            {
				// pos0 and pos1 are reused as scratch positions by every branch, including the
				// final clean-up loop.
				var pos0 = 0;
				var pos1 = 0;

				// Separar el bloque de cargas de procedencia de las cargas propias cuando esta en ese formato.			

				if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 ||
				    pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
				{

					var cargasProcedencia = string.Empty;
					// Eliminar parte del bloque de las cargas correspondiente a la nota marginal
					// para que no dé problemas en el algoritmo actual.
					while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
					{
						// Removes each marginal note that starts with this phrase, up to the end
						// of the line holding its "Fecha de Documento". Replace removes every
						// identical copy at once.
						pos0 = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
						pos1 = pText.IndexOf("Fecha de Documento", pos0);
						pos1 = pText.IndexOf("\n", pos1);
						pText = pText.Replace(pText.Substring(pos0, pos1 - pos0), string.Empty);
					}

					// The inherited part starts at its heading and stops before the own-charges
					// heading. The "DE PROCEDENCIA" variant also loses its "=" rule characters.
					if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
						cargasProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
					else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
					{
						cargasProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"),
							pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
						cargasProcedencia = cargasProcedencia.Replace("=", "");
					}

					var cargasPropias = string.Empty;
					// The own-charges part always runs from its heading to the end of the section.
					if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
						cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
					else
					{
						cargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
						cargasPropias = cargasPropias.Replace("=", "");
					}

					pos0 = 0;

					// Each part is split only when it does not say "NO hay cargas registradas". An
					// empty part therefore adds no charges.
					if(!cargasProcedencia.Contains("NO hay cargas registradas"))
					{
						var listaIndex = new List<int>();
						for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
						{
							var continuar = true;
							while (continuar)
							{
								// Titles are searched upper-cased and case-sensitively. pos0 is
								// not reset between titles, so each title is searched only from
								// where the previous title's last hit ended.
								if (cargasProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), pos0) !=	-1)
								{
									pos0 = cargasProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), pos0);
									listaIndex.Add(pos0);
									pos0 = pos0 + DefinicionTitulos[i].Length;
								}
								else
									continuar = false;
							}
						}
						var tituloTmpTexto = string.Empty;
						// Each slice runs from one title position to the next and is cut after its
						// last period. The final slice runs to the end of the part. Line breaks
						// are dropped.
						for (int i = 0; i < listaIndex.Count(); i++)
						{
							tituloTmpTexto = string.Empty;
							if (i + 1 >= listaIndex.Count())
							{
								tituloTmpTexto = cargasProcedencia.Substring(listaIndex[i]).Replace("\n", "");

								listaBloquesCargas.Add(tituloTmpTexto);
							}
							else
							{
								tituloTmpTexto = cargasProcedencia.Substring(listaIndex[i], listaIndex[i + 1] - listaIndex[i]);

								tituloTmpTexto = tituloTmpTexto.Substring(0, tituloTmpTexto.LastIndexOf('.') + 1).Replace("\n", " ");
								listaBloquesCargas.Add(tituloTmpTexto);
							}
						}

						// Without any title position, the whole inherited part, minus its heading
						// line, becomes one piece.
						if (listaIndex.Count() == 0)
							listaBloquesCargas.Add(cargasProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
					}

					if(!cargasPropias.Contains("NO hay cargas registradas"))
					{
						// Three layouts of the own-charges part are handled: "DE LA FINCA" is cut
						// at title positions like the inherited part, "DE ESTA FINCA" is cut at
						// "WORD:" headings, and a bare "CARGAS PROPIAS" is split on dashed rules.
						if (cargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
						{
							var listaTitulosEnTxt = new List<int>();
							for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
							{
								var continuar = true;
								while (continuar)
								{
									if (cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), pos0) != -1)
									{
										pos0 = cargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), pos0);
										listaTitulosEnTxt.Add(pos0);
										pos0 = pos0 + DefinicionTitulos[i].Length;
									}
									else
										continuar = false;
								}
							}
							var textosTmp = string.Empty;
							for (int i = 0; i < listaTitulosEnTxt.Count(); i++)
							{
								textosTmp = string.Empty;
								if (i + 1 >= listaTitulosEnTxt.Count())
								{
									textosTmp = cargasPropias.Substring(listaTitulosEnTxt[i]).Replace("\n", "");

									listaBloquesCargas.Add(textosTmp);
								}
								else
								{
									textosTmp = cargasPropias.Substring(listaTitulosEnTxt[i], listaTitulosEnTxt[i + 1] - listaTitulosEnTxt[i]);

									textosTmp = textosTmp.Substring(0, textosTmp.LastIndexOf('.') + 1).Replace("\n", " ");
									listaBloquesCargas.Add(textosTmp);
								}

							}
						}
						else if (cargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
						{
							// This layout reprocesses both parts from scratch, so the pieces
							// gathered above for the inherited part are discarded first.
							listaBloquesCargas.Clear();
							
							cargasPropias = cargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
							cargasProcedencia = cargasProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");

							cargasPropias = cargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

							// Each match is a word followed by a colon, plus the one character
							// before it, which may not be a line break. These matches act as the
							// headings the part is cut at.
							var regex = new Regex(@"[^\n]\w+:");
							foreach (var cargaTmp in new string[] {cargasProcedencia, cargasPropias})
							{
								if (cargaTmp.Length > 0)
								{
									var matchColl = regex.Matches(cargaTmp);
									var cargaSep = "";
									if (matchColl != null && matchColl.Count > 0)
									{
										// The first piece is the text before the second heading,
										// or before the only one. When it holds "GRAVADA", the
										// text before that word becomes a separate piece.
										if(matchColl.Count>1)
											cargaSep = cargaTmp.Substring(0, matchColl[1].Index);
										else
											cargaSep = cargaTmp.Substring(0, matchColl[0].Index);
										if (cargaSep.ToUpperInvariant().IndexOf("GRAVADA") != -1)
										{
											listaBloquesCargas.Add(cargaSep.Substring(0, cargaSep.ToUpperInvariant().IndexOf("GRAVADA")));
											cargaSep = cargaSep.Remove(0, cargaSep.ToUpperInvariant().IndexOf("GRAVADA"));
										}

										listaBloquesCargas.Add(cargaSep);
										cargaSep = "";
										// Each later heading starts a slice running to the next
										// heading. A slice whose heading word equals a
										// DefinicionTitulos entry becomes its own charge.
										for (var m = 1; m < matchColl.Count; m++)
										{
											var cargaTmpTmp = "";
											if (m + 1 < matchColl.Count)
												cargaTmpTmp = cargaTmp.Substring(matchColl[m].Index, matchColl[m + 1].Index - matchColl[m].Index);
											else
												cargaTmpTmp = cargaTmp.Substring(matchColl[m].Index);
											// Text held back in cargaSep from non-title headings
											// is attached to the end of the current slice, so a
											// lone label line travels with the charge that follows
											// it.
											if (cargaSep.Length > 0)
												cargaTmpTmp = cargaTmpTmp + " " + cargaSep;

											// Separar una carga de procedencia que no inicia con ninguno de los títulos de cargas.
											if (cargaTmpTmp.IndexOf("\nPor la inscripción") != -1)
											{
												listaBloquesCargas.Add(cargaTmpTmp.Substring(0, cargaTmpTmp.IndexOf("\nPor la inscripción")));
												pos0 = cargaTmpTmp.IndexOf("\nPor la inscripción");
												cargaTmpTmp = cargaTmpTmp.Substring(pos0,
													cargaTmpTmp.IndexOf(".", pos0) - pos0);
											}


											// Compares the heading word, trimmed, upper-cased and
											// without its colon, against every title upper-cased,
											// exactly.
											var huboTitulos = DefinicionTitulos.Cast<string>().ToList().Where(strTitulo => strTitulo.ToUpperInvariant() == matchColl[m].Value.ToUpperInvariant().Trim().Replace(":", "")).ToList();
											if (huboTitulos.Count() > 0)
											{
												// A following "SE MODIFICA" section on its own line
												// is cut off, so the modification is not parsed as
												// part of this charge.
												if(cargaTmpTmp.Contains("\nSE MODIFICA"))
													cargaTmpTmp =cargaTmpTmp.Remove(cargaTmpTmp.IndexOf("\nSE MODIFICA"));
												listaBloquesCargas.Add(cargaTmpTmp);
												cargaSep = "";	
											}
											else
											{
												// Cuando obtiene un texto después de la mencion a la carga y tiene manera dividir bloque.
												if (cargaTmpTmp.IndexOf("manera:") != -1)
												{
													// A slice with "manera:" is rebuilt from the
													// original section, starting at the line that holds
													// "manera:" and ending before the next heading's
													// text, so a multi-line breakdown stays with it.
													pos0 = pText.LastIndexOf("\n", pText.IndexOf("manera:", matchColl[m].Index - 1));
													var cargaTmpTmpTmp =pText.Substring(pos0, pText.IndexOf(matchColl[m + 1].Value, pos0) - pos0);
													listaBloquesCargas.Add(cargaTmpTmpTmp);
													cargaSep = "";
												}
												else if (cargaTmpTmp.IndexOf("PLAZO:") != -1 && listaBloquesCargas.Count > 0)
												{
													// A "PLAZO:" section is a term clause and is joined
													// onto the charge added last.
													listaBloquesCargas[listaBloquesCargas.Count-1] = listaBloquesCargas[listaBloquesCargas.Count - 1] +" "+ cargaTmpTmp;
												}
												else
													cargaSep = cargaSep + " " + cargaTmpTmp;
											}
										}
									}
								}
							}
						}
						else if (cargasPropias.Contains("CARGAS PROPIAS"))
						{
							// The dashed-rule split replaces the whole list, so any inherited
							// pieces collected earlier are not kept in this layout.
							cargasPropias = cargasPropias.Replace("CARGAS PROPIAS \n", "");
							listaBloquesCargas =
								cargasPropias.Split(
									new string[]
										{"------------------------------------------------------------------------------------"
												.ToString()}, StringSplitOptions.RemoveEmptyEntries).ToList();
						}
					}
				}
				else
				{
					// Numbered layout: piece i is the text between the first "i)" and the first
					// "(i+1)", or FinCargas, or the end of text. The loop stops at the first
					// number with no "i)" in the text.
					if (pText.Contains("\n1)") || pText.StartsWith("1)"))
					{
						// Separar las cargas que encuentre.
						for (int i = 1; true; i++)
						{
							// For example "1) HIPOTECA ... 2) AFECCION ..." gives two pieces, "
							// HIPOTECA ..." and " AFECCION ...", each trimmed after its
							// inherited-charge prefix is removed.
							var strCargaIni = i + ")";
							var strCargaSig = (i + 1) + ")";
							var textOut = string.Empty;

							if (pText.Contains(strCargaIni))
							{
								pos0 = pText.IndexOf(strCargaIni) + strCargaIni.Length;
								pos1 = 0;
								if (pText.Contains(strCargaSig))
								{
									pos1 = pText.IndexOf(strCargaSig);
									textOut = pText.Substring(pos0, pos1 - pos0);

								}
								else
								{
									if (pText.Contains(FinCargas))
									{
										pos1 = pText.IndexOf(FinCargas);
										textOut = pText.Substring(pos0, pos1 - pos0);
									}
									else
										textOut = pText.Substring(pos0);
								}
								textOut = textOut.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
								listaBloquesCargas.Add(textOut);
							}
							else
								break;
						}
					}
					else
					{
						// Normalises the free layout before splitting. Amounts ending "CENTIMOS-"
						// or "PESETAS-" at a line end lose the line break, so they are not taken
						// as the "-\n" charge separator used below.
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
						// The obra nueva and división horizontal headings become line breaks, and
						// every ":\n" becomes a space, so a label and the value on the next line
						// join into one line.
						pText = pText.Replace("Respecto a la obra nueva:", "\n");
						pText = pText.Replace("Respecto a la división horizontal:", "\n");
						pText = pText.Replace(":\n", " ");

						pText = pText.Replace("\n AFECTA", "\nAFECTA");

						pText = pText.Replace("Advertida", "ADVERTIDA"); // Por si en el texto viene en minúscula.

						// Each "- Por razón de la matriz" note is removed up to the end of its
						// line, with every identical copy removed at once.
						while (pText.IndexOf("- Por razón de la matriz ") != -1)
						{
							pos0 = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
							var finalNuevoPara = pText.Substring(pos0, pText.IndexOf("\n", pos0) - pos0);
							pText = pText.Replace("- Por razón de la matriz " + finalNuevoPara, "");
						}


						// The closing "SIN MAS CARGAS" line is removed with or without a leading
						// space.
						pText = pText.Replace("\n SIN MAS CARGAS", "");
						pText = pText.Replace("\nSIN MAS CARGAS", "");
						
						// Eliminar parte del bloque de las cargas correspondiente a la nota marginal
						// para que no dé problemas en el algoritmo actual.
						while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
						{
							// Removes each marginal note from its phrase to the end of the line
							// holding "Fecha de Documento", or to the end of its own line. When
							// that end is followed by a line starting with "y", the removal
							// reaches one more line.
							pos0 = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
							pos1 = pText.IndexOf("Fecha de Documento", pos0);
							if (pos1 != -1)
								pos1 = pText.IndexOf("\n", pos1);
							else
								pos1 = pText.IndexOf("\n", pos0);

							if (pos1 == pText.IndexOf("\ny", pos0))
								pos1 = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

							pText = pText.Replace(pText.Substring(pos0, pos1 - pos0), string.Empty);
						}
							
						// A line ending in "-" separates charges. With two or more pieces, each
						// piece is further cut at title positions. With one piece the text is
						// processed line by line in the branch below.
						listaBloquesCargasTmp = pText.Split(new string[] { "-\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
						if (listaBloquesCargasTmp.Count > 1)
						{
							// Separar cargas uno a uno. Es posible que hayan incluido notas al margen o por procedencia que luego se extraen mal.
							foreach (string bloqueDatosMasTitulos in listaBloquesCargasTmp)
							{
								pText = bloqueDatosMasTitulos;

								listaIndexCargas = new List<int>();

								// Each title is searched from the start of the piece. pos0 is
								// reset for every title, and every hit is recorded.
								var huboCargasTmp = false;
								pos0 = 0;
								for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
								{
									pos0 = 0;
									bool continuar = true;
									while (continuar)
									{

										// The position used is taken from the first pattern
										// present: "TITLE," or "\n TITLE" when "\nTITLE " is
										// missing, the position just after a "TITLE\n" line, or
										// the start of "\nTITLE".
										if (pText.IndexOf("\n" + DefinicionTitulos[i] + " ", pos0, StringComparison.CurrentCultureIgnoreCase) == -1)
										{
											if (pText.IndexOf(DefinicionTitulos[i] + ",", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
												pos0 = pText.IndexOf(DefinicionTitulos[i] + ",", pos0, StringComparison.CurrentCultureIgnoreCase);
											else
												pos0 = pText.IndexOf("\n " + DefinicionTitulos[i], pos0, StringComparison.CurrentCultureIgnoreCase);
										}
										else if (pText.IndexOf(DefinicionTitulos[i] + "\n", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											pos0 = pText.IndexOf(DefinicionTitulos[i] + "\n", pos0, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
										}
										else
										{
											pos0 = pText.IndexOf("\n" + DefinicionTitulos[i], pos0, StringComparison.CurrentCultureIgnoreCase);
										}


										// The recorded position is then moved on by one character
										// so the next search for the same title finds the
										// following occurrence.
										if (pos0 != -1)
										{
											listaIndexCargas.Add(pos0);
											huboCargasTmp = true;
											pos0 += 1;
										}
										else
											continuar = false;
									}
								}

								// A piece with no title, one title, or two titles less than 50
								// characters apart stays whole.
								if (!huboCargasTmp)
								{
									listaBloquesCargas.Add(bloqueDatosMasTitulos);
									continue;
								}
								else
								{

									// Slicing needs the positions in text order, because each
									// title's hits were collected separately.
									listaIndexCargas = listaIndexCargas.Cast<int>().OrderBy(i => i).ToList();
									if (listaIndexCargas.Count() == 1)
									{
										listaBloquesCargas.Add(bloqueDatosMasTitulos);
										continue;
									}
									else if (listaIndexCargas.Count() == 2 && listaIndexCargas[1] - listaIndexCargas[0] < 50)
									{
										listaBloquesCargas.Add(bloqueDatosMasTitulos);
										continue;
									}
									else
									{
										// Each slice runs from one title position to the next, and
										// the last to the end of the piece. Text before the first
										// title position is not kept.
										for (int i = 0; i <= listaIndexCargas.Count() - 1; i++)
										{
											pos0 = listaIndexCargas[i];
											pos1 = 0;

											if (i < listaIndexCargas.Count() - 1)
											{
												pos1 = listaIndexCargas[i + 1];
											}
											else
											{
												pos1 = bloqueDatosMasTitulos.Length;

											}
											listaBloquesCargas.Add(bloqueDatosMasTitulos.Substring(pos0, pos1 - pos0));
										}
									}
								}
							}
						}
						else
						{
							// Single-piece layout: the text is handled as lines, and lines that
							// are only "-" are dropped.
							listaBloquesCargasTmp = pText.Split(new char[] {'\n'}).ToList();
							listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList()
								.Where(carga => carga.Trim() != "-")
								.ToList();

								
							var valorTmp = string.Empty;
							var valorTmpFinal = string.Empty;
							// Used when the first line, without periods, equals a title. Each
							// title line starts a new charge, and the other lines are appended
							// with a space, so lines [T1, a, b, T2, c] give "T1 a b" and "T2 c".
							if (DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).ToList().Select(titulo => titulo.ToUpper()).Count() > 0)
							{
								
								foreach (string carga in listaBloquesCargasTmp)
								{
									valorTmp = carga;

									// Tax notes ": Transmisiones autoliquidada/exenta" and a final
									// period are removed only for the comparison. The stored line
									// keeps them.
									var tituloTmp = valorTmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
									if (tituloTmp.EndsWith("."))
										tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
									var huboTitulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).ToList().Select(titulo => titulo.ToUpper()).ToList();
									if (huboTitulos.Count() == 0)
									{
										valorTmpFinal = valorTmpFinal + " " + valorTmp;
										continue;
									}
									else
									{
										if (valorTmpFinal != string.Empty)
											listaBloquesCargas.Add(valorTmpFinal);
										valorTmpFinal = valorTmp;
									}
								}

								// The charge still being built when the lines run out is added
								// here. It is never empty, because the first line is a title.
								listaBloquesCargas.Add(valorTmpFinal);
							}
							else // Viene más bloque
							{
								// Inherited charges introduced by "- Carga de procedencia por" are
								// split on that phrase. Each part loses the rest of its first
								// sentence, up to the first period.
								if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
								{
									listaBloquesCargasTmp = pText.Split(new string[] {"- Carga de procedencia por" }, StringSplitOptions.RemoveEmptyEntries).ToList();
									listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
									foreach (string carga in listaBloquesCargasTmp)
									{
										valorTmp = carga;
											
										listaIndexCargas = new List<int>();

										var huboCargasTmp = false;
										pos0 = 0;
										for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
										{
											pos0 = 0;
											bool continuar = true;
											while (continuar)
											{

												// Only titles at the start of a line count. A hit at
												// position 0 cannot be used, because 0 also stands
												// for "not found" here.
												if (valorTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
												{
													pos0 = valorTmp.IndexOf("\n" + DefinicionTitulos[i], pos0, StringComparison.CurrentCultureIgnoreCase);
												}
												else if (valorTmp.IndexOf("\n " + DefinicionTitulos[i] + " ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
												{
													pos0 = valorTmp.IndexOf("\n " + DefinicionTitulos[i], pos0, StringComparison.CurrentCultureIgnoreCase);
												}
												else
													pos0 = 0;
												if (pos0 != -1 && pos0 != 0)
												{
													listaIndexCargas.Add(pos0);
													huboCargasTmp = true;
													pos0 += 2;
												}
												else
													continuar = false;
											}
										}

										if (!huboCargasTmp)
										{
											listaBloquesCargas.Add(valorTmp);
										}
										else
										{
											// Position 0 is added, so the text before the first
											// title line is kept as its own slice, unlike in the
											// "-\n" branch.
											listaIndexCargas.Add(0);
											listaIndexCargas = listaIndexCargas.Cast<int>().OrderBy(i => i).ToList();
											for (int i = 0; i <= listaIndexCargas.Count() - 1; i++)
											{
												pos0 = listaIndexCargas[i];
												pos1 = 0;
												if (i < listaIndexCargas.Count() - 1)
													pos1 = listaIndexCargas[i + 1];
												else
													pos1 = valorTmp.Length;
												listaBloquesCargas.Add(valorTmp.Substring(pos0, pos1 - pos0));
											}
										}
									}

								}
								else
								{
									// Otherwise the text is cut where a line ends in a period or a
									// comma. Each fragment either contains a title, is cut at
									// title lines, or is attached to a charge according to how it
									// starts.
									listaBloquesCargasTmp = pText.Split(new string[] { ".\n", ",\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
									foreach (string carga in listaBloquesCargasTmp)
									{
										// A fragment counts as titled when any title, upper-cased,
										// appears in it after its colons are turned into spaces.
										var huboTitulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => carga.Replace(":"," ").Trim().Contains(titulo.ToUpper())).ToList().Select(titulo => titulo.ToUpper()).ToList().Count > 0;
										var tmpStr = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
										// Every fragment gets a final period, and dates on their
										// own "FECHA: d/d/d" lines are removed.
										tmpStr = Regex.Replace(tmpStr, @"FECHA: \d+/\d+/\d+\n", "");
										if (huboTitulos)
										{
											// Title lines are searched in a copy with colons
											// turned into spaces and "Una " removed.
											var tmp4 = tmpStr.Replace(":", " ").Replace("Una ", "").Trim();
											listaIndexCargas = new List<int>();
											foreach (string tituloCarga in DefinicionTitulos.Cast<string>().ToList())
											{
												pos0 = 0;
												bool continuar = true;
												while (continuar)
												{
													// A title at a line start counts only when the line
													// break is not directly preceded by "DE LA", so a
													// phrase that merely wraps before a title word does
													// not start a new charge.
													if (tmp4.IndexOf("\n" + tituloCarga.ToUpper(), pos0) != -1 && 
														(tmp4.IndexOf("DE LA\n", pos0)==-1 || (tmp4.IndexOf("DE LA\n", pos0) != -1 && tmp4.IndexOf("DE LA\n", pos0) + "DE LA".Length != tmp4.IndexOf("\n" + tituloCarga.ToUpper(), pos0))))
													{
														pos0 = tmp4.IndexOf("\n" + tituloCarga.ToUpper(), pos0);
														listaIndexCargas.Add(pos0);
														pos0 += 1;
													}
													else
														continuar = false;
												}
											}

											if (listaIndexCargas.Count < 1)
											{
												if (tmpStr.Split(' ').Length > 1)
												{
													// With no title lines: a fragment opening with the
													// same word twice, as "X: X ...", loses the first
													// copy.
													if (tmpStr.Split(' ')[0] == tmpStr.Split(' ')[1] + ":")
													{
														tmpStr = tmpStr.Substring(tmpStr.Split(' ')[0].Length);
													}
													else if (tmpStr.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 &&
															 tmpStr.IndexOf("TERMINOS:") != -1 &&
															 tmpStr.IndexOf("MODIFICACION DE LA HIPOTECA") <
															 tmpStr.IndexOf("TERMINOS:"))
													{
														// A fragment holding "MODIFICACION DE LA HIPOTECA"
														// past its first four characters and before
														// "TERMINOS:" is split in two there. The part before
														// is added, and the modification goes on as its own
														// piece.
														pos0 = listaBloquesCargas.Count - 1;
														var modificacionTmp = tmpStr.Substring(tmpStr.IndexOf("MODIFICACION DE LA HIPOTECA"));
														tmpStr = tmpStr.Remove(tmpStr.IndexOf("MODIFICACION DE LA HIPOTECA"));
															
														listaBloquesCargas.Add(tmpStr);
														tmpStr = modificacionTmp;
													}
													else if (tmpStr.StartsWith("-CONSTITUIDA") || tmpStr.StartsWith("Constituida"))
													{
														// A fragment starting "-CONSTITUIDA" or
														// "Constituida" continues the previous charge and is
														// appended to it. The empty string then added below
														// is skipped by the final clean-up loop.
														pos0 = listaBloquesCargas.Count - 1;
														listaBloquesCargas[pos0] = listaBloquesCargas[pos0] + " " + tmpStr;
														tmpStr = string.Empty;
													}
												}
												listaBloquesCargas.Add(tmpStr);
											}
											else
											{
												// Position 0 is added only when missing, so the text
												// before the first title line becomes its own slice.
												if (!listaIndexCargas.Contains(0))
													listaIndexCargas.Add(0); // Añadir el 0.
												listaIndexCargas =
													listaIndexCargas.Cast<int>()
														.GroupBy(i => new cg<int>(i))
														.OrderBy(agrup => agrup.Key.i)
														.Select(agrup => agrup.Key.i)
														.ToList();
												// Each slice runs from one position to the next, and
												// the last to the end of the fragment.
												for (int i = 0; i <= listaIndexCargas.Count() - 1; i++)
												{
													pos0 = listaIndexCargas[i];
													pos1 = 0;
													if (i < listaIndexCargas.Count() - 1)
														pos1 = listaIndexCargas[i + 1];
													else
														pos1 = tmpStr.Length;
													// Slices that only give the source finca, an asiento
													// or a tomo reference are dropped. A slice starting
													// "Constituida" is appended to the previous charge
													// rather than kept alone.
													if (tmpStr.Substring(pos0, pos1 - pos0).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
													    && tmpStr.Substring(pos0, pos1 - pos0).IndexOf("ASIENTO:")==-1
													    && tmpStr.Substring(pos0, pos1 - pos0).IndexOf("TOMO:")==-1)
													{
														if(tmpStr.Substring(pos0, pos1 - pos0).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
															listaBloquesCargas[listaBloquesCargas.Count-1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + tmpStr.Substring(pos0, pos1 - pos0);
														else
															listaBloquesCargas.Add(tmpStr.Substring(pos0, pos1 - pos0));
													}
												}
											}
										}
										else
										{
											// Untitled fragments: the first one starts the list.
											// Fragments opening with "- ", "Al margen de la
											// inscripción" or "ADVERTIDA" start new charges. "Esta
											// finca queda afecta" starts one at that phrase.
											// Anything else is appended to the last charge after a
											// line break.
											if (listaBloquesCargas.Count == 0)
											{
												listaBloquesCargas.Add(tmpStr);
											}
											else
											{
												if (tmpStr.StartsWith("- "))
												{
													listaBloquesCargas.Add(tmpStr);
												}
												else if (tmpStr.StartsWith("Al margen de la inscripción"))
												{
													listaBloquesCargas.Add(tmpStr);
												}
												else if (tmpStr.IndexOf("Esta finca queda afecta") != -1)
												{
													listaBloquesCargas.Add(tmpStr.Substring(tmpStr.IndexOf("Esta finca queda afecta")));
												}
												else if (tmpStr.ToUpper().StartsWith("ADVERTIDA"))
												{
													listaBloquesCargas.Add(tmpStr);
												}
												else
												{
													pos0 = listaBloquesCargas.Count - 1;
													listaBloquesCargas[pos0] = listaBloquesCargas[pos0] + "\n" + tmpStr;
												}
											}

										}
									}
								}
							}
						}
					}
				}



				// Each piece is trimmed and passed through one chain of rules, where only the
				// first rule that applies runs. Continuation fragments are then merged into the
				// previous final piece, dashed rules are removed, and empty results are dropped.
				var listaBloquesCargasFinal = new List<string>();
				// Limpiar todas las cargas antes de añadirlas.
				for (int i = 0; i < listaBloquesCargas.Count(); i++)
				{
					var valorTmp = listaBloquesCargas[i].Trim();
					// The inherited-charge prefix is cut off, along with a line break or ")" left
					// right after it.
					if (valorTmp.StartsWith("Por razón de su procedencia, la siguiente carga:"))
					{
						pos0 = "Por razón de su procedencia, la siguiente carga:".Length;
						valorTmp = valorTmp.Substring(pos0);
						if (valorTmp.StartsWith("\n"))
							valorTmp = valorTmp.Substring(2).Trim();
						if (valorTmp.StartsWith(")"))
							valorTmp = valorTmp.Substring(1).Trim();
					}
					else if (valorTmp.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
						valorTmp = listaBloquesCargas[i].Substring(0,listaBloquesCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
					else if (valorTmp.EndsWith(")"))
						valorTmp = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].LastIndexOf("."));
					else if (valorTmp.StartsWith("Según nota al margen") || 
						valorTmp.StartsWith("hipoteca fue ") || 
						valorTmp.StartsWith("En relación con el préstamo") || 
						valorTmp.StartsWith("En relación al préstamo"))
					{
						// Fragments opening with these phrases continue the previous charge. They
						// are appended to it directly, without a separator.
						pos0 = listaBloquesCargasFinal.Count - 1;
						listaBloquesCargasFinal[pos0] = listaBloquesCargasFinal[pos0] + valorTmp;
						valorTmp = string.Empty;
					}
					else if (valorTmp.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
						valorTmp = string.Empty;
					else if (valorTmp.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
						valorTmp = valorTmp.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
					else if (valorTmp == "- cedula.")
						valorTmp = string.Empty;
					else if (valorTmp.Contains("- LIMITACION URBANISTICA."))
						valorTmp = valorTmp.Replace("- LIMITACION URBANISTICA.", string.Empty);
					else if (valorTmp.Contains("- SERVIDUMBRE."))
						valorTmp = valorTmp.Replace("- SERVIDUMBRE.", string.Empty).Trim();
					else if (valorTmp.Contains("- AFECCIÓN."))
						valorTmp = valorTmp.Replace("- AFECCIÓN.", string.Empty).Trim();
					else if (valorTmp.Contains("- DISTRIBUCION HIPOTECA."))
					{
						// Keeps the heading only when the word appears once. "- HIPOTECA. a favor
						// de ..." splits into two parts and becomes "HIPOTECA. a favor de ...",
						// while a piece that repeats "HIPOTECA" later loses the whole "-
						// HIPOTECA." heading. The DISTRIBUCION and MODIFICACION variants follow
						// the same rule.
						if (valorTmp.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							valorTmp = valorTmp.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
						else
							valorTmp = valorTmp.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
					}
					else if (valorTmp.Contains("- MODIFICACION HIPOTECA."))
					{
						if (valorTmp.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							valorTmp = valorTmp.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
						else
							valorTmp = valorTmp.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
					}
					else if (valorTmp.Contains("- HIPOTECA."))
					{
						if (valorTmp.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							valorTmp = valorTmp.Replace("- HIPOTECA.", string.Empty).Trim();
						else
							valorTmp = valorTmp.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
					}
					else if (valorTmp.Contains("SERVIDUMBRE:"))
					{
						// Here the threshold is one part. "SERVIDUMBRE: de paso" splits into one
						// part and becomes "SERVIDUMBRE de paso", while "x SERVIDUMBRE: y" splits
						// into two and loses the label.
						if (valorTmp.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							valorTmp = valorTmp.Replace("SERVIDUMBRE:", string.Empty).Trim();
						else
							valorTmp = valorTmp.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
					}
					else if (valorTmp.Contains("AFECCION:"))
					{
						// The label is dropped when "AFECCION:" appears twice or the text already
						// says ": Afección". Otherwise it is kept without its colon.
						if (valorTmp.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
							valorTmp = valorTmp.Replace("AFECCION:", string.Empty).Trim();
						else
						{
							if (valorTmp.Contains(": Afección"))
								valorTmp = valorTmp.Replace("AFECCION:", string.Empty).Trim();
							else
								valorTmp = valorTmp.Replace("AFECCION:", "AFECCION").Trim();
						}
					}
					else if (valorTmp.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || valorTmp.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
					{
						pos0 = listaBloquesCargasFinal.Count - 1;
						listaBloquesCargasFinal[pos0] = listaBloquesCargasFinal[pos0] + valorTmp;
						valorTmp = string.Empty;
					}
					else if (valorTmp.StartsWith("Afección"))
					{
						// The leading word is removed only when it occurs again later. "Hipoteca X
						// Hipoteca Y" gives "X Hipoteca Y", while "Hipoteca a favor de ..." is
						// left as it is. A piece with no space at all is dropped.
						if (valorTmp.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							valorTmp = valorTmp.Remove(0, "Afección".Length).Trim();
					}
					else if (valorTmp.StartsWith("Hipoteca"))
					{
						if (valorTmp.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							valorTmp = valorTmp.Remove(0, "Hipoteca".Length).Trim();
					}
					else if (valorTmp.StartsWith("Servidumbre"))
					{
						if (valorTmp.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
							valorTmp = valorTmp.Remove(0, "Servidumbre".Length).Trim();
					}
					else if (valorTmp.Split(' ').Count() <= 1)
						valorTmp = string.Empty;


					// A piece whose first word has one character, such as "y con fecha ...",
					// continues the previous final piece and is appended with a space, except for
					// "se halla" texts, "- " items and "A favor de" openings.
					if (valorTmp.Length > 0 &&
					    valorTmp.Split(' ').Length > 0 &&
					    valorTmp.Split(' ')[0].Length < 2 &&
					    valorTmp.ToLower().IndexOf("se halla") == -1 &&
					    !valorTmp.StartsWith("- ") &&
					    !valorTmp.StartsWith("A favor de"))
					{
						if (listaBloquesCargasFinal.LastOrDefault() != null)
							listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] = listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] + " " + valorTmp;
						valorTmp = string.Empty;

					}
					else
					{
						// A first word under three characters that holds a comma also marks a
						// continuation, as do "- FORMALIZADA", "- CONSTITUIDA" and "- VENCIMIENTO"
						// openings below.
						if (valorTmp.Length > 0 && valorTmp.Split(' ').Length > 0 && valorTmp.Split(' ')[0].Length < 3 &&
						    valorTmp.Split(' ')[0].Contains(",") && valorTmp.ToLower().IndexOf("se halla") == -1 && !valorTmp.StartsWith("- "))
						{
							if (listaBloquesCargasFinal.LastOrDefault() != null)
								listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] = listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] + " " + valorTmp;
							valorTmp = string.Empty;
						}
						else if (valorTmp.Length > 0 && (valorTmp.ToUpperInvariant().StartsWith("- FORMALIZADA") || valorTmp.ToUpperInvariant().StartsWith("- CONSTITUIDA") || valorTmp.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
						{
							if (listaBloquesCargasFinal.LastOrDefault() != null)
								listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] = listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] + " " + valorTmp;
							valorTmp = string.Empty;
						}
					}

					// If the previous final piece ends mid-phrase (" esta", "sujeta a la", "de la
					// siguiente manera:"), the current piece completes it and is appended instead
					// of being added.
					if (listaBloquesCargasFinal.Count > 0 &&
					    listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1].EndsWith(" esta"))
					{
						listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] =
							listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] + " " + valorTmp;
						valorTmp = string.Empty;
					}
					else if (listaBloquesCargasFinal.Count > 0 &&
					         listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1].EndsWith("sujeta a la"))
					{
						listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] =
							listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] + " " + valorTmp;
						valorTmp = string.Empty;
					}
					else if (listaBloquesCargasFinal.Count > 0 && listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1].EndsWith("de la siguiente manera:"))
					{
						listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] =
							listaBloquesCargasFinal[listaBloquesCargasFinal.Count - 1] + " " + valorTmp;
						valorTmp = string.Empty;
					}
					// The longer dashed rules are removed first, so the shorter pattern only
					// clears what is left over.
					valorTmp = valorTmp.Replace("---------------------------------------------------------------------------------", "");
					valorTmp = valorTmp.Replace("\n----------------------------------------------------------------------.", "");
					valorTmp = valorTmp.Replace("-----------","");
						
					if (valorTmp.Length > 0)
						listaBloquesCargasFinal.Add(valorTmp);
				}
				
					return listaBloquesCargasFinal;

			}
			catch (Exception ex)
			{
				return new List<string>();
			}
		}
		/// <summary>
		/// Determinar si se trata de una carga tipo hipoteca o no.
		/// </summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		private bool CargaEsHipoteca(string pText)
		{
			// Case-insensitive for "HIPOTECA" followed by a space, period, comma or line break,
			// and lower-case-only for "hipoteca constituída" and "hipoteca:". A word like
			// "HIPOTECAS" on its own does not count.
			var salida = false;

			if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
				salida = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
				salida = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
				salida = true;
			else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
				salida = true;
			else if (pText.ToLower().IndexOf("hipoteca:") != -1)
				salida = true;
			else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
				salida = true;
			return salida;
		}

		/// <summary>
		/// A piece starting with "-" at position 0 or 1 takes its title from the text after the
		/// dash. Otherwise the DefinicionTitulos entry found nearest the start is used, and
		/// "AFECTA" within the first 15 characters overrides everything with "AFECCION".
		/// </summary>
		private string ObtenerTituloCarga(string pText)
		{
			string str = "";

			try
			{
				int pos0, pos1;

				if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
				{
					pos0 = pText.IndexOf("-");
					pos0 = pos0 + "-".Length;
					// The title after the dash ends at the period, then the comma, then the line
					// break, skipping any of them more than 50 characters away, so "- HIPOTECA. A
					// favor ..." gives "HIPOTECA".
					pos1 = pText.IndexOf(".", pos0);
					if (pos1 == -1 || pos1 - pos0 > 50)
						pos1 = pText.IndexOf(",", pos0);
					if (pos1 == -1 || pos1 - pos0 > 50)
						pos1 = pText.IndexOf("\n", pos0);

					if (pos1 != -1)
					{
						str = pText.Substring(pos0, pos1 - pos0);
						// A dash title such as "Hipoteca a favor de ..." is reduced to the plain
						// "HIPOTECA".
						if (str.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
							str = "HIPOTECA";
					}
					else
					{
						// No usable end after the dash: the title becomes the text from the start
						// up to the first comma, or DatoNoHallado.
						pos0 = 0;
						pos1 = pText.IndexOf(",", pos0);
						if (pos1 != -1)
							str = pText.Substring(pos0, pos1 - pos0);
						else
							str = DatoNoHallado;
					}
				}
				else
				{

					// A title found within the first four characters wins at once. Otherwise every
					// title found is compared by position, and the earliest one is kept,
					// upper-cased.
					for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) // Para que busque cuál tiene más cercano al principio.
					{
						if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
							pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
						{
							str = DefinicionTitulos[i].ToUpper();
							break;
						}
						else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							if (str == string.Empty)
								str = DefinicionTitulos[i].ToUpper();
							else
							{
								pos0 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
								pos1 = pText.IndexOf(str, StringComparison.CurrentCultureIgnoreCase);
								if (pos0 < pos1)
									str = DefinicionTitulos[i].ToUpper();
							}
						}
					}
					// "AFECTA" must appear after position 0 and before position 15. A text that
					// starts exactly with "AFECTA" keeps the title chosen above.
					if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
						str = "AFECCION";
				}
				return str.TrimEnd().TrimStart();
			}
			catch (Exception ex)
			{
				return "Error al obtener el Título";
			}
		}

		/// <summary>
		/// Finds the notary of one charge with a cascade of wordings: "Notario don", "don", "doña",
		/// "notario de", "autorizada por", "autorizada en", "notario ", "notario," and "notari".
		/// When none is present, it falls back to whichever notary from the ownership list appears
		/// in the text. The result is cut at "el día".
		/// </summary>
		private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
		{
			string str = "";
			string[] valores;
			try
			{
				// Line breaks become spaces, so every later search works on single-line text.
				pText = pText.Replace("\n", " ");
				int pos0, pos1;

				// The name runs to the comma, or the period without a comma, and ends earlier at "
				// de " when that comes first.
				if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					pos0 = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
					pos0 = pos0 + "Notario don ".Length;
					pos1 = pText.IndexOf(",", pos0);
					if (pos1 == -1)
						pos1 = pText.IndexOf(".", pos0);
					if (pText.IndexOf(" de ", pos0) < pos1)
						pos1 = pText.IndexOf(" de ", pos0);

					str = pText.Substring(pos0, pos1 - pos0);
				}
				else
				{

					// Uses the first "don " in any case, which may be a party rather than the
					// notary. The end is the comma, or the period when the comma is missing or
					// farther than LongitudMaximaNotario. Too long a result is cut at its last "
					// el ".
					if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						pos0 = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
						pos0 = pos0 + "don ".Length;
						pos1 = pText.IndexOf(",", pos0);
						if (pos1 == -1 || pos1 - pos0 > LongitudMaximaNotario)
							pos1 = pText.IndexOf(".", pos0);
						// With neither end found and a long text, pos1 becomes
						// LongitudMaximaNotario as an absolute position in the text, not as a
						// length.
						if (pos1 == -1 && pText.Length > LongitudMaximaNotario)
							pos1 = LongitudMaximaNotario;
						str = pText.Substring(pos0, pos1 - pos0);
						if (str.Length > LongitudMaximaNotario)
						{
							pos0 = str.LastIndexOf(" el ");
							str = str.Substring(0, pos0);
						}
						// A text that never says "notari" but mentions a "mandatario verbal" names
						// a representative rather than a notary, so the result is cleared.
						if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 &&
						    pText.IndexOf("mandatario verbal") != -1)
							str = string.Empty;
					}
					else
					{
						// Same reading for "doña ". " de las" is removed, and a result longer than
						// LongitudMaximaNotario keeps only its first three words.
						if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							pos0 = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
							pos0 = pos0 + "doña ".Length;
							pos1 = pText.IndexOf(",", pos0);
							if (pos1 == -1)
								pos1 = pText.IndexOf(".", pos0);
							str = pText.Substring(pos0, pos1 - pos0);
							if(str.Contains(" de las"))
								str = str.Replace(" de las","");
							if (pos1 - pos0 > LongitudMaximaNotario)
							{
								valores = str.Split(' ');
								str = string.Format("{0} {1} {2}", valores[0], valores[1], valores[2]);
							}
						}
						else
						{
							// A short first segment after "notario de" is taken as the place, and
							// the next comma segment is used instead, so "notario de CIUDAD,
							// NOMBRE APELLIDO, el día ..." gives "NOMBRE APELLIDO".
							if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								pos0 = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
								pos0 = pos0 + "notario de".Length;
								pos1 = pText.IndexOf(".", pos0);
								var pos2 = pText.IndexOf(",", pos0);
								if (pos2 == -1 || pos1 < pos2 && pos1 != -1)
									str = pText.Substring(pos0, pos1 - pos0).Trim();
								else
								{
									str = pText.Substring(pos0, pos2 - pos0).Trim();
									if (str.Length <= 20)
									{
										pos2 = pos2 + 1;
										var pos3 = pText.IndexOf(",", pos2);
										if (pos3 == -1)
											pos3 = pText.IndexOf(".", pos2);
										str = pText.Substring(pos2, pos3 - pos2).Trim();
									}
								}
								// Three fixed words are removed from the result. A value still
								// longer than LongitudMaximaNotario is cut at its first "y".
								str = str.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
								if (str.Length > LongitudMaximaNotario)
								{
									if (str.IndexOf("y") != -1)
										str = str.Substring(0, str.IndexOf("y"));
								}
							}
							else
							{
								// After "autorizada por ", the text before the first comma is
								// used. When it is the "notario de place" form, the next segment
								// is taken. An "el Notario NOMBRE de ..." form gives the name
								// before " de ".
								if (pText.IndexOf("autorizada por ") != -1)
								{
									pos0 = pText.IndexOf("autorizada por ");
									pos0 = pos0 + "autorizada por ".Length;
									pos1 = pText.IndexOf(",", pos0);
									str = pText.Substring(pos0, pos1 - pos0);
									if (str.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos1 = pos1 + 1;
										pos0 = pText.IndexOf(",", pos1);
										if (pos0 != -1)
											str = pText.Substring(pos1, pos0 - pos1);
										else
											str = str.Substring(str.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
									}
									else
									{
										if (str.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											pos0 = str.IndexOf("el Notario ");
											pos0 = pos0 + "el Notario ".Length;
											pos1 = 0;
											if (str.IndexOf(" de ") != -1)
												pos1 = str.IndexOf(" de ");
											str = str.Substring(pos0, pos1 - pos0);
										}
										else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											pos0 = pText.IndexOf("el/la notario", pos0, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
											pos1 = pText.IndexOf(",", pos0);
											str = pText.Substring(pos0, pos1 - pos0).Trim();
										}
									}
								}
								else
								{
									// The name follows "por" and ends at the comma or "el día ",
									// after skipping a "Notario" inside that span. Without "por",
									// the second comma-separated segment after the phrase is used.
									if (pText.IndexOf("autorizada en ") != -1)
									{
										pos0 = pText.IndexOf("autorizada en ");
										if (pText.IndexOf("por", pos0) != -1)
										{
											pos0 = pText.IndexOf("por", pos0);
											pos0 = pos0 + "por".Length;
											pos1 = pText.IndexOf(",", pos0);
											if (pos1 == -1 && pText.IndexOf("el día ", pos0) != -1)
												pos1 = pText.IndexOf("el día ", pos0);
											if (pText.IndexOf("Notario", pos0, pos1 - pos0, StringComparison.CurrentCultureIgnoreCase) > pos0)
											{
												pos0 = pText.IndexOf("Notario", pos0, pos1 - pos0,
													StringComparison.CurrentCultureIgnoreCase);
												pos0 = pos0 + "Notario".Length;
											}
											str = pText.Substring(pos0, pos1 - pos0).Trim();
										}
										else
										{
											if (pText.IndexOf(",", pos0) != -1)
											{
												pos0 = pText.IndexOf(",", pos0) + 1;
												if (pText.IndexOf(",", pos0) != -1)
												{
													pos1 = pText.IndexOf(",", pos0);
													str = pText.Substring(pos0, pos1 - pos0).Trim();
												}
											}
										}

									}
									else
									{
										// The name after "notario " ends at whichever of the next
										// comma and the next period comes first.
										if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											pos0 = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
											pos0 = pos0 + "notario ".Length;
											var pos2 = pText.IndexOf(",", pos0);
											var pos3 = pText.IndexOf(".", pos0);
											if (pos2 != -1 && pos2 < pos3)
												str = pText.Substring(pos0, pos2 - pos0);
											else
												str = pText.Substring(pos0, pos3 - pos0);
										}
										else
										{
											if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
											{
												pos0 = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
												pos0 = pos0 + "notario,".Length;
												valores = pText.Substring(pos0).Trim().Split(' ');
												str = string.Format("{0} {1} {2}", valores[0], valores[1], valores[2]);
											}
											else
											{
												// Words after "notari" are kept while they are
												// unchanged by ToUpper, so "notari NOMBRE APELLIDO
												// de ..." gives " NOMBRE APELLIDO" and stops at
												// "de".
												if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
												{

													pos0 = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
													pos0 = pos0 + "notari".Length;
													valores = pText.Substring(pos0).Trim().Split(' ');
													foreach (string valor in valores)
													{
														if (valor == valor.ToUpper())
															str = str + " " + valor;
														else
															break;
													}
												}
												else
												{
													// Last resort: the ownership notary list is split on
													// " , ", and the last name from it that appears in
													// this charge text wins.
													var notariosInd = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
													foreach (var notario in notariosInd)
													{
														if (pText.Replace("\n", " ").IndexOf(notario) != -1)
															str = notario;

													}
												}
											}
										}
									}
								}
							}
						}
					}
				}

				

				if (str.Contains("el día"))
					str = str.Substring(0, str.IndexOf("el día"));
				return str.TrimEnd().TrimStart();
			}
			catch (Exception ex)
			{
				return "Error al obtener el Notario";
			}
		}

		/// <summary>
		/// Reads the loan principal. A "préstamo de" wording is read up to EUROS/CENTIMOS or
		/// PESETAS. Otherwise the text before "de principal", "un principal de", "hipotecada por",
		/// "de capital" or a credit-limit phrase is used. An over-long result keeps only its
		/// trailing upper-case words.
		/// </summary>
		private string ObtenerCapitalCarga(string pText)
		{
			string str = "";

			try
			{
				var pos0 = 0;
				var pos1 = 0;

				// The position is found in a copy with line breaks turned into spaces. That
				// replacement keeps every character in place, so the index also fits pText.
				if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					pos0 = pText.Replace("\n", " ").IndexOf("préstamo de ");
					pos0 = pos0 + "préstamo de ".Length;
					pos1 = pText.IndexOf("EUROS", pos0, StringComparison.CurrentCultureIgnoreCase);
					if (pos1 != -1)
					{
						// "CENTIMOS" after "EUROS" is included only when it stays within
						// LongitudMaximaImporte of the start, so the cents of the same amount are
						// kept and a later amount is not.
						if (pText.IndexOf("CENTIMOS", pos1) != -1 && pText.IndexOf("CENTIMOS", pos1) - pos0 < LongitudMaximaImporte)
						{
							pos1 = pText.IndexOf("CENTIMOS", pos1);
							pos1 = pos1 + "CENTIMOS".Length;
						}
						else
							pos1 = pos1 + "EUROS".Length;
					}
					else
					{
						pos1 = pText.ToUpper().IndexOf("PESETAS", pos0);
						pos1 = pos1 + "PESETAS".Length;
					}

					str = pText.Substring(pos0, pos1 - pos0);
					if (str.Contains("la cantidad de"))
						str = str.Replace("la cantidad de", "").Trim();
				}
				else
				{
					// The value ends at "de principal". Its start is "cantidad de" when that comes
					// first, otherwise the first wording present among "quantitat de", "responder
					// de" and the further fallbacks below.
					if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						pos0 = pText.IndexOf("cantidad de");
						pos1 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
						if (pos0 == -1 || pos0 > pos1)
						{
							pos0 = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
							if (pos0 == -1 || pos0 > pos1)
							{
								pText = pText.Replace("responder\nde", "responder de");
								pos0 = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
								if (pos0 == -1)
								{
									pos0 = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
									if (pos0 != -1)
										pos0 = pos0 + "préstec de".Length;
									else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + "préstec concedit de".Length;
									}
									else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + "reclamación de".Length;
										if (pos0 != -1 && pText.IndexOf("un total de", pos0) != -1)
											pos0 = pText.IndexOf("un total de", pos0) + "un total de".Length;
									}
									else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + "en garantía de".Length;
										if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > pos0)
											pos0 = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) +
												   "importe de".Length;
									}
									else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + "en garantia de".Length;
									}
									else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + "préstamo concedido de".Length;
									}
									else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + "un préstamo por".Length;
									}
									else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + ", de".Length;
									}
									else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
									{
										pos0 = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
										pos0 = pos0 + "importe global de".Length;
										if (pText.IndexOf("esta finca ", pos0, pos1 - pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
											pos0 = pText.IndexOf("esta finca ", pos0, pos1 - pos0, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
									}
								}
								else
									pos0 = pos0 + "responder de".Length;
							}
							else
								pos0 = pos0 + "quantitat de".Length;
							if (pos0 != -1)
								str = pText.Substring(pos0, pos1 - pos0).Trim();
						}
						else if (pos0 != -1 && pos0 < pos1)
						{
							// Example: "en garantía de la cantidad de 100.000 euros de principal"
							// gives " 100.000 euros ", untrimmed on this path.
							pos0 = pos0 + "cantidad de".Length;
							str = pText.Substring(pos0, pos1 - pos0);
						}

					}
					else
					{
						// The value runs from "un principal de " through the next "euros", or up
						// to the next comma.
						if (pText.IndexOf("un principal de") != -1)
						{
							pos0 = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
							pos0 = pos0 + "un principal de ".Length;
							pos1 = 0;
							if (pText.IndexOf("euros", pos0) != -1)
							{
								pos1 = pText.IndexOf("euros", pos0);
								pos1 = pos1 + "euros".Length;
							}
							else if (pText.IndexOf(",", pos0) != -1)
								pos1 = pText.IndexOf(",", pos0);

							str = pText.Substring(pos0, pos1 - pos0);
						}
						else
						{
							// The value is the trimmed text between "hipotecada por" and "de
							// capital".
							if (pText.IndexOf("hipotecada por") != -1)
							{
								pos0 = pText.IndexOf("hipotecada por");
								pos0 = pos0 + "hipotecada por".Length;
								pos1 = pText.IndexOf("de capital");
								str = pText.Substring(pos0, pos1 - pos0).Trim();
							}
							else
							{
								// The value ends at "de capital" and starts after "crédito de", or
								// after "garantía de" (moved past "la cantidad de " when that lies
								// before the end), or after "garantia de".
								if (pText.IndexOf("de capital") != -1)
								{
									pos0 = pText.IndexOf("crédito de");
									pos1 = pText.IndexOf("de capital");
									if (pos0 != -1)
										pos0 = pos0 + "crédito de".Length;
									else
									{
										if (pText.IndexOf("garantía de") != -1)
										{
											pos0 = pText.IndexOf("garantía de");
											pos0 = pos0 + "garantía de".Length;
											if(pText.IndexOf("la cantidad de ", pos0, pos1-pos0)!=-1)
												pos0 = pText.IndexOf("la cantidad de ", pos0, pos1 - pos0) + "la cantidad de ".Length;
										}	
										else if (pText.IndexOf("garantia de") != -1)
										{
											pos0 = pText.IndexOf("garantia de");
											pos0 = pos0 + "garantia de".Length;
										}
									}
									if (pos0 != -1)
										str = pText.Substring(pos0, pos1 - pos0).Trim();
								}
								else
								{
									// Credit lines: the value is the text between "hasta un máximo
									// de" and the credit-limit phrase, kept only when that start
									// comes first.
									if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
									{
										pText = pText.Replace("\n", " ");
										pos1 = pText.IndexOf("en concepto de límite del crédito");
										pos0 = pText.IndexOf("hasta un máximo de");
										if (pos0 != -1 && pos0 < pos1)
										{
											pos0 = pos0 + "hasta un máximo de".Length;
											str = pText.Substring(pos0, pos1 - pos0).Trim();
										}
									}
								}
							}
						}
					}
				}

				// Example: "... la suma de CIEN MIL EUROS" scanned from the end keeps "EUROS",
				// "MIL" and "CIEN" and stops at "de", giving "CIEN MIL EUROS". Digits count as
				// upper case because ToUpper leaves them unchanged.
				if (str.Length > LongitudMaximaImporte) // En el caso de que tomase una cantidad errronea. Descartar texto que no sea mayuscula.
				{
					var vectorTmp = str.Split(' ');
					var strFinal = string.Empty;
					for (var i = vectorTmp.Length - 1; i >= 0; i--)
					{
						if (vectorTmp[i] == vectorTmp[i].ToUpper())
						{
							strFinal = string.Format("{0} {1}", vectorTmp[i], strFinal);
						}
						else
						{
							break;
						}
					}
					str = strFinal.Trim();
				}
				return str.Replace("\n", " ");
			}
			catch (Exception ex)
			{

				return "Error al obtener el Capital";
			}
		}

		/// <summary>
		/// Reads the amount for costs and expenses from the text before or after one of several
		/// costs phrasings. Which phrasing is found decides the look-back or look-ahead used. The
		/// result is trimmed and returned as "" when no phrasing matches.
		/// </summary>
		private string ObtenerCostasCarga(string pText)
		{
			string str = "";

			try
			{

				// str1 is the single-line copy every branch reads, except the "de costas por"
				// branch, which rebuilds it from pText.
				string str1 = pText.Replace("\n", " ");
				int pos0, pos1;
				// When "que se fijan para costas y gastos" is present, its start replaces the
				// shorter phrase as the end, so the "que se fijan" wording is not part of the
				// amount.
				if (str1.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					pos0 = str1.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

					if (str1.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
						pos0 = str1.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

					// With a default-interest clause before the costs phrase, the amount lies
					// between them, after "la cantidad de", "y de", "y," or "que ascienden a".
					pos1 = str1.Substring(0, pos0).LastIndexOf("intereses de demora");
					if (pos1 != -1 && pos1 < pos0)
					{
						pos1 = pos1 + "intereses de demora".Length;
						str = str1.Substring(pos1, pos0 - pos1);
						// Example: "... intereses de demora, y de 15.000 euros para costas y
						// gastos" gives ", y de 15.000 euros ", which becomes "15.000 euros" after
						// the "y de" cut, comma removal and trim.
						if (str.Contains("la cantidad de"))
							str = str.Substring(str.IndexOf("la cantidad de") + "la cantidad de".Length);
						else if (str.Contains("y de"))
							str = str.Substring(str.IndexOf("y de") + "y de".Length);
						else if (str.Contains("y,"))
							str = str.Substring(str.IndexOf("y,") + "y,".Length).Trim();
						else if (str.Contains("que ascienden a"))
						{
							str = str.Substring(str.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
							if (str.IndexOf(",") != -1)
								str = str.Substring(str.IndexOf(",") + 1);
						}
						str = str.Replace(",", "").Trim();
						// A percentage written out as "por ciento" is shortened to "%", and a
						// leading "y" left by the cut is dropped.
						str = str.Replace(" por ciento", "%");
						if (str.StartsWith("y"))
							str = str.Substring(1);
					}
					else
					{
						// Without default interest, the amount starts after "intereses
						// ordinarios", or after the first ";" that follows it when that lies
						// before the costs phrase.
						if (str1.IndexOf("intereses ordinarios") != -1)
						{
							pos1 = str1.IndexOf("intereses ordinarios");
							pos1 = "intereses ordinarios".Length + pos1;
							if (str1.IndexOf(";", pos1) != -1 && str1.IndexOf(";", pos1) + 1 < pos0)
								pos1 = str1.IndexOf(";", pos1) + 1;
							str = str1.Substring(pos1, pos0 - pos1);
						}
						else
						{
							// Otherwise the start is after the nearest preceding marker, in this
							// priority: ", y", "la cantidad de", a ";" after "anual ", "anual ", "
							// y de ", " y " and "; ". A final comma and anything from the last "
							// que" are then removed.
							if (str1.Substring(0, pos0).LastIndexOf(", y") != -1)
							{
								pos1 = str1.Substring(0, pos0).LastIndexOf(", y");
								pos1 = pos1 + ", y".Length;
							}
							else if (str1.Substring(0, pos0).LastIndexOf("la cantidad de") != -1)
							{
								pos1 = str1.Substring(0, pos0).LastIndexOf("la cantidad de");
								pos1 = pos1 + "la cantidad de".Length;
							}
							else if (str1.Substring(0, pos0).LastIndexOf("anual ") != -1 && str1.Substring(0, pos0).LastIndexOf(";") > str1.Substring(0, pos0).LastIndexOf("anual "))
							{
								pos1 = str1.Substring(0, pos0).LastIndexOf(";");
								pos1 = pos1 + ";".Length;
							}
							else if (str1.Substring(0, pos0).LastIndexOf("anual ") != -1)
							{
								pos1 = str1.Substring(0, pos0).LastIndexOf("anual ");
								pos1 = pos1 + "anual ".Length;
							}
							else if (str1.Substring(0, pos0).LastIndexOf(" y de ") != -1)
							{
								pos1 = str1.Substring(0, pos0).LastIndexOf(" y de ");
								pos1 = pos1 + " y de ".Length;
							}
							else if (str1.Substring(0, pos0).LastIndexOf(" y ") != -1)
							{
								pos1 = str1.Substring(0, pos0).LastIndexOf(" y ");
								pos1 = pos1 + " y ".Length;
							}
							else if (str1.Substring(0, pos0).LastIndexOf("; ") != -1)
							{
								pos1 = str1.Substring(0, pos0).LastIndexOf("; ");
								pos1 = pos1 + "; ".Length;
							}
							str = str1.Substring(pos1, pos0 - pos1).Trim();
							if (str.EndsWith(","))
								str = str.Remove(str.LastIndexOf(","));
							if (str.IndexOf(" que") != -1)
								str = str.Remove(str.LastIndexOf(" que"));
						}
					}

				}
				else if (str1.IndexOf("para costas") != -1)
				{
					// The start is found by looking back to "intereses de demora" and then forward
					// to "la cantidad de" or "y de". Without the interest clause, the last "de "
					// before "para costas" is used.
					pos0 = str1.IndexOf("para costas");
					pos1 = str1.Substring(0, pos0).LastIndexOf("intereses de demora");
					if (pos1 == -1)
					{
						pos1 = str1.Substring(0, pos0).LastIndexOf("de ");
						if (pos1 != -1 && pos1 < pos0)
							pos1 = pos1 + "de ".Length;
					}
					else
					{
						pos1 = pos1 + "intereses de demora".Length;
						if (pos1 < str1.IndexOf("la cantidad de", pos1))
						{
							pos1 = str1.IndexOf("la cantidad de", pos1);
							pos1 = pos1 + "la cantidad de".Length;
						}
						else if (pos1 < str1.IndexOf("y de", pos1))
						{
							pos1 = str1.IndexOf("y de", pos1);
							pos1 = pos1 + "y de".Length;
						}
					}
					if (pos1 < pos0)
					{
						str = str1.Substring(pos1, pos0 - pos1).Replace(",", "").Trim();
						if (str.StartsWith("y"))
							str = str.Substring(1);
					}
				}
				else if (str1.IndexOf("de costas y gastos") != -1)
				{
					// The amount follows the last "de " before the phrase, or the ";" inside that
					// span, and is cut right after "EUROS" when present.
					pos0 = str1.IndexOf("de costas y gastos");
					pos1 = str1.Substring(0, pos0).LastIndexOf("de ");
					if (pos1 != -1 && pos1 < pos0)
					{
						pos1 = pos1 + "de ".Length;
						if (str1.IndexOf(";", pos1, pos0 - pos1) != -1)
							pos1 = str1.IndexOf(";", pos1, pos0 - pos1) + 1;
						str = str1.Substring(pos1, pos0 - pos1);
						if (str.Contains("EUROS"))
							str = str.Substring(0, str.IndexOf("EUROS") + "EUROS".Length);

					}
				}
				else if (str1.IndexOf("costas y gastos judiciales") != -1)
				{
					// The amount runs from the phrase through the next "euros", and every "de " in
					// it is removed.
					pos1 = str1.IndexOf("costas y gastos judiciales");
					pos1 = pos1 + "costas y gastos judiciales".Length;
					pos0 = str1.IndexOf("euros", pos1, StringComparison.CurrentCultureIgnoreCase);
					pos0 = pos0 + "euros".Length;
					str = str1.Substring(pos1, pos0 - pos1);
					str = str.Replace("de ", "");
				}
				else if (str1.IndexOf("por intereses y costas") != -1)
				{
					// The amount is whatever follows the last letter "y" before "por intereses y
					// costas".
					str1 = str1.Substring(0, str1.IndexOf("por intereses y costas"));
					pos1 = str1.LastIndexOf("y") + 1;
					str = str1.Substring(pos1);
				}
				else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
				{
					// The amount runs from "de costas por" through the next "€", or through the
					// next "euros".
					str1 = pText.Replace("\n", " ").Trim();
					pos1 = str1.IndexOf("de costas por");
					pos1 = "de costas por".Length + pos1;
					pos0 = 0;
					if (str1.IndexOf("€", pos1) != -1)
						pos0 = str1.IndexOf("€", pos1) + 1;
					else
					{
						pos0 = str1.IndexOf("euros", pos1);
						pos0 = pos0 + "euros".Length;
					}
					str = str1.Substring(pos1, pos0 - pos1);
				}
				else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
				{
					// The end is the first "euros" in the whole text. When a ";" comes right after
					// the phrase, the amount sits before it instead, so "...; 2.000 euros por
					// costas judiciales; ..." gives "2.000 euros" once "de " and ";" are removed.
					str1 = str1.Replace("por\ncostas judiciales", "por costas judiciales");
					pos1 = str1.IndexOf("por costas judiciales");
					pos0 = str1.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
					if (str1.IndexOf(";", pos1) != -1 && pos1 + "por costas judiciales".Length == str1.IndexOf(";", pos1))
					{
						pos0 = str1.IndexOf("por costas judiciales", pos1);
						pos1 = str1.Substring(0, pos0).LastIndexOf(";");
					}
					str = str1.Substring(pos1, pos0 - pos1);
					str = str.Replace("de ", "");
					str = str.Replace(";", "");

				}
				return str.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener las Costas";
			}
		}

		/// <summary>
		/// Extracts the lender: the first of BANCO, GARRILIX or CAJA up to the next comma, then some
		/// fixed institution names, then "a favor de la entidad".
		/// </summary>
		private string ObtenerBancoCarga(string pText)
		{
			// After the fixed checks, a value of more than six words keeps only its leading run of
			// all-upper-case words, so "ENTIDAD DE CREDITO SA con domicilio en ..." gives "ENTIDAD
			// DE CREDITO SA". A trailing ";" is removed.
			string str = "";

			try
			{
				pText = pText.Replace("\n", " ");
				int pos0, pos1;

				// The keywords are tried in a fixed order, not by position in the text. The value
				// runs from the first keyword found to the next comma.
				if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
					pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 ||
					pText.IndexOf("CAJA",StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					pos0 = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
					if (pos0 == -1)
						pos0 = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
					if (pos0 == -1)
						pos0 = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
					pos1 = pText.IndexOf(",", pos0);
					str = pText.Substring(pos0, pos1 - pos0);
					// Too long a name is first tried up to a line break. When there is none, one
					// fixed spelling family maps to a single fixed name.
					if (str.Length > LongitudMaximaDescripcionBanco)
					{
						pos1 = pText.IndexOf("\n", pos0);
						if (pos1 != -1)
							str = pText.Substring(pos0, pos1 - pos0);
						else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
							str = "BANCO BRIVETRO SA";
					}
						
				}
				else if (pText.Contains("BANKINTER"))
					str = "BANKINTER SA";
				else if (pText.Contains("DEUTSCHE"))
					str = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
				else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
				{
					pos0 = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
					pos1 = pText.IndexOf(",", pos0);
					str = pText.Substring(pos0, pos1 - pos0);
				}
				else if(pText.Contains("INSTITUT CATALÀ DE FINANCES"))
				{
					str = "INSTITUT CATALÀ DE FINANCES";
				}
				else if (pText.Contains("AGENCIA"))
				{
					pos0 = pText.IndexOf("AGENCIA");
					pos1 = pText.IndexOf(",", pos0);
					str = pText.Substring(pos0, pos1 - pos0);
				}
				else if (pText.Contains("a favor de la entidad"))
				{
					pos0 = pText.IndexOf("a favor de la entidad");
					pos0 += "a favor de la entidad".Length;
					pos1 = pText.IndexOf(",",pos0);
					str = pText.Substring(pos0, pos1 - pos0);
				}
				var valores = str.Split(' ');
				if (valores.Length > 6)
				{
					str = string.Empty;
					for (int i = 0; i < valores.Length; i++)
					{
						if (valores[i] == valores[i].ToUpper())
							str = str + " " + valores[i];
						else
						{
							break;
						}
					}

				}
				str = str.Replace("\n", " ");
				if (str.EndsWith(";"))
					str = str.Remove(str.LastIndexOf(";"));
				return str.TrimEnd().TrimStart();
			}
			catch (Exception ex)
			{
				return "Error al obtener la Entidad";
			}
		}

		/// <summary>
		/// Finds the deed date. The search starts at the last "escritura" (or the Catalan
		/// "escriptura"). A "día"/"dia" within 100 characters gives the date directly; otherwise
		/// the "autorizada el", "autorizada por", "otorgada el/en", "el " and "fecha" wordings are
		/// tried. The result is cut before any notary or "autorizada" text.
		/// </summary>
		private string ObtenerFechaEscrituraCarga(string pText)
		{
			string str = "";

			try
			{
				// When the last "escritura" is the one in "escritura hasta", the first occurrence
				// is used instead.
				var pos0 = pText.LastIndexOf("escritura");
				if (pos0 == pText.LastIndexOf("escritura hasta"))
					pos0 = pText.IndexOf("escritura");
				if (pos0 == -1 && pText.IndexOf("escriptura") != -1)
					pos0 = pText.IndexOf("escriptura");
				if (pos0 != -1)
				{
					var comprobarFecha = true;
					var pos2 = -1;
					if (pText.IndexOf("día", pos0) != -1)
						pos2 = pText.IndexOf("día", pos0);
					else if (pText.IndexOf("dia", pos0) != -1)
						pos2 = pText.IndexOf("dia", pos0);

					// A "día" more than 100 characters past "escritura" is taken to belong to
					// another sentence, and the wording branches below are used instead.
					if (pos2 == -1 || pos2 - pos0 > 100)
						comprobarFecha = false;
					else
						pos0 = pos2;
					int pos1;
					if (comprobarFecha)
					{
						// The same four-character step is used for "día" and "dia". The date then
						// runs to the next period, passing a period that closes a one-character
						// word.
						pos0 = pos0 + "día ".Length;
						pos1 = pText.IndexOf(".", pos0);
						var tmpFecha = pText.Substring(pos0, pos1 - pos0);
						if (tmpFecha.LastIndexOf(" ") != -1 && tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
						{
							if (pText.Length >= pos1 + 1)
								pos1 = pText.IndexOf(".", pos1 + 1);
						}

						// The end is pulled back to an earlier comma, or else to an earlier "
						// que", and then to an earlier " ante". So "escritura otorgada el día 3 de
						// mayo de 2008, ante ..." gives "3 de mayo de 2008".
						if (pos1 == -1 || pos1 > pText.IndexOf(",", pos0) && pText.IndexOf(",", pos0) != -1)
							pos1 = pText.IndexOf(",", pos0);
						else if (pos1 == -1 || pos1 > pText.IndexOf(" que", pos0) && pText.IndexOf(" que", pos0) != -1)
							pos1 = pText.IndexOf(" que", pos0);
						if (pos1 != -1 && pText.IndexOf(" ante", pos0) != -1 && pText.IndexOf(" ante", pos0) < pos1)
							pos1 = pText.IndexOf(" ante", pos0);
						str = pText.Substring(pos0, pos1 - pos0);
					}
					else
					{
						// The date runs to a comma within 100 characters, else to "por el
						// notario", "por la notaria" or a period.
						if (pText.IndexOf("escritura autorizada el") != -1)
						{
							pos0 = pText.IndexOf("escritura autorizada el");
							pos0 = pos0 + "escritura autorizada el".Length;
							pos1 = pText.IndexOf(",", pos0);
							if (pos1 - pos0 > 100)
								pos1 = -1;

							if (pos1 == -1)
								pos1 = pText.IndexOf("por el notario", pos0, StringComparison.CurrentCultureIgnoreCase);

							if (pos1 == -1)
								pos1 = pText.IndexOf("por la notaria", pos0, StringComparison.CurrentCultureIgnoreCase);

							if (pos1 == -1)
								pos1 = pText.IndexOf(".", pos0);
							str = pText.Substring(pos0, pos1 - pos0);
						}
						else if (pText.IndexOf("escritura autorizada por") != -1)
						{
							// Needs "fecha" within 100 characters of the phrase. The date ends at
							// "que ha motivado", "ante el Notario" or a comma before the period,
							// or else at the period. Without "fecha", the text after ", el" up to
							// the next comma is used.
							pos0 = pText.IndexOf("escritura autorizada por");
							if (pText.IndexOf("fecha", pos0) != -1 && pText.IndexOf("fecha", pos0) - pos0 < 100)
							{
								pos0 = pText.IndexOf("fecha", pos0);
								if (pos0 != -1)
								{
									pos0 = pos0 + "fecha".Length;
									pos1 = pText.IndexOf("que ha motivado", pos0);
									if (pos1 != -1)
										str = pText.Substring(pos0, pos1 - pos0).Replace("\n", " ").Trim();
									else if (pText.IndexOf(".", pos0) != -1)
									{
										if (pText.IndexOf("ante el Notario", pos0) != -1 && pText.IndexOf("ante el Notario", pos0) < pText.IndexOf(".", pos0))
										{
											pos1 = pText.IndexOf("ante el Notario", pos0);
											str = pText.Substring(pos0, pos1 - pos0).Replace("\n", " ").Trim();
										}
										else if(pText.IndexOf(",", pos0) != -1 && pText.IndexOf(",", pos0) < pText.IndexOf(".", pos0))
										{
											pos1 = pText.IndexOf(",", pos0);
											str = pText.Substring(pos0, pos1 - pos0).Replace("\n", " ").Trim();
										}
										else
											pos1 = pText.IndexOf(".", pos0);
										str = pText.Substring(pos0, pos1 - pos0).Replace("\n", " ").Trim();
									}
								}
							}
							else if (pText.IndexOf(", el", pos0) != -1 && pText.IndexOf(", el", pos0) - pos0 < 100)
							{
								pos0 = pText.IndexOf(", el", pos0);
								pos0 = pos0 + ", el".Length;
								pos1 = pText.IndexOf(",", pos0);
								str = pText.Substring(pos0, pos1 - pos0).Replace("\n", " ").Trim();
							}
						}
						else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
						{
							// The step after the phrase uses the "el" length for both variants.
							// For "otorgada en", the start moves past the following "el" when that
							// comes before ", ante".
							pos0 = pText.IndexOf("escritura otorgada el");
							if (pos0 == -1)
								pos0 = pText.IndexOf("escritura otorgada en");
							pos0 = pos0 + "escritura otorgada el".Length;
							if (pText.IndexOf("escritura otorgada en") != -1)
							{
								if (pText.IndexOf("el", pos0) != -1 && pText.IndexOf("el", pos0) > pos0 &&
									pText.IndexOf("el", pos0) < pText.IndexOf(", ante", pos0))
									pos0 = pText.IndexOf("el", pos0) + "el".Length;
							}
							pos1 = pText.IndexOf(",", pos0);
							if (pos1 == -1)
								pos1 = pText.IndexOf("por el notario", pos0, StringComparison.CurrentCultureIgnoreCase);
							if (pos1 == -1)
								pos1 = pText.IndexOf(".", pos0);
							// An explicit "de fecha " after the first end takes over as the start,
							// and the end becomes the comma after it.
							if (pos1 == -1 || pText.IndexOf("de fecha ", pos0) != -1 && pos1 < pText.IndexOf("de fecha ", pos0))
							{
								pos0 = pText.IndexOf("de fecha ", pos0) + "de fecha ".Length;
								pos1 = pText.IndexOf(",", pos0);
							}
							// The end is pulled back to an "ante " inside the date span, and
							// periods are removed from the result.
							if (pos1 == -1 || (pText.IndexOf("ante ", pos0, pos1 - pos0) != -1 && pos1 > pText.IndexOf("ante ", pos0, pos1 - pos0)))
								pos1 = pText.IndexOf("ante ", pos0, pos1 - pos0);

							str = pText.Substring(pos0, pos1 - pos0);
							str = str.Replace(".", "");
						}
						else if (pText.IndexOf("el ", pos0) != -1)
						{
							pos0 = pText.IndexOf("el ", pos0);
							pos0 = pos0 + "el ".Length;
							pos1 = pText.IndexOf(",", pos0);
							str = pText.Substring(pos0, pos1 - pos0).Trim();
						}
						else
						{
							if (pText.IndexOf("fecha", pos0) != -1)
							{
								pos0 = pText.IndexOf("fecha", pos0);
								pos0 = pos0 + "fecha".Length;
								pos1 = pText.IndexOf(",", pos0);
								str = pText.Substring(pos0, pos1 - pos0).Trim();
							}
						}
					}
				}
				// Notary and authorisation wording that ends up after the date is cut off,
				// whichever branch produced it.
				if (str.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					str = str.Substring(0, str.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
				if (str.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
					str = str.Substring(0, str.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
				if (str.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					str = str.Substring(0, str.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				if (str.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
					str = str.Substring(0, str.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
				return str.Replace("\n", " ").Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener la Fecha de Escritura";
			}
		}

		/// <summary>
		/// Finds the registration date after the last "inscripción" (case-insensitive), or the
		/// first Catalan "inscripció". It tries "fecha", "data", an earlier "de fecha", "día",
		/// "practicada el", "suscrita en" and a last "fecha" before the word, in that order.
		/// Periods are removed, and line breaks become spaces.
		/// </summary>
		private string ObtenerFechaInscripcionCarga(string pText)
		{

			string str = "";

			try
			{
				var pos0 = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
				if (pos0 == -1)
					pos0 = pText.IndexOf("inscripció");
				if (pos0 != -1)
				{
					int pos1;
					string tmpFecha;
					// The date runs to the period, or an earlier comma. Example: "Inscripción 3ª
					// con fecha 12 de enero de 2009, al folio ..." gives "12 de enero de 2009".
					if (pText.IndexOf("fecha", pos0) != -1)
					{
						pos0 = pText.IndexOf("fecha", pos0);
						pos0 = pos0 + "fecha ".Length;
						pos1 = pText.IndexOf(".", pos0);
						if (pos1 == -1 || pos1 > pText.IndexOf(",", pos0) && pText.IndexOf(",", pos0) != -1)
							pos1 = pText.IndexOf(",", pos0);

						if (pos1 != -1)
						{
							tmpFecha = pText.Substring(pos0, pos1 - pos0);
							tmpFecha = tmpFecha.Replace("\n", " ");
							// A period after a one-character word is passed. The end moves to the
							// next line break or " Folio", then back to a comma if one comes
							// first. Any "al folio" caught is cut off.
							if (tmpFecha.LastIndexOf(" ") != -1 &&
							    tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
							{
								if (pText.Length >= pos1 + 1)
								{
									if (pText.IndexOf("\n", pos1) != -1)
										pos1 = pText.IndexOf("\n", pos1);
									else if (pText.IndexOf(" Folio", pos1) != -1)
										pos1 = pText.IndexOf(" Folio", pos1);
									else
										pos1 = -1;
								}
								if (pos1 > pText.IndexOf(",", pos0) && pText.IndexOf(",", pos0) != -1)
									pos1 = pText.IndexOf(",", pos0);
							}
						}
						if (pos1 == -1)
							str = pText.Substring(pos0);
						else
							str = pText.Substring(pos0, pos1 - pos0);
						if (str.IndexOf("al folio") != -1)
							str = str.Substring(0, str.IndexOf("al folio"));
						str = str.Replace(".", "");
					}
					else
					{
						// The Catalan "data" is read the same way, ending at the period, comma or
						// line break, or at the end of the text.
						if (pText.IndexOf("data", pos0) != -1)
						{
							pos0 = pText.IndexOf("data", pos0);
							pos0 = pos0 + "data ".Length;
							pos1 = pText.IndexOf(".", pos0);
							if (pos1 == -1 || pos1 > pText.IndexOf(",", pos0) && pText.IndexOf(",", pos0) != -1)
								pos1 = pText.IndexOf(",", pos0);
							if (pos1 == -1)
								pos1 = pText.IndexOf("\n", pos0);
							if (pos1 == -1)
								str = pText.Substring(pos0);
							else
								str = pText.Substring(pos0, pos1 - pos0);
						}
						else
						{
							// "de fecha " is searched only before the registration word.
							// ArreglarFecha extends the end when it falls right after a one-digit
							// number.
							if (pText.IndexOf("de fecha ", 0, pos0) != -1)
							{
								pos0 = pText.IndexOf("de fecha ", 0, pos0);
								pos0 = pos0 + "de fecha ".Length;
								pos1 = pText.IndexOf(",", pos0);
								if(pText.IndexOf("motivada por", pos0) != -1 && pText.IndexOf("motivada por", pos0) < pos1)
									pos1 = pText.IndexOf("motivada por", pos0);
								if (pos1 == -1 && pText.IndexOf(".", pos0) != -1)
									pos1 = pText.IndexOf(".", pos0);

								str = ArreglarFecha(pText, pos0, pos1).Trim();
							}
							else 
							{
								// "día" is used unless the first one is part of "día de hoy". The
								// date then ends at the period, comma or line break.
								if (pText.IndexOf("día", pos0, StringComparison.CurrentCultureIgnoreCase) != -1 &&
								    (pText.IndexOf("día de hoy", pos0) == -1 ||
								     (pText.IndexOf("día de hoy", pos0) != pText.IndexOf("día", pos0,StringComparison.CurrentCultureIgnoreCase))))
								{
									pos0 = pText.IndexOf("día", pos0) ;
									pos0 = pos0 + "dia ".Length;
									pos1 = pText.IndexOf(".", pos0);
									if (pos1 == -1 || pos1 > pText.IndexOf(",", pos0) && pText.IndexOf(",", pos0) != -1)
										pos1 = pText.IndexOf(",", pos0);
									if (pos1 == -1)
										pos1 = pText.IndexOf("\n", pos0);
									if (pos1 == -1)
										str = pText.Substring(pos0);
									else
										str = pText.Substring(pos0, pos1 - pos0);
								}
								else
								{
									// The date runs from "practicada el " to the comma, or to "
									// en" when there is no comma.
									if (pText.IndexOf("practicada el ", pos0) != -1)
									{
										pos0 = pText.IndexOf("practicada el ", pos0);
										pos0 = pos0 + "practicada el ".Length;
										pos1 = pText.IndexOf(",", pos0);
										if (pos1 == -1 && pText.IndexOf(" en", pos0) != -1)
											pos1 = pText.IndexOf(" en", pos0);
										str = pText.Substring(pos0, pos1 - pos0);
									}
									else
									{
										// Reads the date after "suscrita en ", past the place and
										// " el ", up to the period, with ArreglarFecha handling
										// periods that follow a single digit.
										if (pText.IndexOf("suscrita en ") != -1)
										{
											pText = pText.Replace("\n", " ");
											pos0 = pText.IndexOf("suscrita en ");
											pos0 = pos0 + "suscrita en ".Length;
											if(pText.IndexOf(" el ", pos0) != -1)
												pos0 = pText.IndexOf(" el ", pos0) + " el ".Length;
											pos1 = pText.IndexOf(".", pos0);
											str = ArreglarFecha(pText, pos0, pos1);
										}
										else
										{
											// Last try: the text after the last "fecha", used only
											// when that "fecha" comes before the registration
											// word.
											if (pText.LastIndexOf("fecha") != -1)
											{
												var pos2 =  pText.LastIndexOf("fecha");
												if (pos2 < pos0)
												{
													pos2 = pos2  + "fecha".Length;
													pos1 = pText.IndexOf(",", pos2);
													if(pos1 == -1)
														pos1 = pText.IndexOf(".", pos2);
													tmpFecha = pText.Substring(pos2, pos1 - pos2);
													if (tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
													{
														if (pText.Length >= pos1 + 1)
															pos1 = pText.IndexOf("\n", pos1);
													}
													str = pText.Substring(pos2, pos1 - pos2);
													if (str.EndsWith("."))
														str = str.Substring(0, str.LastIndexOf("."));
												}
											}
										}
									}
								}
							}
						}
					}
				}

				// Every period is removed, including any inside the date.
				str = str.Replace(".", "");
				return str.Replace("\n", " ");
			}
			catch (Exception ex)
			{
				return "Error al obtener la Fecha de Inscripción";
			}
		}

		/// <summary>
		/// Finds the maturity date through a cascade of phrasings. Generic captures such as
		/// "vencimiento alnevexdo", and texts mentioning MENSUALES (instalment schedules), are
		/// discarded.
		/// </summary>
		private string ObtenerFechaVencimientoCarga(string pText)
		{
			// The first matching phrasing fixes where the date starts, and each branch has its own
			// end rule.
			string str = "";

			try
			{
				int pos0, pos1;
				// Example: "vencimiento final el día 1 de junio de 2035." gives "1 de junio de
				// 2035".
				if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
				{
					pos0 = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
					pos0 = pos0 + "vencimiento final el día".Length;
					pos1 = pText.IndexOf(".", pos0);
					str = pText.Substring(pos0, pos1 - pos0).Trim();
				}
				else
				{
					if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 ||
					    pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
					{
						// A "fecha de vencimiento del" wrapped at the line end is joined first, so
						// the position search below finds it.
						if(pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase)!=-1)
							pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
						pos0 = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
						pos0 = pos0 + "fecha de vencimiento del".Length;
						pos1 = pText.IndexOf(",", pos0);
						if (pos1 == -1 || pText.IndexOf(".", pos0) != -1 && pText.IndexOf(".", pos0) < pos1)
						{
							pos1 = pText.IndexOf(".", pos0);
							if(pos1 != -1)
							{
								var tmpFecha = pText.Substring(pos0, pos1 - pos0);
								// A period after a one-character word is passed over, and the date
								// then ends at the next period.
								if(tmpFecha.LastIndexOf(" ")!=-1 && tmpFecha.Substring(tmpFecha.LastIndexOf(" ")).Trim().Length < 2)
								{
									if (pText.Length >= pos1 + 1)
										pos1 = pText.IndexOf(".", pos1 + 1);
								}
							}
						}

						str = pText.Substring(pos0, pos1 - pos0).Trim();
						str = str.Replace("\n", " ");
					}
					else
					{
						// ArreglarFecha cuts the date at the period and moves the end on when the
						// period follows a one-digit number.
						if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
						{
							pos0 = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
							pos0 = pos0 + "vencimiento el".Length;
							pos1 = pText.IndexOf(".", pos0);
							str = ArreglarFecha(pText, pos0, pos1).Trim();
						}
						else
						{
							// With "plazo" present, the date follows "termina el" after it, and
							// ends at the comma. Otherwise "hasta el día", "finaliza el día" or
							// "exceder en ningún caso del día" is tried.
							if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
							{
								pos0 = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
								pos0 = pText.IndexOf("termina el", pos0);
								if (pos0 != -1)
								{
									pos0 = pos0 + "termina el".Length;
									pos1 = pText.IndexOf(",", pos0);
									str = pText.Substring(pos0, pos1 - pos0).Trim();
								}
								else
								{
									if (pText.IndexOf("hasta el día") != -1)
									{
										pos0 = pText.IndexOf("hasta el día");
										pos0 = pos0 + "hasta el día".Length;
										pos1 = pText.IndexOf(".", pos0);
										var pos2 = pText.IndexOf(",", pos0);
										if (pos1 != -1 && (pos1 < pos2 || pos2 == -1))
											str = pText.Substring(pos0, pos1 - pos0).Trim();
										else
											str = pText.Substring(pos0, pos2 - pos0).Trim();

										str = ArreglarFecha(pText, pos0, pos1);
									}
									else
									{
										if (pText.IndexOf("finaliza el día") != -1)
										{
											pos0 = pText.IndexOf("finaliza el día");
											pos0 = pos0 + "finaliza el día".Length;
											pos1 = pText.IndexOf(".", pos0);
											str = pText.Substring(pos0, pos1 - pos0).Trim();
										}
										else
										{
											if (pText.IndexOf("exceder en ningún caso del día") != -1)
											{
												pos0 = pText.IndexOf("exceder en ningún caso del día");
												pos0 = pos0 + "exceder en ningún caso del día".Length;
												pos1 = pText.IndexOf(",", pos0);
												str = pText.Substring(pos0, pos1 - pos0).Trim();
											}
										}
									}
								}
							}
							else
							{
								// A bare "vencimiento" takes the date after a "día" within 100
								// characters, ending at the comma or period, or else the text
								// after the next "el " up to a comma.
								if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
								{
									pos0 = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
									var pos2 = pText.IndexOf("día", pos0);
									var pos3 = pText.IndexOf(",", pos0);
									var pos4 = pText.IndexOf(".", pos0);
									if (pos2 != -1 && pos2-pos0 < 100)
									{
										pos0 = pos2 + "día".Length;
										if (pos3 != -1 && pos3 < pos4)
											str = pText.Substring(pos0, pos3 - pos0).Trim();
										else if(pos4!=-1)
											str = pText.Substring(pos0, pos4 - pos0).Trim();
									}
									else
									{
										if (pText.IndexOf("el ", pos0, StringComparison.CurrentCultureIgnoreCase) != -1)
										{
											pos0 = pText.IndexOf("el ", pos0, StringComparison.CurrentCultureIgnoreCase);
											pos0 = pos0 + "el ".Length;
											pos1 = pText.IndexOf(",", pos0);
											if(pos1 != -1)
												str = pText.Substring(pos0, pos1 - pos0);
										}
										
									}
								}
								else
								{
									// The regex allows a line break between the words. The date
									// runs to the ";", or to an earlier period.
									if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día"))
									{
										var matchTmp = System.Text.RegularExpressions.Regex.Match(pText, @"hasta( |\n)el( |\n)día");
										pos0 = pText.IndexOf(matchTmp.Value);
										pos0 = pos0 + matchTmp.Value.Length;
										pos1 = pText.IndexOf(";", pos0);
										if (pos1 == -1 || pText.IndexOf(".", pos0) != -1 && pText.IndexOf(".", pos0) < pos1)
											pos1 = pText.IndexOf(".", pos0);
										str = pText.Substring(pos0, pos1 - pos0);
									}
								}
							}
						}

					}
				}
				if (str == "vencimiento alnevexdo" || str == "vencimiento del préstamo")
					str = string.Empty;
				if (str.Contains("MENSUALES"))
					str = string.Empty;

				return str.Replace("\n", " ");
			}
			catch (Exception ex)
			{
				return "Error al obtener la Fecha de Vencimiento";
			}
		}

		/// <summary>
		/// Returns the number after the first "Inscripción " followed by digits, so "Inscripción
		/// 4ª" gives "4". It returns "" when there is none.
		/// </summary>
		private string ObtenerNumInscripcion(string pText)
		{
			try
			{
				var str = "";
				if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Inscripción \d+"))
				{
					var matchTmp = System.Text.RegularExpressions.Regex.Match(pText, @"Inscripción \d+");
					str = matchTmp.Value.Replace("Inscripción", "");
				}
				return str.Trim();
			}
			catch (Exception ex)
			{
				return "Error al obtener el número de inscripción";
			}
		}

		/// <summary>
		/// Cuts pText between p1 and p2. When the last word is a one-digit integer, the period at
		/// p2 is taken as part of the number and the end moves to the next period. Unlike the other
		/// helpers it rethrows, so a failure lands in the caller's catch and its error text.
		/// </summary>
		protected string ArreglarFecha(string pText, int p1, int p2)
		{
			try
			{
				var fechaTmp = pText.Substring(p1, p2 - p1);
				fechaTmp = fechaTmp.Replace("\n", " ");
				var pos0 = -1;
				// A last word that does not parse as an integer, such as "2030,", leaves the
				// fragment as cut.
				if (int.TryParse(fechaTmp.Split(' ').Last(), out pos0))
				{
					if (fechaTmp.LastIndexOf(" ") != -1 && fechaTmp.Substring(fechaTmp.LastIndexOf(" ")).Trim().Length < 2)
					{
						if (pText.Length >= p2 + 1)
							p2 = pText.IndexOf(".", p2 + 1);
						fechaTmp = pText.Substring(p1, p2 - p1).Trim();
					}
				}
				return fechaTmp;
			}
			catch (Exception ex)
			{

				throw ex;
			}
					
		}
		#endregion Obtener cargas

		#region Asientos pendientes del diario a fecha de nota

		/// <summary>
		/// Summarises the diary entries still pending. A fixed sentence stands for "none pending".
		/// Otherwise the text after one of three known introductions is used, and
		/// SinAsientosPendientes is returned for the short "Sin asientos pendientes" form.
		/// DatoNoHallado replaces an empty result.
		/// </summary>
		private string ObtenerBloqueAsientosPendientesDiario(string pText)
		{
			string str = "";

			try
			{
				// This wording is replaced by the same canonical sentence, whatever follows it in
				// the note.
				if(pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
				{
					str = "NO hay documentos pendientes de despacho.";
				}
				else
				{
					var pos0 =0;
					var pos1 = 0;
					// The sentence is kept from its start up to its own period.
					if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
					{
						pos0 = pText.IndexOf("No existe documento presentado en el Libro Diario");
						pos1 = pText.IndexOf(".", pos0);
						str = pText.Substring(pos0, pos1 - pos0);
					}
					else if (Regex.IsMatch(pText,
						"al cierre del Libro Diario del d(í|i)a anterior a la fecha de expedición de la presente nota:",
						RegexOptions.IgnoreCase))
					{
						// The entries run from the end of the introduction to the next underscore
						// rule, with line breaks turned into spaces.
						var match = Regex.Match(pText,
							"al cierre del Libro Diario del d(í|i)a anterior a la fecha de expedici(ó|o)n de la presente nota:",
							RegexOptions.IgnoreCase);
						pos0 = match.Index + match.Value.Length;
						pos1 = pText.IndexOf("__________", pos0);
						str = pText.Substring(pos0, pos1 - pos0).Replace("\n", " ");
					}
					else if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
					{
						// Only the single line after this introduction is kept.
						pos0 = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
						pos0 = pos0 + "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
						pos1 = pText.IndexOf("\n", pos0);
						str = pText.Substring(pos0, pos1 - pos0);
					}
					else
					{
						if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
							str = SinAsientosPendientes;
					}
				}
				// An empty result is also what a note without any of these wordings produces.
				if (str.Length == 0)
					str = DatoNoHallado;
				return str.TrimEnd().TrimStart();
			}
			catch (Exception ex)
			{
				return "Error al obtener los asientos pendientes.";
			}
		}

		#endregion Asientos pendientes del diario a fecha de nota
	}
}
