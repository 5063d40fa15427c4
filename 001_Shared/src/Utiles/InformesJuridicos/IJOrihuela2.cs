/*
 * Turns the plain text of a property registry note into the fields of a NotaSimple: pending
 * journal entries, property data, ownership and charges. Procesar runs four extractors in a fixed
 * order over pNota.TextoCompleto. Ownership has to run before charges because the charge notary
 * search falls back on the ownership notary. Most fields are found by locating fixed labels with
 * IndexOf and cutting with Substring; when an end label is missing the cut usually throws, and
 * most methods then return an error sentence in place of the value. The charges block is split
 * into one string per charge, and that string feeds every per-charge extractor.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Clase que realiza el procesado de notas simples del tipo IJOrihuela
    /// </summary>
    public class IJOrihuela2 : UtilesProcesarNotas
    {
        #region Public Methods

        /// <summary>
        /// Método que obtiene la información principal que necesitamos de la nota simple en formato pdf
        /// </summary>
        /// <param name="pNota">Objeto donde se almacena la información y la nota sin cambiar</param>
        /// <returns>El objeto nota simple con la información almacenada para su posterior tratado</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Reads only TextoCompleto, so its place in the order does not matter. It yields the
            // cut text or one of a few fixed values, DatoNoHallado whenever nothing was taken, and
            // an error sentence when a cut fails.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Replaces pNota.DatosFinca with a new object built from the whole note. It reads no
            // other field of pNota, so it could run before or after the pending entries.
            ExtraerDatosFinca(pNota);
            // Must come before ExtraerCargas: it creates pNota.Titularidad, and the next call
            // reads its Notario.
            ExtraerTitularidades(pNota);
            // Passes the ownership notary string, whose entries are joined by " , ", so that a
            // charge with no notary wording of its own can still be matched against a name already
            // found in the ownership block.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // Returns the same instance it received, filled in place; the caller's reference and
            // the return value are one object.
            return pNota;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds a new Titularidad from the text between the TITULARIDAD heading and the charges
        /// heading. Owners, date, notary and title are read from that block only. Folio, tomo and
        /// libro are tried on the block first and then on the whole note when the block yields
        /// nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when either heading is missing or the cut fails. Every reader below then works
            // on an empty string, and only folio, tomo and libro get a second chance on the full
            // text.
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A fresh object on every call, so processing the same NotaSimple again does not keep
            // stale fields.
            pNota.Titularidad = new Shared.Utiles.Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);

            //No encontró el folio en el bloque titularidad, buscamos en todo el texto
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);
            // ObtenerFolio returns an empty string whenever its input lacks the label FINCA Nº:.
            // When the ownership block does not carry that label, this retry on the full note is
            // the only way to get a folio. The error text is neither empty nor DatoNoHallado, so
            // it is kept without a retry.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            //No encontró el tomo en el bloque titularidad, buscamos en todo el texto
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);
            // Same two-step rule for the tomo; the retry takes the first "tomo " of the whole
            // note.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            //No encontró el libro en el bloque titularidad, buscamos en todo el texto
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);
            // Same rule for the libro. ObtenerLibro's error sentence differs from the other two
            // but, being non-empty, it also stops the retry.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);        
        }

        /// <summary>
        /// Fills a new DatosFinca. The short description is read first because address,
        /// coefficient, IDUFIR and cadastral reference search it before the full note, so a label
        /// inside the description wins over one found elsewhere. Superficie, number and section
        /// always search the full note.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            // This is the text between DESCRIPCIÓN EXTRACTADA.- and DESCRIPCIÓN EXTENSA.-, or
            // empty when the first label is absent. When the closing label is missing, the result
            // is the error sentence. That sentence contains none of the labels the four
            // description-first readers look for, so each of them falls back to the full note.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Can come back as DatoMultiple when the measured label occurs more than once, instead
            // of picking one.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);

            // The address is taken from the description first. Only an empty result triggers the
            // full-note search, so an error sentence from the description is kept.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            //Si no lo ha encontrado en descripción finca, lo busca en todo el texto
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The registry number always comes from the first "Nº:" of the full note, never from
            // the description.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            // Same description-first rule as the address, using the first quota or coefficient
            // label found.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            //Si no lo ha encontrado en descripción finca, lo busca en todo el texto
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // Section has no description step. It is read from the full note, where SECC., "ª
            // Sección ", "Sección " and "de la sección " are tried in that order.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // The IDUFIR regular expression is tried on the description and, only if it matches
            // nothing, on the full note.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // The cadastral reference follows the same two-step search; an error sentence from the
            // first step is kept.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Produces pNota.Cargas from the charges block, with three outcomes. If the block is not
        /// found, there is one placeholder charge whose text fields are DatoNoHallado. A block
        /// equal to a no-charges wording gives an empty list. Anything else is split and yields one
        /// Cargas per piece.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The subheadings Cargas de procedencia and Cargas propias are deleted,
            // case-sensitively, before the comparisons and the split. The result is not trimmed
            // again.
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            // Stored after that cleanup, even when it is DatoNoHallado, so the raw block is kept
            // even if no piece parses.
            pNota.BloqueCompletoCargas = bloqueCargas;

            // Created before any early return, so a note without charges ends with an empty list
            // rather than keeping an older one.
            pNota.Cargas = new List<Cargas>();
            //Compruebo que me haya encontrado el bloque de cargas
            if (bloqueCargas == DatoNoHallado)
                //No me ha encontrado el bloque de cargas, pero mostraré un objeto con los datos no hallados
                pNota.Cargas.Add(new Shared.Utiles.Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            else
            {
                // FincaLibreCargas must match exactly. NoHayCargasRegistradas is compared after
                // invariant upper-casing on both sides, so its case does not matter. Any other
                // text, however short, goes on to splitting.
                if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                    //La nota no contiene cargas
                    return;
                else
                {
                    //Recorremos cada bloque de cargas para separarlo y procesar sus valores en un objeto
                    List<string> bloquecargasseparado = SepararBloqueCargas(bloqueCargas);
                    // Pieces come from SepararBloqueCargas in document order, and each one becomes
                    // exactly one Cargas.
                    foreach (string carga in bloquecargasseparado)
                    {
                        // Every extractor gets the same piece. Descripcion is the piece with each
                        // line feed and carriage return turned into a space, so a Windows break
                        // becomes two spaces. The notary reader also receives the ownership notary
                        // for its last-resort match.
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
        /// Passes the full note to ObtenerBloqueAsientosPendientesDiario and returns its text
        /// unchanged.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Finca

        /// <summary>
        /// Método que obtiene el número de finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple para obtener la información</param>
        /// <returns>Número de finca o mensaje de error</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Stays empty when the note has no "Nº:" label; ExtraerDatosFinca stores that empty
            // value as is.
            string nfinca = "";
            try
            {
                // Only the first "Nº:" counts, and the number is expected to run from it to the
                // end of that line.
                if (pText.IndexOf("Nº:") != -1)
                {
                    int pos = pText.IndexOf("Nº:");
                    pos += "Nº:".Length;
                    int ipos2 = pText.IndexOf("\n", pos);
                    // Cut to the next line feed. With no line feed after the label, IndexOf gives
                    // -1, the length is negative, Substring throws and the catch returns the error
                    // sentence. Example: FINCA Nº: 4521 followed by a line break gives 4521.
                    nfinca = pText.Substring(pos, ipos2 - pos).Trim();
                    // Values of six characters or fewer, and those ending in BIS, are kept whole.
                    // Longer ones are cut at the first of IDUFIR, "de la sección" or a period,
                    // tried in that order. Example: "4521 de la sección 2ª" becomes "4521 " and is
                    // trimmed to 4521 on return.
                    if (nfinca.Length > 6 && !nfinca.EndsWith("BIS"))
                        if (nfinca.IndexOf("IDUFIR") != -1)
                            nfinca = nfinca.Substring(0, nfinca.IndexOf("IDUFIR"));
                        else if (nfinca.IndexOf("de la sección") != -1)
                            nfinca = nfinca.Substring(0, nfinca.IndexOf("de la sección"));
                        else if (nfinca.IndexOf(".") != -1)
                            nfinca = nfinca.Substring(0, nfinca.IndexOf("."));
                        else if (nfinca.IndexOf("\n") != -1)
                            nfinca = nfinca.Substring(0, nfinca.IndexOf("\n"));
                    // A value still longer than LongitudMaximaNumFinca keeps only its first
                    // space-separated word. One with no space is returned whole, however long.
                    if (nfinca.Length > LongitudMaximaNumFinca)
                    {
                        ipos2 = nfinca.IndexOf(" ");
                        if (ipos2 != -1)
                            nfinca = nfinca.Substring(0, ipos2);
                    }
                }
                return nfinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Método que obtiene la dirección de la finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple para obtener la información</param>
        /// <returns>Dirección finca o mensaje de error</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Stays empty when no branch matches. ExtraerDatosFinca uses that empty value as the
            // signal to search the full note.
            string direccion = "";
            try
            {
                int posInicio, posFin;
                // Branches are tried in a fixed order, and the first whose wording is present
                // decides, even when its own cut later fails. This first one needs "Vivienda
                // situada en" and no "planta" before "Vivienda situada "; a floor mentioned
                // earlier sends the text to the later branches. These tests ignore case under the
                // current culture.
                if (pText.IndexOf("Vivienda situada en", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    posInicio = pText.IndexOf("Vivienda situada en", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Vivienda situada en".Length;
                    // The end is ".-", else the first period; a "Tiene una superficie " before
                    // that end shortens it. Example: "Vivienda situada en calle X 3, Tiene una
                    // superficie de 80 m2.-" gives "calle X 3," after the final trim.
                    posFin = pText.IndexOf(".-", posInicio);
                    if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                        posFin = pText.IndexOf(".", posInicio);
                    if (posFin != -1 && pText.IndexOf("Tiene una superficie ", posInicio) != -1 && posFin > pText.IndexOf("Tiene una superficie ", posInicio))
                        posFin = pText.IndexOf("Tiene una superficie ", posInicio);
                    // With neither ".-" nor a period after the phrase, posFin is -1 and Substring
                    // throws into the catch.
                    direccion = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Sector wording. The end starts as the first comma after "sector", and
                    // posPunto keeps the first period after it. The start moves forward to the
                    // first "calle" after "sector", or failing that to the first "Avenida".
                    int posPunto;
                    posInicio = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(",", posInicio);
                    posPunto = pText.IndexOf(".", posInicio);
                    if (pText.IndexOf("calle", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posInicio = pText.IndexOf("calle", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posInicio = pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    // House numbers: " números" is tested first because " número" also matches
                    // inside it. For a pair joined by " y ", the end moves to the comma after the
                    // "y"; for a single number, to the comma after that word. Example: "sector S,
                    // calle X, número 5, planta" gives "calle X, número 5".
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

                    // A period before the chosen end wins. When there is no end, the address stays
                    // empty.
                    if (posPunto < posFin && posPunto != -1)
                        direccion = pText.Substring(posInicio, posPunto - posInicio);
                    else if (posFin != -1)
                        direccion = pText.Substring(posInicio, posFin - posInicio);

                    // Text from an upper-case SUPERFICIE onward is dropped here. This test is
                    // case-sensitive, unlike the line-start check that runs after all branches.
                    if (direccion.IndexOf("SUPERFICIE") != -1)
                        direccion = direccion.Substring(0, direccion.IndexOf("SUPERFICIE"));

                    direccion = direccion.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                {
                    // Matches "Situada en " in any case, provided the exact lowercase "situada en
                    // la planta" does not appear. The address starts after the phrase and first
                    // ends at the following period.
                    posInicio = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Situada en ".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    // When that first period belongs to an "AV." abbreviation, it is not taken as
                    // the end. posFin is cleared so that the superficie phrase below decides.
                    if (pText.IndexOf("AV.", posInicio) != -1 && pText.IndexOf("AV.", posInicio) + "AV".Length == posFin)
                        posFin = -1;
                    // If there is no end yet, or " una superficie" comes before the period, the
                    // end becomes that phrase. If the phrase is also missing, posFin stays -1 and
                    // the cut below throws into the catch.
                    if (posFin == -1 || (posFin != -1 && pText.IndexOf(" una superficie", posInicio) != -1 && posFin > pText.IndexOf(" una superficie", posInicio)))
                        posFin = pText.IndexOf(" una superficie", posInicio);
                    // The start jumps to a following "Avenida" in any case, dropping the words
                    // between the phrase and the street type.
                    if (pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posInicio = pText.IndexOf("Avenida", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    direccion = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    // Every " y" and " con" substring is removed, so "Avenida A y B" becomes
                    // "Avenida A B". A comma left at the very end is then dropped.
                    direccion = direccion.Replace(" y", "");
                    direccion = direccion.Replace(" con", "");
                    if (direccion.EndsWith(","))
                        direccion = direccion.Remove(direccion.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase))))
                {
                    // Parking-space wording is excluded, and a "planta" before "señalada con "
                    // sends the text to a later branch. The end is the first period after the
                    // phrase; ".-" starts with a period, so it can never come later. With no
                    // period the address stays empty.
                    posInicio = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "señalada con ".Length;
                    posFin = pText.IndexOf(".-", posInicio);
                    if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < posFin))
                        posFin = pText.IndexOf(".", posInicio);
                    if (posFin != -1)
                        direccion = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Floor wording: the start is the first "planta" in any case. A street keyword
                    // is then chosen in the priority calle, carretera, polígono, avinguda,
                    // avenida, RONDA, PLAZA. For the first five, pos is the keyword index, posFin
                    // the next comma and posComa the next period.
                    posInicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    posFin = -1;
                    int posComa = -1;
                    int pos;
                    // calle is taken only when it appears before any carretera. The assignment
                    // inside each condition leaves pos holding the last index looked up, and the
                    // start adjustment below relies on that value.
                    if ((pos = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase)) != -1 && (pos < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        posFin = pText.IndexOf(",", pos);
                        posComa = pText.IndexOf(".", pos);
                        // If the first comma after calle opens ", números" and a " y " follows,
                        // the end moves to the comma after that "y", so both numbers are kept.
                        if (pText.IndexOf(", números", pos) != -1 && posFin == pText.IndexOf(", números", pos))
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", pos) + ", números".Length) != -1)
                            {
                                posFin = pText.IndexOf("y", pText.IndexOf(", números", pos) + ", números".Length);
                                if (pText.IndexOf(",", posFin) != -1)
                                    posFin = pText.IndexOf(",", posFin);
                            }
                        }
                        // If that comma opens ", número", the end moves to the comma after the
                        // number. Example: "planta 2ª, calle X, número 4, puerta B." ends at the
                        // comma after 4. The start stays on "planta" because calle comes later,
                        // giving "planta 2ª, calle X, número 4".
                        if (pText.IndexOf(", número", pos) != -1 && posFin == pText.IndexOf(", número", pos))
                            posFin = pText.IndexOf(",", pText.IndexOf(", número", pos) + ", número".Length);
                    }
                    else if ((pos = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)) != -1 && (pos < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        // carretera is used when it comes before any polígono, or when there is no
                        // polígono.
                        posFin = pText.IndexOf(",", pos);
                        posComa = pText.IndexOf(".", pos);
                    }
                    else if ((pos = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)) != -1)
                    {
                        posFin = pText.IndexOf(",", pos);
                        posComa = pText.IndexOf(".", pos);
                    }
                    else if ((pos = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase)) != -1 && pos > posInicio)
                    {
                        // avinguda counts only when it lies after the "planta" start.
                        posFin = pText.IndexOf(",", pos);
                        posComa = pText.IndexOf(".", pos);
                    }
                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // avenida is searched with no position limit and, like calle, keeps a ",
                        // número" through the next comma.
                        pos = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                        posFin = pText.IndexOf(",", pos);
                        posComa = pText.IndexOf(".", pos);
                        if (pText.IndexOf(", número", pos) != -1 && posFin == pText.IndexOf(", número", pos))
                            posFin = pText.IndexOf(",", pText.IndexOf(", número", pos) + ", número".Length);
                    }
                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // RONDA: the end is the first "Planta" after it, moved to the end of the
                        // line holding a later "Puerta". With no "Planta", the end is the end of
                        // the RONDA line. posComa stays -1 here, so this end is used as is.
                        pos = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                        if (pText.IndexOf("Planta", pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posFin = pText.IndexOf("Planta", pos, StringComparison.CurrentCultureIgnoreCase);
                            if (pText.IndexOf("Puerta", pos, StringComparison.CurrentCultureIgnoreCase) != -1 && (posFin != -1 && pText.IndexOf("Puerta", pos, StringComparison.CurrentCultureIgnoreCase) > posFin))
                            {
                                posFin = pText.IndexOf("Puerta", pos, StringComparison.CurrentCultureIgnoreCase);
                                if (pText.IndexOf("\n", posFin) != -1)
                                    posFin = pText.IndexOf("\n", posFin);
                            }
                        }
                        else
                            posFin = pText.IndexOf("\n", pos, StringComparison.CurrentCultureIgnoreCase);
                    }
                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // PLAZA: the end is the next period, and posComa stays -1.
                        pos = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                        posFin = pText.IndexOf(".", pos, StringComparison.CurrentCultureIgnoreCase);
                    }
                    // When pos is -1, the address runs from "planta" to the next period. Otherwise
                    // a keyword found before "planta" becomes the start, so the street is kept;
                    // one found after it leaves the start on "planta".
                    if (pos == -1)
                        posFin = pText.IndexOf(".", posInicio);
                    else if (pos < posInicio)
                        posInicio = pos;
                    // The earlier of posComa and posFin ends the address. When neither exists, the
                    // result is DatoNoHallado.
                    if (posComa < posFin && posComa != -1)
                        direccion = pText.Substring(posInicio, posComa - posInicio).Replace("\r\n", " ");
                    else if (posFin != -1)
                        direccion = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    else
                        direccion = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Plain "calle" in any case. The end is the earlier of the next period and the
                    // next comma, and a comma that opens ", número" is replaced by the comma after
                    // the number.
                    posInicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posInicio);
                    int posComa = pText.IndexOf(",", posInicio);
                    // Without any period after calle, the end is the space after the word that
                    // follows "número ". Example: "calle X número 12 bajo" gives "calle X número
                    // 12".
                    if (posFin == -1 && pText.IndexOf("número ", posInicio) != -1)
                    {
                        posFin = pText.IndexOf("número ", posInicio);
                        if (pText.IndexOf(" ", posFin + "número ".Length) != -1)
                            posFin = pText.IndexOf(" ", posFin + "número ".Length);
                    }
                    // IndexOf(", número") scans from the start of the note, so the extension
                    // applies only when the first such phrase in the note is the comma right after
                    // calle.
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == posComa)
                        posComa = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    if (posComa < posFin && posComa != -1)
                        direccion = pText.Substring(posInicio, posComa - posInicio).Replace("\r\n", " ");
                    else
                    {
                        // A line break before the end cuts the address down to its first line.
                        if (pText.Substring(posInicio, posFin - posInicio).Contains("\n"))
                            posFin = pText.IndexOf("\n", posInicio);
                        direccion = pText.Substring(posInicio, posFin - posInicio);
                        // When "domicilio profesional" appears after "CARGAS DE LA FINCA", this
                        // period-based result is discarded and the address stays empty. The comma
                        // cut above is not affected.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            direccion = "";
                    }
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Catalan "carrer": the address runs to the next comma, or to the line end
                    // when a break comes first. With no comma, Substring throws into the catch.
                    posInicio = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(",", posInicio);
                    if (pText.Substring(posInicio, posFin - posInicio).Contains("\n"))
                        posFin = pText.IndexOf("\n", posInicio);
                    direccion = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // Access wording: the address is the text after the phrase up to the next
                    // comma, flattened to one line.
                    posInicio = pText.IndexOf("acceso por el ");
                    posInicio += "acesso por el ".Length;
                    posFin = pText.IndexOf(",", posInicio);
                    direccion = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The lowercase test and the "Carretera" lookup both ignore case, so they find
                    // the same place. A period ends the address when it comes before the comma;
                    // otherwise the comma does, and with no comma after it the cut throws into the
                    // catch.
                    posInicio = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posInicio);
                    int posComa = pText.IndexOf(",", posInicio);
                    if (posFin != -1 && posFin < posComa)
                        direccion = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(posInicio, posComa - posInicio).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Local" in any case uses the same period-or-comma rule as carretera.
                    posInicio = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posInicio);
                    int posComa = pText.IndexOf(",", posInicio);
                    if (posFin != -1 && posFin < posComa)
                        direccion = pText.Substring(posInicio, posFin - posInicio).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(posInicio, posComa - posInicio).Replace("\r\n", " ");
                }
                // Applied to every branch's result: text from a line that starts with SUPERFICIE,
                // in any case, is dropped. It must run before the line breaks are flattened, since
                // it depends on the line feed.
                if (direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posFin = direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1)
                        direccion = direccion.Substring(0, posFin);
                }
                // The carriage-return and line-feed pair is replaced first, so a Windows break
                // becomes one space instead of two; lone breaks are handled next.
                direccion = direccion.Replace("\r\n", " ");
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", " ");
                return direccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Método que obtiene la superficie construida en metros cuadrados.
        /// </summary>
        /// <param name="pText">Texto de la nota simple para obtener la información</param>
        /// <returns>Superficie construida de la finca o mensaje de error</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Empty when none of the labels is present.
            string superficie = "";
            try
            {
                // Line feeds become spaces before any search, so labels split across lines still
                // match; carriage returns are left as they are.
                pText = pText.Replace("\n", " ");
                int posInicio, posFin;
                // This is the preferred label. If "superficie construida de" occurs more than
                // once, DatoMultiple is returned instead of a choice. Example: "superficie
                // construida de ochenta metros cuadrados" gives "ochenta metros cuadrados".
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (posInicio == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        posInicio += "superficie construida de".Length;
                        posFin = pText.IndexOf("cuadrados", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posFin += "cuadrados".Length;
                        superficie = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else
                        superficie = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Accented "superfície": the value ends after "cuadrados", or after the
                    // Catalan "quadrats" when the former is absent; the unit is included.
                    posInicio = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "superfície ".Length;
                    posFin = pText.IndexOf("cuadrados", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (posFin == -1)
                    {
                        posFin = pText.IndexOf("quadrats", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posFin += "quadrats".Length;
                    }
                    else
                        posFin += "cuadrados".Length;
                    superficie = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // Here the value stops before "cuadrados", so the unit word is not part of it.
                    posInicio = pText.IndexOf("Superficies: Construida:");
                    posInicio += "Superficies: Construida:".Length;
                    posFin = pText.IndexOf("cuadrados", posInicio);
                    superficie = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    // The accented "Construída:" label behaves like the previous one.
                    posInicio = pText.IndexOf("Construída:");
                    posInicio += "Construída:".Length;
                    posFin = pText.IndexOf("cuadrados", posInicio);
                    superficie = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "m²" is searched from the start of the text, not from the label. Only an end
                    // that lies after the label is used; otherwise the value stays empty.
                    posInicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "SUPERFICIE CONSTRUIDA:".Length;
                    posFin = pText.IndexOf("m²");
                    if (posFin == -1 && pText.IndexOf("cuadrados", posInicio) != -1)
                        posFin = pText.IndexOf("cuadrados", posInicio);
                    if (posFin > posInicio)
                        superficie = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // Lowercase "construida", case-sensitive. The end is just after "cuadrados"; a
                    // "de " before that end moves the start past "de", and a leading comma is
                    // removed. Example: "construida, de 95 metros cuadrados" gives "95 metros
                    // cuadrados".
                    posInicio = pText.IndexOf("construida");
                    posInicio += "construida".Length;
                    posFin = pText.IndexOf("cuadrados", posInicio);
                    if (posFin != -1)
                        posFin += "cuadrados".Length;
                    if (pText.IndexOf("de ", posInicio) != -1 && pText.IndexOf("de ", posInicio) < posFin)
                        posInicio = pText.IndexOf("de ", posInicio) + "de".Length;
                    superficie = pText.Substring(posInicio, posFin - posInicio).Trim();
                    if (superficie.IndexOf(",") == 0)
                        superficie = superficie.Substring(1);
                }
                else if (pText.IndexOf("Superficie útil de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Superficie útil de ": the end falls after the first of m², cuadrados or
                    // metros, in that priority.
                    posInicio = pText.IndexOf("Superficie útil de ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Superficie útil de ".Length;
                    posFin = pText.IndexOf("m²", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1)
                        posFin += "m²".Length;
                    else if (pText.IndexOf("cuadrados", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posFin = pText.IndexOf("cuadrados", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posFin += "cuadrados".Length;
                    }
                    else if (pText.IndexOf("metros", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posFin = pText.IndexOf("metros", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posFin += "metros".Length;
                    }
                    superficie = pText.Substring(posInicio, posFin - posInicio);
                }
                else
                {
                    // Generic fallback, used only when "superficie" occurs exactly once: the
                    // lookup with a trailing space must also be the last occurrence without one.
                    // Otherwise the result is DatoMultiple.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        if (posInicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            posInicio += "superficie ".Length;
                            // 0 marks that no end was found. A real end always lies after the
                            // start, which is past the label, so it can never be 0.
                            posFin = 0;
                            // CUADRADOS is found on an upper-cased copy, so any case matches. The
                            // cut stops before it or at a period found ahead of it, and a "de "
                            // before the end moves the start past it. Example: "superficie de 120
                            // metros cuadrados. Linda" gives "120 metros".
                            if (pText.ToUpper().IndexOf("CUADRADOS", posInicio) != -1)
                            {
                                posFin = pText.ToUpper().IndexOf("CUADRADOS", posInicio);
                                if (pText.IndexOf(".", posInicio) < posFin)
                                    posFin = pText.IndexOf(".", posInicio);
                                if (pText.IndexOf("de ", posInicio) != -1 && pText.IndexOf("de ", posInicio) < posFin)
                                    posInicio = pText.IndexOf("de ", posInicio) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", posInicio) != -1)
                                posFin = pText.IndexOf("m²", posInicio);
                            else if (pText.IndexOf("m2", posInicio) != -1)
                                posFin = pText.IndexOf("m2", posInicio);
                            else if (pText.IndexOf(",", posInicio) != -1)
                                posFin = pText.IndexOf(",", posInicio);
                            // When the end is m², m2 or a comma, the unit is not included. Nothing
                            // is cut when no end marker was found.
                            if (posFin != 0)
                                superficie = pText.Substring(posInicio, posFin - posInicio);
                            // Anything after a semicolon is dropped.
                            if (superficie.Contains(";"))
                                superficie = superficie.Substring(0, superficie.IndexOf(";"));
                        }
                        else
                            superficie = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        // "EXTENSION:" runs to the word "cuadrados", with the unit excluded.
                        posInicio = pText.IndexOf("EXTENSION:");
                        posInicio += "EXTENSION:".Length;
                        posFin = pText.IndexOf("cuadrados", posInicio);
                        superficie = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // " mide " runs to just after "cuadrados".
                        posInicio = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += " mide ".Length;
                        posFin = pText.IndexOf("cuadrados", posInicio);
                        if (posFin != -1)
                            posFin += "cuadrados".Length;
                        superficie = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                }
                // Shared cleanup. A leading "aproximada " or "de " triggers Replace, which removes
                // every occurrence and not only the first. Example: "de 80 metros cuadrados"
                // becomes "80 metros cuadrados".
                superficie = superficie.Replace("\n", " ");
                if (superficie.StartsWith("aproximada "))
                    superficie = superficie.Replace("aproximada ", string.Empty);
                if (superficie.StartsWith("de "))
                    superficie = superficie.Replace("de ", string.Empty);
                // "útil:" is removed before the general colon removal, so the word goes together
                // with its colon.
                superficie = superficie.Replace("útil:", "");
                superficie = superficie.Replace(":", "");
                return superficie.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Método que obtiene la descripción de la finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple para obtener la información</param>
        /// <returns>Descripción de la finca o mensaje de error</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Empty when DESCRIPCIÓN EXTRACTADA.- is absent. That empty value sends the
            // description-first readers to the full note.
            string descripcion = "";
            try
            {
                if (pText.IndexOf("DESCRIPCIÓN EXTRACTADA.-") != -1)
                {
                    int posInicio = pText.IndexOf("DESCRIPCIÓN EXTRACTADA.-");
                    posInicio += "DESCRIPCIÓN EXTRACTADA.-".Length;
                    int posFin = pText.IndexOf("DESCRIPCIÓN EXTENSA.-");
                    // The end is DESCRIPCIÓN EXTENSA.-, searched from the start of the text. If
                    // that label is missing or comes before the first label, the length is
                    // negative and the catch returns the error sentence.
                    descripcion = pText.Substring(posInicio, posFin - posInicio);
                }
                // Line breaks become spaces so the short description is a single line for the
                // readers that search it.
                descripcion = descripcion.Replace("\n", " ");
                descripcion = descripcion.Replace("\r", " ");
                descripcion = descripcion.TrimEnd().TrimStart();
                return descripcion;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Método que obtiene el coeficiente de la finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple para obtener la información</param>
        /// <returns>Coeficiente de la finca o mensaje de error</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Empty when no quota or coefficient label is found.
            string coeficiente = "";
            try
            {
                int posInicio, posFin;
                // Labels are tried in a fixed order, and the first one present decides even if its
                // cut then fails.
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Coeficiente:".Length;
                    // Cut at the first period after the label. Decimals here use a comma, so
                    // "Coeficiente: 3,25%." gives "3,25%". An OBSERVACIONES heading caught before
                    // the period is cut off.
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio).Trim();
                    if (coeficiente.Contains("OBSERVACIONES"))
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "General:" in any case runs to the next period.
                    posInicio = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "General:".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("Cuota de Participación:") != -1)
                {
                    // Exact "Cuota de Participación:". It is taken only when a period follows;
                    // otherwise the value stays empty.
                    posInicio = pText.IndexOf("Cuota de Participación:");
                    posInicio += "Cuota de Participación:".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    if (posFin > posInicio)
                        coeficiente = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "cuota de " in any case. When "participación" follows right away, the start
                    // skips that word and one more character.
                    posInicio = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "cuota de ".Length;
                    if (pText.IndexOf("participación", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && posInicio == pText.IndexOf("participación", posInicio, StringComparison.CurrentCultureIgnoreCase))
                        posInicio = pText.IndexOf("participación", posInicio, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio).Trim();
                    // The value is the text after the last "del ". Failing that, it is the text
                    // after the last "de ", unless "de otro " appears. Example: "cuota de
                    // participación en el total del 4,10 por ciento." gives "4,10 por ciento".
                    if (coeficiente.IndexOf("del ") != -1)
                    {
                        posInicio = coeficiente.LastIndexOf("del ");
                        posInicio += "del ".Length;
                        coeficiente = coeficiente.Substring(posInicio);
                    }
                    else if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                    {
                        posInicio = coeficiente.LastIndexOf("de ");
                        posInicio += "de ".Length;
                        coeficiente = coeficiente.Substring(posInicio);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "CUOTA:" in any case. "Cuota:" has the same length, so the start lands right
                    // after the label.
                    posInicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Cuota:".Length;
                    int posPunto = pText.IndexOf(".", posInicio);
                    int posSaltoLinea = pText.IndexOf("\n", posInicio);
                    // The period ends the value when it comes before the line break, when there is
                    // no break, or when the break is less than 15 characters after the label; this
                    // joins a short value that wraps onto the next line. Example: "CUOTA: 1,5
                    // por", a break, then "ciento." gives "1,5 por ciento" once breaks are
                    // flattened.
                    if (posPunto != -1 && (posPunto < posSaltoLinea || posSaltoLinea == -1 || posSaltoLinea - posInicio < 15))
                        coeficiente = pText.Substring(posInicio, posPunto - posInicio).Trim();
                    else if (posSaltoLinea != -1)
                        coeficiente = pText.Substring(posInicio, posSaltoLinea - posInicio).Trim();
                    else if (pText.IndexOf(",", posInicio) != -1)//Si no tiene punto ni salto de línea busco coma
                    {
                        // With neither a period nor a break, a comma ends the value. If a "por
                        // ciento" comes after that comma, the cut runs to "por ciento" instead, so
                        // "3,5 por ciento" is not split at its decimal comma and gives "3,5".
                        if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", posInicio) < pText.IndexOf("por ciento"))
                            coeficiente = pText.Substring(posInicio, pText.IndexOf("por ciento", posInicio) - posInicio).Trim();
                        else
                            coeficiente = pText.Substring(posInicio, pText.IndexOf(",", posInicio) - posInicio).Trim();
                    }
                    // The value is then trimmed after "por ciento", and a trailing " por" is
                    // completed with " ciento.". Anything from " Nro" or from REFERENCIA, in any
                    // case, onward is dropped.
                    if (coeficiente.IndexOf("por ciento") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);
                    if (coeficiente.EndsWith(" por"))
                        coeficiente = coeficiente + " ciento.";
                    if (coeficiente.IndexOf(" Nro") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));
                    if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("cuota del ") != -1)
                {
                    // Lowercase "cuota del " runs to the next period.
                    posInicio = pText.IndexOf("cuota del ");
                    posInicio += "cuota del ".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    // "COEFICIENTES:" takes everything to the end of the text, flattened to one
                    // line. Several percentages there turn into DatoMultiple below.
                    posInicio = pText.IndexOf("COEFICIENTES:");
                    posInicio += "COEFICIENTES:".Length;
                    coeficiente = pText.Substring(posInicio).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    posInicio = pText.IndexOf("COEFICIENTE GENERAL:");
                    posInicio += "COEFICIENTE GENERAL:".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    posInicio = pText.IndexOf("CUOTA GENERAL:");
                    posInicio += "CUOTA GENERAL:".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    posInicio = pText.IndexOf("CUOTAS: General: ");
                    posInicio += "CUOTAS: General: ".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    // "Cuota " with a capital C is reached only after all the upper-case variants
                    // have failed.
                    posInicio = pText.IndexOf("Cuota ");
                    posInicio += "Cuota ".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "CUOTAS:".Length;
                    // "CUOTAS:" runs to just after the last "POR CIENTO." in the whole text, or to
                    // the next period when there is none.
                    posFin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1)
                        posFin += "POR CIENTO.".Length;
                    else if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                        posFin = pText.IndexOf(".", posInicio);
                    coeficiente = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                // A value with two or more "por ciento", in any case, or two or more "%" is
                // reported as DatoMultiple. Example: "General 2%; bloque 5%" becomes DatoMultiple.
                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                    coeficiente = DatoMultiple;
                // Breaks are flattened last, after the DatoMultiple check.
                coeficiente = coeficiente.Replace("\r\n", " ");
                coeficiente = coeficiente.Replace("\r", " ");
                coeficiente = coeficiente.Replace("\n", " ");
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Método que obtiene la sección de la finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple para obtener la información</param>
        /// <returns>Sección de la finca o mensaje de error</returns>
        private string ObtenerSeccion(string pText)
        {
            // Empty when no section label matches.
            string seccion = "";
            try
            {
                int posInicio, posFin;
                // "SECC." runs up to the next space. Example: "SECC.2ª de" gives "2ª".
                if (pText.IndexOf("SECC.") != -1)
                {
                    posInicio = pText.IndexOf("SECC.");
                    posInicio += "SECC.".Length;
                    posFin = pText.IndexOf(" ", posInicio);
                    seccion = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // Ordinal form: the value is the word right before "ª Sección ", ordinal mark
                    // included. Example: "Finca de 2ª Sección de" gives "2ª".
                    string tmp = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    posInicio = tmp.LastIndexOf(" ");
                    seccion = tmp.Substring(posInicio);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // "Sección " allows a value of at most four characters. The end is the next
                    // space, else a period, else a line feed, and each is accepted only within
                    // those four characters. Example: "Sección 3ª de" gives "3ª".
                    posInicio = pText.IndexOf("Sección ");
                    posInicio += "Sección ".Length;
                    posFin = pText.IndexOf(" ", posInicio);
                    if (posFin > posInicio + 4)
                        posFin = pText.IndexOf(".", posInicio);
                    if (posFin > posInicio + 4)
                        posFin = pText.IndexOf("\n", posInicio);
                    if (posFin <= posInicio + 4)
                        seccion = pText.Substring(posInicio, posFin - posInicio).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "de la sección " in any case runs up to the next lowercase "de".
                    posInicio = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "de la sección ".Length;
                    posFin = pText.IndexOf("de", posInicio);
                    seccion = pText.Substring(posInicio, posFin - posInicio).Replace("\n", "\r\n");
                }
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Método que obtiene el identificador idufir de 14 caracteres del bien inmueble.
        /// </summary>
        /// <param name="pDatosFinca">Cadena de texto de los datos de la finca.</param>
        /// <returns>Número de idufir o mensaje de error</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            // Empty when no identifier is found. Only the first match is used.
            string idufir = "";
            try
            {
                // The lookbehind accepts IDUFIR, optionally in parentheses or between hyphens, or
                // the long wordings Identificador Único de Finca Registral and Identificador
                // Único, the latter optionally followed by de la finca. After that come an
                // optional colon, spaces, a literal backslash-n and an opening parenthesis. The
                // value is the digit run that follows, which must end before whitespace, a literal
                // backslash-n, ")", "." or "-". Case is ignored.
                Match match = Regex.Match(pDatosFinca, "(?<=((\\-|(?!\\-))(\\(|(?!\\())(\\s+|(?!\\s+))IDUFIR(\\s+|(?!\\s+))(\\)|(?!\\)))(\\-|(?!\\-))|Identificador\\s+[UÚ]nico\\s+(de\\s+|(?!de\\s+))Finca(s|(?!s))\\s+Registral(es|(?!es))|Identificador\\s+[UÚ]nico(\\s+de\\s+(la\\s+|(?!la\\s+))finca|(?!\\s+de\\s+(la\\s+|(?!la\\s+))finca))(\\s+\\((\\s+|)Floti(\\s+|)\\)|(?!\\s+\\((\\s+|)Floti(\\s+|)\\))))(\\s+|)(\\:|(?!\\:))(\\s+|(?!\\s+))(\\\\n|(?!\\\\n))(\\(|(?!\\())(\\s+|(?!\\s+)))[0-9]{1,}(?=\\s+|\\\\n|\\)|\\.|\\-)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                // Regex.Match returns an unsuccessful match with an empty Value, so the length
                // test decides.
                if (match != null && match.Value.Length > 0)
                    idufir = match.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Método que obtiene la referencia catastral de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Cadena de texto de los datos de la finca.</param>
        /// <returns>Referencia catastral o mensaje de error</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            // Empty when no reference is found.
            string refCat = "";
            try
            {
                // The lookbehind accepts Ref., Referencia or Referència(s), then catastral(es),
                // cat. or cad., an optional la, and número, núm or nº. It then needs a colon, ".-"
                // or "."; spaces, middle dots and line feeds may sit between the parts. The inline
                // case-insensitive flag ends with that group, so the value must be 14 to 50
                // upper-case letters, digits, "/" or "-". The value must be followed by
                // punctuation, a line feed, a capitalised word, number groups, middle dots, " y"
                // or the end of the text.
                Match match = Regex.Match(pDatosFinca, "(?<=((?i)Ref(er[eèé]ncia(s|)|\\.)(\\s+|)(\\n|)(\\s+|)ca[td](astral(es|)|\\.)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(la|)(\\s+|)(\\n|)(n[uú]m(ero|(?!ero))|nº|)(\\s+|\\·|)(\\n|)(\\s+|\\·|)(\\:|\\.\\-|\\.(?!\\-))(\\s+|\\·|)(\\n|)(\\s+|\\·|(?!\\s+|\\·))))[0-9A-Z/-]{14,50}(?=\\.|\\,|\\;|\\n|\\-|\\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\\s+\\d+){1,5}|(\\·){1,20}|\\s+y|$)", RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    refCat = match.Value;
                return refCat.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion Finca

        #region Titularidad

        /// <summary>
        /// Método que obtiene la información del bloque de titularidad.
        /// </summary>
        /// <param name="pText">Texto de la nota simple para obtener la información</param>
        /// <returns>Bloque de la titularidad de la finca o string empty</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Empty when the heading is missing or no charges heading follows it.
            string titu = "";
            try
            {
                // The heading must be upper-case TITULARIDAD at the end of a line; no other form
                // is recognised.
                if (pText.IndexOf("TITULARIDAD\n") != -1)
                {
                    int posInicio = pText.IndexOf("TITULARIDAD\n");
                    posInicio += "TITULARIDAD\n".Length;
                    int posFin = 0;
                    // End markers in order: "CARGAS DE LA FINCA" followed by a line feed, in any
                    // case; the same words without the line feed, in exact case; then "CARGAS" at
                    // a line end.
                    if (pText.IndexOf("CARGAS DE LA FINCA\n", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        posFin = pText.IndexOf("CARGAS DE LA FINCA\n", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("CARGAS DE LA FINCA", posInicio) != -1)
                        posFin = pText.IndexOf("CARGAS DE LA FINCA", posInicio);
                    else if (pText.IndexOf("CARGAS\n", posInicio) != -1)
                        posFin = pText.IndexOf("CARGAS\n", posInicio);
                    // posFin stays 0 when no end marker is found. A real match lies after the
                    // heading, so 0 can never be a real end.
                    if (posFin != 0)
                        titu = pText.Substring(posInicio, posFin - posInicio);
                }
                return titu.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other readers, a failure here gives an empty block, so the ownership
                // readers simply find nothing.
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que obtiene la titularidad de la finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de titularidad</param>
        /// <returns>La titularidad de la finca o mensaje de error</returns>
        private string ObtenerTitulares(string pText)
        {
            // Owners are joined with "; " or " ; ". The result is empty when no pattern applies.
            string titulares = "";
            try
            {
                // Pattern: an optional title (D., DÑA., DON, DOÑA or LA ENTIDAD), one to five
                // words, then ", con" or " con" and a dotted three-letter abbreviation such as
                // N.I.F. Each match yields one owner.
                if (Regex.IsMatch(pText, @"(D. |DÑA. |DON |DOÑA |LA ENTIDAD |)(\w+(\s*|\. |\.|\, |\-)){1,5}(, | )con ([a-zA-Z]\.[a-zA-Z]\.[a-zA-Z](:|.))", RegexOptions.IgnoreCase))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(D. |DÑA. |DON |DOÑA |LA ENTIDAD |)(\w+(\s*|\. |\.|\, |\-)){1,5}(, | )con ([a-zA-Z]\.[a-zA-Z]\.[a-zA-Z](:|.))", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        int posIni = 0;
                        // The start skips past the first title found, tested in the order D.,
                        // DÑA., DON, DOÑA, LA ENTIDAD and ignoring case. With no title, the start
                        // stays at 0.
                        if (m.Value.IndexOf("D.", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posIni = m.Value.IndexOf("D.", StringComparison.CurrentCultureIgnoreCase) + "D.".Length;
                        else if (m.Value.IndexOf("DÑA.", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posIni = m.Value.IndexOf("DÑA.", StringComparison.CurrentCultureIgnoreCase) + "DÑA.".Length;
                        else if (m.Value.IndexOf("DON", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posIni = m.Value.IndexOf("DON", StringComparison.CurrentCultureIgnoreCase) + "DON".Length;
                        else if (m.Value.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posIni = m.Value.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) + "DOÑA".Length;
                        else if (m.Value.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posIni = m.Value.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) + "LA ENTIDAD".Length;

                        // The name ends at ", con", or at " con" when there is no comma. Example:
                        // "DON JUAN PEREZ, con N.I.F.:" gives JUAN PEREZ.
                        int posFin = m.Value.IndexOf(", con", StringComparison.CurrentCultureIgnoreCase);
                        if (posFin == -1)
                            posFin = m.Value.IndexOf(" con", StringComparison.CurrentCultureIgnoreCase);

                        string tit = m.Value.Substring(posIni, posFin - posIni);

                        // An owner already contained in the list is skipped, so a repeated mention
                        // appears once.
                        if (!titulares.Contains(tit))
                            titulares = titulares + tit + " ; ";
                    }
                }
                else if (pText.IndexOf("con N.I.F.") != -1)
                {
                    // The block is split at each hyphen that ends a line. Every piece mentioning
                    // "con N.I.F." contributes its text up to the first comma, with "Don "
                    // removed. Example: "Don Pedro Ruiz, con N.I.F. …" gives Pedro Ruiz.
                    string[] delimitador = { "-\n" };
                    string[] textoSeparado = pText.Split(delimitador, StringSplitOptions.RemoveEmptyEntries);
                    List<string> lista = new List<string>();
                    foreach (string s in textoSeparado)
                    {
                        if (s.Contains("con N.I.F."))
                            if (!lista.Contains(s.Substring(0, s.IndexOf(","))))
                                lista.Add(s.Substring(0, s.IndexOf(",")).Replace("Don ", ""));
                    }
                    foreach (string item in lista)
                    {
                        string tmp = item;
                        titulares = titulares + tmp + "; ";
                    }
                    titulares = titulares.Trim();
                }
                else if (pText.IndexOf(",") != -1)
                {
                    // Comma walk: each pass cuts from posIni to the next comma, or to the next
                    // "DNI/NIF" when one lies beyond the comma or there is no comma. It then
                    // strips joining words and titles.
                    int posIni = 0;
                    int posFin = 0;
                    bool siguien = true;
                    while (siguien)
                    {
                        posFin = pText.IndexOf(",", posIni);
                        if (posFin < pText.IndexOf("DNI/NIF", posIni)) posFin = pText.IndexOf("DNI/NIF", posIni);
                        
                        // The walk ends when neither a comma nor a DNI/NIF is left.
                        if (posFin != 0 && posFin != -1)
                        {
                            // "y DON" and "y DOÑA" become ";" so that two owners in one cut stay
                            // apart once the titles are removed.
                            string tit = pText.Substring(posIni, posFin - posIni).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                            tit = tit.Replace("\r\n", "").Replace("\n", " ").Replace("con","").Replace("y", "").Replace("-", "").Trim();
                            tit = tit.Replace("Doña", "").Replace("Don", "");
                            tit = tit.Replace("DOÑA", "").Replace("DON", "");
                            if (tit.EndsWith(","))
                                tit = tit.Substring(0, tit.Length - 1);
                            if (!titulares.Contains(tit))
                                titulares = titulares + tit + "; ";
                            // The next owner starts after separadorC. When there is no separadorC,
                            // the code looks for a second owner after a second DNI marker.
                            int x = pText.IndexOf(separadorC, posFin);
                            if (x == -1)
                            {
                                // Estamos en un caso de dos titulares y posiblemente en el segundo faltan los apellidos
                                string dni = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(dni) != -1)
                                {
                                    // y points just past the DNI marker found from posIni. The
                                    // walk continues only when another marker follows, restarting
                                    // after the next "y " or after the next ", ", whichever comes
                                    // first; otherwise the loop ends.
                                    int y = pText.IndexOf(dni, posIni) + dni.Length;
                                    if (pText.IndexOf(dni, y) != -1)
                                    {
                                        int posY = pText.IndexOf("y ", y);
                                        posIni = posY > pText.IndexOf(", ", y) || posY == -1 ? pText.IndexOf(", ", y) + ", ".Length : posY + "y ".Length;
                                    }
                                    else
                                        siguien = false;
                                }
                                else
                                    siguien = false;
                            }
                            else
                                posIni = x + separadorC.Length;
                        }
                        else
                            siguien = false;
                    }
                }
                // Final cleanup: a trailing ";" or "," is removed, and anything from "en cuanto a"
                // onward is dropped.
                titulares = titulares.TrimEnd().TrimStart();
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                if (titulares.EndsWith(","))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(","));
                if (titulares.IndexOf("en cuanto a") != -1)
                    titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));
                return titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Método que sirve para extraer la fecha de la titularidad de la finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de titularidad</param>
        /// <returns>Fecha de la titularidad de la finca o mensaje de error</returns>
        private string ObtenerFecha(string pText)
        {
            // Dates are joined with " , ". The result is empty when neither wording is present.
            string fecha = "";
            try
            {
                // First mode, used when lowercase "fecha" occurs: every occurrence adds the text
                // after it up to the next comma or period. posInicio moves past each hit, so the
                // loop ends.
                if (pText.IndexOf("fecha") != -1)
                {
                    int posInicio = 0;
                    while (pText.IndexOf("fecha", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("fecha", posInicio);
                        posInicio += "fecha".Length;
                        int posFin = 0;
                        int posComa = pText.IndexOf(",", posInicio);
                        int posPunto = pText.IndexOf(".", posInicio);
                        // The comma ends the date when it comes before the period; otherwise the
                        // period does. The exception is a single-character last word before the
                        // period, as in a year written with a thousands point: the end then moves
                        // to the next period or space, and a comma after the first period can cut
                        // it back. Example: "fecha 3 de mayo de 1.999." gives "3 de mayo de
                        // 1.999".
                        if (posComa != -1 && posComa < posPunto)
                        {
                            if (pText.IndexOf(",", posInicio) != -1)
                                posFin = pText.IndexOf(",", posInicio);
                        }
                        else
                        {
                            if (pText.IndexOf(".", posInicio) != -1)
                                posFin = pText.IndexOf(".", posInicio);
                            if (posFin > posInicio)
                            {
                                string tmp = pText.Substring(posInicio, posFin - posInicio);
                                tmp = tmp.Replace("\n", " ");
                                if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if ((pText.Length >= posFin + 1) && pText.IndexOf(".", posFin + 1) != -1)
                                        posFin = pText.IndexOf(".", posFin + 1);
                                    else if ((pText.Length >= posFin + 1) && pText.IndexOf(" ", posFin + 1) != -1)
                                        posFin = pText.IndexOf(" ", posFin + 1);
                                    if (posFin >= pText.IndexOf(".", posInicio) && pText.IndexOf(",", pText.IndexOf(".", posInicio)) != -1)
                                        posFin = pText.IndexOf(",", pText.IndexOf(".", posInicio));
                                }
                            }
                        }
                        // posFin 0 means no end was found. Repeated dates are skipped, and so is
                        // any cut that contains "a favor de".
                        if (posFin != 0 && !fecha.Contains(pText.Substring(posInicio, posFin - posInicio).Trim()) && pText.Substring(posInicio, posFin - posInicio).IndexOf("a favor de") == -1)
                            fecha = fecha + pText.Substring(posInicio, posFin - posInicio).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // Second mode, "el día". A line break between the two words is joined first so
                    // the phrase can be found.
                    pText = pText.Replace("el\ndía", "el día");
                    int posInicio = 0;
                    while (pText.IndexOf("el día", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("el día", posInicio);
                        posInicio += "el día".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        int posPunto = pText.IndexOf(".", posInicio);

                        // A period before the comma ends the date, with the same single-character
                        // rule: the end moves to the next period if it comes before the next
                        // comma, otherwise to that comma.
                        if (posPunto != -1 && posPunto < posFin)
                        {
                            if (!fecha.Contains(pText.Substring(posInicio, posPunto - posInicio)))
                            {
                                string tmp = pText.Substring(posInicio, posPunto - posInicio);
                                tmp = tmp.Replace("\n", " ");
                                if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if ((pText.Length >= posPunto + 1) && pText.IndexOf(".", posPunto + 1) != -1)
                                    {
                                        if ((pText.IndexOf(".", posPunto + 1) != -1 && pText.IndexOf(",", posPunto + 1) != -1) && pText.IndexOf(".", posPunto + 1) < pText.IndexOf(",", posPunto + 1))
                                            posPunto = pText.IndexOf(".", posPunto + 1);
                                        else if ((pText.IndexOf(".", posPunto + 1) != -1 && pText.IndexOf(",", posPunto + 1) != -1) && pText.IndexOf(".", posPunto + 1) > pText.IndexOf(",", posPunto + 1))
                                            posPunto = pText.IndexOf(",", posPunto + 1);
                                    }
                                    else if ((pText.Length >= posPunto + 1) && pText.IndexOf(",", posPunto + 1) != -1)
                                    {
                                        posPunto = pText.IndexOf(",", posPunto + 1);
                                    }
                                }
                                fecha = fecha + pText.Trim().Substring(posInicio, posPunto - posInicio).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (posFin != -1)
                        {
                            // When the comma comes first, a line starting with a hyphen that
                            // appears before it ends the date instead.
                            if (pText.IndexOf("\n-", posInicio) != -1 && pText.IndexOf("\n-", posInicio) < posFin)
                                posFin = pText.IndexOf("\n-", posInicio);
                            if (!fecha.Contains(pText.Substring(posInicio, posFin - posInicio)))
                                fecha = fecha + pText.Trim().Substring(posInicio, posFin - posInicio).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                // Drops the " , " appended after the last date.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                // Two fixed phrases are removed from the joined text, and then the breaks are
                // flattened.
                fecha = fecha.Replace("de inicio de la hipoteca es el ", "");
                fecha = fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                fecha = fecha.Replace("\n", " ");
                fecha = fecha.Replace("\r", " ");
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método que obtiene el notario de la titularidad.
        /// </summary>
        /// <param name="pText">Texto de la nota simple.</param>
        /// <returns>Notario que ha participado en la titularidad o mensaje de error</returns>
        private string ObtenerNotario(string pText)
        {
            // Notaries are joined with " , ". The result is empty when no pattern applies.
            string notario = "";
            try
            {
                // Line feeds become spaces so that names split across lines still match.
                pText = pText.Replace("\n", " ");
                // Pattern: "ante" or "por", then "su" or "el", then notario or notario/a, an
                // optional " de <place>,", and finally Don or Doña followed by two to five words.
                // Each match contributes its text after the title.
                if (Regex.IsMatch(pText, @"(ante |por )(su |el )notario(|\/a)( de (\w+(\s*|\-|\.|\. )){1,5},|) (Don |Doña )(\w+(\s*|\-|\,|\.|\. )){2,5}", RegexOptions.IgnoreCase))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(ante |por )(su |el )notario(|\/a)( de (\w+(\s*|\-|\.|\. )){1,5},|) (Don |Doña )(\w+(\s*|\-|\,|\.|\. )){2,5}", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        int posInicio = 0;
                        // The title lookup ignores case, so a "Don" in the match is found by the
                        // DON test.
                        if (m.Value.IndexOf("DON", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posInicio = m.Value.IndexOf("DON", StringComparison.CurrentCultureIgnoreCase) + "DON".Length;
                        else if (m.Value.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posInicio = m.Value.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) + "DOÑA".Length;

                        string nota = m.Value.Substring(posInicio);
                        // A name already contained in the result is skipped.
                        if (!notario.Contains(nota)) notario = notario + nota + " , ";
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int posInicio = 0;
                    // "autorizada en " loop. Each pass overwrites the result, so the last
                    // occurrence wins. The start moves after the next "por", else after "ante su
                    // notario", else after the next comma, and then past a "Don ".
                    while (pText.IndexOf("autorizada en ", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("autorizada en ", posInicio);
                        if (pText.IndexOf("por", posInicio) != -1)
                        {
                            posInicio = pText.IndexOf("por", posInicio);
                            posInicio += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            posInicio = pText.IndexOf("ante su notario", posInicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", posInicio) != -1)
                            posInicio = pText.IndexOf(",", posInicio) + 1;
                        if (pText.IndexOf("Don ", posInicio) != -1)
                            posInicio = pText.IndexOf("Don ", posInicio) + "Don ".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        // The end is the next comma unless a period falls before it. Without a
                        // comma, the end is a period or else a hyphen, and a "nº" before the end
                        // cuts it short. Example: "autorizada en Elche por Don Luis Gil Mas, el"
                        // gives Luis Gil Mas.
                        if (posFin == -1 && pText.IndexOf(".", posInicio) != -1 || (posFin != -1 && pText.IndexOf(".", posInicio, posFin - posInicio) != -1))
                            posFin = pText.IndexOf(".", posInicio);
                        else if (posFin == -1 && pText.IndexOf("-", posInicio) != -1)
                            posFin = pText.IndexOf("-", posInicio);
                        if (pText.IndexOf("nº", posInicio) != -1 && pText.IndexOf("nº", posInicio) < posFin)
                            posFin = pText.IndexOf("nº", posInicio);
                        if (posFin == -1)
                            posFin = pText.IndexOf(".", posInicio);
                        notario = pText.Substring(posInicio, posFin - posInicio).Trim();
                        // Moves the next search past the current phrase even when no later anchor
                        // moved the start, so the loop ends.
                        posInicio++;
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante su notario ": the end is ". -" unless ". " comes first or ". -" is
                    // absent.
                    int posInicio = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "ante su notario ".Length;
                    int posFin = pText.IndexOf(". -", posInicio);
                    if (posFin < pText.IndexOf(". ", posInicio))
                        posFin = pText.IndexOf(". ", posInicio);
                    // A " Tomo:" before the end cuts it, and so does a ", " when the block uses
                    // Don or Doña anywhere. Titles and a final period are then removed.
                    if (pText.IndexOf(" Tomo:", posInicio) != -1 && pText.IndexOf(" Tomo:", posInicio) < posFin)
                        posFin = pText.IndexOf(" Tomo:", posInicio);
                    if (pText.IndexOf(", ", posInicio) != -1 && pText.IndexOf(", ", posInicio) < posFin && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        posFin = pText.IndexOf(", ", posInicio);
                    notario = pText.Substring(posInicio, posFin - posInicio);
                    notario = notario.Replace("DON ", "");
                    notario = notario.Replace("DOÑA ", "");
                    notario = notario.Replace("Don ", "");
                    notario = notario.Replace("Doña ", "");
                    if (notario.EndsWith("."))
                        notario = notario.Remove(notario.LastIndexOf("."));

                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "ante el notario ": carriage returns are removed and the start skips past "
                    // DON " or " DOÑA ". The name runs to the next comma or, without one, to an
                    // unaccented "el dia".
                    pText = pText.Replace("\r", "");
                    int posInicio = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "ante el notario".Length;
                    if (pText.IndexOf(" DON ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf(" DON ", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posInicio += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf(" DOÑA ", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posInicio += " DOÑA ".Length;
                    }
                    int posFin = pText.IndexOf(",", posInicio);
                    if (posFin == -1)
                        posFin = pText.IndexOf("el dia", posInicio);
                    notario = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = 0;
                    // Generic "DON " loop, in any case: each occurrence adds the text after it.
                    while (pText.IndexOf("DON ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("DON ", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "DON ".Length;
                        // The end is the next comma, else the next "el". An earlier period
                        // replaces it, otherwise an earlier " en " does, and a "con número" before
                        // the end cuts it again. Only cuts of positive length that are not already
                        // present are added.
                        int posFin = pText.IndexOf(",", posInicio);
                        if (posFin == -1)
                            posFin = pText.IndexOf("el", posInicio);
                        if (posFin == -1 || (pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < posFin))
                            posFin = pText.IndexOf(".", posInicio);
                        else if (posFin != -1 && pText.IndexOf(" en ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", posInicio, StringComparison.CurrentCultureIgnoreCase) < posFin)
                            posFin = pText.IndexOf(" en ", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (posFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < posFin)
                            posFin = pText.IndexOf("con número");
                        if (posFin > posInicio && !notario.Contains(pText.Substring(posInicio, posFin - posInicio)))
                            notario = notario + pText.Substring(posInicio, posFin - posInicio) + " , ";
                    }
                    // Removes the last " , " separator, three characters long.
                    notario = notario.Substring(0, notario.Length - 3);
                    // Keeps only the text before a " - ".
                    if (notario.IndexOf(" - ") != -1)
                    {
                        int posFin = notario.IndexOf(" - ");
                        notario = notario.Substring(0, posFin);
                    }
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = 0;
                    // "DOÑA" loop: like the DON loop, but the name ends at a comma, an earlier "
                    // en " or an earlier "con número".
                    while (pText.IndexOf("DOÑA", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("DOÑA", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "DOÑA".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        if (pText.IndexOf(" en ", posInicio) != -1 && pText.IndexOf(" en ", posInicio) < posFin)
                            posFin = pText.IndexOf(" en ", posInicio);
                        if (pText.IndexOf("con número") != -1 && (posFin == -1 || (posFin != -1 && pText.IndexOf("con número") < posFin)))
                            posFin = pText.IndexOf("con número");
                        if (!notario.Contains(pText.Substring(posInicio, posFin - posInicio)))
                            notario = notario + pText.Substring(posInicio, posFin - posInicio) + " , ";
                    }
                    notario = notario.Substring(0, notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    int posInicio = 0;
                    while (pText.IndexOf("autorizada por ", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("autorizada por ", posInicio);
                        posInicio += "autorizada por ".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        notario = pText.Substring(posInicio, posFin - posInicio);
                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posFin++;
                            int posFin2 = pText.IndexOf(",", posFin);
                            notario = pText.Substring(posFin, posFin2 - posFin);
                        }
                    }
                    if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        int posFin = notario.IndexOf(" en ", posInicio);
                        notario = notario.Substring(posInicio, posFin - posInicio);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = 0;
                    while (pText.IndexOf("Notario ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("Notario ", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "Notario ".Length;
                        if (pText.Substring(posInicio, 2) != "de")
                        {
                            int posFin = pText.IndexOf(",", posInicio);
                            if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posInicio) != -1 && posFin > pText.IndexOf(".", posInicio)))
                                posFin = pText.IndexOf(".", posInicio);
                            if (notario.IndexOf(pText.Substring(posInicio, posFin - posInicio)) == -1)
                                notario = notario + pText.Substring(posInicio, posFin - posInicio) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", posInicio) != -1)
                            {
                                posInicio = pText.IndexOf(",", posInicio);
                                posInicio += ",".Length;
                                int posFin = pText.IndexOf(",", posInicio);
                                if (posFin != -1)
                                    notario = notario + pText.Substring(posInicio, posFin - posInicio) + " , ";
                            }
                        }
                    }
                }
                notario = notario.Replace("\r", "");
                if (notario.EndsWith(" , "))
                    notario = notario.Substring(0, notario.LastIndexOf(" , "));
                if (notario.EndsWith(","))
                    notario = notario.Substring(0, notario.LastIndexOf(","));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que obtiene el o los títulos sobre los que se hace válida la titularidad de la finca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de titularidad</param>
        /// <returns>Título que lo valida o mensaje de error</returns>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";
            try
            {
                if (Regex.IsMatch(pText.Replace("\n", " "), @"Adquirida por (\w+(\s*|\-|\,|\.|\. )){1,7}, (mediante|en)", RegexOptions.IgnoreCase))
                {
                    MatchCollection mc = Regex.Matches(pText.Replace("\n", " "), @"Adquirida por (\w+(\s*|\-|\,|\.|\. )){1,7}, (mediante|en)", RegexOptions.IgnoreCase);
                    foreach (Match m in mc)
                    {
                        int posInicio = m.Value.IndexOf("por ", StringComparison.CurrentCultureIgnoreCase) + "por ".Length;
                        int posFin = m.Value.LastIndexOf(", ");
                        string nota = m.Value.Substring(posInicio, posFin - posInicio);
                        if (!titulo.Contains(nota))
                            titulo = titulo + nota + " , ";
                    }
                }
                else if (pText.IndexOf("título de") != -1)
                {
                    int posInicio = 0;
                    while (pText.IndexOf("título de", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("título de", posInicio);
                        posInicio += "título de".Length;
                        int posFin = pText.IndexOf(".", posInicio);
                        if ((posFin - posInicio) > 50)
                        {
                            posFin = pText.IndexOf(",", posInicio);
                        }
                        if ((!titulo.Contains(pText.Substring(posInicio, posFin - posInicio).Trim())))
                            titulo = titulo + pText.Substring(posInicio, posFin - posInicio).Trim() + " , ";
                    }
                }
                else
                {
                    for (int posTitulos = 0; posTitulos <= DefinicionTitulos.GetUpperBound(0); posTitulos++)
                    {
                        int posInicio = 0;
                        while (pText.IndexOf(DefinicionTitulos[posTitulos], posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posInicio = pText.IndexOf(DefinicionTitulos[posTitulos], posInicio, StringComparison.CurrentCultureIgnoreCase);
                            posInicio += DefinicionTitulos[posTitulos].Length;
                            if (!titulo.ToUpper().Contains(DefinicionTitulos[posTitulos].ToUpper()))
                                titulo = titulo + DefinicionTitulos[posTitulos].ToUpper() + " , ";
                        }
                    }
                }
                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                titulo = titulo.Replace("\r\n", " ");
                return titulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método que obtiene el folio al que pertenece el bloque de titularidades.
        /// </summary>
        /// <param name="pText">Texto de la nota simple.</param>
        /// <returns>Folio al que pertenece el bloque de titularidades o mensaje de error</returns>
        private string ObtenerFolio(string pText)
        {
            string libro = "";
            try
            {
                if (pText.IndexOf("FINCA Nº:", StringComparison.CurrentCultureIgnoreCase) == -1)
                    return "";
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.IndexOf("folio ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int posInicio = pText.IndexOf("folio ", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "folio ".Length;
                        int posFin = pText.IndexOf(" ", posInicio);
                        if (posFin > posInicio + 5)
                        {
                            posFin = pText.IndexOf(".", posInicio);
                            if (posFin > posInicio + 5)
                                posFin = pText.IndexOf(",", posInicio);
                        }
                        if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                            posFin = pText.IndexOf(".", posInicio);
                        if (posFin == -1)
                            libro = pText.Substring(posInicio);
                        else if (posFin <= posInicio + 5)
                            libro = pText.Substring(posInicio, posFin - posInicio);
                    }
                }
                libro = libro.Replace(",", "");
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método que obtiene del tomo al que hace referencia el folio de la titulación.
        /// </summary>
        /// <param name="pText">Texto de la nota simple.</param>
        /// <returns>Tomo al que hace referencia el folio de la titulación o mensaje de error</returns>
        private string ObtenerTomo(string pText)
        {
            string libro = "";
            try
            {
                if (pText.IndexOf("FINCA Nº:", StringComparison.CurrentCultureIgnoreCase) == -1)
                    return "";
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.IndexOf("tomo ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int posInicio = pText.IndexOf("tomo ", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "tomo ".Length;
                        int posFin = pText.IndexOf(" ", posInicio);
                        if (posFin > posInicio + 5)
                        {
                            posFin = pText.IndexOf(".", posInicio);
                            if (posFin > posInicio + 5)
                                posFin = pText.IndexOf(",", posInicio);
                        }
                        if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                            posFin = pText.IndexOf(".", posInicio);
                        if (posFin == -1)
                            libro = pText.Substring(posInicio);
                        else if (posFin <= posInicio + 5)
                            libro = pText.Substring(posInicio, posFin - posInicio);
                    }
                }
                libro = libro.Replace(",", "");
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método que obtiene del libro al que hace referencia el tomo y que hace referencia a la titulación.
        /// </summary>
        /// <param name="pText">Texto de la nota simple.</param>
        /// <returns>Libro al que hace referencia el tomo o mensaje de error</returns>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                if (pText.IndexOf("FINCA Nº:", StringComparison.CurrentCultureIgnoreCase) == -1)
                    return "";
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.IndexOf("libro ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int posInicio = pText.IndexOf("libro ", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "libro ".Length;
                        int posFin = pText.IndexOf(" ", posInicio);
                        if (posFin > posInicio + 5)
                        {
                            posFin = pText.IndexOf(".", posInicio);
                            if (posFin > posInicio + 5)
                                posFin = pText.IndexOf(",", posInicio);
                        }
                        if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                            posFin = pText.IndexOf(".", posInicio);
                        if (posFin == -1)
                            libro = pText.Substring(posInicio);
                        else if (posFin <= posInicio + 5)
                            libro = pText.Substring(posInicio, posFin - posInicio);
                    }
                }
                libro = libro.Replace(",", "");
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion Titularidad

        #region Cargas

        /// <summary>
        /// Método que devuelve todo el bloque de cargas
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de cargas</param>
        /// <returns>Bloque de cargas de la finca o DatoNoHallado</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string carg = DatoNoHallado;
            try
            {
                if (pText.IndexOf("CARGAS DE LA FINCA") != -1)
                {
                    int i = pText.IndexOf("CARGAS DE LA FINCA");
                    i += "CARGAS DE LA FINCA".Length;
                    int j = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO", i);
                    // The charges run from the heading up to the pending-entries heading. When
                    // that heading is missing, the error path returns DatoNoHallado.
                    carg = pText.Substring(i, j - i);
                }
                return carg.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return DatoNoHallado;
            }
        }

        /// <summary>
        /// Método que sirve para separar las cargas registrales en una lista con una carga por elemento.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                //La variable resultadoCargasSeparadas sirve para guardar las cargas separadas
                List<string> resultadoCargasSeparadas = new List<string>();
                List<string> listaBloquesCargasTmp = new List<string>();
                List<int> posiciones = new List<int>();

                #region separar bloques de cargas
                //Limpiamos el texto y separamos los bloques de cargas.
                string[] separador = new string[] { "-\n" };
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
                pText = pText.Replace(".-", ".");
                pText = Regex.Replace(pText, @"Por razón de la matriz \d+ Subf: (\w+(\s*|\-)){1,}: ", "");
                pText = Regex.Replace(pText, @"Por razón de la matriz \d+: ", "");
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");
                // Each "POR PROCEDENCIA DE LA FINCA" heading is removed up to the end of its
                // "Fecha de Documento" line, or of its own line, and one more line when the next
                // line starts with "y"; or to the end of the text when no line break is left. The
                // loop runs until no heading is left.
                while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                {
                    int pos = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                    int fin = pText.IndexOf("Fecha de Documento", pos);
                    if (fin != -1)
                        fin = pText.IndexOf("\n", fin);
                    else
                        fin = pText.IndexOf("\n", pos);
                    if (fin != -1 && fin == pText.IndexOf("\ny", pos))
                        fin = pText.IndexOf("\n", pText.IndexOf("\ny", pos) + ("\ny".Length));
                    if (fin == -1)
                        fin = pText.Length;
                    pText = pText.Replace(pText.Substring(pos, fin - pos), string.Empty);
                }

                listaBloquesCargasTmp = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();

                #endregion separar bloques de cargas

                if (listaBloquesCargasTmp.Count > 1) //Tenemos varias cargas
                {
                    foreach (string item in listaBloquesCargasTmp)
                    {
                        string carga = item;
                        posiciones = new List<int>(); //Cada vuelta se inicializa la variable
                        bool inicio = false;
                        int posInicio = 0;
                        for (int posTitulos = 0; posTitulos <= DefinicionTitulos.GetUpperBound(0); posTitulos++)
                        {
                            posInicio = 0;
                            bool siguien = true;
                            while (siguien)
                            {
                                if (carga.IndexOf("\n" + DefinicionTitulos[posTitulos] + " ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    if (carga.IndexOf(DefinicionTitulos[posTitulos] + "\n", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posInicio = carga.IndexOf(DefinicionTitulos[posTitulos] + "\n", posInicio, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[posTitulos] + "\n").Length;
                                    else
                                        posInicio = carga.IndexOf("\n" + DefinicionTitulos[posTitulos], posInicio, StringComparison.CurrentCultureIgnoreCase);
                                }
                                else if (carga.IndexOf(DefinicionTitulos[posTitulos] + ",", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    posInicio = carga.IndexOf(DefinicionTitulos[posTitulos] + ",", posInicio, StringComparison.CurrentCultureIgnoreCase);
                                else
                                    posInicio = carga.IndexOf("\n " + DefinicionTitulos[posTitulos], posInicio, StringComparison.CurrentCultureIgnoreCase);

                                if (posInicio != -1)
                                {
                                    posiciones.Add(posInicio);
                                    inicio = true;
                                    posInicio++;
                                }
                                else
                                    siguien = false;
                            }
                        }
                        if (inicio == false)
                            resultadoCargasSeparadas.Add(carga);
                        else
                        {
                            posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();

                            //Contar posiciones
                            if (posiciones.Count == 1) //Si solo tiene un título se mete entero
                                resultadoCargasSeparadas.Add(carga);
                            else if (posiciones.Count == 2 && posiciones[1] - posiciones[0] < 50) //Si solo tiene dos títulos y están muy pegados lo meto entero
                                resultadoCargasSeparadas.Add(carga);
                            else//Meter en Array Resultado cada carga separada
                            {
                                for (posInicio = 0; posInicio <= (posiciones.Count - 1); posInicio++)
                                {
                                    int ini = posiciones[posInicio];
                                    int fin;
                                    if (posInicio < (posiciones.Count - 1))
                                    {
                                        fin = posiciones[posInicio + 1];
                                    }
                                    else
                                    {
                                        fin = carga.Length;
                                    }
                                    resultadoCargasSeparadas.Add(carga.Substring(ini, fin - ini));
                                }
                            }
                        }
                    }
                }
                else
                {
                    listaBloquesCargasTmp = pText.Split(new char[] { '\n' }).ToList(); //Quitamos la división de los bloques de cargas debido a que me está dando problemas con un excedente en otra
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();
                    string carga_ = string.Empty;

                    bool sonTitulos = DefinicionTitulos.ToList().Cast<string>().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                    if (sonTitulos)
                    {
                        foreach (string item in listaBloquesCargasTmp)
                        {
                            string tmp = item;
                            tmp = tmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                            if (tmp.EndsWith(".")) tmp = tmp.Substring(0, tmp.Length - 1);
                            List<string> listaTmp =
                                DefinicionTitulos.Cast<string>().ToList()
                                                .Where(titulo => titulo.ToUpper() == tmp.ToUpper()).ToList()
                                                .Select(titulo_ => titulo_.ToUpper()).ToList();
                            if (listaTmp.Count == 0)
                            {
                                carga_ = carga_ + " " + item;
                            }
                            else
                            {
                                if (carga_ != string.Empty)
                                    resultadoCargasSeparadas.Add(carga_);
                                carga_ = item;
                            }
                        }
                        resultadoCargasSeparadas.Add(carga_);
                    }
                    else
                    {
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            string[] delimitador2 = { "- Carga de procedencia por" };
                            string[] textoSeparado = pText.Split(delimitador2, StringSplitOptions.RemoveEmptyEntries);
                            listaBloquesCargasTmp = textoSeparado.ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList()
                                                                        .Where(carga => carga != "-\n").ToList()
                                                                        .Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                            foreach (string item in listaBloquesCargasTmp)
                            {
                                string carga = item;
                                posiciones = new List<int>(); //Cada vuelta se inicializa la variable
                                bool inicio = false;
                                int posInicio = 0;
                                for (int posTitulos = 0; posTitulos <= DefinicionTitulos.GetUpperBound(0); posTitulos++)
                                {
                                    posInicio = 0;
                                    bool siguien = true;
                                    while (siguien)
                                    {
                                        if (carga.IndexOf("\n" + DefinicionTitulos[posTitulos] + " ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posInicio = carga.IndexOf("\n" + DefinicionTitulos[posTitulos], posInicio, StringComparison.CurrentCultureIgnoreCase);
                                        else if (carga.IndexOf("\n " + DefinicionTitulos[posTitulos] + " ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posInicio = carga.IndexOf("\n " + DefinicionTitulos[posTitulos], posInicio, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            posInicio = 0;
                                        if (posInicio != -1 && posInicio != 0)
                                        {
                                            posiciones.Add(posInicio);
                                            inicio = true;
                                            posInicio += 2;
                                        }
                                        else
                                            siguien = false;
                                    }
                                }
                                if (inicio == false)
                                    resultadoCargasSeparadas.Add(carga);
                                else
                                {
                                    posiciones.Add(0);
                                    posiciones = posiciones.Cast<int>().OrderBy(i => i).ToList();

                                    //Meter en Array Resultado cada carga separada
                                    for (posInicio = 0; posInicio <= (posiciones.Count - 1); posInicio++)
                                    {
                                        int ini = posiciones[posInicio];
                                        int fin = 0;
                                        if (posInicio < (posiciones.Count - 1))
                                            fin = posiciones[posInicio + 1];
                                        else
                                            fin = carga.Length;
                                        resultadoCargasSeparadas.Add(carga.Substring(ini, fin - ini));
                                    }
                                }
                            }
                        }
                        else
                        {
                            string[] delimitador2 = { ".\n", ",\n" };
                            string[] textoSeparado = pText.Split(delimitador2, StringSplitOptions.RemoveEmptyEntries);
                            listaBloquesCargasTmp = textoSeparado.ToList();
                            foreach (string item in listaBloquesCargasTmp)
                            {
                                bool sonTitulos_ = DefinicionTitulos.ToList().Cast<string>()
                                                                        .Where(titulo => item.Replace(":", " ").Trim().Contains(titulo.ToUpper()))
                                                                        .Select(titulo => titulo.ToUpper()).ToList().Count > 0;
                                string carga__ = item.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                if (sonTitulos_)
                                {
                                    string bloqueTmp = carga__.Replace(":", " ").Replace("Una ", "").Trim();
                                    posiciones = new List<int>(); //Cada vuelta se inicializa la variable
                                    int posInicio = 0;
                                    foreach (var tit in DefinicionTitulos.Cast<string>().ToList())
                                    {
                                        posInicio = 0;
                                        bool siguien = true;
                                        while (siguien)
                                        {
                                            if (bloqueTmp.IndexOf("\n" + tit.ToUpper(), posInicio) != -1 && (bloqueTmp.IndexOf("DE LA\n", posInicio) == -1 ||
                                               (bloqueTmp.IndexOf("DE LA\n", posInicio) != -1 && bloqueTmp.IndexOf("DE LA\n", posInicio) + "DE LA".Length != bloqueTmp.IndexOf("\n" + tit.ToUpper(), posInicio))))
                                            {
                                                posInicio = bloqueTmp.IndexOf("\n" + tit.ToUpper(), posInicio);
                                                posiciones.Add(PosicionEnOriginal(carga__, posInicio));
                                                posInicio++;
                                            }
                                            else
                                                siguien = false;
                                        }
                                    }
                                    if (posiciones.Count < 1)
                                    {
                                        string tmpCarga = carga__;
                                        if (tmpCarga.Split(' ').Length > 1)
                                        {
                                            if (tmpCarga.Split(' ')[0] == tmpCarga.Split(' ')[1] + ":")
                                            {
                                                carga__ = carga__.Substring(tmpCarga.Split(' ')[0].Length);
                                            }
                                            else if (carga__.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && carga__.IndexOf("TERMINOS:") != -1 && carga__.IndexOf("MODIFICACION DE LA HIPOTECA") < carga__.IndexOf("TERMINOS:"))
                                            {
                                                string apartado2 = carga__.Substring(carga__.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                carga__ = carga__.Remove(carga__.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                resultadoCargasSeparadas.Add(carga__);
                                                carga__ = apartado2;
                                            }
                                            else if (resultadoCargasSeparadas.Count > 0 && (carga__.StartsWith("-CONSTITUIDA") || carga__.StartsWith("Constituida")))
                                            {
                                                int pos = resultadoCargasSeparadas.Count - 1;
                                                resultadoCargasSeparadas[pos] = resultadoCargasSeparadas[pos] + " " + carga__;
                                                carga__ = string.Empty;
                                            }
                                            else if (resultadoCargasSeparadas.Count > 0 && carga__.StartsWith("La mercantil"))
                                            {
                                                int pos = resultadoCargasSeparadas.Count - 1;
                                                resultadoCargasSeparadas[pos] = resultadoCargasSeparadas[pos] + " " + carga__;
                                                carga__ = string.Empty;
                                            }
                                        }
                                        resultadoCargasSeparadas.Add(carga__);
                                    }
                                    else
                                    {
                                        if (!posiciones.Contains(0)) posiciones.Add(0);
                                        posiciones = posiciones.Cast<int>()
                                                                .GroupBy(i => new cg<int>(i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                        //Meter en Array Resultado cada carga separada
                                        for (posInicio = 0; posInicio <= (posiciones.Count - 1); posInicio++)
                                        {
                                            int ini = posiciones[posInicio];
                                            int fin = 0;
                                            if (posInicio < (posiciones.Count - 1))
                                                fin = posiciones[posInicio + 1];
                                            else
                                                fin = carga__.Length;
                                            // Spans holding "QUE PROCEDÍA DE LA FINCA Nº:",
                                            // "ASIENTO:" or "TOMO:" are skipped, and a span
                                            // starting with "Constituida" is joined to the
                                            // previous charge, when there is one.
                                            if (carga__.Substring(ini, fin - ini).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && carga__.Substring(ini, fin - ini).IndexOf("ASIENTO:") == -1 && carga__.Substring(ini, fin - ini).IndexOf("TOMO:") == -1)
                                                if (resultadoCargasSeparadas.Count > 0 && carga__.Substring(ini, fin - ini).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    resultadoCargasSeparadas[resultadoCargasSeparadas.Count - 1] = resultadoCargasSeparadas[resultadoCargasSeparadas.Count - 1] + " " + carga__.Substring(ini, fin - ini);
                                                else
                                                    resultadoCargasSeparadas.Add(carga__.Substring(ini, fin - ini));
                                        }
                                    }
                                }
                                else
                                {
                                    //Añadimos el resto de la info de la carga a la fecha de formalización
                                    if (resultadoCargasSeparadas.Count == 0)
                                        resultadoCargasSeparadas.Add(carga__);
                                    else
                                    {
                                        if (carga__.StartsWith("Al margen de la inscripción"))
                                            resultadoCargasSeparadas.Add(carga__);
                                        else if (carga__.IndexOf("Esta finca queda afecta") != -1)
                                            resultadoCargasSeparadas.Add(carga__.Substring(carga__.IndexOf("Esta finca queda afecta")));
                                        else
                                            resultadoCargasSeparadas[resultadoCargasSeparadas.Count - 1] = resultadoCargasSeparadas[resultadoCargasSeparadas.Count - 1] + "\n" + carga__;
                                    }
                                }
                            }
                        }
                    }
                }
                List<string> respuesta = new List<string>();

                for (int x = 0; x < resultadoCargasSeparadas.Count(); x++)
                {
                    string carga = resultadoCargasSeparadas[x].Trim();
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int indice = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(indice);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = resultadoCargasSeparadas[x].Substring(0, resultadoCargasSeparadas[x].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")") && resultadoCargasSeparadas[x].LastIndexOf(".") != -1)
                        carga = resultadoCargasSeparadas[x].Substring(0, resultadoCargasSeparadas[x].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                    {
                        // These continue the previous charge; with none yet, the piece is kept
                        // on its own. The same holds for the joins below.
                        if (respuesta.Count > 0)
                        {
                            int pos = respuesta.Count - 1;
                            respuesta[pos] = respuesta[pos] + carga;
                            carga = string.Empty;
                        }
                    }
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
                        if (carga.Split(new string[] { "DISTRIBUCION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                        if (carga.Split(new string[] { "MODIFICACION HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    else if (carga.Contains("- HIPOTECA."))
                        if (carga.Split(new string[] { "HIPOTECA" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    else if (carga.Contains("SERVIDUMBRE:"))
                        if (carga.Split(new string[] { "SERVIDUMBRE" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    else if (carga.Contains("AFECCION:"))
                        if (carga.Split(new string[] { "AFECCION:" }, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        if (respuesta.Count > 0)
                        {
                            int pos = respuesta.Count - 1;
                            respuesta[pos] = respuesta[pos] + carga;
                            carga = string.Empty;
                        }
                    }
                    else if (carga.StartsWith("- FORMALIZADO"))
                    {
                        if (respuesta.Count > 0)
                        {
                            int pos = respuesta.Count - 1;
                            respuesta[pos] = respuesta[pos] + carga;
                            carga = string.Empty;
                        }
                    }
                    else if (carga.StartsWith("SOCIEDAD LIMITADA,"))
                    {
                        if (respuesta.Count > 0)
                        {
                            int pos = respuesta.Count - 1;
                            respuesta[pos] = respuesta[pos] + carga;
                            carga = string.Empty;
                        }
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        if (carga.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        if (carga.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        if (carga.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else
                    {
                        if (carga.Split(' ').Count() <= 1)
                            carga = string.Empty;
                    }
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (respuesta.LastOrDefault() != null) respuesta[respuesta.Count - 1] = respuesta[respuesta.Count - 1] + " " + carga; //Metemos en la carga anterior
                        carga = string.Empty;
                    }
                    else
                    {
                        if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                        {
                            if (respuesta.LastOrDefault() != null) respuesta[respuesta.Count - 1] = respuesta[respuesta.Count - 1] + " " + carga; //Metemos en la carga anterior
                            carga = string.Empty;
                        }
                        else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                        {
                            if (respuesta.LastOrDefault() != null) respuesta[respuesta.Count - 1] = respuesta[respuesta.Count - 1] + " " + carga; //Metemos en la carga anterior
                            carga = string.Empty;
                        }
                    }
                    if (respuesta.Count > 0 && respuesta[respuesta.Count - 1].EndsWith(" esta"))
                    {
                        respuesta[respuesta.Count - 1] = respuesta[respuesta.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (respuesta.Count > 0 && respuesta[respuesta.Count - 1].EndsWith("sujeta a la"))
                    {
                        respuesta[respuesta.Count - 1] = respuesta[respuesta.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (respuesta.Count > 0 && respuesta[respuesta.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        respuesta[respuesta.Count - 1] = respuesta[respuesta.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");
                    if (carga.Length > 0) respuesta.Add(carga);
                }
                return respuesta;
            }
            catch (Exception)
            {
                // Any failure returns the whole block as one charge, so a block that could not
                // be split is not taken for a note with no charges.
                return new List<string>() { pText };
            }
        }

        /// <summary>
        /// Método que obtiene el boolean si la carga es de tipo hipoteca.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Boolean en el caso de ser o no hipoteca</returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool hip = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                hip = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                hip = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                hip = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                hip = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                hip = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                hip = true;
            return hip;
        }

        /// <summary>
        /// Método que sirve para obtener un resumen del título del que proviene la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Título del que proviene la carga o mensaje de error</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int posInicio = pText.IndexOf("-");
                    posInicio += "-".Length;
                    int posFin = pText.IndexOf(".", posInicio);
                    if (posFin == -1 || (posFin - posInicio) > 50)
                        posFin = pText.IndexOf(",", posInicio);
                    if (posFin == -1 || (posFin - posInicio) > 50)
                        posFin = pText.IndexOf("\n", posInicio);
                    if (posFin != -1)
                    {
                        titulo = pText.Substring(posInicio, posFin - posInicio);
                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        posInicio = 0;
                        posFin = pText.IndexOf(",", posInicio);
                        if (posFin != -1)
                            titulo = pText.Substring(posInicio, posFin - posInicio);
                        else
                            titulo = DatoNoHallado;
                    }
                }
                else
                {
                    for (int posTitulos = 0; posTitulos <= DefinicionTitulos.GetUpperBound(0); posTitulos++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[posTitulos], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[posTitulos], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = DefinicionTitulos[posTitulos].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[posTitulos], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (titulo == string.Empty)
                                titulo = DefinicionTitulos[posTitulos].ToUpper();
                            else
                            {
                                int posNuevo = pText.IndexOf(DefinicionTitulos[posTitulos], StringComparison.CurrentCultureIgnoreCase);
                                int posAntiguo = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
                                if (posNuevo != -1 && posAntiguo != -1 && posNuevo < posAntiguo)
                                    titulo = DefinicionTitulos[posTitulos].ToUpper();
                            }
                        }
                    }
                    //Que busque en las primeras x letras (ej 15)
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        titulo = "AFECCION";
                }
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Método que sirve para obtener el/la notario/a que ha participado en la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <param name="pNotarioTitularidad">Notario del bloque de la titularidad</param>
        /// <returns>El notario/a que participa en la carga o mensaje de error</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");

                if (Regex.IsMatch(pText, @"(ante |por )(su |el |el\/la )Notario(|\/a|\/a,)( de (\w+(\s*|\-|\.|\. )){1,5},) (Don |Doña )(\w+(\s*|\-|\,|\.)){1,5} ", RegexOptions.IgnoreCase))
                {
                    Match m = Regex.Match(pText, @"(ante |por )(su |el |el\/la )Notario(|\/a|\/a,)( de (\w+(\s*|\-|\.|\. )){1,5},) (Don |Doña )(\w+(\s*|\-|\,|\.)){1,5} ", RegexOptions.IgnoreCase);
                    int posInicio = m.Value.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase);
                    if (posInicio != -1)
                        posInicio += "Don ".Length;
                    else
                    {
                        posInicio = m.Value.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "Doña ".Length;
                    }
                    notario = m.Value.Substring(posInicio);
                }
                else if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Notario don ".Length;
                    int posFin = pText.IndexOf(",", posInicio);
                    if (posFin == -1)
                        posFin = pText.IndexOf(".", posInicio);
                    if (pText.IndexOf(" de ", posInicio) < posFin)
                        posFin = pText.IndexOf(" de ", posInicio);
                    notario = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "don ".Length;
                    int posFin = pText.IndexOf(",", posInicio);
                    if (posFin == -1 || (posFin - posInicio) > LongitudMaximaNotario)
                        posFin = pText.IndexOf(".", posInicio);
                    if (posFin == -1 || (pText.IndexOf("- INSCRIPCIÓN") != -1 && posFin > pText.IndexOf("- INSCRIPCIÓN")))
                        posFin = pText.IndexOf("- INSCRIPCIÓN", posInicio);
                    if (posFin == -1 && pText.Length > LongitudMaximaNotario)
                        posFin = LongitudMaximaNotario;
                    notario = pText.Substring(posInicio, posFin - posInicio);
                    if (notario.Length > LongitudMaximaNotario)
                    {
                        posInicio = notario.LastIndexOf(" el ");
                        notario = notario.Substring(0, posInicio);
                    }
                    if ((pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1) && pText.IndexOf("mandatario verbal") != -1)
                        notario = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "doña ".Length;
                    int posFin = pText.IndexOf(",", posInicio);
                    if (posFin == -1)
                        posFin = pText.IndexOf(".", posInicio);
                    notario = pText.Substring(posInicio, posFin - posInicio);
                    if (notario.Contains(" de las"))
                        notario = notario.Replace(" de las", "");
                    if ((posFin - posInicio) > LongitudMaximaNotario)
                    {
                        string[] tmp = notario.Split(' ');
                        notario = string.Format("{0} {1} {2}", tmp[0], tmp[1], tmp[2]);
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "notario de".Length;
                    int posPunto = pText.IndexOf(".", posInicio);
                    int posComa = pText.IndexOf(",", posInicio);
                    if (posComa == -1 || (posPunto < posComa && posPunto != -1))
                        notario = pText.Substring(posInicio, posPunto - posInicio).Trim();
                    else
                    {
                        notario = pText.Substring(posInicio, posComa - posInicio).Trim();
                        if (notario.Length <= 20)
                        {
                            posComa = posComa + 1;
                            int posFin = pText.IndexOf(",", posComa);
                            if (posFin == -1)
                                posFin = pText.IndexOf(".", posComa);
                            notario = pText.Substring(posComa, posFin - posComa).Trim();
                        }
                    }
                    notario = notario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (notario.Length > LongitudMaximaNotario)
                    {
                        if (notario.IndexOf("y") != -1)
                            notario = notario.Substring(0, notario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    int posInicio = pText.IndexOf("autorizada por ");
                    posInicio += "autorizada por ".Length;
                    int posFin = pText.IndexOf(",", posInicio);
                    notario = pText.Substring(posInicio, posFin - posInicio);
                    if (notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posFin = posFin + 1;
                        int posFin2 = pText.IndexOf(",", posFin);
                        if (posFin2 != -1)
                            notario = pText.Substring(posFin, posFin2 - posFin);
                        else
                            notario = notario.Substring(notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = notario.IndexOf("el Notario ");
                        posInicio += "el Notario ".Length;
                        posFin = 0;
                        if (notario.IndexOf(" de ") != -1)
                            posFin = notario.IndexOf(" de ");
                        notario = notario.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("el/la notario", posInicio, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        posFin = pText.IndexOf(",", posInicio);
                        notario = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    int posInicio = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("por", posInicio);
                        posInicio += "por".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        if (posFin == -1 && pText.IndexOf("el día ", posInicio) != -1)
                            posFin = pText.IndexOf("el día ", posInicio);
                        if (pText.IndexOf("Notario", posInicio, posFin - posInicio, StringComparison.CurrentCultureIgnoreCase) > posInicio)
                        {
                            posInicio = pText.IndexOf("Notario", posInicio, posFin - posInicio, StringComparison.CurrentCultureIgnoreCase);
                            posInicio += "Notario".Length;
                        }
                        notario = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText.IndexOf(",", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf(",", posInicio) + 1;
                        if (pText.IndexOf(",", posInicio) != -1)
                        {
                            int posFin = pText.IndexOf(",", posInicio);
                            notario = pText.Substring(posInicio, posFin - posInicio).Trim();
                        }
                    }
                }
                else//Abreviación de la palabra notario
                {
                    if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int posInicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "notario ".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        int posFin2 = pText.IndexOf(".", posInicio);
                        if (posFin != -1 && posFin < posFin2)
                            notario = pText.Substring(posInicio, posFin - posInicio);
                        else
                            notario = pText.Substring(posInicio, posFin2 - posInicio);
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int posInicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "notario,".Length;
                        string[] titulos = pText.Substring(posInicio).Trim().Split(' ');
                        notario = string.Format("{0} {1} {2}", titulos[0], titulos[1], titulos[2]);
                    }
                    else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int posInicio = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "notari".Length;
                        string[] titulos = pText.Substring(posInicio).Trim().Split(' ');
                        foreach (string tit in titulos)
                            if (tit == tit.ToUpper())
                                notario = notario + " " + tit;
                            else
                                break;
                    }
                    else
                    {
                        //Obtenemos si en el texto contiene el nombre de alguna persona que se haya encontrado con anterioridad
                        string[] delimitador2 = { " , " };
                        List<string> listaNotarios = pNotarioTitularidad.Split(delimitador2, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string item in listaNotarios)
                            if (pText.Replace("\n", " ").IndexOf(item) != -1)
                                notario = item;
                    }
                }
                if (notario.Contains("el día"))
                    notario = notario.Substring(0, notario.IndexOf("el día"));
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método que sirve para obtener el capital de la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Capital de la carga o mensaje de error</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                int posInicio, posFin;
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Principal: ".Length;
                    posFin = pText.IndexOf("\n", posInicio);
                    capital = pText.Substring(posInicio, posFin - posInicio);
                    if (capital.Contains(";"))
                        capital = capital.Substring(0, capital.IndexOf(";"));
                }
                else if (pText.IndexOf("RESPONSABILIDAD:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("RESPONSABILIDAD: ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "RESPONSABILIDAD: ".Length;
                    posFin = pText.IndexOf("EUROS", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    posFin += "EUROS".Length;
                    capital = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    posInicio += "préstamo de ".Length;
                    posFin = pText.IndexOf("EUROS", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1)
                    {
                        if (pText.IndexOf("CENTIMOS", posFin) != -1 && pText.IndexOf("CENTIMOS", posFin) - posInicio < LongitudMaximaImporte)
                        {
                            posFin = pText.IndexOf("CENTIMOS", posFin);
                            posFin += "CENTIMOS".Length;
                        }
                        else
                            posFin += "EUROS".Length;
                    }
                    else
                    {
                        posFin = pText.ToUpper().IndexOf("PESETAS", posInicio);
                        posFin += "PESETAS".Length;
                    }
                    capital = pText.Substring(posInicio, posFin - posInicio);
                    if (capital.Contains("la cantidad de"))
                        capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("cantidad de");
                    posFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (posInicio == -1 || posInicio > posFin)
                    {
                        posInicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (posInicio == -1 || posInicio > posFin)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            posInicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (posInicio == -1)
                            {
                                posInicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (posInicio != -1)
                                    posInicio += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += "reclamación de".Length;
                                    if (posInicio != -1 && pText.IndexOf("un total de", posInicio) != -1)
                                        posInicio = pText.IndexOf("un total de", posInicio) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > posInicio)
                                        posInicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posInicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    posInicio += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", posInicio, posFin - posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posInicio = pText.IndexOf("esta finca ", posInicio, posFin - posInicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                posInicio += "responder de".Length;
                        }
                        else
                            posInicio += "quantitat de".Length;
                        if (posInicio != -1)
                            capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (posInicio != -1 && posInicio < posFin)
                    {
                        posInicio += "cantidad de".Length;
                        capital = pText.Substring(posInicio, posFin - posInicio);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    posInicio = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "un principal de ".Length;
                    posFin = 0;
                    if (pText.IndexOf("euros", posInicio) != -1)
                    {
                        posFin = pText.IndexOf("euros", posInicio);
                        posFin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", posInicio) != -1)
                        posFin = pText.IndexOf(",", posInicio);
                    capital = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    posInicio = pText.IndexOf("hipotecada por");
                    posInicio += "hipotecada por".Length;
                    posFin = pText.IndexOf("de capital");
                    capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    posInicio = pText.IndexOf("crédito de");
                    posFin = pText.IndexOf("de capital");
                    if (posInicio != -1)
                        posInicio += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            posInicio = pText.IndexOf("garantía de");
                            posInicio += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", posInicio, posFin - posInicio) != -1)
                                posInicio = pText.IndexOf("la cantidad de ", posInicio, posFin - posInicio) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            posInicio = pText.IndexOf("garantia de");
                            posInicio += "garantia de".Length;
                        }
                    }
                    if (posInicio != -1)
                        capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    posFin = pText.IndexOf("en concepto de límite del crédito");
                    posInicio = pText.IndexOf("hasta un máximo de");
                    if (posInicio != -1 && posInicio < posFin)
                    {
                        posInicio += "hasta un máximo de".Length;
                        capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    //Ajustamos retorno de carro
                    pText = pText.Replace("\n", " ");
                    posInicio = pText.IndexOf("Capital:");
                    posInicio += "Capital:".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    if (pText.IndexOf("Intereses:", posInicio) != -1 && posFin != -1 && posFin > pText.IndexOf("Intereses:", posInicio))
                        posFin = pText.IndexOf("Intereses:", posInicio);
                    if (posInicio < posFin) capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                    if (capital.IndexOf("Es de ") == 0) capital = capital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    posInicio = pText.IndexOf("precio aplazado de");
                    posInicio += "precio aplazado de".Length;
                    posFin = pText.IndexOf("euros", posInicio);
                    if (posFin != -1)
                        posFin += "euros".Length;
                    if (posInicio < posFin) capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    posInicio = pText.IndexOf("principal :");
                    posInicio += "principal :".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    if (posInicio < posFin) capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    posInicio = pText.IndexOf("Cantidad afecta:");
                    posInicio += "Cantidad afecta:".Length;
                    posFin = pText.IndexOf("euros", posInicio);
                    posFin = pText.IndexOf("euros", posInicio) + "euros".Length;
                    if (posInicio < posFin) capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    posInicio = pText.IndexOf("deuda por la suma de");
                    posInicio += "deuda por la suma de".Length;
                    posFin = pText.IndexOf("por principal", posInicio);
                    posFin = pText.IndexOf("por principal", posInicio);
                    if (posInicio < posFin)
                        capital = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                if (capital.Length > LongitudMaximaImporte)
                {
                    string[] tmp = capital.Split(' ');
                    string tmp2 = string.Empty;
                    for (int i = tmp.Length - 1; i >= 0; i--)
                        if (tmp[i] == tmp[i].ToUpper()) tmp2 = string.Format("{0} {1}", tmp[i], tmp2); else break;
                    capital = tmp2.Trim();

                }
                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Método que sirve para obtener los intereses de demora o gastos producidos por impago de la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Las costas o gastos de la carga o mensaje de error</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";
            try
            {
                string pText_SC = pText.Replace("\n", " ");
                int posInicio, posFin;
                {
                    if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                    {
                        pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                        posInicio = pText.IndexOf("Costas / Gastos: ");
                        posInicio += "Costas / Gastos: ".Length;
                        if (pText.IndexOf("Prestac. Accesorias:") != -1 && posInicio == pText.IndexOf("Prestac. Accesorias:"))
                            posInicio = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                        posFin = pText.IndexOf("\n", posInicio);
                        costas = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("Intereses y Costas:") != -1)
                    {
                        posInicio = pText.IndexOf("Intereses y Costas:");
                        posInicio += "Intereses y Costas:".Length;
                        posFin = pText.IndexOf("\n", posInicio);
                        costas = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText_SC.IndexOf("costas y gastos: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText_SC.IndexOf("costas y gastos: ", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "costas y gastos: ".Length;
                        posFin = pText_SC.ToUpper().IndexOf("EUROS", posInicio);
                        if (posFin != -1)
                            posFin += "EUROS".Length;
                        else
                        {
                            posFin = pText_SC.ToUpper().IndexOf("PESETAS", posInicio);
                            posFin += "PESETAS".Length;
                        }
                        costas = pText_SC.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText_SC.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posFin = pText_SC.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                        if (pText_SC.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                            posFin = pText_SC.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                        posInicio = pText_SC.Substring(0, posFin).LastIndexOf("intereses de demora");
                        if (posInicio != -1 && posInicio < posFin)
                        {
                            posInicio += "intereses de demora".Length;
                            costas = pText_SC.Substring(posInicio, posFin - posInicio);
                            if (costas.Contains("la cantidad de"))
                                costas = costas.Substring(costas.IndexOf("la cantidad de") + "la cantidad de".Length);
                            else if (costas.Contains("y de"))
                                costas = costas.Substring(costas.IndexOf("y de") + "y de".Length);
                            else if (costas.Contains("y,"))
                                costas = costas.Substring(costas.IndexOf("y,") + "y,".Length).Trim();
                            else if (costas.Contains("que ascienden a"))
                            {
                                costas = costas.Substring(costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                                if (costas.IndexOf(",") != -1)
                                    costas = costas.Substring(costas.IndexOf(",") + ",".Length);
                            }

                            costas = costas.Replace(",", "").Trim();
                            costas = costas.Replace(" por ciento", "%");

                            if (costas.StartsWith("y")) costas = costas.Substring(1);
                        }
                        else if (pText_SC.IndexOf("intereses ordinarios") != -1)
                        {
                            posInicio = pText_SC.IndexOf("intereses ordinarios");
                            posInicio = "intereses ordinarios".Length + posInicio;
                            if (pText_SC.IndexOf(";", posInicio) != -1 && pText_SC.IndexOf(";", posInicio) + 1 < posFin) posInicio = pText_SC.IndexOf(";", posInicio) + 1;
                            costas = pText_SC.Substring(posInicio, posFin - posInicio);
                        }
                        else
                        {
                            if (pText_SC.Substring(0, posFin).LastIndexOf(", y") != -1)
                            {
                                posInicio = pText_SC.Substring(0, posFin).LastIndexOf(", y");
                                posInicio += ", y".Length;
                            }
                            else if (pText_SC.Substring(0, posFin).LastIndexOf("la cantidad de") != -1)
                            {
                                posInicio = pText_SC.Substring(0, posFin).LastIndexOf("la cantidad de");
                                posInicio += "la cantidad de".Length;
                            }
                            else if (pText_SC.Substring(0, posFin).LastIndexOf("anual ") != -1 && pText_SC.Substring(0, posFin).LastIndexOf(";") > pText_SC.Substring(0, posFin).LastIndexOf("anual "))
                            {
                                posInicio = pText_SC.Substring(0, posFin).LastIndexOf(";");
                                posInicio += ";".Length;
                            }
                            else if (pText_SC.Substring(0, posFin).LastIndexOf("anual ") != -1)
                            {
                                posInicio = pText_SC.Substring(0, posFin).LastIndexOf("anual ");
                                posInicio += "anual ".Length;
                            }
                            else if (pText_SC.Substring(0, posFin).LastIndexOf(" y de ") != -1)
                            {
                                posInicio = pText_SC.Substring(0, posFin).LastIndexOf(" y de ");
                                posInicio += " y de ".Length;
                            }
                            else if (pText_SC.Substring(0, posFin).LastIndexOf(" y ") != -1)
                            {
                                posInicio = pText_SC.Substring(0, posFin).LastIndexOf(" y ");
                                posInicio += " y ".Length;
                            }
                            else if (pText_SC.Substring(0, posFin).LastIndexOf("; ") != -1)
                            {
                                posInicio = pText_SC.Substring(0, posFin).LastIndexOf("; ");
                                posInicio += "; ".Length;
                            }
                            costas = pText_SC.Substring(posInicio, posFin - posInicio).Trim();
                            if (costas.EndsWith(",")) costas = costas.Remove(costas.LastIndexOf(","));
                            if (costas.IndexOf(" que") != -1) costas = costas.Remove(costas.LastIndexOf(" que"));
                        }
                    }
                    else if (pText_SC.IndexOf("para costas") != -1)
                    {
                        posFin = pText_SC.IndexOf("para costas");
                        posInicio = pText_SC.Substring(0, posFin).LastIndexOf("intereses de demora");
                        if (posInicio == -1)
                        {
                            posInicio = pText_SC.Substring(0, posFin).LastIndexOf("de ");
                            if (posInicio != -1 && posInicio < posFin)
                                posInicio += "de ".Length;
                        }
                        else
                        {
                            posInicio += "intereses de demora".Length;
                            if (posInicio < pText_SC.IndexOf("la cantidad de", posInicio))
                            {
                                posInicio = pText_SC.IndexOf("la cantidad de", posInicio);
                                posInicio += "la cantidad de".Length;
                            }
                            else if (posInicio < pText_SC.IndexOf("y de", posInicio))
                            {
                                posInicio = pText_SC.IndexOf("y de", posInicio);
                                posInicio += "y de".Length;
                            }
                        }

                        if (posInicio < posFin)
                        {
                            costas = pText_SC.Substring(posInicio, posFin - posInicio).Replace(",", "").Trim();
                            if (costas.StartsWith("y")) costas = costas.Substring(1);
                        }
                    }
                    else if (pText_SC.IndexOf("de costas y gastos") != -1)
                    {
                        posFin = pText_SC.IndexOf("de costas y gastos");
                        posInicio = pText_SC.Substring(0, posFin).LastIndexOf("de ");
                        if (posInicio != -1 && posInicio < posFin)
                        {
                            posInicio += "de ".Length;
                            if (pText_SC.IndexOf(";", posInicio, posFin - posInicio) != -1) posInicio = pText_SC.IndexOf(";", posInicio, posFin - posInicio) + 1;
                            costas = pText_SC.Substring(posInicio, posFin - posInicio);
                            if (costas.Contains("EUROS")) costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                        }
                    }
                    else if (pText_SC.IndexOf("per a costes") != -1)
                    {
                        posFin = pText_SC.IndexOf("per a costes");
                        posInicio = pText_SC.Substring(0, posFin).LastIndexOf("de ");
                        if (posInicio != -1 && posInicio < posFin)
                        {
                            posInicio += "de ".Length;
                            costas = pText_SC.Substring(posInicio, posFin - posInicio);
                        }
                    }
                    else if (pText_SC.IndexOf("costas y gastos judiciales") != -1)
                    {
                        posInicio = pText_SC.IndexOf("costas y gastos judiciales");
                        posInicio += "costas y gastos judiciales".Length;
                        posFin = pText_SC.IndexOf("euros", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        posFin += "euros".Length;
                        costas = pText_SC.Substring(posInicio, posFin - posInicio);
                        costas = costas.Replace("de ", "");
                    }
                    else if (pText.IndexOf("Costas:") != -1)
                    {
                        //Ajustamos retorno de carro
                        pText = pText.Replace("\n", " ");
                        posInicio = pText.IndexOf("Costas:");
                        posInicio += "Costas:".Length;
                        posFin = pText.IndexOf(".", posInicio);
                        if (pText.IndexOf("Plazo", posInicio) != -1 && posFin != -1 && posFin > pText.IndexOf("Plazo", posInicio))
                            posFin = pText.IndexOf("Plazo", posInicio);
                        if (posInicio < posFin)
                            costas = pText.Substring(posInicio, posFin - posInicio).Trim();
                        if (costas.IndexOf("Son ") == 0) costas = costas.Remove(0, "Son ".Length);
                    }
                    else if (pText_SC.IndexOf("por intereses y costas") != -1)
                    {
                        //Que busque el interés
                        pText_SC = pText_SC.Substring(0, pText_SC.IndexOf("por intereses y costas"));
                        posInicio = pText_SC.LastIndexOf("y") + 1;
                        costas = pText_SC.Substring(posInicio);
                    }
                    else if (pText.IndexOf("\ncostas :") != -1)
                    {
                        //Adapta la información para que aparezca también cuando el abogado no ha rellenado el formulario con la puntuación correcta
                        posInicio = pText.IndexOf("\ncostas :");
                        posInicio = "\ncostas :".Length + posInicio;
                        posFin = pText.IndexOf(".", posInicio);
                        costas = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                    {
                        pText = pText.Replace("\n", " ").Trim();
                        posInicio = pText.IndexOf("de costas por");
                        posInicio = "de costas por".Length + posInicio;
                        posFin = 0;
                        if (pText.IndexOf("€", posInicio) != -1)
                            posFin = pText.IndexOf("€", posInicio) + 1;
                        else if (pText.IndexOf("euros", posInicio) != -1)
                        {
                            posFin = pText.IndexOf("euros", posInicio);
                            posFin += "euros".Length;
                        }
                        costas = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                    {
                        pText_SC = pText_SC.Replace("por\ncostas judiciales", "por costas judiciales");
                        posFin = pText_SC.IndexOf("por costas judiciales");
                        posInicio = pText_SC.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                        if (pText_SC.IndexOf(";", posFin) != -1 && posFin + "por costas judiciales".Length == pText_SC.IndexOf(";", posFin))
                        {
                            posInicio = pText_SC.IndexOf("por costas judiciales", posFin);
                            posFin = pText_SC.Substring(0, posInicio).LastIndexOf(";");
                        }
                        costas = pText_SC.Substring(posFin, posInicio - posFin);
                        costas = costas.Replace("de ", "");
                        costas = costas.Replace(";", "");
                    }
                }
                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Método que sirve para obtener la entidad a la que hace referencia la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Entidad financiera de la carga o mensaje de error</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string banc = "";
            try
            {
                //Ajustamos retorno de carro
                pText = pText.Replace("\n", " ");

                // The first of BANCO, GARRILIX or CAJA found sets the start, and the name runs to the
                // next comma.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int posInicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (posInicio == -1)
                        posInicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (posInicio == -1)
                        posInicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    int posFin = pText.IndexOf(",", posInicio);
                    banc = pText.Substring(posInicio, posFin - posInicio);
                    if (banc.Length > LongitudMaximaDescripcionBanco)
                    {
                        posFin = pText.IndexOf("\n", posInicio);
                        if (posFin != -1)
                            banc = pText.Substring(posInicio, posFin - posInicio);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            banc = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    banc = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    banc = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    int posInicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    int posFin = pText.IndexOf(",", posInicio);
                    banc = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    banc = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    //AGENCIA ESTATAL DE ADMINISTRACIÓN TRIBUTARIA
                    int posInicio = pText.IndexOf("AGENCIA");
                    int posFin = pText.IndexOf(",", posInicio);
                    banc = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    int posInicio = pText.IndexOf("a favor de la entidad");
                    posInicio += "a favor de la entidad".Length;
                    int posFin = pText.IndexOf(",", posInicio);
                    banc = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("BANK") != -1)
                {
                    int posFin = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
                    posFin += "BANK".Length;
                    int posInicio = pText.IndexOf("a favor de ");
                    if (posInicio != -1)
                        posInicio += "a favor de ".Length;
                    banc = pText.Substring(posInicio, posFin - posInicio);
                }
                string[] nombres = banc.Split(' ');
                if (nombres.Length > 6)
                {
                    banc = string.Empty;
                    for (int i = 0; i < nombres.Length; i++)
                        if (nombres[i] == nombres[i].ToUpper()) banc = banc + " " + nombres[i]; else break;
                }
                banc = banc.Replace("\n", " ");
                if (banc.EndsWith(";"))
                    banc = banc.Remove(banc.LastIndexOf(";"));
                return banc.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Método que devuelve la fecha de la escritura de la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Fecha en formato de texto de la escritura de la carga o mensaje de error</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fechaEscritura = "";
            try
            {
                int posInicio = pText.LastIndexOf("escritura");
                if (posInicio == pText.LastIndexOf("escritura hasta")) posInicio = pText.IndexOf("escritura");
                if (posInicio == -1 && pText.IndexOf("escriptura") != -1) posInicio = pText.IndexOf("escriptura");
                else if (posInicio == -1 && pText.IndexOf("- FORMALIZADA") != -1) posInicio = pText.IndexOf("- FORMALIZADA");
                else if (posInicio == -1 && pText.IndexOf("-FORMALIZADA") != -1) posInicio = pText.IndexOf("-FORMALIZADA");
                if (posInicio != -1)
                {
                    bool siguen = true;
                    int posCambio = -1;
                    if (pText.IndexOf("día", posInicio) != -1)
                        posCambio = pText.IndexOf("día", posInicio);
                    else if (pText.IndexOf("dia", posInicio) != -1)
                        posCambio = pText.IndexOf("dia", posInicio);
                    if (posCambio == -1 || posCambio - posInicio > 100)
                        siguen = false;
                    else
                        posInicio = posCambio;
                    if (siguen)
                    {
                        posInicio += "día ".Length;
                        int posFin = pText.IndexOf(".", posInicio);
                        string tmp = pText.Substring(posInicio, posFin - posInicio);
                        if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= posFin + 1)
                                posFin = pText.IndexOf(".", posFin + 1);
                        }
                        if (posFin == -1 || ((posFin > pText.IndexOf(",", posInicio) && pText.IndexOf(",", posInicio) != -1)))
                            posFin = pText.IndexOf(",", posInicio);
                        else if (posFin == -1 || (posFin > pText.IndexOf(" que", posInicio) && pText.IndexOf(" que", posInicio) != -1))
                            posFin = pText.IndexOf(" que", posInicio);
                        if (posFin != -1 && pText.IndexOf(" ante", posInicio) != -1 && pText.IndexOf(" ante", posInicio) < posFin)
                            posFin = pText.IndexOf(" ante", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("- FORMALIZADO/A en escritura/mandamiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("- FORMALIZADO/A en escritura/mandamiento", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "- FORMALIZADO/A en escritura/mandamiento".Length;
                        if (pText.IndexOf("otorgada/autorizado", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && posInicio == pText.IndexOf(" otorgada/autorizado", posInicio, StringComparison.CurrentCultureIgnoreCase))
                        {
                            posInicio = pText.IndexOf("otorgada/autorizado", posInicio, StringComparison.CurrentCultureIgnoreCase);
                            posInicio += "otorgada/autorizado".Length;
                        }
                        int posFin = pText.IndexOf(",", posInicio);
                        if (posFin == -1 && posFin == pText.IndexOf(".", posInicio))
                            posFin = pText.IndexOf(".", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (Regex.IsMatch(pText, @"INSCRIPCIÓN (\w|\d)ª de fecha", RegexOptions.IgnoreCase))
                    {
                        posInicio = pText.IndexOf("de fecha", Regex.Match(pText, @"INSCRIPCIÓN (\w|\d)ª de fecha", RegexOptions.IgnoreCase).Index, StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "de fecha".Length;
                        int posFin = pText.IndexOf(".", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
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

                        int posFin = pText.IndexOf(".", posInicio);
                        if (posFin > pText.IndexOf(",", posInicio))
                            posFin = pText.IndexOf(",", posInicio);
                        string tmp = pText.Substring(posInicio, posFin - posInicio);
                        if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= posFin + 1)
                                posFin = pText.IndexOf(".", posFin + 1);
                        }
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Trim();
                        if (!(Regex.IsMatch(fechaEscritura, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") ||
                            Regex.IsMatch(fechaEscritura, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") || Regex.IsMatch(fechaEscritura, @"[0-9]+/[0-9]+/[\d]")))
                            fechaEscritura = DatoNoHallado;
                        if (fechaEscritura.IndexOf("de ") != -1 && fechaEscritura.IndexOf("de ") < 2)
                            fechaEscritura = fechaEscritura.Substring(2);
                        if (fechaEscritura.IndexOf("- CONSTITUIDA") != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        posInicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        posInicio += "el día".Length;
                        int posFin = pText.IndexOf("\n", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        posInicio = pText.IndexOf("escritura autorizada el");
                        posInicio += "escritura autorizada el".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        if ((posFin - posInicio) > 100)
                            posFin = -1;
                        if (posFin == -1) posFin = pText.IndexOf("por el notario", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (posFin == -1) posFin = pText.IndexOf("por la notaria", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (posFin == -1) posFin = pText.IndexOf(".", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        posInicio = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", posInicio) != -1 && pText.IndexOf("fecha", posInicio) - posInicio < 100)
                        {
                            posInicio = pText.IndexOf("fecha", posInicio);
                            if (posInicio != -1)
                            {
                                posInicio += "fecha".Length;
                                int posFin = pText.IndexOf("que ha motivado", posInicio);
                                if (posFin != -1)
                                    fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", posInicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", posInicio) != -1 && pText.IndexOf("ante el Notario", posInicio) < pText.IndexOf(".", posInicio))
                                    {
                                        posFin = pText.IndexOf("ante el Notario", posInicio);
                                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", posInicio) != -1 && pText.IndexOf(",", posInicio) < pText.IndexOf(".", posInicio))
                                    {
                                        posFin = pText.IndexOf(",", posInicio);
                                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        posFin = pText.IndexOf(".", posInicio);
                                    fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", posInicio) != -1 && pText.IndexOf(", el", posInicio) - posInicio < 100)
                        {
                            posInicio = pText.IndexOf(", el", posInicio);
                            posInicio += ", el".Length;
                            int posFin = pText.IndexOf(",", posInicio);
                            fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        posInicio = pText.IndexOf("escritura otorgada el");
                        if (posInicio == -1)
                            posInicio = pText.IndexOf("escritura otorgada en");
                        posInicio += "escritura otorgada el".Length;
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", posInicio) != -1 && pText.IndexOf("el", posInicio) > posInicio && pText.IndexOf("el", posInicio) < pText.IndexOf(", ante", posInicio))
                                posInicio = pText.IndexOf("el", posInicio) + "el".Length;
                        }
                        int posFin = pText.IndexOf(",", posInicio);
                        if (posFin == -1) posFin = pText.IndexOf("por el notario", posInicio, StringComparison.CurrentCultureIgnoreCase);
                        if (posFin == -1) posFin = pText.IndexOf(".", posInicio);
                        if (posFin == -1 || (pText.IndexOf("de fecha ", posInicio) != -1 && posFin < pText.IndexOf("de fecha ", posInicio)))
                        {
                            posInicio = pText.IndexOf("de fecha ", posInicio) + "de fecha ".Length;
                            posFin = pText.IndexOf(",", posInicio);
                        }
                        if (posFin == -1 || (pText.IndexOf("ante ", posInicio, posFin - posInicio) != -1 && posFin > pText.IndexOf("ante ", posInicio, posFin - posInicio)))
                            posFin = pText.IndexOf("ante ", posInicio, posFin - posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                        fechaEscritura = fechaEscritura.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        posInicio = pText.IndexOf(" escritura de");
                        posInicio += " escritura de".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        posInicio = pText.IndexOf(" en escritura");
                        posInicio += " en escritura".Length;
                        if (pText.IndexOf(" de fecha", posInicio) != -1)
                            posInicio = pText.IndexOf(" de fecha", posInicio) + " de fecha".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("el ", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("el ", posInicio);
                        posInicio += "el ".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText.IndexOf("fecha", posInicio) != -1)
                    {
                        posInicio = pText.IndexOf("fecha", posInicio);
                        posInicio += "fecha".Length;
                        int posFin = pText.IndexOf(",", posInicio);
                        fechaEscritura = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                }
                if (fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return fechaEscritura.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Método que sirve para obtener la fecha de inscripción en el registro de la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Fecha de inscripción de la carga o mensaje de error</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fechaInscrip = "";
            try
            {
                int posInicio, posFin;
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = pText.IndexOf("Fecha:", posInicio, StringComparison.CurrentCultureIgnoreCase);
                    if (posInicio != -1)
                    {
                        posInicio += "Fecha:".Length;
                        posFin = pText.IndexOf("\n", posInicio);
                        if (posFin != -1)
                            fechaInscrip = pText.Substring(posInicio, posFin - posInicio);
                        else if (pText.IndexOf("Población", posInicio) != -1)
                            fechaInscrip = pText.Substring(posInicio, pText.IndexOf("Población", posInicio) - posInicio);
                        else
                            fechaInscrip = pText.Substring(posInicio);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1)
                {
                    posInicio = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1)
                            posInicio = pText.IndexOf("de fecha", posInicio) + "de fecha".Length;
                        else
                            posInicio = pText.IndexOf("de", posInicio) + "de".Length;
                    }
                    posFin = pText.IndexOf("\n", posInicio);
                    if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posInicio) < posFin))
                        posFin = pText.IndexOf(".", posInicio);
                    fechaInscrip = arreglarFecha(pText, posInicio, posFin);
                    if (fechaInscrip.EndsWith(".")) fechaInscrip = fechaInscrip.Substring(0, fechaInscrip.LastIndexOf("."));
                }
                else
                {
                    string tmp;
                    if (pText.IndexOf("- CONSTITUIDA") != -1)
                    {
                        posInicio = pText.IndexOf("- CONSTITUIDA");
                        if (pText.IndexOf("con la fecha ", posInicio) != -1)
                        {
                            posInicio = pText.IndexOf("con la fecha ", posInicio);
                            posInicio += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", posInicio) != -1)
                        {
                            posInicio = pText.IndexOf("con fecha ", posInicio);
                            posInicio += "con fecha ".Length;
                        }
                        else if (pText.IndexOf("otorgada el", posInicio) != -1)
                        {
                            posInicio = pText.IndexOf("otorgada el", posInicio);
                            posInicio += "otorgada el".Length;
                        }
                        posFin = pText.IndexOf(".", posInicio);
                        if (posFin == -1 || (posFin != -1 && pText.IndexOf(",", posInicio) != -1 && posFin > pText.IndexOf(",", posInicio)))
                            posFin = pText.IndexOf(",", posInicio);
                        tmp = pText.Substring(posInicio, posFin - posInicio);
                        if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= posFin + 1)
                                posFin = pText.IndexOf(".", posFin + 1);
                        }
                        fechaInscrip = pText.Substring(posInicio, posFin - posInicio).Trim();
                        //Quitar texto inicio
                        if (fechaInscrip.IndexOf("de ") != -1 && fechaInscrip.IndexOf("de ") < 3)
                        {
                            fechaInscrip = fechaInscrip.Substring(3);
                        }
                    }
                    else if (pText.IndexOf("Constituída") != -1)
                    {
                        posInicio = pText.IndexOf("Constituída");
                        if (pText.IndexOf("de fecha ", posInicio) != -1 || pText.IndexOf("de\nfecha ", posInicio) != -1)
                        {
                            if (pText.IndexOf("de fecha ", posInicio) != -1)
                                posInicio = pText.IndexOf("de fecha ", posInicio);
                            else
                                posInicio = pText.IndexOf("de\nfecha ", posInicio);
                            posInicio += "de fecha ".Length;
                        }

                        posFin = pText.IndexOf(".", posInicio);
                        if (posFin == -1 && pText.IndexOf("\n", posInicio) != -1)
                            posFin = pText.IndexOf("\n", posInicio);
                        if (pText.EndsWith("Constituída")) fechaInscrip = DatoNoHallado; else fechaInscrip = arreglarFecha(pText, posInicio, posFin);
                    }
                    else
                    {
                        posInicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (posInicio == -1)
                            posInicio = pText.IndexOf("inscripció");
                        if (posInicio != -1)
                        {
                            if (pText.IndexOf("fecha", posInicio) != -1)
                            {
                                posInicio = pText.IndexOf("fecha", posInicio);
                                posInicio += "fecha ".Length;
                                posFin = pText.IndexOf(".", posInicio);
                                if (posFin == -1 || (posFin > pText.IndexOf(",", posInicio) && pText.IndexOf(",", posInicio) != -1))
                                    posFin = pText.IndexOf(",", posInicio);
                                if (posFin != -1)
                                {
                                    tmp = pText.Substring(posInicio, posFin - posInicio);
                                    tmp = tmp.Replace("\n", " ");
                                    if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (pText.Length >= posFin + 1)
                                        {
                                            if (pText.IndexOf("\n", posFin) != -1)
                                                posFin = pText.IndexOf("\n", posFin);
                                            else if (pText.IndexOf(" Folio", posFin) != -1)
                                                posFin = pText.IndexOf(" Folio", posFin);
                                            else
                                                posFin = -1;
                                        }
                                        if (posFin > pText.IndexOf(",", posInicio) && pText.IndexOf(",", posInicio) != -1)
                                            posFin = pText.IndexOf(",", posInicio);
                                    }
                                }
                                if (posFin == -1)
                                    fechaInscrip = pText.Substring(posInicio);
                                else
                                    fechaInscrip = pText.Substring(posInicio, posFin - posInicio);
                                if (fechaInscrip.IndexOf("al folio") != -1) fechaInscrip = fechaInscrip.Substring(0, fechaInscrip.IndexOf("al folio"));
                                fechaInscrip = fechaInscrip.Replace("de fecha", "");
                                fechaInscrip = fechaInscrip.Replace(".", "");
                            }
                            else if (pText.IndexOf("de fecha ", 0, posInicio) != -1)
                            {
                                posInicio = pText.IndexOf("de fecha ", 0, posInicio);
                                posInicio += "de fecha ".Length;
                                posFin = pText.IndexOf(",", posInicio);
                                if (pText.IndexOf("motivada por", posInicio) != -1 && pText.IndexOf("motivada por", posInicio) < posFin)
                                    posFin = pText.IndexOf("motivada por", posInicio);
                                if (posFin == -1 && pText.IndexOf(".", posInicio) != -1)
                                    posFin = pText.IndexOf(".", posInicio);
                                fechaInscrip = arreglarFecha(pText, posInicio, posFin).Trim();
                            }
                            else if ((pText.IndexOf("día", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1) && (pText.IndexOf("día de hoy", posInicio) == -1 || pText.IndexOf("día de hoy", posInicio) != pText.IndexOf("día", posInicio, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                posInicio = pText.IndexOf("día", posInicio);
                                posInicio += "dia ".Length;
                                posFin = pText.IndexOf(".", posInicio);
                                if (posFin == -1 || (posFin > pText.IndexOf(",", posInicio) && pText.IndexOf(",", posInicio) != -1))
                                    posFin = pText.IndexOf(",", posInicio);
                                if (posFin == -1)
                                    posFin = pText.IndexOf("\n", posInicio);
                                if (posFin == -1)
                                    fechaInscrip = pText.Substring(posInicio);
                                else
                                    fechaInscrip = pText.Substring(posInicio, posFin - posInicio);
                            }
                            else if (pText.IndexOf("practicada el ", posInicio) != -1)
                            {
                                posInicio = pText.IndexOf("practicada el ", posInicio);
                                posInicio += "practicada el ".Length;
                                posFin = pText.IndexOf(",", posInicio);
                                if (posFin == -1 && pText.IndexOf(" en", posInicio) != -1)
                                    posFin = pText.IndexOf(" en", posInicio);
                                fechaInscrip = pText.Substring(posInicio, posFin - posInicio);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1)
                            {
                                pText = pText.Replace("\n", " ");
                                //Ahora buscamos la fecha de inscripción
                                posInicio = pText.IndexOf("suscrita en ");
                                posInicio += "suscrita en ".Length;
                                if (pText.IndexOf(" el ", posInicio) != -1)
                                    posInicio = pText.IndexOf(" el ", posInicio) + " el ".Length;
                                posFin = pText.IndexOf(".", posInicio);
                                fechaInscrip = arreglarFecha(pText, posInicio, posFin);
                            }
                            else
                            {
                                if (pText.LastIndexOf("fecha") != -1)
                                {
                                    int posInicio2 = pText.LastIndexOf("fecha");
                                    if (posInicio2 < posInicio)
                                    {
                                        posInicio2 += "fecha".Length;
                                        posFin = pText.IndexOf(",", posInicio2);
                                        if (posFin == -1)
                                            posFin = pText.IndexOf(".", posInicio2);
                                        tmp = pText.Substring(posInicio2, posFin - posInicio2);
                                        if (tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= posFin + 1)
                                                posFin = pText.IndexOf("\n", posFin);
                                        }
                                        fechaInscrip = pText.Substring(posInicio2, posFin - posInicio2);
                                        if (fechaInscrip.EndsWith(".")) fechaInscrip = fechaInscrip.Substring(0, fechaInscrip.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }
                fechaInscrip = fechaInscrip.Replace(".", "");
                return fechaInscrip.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Método que obtiene la fecha de vencimiento de la carga.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Fecha de vencimiento de la carga o mensaje de error</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fechaVenci = "";
            try
            {
                int posInicio, posFin;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Vencimiento: El día".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1)
                {
                    posInicio = pText.IndexOf("- VENCIMIENTO:");
                    posInicio += "- VENCIMIENTO:".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    fechaVenci = arreglarFecha(pText, posInicio, posFin).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "Vencimiento:".Length;
                    posFin = pText.IndexOf("\n", posInicio);
                    if (pText.IndexOf("-", posInicio) != -1 && (posFin == -1 || (posFin != -1 && posFin > pText.IndexOf("-", posInicio))))
                        posFin = pText.IndexOf("-", posInicio);
                    if (pText.IndexOf("PLAZO:", posInicio) != -1 && posFin > pText.IndexOf("PLAZO:", posInicio))
                        posFin = pText.IndexOf("PLAZO:", posInicio);
                    fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "vencimiento final el día".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    posInicio = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "fecha de vencimiento del".Length;
                    posFin = pText.IndexOf(",", posInicio);
                    if (posFin == -1 || (pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < posFin))
                    {
                        posFin = pText.IndexOf(".", posInicio);
                        if (posFin != -1)
                        {
                            string tmp = pText.Substring(posInicio, posFin - posInicio);
                            if (tmp.LastIndexOf(" ") != -1 && tmp.Substring(tmp.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (pText.Length >= posFin + 1)
                                    posFin = pText.IndexOf(".", posFin + 1);
                            }
                        }
                    }
                    fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                    fechaVenci = fechaVenci.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    posInicio += "vencimiento el".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    fechaVenci = arreglarFecha(pText, posInicio, posFin).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    posInicio = pText.IndexOf("PLAZO:");
                    posInicio += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1 && posInicio == pText.IndexOf(" Hasta el", posInicio, StringComparison.CurrentCultureIgnoreCase))
                        posInicio = pText.IndexOf(" Hasta el", posInicio, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    posFin = pText.IndexOf(".", posInicio);
                    if (pText.IndexOf(" el ", posInicio, StringComparison.CurrentCultureIgnoreCase) < posFin)
                        posInicio = pText.IndexOf(" el ", posInicio, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    fechaVenci = arreglarFecha(pText, posInicio, posFin);
                    fechaVenci = fechaVenci.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    posInicio = pText.IndexOf("termina el", posInicio);
                    if (posInicio != -1)
                    {
                        posInicio += "termina el".Length;
                        posFin = pText.IndexOf(",", posInicio);
                        fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        posInicio = pText.IndexOf("hasta el día");
                        posInicio += "hasta el día".Length;
                        posFin = pText.IndexOf(".", posInicio);
                        int posComa = pText.IndexOf(",", posInicio);
                        if (posFin != -1 && (posFin < posComa || posComa == -1))
                            fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                        else
                            fechaVenci = pText.Substring(posInicio, posComa - posInicio).Trim();
                        fechaVenci = arreglarFecha(pText, posInicio, posFin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        posInicio = pText.IndexOf("finaliza el día");
                        posInicio += "finaliza el día".Length;
                        posFin = pText.IndexOf(".", posInicio);
                        fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        posInicio = pText.IndexOf("exceder en ningún caso del día");
                        posInicio += "exceder en ningún caso del día".Length;
                        posFin = pText.IndexOf(",", posInicio);
                        fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posInicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int posInicio2 = pText.IndexOf("día", posInicio);
                    posFin = pText.IndexOf(",", posInicio);
                    int posPunto = pText.IndexOf(".", posInicio);
                    //El día puede estar muy lejano del vencimiento
                    if (posInicio2 != -1 && posInicio2 - posInicio < 100)
                    {
                        posInicio = posInicio2 + "día".Length;
                        if (posFin != -1 && posFin < posPunto)
                            fechaVenci = pText.Substring(posInicio, posFin - posInicio).Trim();
                        else if (posPunto != -1)
                            fechaVenci = pText.Substring(posInicio, posPunto - posInicio).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posInicio = pText.IndexOf("el ", posInicio, StringComparison.CurrentCultureIgnoreCase);
                            posInicio += "el ".Length;
                            posFin = pText.IndexOf(",", posInicio);
                            if (posFin != -1)
                                fechaVenci = pText.Substring(posInicio, posFin - posInicio);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                {
                    Match m = Regex.Match(pText, "hasta( |\n)el( |\n)día");
                    posInicio = pText.IndexOf(m.Value);
                    posInicio += m.Value.Length;
                    posFin = pText.IndexOf(";", posInicio);
                    if (posFin == -1 || (pText.IndexOf(".", posInicio) != -1 && pText.IndexOf(".", posInicio) < posFin))
                        posFin = pText.IndexOf(".", posInicio);
                    fechaVenci = pText.Substring(posInicio, posFin - posInicio);
                }
                if (fechaVenci == "vencimiento alnevexdo" || fechaVenci == "vencimiento del préstamo") fechaVenci = string.Empty;
                if (fechaVenci.Contains("MENSUALES")) fechaVenci = string.Empty;
                return fechaVenci.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Método que obtiene el número de inscripción de la carga en el libro del registro.
        /// </summary>
        /// <param name="pText">Texto de la nota simple en el bloque de las cargas</param>
        /// <returns>Número de la inscripción de la carga o mensaje de error</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string numInscrip = "";
                Match m3;
                if (Regex.IsMatch(pText, "inscripci(ó|o)n (\\d+|\\w)ª", RegexOptions.IgnoreCase))
                {
                    m3 = Regex.Match(pText, "inscripci(ó|o)n (\\d+|\\w)ª", RegexOptions.IgnoreCase);
                    numInscrip = m3.Value;
                }
                else if (Regex.IsMatch(pText, "inscripci(ó|o)n (\\d+|\\w)", RegexOptions.IgnoreCase))
                {
                    m3 = Regex.Match(pText, "inscripci(ó|o)n (\\d+|\\w)", RegexOptions.IgnoreCase);
                    numInscrip = m3.Value;
                }
                else if (Regex.IsMatch(pText, "inscripci(ó|o)n/anotaci(ó|o)n (\\d+|\\w)", RegexOptions.IgnoreCase))
                {
                    m3 = Regex.Match(pText, "inscripci(ó|o)n/anotaci(ó|o)n (\\d+|\\w)", RegexOptions.IgnoreCase);
                    numInscrip = m3.Value;
                }
                return numInscrip.ToUpper().Replace("/", "").Replace("INSCRIPCIÓN", "").Replace("ANOTACIÓN", "").Replace("INSCRIPCION", "").Replace("ANOTACION", "");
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
                string posible = pText.Substring(p1, p2 - p1);
                posible = posible.Replace("\n", " ");
                int i = -1;
                if (int.TryParse(posible.Split(' ').Last(), out i))
                {
                    if (posible.LastIndexOf(" ") != -1 && posible.Substring(posible.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        posible = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                return posible;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion Cargas

        #region Asientos pendientes

        /// <summary>
        /// Método que analiza si existen asientos pendientes en el Diario.
        /// </summary>
        /// <param name="pText">Texto de la nota simple.</param>
        /// <returns>String asientos pendientes diario o mensaje de error</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientosPendientes = "";
            try
            {
                int posInicio, posFin;
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1)
                {
                    posInicio = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    posInicio += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    posFin = pText.IndexOf(separadorA, posInicio);
                    asientosPendientes = pText.Substring(posInicio, posFin - posInicio);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    posInicio = pText.IndexOf("Asientos pendientes de despacho:");
                    posInicio += "Asientos pendientes de despacho:".Length;
                    posFin = pText.IndexOf("-\n", posInicio);
                    asientosPendientes = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    posInicio = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    posInicio += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    posFin = pText.IndexOf(".", posInicio) + 1;
                    asientosPendientes = pText.Substring(posInicio, posFin - posInicio).Replace("\n", " ");
                }
                else
                {
                    if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        asientosPendientes = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        posInicio = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        posFin = pText.IndexOf(".", posInicio);
                        asientosPendientes = pText.Substring(posInicio, posFin - posInicio);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        posInicio = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        posInicio += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        if (pText.IndexOf("SIN PENDES", posInicio) != -1)
                            asientosPendientes = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", posInicio) != -1)
                            asientosPendientes = pText.Substring(posInicio, pText.IndexOf("ADVERTENCIA:", posInicio) - posInicio);
                        else if (pText.IndexOf("\n_____________________________________________\n", posInicio) != -1)
                            asientosPendientes = pText.Substring(posInicio, pText.IndexOf("\n_____________________________________________\n", posInicio) - posInicio);
                        else if (pText.IndexOf("AVISO:", posInicio) != -1)
                            asientosPendientes = pText.Substring(posInicio, pText.IndexOf("AVISO:", posInicio) - posInicio);
                        else if (pText.IndexOf("Orihuela, a", posInicio) != -1)
                            asientosPendientes = pText.Substring(posInicio, pText.IndexOf("Orihuela, a", posInicio) - posInicio);
                        if (asientosPendientes.Trim().Length == 0)
                            asientosPendientes = SinAsientosPendientes;
                    }
                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posInicio = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        posInicio += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                        if (pText.IndexOf("NO EXISTEN\n", posInicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posFin = pText.IndexOf("\n", posInicio);
                            asientosPendientes = pText.Substring(posInicio, posFin - posInicio);
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            asientosPendientes = SinAsientosPendientes;
                    }
                }
                if (asientosPendientes.Length == 0) asientosPendientes = DatoNoHallado;
                return asientosPendientes.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion Asientos pendientes

        #endregion Private Methods


    }
}
