using System;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJValencia3 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the note in place and returns the same instance. The steps depend on each other:
        /// charges use the titular notary found by ExtraerTitularidades, so that must run first.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // pNota.Titularidad is set by ExtraerTitularidades just above. Moving this call
            // earlier would read an unset value.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }

        #region Métodos Privados

        /// <summary>
        /// The owners block runs from the "TITULARES" heading to the charges heading. Empty if
        /// either is missing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            var bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloque;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloque);
            pNota.Titularidad.Fecha = ObtenerFecha(bloque);
            pNota.Titularidad.Notario = ObtenerNotario(bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloque);
            pNota.Titularidad.Folio = ObtenerFolio(bloque);
            // Folio, tomo and libro are searched in the owners block first. When the result is
            // empty or DatoNoHallado, the whole text is searched instead.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Address, share coefficient, IDUFIR and cadastral reference are looked up in the
        /// description first, and in the full text only when that gives an empty string. Error
        /// strings are not empty, so they do not trigger the fallback.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoCompleto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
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
        /// Removes the two sub-headings before comparing, so a block reduced to a "no charges"
        /// sentence is matched exactly.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new System.Collections.Generic.List<Cargas>();
            // ObtenerBloqueCargas returns an empty string, not DatoNoHallado, when the heading is
            // missing. This branch is reached only if the block text itself equals DatoNoHallado.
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
            }
            else
            {
                // A free-of-charges or "no charges" block leaves the list empty. The not-found
                // case above adds one placeholder instead.
                if (bloqueCargas == FincaLibreCargas || bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())
                {
                }
                else
                {
                    System.Collections.Generic.List<string> listaCargas = SepararBloqueCargas(bloqueCargas);
                    foreach (string cargaTexto in listaCargas)
                    {
                        pNota.Cargas.Add(new Cargas()
                        {
                            Hipoteca = CargaEsHipoteca(cargaTexto),
                            Titulo = ObtenerTituloCarga(cargaTexto),
                            Notario = ObtenerNotarioCarga(cargaTexto, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(cargaTexto),
                            FechaEscritura = ObtenerFechaEscrituraCarga(cargaTexto),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(cargaTexto),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(cargaTexto),
                            Descripcion = cargaTexto.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(cargaTexto),
                            Costas = ObtenerCostasCarga(cargaTexto),
                            NumeroInscripcion = ObtenerNumInscripcion(cargaTexto)
                        }); ;
                    }
                }
            }
        }

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Tries "Finca Nº ", "Nº:", "Finca:" and "Finca :" in that order. Any index error becomes
        /// a fixed error string instead of an exception.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string stResult = "";
            try
            {
                int iIndice, iIndiceFin;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    iIndice = pText.IndexOf("Finca Nº ");
                    iIndice += "Finca Nº ".Length;
                    iIndiceFin = pText.IndexOf(" ", iIndice);
                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                }
                else
                {
                    if (pText.IndexOf("Nº:") != -1)
                    {
                        iIndice = pText.IndexOf("Nº:");
                        iIndice += "Nº:".Length;
                        iIndiceFin = pText.IndexOf("\n", iIndice);
                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                        // Values longer than 6 characters are cut at IDUFIR, section text, a
                        // period or a newline. Values ending in "BIS" are left whole, so suffixes
                        // such as "123 BIS" survive.
                        if (stResult.Length > 6 && !stResult.EndsWith("BIS"))
                        {
                            if (stResult.IndexOf("IDUFIR") != -1) stResult = stResult.Substring(0, stResult.IndexOf("IDUFIR"));
                            else if (stResult.IndexOf("de la sección") != -1) stResult = stResult.Substring(0, stResult.IndexOf("de la sección"));
                            else if (stResult.IndexOf(".") != -1) stResult = stResult.Substring(0, stResult.IndexOf("."));
                            else if (stResult.IndexOf("\n") != -1) stResult = stResult.Substring(0, stResult.IndexOf("\n"));
                        }
                        // Anything still longer than 15 characters keeps only its first word.
                        if (stResult.Length > LongitudMaximaNumFinca)
                        {
                            iIndiceFin = stResult.IndexOf(" ");
                            if (iIndiceFin != -1) stResult = stResult.Substring(0, iIndiceFin);
                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Finca:") != -1)
                        {
                            // The existence test uses "Finca:" but the offset uses "Finca: " with
                            // a space. When the next word is not numeric, the number runs to the
                            // line end, and 0 means no line end was found.
                            iIndice = pText.IndexOf("Finca: ");
                            iIndice += "Finca: ".Length;
                            iIndiceFin = pText.IndexOf(" ", iIndice);
                            if (long.TryParse(pText.Substring(iIndice, iIndiceFin - iIndice), out _) == false)
                            {
                                iIndiceFin = 0;
                                if (pText.IndexOf("\n", iIndice) != -1)
                                {
                                    iIndiceFin = pText.IndexOf("\n", iIndice);
                                }
                            }

                            if (iIndiceFin != 0)
                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                        }
                        else
                        {
                            if (pText.IndexOf("Finca :") != -1)
                            {
                                iIndice = pText.IndexOf("Finca :");
                                iIndice += "Finca :".Length;
                                iIndiceFin = pText.IndexOf("\n", iIndice);
                                // The value stops at " de" when that appears on the same line, as
                                // in "Finca : 1234 de …".
                                if (iIndiceFin != -1 && pText.IndexOf(" de", iIndice, iIndiceFin - iIndice) != -1) iIndiceFin = pText.IndexOf(" de", iIndice, iIndiceFin - iIndice);
                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                            }
                        }
                    }
                }
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Tries roughly twenty address cues in fixed priority order. The first cue present in the
        /// text wins, even when a later cue would give a better address. The result is cut before
        /// "\nSUPERFICIE" and its line breaks are flattened. pText is either the description or,
        /// when that gives nothing, the full text.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string stResult = "";
            try
            {
                int iIndice, iIndiceFin;
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndice = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    // The length without the trailing space is added, so the result starts with
                    // that space and is trimmed later.
                    iIndice += "Vía Pública:".Length;
                    iIndiceFin = pText.IndexOf("\n", iIndice);
                    // Without a line break, the street runs up to "Referencia Catastral:", or to
                    // "Situación:" when that comes first.
                    if (iIndiceFin == -1 && pText.IndexOf("Referencia Catastral:", iIndice) != -1)
                    {
                        iIndiceFin = pText.IndexOf("Referencia Catastral:", iIndice);
                        if (pText.IndexOf("Situación:", iIndice) != -1 && iIndiceFin > pText.IndexOf("Situación:", iIndice)) iIndiceFin = pText.IndexOf("Situación:", iIndice);
                    }
                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                }
                else
                {
                    if (pText.IndexOf("Lindante:") != -1)
                    {
                        iIndice = pText.IndexOf("Lindante:");
                        iIndice += "Lindante:".Length;
                        iIndiceFin = pText.IndexOf(".", iIndice);
                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                    }
                    else
                    {
                        // Address cut from the first "calle" or "Avenida" after "sector" to the
                        // end of the house number. With "números … y …" the end is the comma after
                        // the "y". With "número" it is the next comma.
                        if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            iIndice = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                            iIndiceFin = pText.IndexOf(",", iIndice);
                            var intPeriod = pText.IndexOf(".", iIndice);

                            if (pText.IndexOf("calle", iIndice, StringComparison.CurrentCultureIgnoreCase) != -1)
                                iIndice = pText.IndexOf("calle", iIndice, StringComparison.CurrentCultureIgnoreCase);
                            else if (pText.IndexOf("Avenida", iIndice, StringComparison.CurrentCultureIgnoreCase) != -1)
                                iIndice = pText.IndexOf("Avenida", iIndice, StringComparison.CurrentCultureIgnoreCase);

                            if (pText.IndexOf(" números", iIndice) != -1)
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(" números", iIndice) + " números".Length) != -1)
                                {
                                    iIndiceFin = pText.IndexOf("y", pText.IndexOf(" números", iIndice) + " números".Length);
                                    if (pText.IndexOf(",", iIndiceFin) != -1)
                                        iIndiceFin = pText.IndexOf(",", iIndiceFin);
                                }
                            }
                            else
                            {
                                if (pText.IndexOf(" número", iIndice) != -1)
                                {
                                    iIndiceFin = pText.IndexOf(",", pText.IndexOf(" número", iIndice) + " número".Length);
                                }
                            }
                            // A period before the computed end wins.
                            if (intPeriod < iIndiceFin && intPeriod != -1) stResult = pText.Substring(iIndice, intPeriod - iIndice);
                            else if (iIndiceFin != -1) stResult = pText.Substring(iIndice, iIndiceFin - iIndice);

                            if (stResult.IndexOf("SUPERFICIE") != -1) stResult = stResult.Substring(0, stResult.IndexOf("SUPERFICIE"));
                            stResult = stResult.Replace("\r\n", " ");
                        }
                        else
                        {
                            if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                iIndice = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                                iIndice += "identificada como".Length;
                                iIndiceFin = pText.IndexOf(".-", iIndice);
                                if (iIndiceFin != -1) stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                            }
                            else
                            {
                                // "Vivienda situada" is used only if no "planta" comes before it,
                                // so a storey description is not read as the address.
                                if (pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                    (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                                     (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                      pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) >
                                      pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase))))
                                {
                                    iIndice = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                                    iIndice += "Vivienda situada ".Length;
                                    iIndiceFin = pText.IndexOf(".-", iIndice);
                                    if (iIndiceFin == -1 && pText.IndexOf(".", iIndice) != -1)
                                        iIndiceFin = pText.IndexOf(".", iIndice);
                                    if (iIndiceFin != -1 && pText.IndexOf("Tiene una superficie ", iIndice) != -1 && iIndiceFin > pText.IndexOf("Tiene una superficie ", iIndice))
                                        iIndiceFin = pText.IndexOf("Tiene una superficie ", iIndice);
                                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                }
                                else
                                {
                                    if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("situada en la planta") == -1)
                                    {
                                        iIndice = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                                        iIndice += "Situada en ".Length;
                                        iIndiceFin = pText.IndexOf(".", iIndice);
                                        // "AV." is an abbreviation, so its period does not end the
                                        // address. The text then runs to " una superficie".
                                        if (pText.IndexOf("AV.", iIndice) != -1 && pText.IndexOf("AV.", iIndice) + "AV".Length == iIndiceFin)
                                            iIndiceFin = -1;
                                        if (iIndiceFin == -1 || (iIndiceFin != -1 && pText.IndexOf(" una superficie", iIndice) != -1 && iIndiceFin > pText.IndexOf(" una superficie", iIndice)))
                                            iIndiceFin = pText.IndexOf(" una superficie", iIndice);
                                        if (pText.IndexOf("Avenida", iIndice, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            iIndice = pText.IndexOf("Avenida", iIndice, StringComparison.CurrentCultureIgnoreCase);
                                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Replace("\r\n", " ");
                                        // Removes every " y" and " con" substring, not only whole
                                        // words.
                                        stResult = stResult.Replace(" y", "");
                                        stResult = stResult.Replace(" con", "");
                                        if (stResult.EndsWith(",")) stResult = stResult.Remove(stResult.LastIndexOf(","));
                                    }
                                    else
                                    {
                                        // "señalada con" is skipped for parking spaces and when a
                                        // "planta" comes first.
                                        if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                            pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                                             (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1 ||
                                              pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))
                                        {
                                            iIndice = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                                            iIndice += "señalada con ".Length;
                                            iIndiceFin = pText.IndexOf(".-", iIndice);
                                            if (iIndiceFin == -1 || (iIndiceFin != -1 && pText.IndexOf(".", iIndice) != -1 && pText.IndexOf(".", iIndice) < iIndiceFin))
                                                iIndiceFin = pText.IndexOf(".", iIndice);
                                            if (iIndiceFin != -1)
                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                iIndice = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                                                // For URBANA layouts the address starts after the
                                                // first period on the heading line, or after the
                                                // next period when there is no line break at all. It
                                                // ends at the horizontal-property number.
                                                if ((pText.IndexOf(".", iIndice) != -1 && pText.IndexOf(".", iIndice) < pText.IndexOf("\n", iIndice)) || pText.IndexOf("\n", iIndice) == -1)
                                                    iIndice = pText.IndexOf(".", iIndice) + 1;
                                                iIndiceFin = pText.IndexOf("Número de Propiedad Horizontal:", iIndice, StringComparison.CurrentCultureIgnoreCase);
                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                            }
                                            else
                                            {
                                                // The three words may be split by a space, CRLF or
                                                // LF. The text runs from the match to the next
                                                // period.
                                                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Forma( |" + "\r\n" + @"|" + "\n" + @")parte( |" + "\r\n" + @"|" + "\n" + @")del( |" + "\r\n" + @"|" + "\n" + @")edificio"))
                                                {
                                                    var match = System.Text.RegularExpressions.Regex.Match(pText, @"Forma( |" + "\r\n" + @"|" + "\n" + @")parte( |" + "\r\n" + @"|" + "\n" + @")del( |" + "\r\n" + @"|" + "\n" + @")edificio");
                                                    stResult = pText.Substring(match.Index, pText.IndexOf(".",match.Index)-match.Index);
                                                }
                                                else
                                                {
                                                    // Storey layout: street-type words are checked in
                                                    // order (calle, carretera, polígono, avinguda,
                                                    // avenida, RONDA, PLAZA). Each gives a start and a
                                                    // comma/period end. An address before the storey
                                                    // moves the start back to the street word.
                                                    if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        iIndice = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                                                        iIndiceFin = -1;
                                                        var intTerm2 = -1;
                                                        var indice_calle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                                                        if (indice_calle != -1 && (indice_calle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) ||
                                                            pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                                                        {
                                                            indice_calle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                                                            iIndiceFin = pText.IndexOf(",", indice_calle);
                                                            intTerm2 = pText.IndexOf(".", indice_calle);
                                                            // When the first comma is the ", números" separator,
                                                            // the end moves past "y <n>" to the following comma.
                                                            // With ", número" it moves to the comma after the
                                                            // number.
                                                            if (pText.IndexOf(", números", indice_calle) != -1 && iIndiceFin == pText.IndexOf(", números", indice_calle))
                                                            {
                                                                if (pText.IndexOf(" y ", pText.IndexOf(", números", indice_calle) + ", números".Length) != -1)
                                                                {
                                                                    iIndiceFin = pText.IndexOf("y", pText.IndexOf(", números", indice_calle) + ", números".Length);
                                                                    if (pText.IndexOf(",", iIndiceFin) != -1)
                                                                        iIndiceFin = pText.IndexOf(",", iIndiceFin);
                                                                }
                                                            }
                                                            if (pText.IndexOf(", número", indice_calle) != -1 && iIndiceFin == pText.IndexOf(", número", indice_calle)) iIndiceFin = pText.IndexOf(",", pText.IndexOf(", número", indice_calle) + ", número".Length);
                                                        }
                                                        else
                                                        {
                                                            indice_calle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                                                            if (indice_calle != -1 && (indice_calle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) ||
                                                                                       pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                                                            {
                                                                indice_calle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                                                                iIndiceFin = pText.IndexOf(",", indice_calle);
                                                                intTerm2 = pText.IndexOf(".", indice_calle);
                                                            }
                                                            else
                                                            {
                                                                indice_calle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                                                if (indice_calle != -1)
                                                                {
                                                                    iIndiceFin = pText.IndexOf(",", indice_calle);
                                                                    intTerm2 = pText.IndexOf(".", indice_calle);
                                                                }
                                                                else
                                                                {
                                                                    indice_calle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                                                    // "avinguda" counts only when it comes after the
                                                                    // storey word.
                                                                    if (indice_calle > iIndice && indice_calle != -1)
                                                                    {
                                                                        iIndiceFin = pText.IndexOf(",", indice_calle);
                                                                        intTerm2 = pText.IndexOf(".", indice_calle);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                        {
                                                                            indice_calle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                                                            if (indice_calle != -1)
                                                                            {
                                                                                iIndiceFin = pText.IndexOf(",", indice_calle);
                                                                                intTerm2 = pText.IndexOf(".", indice_calle);
                                                                                if (pText.IndexOf(", número", indice_calle) != -1 && iIndiceFin == pText.IndexOf(", número", indice_calle)) iIndiceFin = pText.IndexOf(",", pText.IndexOf(", número", indice_calle) + ", número".Length);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                            {
                                                                                indice_calle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                                                                if (indice_calle != -1)
                                                                                {
                                                                                    if (pText.IndexOf("Planta", indice_calle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                                    {
                                                                                        iIndiceFin = pText.IndexOf("Planta", indice_calle, StringComparison.CurrentCultureIgnoreCase);
                                                                                        if (pText.IndexOf("Puerta", indice_calle, StringComparison.CurrentCultureIgnoreCase) != -1 && iIndiceFin != -1 && pText.IndexOf("Puerta", indice_calle, StringComparison.CurrentCultureIgnoreCase) > iIndiceFin)
                                                                                        {
                                                                                            iIndiceFin = pText.IndexOf("Puerta", indice_calle, StringComparison.CurrentCultureIgnoreCase);
                                                                                            if (pText.IndexOf("\n", iIndiceFin) != -1) iIndiceFin = pText.IndexOf("\n", iIndiceFin);
                                                                                        }
                                                                                    }
                                                                                    else iIndiceFin = pText.IndexOf("\n", indice_calle, StringComparison.CurrentCultureIgnoreCase);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                                {
                                                                                    indice_calle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                                                                    if (indice_calle != -1) iIndiceFin = pText.IndexOf(".", indice_calle, StringComparison.CurrentCultureIgnoreCase);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // No street word: the text from "planta" to the next
                                                        // period is used. The street position is used as the
                                                        // start only when it lies before the storey.
                                                        if (indice_calle == -1) iIndiceFin = pText.IndexOf(".", iIndice);
                                                        else if (indice_calle < iIndice) iIndice = indice_calle;
                                                        // The period end (intTerm2) wins when it comes
                                                        // first. Otherwise the comma end is used, or
                                                        // DatoNoHallado.
                                                        if (intTerm2 < iIndiceFin && intTerm2 != -1) stResult = pText.Substring(iIndice, intTerm2 - iIndice).Replace("\r\n", " ");
                                                        else if (iIndiceFin != -1) stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Replace("\r\n", " ");
                                                        else stResult = DatoNoHallado;
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            iIndice = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                                                            iIndiceFin = pText.IndexOf(".", iIndice);
                                                            var intTerm = pText.IndexOf(",", iIndice);
                                                            if (iIndiceFin == -1 && pText.IndexOf("número ", iIndice) != -1)
                                                            {
                                                                iIndiceFin = pText.IndexOf("número ", iIndice);
                                                                if (pText.IndexOf(" ", iIndiceFin + "número ".Length) != -1)
                                                                    iIndiceFin = pText.IndexOf(" ", iIndiceFin + "número ".Length);
                                                            }
                                                            // A comma that only introduces the house number is
                                                            // skipped, so the number stays in the address.
                                                            if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == intTerm) intTerm = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                                                            if (intTerm < iIndiceFin && intTerm != -1) stResult = pText.Substring(iIndice, intTerm - iIndice).Replace("\r\n", " ");
                                                            else
                                                            {
                                                                // A slice containing a line break is shortened to
                                                                // the first line.
                                                                if (pText.Substring(iIndice, iIndiceFin - iIndice).Contains("\n")) iIndiceFin = pText.IndexOf("\n", iIndice);
                                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                                // A "calle" inside a professional address given
                                                                // after the charges heading is not the property's
                                                                // address.
                                                                if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                                                    stResult = "";
                                                            }

                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("Vía Pública:") != -1)
                                                            {
                                                                iIndice = pText.IndexOf("Vía Pública:");
                                                                iIndice += "Vía Pública:".Length;
                                                                iIndiceFin = pText.IndexOf("\n", iIndice);
                                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                {
                                                                    iIndice = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                                                                    iIndiceFin = pText.IndexOf(",", iIndice);
                                                                    // For Catalan "carrer", the value is cut at the line
                                                                    // end when the comma is on a later line.
                                                                    if (pText.Substring(iIndice, iIndiceFin - iIndice).Contains("\n")) iIndiceFin = pText.IndexOf("\n", iIndice);
                                                                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("acceso por el ") != -1)
                                                                    {
                                                                        iIndice = pText.IndexOf("acceso por el ");
                                                                        iIndice += "acesso por el ".Length;
                                                                        iIndiceFin = pText.IndexOf(",", iIndice);
                                                                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Replace("\r\n", " ");
                                                                    }
                                                                    else
                                                                    {
                                                                        if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                        {
                                                                            iIndice = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                                                                            iIndiceFin = pText.IndexOf(".", iIndice);
                                                                            var intTerm = pText.IndexOf(",", iIndice);
                                                                            if (iIndiceFin != -1 && iIndiceFin < intTerm) stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Replace("\r\n", " ");
                                                                            else stResult = pText.Substring(iIndice, intTerm - iIndice).Replace("\r\n", " ");
                                                                        }
                                                                        else
                                                                        {
                                                                            if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                            {
                                                                                iIndice = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                                                                                iIndiceFin = pText.IndexOf(".", iIndice);
                                                                                var intTerm = pText.IndexOf(",", iIndice);
                                                                                if (iIndiceFin != -1 && iIndiceFin < intTerm) stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Replace("\r\n", " ");
                                                                                else stResult = pText.Substring(iIndice, intTerm - iIndice).Replace("\r\n", " ");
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
                        }
                    }
                }
                if (stResult.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndiceFin = stResult.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (iIndiceFin != -1) stResult = stResult.Substring(0, iIndiceFin);
                }
                stResult = stResult.Replace("\r\n", " ");
                stResult = stResult.Replace("\n", " ");
                stResult = stResult.Replace("\r", " ");
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Returns the text between the area cue and the unit word ("metros cuadrados" and
        /// similar). It does not parse a number. Line breaks become spaces first, so cues split
        /// across lines still match.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string stResult = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int iIndice, iIndiceFin;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndice = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // When the phrase appears more than once, several areas are present and
                    // DatoMultiple is returned instead of choosing one.
                    if (iIndice == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        iIndice += "superficie construida de".Length;
                        iIndiceFin = pText.IndexOf("cuadrados", iIndice, StringComparison.CurrentCultureIgnoreCase);
                        iIndiceFin += "cuadrados".Length;
                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                    }
                    else stResult = DatoMultiple;
                }
                else
                {
                    if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iIndice = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                        iIndice += "superfície ".Length;
                        iIndiceFin = pText.IndexOf("cuadrados", iIndice, StringComparison.CurrentCultureIgnoreCase);
                        // "superfície" may come with the Catalan "quadrats" unit instead of
                        // "cuadrados".
                        if (iIndiceFin == -1)
                        {
                            iIndiceFin = pText.IndexOf("quadrats", iIndice, StringComparison.CurrentCultureIgnoreCase);
                            iIndiceFin += "quadrats".Length;
                        }
                        else iIndiceFin += "cuadrados".Length;
                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                    }
                    else
                    {
                        if (pText.IndexOf("Superficies: Construida:") != -1)
                        {
                            iIndice = pText.IndexOf("Superficies: Construida:");
                            iIndice += "Superficies: Construida:".Length;
                            iIndiceFin = pText.IndexOf("cuadrados", iIndice);
                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                        }
                        else
                        {
                            if (pText.IndexOf("Construída:") != -1)
                            {
                                iIndice = pText.IndexOf("Construída:");
                                iIndice += "Construída:".Length;
                                iIndiceFin = pText.IndexOf("cuadrados", iIndice);
                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                            }
                            else
                            {
                                if (pText.IndexOf("EXTENSION:") != -1 && pText.IndexOf(" de superficie útil") != -1)
                                {
                                    iIndice = pText.IndexOf("EXTENSION:");
                                    iIndice += "EXTENSION:".Length;
                                    iIndiceFin = pText.IndexOf(" de superficie útil");
                                    if (iIndiceFin > iIndice)
                                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                }
                                else
                                {
                                    if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        iIndice = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                                        iIndice += "SUPERFICIE CONSTRUIDA:".Length;
                                        // The "m²" search starts at the beginning of the text, not
                                        // after the label.
                                        iIndiceFin = pText.IndexOf("m²");
                                        if (iIndiceFin == -1 && pText.IndexOf("cuadrados", iIndice) != -1)
                                            iIndiceFin = pText.IndexOf("cuadrados", iIndice);
                                        if (iIndiceFin > iIndice)
                                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("construida") != -1)
                                        {
                                            iIndice = pText.IndexOf("construida");
                                            iIndice += "construida".Length;
                                            iIndiceFin = pText.IndexOf("cuadrados", iIndice);
                                            if (iIndiceFin != -1) iIndiceFin += "cuadrados".Length;
                                            // "de " before the unit is skipped. The length of "de"
                                            // alone is added, so the value starts with a space,
                                            // removed by the Trim.
                                            if (pText.IndexOf("de ", iIndice) != -1 && pText.IndexOf("de ", iIndice) < iIndiceFin)
                                                iIndice = pText.IndexOf("de ", iIndice) + "de".Length;
                                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                            if (stResult.IndexOf(",") == 0)
                                                stResult = stResult.Substring(1);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("extensión superficial de") != -1)
                                            {
                                                iIndice = pText.IndexOf("extensión superficial de");
                                                iIndice += "extensión superficial de".Length;
                                                iIndiceFin = pText.IndexOf("cuadrados", iIndice);
                                                if (iIndiceFin != -1) iIndiceFin += "cuadrados".Length;
                                                if (pText.IndexOf("de ", iIndice) != -1 && pText.IndexOf("de ", iIndice) < iIndiceFin)
                                                    iIndice = pText.IndexOf("de ", iIndice) + "de".Length;
                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                if (stResult.IndexOf(",") == 0)
                                                    stResult = stResult.Substring(1);
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    iIndice = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                                                    // Used only when "superficie" appears once;
                                                    // otherwise DatoMultiple. The end is the first of
                                                    // "CUADRADOS", a period before it, "m²", "m2" or a
                                                    // comma. 0 means no end was found.
                                                    if (iIndice == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        iIndice += "superficie ".Length;
                                                        iIndiceFin = 0;
                                                        if (pText.ToUpper().IndexOf("CUADRADOS", iIndice) != -1)
                                                        {
                                                            iIndiceFin = pText.ToUpper().IndexOf("CUADRADOS", iIndice);
                                                            if (pText.IndexOf(".", iIndice) < iIndiceFin) iIndiceFin = pText.IndexOf(".", iIndice);
                                                            if (pText.IndexOf("de ", iIndice) != -1 && pText.IndexOf("de ", iIndice) < iIndiceFin)
                                                                iIndice = pText.IndexOf("de ", iIndice) + "de ".Length;
                                                        }
                                                        else if (pText.IndexOf("m²", iIndice) != -1) iIndiceFin = pText.IndexOf("m²", iIndice);
                                                        else if (pText.IndexOf("m2", iIndice) != -1) iIndiceFin = pText.IndexOf("m2", iIndice);
                                                        else if (pText.IndexOf(",", iIndice) != -1) iIndiceFin = pText.IndexOf(",", iIndice);
                                                        if (iIndiceFin != 0) stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                        //Hay veces que la superficie tiene este formato "superficie: 100 metros;"
                                                        if (stResult.Contains(";")) stResult = stResult.Substring(0, stResult.IndexOf(";"));
                                                    }
                                                    else stResult = DatoMultiple;
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("EXTENSION:") != -1)
                                                    {
                                                        iIndice = pText.IndexOf("EXTENSION:");
                                                        iIndice += "EXTENSION:".Length;
                                                        iIndiceFin = pText.IndexOf("cuadrados", iIndice);
                                                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            iIndice = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                                                            iIndice += " mide ".Length;
                                                            iIndiceFin = pText.IndexOf("cuadrados", iIndice);
                                                            if (iIndiceFin != -1) iIndiceFin += "cuadrados".Length;
                                                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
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
                stResult = stResult.Replace("\n", " ");
                // Leading fillers are removed. Replace removes every occurrence, not only the
                // leading one.
                if (stResult.StartsWith("aproximada ")) stResult = stResult.Replace("aproximada ", string.Empty);
                if (stResult.StartsWith("de ")) stResult = stResult.Replace("de ", string.Empty);
                stResult = stResult.Replace("útil:", "");
                // Colons are removed from anywhere in the value.
                stResult = stResult.Replace(":", "");
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Description between the "\nDESCRIPCIÓN:" and "\nTITULARES" headings, flattened to one
        /// line. Empty when either heading is missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {

            string stResult = "";
            try
            {
                if (pText.IndexOf("\nDESCRIPCIÓN:") != -1 && pText.IndexOf("\nTITULARES") != -1)
                {
                    var intTerm = pText.IndexOf("\nDESCRIPCIÓN:");
                    intTerm += "\nDESCRIPCIÓN:".Length;
                    var iIndiceFin = pText.IndexOf("\nTITULARES", intTerm);
                    stResult = pText.Substring(intTerm, iIndiceFin - intTerm).Trim();
                }

                stResult = stResult.Replace("\n", " ");
                stResult = stResult.Replace("\r", " ");
                stResult = stResult.TrimEnd().TrimStart();
                return stResult;
            }
            catch (Exception)
            {
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Tries some twenty labels for the share coefficient (cuota, coeficiente, Catalan quotes)
        /// in order. The first label present wins.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string stResult = "";
            try
            {
                int iIndice, iIndiceFin;

                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    iIndice = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    iIndice += "Coeficiente:".Length;
                    iIndiceFin = pText.IndexOf(".", iIndice);
                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                    // Anything from "OBSERVACIONES" on is cut off.
                    if (stResult.Contains("OBSERVACIONES")) stResult = stResult.Substring(0, stResult.IndexOf("OBSERVACIONES"));
                }
                else
                {
                    if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        iIndice = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                        iIndice += "General:".Length;
                        iIndiceFin = pText.IndexOf(".", iIndice);
                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            iIndice = pText.IndexOf("Total cuota de participación", StringComparison.CurrentCultureIgnoreCase);
                            iIndice += "Total cuota de participación".Length;
                            if (pText.IndexOf(":", iIndice) != -1) iIndice = pText.IndexOf(":", iIndice) + 1;
                            iIndiceFin = pText.IndexOf(".", iIndice);
                            if (iIndiceFin > iIndice) stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                        }
                        else
                        {
                            if (pText.IndexOf("Cuota de Participación:") != -1)
                            {
                                iIndice = pText.IndexOf("Cuota de Participación:");
                                iIndice += "Cuota de Participación:".Length;
                                iIndiceFin = pText.IndexOf(".", iIndice);
                                if (iIndiceFin > iIndice) stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                            }
                            else
                            {
                                if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    iIndice = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                                    iIndice += "cuota de ".Length;
                                    // "cuota de participación" is skipped as a whole, with one
                                    // more character for the following separator.
                                    if (pText.IndexOf("participación", iIndice, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", iIndice, StringComparison.CurrentCultureIgnoreCase) == iIndice) iIndice = pText.IndexOf("participación", iIndice, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                                    iIndiceFin = pText.IndexOf(".", iIndice);
                                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                    // The value is the text after the last "del ", or after the
                                    // last "de " unless "de otro " appears. Then it is cut again
                                    // after a remaining "de ".
                                    if (stResult.IndexOf("del ") != -1)
                                    {
                                        iIndice = stResult.LastIndexOf("del ");
                                        iIndice += "del ".Length;
                                        stResult = stResult.Substring(iIndice);
                                    }
                                    else if (stResult.LastIndexOf("de ") != -1 && stResult.LastIndexOf("de otro ") == -1)
                                    {
                                        iIndice = stResult.LastIndexOf("de ");
                                        iIndice += "de ".Length;
                                        stResult = stResult.Substring(iIndice);
                                    }
                                    if (stResult.IndexOf("de ") != -1)
                                    {
                                        iIndice = stResult.LastIndexOf("de ");
                                        iIndice += "de ".Length;
                                        stResult = stResult.Substring(iIndice);
                                    }
                                }
                                else
                                {
                                    if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        iIndice = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                                        iIndice += "Cuota:".Length;
                                        var intTerm = pText.IndexOf(".", iIndice);
                                        var intTerm2 = pText.IndexOf("\n", iIndice);
                                        // After "CUOTA:", the period is used when it comes before
                                        // the line break, when there is no line break, or when the
                                        // line break is within 15 characters.
                                        if (intTerm != -1 && (intTerm < intTerm2 || intTerm2 == -1 || intTerm2 - iIndice < 15)) stResult = pText.Substring(iIndice, intTerm - iIndice).Trim();
                                        else
                                        {
                                            if (intTerm2 != -1) stResult = pText.Substring(iIndice, intTerm2 - iIndice).Trim();
                                            else if (pText.IndexOf(",", iIndice) != -1)
                                            {
                                                if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", iIndice) < pText.IndexOf("por ciento"))
                                                    stResult = pText.Substring(iIndice, pText.IndexOf("por ciento", iIndice) - iIndice).Trim();
                                                else stResult = pText.Substring(iIndice, pText.IndexOf(",", iIndice) - iIndice).Trim();
                                            }
                                        }

                                        if (stResult.IndexOf("por ciento") != -1) stResult = stResult.Substring(0, stResult.IndexOf("por ciento") + "por ciento".Length);
                                        // A value cut right after "por" is completed to read "por
                                        // ciento.".
                                        if (stResult.EndsWith(" por")) stResult += " ciento.";
                                        if (stResult.IndexOf(" Nro") != -1) stResult = stResult.Substring(0, stResult.IndexOf(" Nro"));
                                        if (stResult.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            stResult = stResult.Remove(stResult.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("cuota del ") != -1)
                                        {
                                            iIndice = pText.IndexOf("cuota del ");
                                            iIndice += "cuota del ".Length;
                                            iIndiceFin = pText.IndexOf(".", iIndice);
                                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("COEFICIENTES:") != -1)
                                            {
                                                iIndice = pText.IndexOf("COEFICIENTES:");
                                                iIndice += "COEFICIENTES:".Length;
                                                stResult = pText.Substring(iIndice).Replace("\n", " ").Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                                                {
                                                    iIndice = pText.IndexOf("COEFICIENTE GENERAL:");
                                                    iIndice += "COEFICIENTE GENERAL:".Length;
                                                    iIndiceFin = pText.IndexOf(".", iIndice);
                                                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("CUOTA GENERAL:") != -1)
                                                    {
                                                        iIndice = pText.IndexOf("CUOTA GENERAL:");
                                                        iIndice += "CUOTA GENERAL:".Length;
                                                        iIndiceFin = pText.IndexOf(".", iIndice);
                                                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("CUOTA GENERAL de") != -1)
                                                        {
                                                            iIndice = pText.IndexOf("CUOTA GENERAL de");
                                                            iIndice += "CUOTA GENERAL de".Length;
                                                            iIndiceFin = pText.IndexOf(".", iIndice);
                                                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                                                            {
                                                                iIndice = pText.IndexOf("COEFICIENTE GENERAL");
                                                                iIndiceFin = pText.IndexOf(".", iIndice);
                                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("CUOTAS: General: ") != -1)
                                                                {
                                                                    iIndice = pText.IndexOf("CUOTAS: General: ");
                                                                    iIndice += "CUOTAS: General: ".Length;
                                                                    iIndiceFin = pText.IndexOf(".", iIndice);
                                                                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("QUOTES: General: ") != -1)
                                                                    {
                                                                        iIndice = pText.IndexOf("QUOTES: General: ");
                                                                        iIndice += "QUOTES: General: ".Length;
                                                                        iIndiceFin = pText.IndexOf(".", iIndice);
                                                                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (pText.IndexOf("Cuota ") != -1)
                                                                        {
                                                                            iIndice = pText.IndexOf("Cuota ");
                                                                            iIndice += "Cuota ".Length;
                                                                            iIndiceFin = pText.IndexOf(".", iIndice);
                                                                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                            {
                                                                                iIndice = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                                                                                iIndice += "CUOTAS:".Length;
                                                                                iIndiceFin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                                                                                if (iIndiceFin != -1) iIndiceFin += "POR CIENTO.".Length;
                                                                                else if (iIndiceFin == -1 && pText.IndexOf(".", iIndice) != -1) iIndiceFin = pText.IndexOf(".", iIndice);
                                                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Trim();
                                                                            }
                                                                            else
                                                                            {
                                                                                if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                                                                                {
                                                                                    iIndice = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                                                                                    iIndice += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                                                                                    iIndiceFin = pText.IndexOf(".", iIndice);
                                                                                    // A period within 4 characters belongs to a decimal,
                                                                                    // as in "2.50", so the search continues to the next
                                                                                    // period.
                                                                                    if (iIndiceFin - iIndice < 4) iIndiceFin = pText.IndexOf(".", iIndiceFin + 1);
                                                                                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE") != -1)
                                                                                    {
                                                                                        iIndice = pText.IndexOf("UNA PARTICIPACIÓN INDIVISA DE");
                                                                                        iIndice += "UNA PARTICIPACIÓN INDIVISA DE".Length;
                                                                                        iIndiceFin = pText.IndexOf(",", iIndice);
                                                                                        stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (pText.IndexOf("beneficios y cargas:") != -1)
                                                                                        {
                                                                                            iIndice = pText.IndexOf("beneficios y cargas:");
                                                                                            iIndice += "beneficios y cargas:".Length;
                                                                                            iIndiceFin = pText.IndexOf(".", iIndice);
                                                                                            stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                                                                                            stResult = stResult.Replace("\n", " ");
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                                                                                            {
                                                                                                iIndice = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                                                                                                iIndice += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                                                                                                iIndiceFin = pText.IndexOf(".", iIndice);
                                                                                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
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
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Two or more "por ciento" or "%" marks mean several shares, so DatoMultiple is
                // returned.
                if (stResult.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && stResult.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != stResult.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    stResult = DatoMultiple;
                else
                {
                    if (stResult.IndexOf("%") != -1 && stResult.IndexOf("%") != stResult.LastIndexOf("%"))
                        stResult = DatoMultiple;
                }
                stResult = stResult.Replace("\r\n", " ");
                stResult = stResult.Replace("\r", " ");
                stResult = stResult.Replace("\n", " ");

                return stResult.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Section number from "SECC.", an ordinal before "ª Sección", "Sección ", or "de la
        /// sección".
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string stResult = "";
            try
            {
                int iIndice, iIndiceFin;
                if (pText.IndexOf("SECC.") != -1)
                {
                    iIndice = pText.IndexOf("SECC.");
                    iIndice += "SECC.".Length;
                    iIndiceFin = pText.IndexOf(" ", iIndice);
                    stResult = pText.Substring(iIndice, iIndiceFin - iIndice);
                }
                else
                {
                    if (pText.IndexOf("ª Sección ") != -1)
                    {
                        // Takes the token before "ª" including the ordinal mark. For "… 3ª Sección
                        // " the slice ends in "3ª" and the last space gives " 3ª".
                        string Ordinal = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                        iIndice = Ordinal.LastIndexOf(" ");
                        stResult = Ordinal.Substring(iIndice);
                    }
                    else
                    {
                        if (pText.IndexOf("Sección ") != -1)
                        {
                            iIndice = pText.IndexOf("Sección ");
                            iIndice += "Sección ".Length;
                            iIndiceFin = pText.IndexOf(" ", iIndice);
                            // A section value longer than 4 characters means the space is not the
                            // end. The period, then the line end, is tried. If still longer, the
                            // result stays empty.
                            if (iIndiceFin > iIndice + 4) iIndiceFin = pText.IndexOf(".", iIndice);
                            if (iIndiceFin > iIndice + 4) iIndiceFin = pText.IndexOf("\n", iIndice);
                            if (iIndiceFin <= iIndice + 4) stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Replace("\n", "\r\n");
                        }
                        else
                        {
                            if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                iIndice = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                                iIndice += "de la sección ".Length;
                                iIndiceFin = pText.IndexOf("de", iIndice);
                                stResult = pText.Substring(iIndice, iIndiceFin - iIndice).Replace("\n", "\r\n");
                            }
                        }
                    }
                }
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// The lookbehind accepts "IDUFIR" with optional dashes and brackets, or the spelled-out
        /// "Identificador Único …" forms, then an optional colon. The match is only the run of
        /// digits. The "\\n" parts match a literal backslash-n, not a line break.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string stResult = "";
            try
            {
                var match = System.Text.RegularExpressions.Regex.Match(
                pDatosFinca,
                @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);


                if (match != null && match.Value.Length > 0) stResult = match.Value;
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// The lookbehind accepts spellings and abbreviations of "Referencia catastral", optional
        /// number wording and separators, across line breaks. The value is 14 to 50 characters of
        /// digits, capitals, "/" and "-". It must be followed by punctuation, a line end, a
        /// capitalised word, numbers, dots, " y" or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string stResult = "";
            try
            {
#pragma warning disable RECS0026 // Possible unassigned object created by 'new'
                var match = System.Text.RegularExpressions.Regex.Match(
        pDatosFinca,
        @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)",
        System.Text.RegularExpressions.RegexOptions.Singleline);
#pragma warning restore RECS0026 // Possible unassigned object created by 'new'
                if (match != null && match.Value.Length > 0) stResult = match.Value;
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// The block starts after a line that is exactly "TITULARES". The end search uses an
        /// upper-cased copy, which keeps the same offsets for this text. A missing end heading
        /// throws and gives an empty string.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string stResult = "";
            try
            {
                if (pText.IndexOf("\nTITULARES\n") != -1)
                {
                    int intTerm = pText.IndexOf("\nTITULARES\n");
                    intTerm += "\nTITULARES\n".Length;
                    int indiceFin = pText.ToUpperInvariant().IndexOf("\nCARGAS DE LA FINCA", intTerm);
                    stResult = pText.Substring(intTerm, indiceFin - intTerm);
                }
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Owner names by layout: "con N.I.F." records, "titular del pleno dominio", a quoted
        /// company, "a favor de", "D./DÑA. …, en cuanto a", DNI lines, spouses ("Los consortes"),
        /// or a comma/DNI walk. The first layout present wins, and several names are joined with ";
        /// ".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string stResult = "";
            try
            {
                if (pText.IndexOf("con N.I.F.") != -1)
                {
                    string[] arrSeparator = new string[] { "-\n" };
                    string[] arrLines = pText.Split(arrSeparator, System.StringSplitOptions.RemoveEmptyEntries);
                    var newList = new System.Collections.Generic.List<string>();

                    foreach (var registro in arrLines)
                    {
                        // The name is the text before the first comma of each record. "Don " is
                        // removed only when the name is added, so the duplicate check compares
                        // against already stripped names.
                        if (registro.Contains("con N.I.F."))
                            if (!newList.Contains(registro.Substring(0, registro.IndexOf(",")))) newList.Add(registro.Substring(0, registro.IndexOf(",")).Replace("Don ", ""));
                    }

                    foreach (var item in newList)
                    {
                        stResult += item + "; ";
                    }
                    stResult = stResult.Trim();
                }
                else
                {
                    if (pText.IndexOf("titular del pleno dominio") != -1)
                    {
                        int intTerm = pText.IndexOf("titular del pleno dominio");
                        stResult = pText.Substring(0, intTerm);
                    }
                    else
                    {
                        if (pText.IndexOf("LA ENTIDAD \"") != -1)
                        {
                            int intTerm = pText.IndexOf("LA ENTIDAD \"");
                            intTerm += "LA ENTIDAD \"".Length;
                            int intTerm2 = pText.IndexOf("\"", intTerm);
                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        }
                        else
                        {
                            if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                int intTerm = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                                intTerm += "LA ENTIDAD".Length;
                                int intTerm2 = pText.IndexOf(",", intTerm);
                                stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                            }
                            else
                            {
                                if (pText.IndexOf("a favor de ") != -1)
                                {
                                    int intTerm = pText.IndexOf("a favor de ");
                                    intTerm += "a favor de ".Length;
                                    int intTerm2 = pText.IndexOf(",", intTerm);
                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                    stResult = stResult.Replace("DON ", "");
                                }
                                else
                                {
                                    // The IsMatch test is anchored to the start of the block, but
                                    // Matches then scans the whole block. Each name runs from the
                                    // title to the next comma and is prepended when not yet
                                    // present.
                                    if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(^D.|^DÑA.) (\w+(\s*)){3,7}, en cuanto a"))
                                    {
                                        var regEx = new System.Text.RegularExpressions.Regex(@"(D.|DÑA.) (\w+(\s*)){3,7}, en cuanto a");
                                        System.Text.RegularExpressions.MatchCollection matchColl = regEx.Matches(pText);
                                        foreach (System.Text.RegularExpressions.Match coincidence in matchColl)
                                        {
                                            int intTerm = -1;
                                            if (pText.IndexOf("D.", coincidence.Index) != -1)
                                            {
                                                intTerm = pText.IndexOf("D.", coincidence.Index);
                                                intTerm += "D.".Length;
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("DÑA.", coincidence.Index) != -1)
                                                {
                                                    intTerm = pText.IndexOf("DÑA.", coincidence.Index);
                                                    intTerm += "DÑA.".Length;
                                                }
                                            }
                                            var intTerm2 = pText.IndexOf(",", intTerm);
                                            var titulartmp = pText.Substring(intTerm, intTerm2 - intTerm);
                                            if (!stResult.Contains(titulartmp))
                                                stResult = titulartmp + "; " + stResult;
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf(", con D.N.I. número") != -1)
                                        {
                                            string[] arrSeparator = new string[] { "\n" };
                                            string[] arrLines = pText.Split(arrSeparator, System.StringSplitOptions.RemoveEmptyEntries);

                                            foreach (var registro in arrLines)
                                            {
                                                if (registro.Contains(", con D.N.I. número")) stResult += registro.Substring(0, registro.IndexOf(", con D.N.I. número")) + "; ";
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("Los consortes ") != -1)
                                            {
                                                // Each ID keyword ends a name. The name starts after
                                                // the nearest DON, DOÑA, "consortes" or " y " found
                                                // from the previous start. IndexOf's third argument
                                                // is a count, here the match offset.
                                                var matchCollection = System.Text.RegularExpressions.Regex.Matches(pText, "(DON|DOÑA)*(DNI|NIF|D.N.I.|N.I.F.)");
                                                int intTerm = 0;

                                                foreach (System.Text.RegularExpressions.Match coincidence in matchCollection)
                                                {
                                                    if (pText.IndexOf("DON", intTerm, coincidence.Index) != -1)
                                                    {
                                                        intTerm = pText.IndexOf("DON", intTerm, coincidence.Index);
                                                        intTerm += "DON".Length;
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("DOÑA", intTerm, coincidence.Index) != -1)
                                                        {
                                                            intTerm = pText.IndexOf("DOÑA", intTerm, coincidence.Index);
                                                            intTerm += "DOÑA".Length;
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("consortes", intTerm, coincidence.Index) != -1)
                                                            {
                                                                intTerm = pText.IndexOf("consortes", intTerm, coincidence.Index);
                                                                intTerm += "consortes".Length;
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf(" y ", intTerm, coincidence.Index) != -1)
                                                                {
                                                                    intTerm = pText.IndexOf(" y ", intTerm, coincidence.Index);
                                                                    intTerm += " y ".Length;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    var titulartmp = pText.Substring(intTerm, coincidence.Index - intTerm).Trim();
                                                    if (titulartmp.EndsWith(",")) titulartmp = titulartmp.Remove(titulartmp.LastIndexOf(","));
                                                    stResult += titulartmp + "; ";
                                                }
                                                stResult = stResult.Replace("\n", " ");
                                            }
                                            else
                                            {
                                                if (pText.IndexOf(",") != -1)
                                                {
                                                    int intTerm = 0;
                                                    int intTerm2 = 0;
                                                    bool blnIgnorar = true;
                                                    // Walks "name, … DNI/NIF" groups. The next name
                                                    // starts after separadorC, or after "y " or ", "
                                                    // following the next ID label. The walk stops when
                                                    // no further ID label exists.
                                                    while (blnIgnorar)
                                                    {
                                                        intTerm2 = pText.IndexOf(",", intTerm);
                                                        if (intTerm2 < pText.IndexOf("DNI/NIF", intTerm)) intTerm2 = pText.IndexOf("DNI/NIF", intTerm);//Hay algunos casos en que no está el separador

                                                        if (intTerm2 != 0 && intTerm2 != -1)
                                                        {
                                                            var titulartmp = pText.Substring(intTerm, intTerm2 - intTerm).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();
                                                            // These Replace calls remove every "con", "y" and
                                                            // "-" substring inside names as well.
                                                            titulartmp = titulartmp.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                                                            titulartmp = titulartmp.Replace("Doña", "").Replace("Don", "");
                                                            titulartmp = titulartmp.Replace("DOÑA", "").Replace("DON", "");
                                                            if (titulartmp.EndsWith(",")) titulartmp = titulartmp.Substring(0, titulartmp.Length - 1);
                                                            if (!stResult.Contains(titulartmp)) stResult += titulartmp + "; ";
                                                            int cp = pText.IndexOf(separadorC, intTerm2);
                                                            if (cp == -1)
                                                            {
                                                                var tipoDoc = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                                                if (pText.IndexOf(tipoDoc) != -1)
                                                                {
                                                                    int ptr = pText.IndexOf(tipoDoc, intTerm) + tipoDoc.Length;
                                                                    if (pText.IndexOf(tipoDoc, ptr) != -1)
                                                                    {
                                                                        intTerm = pText.IndexOf("y ", ptr);
                                                                        if (intTerm > pText.IndexOf(", ", ptr) || intTerm == -1) intTerm = pText.IndexOf(", ", ptr) + ", ".Length;
                                                                        else intTerm += "y ".Length;
                                                                    }
                                                                    else blnIgnorar = false;
                                                                }
                                                                else blnIgnorar = false;
                                                            }
                                                            else intTerm = cp + separadorC.Length;
                                                        }
                                                        else blnIgnorar = false;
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
                stResult = stResult.TrimEnd().TrimStart();
                if (stResult.EndsWith(";"))
                    stResult = stResult.Substring(0, stResult.LastIndexOf(";"));
                if (stResult.EndsWith(","))
                    stResult = stResult.Substring(0, stResult.LastIndexOf(","));

                // Text from "en cuanto a" on describes the share, not the owner.
                if (stResult.IndexOf("en cuanto a") != -1) stResult = stResult.Substring(0, stResult.IndexOf("en cuanto a"));
                return stResult;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Collects dates from the owners block as " , "-joined text, using the first cue layout
        /// found: "fecha", "Fecha ", "Fecha: ", "en fecha" or "el día". Duplicates are skipped.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string stResult = "";
            try
            {
                int intTerm, intTerm2, intTerm3;
                if (pText.IndexOf("fecha") != -1)
                {
                    intTerm = 0;
                    while (pText.IndexOf("fecha", intTerm) != -1)
                    {
                        intTerm = pText.IndexOf("fecha", intTerm);
                        intTerm += "fecha".Length;
                        intTerm2 = 0;
                        intTerm3 = pText.IndexOf(",", intTerm);
                        var intTerm4 = pText.IndexOf(".", intTerm);
                        if (intTerm3 != -1 && intTerm3 < intTerm4)
                        {
                            if (pText.IndexOf(",", intTerm) != -1) intTerm2 = pText.IndexOf(",", intTerm);
                        }
                        else
                        {
                            if (pText.IndexOf(".", intTerm) != -1) intTerm2 = pText.IndexOf(".", intTerm);
                            if (intTerm2 > intTerm)
                            {
                                var strDate = pText.Substring(intTerm, intTerm2 - intTerm);
                                strDate = strDate.Replace("\n", " ");
                                // A last token shorter than 2 characters means the period was an
                                // abbreviation, as in "… de 2010 a las 9 h.". The end then extends
                                // to the next period or space, or to a comma after the first
                                // period.
                                if (strDate.LastIndexOf(" ") != -1 && strDate.Substring(strDate.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= intTerm2 + 1 && pText.IndexOf(".", intTerm2 + 1) != -1) intTerm2 = pText.IndexOf(".", intTerm2 + 1);
                                    else if (pText.Length >= intTerm2 + 1 && pText.IndexOf(" ", intTerm2 + 1) != -1) intTerm2 = pText.IndexOf(" ", intTerm2 + 1);
                                    if (intTerm2 >= pText.IndexOf(".", intTerm) && pText.IndexOf(",", pText.IndexOf(".", intTerm)) != -1) intTerm2 = pText.IndexOf(",", pText.IndexOf(".", intTerm));
                                }
                            }
                        }
                        // Dates that contain "a favor de" were cut too wide and are skipped.
                        if (intTerm2 != 0 && !stResult.Contains(pText.Substring(intTerm, intTerm2 - intTerm).Trim())
                            && pText.Substring(intTerm, intTerm2 - intTerm).IndexOf("a favor de") == -1)
                            stResult += pText.Substring(intTerm, intTerm2 - intTerm).Replace("\n", "\r\n") + " , ";
                    }
                }
                else
                {
                    if (pText.IndexOf("Fecha ") != -1)
                    {
                        intTerm = pText.IndexOf("Fecha ");
                        intTerm += "Fecha ".Length;
                        intTerm2 = pText.IndexOf(",", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    }
                    else
                    {
                        if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intTerm = 0;
                            while (pText.IndexOf("Fecha: ", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                intTerm = pText.IndexOf("Fecha: ", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                intTerm += "Fecha: ".Length;
                                intTerm2 = pText.IndexOf(".\n", intTerm);
                                if (intTerm2 == -1 && pText.IndexOf("\n", intTerm) != -1) intTerm2 = pText.IndexOf("\n", intTerm);
                                else if (intTerm2 == -1 && pText.LastIndexOf(".") != -1) intTerm2 = pText.LastIndexOf(".");
                                if (!stResult.Contains(pText.Substring(intTerm, intTerm2 - intTerm))) stResult += pText.Substring(intTerm, intTerm2 - intTerm) + " , ";
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("en fecha") != -1)
                            {
                                intTerm = pText.IndexOf("en fecha");
                                intTerm += "en fecha".Length;
                                intTerm2 = pText.IndexOf(".", intTerm);
                                stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                            }
                            else
                            {

                                if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                                {
                                    pText = pText.Replace("el\ndía", "el día");
                                    intTerm = 0;
                                    while (pText.IndexOf("el día", intTerm) != -1)
                                    {
                                        intTerm = pText.IndexOf("el día", intTerm);
                                        intTerm += "el día".Length;
                                        intTerm2 = pText.IndexOf(",", intTerm);
                                        intTerm3 = pText.IndexOf(".", intTerm);
                                        if (intTerm3 != -1 && intTerm3 < intTerm2)
                                        {
                                            if (!stResult.Contains(pText.Substring(intTerm, intTerm3 - intTerm)))
                                            {
                                                var strDate = pText.Substring(intTerm, intTerm3 - intTerm);
                                                strDate = strDate.Replace("\n", " ");
                                                if (strDate.LastIndexOf(" ") != -1 && strDate.Substring(strDate.LastIndexOf(" ")).Trim().Length < 2)
                                                {
                                                    if (pText.Length >= intTerm3 + 1 && pText.IndexOf(".", intTerm3 + 1) != -1)
                                                    {
                                                        if (pText.IndexOf(".", intTerm3 + 1) != -1 && pText.IndexOf(",", intTerm3 + 1) != -1 && pText.IndexOf(".", intTerm3 + 1) < pText.IndexOf(",", intTerm3 + 1)) intTerm3 = pText.IndexOf(".", intTerm3 + 1);
                                                        else if (pText.IndexOf(".", intTerm3 + 1) != -1 && pText.IndexOf(",", intTerm3 + 1) != -1 && pText.IndexOf(".", intTerm3 + 1) > pText.IndexOf(",", intTerm3 + 1)) intTerm3 = pText.IndexOf(",", intTerm3 + 1);
                                                    }
                                                    else if (pText.Length >= intTerm3 + 1 && pText.IndexOf(",", intTerm3 + 1) != -1)
                                                    {
                                                        intTerm3 = pText.IndexOf(",", intTerm3 + 1);
                                                    }
                                                }

                                                // The offsets were computed on the untrimmed text
                                                // but are applied to pText.Trim(). They line up only
                                                // when the text has no leading whitespace.
                                                stResult += pText.Trim().Substring(intTerm, intTerm3 - intTerm).Replace("\n", "\r\n") + " , ";
                                            }
                                        }
                                        else if (intTerm2 != -1)
                                        {
                                            if (pText.IndexOf("\n-", intTerm) != -1 && pText.IndexOf("\n-", intTerm) < intTerm2) intTerm2 = pText.IndexOf("\n-", intTerm);
                                            if (!stResult.Contains(pText.Substring(intTerm, intTerm2 - intTerm))) stResult += pText.Trim().Substring(intTerm, intTerm2 - intTerm).Replace("\n", "\r\n") + " , ";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This drops the last three characters, assuming the string ends with the " , "
                // joiner.
                if (stResult.IndexOf(" , ") != -1)
                    stResult = stResult.Substring(0, stResult.Length - " , ".Length);

                stResult = stResult.Replace("de inicio de la hipoteca es el ", "");
                stResult = stResult.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();

                stResult = stResult.Replace("\n", " ");
                stResult = stResult.Replace("\r", " ");
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Names the notary of the owners' deed. It tries "autorizada en …", "ante su notario",
        /// "ante el notario", "por el Notario", DON/DOÑA with "Notario", "autorizada por" and
        /// "Notario " in that order. Several names are joined with " , ", which ExtraerCargas later
        /// splits.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string stResult = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int intTerm, intTerm2;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    intTerm = 0;
                    // Each "autorizada en" overwrites the previous result, so the last deed's
                    // notary is kept. intTerm++ moves past the current match.
                    while (pText.IndexOf("autorizada en ", intTerm) != -1)
                    {
                        intTerm = pText.IndexOf("autorizada en ", intTerm);
                        if (pText.IndexOf("por", intTerm) != -1)
                        {
                            intTerm = pText.IndexOf("por", intTerm);
                            intTerm += "por".Length;
                        }
                        else
                        {
                            if (pText.IndexOf("ante su notario", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                intTerm = pText.IndexOf("ante su notario", intTerm, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                            else
                            {
                                if (pText.IndexOf(",", intTerm) != -1)
                                    intTerm = pText.IndexOf(",", intTerm) + 1;
                            }
                        }
                        if (pText.IndexOf("Don ", intTerm) != -1) intTerm = pText.IndexOf("Don ", intTerm) + "Don ".Length;
                        intTerm2 = pText.IndexOf(",", intTerm);
                        var intTerm3 = pText.IndexOf(".", intTerm);
                        var intTerm4 = pText.IndexOf("-", intTerm);
                        var intTerm5 = pText.IndexOf("nº", intTerm);
                        // A period before the comma ends the name. Otherwise a dash ends it when
                        // there is no comma, and "nº" ends it when it comes earlier.
                        if ((intTerm2 == -1 && intTerm3 != -1) || (intTerm2 != -1 && intTerm3 != -1 && pText.IndexOf(".", intTerm, intTerm2 - intTerm) != -1)) intTerm2 = pText.IndexOf(".", intTerm);
                        else if (intTerm2 == -1 && intTerm4 != -1) intTerm2 = pText.IndexOf("-", intTerm);
                        if (intTerm5 != -1 && intTerm5 < intTerm2) intTerm2 = intTerm5;
                        if (intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                        intTerm++;
                    }
                }
                else
                {
                    if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        intTerm = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                        intTerm += "ante su notario ".Length;
                        intTerm2 = pText.IndexOf(". -", intTerm);
                        var intTerm3 = pText.IndexOf(". ", intTerm);
                        if (intTerm2 < intTerm3) intTerm2 = pText.IndexOf(". ", intTerm);
                        if (pText.IndexOf(" Tomo:", intTerm) != -1 && pText.IndexOf(" Tomo:", intTerm) < intTerm2) intTerm2 = pText.IndexOf(" Tomo:", intTerm);

                        // The name is cut at ", " only when the text has a Don/Doña honorific
                        // somewhere.
                        if (pText.IndexOf(", ", intTerm) != -1 && pText.IndexOf(", ", intTerm) < intTerm2 && 
                            (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || 
                            pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1)) intTerm2 = pText.IndexOf(", ", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        stResult = stResult.Replace("DON ", "");
                        stResult = stResult.Replace("DOÑA ", "");
                        stResult = stResult.Replace("Don ", "");
                        stResult = stResult.Replace("Doña ", "");
                        if (stResult.EndsWith(".")) stResult = stResult.Remove(stResult.LastIndexOf("."));
                    }
                    else
                    {
                        if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pText = pText.Replace("\r", "");
                            intTerm = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                            intTerm += "ante el notario".Length;
                            if (pText.IndexOf(" DON ", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                intTerm = pText.IndexOf(" DON ", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                intTerm += " DON ".Length;
                            }
                            else
                            {
                                if (pText.IndexOf(" DOÑA ", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    intTerm = pText.IndexOf(" DOÑA ", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                    intTerm += " DOÑA ".Length;
                                }
                            }
                            intTerm2 = pText.IndexOf(",", intTerm);
                            if (intTerm2 == -1) intTerm2 = pText.IndexOf("el dia", intTerm);
                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        }
                        else
                        {
                            if (pText.IndexOf("por el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                intTerm = pText.IndexOf("por el Notario ", StringComparison.CurrentCultureIgnoreCase);
                                intTerm += "por el Notario ".Length;
                                intTerm2 = pText.IndexOf(".", intTerm);
                                stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                            }
                            else
                            {
                                if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    intTerm = 0;
                                    while (pText.IndexOf("DON ", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        intTerm = pText.IndexOf("DON ", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                        intTerm += "DON ".Length;
                                        intTerm2 = pText.IndexOf(",", intTerm);
                                        if (intTerm2 == -1) intTerm2 = pText.IndexOf("el", intTerm);
                                        if (intTerm2 == -1 || (pText.IndexOf(".", intTerm) != -1 && pText.IndexOf(".", intTerm) < intTerm2)) intTerm2 = pText.IndexOf(".", intTerm);
                                        else if (intTerm2 != -1 && pText.IndexOf(" en ", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", intTerm, StringComparison.CurrentCultureIgnoreCase) < intTerm2) intTerm2 = pText.IndexOf(" en ", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                        if (intTerm2 != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < intTerm2) intTerm2 = pText.IndexOf("con número");
                                        if (intTerm2 > intTerm && !stResult.Contains(pText.Substring(intTerm, intTerm2 - intTerm)))
                                            stResult += pText.Substring(intTerm, intTerm2 - intTerm) + " , ";
                                    }
                                    // Removes the trailing " , " added after the last name.
                                    stResult = stResult.Substring(0, stResult.Length - 3);
                                    if (stResult.IndexOf(" - ") != -1)
                                    {
                                        intTerm2 = stResult.IndexOf(" - ");
                                        stResult = stResult.Substring(0, intTerm2);
                                    }
                                }
                                else
                                {
                                    if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        intTerm = 0;
                                        while (pText.IndexOf("DOÑA", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            intTerm = pText.IndexOf("DOÑA", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                            intTerm += "DOÑA".Length;
                                            intTerm2 = pText.IndexOf(",", intTerm);
                                            if (pText.IndexOf(" en ", intTerm) != -1 && pText.IndexOf(" en ", intTerm) < intTerm2) intTerm2 = pText.IndexOf(" en ", intTerm);
                                            if (pText.IndexOf("con número") != -1 && (intTerm2 == -1 || (intTerm2 != -1 && pText.IndexOf("con número") < intTerm2))) intTerm2 = pText.IndexOf("con número");
                                            if (!stResult.Contains(pText.Substring(intTerm, intTerm2 - intTerm)))
                                                stResult += pText.Substring(intTerm, intTerm2 - intTerm) + " , ";
                                        }
                                        stResult = stResult.Substring(0, stResult.Length - 3);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("autorizada por ") != -1)
                                        {
                                            intTerm = 0;
                                            while (pText.IndexOf("autorizada por ", intTerm) != -1)
                                            {
                                                intTerm = pText.IndexOf("autorizada por ", intTerm);
                                                intTerm += "autorizada por ".Length;
                                                intTerm2 = pText.IndexOf(",", intTerm);
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                if (stResult.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    intTerm2++;
                                                    var intTerm3 = (pText.IndexOf(",", intTerm2));
                                                    stResult = pText.Substring(intTerm2, intTerm3 - intTerm2);
                                                }
                                            }
                                            if (stResult.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = stResult.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                                                intTerm2 = stResult.IndexOf(" en ", intTerm);
                                                stResult = stResult.Substring(intTerm, intTerm2 - intTerm);
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = 0;
                                                while (pText.IndexOf("Notario ", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    intTerm = pText.IndexOf("Notario ", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                                    intTerm += "Notario ".Length;
                                                    // "Notario de <place>, <name>," means the name
                                                    // follows the first comma.
                                                    if (pText.Substring(intTerm, 2) != "de")
                                                    {
                                                        intTerm2 = pText.IndexOf(",", intTerm);
                                                        if (intTerm2 == -1 || (intTerm2 != -1 && pText.IndexOf(".", intTerm) != -1 && intTerm2 > pText.IndexOf(".", intTerm))) intTerm2 = pText.IndexOf(".", intTerm);
                                                        if (stResult.IndexOf(pText.Substring(intTerm, intTerm2 - intTerm)) == -1)
                                                            stResult += pText.Substring(intTerm, intTerm2 - intTerm) + " , ";
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf(",", intTerm) != -1)
                                                        {
                                                            intTerm = pText.IndexOf(",", intTerm);
                                                            intTerm += ",".Length;
                                                            intTerm2 = pText.IndexOf(",", intTerm);
                                                            if (intTerm2 != -1)
                                                                stResult += pText.Substring(intTerm, intTerm2 - intTerm) + " , ";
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
                stResult = stResult.Replace("\r", "");
                if (stResult.EndsWith(" , ")) stResult = stResult.Substring(0, stResult.LastIndexOf(" , "));
                if (stResult.EndsWith(",")) stResult = stResult.Substring(0, stResult.LastIndexOf(","));
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Deed titles after "título de", cut at the period or, if that is more than 50 characters
        /// away, at the comma. Without that phrase, every known title from DefinicionTitulos found
        /// in the text is listed in upper case.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string stResult = "";
            try
            {

                int intTerm = 0;
                if (pText.IndexOf("título de") != -1)
                {
                    intTerm = 0;
                    while (pText.IndexOf("título de", intTerm) != -1)
                    {
                        intTerm = pText.IndexOf("título de", intTerm);
                        intTerm += "título de".Length;
                        int intTerm2 = pText.IndexOf(".", intTerm);
                        if (intTerm2 - intTerm > 50)
                        {
                            intTerm2 = pText.IndexOf(",", intTerm);
                        }
                        if (!stResult.Contains(pText.Substring(intTerm, intTerm2 - intTerm).Trim()))
                            stResult += pText.Substring(intTerm, intTerm2 - intTerm).Trim() + " , ";
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        intTerm = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intTerm = pText.IndexOf(DefinicionTitulos[i], intTerm, StringComparison.CurrentCultureIgnoreCase);
                            intTerm += DefinicionTitulos[i].Length;
                            if (!stResult.ToUpper().Contains(DefinicionTitulos[i].ToUpper())) stResult += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                if (stResult.IndexOf(" , ") != -1)
                    stResult = stResult.Substring(0, stResult.Length - " , ".Length);
                stResult = stResult.Replace("\r\n", " ");
                return stResult.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Uses the last "folio " in the text. A value is accepted only when it ends within 5
        /// characters (space, period or comma). The "+5" rule rejects words such as "folio
        /// siguiente".
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string stResult = "";
            try
            {
                pText = pText.Replace("\n", " ");
                if (pText.LastIndexOf("folio ") != -1)
                {
                    int intTerm = pText.LastIndexOf("folio ");
                    intTerm += "folio ".Length;
                    int intTerm2 = pText.IndexOf(" ", intTerm);
                    if (intTerm2 > intTerm + 5)
                    {
                        intTerm2 = pText.IndexOf(".", intTerm);
                        if (intTerm2 > intTerm + 5) intTerm2 = pText.IndexOf(",", intTerm);
                    }
                    if (intTerm2 == -1 && pText.IndexOf(".", intTerm) != -1) intTerm2 = pText.IndexOf(".", intTerm);
                    if (intTerm2 == -1) stResult = pText.Substring(intTerm);
                    else if (intTerm2 <= intTerm + 5) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                }
                stResult = stResult.Replace(",", "");
                stResult = stResult.Replace(".", "");
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same last-occurrence and 5-character rule for the volume. The capitalised "Tomo" form
        /// may run straight into its number, so a space right after it is skipped.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string stResult = "";
            try
            {
                int intTerm, intTerm2;
                if (pText.LastIndexOf("tomo ") != -1)
                {
                    intTerm = pText.LastIndexOf("tomo ");
                    intTerm += "tomo ".Length;
                    intTerm2 = pText.IndexOf(" ", intTerm);
                    if (intTerm2 > intTerm + 5)
                    {
                        intTerm2 = pText.IndexOf(",", intTerm);
                        if (intTerm2 > intTerm + 5) intTerm2 = pText.IndexOf(".", intTerm);
                    }
                    if (intTerm2 <= intTerm + 5) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    stResult = stResult.Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("Tomo") != -1)
                    {
                        intTerm = pText.LastIndexOf("Tomo");
                        intTerm += "Tomo".Length;
                        intTerm2 = pText.IndexOf(" ", intTerm);
                        if (intTerm == intTerm2)
                        {
                            intTerm2 = pText.IndexOf(" ", intTerm + 1);
                        }
                        if (intTerm2 > intTerm + 5)
                        {
                            intTerm2 = pText.IndexOf(",", intTerm);
                            if (intTerm2 > intTerm + 5) intTerm2 = pText.IndexOf(".", intTerm);
                        }
                        if (intTerm2 <= intTerm + 5) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        stResult = stResult.Replace(",", string.Empty);
                    }
                    else
                    {
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            intTerm = pText.IndexOf("Tomo : ");
                            intTerm += "Tomo : ".Length;
                            intTerm2 = 0;
                            if (pText.IndexOf("\n", intTerm) != -1) intTerm2 = pText.IndexOf("\n", intTerm);
                            if (intTerm2 != 0) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Replace(".", "");
                        }
                    }
                }
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Same rule for the book number. Both "libro " and "Libro " are taken from their last
        /// occurrence.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string stResult = "";
            try
            {
                int intTerm, intTerm2;
                if (pText.LastIndexOf("libro ") != -1)
                {
                    intTerm = pText.LastIndexOf("libro ");
                    intTerm += "libro ".Length;
                    intTerm2 = pText.IndexOf(" ", intTerm);
                    if (intTerm2 > intTerm + 5 || intTerm2 == -1)
                    {
                        intTerm2 = pText.IndexOf(",", intTerm);
                        if (intTerm2 > intTerm + 5 || intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm);
                    }
                    if (intTerm2 <= intTerm + 5) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    stResult = stResult.Replace(",", "");
                }
                else
                {
                    if (pText.LastIndexOf("Libro ") != -1)
                    {
                        intTerm = pText.LastIndexOf("Libro ");
                        intTerm += "Libro ".Length;
                        intTerm2 = pText.IndexOf(" ", intTerm);
                        if (intTerm2 > intTerm + 5)
                        {
                            intTerm2 = pText.IndexOf(",", intTerm);
                            if (intTerm2 > intTerm + 5) intTerm2 = pText.IndexOf(".", intTerm);
                        }
                        else
                        {
                            intTerm2 = pText.IndexOf(".", intTerm);
                            if (intTerm2 > intTerm + 5) intTerm2 = pText.IndexOf(".", intTerm);
                        }
                        if (intTerm2 <= intTerm + 5) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    }
                }
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// The block runs from the charges heading to "\nDOCUMENTOS" or, failing that,
        /// "\nASIENTOS". If both are missing, Substring throws and an empty string is returned.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string stResult = "";
            try
            {
                if (pText.IndexOf("\nCARGAS DE LA FINCA") != -1)
                {
                    var intTerm = pText.IndexOf("\nCARGAS DE LA FINCA");
                    intTerm += "\nCARGAS DE LA FINCA".Length;
                    var iIndiceFin = pText.IndexOf("\nDOCUMENTOS", intTerm);
                    if (iIndiceFin == -1) iIndiceFin = pText.IndexOf("\nASIENTOS", intTerm);
                    stResult = pText.Substring(intTerm, iIndiceFin - intTerm);
                }
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. It tries several layouts in a fixed
        /// order, and the first marker found decides the layout: a dashed rule followed by a dash,
        /// then origin/own charge headings, then "1).-" numbering, then "1)" numbering, then
        /// carried-over charge phrasing, then a quote-dot-newline separator, then the
        /// slash-separated inscription line, and finally a generic dash-newline split. After that,
        /// a clean-up pass merges continuation fragments into the previous entry and drops
        /// boilerplate. Any exception gives an empty list, so the caller adds no charges.
        /// </summary>
        private System.Collections.Generic.List<string> SepararBloqueCargas(string pText)
        {
            System.Collections.Generic.List<string> lstCargas = new System.Collections.Generic.List<string>();
            var listaBloquesCargasTmp = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<int> lstIndices = new System.Collections.Generic.List<int>();
            int indiceTmp = 0;
            try
            {
                // A rule of exactly 70 dashes followed by a line starting with a dash marks this
                // layout. The split keeps the leading dash of each charge.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] sSplitter = new string[] { "----------------------------------------------------------------------\n" + "" };
                    lstCargas = pText.Split(sSplitter, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                }
                else
                {
                    // Some extracts separate charges inherited from the parent property
                    // ("procedencia") from the property's own charges. The two halves are split
                    // separately and appended in that order.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        string cargasProcedencia = string.Empty;

                        //Eliminamos las propiedad horizontal

                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                        {
                            var i = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                            var j = pText.IndexOf("Fecha de Documento", i);
                            j = pText.IndexOf("\n", j);
                            pText = pText.Replace(pText.Substring(i, j - i), string.Empty);
                        }
                        // The origin section ends at the own-charges heading. Which heading text
                        // applies depends on which origin heading was found.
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

                        //Separamos las cargas por Procedencia
                        indiceTmp = 0;
                        // indiceTmp is shared across all titles and is never reset between them.
                        // Only titles occurring after the previous title's last match are found,
                        // so start offsets are gathered in ascending document order only when the
                        // titles appear in list order.
                        if (!cargasProcedencia.Contains("NO hay cargas registradas"))
                        {
                            lstIndices = new System.Collections.Generic.List<int>();
                            Array.ForEach(DefinicionTitulos, (titulo) =>
                            {
                                var terminar = false;
                                while (!terminar)
                                {
                                    if (cargasProcedencia.IndexOf(titulo.ToUpper(), indiceTmp) != -1)
                                    {
                                        indiceTmp = cargasProcedencia.IndexOf(titulo.ToUpper(), indiceTmp);
                                        lstIndices.Add(indiceTmp);
                                        indiceTmp += titulo.Length;
                                    }
                                    else terminar = true;
                                }
                            });

                            var cargaTmp = string.Empty;
                            // Each offset starts a charge that ends at the next offset. Inner
                            // pieces are cut at their last period so trailing headings are
                            // dropped. The final piece runs to the end.
                            for (var i = 0; i < lstIndices.Count(); i++)
                            {
                                cargaTmp = string.Empty;
                                if (i + 1 >= lstIndices.Count())
                                {
                                    cargaTmp = cargasProcedencia.Substring(lstIndices[i]).Replace("\n", "");
                                    lstCargas.Add(cargaTmp);
                                }
                                else
                                {
                                    cargaTmp = cargasProcedencia.Substring(lstIndices[i], lstIndices[i + 1] - lstIndices[i]);
                                    cargaTmp = cargaTmp.Substring(0, cargaTmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                    lstCargas.Add(cargaTmp);
                                }
                            }
                            // With no recognised title, the whole origin section becomes a single
                            // charge without its heading line.
                            if (lstIndices.Count() == 0) lstCargas.Add(cargasProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                        }

                        //Separamos las cargas propias
                        if (!cargasPropias.Contains("NO hay cargas registradas"))
                        {
                            if (cargasPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                            {                                
                                lstIndices = new System.Collections.Generic.List<int>();
                                Array.ForEach(DefinicionTitulos, (titulo) =>
                                {
                                    var terminar = false;
                                    while (!terminar)
                                    {
                                        // indiceTmp here still holds the last position reached in
                                        // the origin section. Own charges are searched only after
                                        // that offset.
                                        if (cargasPropias.IndexOf(titulo.ToUpper(), indiceTmp) != -1)
                                        {
                                            indiceTmp = cargasPropias.IndexOf(titulo.ToUpper(), indiceTmp);
                                            lstIndices.Add(indiceTmp);
                                            indiceTmp += titulo.Length;
                                        }
                                        else terminar = true;
                                    }
                                });

                                var cargaTmp = string.Empty;
                                for (var i = 0; i < lstIndices.Count(); i++)
                                {
                                    cargaTmp = string.Empty;
                                    if (i + 1 >= lstIndices.Count())
                                    {
                                        cargaTmp = cargasPropias.Substring(lstIndices[i]).Replace("\n", "");
                                        lstCargas.Add(cargaTmp);
                                    }
                                    else
                                    {
                                        cargaTmp = cargasPropias.Substring(lstIndices[i], lstIndices[i + 1] - lstIndices[i]);
                                        cargaTmp = cargaTmp.Substring(0, cargaTmp.LastIndexOf('.') + 1).Replace("\n", " ");
                                        lstCargas.Add(cargaTmp);
                                    }
                                }
                            }
                            else 
                            {
                                // In the "ESTA FINCA" layout, any earlier entries are discarded
                                // and both sections are re-split using "Word:" labels.
                                if (cargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                                {
                                    lstCargas.Clear();
                                    cargasPropias = cargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                                    cargasProcedencia = cargasProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");

                                    cargasPropias = cargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");
                                    // A label is one or more word characters followed by a colon,
                                    // preceded by any character except a newline.
                                    var patron = new System.Text.RegularExpressions.Regex(@"[^\n]\w+:");
                                    string[] arrCargas = new string[] { cargasProcedencia, cargasPropias };
                                    foreach (var c in arrCargas)
                                    {
                                        if (c.Length > 0)
                                        {
                                            var cargaCompleta = "";
                                            var coincidencias = patron.Matches(c);
                                            if (coincidencias != null && coincidencias.Count > 0)
                                            {
                                                // The text before the second label, or before the
                                                // only label, is the first charge. A "GRAVADA"
                                                // sentence inside it is split off as its own entry.
                                                if (coincidencias.Count > 1) cargaCompleta = c.Substring(0, coincidencias[1].Index);
                                                else cargaCompleta = c.Substring(0, (coincidencias[0].Index));
                                                if (cargaCompleta.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                                {
                                                    lstCargas.Add(cargaCompleta.Substring(0, cargaCompleta.ToUpperInvariant().IndexOf("GRAVADA")));
                                                    cargaCompleta = cargaCompleta.Remove(0, cargaCompleta.ToUpperInvariant().IndexOf("GRAVADA"));
                                                }
                                                lstCargas.Add(cargaCompleta);
                                                cargaCompleta = "";
                                                // Each later label starts a segment. A segment whose
                                                // label is a known title closes the group. Otherwise
                                                // it is accumulated in cargaCompleta and prefixed
                                                // onto the next titled segment.
                                                for (var m = 1; m < coincidencias.Count; m++)
                                                {
                                                    var carga = "";
                                                    if (m + 1 < coincidencias.Count) carga = c.Substring(coincidencias[m].Index, coincidencias[m + 1].Index - coincidencias[m].Index);
                                                    else carga = c.Substring(coincidencias[m].Index); //Hay que coger el resto del string
                                                    if (cargaCompleta.Length > 0) carga = carga + " " + cargaCompleta;
                                                    // A trailing "Por la inscripción" sentence is split
                                                    // off, and only that sentence, up to its period,
                                                    // goes on through the title test.
                                                    if (carga.IndexOf("\nPor la inscripción") != -1)
                                                    {
                                                        lstCargas.Add(carga.Substring(0, carga.IndexOf("\nPor la inscripción")));
                                                        indiceTmp = carga.IndexOf("\nPor la inscripción");
                                                        carga = carga.Substring(indiceTmp, carga.IndexOf(".", indiceTmp) - indiceTmp);
                                                    }
                                                    if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == coincidencias[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                                    {
                                                        if (carga.Contains("\nSE MODIFICA")) carga = carga.Remove(carga.IndexOf("\nSE MODIFICA"));
                                                        lstCargas.Add(carga);
                                                        cargaCompleta = "";
                                                    }
                                                    else
                                                    {
                                                        if (carga.IndexOf("manera:") != -1)
                                                        {
                                                            // "manera:" segments are re-cut from the full block
                                                            // text, from the line start up to the next label.
                                                            // This needs a following label, so it cannot be the
                                                            // last match.
                                                            indiceTmp = pText.LastIndexOf("\n", pText.IndexOf("manera:", coincidencias[m].Index - 1));
                                                            var strTmp1 = pText.Substring(indiceTmp, pText.IndexOf(coincidencias[m + 1].Value, indiceTmp) - indiceTmp);
                                                            lstCargas.Add(strTmp1);
                                                            cargaCompleta = "";
                                                        }
                                                        else
                                                        {
                                                            // A term ("PLAZO:") segment belongs to the last
                                                            // charge added.
                                                            if (carga.IndexOf("PLAZO:") != -1 && lstCargas.Count > 0) lstCargas[lstCargas.Count-1] = lstCargas[lstCargas.Count - 1] + " " + carga;
                                                            else cargaCompleta = cargaCompleta + " " + carga;
                                                        }
                                                    }
                                                    
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (cargasPropias.Contains("CARGAS PROPIAS"))
                                    {
                                        // The own-charges section is split on an 84-dash rule
                                        // after its heading is removed.
                                        cargasPropias = cargasPropias.Replace("CARGAS PROPIAS \n", "");
                                        string[] sSplitter = new string[] { "------------------------------------------------------------------------------------" + "" };
                                        lstCargas = cargasPropias.Split(sSplitter, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // "1).-" numbering: the regex splits on any single digit followed by
                        // ").-". The text before item 1 is discarded.
                        if (pText.Contains("1).-"))
                        {
                            var regex = new System.Text.RegularExpressions.Regex(@"\d\).-");
                            string[] arrSplit = regex.Split(pText);
                            if (arrSplit != null)
                            {
                                foreach (var cargaTmp in arrSplit)
                                {
                                    lstCargas.Add(cargaTmp);
                                }
                                lstCargas.RemoveAt(0);
                            }
                        }
                        else
                        {
                            // Plain "1)" numbering is walked from 1 upwards until a number is
                            // missing. Each item ends at the first occurrence of the next number,
                            // or at FinCargas, or at the end of the text. Because IndexOf finds
                            // the first occurrence, "1)" inside "11)" or in body text can shift
                            // the bounds.
                            if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                            {
                                var i = 1;
                                bool terminar = true;
                                while (terminar)
                                {
                                    var strIndice = i + ")";
                                    var strIndice2 = (i + 1) + ")";
                                    string carga = string.Empty;
                                    if (pText.Contains(strIndice))
                                    {
                                        indiceTmp = pText.IndexOf(strIndice) + strIndice.Length;
                                        var indiceTmp2 = 0;
                                        if (pText.Contains(strIndice2))
                                        {
                                            indiceTmp2 = pText.IndexOf(strIndice2);
                                            carga = pText.Substring(indiceTmp, indiceTmp2 - indiceTmp);
                                        }
                                        else
                                        {
                                            if (pText.Contains(FinCargas))
                                            {
                                                indiceTmp2 = pText.IndexOf(FinCargas);
                                                carga = pText.Substring(indiceTmp, indiceTmp2 - indiceTmp);
                                            }
                                            else
                                                carga = pText.Substring(indiceTmp);
                                        }
                                        carga = carga.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                                        lstCargas.Add(carga);
                                    }
                                    else terminar = false;
                                    i++;
                                }
                            }
                            else
                            {
                                // Amounts with a decimal comma directly before " año"/" euro" are
                                // rewritten with a period. For example, "3,5 años" becomes "3.5
                                // años", so that the later split on ".\n" is not fooled by
                                // figures. double.TryParse uses the current culture.
                                if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                                {
                                    string[] sSplitter = new string[] { ".\n" };
                                    string[] arrFind = new string[] { " año", " euro", "\neuro", "\naño" };
                                    foreach (var finBloque in arrFind.ToList<string>())
                                    {
                                        int indiceInicio = 0;
                                        while (pText.IndexOf(finBloque, indiceInicio) != -1)
                                        {
                                            indiceTmp = pText.IndexOf(finBloque, indiceInicio);
                                            var cadenaBuscar = pText.Substring(indiceInicio, indiceTmp - indiceInicio);
                                            int intTemp = cadenaBuscar.LastIndexOf(' ');
                                            if (intTemp != -1) cadenaBuscar = cadenaBuscar.Substring(intTemp);
                                            if (cadenaBuscar.IndexOf("\n") != -1) cadenaBuscar = cadenaBuscar.Split('\n')[1];
                                            if (cadenaBuscar.Contains(","))
                                            {
                                                double doub = 0;
                                                if (double.TryParse(cadenaBuscar, out doub))
                                                {
                                                    var strOriginal = cadenaBuscar;
                                                    cadenaBuscar = cadenaBuscar.Replace(",", ".");
                                                    pText = pText.Replace(strOriginal + finBloque, cadenaBuscar + finBloque);
                                                }
                                            }
                                            indiceInicio = indiceTmp + 1;
                                        }
                                    }
                                    // After normalising, the block is split at sentence ends
                                    // (".\n") and only pieces containing a known title are kept.
                                    // Each piece is added once, after being split at an ordinal
                                    // line end or before "El derecho objeto".
                                    listaBloquesCargasTmp = pText.Split(sSplitter, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                    foreach (var cargaTmp in listaBloquesCargasTmp)
                                    {
                                        var carga = cargaTmp;
                                        if (carga.IndexOf("- Arrastra cargas") != -1)
                                        {
                                            int intPos = carga.IndexOf("- Arrastra cargas");
                                            carga = carga.Remove(intPos, carga.IndexOf("\n", intPos) - intPos);
                                        }
                                        if (carga.IndexOf("-- Además") != -1)
                                        {
                                            int intPos = carga.IndexOf("-- Además");
                                            carga = carga.Remove(intPos, carga.IndexOf("\n", intPos) - intPos);
                                        }
                                        foreach (var id in DefinicionTitulos.ToList())
                                        {
                                            if (carga.ToUpperInvariant().Contains(id.ToUpperInvariant()))
                                            {
                                                // The cut is made after "º" but before the newline.
                                                // For "ª" one is added, so the ordinal stays with
                                                // the first part. For "º" the position is used as
                                                // is, which leaves the "º" on the second part.
                                                if (carga.IndexOf("º\n") != -1 || carga.IndexOf("ª\n") != -1)
                                                {
                                                    var intPos = carga.IndexOf("º\n");
                                                    if (intPos == -1) intPos = carga.IndexOf("ª\n") + 1;
                                                    lstCargas.Add(carga.Substring(0, intPos));
                                                    carga = carga.Remove(0, intPos);
                                                }
                                                else
                                                {
                                                    if (carga.LastIndexOf("\nEl derecho objeto") > 0)
                                                    {
                                                        var intPos = carga.LastIndexOf("\nEl derecho objeto");
                                                        lstCargas.Add(carga.Substring(intPos));
                                                        carga = carga.Remove(intPos);
                                                    }
                                                }
                                                lstCargas.Add(carga);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Charges separated by a period, a closing quote and a newline
                                    // become one entry each. The remainder after the last
                                    // separator is added too.
                                    if (pText.Contains(".\"\n"))
                                    {
                                        var sTemp = pText;
                                        while (sTemp.IndexOf(".\"\n") != -1)
                                        {
                                            var sCarga = sTemp.Substring(0, sTemp.IndexOf(".\"\n"));
                                            sTemp = sTemp.Remove(0, sTemp.IndexOf(".\"\n") + ".\"\n".Length);
                                            lstCargas.Add(sCarga);
                                        }
                                        lstCargas.Add(sTemp);
                                    }
                                    else
                                    {
                                        // This layout has a slash-separated inscription line per
                                        // charge. A sentence whose title appears on its first line
                                        // starts a new charge. Otherwise its lines are tested one
                                        // by one against the title list.
                                        if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                                        {
                                            var sTemp = pText.Replace("\n", " ");
                                            string[] sSplitter = new string[] { ".\n" + "" };
                                            var listaLineas = pText.Split(sSplitter, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                            var cargaCompleta = "";
                                            foreach (var linea in listaLineas)
                                            {
                                                if (DefinicionTitulos.Where(s => linea.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && linea.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < linea.IndexOf("\n")).Count() > 0)
                                                {
                                                    // The accumulator is flushed before each new title.
                                                    // The very first flush can add an empty string,
                                                    // which the clean-up pass drops.
                                                    lstCargas.Add(cargaCompleta);
                                                    cargaCompleta = linea;
                                                }
                                                else
                                                {
                                                    var lineaSub = linea.Split(new string[] { "\n" + "" }, System.StringSplitOptions.RemoveEmptyEntries);
                                                    foreach (var strSub in lineaSub)
                                                    {
                                                        if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < linea.IndexOf("\n")).Count() > 0)
                                                        {
                                                            lstCargas.Add(cargaCompleta);
                                                            cargaCompleta = strSub;
                                                        }
                                                        else
                                                            cargaCompleta = cargaCompleta + " " + strSub;
                                                    }
                                                }
                                            }
                                            lstCargas.Add(cargaCompleta);
                                        }
                                        else
                                        {
                                            // Generic layout: boilerplate and provenance headings
                                            // are removed before splitting on "-\n". The currency
                                            // replacements keep amounts ending in "CENTIMOS-" or
                                            // "PESETAS-" at a line end from being split.
                                            string[] sSplitter = new string[] { "-\n" + "" };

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

                                            //Eliminar POR RAZÓN DE LA MATRIZ NIMERO DE LAMATRIZ  X ---
                                            while (pText.IndexOf("- Por razón de la matriz ") != -1)
                                            {
                                                indiceTmp = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                                                var numMatriz = pText.Substring(indiceTmp, pText.IndexOf("\n", indiceTmp) - indiceTmp);
                                                pText = pText.Replace("- Por razón de la matriz " + numMatriz, "");
                                            }
                                            pText = pText.Replace("\n SIN MAS CARGAS", "");
                                            pText = pText.Replace("\nSIN MAS CARGAS", "");

                                            //Eliminar Propiedad Horizontal
                                            while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                                            {
                                                var i = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                                                var j = pText.IndexOf("Fecha de Documento", i);
                                                if (j != -1) j = pText.IndexOf("\n", j);
                                                else j = pText.IndexOf("\n", i);

                                                if (j == pText.IndexOf("\ny", i)) j = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);

                                                pText = pText.Replace(pText.Substring(i, j - i), string.Empty);
                                            }
                                            listaBloquesCargasTmp = pText.Split(sSplitter, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                            // With several pieces, each is split again wherever a
                                            // title starts a line. A piece with one title offset,
                                            // or two offsets less than 50 characters apart, is
                                            // kept whole.
                                            if (listaBloquesCargasTmp.Count > 1)
                                            {
                                                foreach (var carga in listaBloquesCargasTmp)
                                                {
                                                    lstIndices = new System.Collections.Generic.List<int>();
                                                    var seHaAgregado = false;
                                                    indiceTmp = 0;
                                                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                                    {
                                                        indiceTmp = 0;
                                                        bool terminar = true;
                                                        while (terminar)
                                                        {
                                                            // A title preceded by a newline and followed by a
                                                            // space is searched first. Otherwise "Title," or "\n
                                                            // Title" is searched. The "Title\n" form moves the
                                                            // offset past the title itself.
                                                            if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", indiceTmp, StringComparison.CurrentCultureIgnoreCase) == -1)
                                                            {
                                                                if (carga.IndexOf(DefinicionTitulos[i] + ",", indiceTmp, StringComparison.CurrentCultureIgnoreCase) != -1) indiceTmp = carga.IndexOf(DefinicionTitulos[i] + ",", indiceTmp, StringComparison.CurrentCultureIgnoreCase);
                                                                else indiceTmp = carga.IndexOf("\n " + DefinicionTitulos[i], indiceTmp, StringComparison.CurrentCultureIgnoreCase);
                                                            }
                                                            else
                                                            {
                                                                if (carga.IndexOf(DefinicionTitulos[i] + "\n", indiceTmp, StringComparison.CurrentCultureIgnoreCase) != -1) indiceTmp = carga.IndexOf(DefinicionTitulos[i] + "\n", indiceTmp, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                                                else indiceTmp = carga.IndexOf("\n" + DefinicionTitulos[i], indiceTmp, StringComparison.CurrentCultureIgnoreCase);
                                                            }
                                                            if (indiceTmp != -1)
                                                            {
                                                                lstIndices.Add(indiceTmp);
                                                                seHaAgregado = true;
                                                                // Advancing by one after each hit keeps the loop
                                                                // from finding the same offset again.
                                                                indiceTmp++;
                                                            }
                                                            else terminar = false;
                                                        }
                                                    }
                                                    if (seHaAgregado == false) lstCargas.Add(carga);
                                                    else
                                                    {
                                                        // Offsets from different titles are sorted before
                                                        // slicing, so pieces are cut in document order.
                                                        lstIndices = (from n in lstIndices.Cast<int>() orderby n select n).ToList<int>();
                                                        if (lstIndices.Count == 1) lstCargas.Add(carga);
                                                        else
                                                        {
                                                            if (lstIndices.Count == 2 && lstIndices[1] - lstIndices[0] < 50) lstCargas.Add(carga);
                                                            else
                                                            {
                                                                for (var i = 0; i <= lstIndices.Count - 1; i++)
                                                                {
                                                                    indiceTmp = lstIndices[i];
                                                                    int intFin = 0;
                                                                    if (i < lstIndices.Count - 1)
                                                                    {
                                                                        intFin = lstIndices[i + 1];
                                                                    }
                                                                    else
                                                                    {
                                                                        intFin = carga.Length;
                                                                    }
                                                                    lstCargas.Add(carga.Substring(indiceTmp, intFin - indiceTmp));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // When the dash-newline split leaves one piece, the
                                                // block is processed line by line, with lone "-"
                                                // lines removed.
                                                listaBloquesCargasTmp = pText.Split(new char[] { '\n' }).ToList<string>();
                                                listaBloquesCargasTmp = listaBloquesCargasTmp.Where(carga => carga.Trim() != "-").Cast<string>().ToList<string>();

                                                var cargaTmp = string.Empty;
                                                // If the first line is itself a bare title, each
                                                // line that equals a title starts a new charge and
                                                // other lines are appended to it. The tax suffixes
                                                // are removed before comparing.
                                                var cargasTitulos = (from titulo in DefinicionTitulos.Cast<string>().ToList<string>()
                                                                     where titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()
                                                                     select titulo.ToUpper()).ToList<string>();
                                                if (cargasTitulos.Count > 0)
                                                {
                                                    foreach (var carga in listaBloquesCargasTmp)
                                                    {
                                                        var tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                                        if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);
                                                        string[] arrCargasTitulos = (from titulo in DefinicionTitulos.Cast<string>().ToList<string>()
                                                                                     where titulo.ToUpper() == tituloTmp.ToUpper()
                                                                                     select titulo.ToUpper()).ToArray<string>();
                                                        if (arrCargasTitulos.Length == 0)
                                                        {
                                                            cargaTmp = cargaTmp + " " + carga;
                                                        }
                                                        else
                                                        {
                                                            if (cargaTmp != string.Empty) lstCargas.Add(cargaTmp);
                                                            cargaTmp = carga;
                                                        }
                                                    }
                                                    lstCargas.Add(cargaTmp);
                                                }
                                                else
                                                {
                                                    // Blocks starting with "- Carga de procedencia por"
                                                    // are split on that phrase. The text up to the first
                                                    // period, the provenance kind, is cut off each
                                                    // piece.
                                                    if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                                    {
                                                        string[] sSplitter1 = new string[] { "- Carga de procedencia por" };
                                                        listaBloquesCargasTmp = pText.Split(sSplitter1, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                                        listaBloquesCargasTmp = (from carga in listaBloquesCargasTmp.Cast<string>().ToList<string>() where carga != "-\n" select carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList<string>();
                                                        foreach (var carga in listaBloquesCargasTmp)
                                                        {
                                                            lstIndices = new System.Collections.Generic.List<int>();
                                                            var seHaAgregado = false;
                                                            indiceTmp = 0;
                                                            for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                                            {
                                                                indiceTmp = 0;
                                                                bool terminar = true;
                                                                while (terminar)
                                                                {
                                                                    // Here a match at offset 0 counts as not found.
                                                                    // Offset 0 is added back after the loop so the first
                                                                    // slice starts at the beginning.
                                                                    if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", indiceTmp, StringComparison.CurrentCultureIgnoreCase) != -1) indiceTmp = carga.IndexOf("\n" + DefinicionTitulos[i], indiceTmp, StringComparison.CurrentCultureIgnoreCase);
                                                                    else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", indiceTmp, StringComparison.CurrentCultureIgnoreCase) != -1) indiceTmp = carga.IndexOf("\n " + DefinicionTitulos[i], indiceTmp, StringComparison.CurrentCultureIgnoreCase);
                                                                    else indiceTmp = 0;
                                                                    if (indiceTmp != -1 && indiceTmp != 0)
                                                                    {
                                                                        lstIndices.Add(indiceTmp);
                                                                        seHaAgregado = true;
                                                                        indiceTmp += 2;
                                                                    }
                                                                    else terminar = false;
                                                                }
                                                            }
                                                            if (seHaAgregado == false) lstCargas.Add(carga);
                                                            else
                                                            {
                                                                lstIndices.Add(0);
                                                                lstIndices = (from n in lstIndices.Cast<int>() orderby n select n).ToList<int>();
                                                                for (var i = 0; i <= lstIndices.Count - 1; i++)
                                                                {
                                                                    indiceTmp = lstIndices[i];
                                                                    int intFin = 0;
                                                                    if (i < lstIndices.Count - 1) intFin = lstIndices[i + 1];
                                                                    else intFin = carga.Length;
                                                                    lstCargas.Add(carga.Substring(indiceTmp, intFin - indiceTmp));
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the block is split at line ends after a
                                                        // period or a comma, and each line is tested for a
                                                        // title in upper case.
                                                        sSplitter = new string[] { ".\n" + "", ",\n" + "" };
                                                        listaBloquesCargasTmp = pText.Split(sSplitter, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                                        foreach (var l in listaBloquesCargasTmp)
                                                        {
                                                            var carga = l;
                                                            var esTitulo = (from titulo in DefinicionTitulos.Cast<string>().ToList<string>()
                                                                            where carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())
                                                                            select titulo.ToUpper()).ToList().Count > 0;
                                                            carga = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                                            if (esTitulo)
                                                            {
                                                                cargaTmp = carga.Replace(":", " ").Replace("Una ", "").Trim();
                                                                lstIndices = new System.Collections.Generic.List<int>();
                                                                foreach (var titulo in DefinicionTitulos)
                                                                {
                                                                    indiceTmp = 0;
                                                                    bool terminar = true;
                                                                    while (terminar)
                                                                    {
                                                                        // A title directly after "DE LA" at a line break
                                                                        // belongs to the preceding phrase and is not a split
                                                                        // point.
                                                                        if (cargaTmp.IndexOf("\n" + titulo.ToUpper(), indiceTmp) != -1 && (cargaTmp.IndexOf("DE LA\n", indiceTmp) == -1 || (cargaTmp.IndexOf("DE LA\n", indiceTmp) != -1 && cargaTmp.IndexOf("DE LA\n", indiceTmp) + "DE LA".Length != cargaTmp.IndexOf("\n" + titulo.ToUpper(), indiceTmp))))
                                                                        {
                                                                            indiceTmp = cargaTmp.IndexOf("\n" + titulo.ToUpper(), indiceTmp);
                                                                            lstIndices.Add(indiceTmp);
                                                                            indiceTmp++;
                                                                        }
                                                                        else terminar = false;
                                                                    }
                                                                }
                                                                if (lstIndices.Count < 1)
                                                                {
                                                                    if (carga.Split(new char[] { ' ' }).Length > 1)
                                                                    {
                                                                        // "WORD: WORD ..." with the heading repeated loses
                                                                        // its duplicated first token.
                                                                        if (carga.Split(new char[] { ' ' })[0] == carga.Split(new char[] { ' ' })[1] + ":")
                                                                        {
                                                                            carga = carga.Substring(carga.Split(new char[] { ' ' })[0].Length);
                                                                        }
                                                                        else if (carga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && carga.IndexOf("TERMINOS:") != -1
                                                                            && carga.IndexOf("MODIFICACION DE LA HIPOTECA") < carga.IndexOf("TERMINOS:"))
                                                                        {
                                                                            var x = lstCargas.Count - 1;
                                                                            var strMod = carga.Substring(carga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                                            carga = carga.Remove(carga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                                            lstCargas.Add(carga);
                                                                            carga = strMod;
                                                                        }
                                                                        else if (carga.StartsWith("-CONSTITUIDA") || carga.StartsWith("Constituida"))
                                                                        {
                                                                            var x = lstCargas.Count - 1;
                                                                            lstCargas[x] = lstCargas[x] + " " + carga;
                                                                            carga = string.Empty;
                                                                        }
                                                                    }
                                                                    lstCargas.Add(carga);
                                                                }
                                                                else
                                                                {
                                                                    if(!lstIndices.Contains(0))lstIndices.Add(0);
                                                                    // Groups the offsets by value (cg<int> is the
                                                                    // grouping key) so duplicates collapse, then orders
                                                                    // them.
                                                                    lstIndices = (from agrup in from n in lstIndices.Cast<int>() group n by new cg<int>(n) into agrup orderby agrup.Key.i select agrup select agrup.Key.i).ToList<int>();
                                                                    for (var i = 0; i <= lstIndices.Count - 1; i++)
                                                                    {
                                                                        indiceTmp = lstIndices[i];
                                                                        int intFin = 0;
                                                                        if (i < lstIndices.Count - 1) intFin = lstIndices[i + 1];
                                                                        else intFin = carga.Length;
                                                                        // Slices that are only provenance, entry, or volume
                                                                        // references are dropped.
                                                                        if (carga.Substring(indiceTmp, intFin - indiceTmp).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                                            && carga.Substring(indiceTmp, intFin - indiceTmp).IndexOf("ASIENTO:") == -1
                                                                            && carga.Substring(indiceTmp, intFin - indiceTmp).IndexOf("TOMO:") == -1)
                                                                        {
                                                                            if (carga.Substring(indiceTmp, intFin - indiceTmp).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                                                lstCargas[lstCargas.Count - 1] = lstCargas[lstCargas.Count - 1] + " " + carga.Substring(indiceTmp, intFin - indiceTmp);
                                                                            else
                                                                                lstCargas.Add(carga.Substring(indiceTmp, intFin - indiceTmp));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A line without a title starts a charge only if
                                                                // nothing is listed yet, if it starts with "- " or
                                                                // "Al margen de la inscripción", or if it holds
                                                                // "Esta finca queda afecta". Otherwise it continues
                                                                // the last charge with a newline.
                                                                if (lstCargas.Count == 0) lstCargas.Add(carga);
                                                                else
                                                                {
                                                                    if (carga.StartsWith("- ")) lstCargas.Add(carga);
                                                                    else if (carga.StartsWith("Al margen de la inscripción")) lstCargas.Add(carga);
                                                                    else if (carga.IndexOf("Esta finca queda afecta") != -1) lstCargas.Add(carga.Substring(carga.IndexOf("Esta finca queda afecta")));
                                                                    else lstCargas[lstCargas.Count - 1] = lstCargas[lstCargas.Count - 1] + "\n" + carga;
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
                // The clean-up pass works on the trimmed entries in order and writes to a separate
                // list. Several branches append a fragment to the last kept entry, so the result
                // depends on the order the split produced.
                var listaRetorno = new System.Collections.Generic.List<string>();
                for (var i = 0; i < lstCargas.Count(); i++)
                {
                    var carga = lstCargas[i].Trim();
                    // The origin preamble is cut from the front. When the text after it starts
                    // with a newline, two characters are skipped, which assumes a CRLF pair.
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        var intPos = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(intPos);
                        if (carga.StartsWith("\n")) carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")")) carga = carga.Substring(1).Trim();
                    }
                    else
                    {
                        // The same preamble appearing in the middle ends the entry one character
                        // before it. That cut is taken from the untrimmed original, not the
                        // trimmed copy.
                        if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1) carga = lstCargas[i].Substring(0, lstCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                        else
                        {
                            // A trailing ")" drops everything from the last period of the original
                            // entry onward.
                            if (carga.EndsWith(")")) carga = lstCargas[i].Substring(0, lstCargas[i].LastIndexOf("."));
                            else
                            {
                                // These openings continue a mortgage already listed, so they are
                                // appended to the previous result and emptied. This assumes an
                                // earlier entry exists.
                                if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || 
                                    carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                                {
                                    var x = listaRetorno.Count - 1;
                                    listaRetorno[x] = listaRetorno[x] + carga;
                                    carga = string.Empty;
                                }
                                else
                                {
                                    // Notes saying expired entries are excluded are not charges.
                                    if (carga.StartsWith("NO SE COMPRENDEN EN ESTA NOTA")) carga = string.Empty;
                                    else
                                    {
                                        if (carga.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.")) carga = carga.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                                        else
                                        {
                                            if (carga == "- cedula.") carga = string.Empty;
                                            else
                                            {
                                                if (carga.Contains("- LIMITACION URBANISTICA.")) carga = carga.Replace("- LIMITACION URBANISTICA.", string.Empty);
                                                else
                                                {
                                                    if (carga.Contains("- SERVIDUMBRE.")) carga = carga.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                                                    else
                                                    {
                                                        if (carga.Contains("- AFECCIÓN.")) carga = carga.Replace("- AFECCIÓN.", string.Empty).Trim();
                                                        else
                                                        {
                                                            // Counting pieces around the heading tells whether
                                                            // the heading is repeated in the entry. With more
                                                            // than two pieces the dashed heading is removed.
                                                            // Otherwise it is kept without its dash, so the
                                                            // charge title stays detectable.
                                                            if (carga.Contains("- DISTRIBUCION HIPOTECA."))
                                                            {
                                                                string[] arrFragmentos = new string[] { "DISTRIBUCION HIPOTECA" };
                                                                if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                                                                else carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                                                            }
                                                            else
                                                            {
                                                                if (carga.Contains("- MODIFICACION HIPOTECA."))
                                                                {
                                                                    string[] arrFragmentos = new string[] { "MODIFICACION HIPOTECA" };
                                                                    if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                                                                    else
                                                                    {
                                                                        carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (carga.Contains("- HIPOTECA."))
                                                                    {
                                                                        string[] arrFragmentos = new string[] { "HIPOTECA" };
                                                                        if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                                                                        else carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                                                                    }
                                                                    else
                                                                    {
                                                                        // For servidumbre and afección headings, a split
                                                                        // count above 1 already means text surrounds the
                                                                        // word. In that case only the heading label is
                                                                        // removed.
                                                                        if (carga.Contains("SERVIDUMBRE:"))
                                                                        {
                                                                            string[] arrFragmentos = new string[] { "SERVIDUMBRE" };
                                                                            if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                                                                            else carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                                                                        }
                                                                        else
                                                                        {
                                                                            if (carga.Contains("AFECCION:"))
                                                                            {
                                                                                string[] arrFragmentos = new string[] { "AFECCION:" };
                                                                                if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 2) carga = carga.Replace("AFECCION:", string.Empty).Trim();
                                                                                else if (carga.Contains(": Afección")) carga = carga.Replace("AFECCION:", string.Empty).Trim();
                                                                                else carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                                                                            }
                                                                            else
                                                                            {
                                                                                if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                                                                                {
                                                                                    var x = listaRetorno.Count - 1;
                                                                                    listaRetorno[x] = listaRetorno[x] + carga;
                                                                                    carga = string.Empty;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (carga.StartsWith("Afección"))
                                                                                    {
                                                                                        string[] arrFragmentos = new string[] { "Afección" };
                                                                                        if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Remove(0, "Afección".Length).Trim();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (carga.StartsWith("Hipoteca"))
                                                                                        {
                                                                                            string[] arrFragmentos = new string[] { "Hipoteca" };
                                                                                            if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Remove(0, "Hipoteca".Length).Trim();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (carga.StartsWith("Servidumbre"))
                                                                                            {
                                                                                                string[] arrFragmentos = new string[] { "Servidumbre" };
                                                                                                if (carga.Split(arrFragmentos, System.StringSplitOptions.RemoveEmptyEntries).Length > 1) carga = carga.Remove(0, "Servidumbre".Length).Trim();
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // A lone word with no spaces is treated as noise and
                                                                                                // dropped.
                                                                                                if (carga.Split(new char[] { ' ' }).Count() <= 1) carga = string.Empty;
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
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // An entry whose first token has fewer than two characters is taken as a
                    // wrapped line of the previous charge. This excludes "se halla" sentences,
                    // dash items and "A favor de" lines.
                    if (carga.Length > 0 && carga.Split(new char[] { ' ' }).Length > 0 && carga.Split(new char[] { ' ' })[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        if (listaRetorno.LastOrDefault() != null) listaRetorno[listaRetorno.Count - 1] = listaRetorno[listaRetorno.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else
                    {
                        // A short first token containing a comma, such as "5," from a split
                        // amount, is also glued back onto the previous entry.
                        if (carga.Length > 0 && carga.Split(new char[] { ' ' }).Length > 0 && carga.Split(new char[] { ' ' })[0].Length < 3 && carga.Split(new char[] { ' ' })[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                        {
                            if (listaRetorno.LastOrDefault() != null) listaRetorno[listaRetorno.Count - 1] = listaRetorno[listaRetorno.Count - 1] + " " + carga;
                            carga = string.Empty;
                        }
                        else
                        {
                            // Formalisation, constitution and maturity sub-lines belong to the
                            // charge above them.
                            if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA")
                                || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA")
                                || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                            {
                                if (listaRetorno.LastOrDefault() != null) listaRetorno[listaRetorno.Count - 1] = listaRetorno[listaRetorno.Count - 1] + " " + carga;
                                carga = string.Empty;
                            }
                        }
                    }
                    //Arreglamos porqué se quedan en otras líneas
                    if (listaRetorno.Count > 0 && listaRetorno[listaRetorno.Count - 1].EndsWith(" esta"))
                    {
                        listaRetorno[listaRetorno.Count - 1] = listaRetorno[listaRetorno.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaRetorno.Count > 0 && listaRetorno[listaRetorno.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaRetorno[listaRetorno.Count - 1] = listaRetorno[listaRetorno.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaRetorno.Count > 0 && listaRetorno[listaRetorno.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaRetorno[listaRetorno.Count - 1] = listaRetorno[listaRetorno.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    // The longest dash runs are removed first. Removing the 11-dash run first
                    // would leave unmatched fragments of the longer rules.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");

                    // Entries emptied by the merges above are not added, so merging never produces
                    // blank charges.
                    if (carga.Length > 0) listaRetorno.Add(carga);
                }
                return listaRetorno;
            }
            catch (Exception)
            {
                return new System.Collections.Generic.List<string>();
            }
        }

        /// <summary>
        /// A charge counts as a mortgage when "HIPOTECA" is followed by a space, period, comma,
        /// colon or line break, or appears as "hipoteca constituída". This avoids words such as
        /// "HIPOTECARIA".
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool blnResult = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) blnResult = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) blnResult = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) blnResult = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) blnResult = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) blnResult = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) blnResult = true;
            return blnResult;
        }

        /// <summary>
        /// A dash within the first two characters means a "- TITLE." heading: the title runs to the
        /// first period, comma or line end within 50 characters. Otherwise the title found earliest
        /// in the text among DefinicionTitulos is used, and a title in the first 4 characters wins
        /// at once.
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            string stResult = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int intTerm = pText.IndexOf("-");
                    intTerm += "-".Length;
                    int intTerm2 = pText.IndexOf(".", intTerm);
                    if (intTerm2 == -1 || intTerm2 - intTerm > 50) intTerm2 = pText.IndexOf(",", intTerm);
                    if (intTerm2 == -1 || intTerm2 - intTerm > 50) intTerm2 = pText.IndexOf("\n", intTerm);
                    if (intTerm2 != -1)
                    {
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        if (stResult.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            stResult = "HIPOTECA";
                    }
                    else
                    {
                        intTerm = 0;
                        intTerm2 = pText.IndexOf(",", intTerm);
                        if (intTerm2 != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        else stResult = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            stResult = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else
                        {
                            if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                if (stResult == string.Empty) stResult = DefinicionTitulos[i].ToUpper();
                                else
                                {
                                    var intTerm1 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                    var intTerm2 = pText.IndexOf(stResult, StringComparison.CurrentCultureIgnoreCase);
                                    if (intTerm1 < intTerm2) stResult = DefinicionTitulos[i].ToUpper();
                                }
                            }
                        }
                    }
                    // An "AFECTA" word in the first 15 characters makes the charge an AFECCION
                    // whatever title was found.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) stResult = "AFECCION";
                }
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Notary of one charge: "Notario don", "don", "doña", "Autorizante :", "notario de",
        /// "autorizada por/en", Catalan "notari" and plain "notario" forms are tried in order. When
        /// none applies, the first name from the owners' notary list (" , "-separated) found in the
        /// text is used.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string stResult = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int intTerm, intTerm2;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intTerm = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    intTerm += "Notario don ".Length;
                    intTerm2 = pText.IndexOf(",", intTerm);
                    if (intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm);
                    if (pText.IndexOf(" de ", intTerm) < intTerm2) intTerm2 = pText.IndexOf(" de ", intTerm);
                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                }
                else
                {
                    if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        intTerm = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                        intTerm += "don ".Length;
                        intTerm2 = pText.IndexOf(",", intTerm);
                        // Names longer than 35 characters are cut at the period, or the text is
                        // cut at character 35. They are then shortened before the last " el ".
                        if (intTerm2 == -1 || intTerm2 - intTerm > LongitudMaximaNotario) intTerm2 = pText.IndexOf(".", intTerm);
                        if (intTerm2 == -1 && pText.Length > LongitudMaximaNotario) intTerm2 = LongitudMaximaNotario;
                        var notario = pText.Substring(intTerm, intTerm2 - intTerm);
                        stResult = notario;
                        if (stResult.Length > LongitudMaximaNotario)
                        {
                            intTerm = stResult.LastIndexOf(" el ");
                            stResult = stResult.Substring(0, intTerm);
                        }
                        // A "don" that is only a verbal agent, with no notary mentioned anywhere,
                        // is not a notary.
                        if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1) stResult = string.Empty;
                    }
                    else
                    {
                        if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intTerm = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                            intTerm += "doña ".Length;
                            intTerm2 = pText.IndexOf(",", intTerm);
                            if (intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm);
                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                            if (stResult.Contains(" de las")) stResult = stResult.Replace(" de las", "");
                            if (intTerm2 - intTerm > LongitudMaximaNotario)
                            {
                                var strNombre = stResult.Split(new char[] { ' ' });
                                // Long "doña" slices keep the first three words only. This needs
                                // at least three words.
                                stResult = string.Format("{0} {1} {2}", strNombre[0], strNombre[1], strNombre[2]);
                            }
                        }
                        else
                        {
                            if (pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                intTerm = pText.IndexOf("Autorizante :", StringComparison.CurrentCultureIgnoreCase);
                                intTerm += "Autorizante :".Length;
                                if (pText.IndexOf(":", intTerm) != -1) intTerm = pText.IndexOf(":", intTerm) + 1;
                                intTerm2 = pText.IndexOf("Notario de :", intTerm);
                                if (intTerm2 != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                if (stResult.Length > 0)
                                {
                                    if (stResult.EndsWith(".")) stResult = stResult.Substring(0, stResult.LastIndexOf("."));
                                    stResult = stResult.Replace("D./Dña", "").Replace("D.", "").Replace("Dña", "");
                                }
                            }
                            else
                            {
                                if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    intTerm = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                                    intTerm += "notario de".Length;
                                    intTerm2 = pText.IndexOf(".", intTerm);
                                    var intTerm3 = pText.IndexOf(",", intTerm);
                                    if (intTerm3 == -1 || (intTerm2 < intTerm3 && intTerm2 != -1)) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                    else
                                    {
                                        stResult = pText.Substring(intTerm, intTerm3 - intTerm).Trim();
                                        // A comma within 20 characters after "notario de" ends
                                        // only the town, so the name is read between that comma
                                        // and the next one.
                                        if (stResult.Length <= 20)
                                        {
                                            intTerm3++;
                                            var intTerm4 = pText.IndexOf(",", intTerm3);
                                            if (intTerm4 == -1) intTerm4 = pText.IndexOf(".", intTerm3);
                                            stResult = pText.Substring(intTerm3, intTerm4 - intTerm3).Trim();
                                        }
                                    }
                                    // Town names that can follow the notary are removed from the
                                    // result.
                                    stResult = stResult.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                                    if (stResult.Length > LongitudMaximaNotario)
                                    {
                                        intTerm3 = stResult.IndexOf("y");
                                        if (intTerm3 != -1) stResult = stResult.Substring(0, intTerm3);
                                    }
                                }
                                else
                                {
                                    if (pText.IndexOf("autorizada por ") != -1)
                                    {
                                        intTerm = pText.IndexOf("autorizada por ");
                                        intTerm += "autorizada por ".Length;
                                        intTerm2 = pText.IndexOf(",", intTerm);
                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                        if (stResult.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            intTerm2++;
                                            var intTerm3 = pText.IndexOf(",", intTerm2);
                                            if (intTerm3 != -1) stResult = pText.Substring(intTerm2, intTerm3 - intTerm2);
                                            else stResult = stResult.Substring(stResult.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                                        }
                                        else
                                        {
                                            if (stResult.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = stResult.IndexOf("el Notario ");
                                                intTerm += "el Notario ".Length;
                                                intTerm2 = 0;
                                                if (stResult.IndexOf(" de ") != -1) intTerm2 = stResult.IndexOf(" de ");
                                                stResult = stResult.Substring(intTerm, intTerm2 - intTerm);
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    intTerm = pText.IndexOf("el/la notario", intTerm, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                                                    intTerm2 = pText.IndexOf(",", intTerm);
                                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("autorizada en ") != -1)
                                        {
                                            intTerm = pText.IndexOf("autorizada en ");
                                            if (pText.IndexOf("por", intTerm) != -1)
                                            {
                                                intTerm = pText.IndexOf("por", intTerm);
                                                intTerm += "por".Length;
                                                intTerm2 = pText.IndexOf(",", intTerm);
                                                if (intTerm2 == -1 && pText.IndexOf("el día ", intTerm) != -1) intTerm2 = pText.IndexOf("el día ", intTerm);
                                                if (pText.IndexOf("Notario", intTerm, intTerm2 - intTerm, StringComparison.CurrentCultureIgnoreCase) > intTerm)
                                                {
                                                    intTerm = pText.IndexOf("Notario", intTerm, intTerm2 - intTerm, StringComparison.CurrentCultureIgnoreCase);
                                                    intTerm += "Notario".Length;
                                                }
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf(",", intTerm) != -1)
                                                {
                                                    intTerm = pText.IndexOf(",", intTerm) + 1;
                                                    if (pText.IndexOf(",", intTerm) != -1)
                                                    {
                                                        intTerm2 = pText.IndexOf(",", intTerm);
                                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                                                intTerm = pText.IndexOf(",", intTerm) + 1;
                                                intTerm2 = pText.IndexOf(",", intTerm);
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    intTerm = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                                                    intTerm += "notario ".Length;
                                                    var intTerm3 = pText.IndexOf(",", intTerm);
                                                    var intTerm4 = pText.IndexOf(".", intTerm);
                                                    if (intTerm3 != -1 && intTerm3 < intTerm4) stResult = pText.Substring(intTerm, intTerm3 - intTerm);
                                                    else stResult = pText.Substring(intTerm, intTerm4 - intTerm);
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        intTerm = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                                                        intTerm += "notario,".Length;
                                                        var strcadena = pText.Substring(intTerm).Trim().Split(new char[] { ' ' });
                                                        stResult = string.Format("{0} {1} {2}", strcadena[0], strcadena[1], strcadena[2]);
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            intTerm = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                                                            intTerm += "notari".Length;
                                                            var strcadena = pText.Substring(intTerm).Trim().Split(new char[] { ' ' });
                                                            foreach (var i in strcadena)
                                                            {
                                                                // Names after "notari" are taken as the run of
                                                                // all-capitals words.
                                                                if (i == i.ToUpper()) stResult = stResult + " " + i;
                                                                else break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            var notarioTitularidad = new[] { " , " };

                                                            var listaNotariosTitular = pNotarioTitularidad.Split(notarioTitularidad, System.StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                                                            foreach (var notario in listaNotariosTitular)
                                                            {
                                                                if (pText.Replace("\n", " ").IndexOf(notario) != -1) stResult = notario;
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
                if (stResult.Contains("el día")) stResult = stResult.Substring(0, stResult.IndexOf("el día"));
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Loan principal from "Principal:", "préstamo de … EUROS/CENTIMOS/PESETAS", "cantidad de …
        /// de principal", and many other phrasings. Results longer than 150 characters keep only
        /// their trailing all-capitals words, such as a spelled-out amount.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string stResult = "";
            try
            {
                int intTerm, intTerm2;
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intTerm = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    intTerm += "Principal: ".Length;
                    intTerm2 = pText.IndexOf("\n", intTerm);
                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    if (stResult.Contains(";")) stResult = stResult.Substring(0, stResult.IndexOf(";"));
                }
                else
                {
                    if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The offset comes from a copy with newlines turned into spaces. That copy
                        // has the same length, so it is still valid in pText.
                        intTerm = pText.Replace("\n", " ").IndexOf("préstamo de ");
                        intTerm += "préstamo de ".Length;
                        intTerm2 = pText.IndexOf("EUROS", intTerm, StringComparison.CurrentCultureIgnoreCase);
                        if (intTerm2 != -1)
                        {
                            // The céntimos part is included only when it lies within 150
                            // characters of the start.
                            if (pText.IndexOf("CENTIMOS", intTerm2) != -1 && pText.IndexOf("CENTIMOS", intTerm2) - intTerm < LongitudMaximaImporte)
                            {
                                intTerm2 = pText.IndexOf("CENTIMOS", intTerm2);
                                intTerm2 += "CENTIMOS".Length;
                            }
                            else intTerm2 += "EUROS".Length;
                        }
                        else
                        {
                            intTerm2 = pText.ToUpper().IndexOf("PESETAS", intTerm);
                            intTerm2 += "PESETAS".Length;
                        }
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        if (stResult.Contains("la cantidad de")) stResult = stResult.Replace("la cantidad de", "").Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intTerm = pText.IndexOf("cantidad de");
                            intTerm2 = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                            // Before "de principal", the amount is introduced by whichever of
                            // "cantidad de", "quantitat de", "responder de", "préstec de" and
                            // similar phrases comes first. The end is always the "de principal"
                            // position.
                            if (intTerm == -1 || intTerm > intTerm2)
                            {
                                intTerm = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                                if (intTerm == -1 || intTerm > intTerm2)
                                {
                                    pText = pText.Replace("responder\nde", "responder de");
                                    intTerm = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                                    if (intTerm == -1)
                                    {
                                        intTerm = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                        if (intTerm != -1) intTerm += "préstec de".Length;
                                        else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            intTerm = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                            intTerm += "préstec concedit de".Length;
                                        }
                                        else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            intTerm = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                            intTerm += "reclamación de".Length;
                                            if (intTerm != -1 && pText.IndexOf("un total de", intTerm) != -1) intTerm = pText.IndexOf("un total de", intTerm) + "un total de".Length;
                                        }
                                        else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            intTerm = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                            intTerm += "en garantía de".Length;
                                            if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > intTerm) intTerm = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                                intTerm += "en garantia de".Length;
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    intTerm = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                                    intTerm += "préstamo concedido de".Length;
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        intTerm = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                                        intTerm += "un préstamo por".Length;
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            intTerm = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                                            intTerm += ", de".Length;
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            {
                                                                intTerm = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                                                intTerm += "importe global de".Length;
                                                                if (pText.IndexOf("esta finca ", intTerm, intTerm2 - intTerm, StringComparison.CurrentCultureIgnoreCase) != -1) intTerm = pText.IndexOf("esta finca ", intTerm, intTerm2 - intTerm, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else intTerm += "responder de".Length;

                                }
                                else intTerm += "quantitat de".Length;
                                if (intTerm != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                            }
                            else
                            {
                                if (intTerm != -1 && intTerm < intTerm2)
                                {
                                    intTerm += "cantidad de".Length;
                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                }
                            }

                        }
                        else
                        {
                            if (pText.IndexOf("un principal de") != -1)
                            {
                                intTerm = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                                intTerm += "un principal de ".Length;
                                intTerm2 = 0;
                                if (pText.IndexOf("euros", intTerm) != -1)
                                {
                                    intTerm2 = pText.IndexOf("euros", intTerm);
                                    intTerm2 += "euros".Length;
                                }
                                else if (pText.IndexOf(",", intTerm) != -1) intTerm2 = pText.IndexOf(",", intTerm);
                                stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                            }
                            else
                            {
                                if (pText.IndexOf("hipotecada por") != -1)
                                {
                                    intTerm = pText.IndexOf("hipotecada por");
                                    intTerm += "hipotecada por".Length;
                                    intTerm2 = pText.IndexOf("de capital");
                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                }
                                else
                                {
                                    if (pText.IndexOf("de capital") != -1)
                                    {
                                        intTerm = pText.IndexOf("crédito de");
                                        intTerm2 = pText.IndexOf("de capital");
                                        if (intTerm != -1) intTerm += "crédito de".Length;
                                        else
                                        {
                                            if (pText.IndexOf("garantía de") != -1)
                                            {
                                                intTerm = pText.IndexOf("garantía de");
                                                intTerm += "garantía de".Length;
                                                if (pText.IndexOf("la cantidad de ", intTerm, intTerm2 - intTerm) != -1) intTerm = pText.IndexOf("la cantidad de ", intTerm, intTerm2 - intTerm) + "la cantidad de ".Length;
                                            }                                            
                                            else if (pText.IndexOf("garantia de") != -1)
                                            {
                                                intTerm = pText.IndexOf("garantia de");
                                                intTerm += "garantia de".Length;
                                            }
                                        }
                                        if (intTerm != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                    }
                                    else
                                    {
                                        if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                                        {
                                            pText = pText.Replace("\n", " ");
                                            intTerm2 = pText.IndexOf("en concepto de límite del crédito");
                                            intTerm = pText.IndexOf("hasta un máximo de");
                                            if (intTerm != -1 && intTerm < intTerm2)
                                            {
                                                intTerm += "hasta un máximo de".Length;
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("Capital:") != -1)
                                            {
                                                pText = pText.Replace("\n", " ");
                                                intTerm = pText.IndexOf("Capital:");
                                                intTerm += "Capital:".Length;
                                                intTerm2 = pText.IndexOf(".", intTerm);
                                                if (pText.IndexOf("Intereses:", intTerm) != -1 && intTerm2 != -1 && intTerm2 > pText.IndexOf("Intereses:", intTerm)) intTerm2 = pText.IndexOf("Intereses:", intTerm);
                                                if (intTerm < intTerm2) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                if (stResult.IndexOf("Es de ") == 0) stResult = stResult.Remove(0, "Es de ".Length);
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("precio aplazado de") != -1)
                                                {
                                                    intTerm = pText.IndexOf("precio aplazado de");
                                                    intTerm += "precio aplazado de".Length;
                                                    intTerm2 = pText.IndexOf("euros", intTerm);
                                                    if (intTerm2 != -1) intTerm2 += "euros".Length;
                                                    if (intTerm < intTerm2) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("principal :", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        intTerm = pText.IndexOf("principal :", StringComparison.CurrentCultureIgnoreCase);
                                                        intTerm += "principal :".Length;
                                                        intTerm2 = 0;
                                                        if (pText.IndexOf("Euros", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1) intTerm2 = pText.IndexOf("Euros", intTerm, StringComparison.CurrentCultureIgnoreCase) + "Euros".Length;
                                                        else intTerm2 = pText.IndexOf(".", intTerm);
                                                        if (intTerm < intTerm2) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("Cantidad afecta:") != -1)
                                                        {
                                                            intTerm = pText.IndexOf("Cantidad afecta:");
                                                            intTerm += "Cantidad afecta:".Length;
                                                            intTerm2 = pText.IndexOf("euros", intTerm);
                                                            intTerm2 = pText.IndexOf("euros", intTerm) + "euros".Length;
                                                            if (intTerm < intTerm2) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("deuda por la suma de") != -1)
                                                            {
                                                                intTerm = pText.IndexOf("deuda por la suma de");
                                                                intTerm += "deuda por la suma de".Length;
                                                                intTerm2 = pText.IndexOf("por principal", intTerm);
                                                                intTerm2 = pText.IndexOf("por principal", intTerm);
                                                                if (intTerm < intTerm2) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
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
                // Example: "… la suma de CIEN MIL EUROS" longer than 150 characters becomes "CIEN
                // MIL EUROS", scanning words from the end until a word is not in capitals.
                if (stResult.Length > LongitudMaximaImporte)
                {
                    var strParts = stResult.Split(new char[] { ' ' });
                    string strTemp = string.Empty;
                    for (var i = strParts.Length - 1; i >= 0; i--)
                    {
                        if (strParts[i] == strParts[i].ToUpper()) strTemp = string.Format("{0} {1}", strParts[i], strTemp);
                        else break;
                    }
                    stResult = strTemp.Trim();
                }
                return stResult.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Costs and expenses amount. Labelled layouts come first ("Costas / Gastos:", "Intereses y
        /// Costas:", "costas y gastos:"). Then the text before "para costas y gastos" and similar
        /// phrases is walked backwards to the amount that precedes them.
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string stResult = "";
            try
            {
                var strTemp = pText.Replace("\n", " ");
                int intTerm, intTerm2;
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    intTerm = pText.IndexOf("Costas / Gastos: ");
                    intTerm += "Costas / Gastos: ".Length;
                    // When the value is a "Prestac. Accesorias:" label right after the costs
                    // label, the value is read after that label instead.
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && intTerm == pText.IndexOf("Prestac. Accesorias:")) intTerm = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;
                    intTerm2 = pText.IndexOf("\n", intTerm);
                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                }
                else
                {
                    if (pText.IndexOf("Intereses y Costas:") != -1)
                    {
                        intTerm = pText.IndexOf("Intereses y Costas:");
                        intTerm += "Intereses y Costas:".Length;
                        intTerm2 = pText.IndexOf("\n", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                    }
                    else
                    {
                        if (strTemp.IndexOf("costas y gastos: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intTerm = strTemp.IndexOf("costas y gastos: ", StringComparison.CurrentCultureIgnoreCase);
                            intTerm += "costas y gastos: ".Length;
                            intTerm2 = strTemp.ToUpper().IndexOf("EUROS", intTerm);
                            if (intTerm2 != -1) intTerm2 += "EUROS".Length;
                            else
                            {
                                intTerm2 = strTemp.ToUpper().IndexOf("PESETAS", intTerm);
                                intTerm2 += "PESETAS".Length;
                            }
                            stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                        }
                        else
                        {
                            if (strTemp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                intTerm2 = strTemp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                                if (strTemp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) intTerm2 = strTemp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                                // The amount lies between the last "intereses de demora" before
                                // the costs phrase and the phrase itself. It is narrowed further
                                // after "la cantidad de", "y de", "y," or "que ascienden a".
                                intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("intereses de demora");
                                if (intTerm != -1 && intTerm < intTerm2)
                                {
                                    intTerm += "intereses de demora".Length;
                                    stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                                    if (stResult.Contains("la cantidad de")) stResult = stResult.Substring(stResult.IndexOf("la cantidad de") + "la cantidad de".Length);
                                    else
                                    {
                                        if (stResult.Contains("y de")) stResult = stResult.Substring(stResult.IndexOf("y de") + "y de".Length);
                                        else
                                        {
                                            if (stResult.Contains("y,")) stResult = stResult.Substring(stResult.IndexOf("y,") + "y,".Length).Trim();
                                            else
                                            {
                                                if (stResult.Contains("que ascienden a"))
                                                {
                                                    stResult = stResult.Substring(stResult.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                                                    if (stResult.IndexOf(",") != -1) stResult = stResult.Substring(stResult.IndexOf(",") + 1);
                                                }
                                            }
                                        }
                                    }

                                    stResult = stResult.Replace(",", "").Trim();
                                    // Percentages are normalised, for example "2 por ciento"
                                    // becomes "2%".
                                    stResult = stResult.Replace(" por ciento", "%");
                                    if (stResult.StartsWith("y")) stResult = stResult.Substring(1);
                                }
                                else
                                {
                                    if (strTemp.IndexOf("intereses ordinarios") != -1)
                                    {
                                        intTerm = strTemp.IndexOf("intereses ordinarios");
                                        intTerm = "intereses ordinarios".Length + intTerm;
                                        if (strTemp.IndexOf(";", intTerm) != -1 && strTemp.IndexOf(";", intTerm) + 1 < intTerm2) intTerm = strTemp.IndexOf(";", intTerm) + 1;
                                        stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                                    }
                                    else
                                    {
                                        // Without a default-interest phrase, the start is taken
                                        // after the last ", y", "la cantidad de", ";" after "anual
                                        // ", "anual ", " y de ", " y " or "; " before the costs
                                        // phrase.
                                        if (strTemp.Substring(0, intTerm2).LastIndexOf(", y") != -1)
                                        {
                                            intTerm = strTemp.Substring(0, intTerm2).LastIndexOf(", y");
                                            intTerm += ", y".Length;
                                        }
                                        else
                                        {
                                            if (strTemp.Substring(0, intTerm2).LastIndexOf("la cantidad de") != -1)
                                            {
                                                intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("la cantidad de");
                                                intTerm += "la cantidad de".Length;
                                            }
                                            else
                                            {
                                                if (strTemp.Substring(0, intTerm2).LastIndexOf("anual ") != -1 && strTemp.Substring(0, intTerm2).LastIndexOf(";") > strTemp.Substring(0, intTerm2).LastIndexOf("anual "))
                                                {
                                                    intTerm = strTemp.Substring(0, intTerm2).LastIndexOf(";");
                                                    intTerm += ";".Length;
                                                }
                                                else
                                                {
                                                    if (strTemp.Substring(0, intTerm2).LastIndexOf("anual ") != -1)
                                                    {
                                                        intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("anual ");
                                                        intTerm += "anual ".Length;
                                                    }
                                                    else
                                                    {
                                                        if (strTemp.Substring(0, intTerm2).LastIndexOf(" y de ") != -1)
                                                        {
                                                            intTerm = strTemp.Substring(0, intTerm2).LastIndexOf(" y de ");
                                                            intTerm += " y de ".Length;
                                                        }
                                                        else
                                                        {
                                                            if (strTemp.Substring(0, intTerm2).LastIndexOf(" y ") != -1)
                                                            {
                                                                intTerm = strTemp.Substring(0, intTerm2).LastIndexOf(" y ");
                                                                intTerm += " y ".Length;
                                                            }
                                                            else
                                                            {
                                                                if (strTemp.Substring(0, intTerm2).LastIndexOf("; ") != -1)
                                                                {
                                                                    intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("; ");
                                                                    intTerm += "; ".Length;
                                                                }
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                        stResult = strTemp.Substring(intTerm, intTerm2 - intTerm).Trim();
                                        if (stResult.EndsWith(",")) stResult = stResult.Remove(stResult.LastIndexOf(","));
                                        if (stResult.IndexOf(" que") != -1) stResult = stResult.Remove(stResult.LastIndexOf(" que"));
                                    }
                                }
                            }
                            else
                            {
                                if (strTemp.IndexOf("para costas") != -1)
                                {
                                    intTerm2 = strTemp.IndexOf("para costas");
                                    intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("intereses de demora");
                                    if (intTerm == -1)
                                    {
                                        intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("de ");
                                        if (intTerm != -1 && intTerm < intTerm2) intTerm += "de ".Length;
                                    }
                                    else
                                    {
                                        intTerm += "intereses de demora".Length;
                                        if (intTerm < strTemp.IndexOf("la cantidad de", intTerm))
                                        {
                                            intTerm = strTemp.IndexOf("la cantidad de", intTerm);
                                            intTerm += "la cantidad de".Length;
                                        }
                                        else
                                        {
                                            if (intTerm < strTemp.IndexOf("y de", intTerm))
                                            {
                                                intTerm = strTemp.IndexOf("y de", intTerm);
                                                intTerm += "y de".Length;
                                            }
                                        }
                                    }
                                    if (intTerm < intTerm2)
                                    {
                                        stResult = strTemp.Substring(intTerm, intTerm2 - intTerm).Replace(",", "").Trim();
                                        if (stResult.StartsWith("y")) stResult = stResult.Substring(1);
                                    }
                                }
                                else
                                {
                                    if (strTemp.IndexOf("de costas y gastos") != -1)
                                    {
                                        intTerm2 = strTemp.IndexOf("de costas y gastos");
                                        intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("de ");
                                        if (intTerm != -1 && intTerm < intTerm2)
                                        {
                                            intTerm += "de ".Length;
                                            if (strTemp.IndexOf(";", intTerm, intTerm2 - intTerm) != -1) intTerm = strTemp.IndexOf(";", intTerm, intTerm2 - intTerm) + 1;
                                            stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                                            if (stResult.Contains("EUROS")) stResult = stResult.Substring(0, stResult.IndexOf("EUROS") + "EUROS".Length);
                                        }
                                    }
                                    else
                                    {
                                        if (strTemp.IndexOf("per a costes") != -1)
                                        {
                                            intTerm2 = strTemp.IndexOf("per a costes");
                                            intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("de ");
                                            if (intTerm != -1 && intTerm < intTerm2)
                                            {
                                                intTerm += "de ".Length;
                                                stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                                            }
                                        }
                                        else
                                        {
                                            if (strTemp.IndexOf("per costes") != -1)
                                            {
                                                intTerm2 = strTemp.IndexOf("per costes");
                                                intTerm = strTemp.Substring(0, intTerm2).LastIndexOf("quantitat de ");
                                                if (intTerm != -1 && intTerm < intTerm2)
                                                {
                                                    intTerm += "quantitat de ".Length;
                                                    stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                                                }
                                            }
                                            else
                                            {
                                                if (strTemp.IndexOf("costas y gastos judiciales") != -1)
                                                {
                                                    intTerm = strTemp.IndexOf("costas y gastos judiciales");
                                                    intTerm += "costas y gastos judiciales".Length;
                                                    intTerm2 = strTemp.IndexOf("euros", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                                    intTerm2 += "euros".Length;
                                                    stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                                                    stResult = stResult.Replace("de ", "");
                                                }
                                                else
                                                {
                                                    if (strTemp.IndexOf("Costas:") != -1)
                                                    {
                                                        pText = pText.Replace("\n", " ");
                                                        intTerm = pText.IndexOf("Costas:");
                                                        intTerm += "Costas:".Length;
                                                        intTerm2 = pText.IndexOf(".", intTerm);
                                                        if (pText.IndexOf("Plazo", intTerm) != -1 && intTerm2 != -1 && intTerm2 > pText.IndexOf("Plazo", intTerm)) intTerm2 = pText.IndexOf("Plazo", intTerm);
                                                        if (intTerm < intTerm2) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                        if (stResult.IndexOf("Son ") == 0) stResult = stResult.Remove(0, "Son ".Length);
                                                    }
                                                    else
                                                    {
                                                        if (strTemp.IndexOf("Costas:") != -1)
                                                        {
                                                            pText = pText.Replace("\n", " ");
                                                            intTerm = pText.IndexOf("Costas:");
                                                            intTerm += "Costas:".Length;
                                                            intTerm2 = pText.IndexOf(".", intTerm);
                                                            if (pText.IndexOf("Plazo", intTerm) != -1 && intTerm2 != -1 && intTerm2 > pText.IndexOf("Plazo", intTerm)) intTerm2 = pText.IndexOf("Plazo", intTerm);
                                                            if (intTerm < intTerm2) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                            if (stResult.IndexOf("Son ") == 0) stResult = stResult.Remove(0, "Son ".Length);
                                                        }
                                                        else
                                                        {
                                                            if (strTemp.IndexOf("costas :") != -1)
                                                            {
                                                                pText = pText.Replace("\n", " ");
                                                                intTerm = pText.IndexOf("costas :");
                                                                intTerm += "costas :".Length;
                                                                intTerm2 = pText.IndexOf(".", intTerm);
                                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                            }
                                                            else
                                                            {
                                                                if (strTemp.IndexOf("por intereses y costas") != -1)
                                                                {
                                                                    strTemp = strTemp.Substring(0, strTemp.IndexOf("por intereses y costas"));
                                                                    intTerm = strTemp.LastIndexOf("y") + 1;
                                                                    stResult = strTemp.Substring(intTerm);
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("\ncostas :") != -1)
                                                                    {
                                                                        intTerm = pText.IndexOf("\ncostas :");
                                                                        intTerm = "\ncostas :".Length + intTerm;
                                                                        intTerm2 = pText.IndexOf(".", intTerm);
                                                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                                                                        {
                                                                            pText = pText.Replace("\n", " ").Trim();
                                                                            intTerm = pText.IndexOf("de costas por");
                                                                            intTerm = "de costas por".Length + intTerm;
                                                                            intTerm2 = 0;
                                                                            if (pText.IndexOf("€", intTerm) != -1) intTerm2 = pText.IndexOf("€", intTerm) + 1;
                                                                            else if (pText.IndexOf("euros", intTerm) != -1)
                                                                            {
                                                                                intTerm2 = pText.IndexOf("euros", intTerm);
                                                                                intTerm2 += "euros".Length;
                                                                            }
                                                                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                                        }
                                                                        else
                                                                        {
                                                                            // por costas judiciales
                                                                            if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                                                                            {
                                                                                strTemp = strTemp.Replace("por\ncostas judiciales", "por costas judiciales");
                                                                                intTerm = strTemp.IndexOf("por costas judiciales");
                                                                                intTerm2 = strTemp.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);
                                                                                if (strTemp.IndexOf(";", intTerm) != -1 && intTerm + "por costas judiciales".Length == strTemp.IndexOf(";", intTerm))
                                                                                {
                                                                                    intTerm2 =  strTemp.IndexOf("por costas judiciales", intTerm);
                                                                                    intTerm = strTemp.Substring(0, intTerm2).LastIndexOf(";");
                                                                                }
                                                                                stResult = strTemp.Substring(intTerm, intTerm2 - intTerm);
                                                                                stResult = stResult.Replace("de ", "");
                                                                                stResult = stResult.Replace(";", "");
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
                        }
                    }
                }
                return stResult.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Lender name. For BANCO, GARRILIX or CAJA, the text runs from the first of those words to
        /// the next comma or period. Otherwise specific lender names and "a favor de la entidad"
        /// are checked. Results of more than 6 words keep their leading all-capitals words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string stResult = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int intTerm, intTerm2;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intTerm = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (intTerm == -1) intTerm = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (intTerm == -1) intTerm = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    intTerm2 = pText.IndexOf(",", intTerm);
                    if (intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm);
                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    // Line breaks were already turned into spaces above, so this line-end search
                    // only finds -1.
                    if (stResult.Length > LongitudMaximaDescripcionBanco)
                    {
                        intTerm2 = pText.IndexOf("\n", intTerm);
                        if (intTerm2 != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        else
                        {
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA")) stResult = "BANCO BRIVETRO SA";
                        }
                    }
                }
                else
                {
                    if (pText.Contains("BANKINTER")) stResult = "BANKINTER SA";
                    else
                    {
                        if (pText.Contains("DEUTSCHE")) stResult = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                        else
                        {
                            if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                            {
                                intTerm = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                                intTerm2 = pText.IndexOf(",", intTerm);
                                stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                            }
                            else
                            {
                                if (pText.Contains("INSTITUT CATALÀ DE FINANCES")) stResult = "INSTITUT CATALÀ DE FINANCES";
                                else
                                {
                                    if (pText.Contains("AGENCIA"))
                                    {
                                        intTerm = pText.IndexOf("AGENCIA");
                                        intTerm2 = pText.IndexOf(",", intTerm);
                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                    }
                                    else
                                    {
                                        if (pText.Contains("a favor de la entidad"))
                                        {
                                            intTerm = pText.IndexOf("a favor de la entidad");
                                            intTerm += "a favor de la entidad".Length;
                                            intTerm2 = pText.IndexOf(",", intTerm);
                                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                var strParts = stResult.Split(new char[] { ' ' });
                if (strParts.Length > 6)
                {
                    stResult = string.Empty;
                    for (int i = 0; i < strParts.Length; i++)
                    {
                        if (strParts[i] == strParts[i].ToUpper()) stResult = stResult + " " + strParts[i];
                        else break;
                    }
                }
                stResult = stResult.Replace("\n", " ");
                if (stResult.EndsWith(";")) stResult = stResult.Remove(stResult.LastIndexOf(";"));
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Deed date. The last "escritura" is used unless it is "escritura hasta", in which case
        /// the first one is used. When "día" follows within 100 characters, the date runs from
        /// there to the first period, comma, " que" or " ante". Otherwise the deed phrasings below
        /// are tried.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string stResult = "";
            try
            {
                int intTerm = pText.LastIndexOf("escritura");
                if (intTerm == pText.LastIndexOf("escritura hasta")) intTerm = pText.IndexOf("escritura");
                if (intTerm == -1 && pText.IndexOf("escriptura") != -1) intTerm = pText.IndexOf("escriptura");
                else if (intTerm == -1 && pText.IndexOf("- FORMALIZADA") != -1) intTerm = pText.IndexOf("- FORMALIZADA");
                else if (intTerm == -1 && pText.IndexOf("-FORMALIZADA") != -1) intTerm = pText.IndexOf("-FORMALIZADA");
                if (intTerm != -1)
                {
                    var blnIncluirEscritura = true;
                    int intTerm1 = -1;
                    if (pText.IndexOf("día", intTerm) != -1) intTerm1 = pText.IndexOf("día", intTerm);
                    else if (pText.IndexOf("dia", intTerm) != -1) intTerm1 = pText.IndexOf("dia", intTerm);
                    if (intTerm1 == -1 || (intTerm1 - intTerm > 100)) blnIncluirEscritura = false;
                    else intTerm = intTerm1;
                    if (blnIncluirEscritura)
                    {
                        // "día " is four characters long and is skipped whichever spelling
                        // matched.
                        intTerm += "día ".Length;
                        int intTerm2 = pText.IndexOf(".", intTerm);
                        var strDate = pText.Substring(intTerm, intTerm2 - intTerm);
                        // A one-letter last token means an abbreviation period, so the date
                        // extends to the next period.
                        if (strDate.LastIndexOf(" ") != -1 && strDate.Substring(strDate.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (pText.Length >= intTerm2 + 1) intTerm2 = pText.IndexOf(".", intTerm2 + 1);
                        }
                        if (intTerm2 == -1 || (intTerm2 > pText.IndexOf(",", intTerm) && pText.IndexOf(",", intTerm) != -1)) intTerm2 = pText.IndexOf(",", intTerm);
                        else if (intTerm2 == -1 || (intTerm2 > pText.IndexOf(" que", intTerm) && pText.IndexOf(" que", intTerm) != -1)) intTerm2 = pText.IndexOf(" que", intTerm);
                        if (intTerm2 != -1 && pText.IndexOf(" ante", intTerm) != -1 && pText.IndexOf(" ante", intTerm) < intTerm2) intTerm2 = pText.IndexOf(" ante", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    }
                    else
                    {
                        if (pText.IndexOf("escritura autorizada el") != -1)
                        {
                            intTerm = pText.IndexOf("escritura autorizada el");
                            intTerm += "escritura autorizada el".Length;
                            var intTerm2 = pText.IndexOf(",", intTerm);
                            if (intTerm2 - intTerm > 100) intTerm2 = -1;
                            if (intTerm2 == -1) intTerm2 = pText.IndexOf("por el notario", intTerm, StringComparison.CurrentCultureIgnoreCase);
                            if (intTerm2 == -1) intTerm2 = pText.IndexOf("por la notaria", intTerm, StringComparison.CurrentCultureIgnoreCase);
                            if (intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm);
                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        }
                        else
                        {
                            if (pText.IndexOf("escritura autorizada por") != -1)
                            {
                                intTerm = pText.IndexOf("escritura autorizada por");
                                if (pText.IndexOf("fecha", intTerm) != -1 && pText.IndexOf("fecha", intTerm) - intTerm < 100)
                                {
                                    intTerm = pText.IndexOf("fecha", intTerm);
                                    if (intTerm != -1)
                                    {
                                        intTerm += "fecha".Length;
                                        var intTerm2 = pText.IndexOf("que ha motivado", intTerm);
                                        if (intTerm2 != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Replace("\n", " ").Trim();
                                        else if (pText.IndexOf(".", intTerm) != -1)
                                        {
                                            if (pText.IndexOf("ante el Notario", intTerm) != -1 && pText.IndexOf("ante el Notario", intTerm) < pText.IndexOf(".", intTerm))
                                            {
                                                intTerm2 = pText.IndexOf("ante el Notario", intTerm);
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Replace("\n", " ").Trim();
                                            }
                                            else if (pText.IndexOf(",", intTerm) != -1 && pText.IndexOf(",", intTerm) < pText.IndexOf(".", intTerm))
                                            {
                                                intTerm2 = pText.IndexOf(",", intTerm);
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Replace("\n", " ").Trim();
                                            }
                                            else intTerm2 = pText.IndexOf(".", intTerm);
                                            stResult = pText.Substring(intTerm, intTerm2 - intTerm).Replace("\n", " ").Trim();
                                        }
                                    }
                                }
                                else
                                {
                                    if (pText.IndexOf(", el", intTerm) != -1 && pText.IndexOf(", el", intTerm) - intTerm < 100)
                                    {
                                        intTerm = pText.IndexOf(", el", intTerm);
                                        intTerm += ", el".Length;
                                        var intTerm2 = pText.IndexOf(",", intTerm);
                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm).Replace("\n", " ").Trim();
                                    }
                                }
                            }
                            else
                            {
                                if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                                {
                                    intTerm = pText.IndexOf("escritura otorgada el");
                                    if (intTerm == -1) intTerm = pText.IndexOf("escritura otorgada en");
                                    intTerm += "escritura otorgada el".Length;
                                    if (pText.IndexOf("escritura otorgada en") != -1)
                                    {
                                        if (pText.IndexOf("el", intTerm) != -1 && pText.IndexOf("el", intTerm) > intTerm && pText.IndexOf("el", intTerm) < pText.IndexOf(", ante", intTerm)) intTerm = pText.IndexOf("el", intTerm) + "el".Length;
                                    }
                                    var intTerm2 = pText.IndexOf(",", intTerm);
                                    if (intTerm2 == -1) intTerm2 = pText.IndexOf("por el notario", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                    if (intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm);
                                    if (intTerm2 == -1 || (pText.IndexOf("de fecha ", intTerm) != -1 && intTerm2 < pText.IndexOf("de fecha ", intTerm)))
                                    {
                                        intTerm = pText.IndexOf("de fecha ", intTerm) + "de fecha ".Length;
                                        intTerm2 = pText.IndexOf(",", intTerm);
                                    }
                                    if (intTerm2 == -1 || (pText.IndexOf("ante ", intTerm, intTerm2 - intTerm) != -1 && intTerm2 > pText.IndexOf("ante ", intTerm, intTerm2 - intTerm))) intTerm2 = pText.IndexOf("ante ", intTerm, intTerm2 - intTerm);

                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                    stResult = stResult.Replace(".", "");
                                }
                                else
                                {
                                    if (pText.IndexOf(" escritura de") != -1)
                                    {
                                        intTerm = pText.IndexOf(" escritura de");
                                        intTerm += " escritura de".Length;
                                        var intTerm2 = pText.IndexOf(",", intTerm);
                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                    }
                                    else
                                    {
                                        if (pText.IndexOf(" en escritura") != -1)
                                        {
                                            intTerm = pText.IndexOf(" en escritura");
                                            intTerm += " en escritura".Length;
                                            if (pText.IndexOf(" de fecha", intTerm) != -1) intTerm = pText.IndexOf(" de fecha", intTerm) + " de fecha".Length;
                                            var intTerm2 = pText.IndexOf(",", intTerm);
                                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("el ", intTerm) != -1)
                                            {
                                                intTerm = pText.IndexOf("el ", intTerm);
                                                intTerm += "el ".Length;
                                                var intTerm2 = pText.IndexOf(",", intTerm);
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("fecha", intTerm) != -1)
                                                {
                                                    intTerm = pText.IndexOf("fecha", intTerm);
                                                    intTerm += "fecha".Length;
                                                    var intTerm2 = pText.IndexOf(",", intTerm);
                                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("\nFecha escritura :") != -1)
                                                    {
                                                        intTerm = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                                                        var intTerm2 = pText.IndexOf("\n", intTerm);
                                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                        if (stResult.EndsWith(".")) stResult = stResult.Substring(0, stResult.LastIndexOf("."));
                                                        stResult = stResult.Replace(":", "").Trim();
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("Fecha escritura:") != -1)
                                                        {
                                                            intTerm = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                                                            var intTerm2 = pText.IndexOf("Participación:", intTerm);
                                                            stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("Fecha escritura ::") != -1)
                                                            {
                                                                intTerm = pText.IndexOf("Fecha escritura ::") + "Fecha escritura ::".Length;
                                                                var intTerm2 = pText.IndexOf(".", intTerm);
                                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm);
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
                else
                {
                    if (pText.IndexOf("Escritura Pública de fecha: ") != -1)
                    {
                        intTerm = pText.IndexOf("Escritura Pública de fecha: ") + "Escritura Pública de fecha: ".Length;
                        var intTerm2 = pText.IndexOf(".", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    }

                }
                // Notary or authorisation wording after the date is cut off.
                if (stResult.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    stResult = stResult.Substring(0, stResult.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (stResult.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    stResult = stResult.Substring(0, stResult.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (stResult.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    stResult = stResult.Substring(0, stResult.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (stResult.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    stResult = stResult.Substring(0, stResult.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                return stResult.Replace("\n", " ").Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Inscription date. Labelled "Inscripción: … Fecha:" fields come first, then inscription
        /// line headings, "Constituída … de fecha", "Inscripción Nª de d/m/y", and finally phrases
        /// near the last "inscripción". All periods are removed from the result.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string stResult = "";
            try
            {
                int intTerm, intTerm2;
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intTerm = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    // The date is the first "Fecha:" after the label, up to the line end or
                    // "Población".
                    intTerm = pText.IndexOf("Fecha:", intTerm, StringComparison.CurrentCultureIgnoreCase);
                    if (intTerm != -1)
                    {
                        intTerm += "Fecha:".Length;
                        intTerm2 = pText.IndexOf("\n", intTerm);
                        if (intTerm2 != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                        else
                        {
                            if (pText.IndexOf("Población", intTerm) != -1) stResult = pText.Substring(intTerm, pText.IndexOf("Población", intTerm) - intTerm);
                            else stResult = pText.Substring(intTerm);
                        }
                    }
                }
                else
                {
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        intTerm = pText.IndexOf("\nInscripción");
                        if (pText.IndexOf("\nInscripción") != -1)
                        {
                            if (pText.IndexOf("de fecha") != -1) intTerm = pText.IndexOf("de fecha", intTerm) + "de fecha".Length;
                            else intTerm = pText.IndexOf("de", intTerm) + "de".Length;
                        }
                        intTerm2 = pText.IndexOf("\n", intTerm);
                        if (intTerm2 == -1 || (intTerm2 != -1 && pText.IndexOf(".", intTerm) < intTerm2)) intTerm2 = pText.IndexOf(".", intTerm);
                        stResult = arreglarFecha(pText, intTerm, intTerm2);
                        if (stResult.EndsWith(".")) stResult = stResult.Substring(0, stResult.LastIndexOf("."));
                    }
                    else
                    {
                        if (pText.IndexOf("Constituída") != -1)
                        {
                            intTerm = pText.IndexOf("Constituída");
                            if (pText.IndexOf("de fecha ", intTerm) != -1 || pText.IndexOf("de\nfecha ", intTerm) != -1)
                            {
                                if (pText.IndexOf("de fecha ", intTerm) != -1) intTerm = pText.IndexOf("de fecha ", intTerm);
                                else intTerm = pText.IndexOf("de\nfecha ", intTerm);
                                intTerm += "de fecha ".Length;
                            }
                            intTerm2 = pText.IndexOf(".", intTerm);
                            if (intTerm2 == -1 && pText.IndexOf("\n", intTerm) != -1) intTerm2 = pText.IndexOf("\n", intTerm);
                            // A text that ends with "Constituída" has no date after it.
                            if (pText.EndsWith("Constituída")) stResult = DatoNoHallado;
                            else stResult = arreglarFecha(pText, intTerm, intTerm2);
                        }
                        else
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"Inscripción \d+ª de \d+/\d+/\d+"))
                            {
                                var matchInscripcion = System.Text.RegularExpressions.Regex.Match(pText, @"Inscripción \d+ª de \d+/\d+/\d+");
                                stResult = matchInscripcion.Value.Substring(matchInscripcion.Value.IndexOf("de ") + "de ".Length);
                            }
                            else
                            {
                                // Case-insensitive last "inscripción", falling back to the first
                                // Catalan "inscripció".
                                intTerm = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                                if (intTerm == -1) intTerm = pText.IndexOf("inscripció"); ;
                                if (intTerm != -1)
                                {
                                    string strDate;
                                    if (pText.IndexOf("fecha", intTerm) != -1)
                                    {
                                        intTerm = pText.IndexOf("fecha", intTerm);
                                        // The length of "fecha " with its space is added, so the
                                        // offset skips the separator too.
                                        intTerm += "fecha ".Length;
                                        intTerm2 = pText.IndexOf(".", intTerm);
                                        if (intTerm2 == -1 || (intTerm2 > pText.IndexOf(",", intTerm) && pText.IndexOf(",", intTerm) != -1)) intTerm2 = pText.IndexOf(",", intTerm);
                                        if (intTerm2 != -1)
                                        {
                                            strDate = pText.Substring(intTerm, intTerm2 - intTerm);
                                            strDate = strDate.Replace("\n", " ");
                                            if (strDate.LastIndexOf(" ") != -1 && strDate.Substring(strDate.LastIndexOf(" ")).Trim().Length < 2)
                                            {
                                                if (pText.Length >= intTerm2 + 1)
                                                {
                                                    if (pText.IndexOf("\n", intTerm2) != -1) intTerm2 = pText.IndexOf("\n", intTerm2);
                                                    else if (pText.IndexOf(" Folio", intTerm2) != -1) intTerm2 = pText.IndexOf(" Folio", intTerm2);
                                                    else intTerm2 = -1;
                                                }
                                                if (intTerm2 > pText.IndexOf(",", intTerm) && pText.IndexOf(",", intTerm) != -1) intTerm2 = pText.IndexOf(",", intTerm);
                                            }
                                        }
                                        if (intTerm2 == -1) stResult = pText.Substring(intTerm);
                                        else stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                        if (stResult.IndexOf("al folio") != -1) stResult = stResult.Substring(0, stResult.IndexOf("al folio"));
                                        stResult = stResult.Replace(".", "");
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("data", intTerm) != -1)
                                        {
                                            intTerm = pText.IndexOf("data", intTerm);
                                            intTerm += "data ".Length;
                                            intTerm2 = pText.IndexOf(".", intTerm);
                                            if (intTerm2 == -1 || (intTerm2 > pText.IndexOf(",", intTerm) && pText.IndexOf(",", intTerm) != -1)) intTerm2 = pText.IndexOf(",", intTerm);
                                            if (intTerm2 == -1) intTerm2 = pText.IndexOf("\n", intTerm);
                                            if (intTerm2 == -1) stResult = pText.Substring(intTerm); else stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                        }
                                        else
                                        {
                                            // "de fecha" is searched only before the inscription
                                            // word (count intTerm from 0), because the date then
                                            // precedes it.
                                            if (pText.IndexOf("de fecha ", 0, intTerm) != -1)
                                            {
                                                intTerm = pText.IndexOf("de fecha ", 0, intTerm);
                                                intTerm += "de fecha ".Length;
                                                intTerm2 = pText.IndexOf(",", intTerm);
                                                if (pText.IndexOf("motivada por", intTerm) != -1 && pText.IndexOf("motivada por", intTerm) < intTerm2) intTerm2 = pText.IndexOf("motivada por", intTerm);
                                                if (intTerm2 == -1 && pText.IndexOf(".", intTerm) != -1) intTerm2 = pText.IndexOf(".", intTerm);
                                                stResult = arreglarFecha(pText, intTerm, intTerm2).Trim();
                                            }
                                            else
                                            {
                                                // "día de hoy" is not a date, so it is skipped when
                                                // it is the first "día".
                                                if (pText.IndexOf("día", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", intTerm) == -1 || pText.IndexOf("día de hoy", intTerm) != pText.IndexOf("día", intTerm, StringComparison.CurrentCultureIgnoreCase)))
                                                {
                                                    intTerm = pText.IndexOf("día", intTerm);
                                                    intTerm += "dia ".Length;
                                                    intTerm2 = pText.IndexOf(".", intTerm);
                                                    if (intTerm2 == -1 || (intTerm2 > pText.IndexOf(",", intTerm) && pText.IndexOf(",", intTerm) != -1)) intTerm2 = pText.IndexOf(",", intTerm);
                                                    if (intTerm2 == -1) intTerm2 = pText.IndexOf("\n", intTerm);
                                                    if (intTerm2 == -1) stResult = pText.Substring(intTerm); else stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("practicada el ", intTerm) != -1)
                                                    {
                                                        intTerm = pText.IndexOf("practicada el ", intTerm);
                                                        intTerm += "practicada el ".Length;
                                                        intTerm2 = pText.IndexOf(",", intTerm);
                                                        if (intTerm2 == -1 && pText.IndexOf(" en", intTerm) != -1) intTerm2 = pText.IndexOf(" en", intTerm);
                                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("suscrita en ") != -1)
                                                        {
                                                            pText = pText.Replace("\n", " ");
                                                            intTerm = pText.IndexOf("suscrita en ");
                                                            intTerm += "suscrita en ".Length;
                                                            if (pText.IndexOf(" el ", intTerm) != -1) intTerm = pText.IndexOf(" el ", intTerm) + " el ".Length;
                                                            intTerm2 = pText.IndexOf(".", intTerm);
                                                            stResult = arreglarFecha(pText, intTerm, intTerm2);
                                                        }
                                                        else
                                                        {
                                                            if (pText.LastIndexOf("fecha") != -1)
                                                            {
                                                                var intTerm1 = pText.LastIndexOf("fecha");
                                                                if (intTerm1 < intTerm)
                                                                {
                                                                    intTerm1 += "fecha".Length;
                                                                    intTerm2 = pText.IndexOf(",", intTerm1);
                                                                    if (intTerm2 == -1) intTerm2 = pText.IndexOf(".", intTerm1);
                                                                    strDate = pText.Substring(intTerm1, intTerm2 - intTerm1);
                                                                    if (strDate.Substring(strDate.LastIndexOf(" ")).Trim().Length < 2)
                                                                    {
                                                                        if (pText.Length >= intTerm2 + 1) intTerm2 = pText.IndexOf("\n", intTerm2);
                                                                    }
                                                                    stResult = pText.Substring(intTerm1, intTerm2 - intTerm1);
                                                                    if (stResult.EndsWith(".")) stResult = stResult.Substring(0, stResult.LastIndexOf("."));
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
                stResult = stResult.Replace(".", "");
                return stResult.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Maturity date from "Vencimiento:" labels, "vencimiento final el día", "fecha de
        /// vencimiento del", PLAZO terms, and other term phrasings in that order.
        /// Monthly-instalment text and generic phrases give an empty string.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string stResult = "";
            try
            {
                int intTerm, intTerm2;
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    intTerm = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    intTerm += "Vencimiento: El día".Length;
                    intTerm2 = pText.IndexOf(".", intTerm);
                    stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                }
                else
                {
                    if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        intTerm = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                        intTerm += "Vencimiento:".Length;
                        intTerm2 = pText.IndexOf("\n", intTerm);
                        // The labelled value ends at the first of line end, dash and "PLAZO:".
                        if (pText.IndexOf("-", intTerm) != -1 && (intTerm2 == -1 || (intTerm2 != -1 && intTerm2 > pText.IndexOf("-", intTerm)))) intTerm2 = pText.IndexOf("-", intTerm);
                        if (pText.IndexOf("PLAZO:", intTerm) != -1 && intTerm2 > pText.IndexOf("PLAZO:", intTerm)) intTerm2 = pText.IndexOf("PLAZO:", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            intTerm = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                            intTerm += "vencimiento final el día".Length;
                            intTerm2 = pText.IndexOf(".", intTerm);
                            stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                        }
                        else
                        {
                            if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1) pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                                intTerm = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                                intTerm += "fecha de vencimiento del".Length;
                                intTerm2 = pText.IndexOf(",", intTerm);
                                if (intTerm2 == -1 || (pText.IndexOf(".", intTerm) != -1 && pText.IndexOf(".", intTerm) < intTerm2))
                                {
                                    intTerm2 = pText.IndexOf(".", intTerm);
                                    if (intTerm2 != -1)
                                    {
                                        var strDate = pText.Substring(intTerm, intTerm2 - intTerm);
                                        if (strDate.LastIndexOf(" ") != -1 && strDate.Substring(strDate.LastIndexOf(" ")).Trim().Length < 2)
                                        {
                                            if (pText.Length >= intTerm2 + 1) intTerm2 = pText.IndexOf(".", intTerm2 + 1);
                                        }
                                    }
                                }
                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                stResult = stResult.Replace("\n", " ");
                            }
                            else
                            {
                                if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    intTerm = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                                    intTerm += "vencimiento el".Length;
                                    intTerm2 = pText.IndexOf(".", intTerm);
                                    stResult = arreglarFecha(pText, intTerm, intTerm2).Trim();
                                }
                                else
                                {
                                    if (pText.IndexOf("PLAZO:", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        intTerm = pText.IndexOf("PLAZO:", StringComparison.CurrentCultureIgnoreCase);
                                        intTerm += "PLAZO:".Length;
                                        if (pText.IndexOf(" Hasta el", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            intTerm = pText.IndexOf(" Hasta el", intTerm, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                                            intTerm2 = pText.IndexOf(".", intTerm);
                                            stResult = arreglarFecha(pText, intTerm, intTerm2);
                                            stResult = stResult.Trim().Replace("día ", "");
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("último vencimiento", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = pText.IndexOf("último vencimiento", intTerm, StringComparison.CurrentCultureIgnoreCase) + "último vencimiento".Length;
                                                intTerm2 = pText.IndexOf(".", intTerm);
                                                stResult = arreglarFecha(pText, intTerm, intTerm2);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (pText.IndexOf("PLAZO :", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            intTerm = pText.IndexOf("PLAZO :", StringComparison.CurrentCultureIgnoreCase);
                                            intTerm += "PLAZO :".Length;
                                            if (pText.IndexOf(" Hasta el", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = pText.IndexOf(" Hasta el", intTerm, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                                                intTerm2 = pText.IndexOf(".", intTerm);
                                                stResult = arreglarFecha(pText, intTerm, intTerm2);
                                                stResult = stResult.Trim().Replace("día ", "");
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("último vencimiento", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    intTerm = pText.IndexOf("último vencimiento", intTerm, StringComparison.CurrentCultureIgnoreCase) + "último vencimiento".Length;
                                                    intTerm2 = pText.IndexOf(".", intTerm);
                                                    stResult = arreglarFecha(pText, intTerm, intTerm2);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                intTerm = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                                                intTerm += "plazo de amortización".Length;
                                                intTerm2 = pText.IndexOf(",", intTerm);
                                                if (pText.IndexOf("hasta el día", intTerm, intTerm2 - intTerm) != -1) intTerm = pText.IndexOf("hasta el día", intTerm, intTerm2 - intTerm) + "hasta el día".Length;
                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                            }
                                            else
                                            {
                                                if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    intTerm = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                                                    intTerm += "vencerá día".Length;
                                                    intTerm2 = pText.IndexOf(".", intTerm);
                                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                }
                                                else
                                                {
                                                    if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                    {
                                                        intTerm = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                                                        intTerm = pText.IndexOf("termina el", intTerm);
                                                        if (intTerm != -1)
                                                        {
                                                            intTerm += "termina el".Length;
                                                            intTerm2 = pText.IndexOf(",", intTerm);
                                                            stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("hasta el día") != -1)
                                                            {
                                                                intTerm = pText.IndexOf("hasta el día");
                                                                intTerm += "hasta el día".Length;
                                                                intTerm2 = pText.IndexOf(".", intTerm);
                                                                var intTerm3 = pText.IndexOf(",", intTerm);
                                                                if (intTerm2 != -1 && (intTerm2 < intTerm3 || intTerm3 == -1)) stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                                else stResult = pText.Substring(intTerm, intTerm3 - intTerm).Trim();
                                                                // This overwrites the value just computed, using the
                                                                // period end even when the comma came first.
                                                                stResult = arreglarFecha(pText, intTerm, intTerm2);
                                                            }
                                                            else
                                                            {
                                                                if (pText.IndexOf("finaliza el día") != -1)
                                                                {
                                                                    intTerm = pText.IndexOf("finaliza el día");
                                                                    intTerm += "finaliza el día".Length;
                                                                    intTerm2 = pText.IndexOf(".", intTerm);
                                                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("exceder en ningún caso del día") != -1)
                                                                    {
                                                                        intTerm = pText.IndexOf("exceder en ningún caso del día");
                                                                        intTerm += "exceder en ningún caso del día".Length;
                                                                        intTerm2 = pText.IndexOf(",", intTerm);
                                                                        stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                        {
                                                            intTerm = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                                                            intTerm = pText.IndexOf("en el termini de", intTerm);
                                                            if (intTerm != -1)
                                                            {
                                                                intTerm += "en el termini de".Length;
                                                                intTerm2 = pText.IndexOf(",", intTerm);
                                                                stResult = pText.Substring(intTerm, intTerm2 - intTerm).Trim();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                                                            {
                                                                intTerm = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                                                                var intTerm1 = pText.IndexOf("día", intTerm);
                                                                var intTerm3 = pText.IndexOf(",", intTerm);
                                                                var intTerm4 = pText.IndexOf(".", intTerm);
                                                                if (intTerm1 != -1 && intTerm1 - intTerm < 100)
                                                                {
                                                                    intTerm = intTerm1 + "día".Length;
                                                                    if (intTerm3 != -1 && intTerm3 < intTerm4) stResult = pText.Substring(intTerm, intTerm3 - intTerm).Trim();
                                                                    else if (intTerm4 != -1) stResult = pText.Substring(intTerm, intTerm4 - intTerm).Trim();
                                                                }
                                                                else
                                                                {
                                                                    if (pText.IndexOf("el ", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                                    {
                                                                        intTerm = pText.IndexOf("el ", intTerm, StringComparison.CurrentCultureIgnoreCase);
                                                                        intTerm += "el ".Length;
                                                                        intTerm2 = pText.IndexOf(",", intTerm);
                                                                        if (intTerm2 != -1) stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                                                                {
                                                                    var matchText = System.Text.RegularExpressions.Regex.Match(pText, "hasta( |\n)el( |\n)día");
                                                                    intTerm = pText.IndexOf(matchText.Value);
                                                                    intTerm += matchText.Value.Length;
                                                                    intTerm2 = pText.IndexOf(";", intTerm);
                                                                    if (intTerm2 == -1 || (pText.IndexOf(".", intTerm) != -1 && pText.IndexOf(".", intTerm) < intTerm2)) intTerm2 = pText.IndexOf(".", intTerm);
                                                                    stResult = pText.Substring(intTerm, intTerm2 - intTerm);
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
                //Arreglamos si es "vencimiento alnevexdo" o "vencimiento del préstamo"
                if (stResult == "vencimiento alnevexdo" || stResult == "vencimiento del préstamo") stResult = string.Empty;
                // Text mentioning monthly instalments describes payments, not a final date.
                if (stResult.Contains("MENSUALES")) stResult = string.Empty;
                return stResult.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Inscription ordinal such as "3ª", taken from the first "inscripción Nª". Empty when
        /// absent.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string strResult = "";
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"(i|I)nscripción \d+ª"))
                {
                    var matchInscripcion = System.Text.RegularExpressions.Regex.Match(pText, @"(i|I)nscripción \d+ª");
                    strResult = matchInscripcion.Value.Replace("inscripción", "").Replace("Inscripción", "");
                }
                return strResult.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Pending day-book entries. With the heading present, the first line after it is used only
        /// when a "NO EXISTEN" line follows somewhere. "Sin asientos pendientes" lines map to the
        /// shared constant. Anything else is DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string stResult = "";
            try
            {
                //Documentos presentados al diario pendientes de despacho.
                if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    var intTerm = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                    intTerm += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                    if (pText.IndexOf("NO EXISTEN\n", intTerm, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        int intTerm2 = pText.IndexOf("\n", intTerm);
                        stResult = pText.Substring(intTerm, intTerm2 - intTerm);
                    }
                }
                else
                {
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1) stResult = UtilesProcesarNotas.SinAsientosPendientes;
                }
                if (stResult.Length == 0) stResult = DatoNoHallado;
                return stResult.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }

}
