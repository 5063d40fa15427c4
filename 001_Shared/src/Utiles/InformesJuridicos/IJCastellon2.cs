using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJCastellon2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the note in place and returns the same instance. Pending entries, property data
        /// and owners are filled first, because ExtraerCargas reads Titularidad.Notario as its
        /// fallback notary.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);

            ExtraerTitularidades(pNota);

            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        #region Titularidad

        /// <summary>
        /// Owner data come from the owners block. Folio, tomo and libro fall back to a search of
        /// the whole text when the block yields nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            var bloqueTitulaidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitulaidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitulaidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitulaidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitulaidades);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitulaidades);
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitulaidades);
            // Re-searched in the whole text only when the block result is empty or DatoNoHallado.
            // An error text from the block is kept as the result.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitulaidades);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitulaidades);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        #endregion Titularidad

        #region Datos Finca

        /// <summary>
        /// Address, share, IDUFIR and cadastral reference are first taken from the description
        /// section, which keeps matches from other parts of the text out. The whole text is
        /// searched only when the section gives an empty string.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            var texto = pNota.TextoCompleto;

            pNota.DatosFinca = new DatosFinca();
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        #endregion Datos Finca

        #region Cargas

        /// <summary>
        /// Builds the charges list. A missing charges block gives exactly one charge with every
        /// field set to DatoNoHallado. A "free of charges" block or a "no charges registered" block
        /// gives an empty list. pNotarioTitular is the owners' notary string, used as a last
        /// fallback when a charge names no notary.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            var bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
            // The section captions are removed before the comparisons below, so a block holding
            // only captions and the "no charges" text still matches the constants.
            bloqueCargas = bloqueCargas.Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();

            // ObtenerBloqueCargas returns "" when it finds no block and on errors, so this test
            // only matches if DatoNoHallado has that same value.
            if (bloqueCargas == DatoNoHallado)
            {
                Cargas c = new Cargas();

                c.Entidad = DatoNoHallado;
                c.FechaEscritura = DatoNoHallado;
                c.FechaInscripcion = DatoNoHallado;
                c.Notario = DatoNoHallado;
                c.Titulo = DatoNoHallado;
                c.Descripcion = DatoNoHallado;

                pNota.Cargas.Add(c);
            }
            else
            {
                if (bloqueCargas == FincaLibreCargas) { }
                else if (bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant()) { }
                else
                {
                    var listaCargas = SepararBloqueCargas(bloqueCargas);

                    foreach (var carga in listaCargas)
                    {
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

        #endregion Cargas

        #region Asientos pendientes

        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #endregion Asientos pendientes

        #region Obtener Datos Sección Datos Finca

        /// <summary>
        /// Returns the property number, "" when none is found, or a fixed error text on any
        /// exception. Three label forms are tried in order: "Finca Nº " up to the next space, "Nº:"
        /// up to the line end, and "Finca: ".
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            string numeroFinca = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    selectIni = pText.IndexOf("Finca Nº ");
                    selectIni += "Finca Nº ".Length;
                    selectEnd = pText.IndexOf(" ", selectIni);
                    numeroFinca = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    selectIni = pText.IndexOf("Nº:");
                    selectIni += "Nº:".Length;
                    selectEnd = pText.IndexOf("\n", selectIni);
                    numeroFinca = pText.Substring(selectIni, selectEnd - selectIni).Trim();

                    // A "Nº:" value longer than 6 characters is cut at any IDUFIR or section
                    // wording that follows on the same line. Values ending in "BIS" are kept
                    // whole.
                    if (numeroFinca.Length > 6)
                    {
                        if (!numeroFinca.EndsWith("BIS"))
                        {
                            if (numeroFinca.IndexOf("IDUFIR") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("IDUFIR"));
                            else if (numeroFinca.IndexOf("de la sección") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("de la sección"));
                            else
                            {
                                if (numeroFinca.IndexOf(".") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("."));
                                else if (numeroFinca.IndexOf("\n") != -1) numeroFinca = numeroFinca.Substring(0, numeroFinca.IndexOf("\n"));
                            }
                        }
                    }

                    // After the cuts above, a value still longer than 15 characters is reduced to
                    // its first word.
                    if (numeroFinca.Length > LongitudMaximaNumFinca)
                    {
                        selectEnd = numeroFinca.IndexOf(" ");
                        if (selectEnd != -1) numeroFinca = numeroFinca.Substring(0, selectEnd);
                    }
                }
                else
                {
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        selectIni = pText.IndexOf("Finca: ");
                        selectIni += "Finca: ".Length;
                        selectEnd = pText.IndexOf(" ", selectIni);

                        long number;
                        // When the text after "Finca: " up to the space is not a whole number, the
                        // value is taken up to the line end instead. With no newline, selectEnd
                        // stays 0 and no value is set.
                        if (!long.TryParse(pText.Substring(selectIni, selectEnd - selectIni), out number))
                        {
                            selectEnd = 0;
                            if (pText.IndexOf("\n", selectIni) != -1)
                            {
                                selectEnd = pText.IndexOf("\n", selectIni);
                            }
                        }

                        if (selectEnd != 0) numeroFinca = pText.Substring(selectIni, selectEnd - selectIni);
                    }
                }

                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Returns the street address, "" or DatoNoHallado when none is found, or an error text. An
        /// explicit "Vía Pública:" label wins. Otherwise, if "planta" appears, the street-type
        /// words are checked in priority order (calle, carretera, polígono, avinguda, avenida,
        /// RONDA, PLAZA) and the earliest type before the next one is chosen.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "Vía Pública:".Length;
                    selectEnd = pText.IndexOf("\n", selectIni);
                    // With no newline after the label, the value stops at "Referencia Catastral:",
                    // or at "Situación:" if that comes first.
                    if (selectEnd == -1 && pText.IndexOf("Referencia Catastral:", selectIni) != -1)
                    {
                        selectEnd = pText.IndexOf("Referencia Catastral:", selectIni);
                        if (pText.IndexOf("Situación:", selectIni) != -1 && selectEnd > pText.IndexOf("Situación:", selectIni)) selectEnd = pText.IndexOf("Situación:", selectIni);
                    }
                    direccion = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else
                {
                    int end1, end2;
                    if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        selectEnd = -1;
                        end1 = -1;

                        var posCalle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        if (posCalle != -1 && (posCalle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            selectEnd = pText.IndexOf(",", posCalle);
                            end1 = pText.IndexOf(".", posCalle);
                            // In "calle X, números 3 y 5, ..." the first comma belongs to the
                            // number list, so the end moves past the "y" to the next comma.
                            if (pText.IndexOf(", números", posCalle) != -1 && selectEnd == pText.IndexOf(", números", posCalle))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", posCalle) + ", números".Length) != -1)
                                {
                                    selectEnd = pText.IndexOf("y", pText.IndexOf(", números", posCalle) + ", números".Length);
                                    if (pText.IndexOf(",", selectEnd) != -1) selectEnd = pText.IndexOf(",", selectEnd);
                                }
                            }
                            // In "calle X, número 3, ..." the comma before "número" is skipped, so
                            // the end is the comma after the number.
                            if (pText.IndexOf(", número", posCalle) != -1 && selectEnd == pText.IndexOf(", número", posCalle))
                                selectEnd = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                        }
                        else
                        {
                            posCalle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                            if (posCalle != -1 && (posCalle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                selectEnd = pText.IndexOf(",", posCalle);
                                end1 = pText.IndexOf(".", posCalle);
                            }
                            else
                            {
                                posCalle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (posCalle != -1)
                                {
                                    selectEnd = pText.IndexOf(",", posCalle);
                                    end1 = pText.IndexOf(".", posCalle);
                                }
                                else
                                {
                                    posCalle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    if (posCalle > selectIni && posCalle != -1)
                                    {
                                        selectEnd = pText.IndexOf(",", posCalle);
                                        end1 = pText.IndexOf(".", posCalle);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        posCalle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (posCalle != -1)
                                        {
                                            selectEnd = pText.IndexOf(",", posCalle);
                                            end1 = pText.IndexOf(".", posCalle);
                                            if (pText.IndexOf(", número", posCalle) != -1 && selectEnd == pText.IndexOf(", número", posCalle))
                                                selectEnd = pText.IndexOf(",", pText.IndexOf(", número", posCalle) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        posCalle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (posCalle != -1)
                                        {
                                            if (pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                selectEnd = pText.IndexOf("Planta", posCalle, StringComparison.CurrentCultureIgnoreCase);

                                                if (pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) != -1 && selectEnd != -1 && pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase) > selectEnd)
                                                {
                                                    selectEnd = pText.IndexOf("Puerta", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", selectEnd) != -1)
                                                        selectEnd = pText.IndexOf("\n", selectEnd);
                                                }
                                            }
                                            else
                                                selectEnd = pText.IndexOf("\n", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        posCalle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (posCalle != -1) selectEnd = pText.IndexOf(".", posCalle, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }

                        // With no street-type word, the address runs from "planta" to the next
                        // period. When the street word comes before "planta", the start moves back
                        // to the street word.
                        if (posCalle == -1) selectEnd = pText.IndexOf(".", selectIni);
                        else if (posCalle < selectIni) selectIni = posCalle;

                        // The nearer of the first period and the comma-based end is used.
                        if (end1 < selectEnd && end1 != -1) direccion = pText.Substring(selectIni, end1 - selectIni).Replace("\r\n", " ");
                        else if (selectEnd != -1) direccion = pText.Substring(selectIni, selectEnd - selectIni).Replace("\r\n", " ");
                        else direccion = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        selectEnd = pText.IndexOf(".", selectIni);
                        end1 = pText.IndexOf(",", selectIni);

                        if (selectEnd == -1 && pText.IndexOf("número ", selectIni) != -1)
                        {
                            selectEnd = pText.IndexOf("número ", selectIni);
                            if (pText.IndexOf(" ", selectEnd + "número ".Length) != -1) selectEnd = pText.IndexOf(" ", selectEnd + "número ".Length);
                        }

                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == end1)
                            end1 = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        if (end1 < selectEnd && end1 != -1) direccion = pText.Substring(selectIni, end1 - selectIni).Replace("\r\n", " ");
                        else
                        {
                            if (pText.Substring(selectIni, selectEnd - selectIni).Contains("\n")) selectEnd = pText.IndexOf("\n", selectIni);

                            direccion = pText.Substring(selectIni, selectEnd - selectIni);

                            // When the only "calle" match is a professional address that comes
                            // after the charges heading, it is not the property address and the
                            // result is left empty.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA")) direccion = "";
                        }
                    }
                    else if (pText.IndexOf("Vía Pública:") != -1)
                    {
                        selectIni = pText.IndexOf("Vía Pública:");
                        selectIni += "Vía Pública:".Length;
                        selectEnd = pText.IndexOf("\n", selectIni);
                        direccion = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                    else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                        selectEnd = pText.IndexOf(",", selectIni);

                        if (pText.Substring(selectIni, selectEnd - selectIni).Contains("\n")) selectEnd = pText.IndexOf("\n", selectIni);

                        direccion = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                    else if (pText.IndexOf("acceso por el ") != -1)
                    {
                        selectIni = pText.IndexOf("acceso por el ");
                        // The offset is the length of a differently spelled string that has the
                        // same number of characters as "acceso por el ", so the start still falls
                        // right after the label.
                        selectIni += "acesso por el ".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        direccion = pText.Substring(selectIni, selectEnd - selectIni).Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                        selectEnd = pText.IndexOf(".", selectIni);
                        end1 = pText.IndexOf(",", selectIni);
                        if (selectEnd != -1 && selectEnd < end1) direccion = pText.Substring(selectIni, selectEnd - selectIni).Replace("\r\n", " ");
                        else direccion = pText.Substring(selectIni, end1 - selectIni).Replace("\r\n", " ");

                    }
                    else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                        selectEnd = pText.IndexOf(".", selectIni);
                        end1 = pText.IndexOf(",", selectIni);
                        if (selectEnd != -1 && selectEnd < end1) direccion = pText.Substring(selectIni, selectEnd - selectIni).Replace("\r\n", " ");
                        else direccion = pText.Substring(selectIni, end1 - selectIni).Replace("\r\n", " ");
                    }
                }

                // Text from a following surface line onwards is cut off, so the area is not
                // included in the address.
                if (direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectEnd = direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (selectEnd != -1) direccion = direccion.Substring(0, selectEnd);
                }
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
        /// Returns the built area as text, DatoMultiple when the wording appears more than once
        /// (the note lists several areas), "" when none is found, or an error text. Line breaks are
        /// turned into spaces first, so labels split across lines still match.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficieConstruida = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int selectIni, selectEnd;
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // An area is read only when "superficie construida de" occurs exactly once.
                    if (selectIni == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        selectIni += "superficie construida de".Length;
                        selectEnd = pText.IndexOf("cuadrados", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectEnd += "cuadrados".Length;
                        superficieConstruida = pText.Substring(selectIni, selectEnd - selectIni);
                    }
                    else superficieConstruida = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "superfície ".Length;
                    selectEnd = pText.IndexOf("cuadrados", selectIni, StringComparison.CurrentCultureIgnoreCase);
                    if (selectEnd == -1)
                    {
                        selectEnd = pText.IndexOf("quadrats", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectEnd += "quadrats".Length;
                    }
                    else selectEnd += "cuadrados".Length;
                    superficieConstruida = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    selectIni = pText.IndexOf("Superficies: Construida:");
                    selectIni += "Superficies: Construida:".Length;
                    selectEnd = pText.IndexOf("cuadrados", selectIni);
                    superficieConstruida = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    selectIni = pText.IndexOf("Construída:");
                    selectIni += "Construída:".Length;
                    selectEnd = pText.IndexOf("cuadrados", selectIni);
                    superficieConstruida = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    selectIni = pText.IndexOf("construida");
                    selectIni += "construida".Length;
                    selectEnd = pText.IndexOf("cuadrados", selectIni);

                    if (selectEnd != -1) selectEnd += "cuadrados".Length;

                    // If "de " comes before the unit, the start moves past it. The start then
                    // points at the space after "de", and Trim removes that space.
                    if (pText.IndexOf("de ", selectIni) != -1 && pText.IndexOf("de ", selectIni) < selectEnd) selectIni = pText.IndexOf("de ", selectIni) + "de".Length;

                    superficieConstruida = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    if (superficieConstruida.IndexOf(",") == 0) superficieConstruida = superficieConstruida.Substring(1);
                }
                else
                {
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                        // The generic "superficie" word is read only when it occurs exactly once.
                        // The value ends at "CUADRADOS", at an earlier period, or at "m²", "m2" or
                        // a comma.
                        if (selectIni == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {

                            selectIni += "superficie ".Length;

                            selectEnd = 0;
                            if (pText.ToUpper().IndexOf("CUADRADOS", selectIni) != -1)
                            {
                                selectEnd = pText.ToUpper().IndexOf("CUADRADOS", selectIni);
                                if (pText.IndexOf(".", selectIni) < selectEnd) selectEnd = pText.IndexOf(".", selectIni);

                                if (pText.IndexOf("de ", selectIni) != -1 && pText.IndexOf("de ", selectIni) < selectEnd) selectIni = pText.IndexOf("de ", selectIni) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", selectIni) != -1) selectEnd = pText.IndexOf("m²", selectIni);
                            else if (pText.IndexOf("m2", selectIni) != -1) selectEnd = pText.IndexOf("m2", selectIni);
                            else if (pText.IndexOf(",", selectIni) != -1) selectEnd = pText.IndexOf(",", selectIni);

                            if (selectEnd != 0) superficieConstruida = pText.Substring(selectIni, selectEnd - selectIni);

                            if (superficieConstruida.Contains(";")) superficieConstruida = superficieConstruida.Substring(0, superficieConstruida.IndexOf(";"));
                        }
                        else superficieConstruida = DatoMultiple;
                    }
                    else if (pText.IndexOf("EXTENSION:") != -1)
                    {
                        selectIni = pText.IndexOf("EXTENSION:");
                        selectIni += "EXTENSION:".Length;
                        selectEnd = pText.IndexOf("cuadrados", selectIni);
                        superficieConstruida = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                }

                superficieConstruida = superficieConstruida.Replace("\n", " ");

                // Only a leading qualifier is removed, but Replace then removes that text
                // everywhere in the value.
                if (superficieConstruida.StartsWith("aproximada ")) superficieConstruida = superficieConstruida.Replace("aproximada ", string.Empty);
                if (superficieConstruida.StartsWith("de ")) superficieConstruida = superficieConstruida.Replace("de ", string.Empty);

                superficieConstruida = superficieConstruida.Replace("útil:", "");
                superficieConstruida = superficieConstruida.Replace(":", "");
                
                return superficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the text between the description rule and the owners rule, on one line with
        /// underscores removed. Returns "" when the description rule is missing, or an error text
        /// if the owners rule cannot be found.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string descripcion = "";

            try
            {
                if (pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n") != -1)
                {
                    int selectIni = pText.IndexOf("\n_____________DESCRIPCION DE LA FINCA ______________\n");
                    selectIni += "\n_____________DESCRIPCION DE LA FINCA ______________\n".Length;

                    int selectEnd = pText.IndexOf("\n__________________ TITULARIDADES __________________\n", selectIni);
                    // The owners rule sometimes starts with an extra space, so both forms are
                    // tried.
                    if (selectEnd == -1 && pText.IndexOf("\n __________________ TITULARIDADES __________________\n", selectIni) != -1)
                        selectEnd = pText.IndexOf("\n __________________ TITULARIDADES __________________\n", selectIni);

                    descripcion = pText.Substring(selectIni, selectEnd - selectIni).Replace("\n", "\r\n").Trim();

                    descripcion = descripcion.Replace("_", "");
                }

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
        /// Returns the share, DatoMultiple when "por ciento" or "%" appears more than once in the
        /// result, "" when none is found, or an error text. Labels are tried in a fixed order, and
        /// the first one present decides.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string coeficiente = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("Coeficiente:", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "Coeficiente:".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    if (coeficiente.Contains("OBSERVACIONES")) coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("OBSERVACIONES"));
                }
                else if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "General:".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("cuota de ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "cuota de ".Length;
                    // "cuota de participación" skips the word "participación" and the space after
                    // it, so the value starts at the figure.
                    if (pText.IndexOf("participación", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("participación", selectIni, StringComparison.CurrentCultureIgnoreCase) == selectIni)
                        selectIni = pText.IndexOf("participación", selectIni, StringComparison.CurrentCultureIgnoreCase) + "participación".Length + 1;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni).Trim();

                    // The figure is the text after the last "del " or "de ", unless "de otro " is
                    // present. Example: "cuota de participación del 2,5 por ciento" gives "2,5 por
                    // ciento".
                    if (coeficiente.IndexOf("del ") != -1)
                    {
                        selectIni = coeficiente.LastIndexOf("del ");
                        selectIni += "del ".Length;
                        coeficiente = coeficiente.Substring(selectIni);
                    }
                    else if (coeficiente.LastIndexOf("de ") != -1 && coeficiente.LastIndexOf("de otro ") == -1)
                    {
                        selectIni = coeficiente.LastIndexOf("de ");
                        selectIni += "de ".Length;
                        coeficiente = coeficiente.Substring(selectIni);
                    }
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "Cuota:".Length;

                    int auxSelect = pText.IndexOf(".", selectIni);
                    int auxSelectEnter = pText.IndexOf("\n", selectIni);
                    // In the "CUOTA:" form the value ends at the first period when it comes before
                    // the line end, when there is no newline, or when the line end is within 15
                    // characters. Otherwise it ends at the line end.
                    if (auxSelect != -1 && (auxSelect < auxSelectEnter || auxSelectEnter == -1 || auxSelectEnter - selectIni < 15))
                        coeficiente = pText.Substring(selectIni, auxSelect - selectIni).Trim();
                    else
                    {
                        if (auxSelectEnter != -1)
                            coeficiente = pText.Substring(selectIni, auxSelectEnter - selectIni).Trim();
                        else if (pText.IndexOf(",", selectIni) != -1)
                        {
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", selectIni) < pText.IndexOf("por ciento"))
                                coeficiente = pText.Substring(selectIni, pText.IndexOf("por ciento", selectIni) - selectIni).Trim();
                            else coeficiente = pText.Substring(selectIni, pText.IndexOf(",", selectIni) - selectIni).Trim();
                        }
                    }

                    if (coeficiente.IndexOf("por ciento") != -1) coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);

                    // A value cut at the period of "por ciento." ends in " por", so the rest of
                    // the phrase is added back.
                    if (coeficiente.EndsWith(" por"))
                        coeficiente = coeficiente + " ciento.";

                    if (coeficiente.IndexOf(" Nro") != -1) coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));

                    if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    selectIni = pText.IndexOf("COEFICIENTE GENERAL:");
                    selectIni += "COEFICIENTE GENERAL:".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    selectIni = pText.IndexOf("CUOTA GENERAL:");
                    selectIni += "CUOTA GENERAL:".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL de") != -1)
                {
                    selectIni = pText.IndexOf("CUOTA GENERAL de");
                    selectIni += "CUOTA GENERAL de".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL") != -1)
                {
                    selectIni = pText.IndexOf("COEFICIENTE GENERAL");
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    selectIni = pText.IndexOf("CUOTAS: General: ");
                    selectIni += "CUOTAS: General: ".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    selectIni = pText.IndexOf("QUOTES: General: ");
                    selectIni += "QUOTES: General: ".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("Cuota ") != -1)
                {
                    selectIni = pText.IndexOf("Cuota ");
                    selectIni += "Cuota ".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "CUOTAS:".Length;
                    selectEnd = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (selectEnd != -1) selectEnd += "POR CIENTO.".Length;
                    else if (selectEnd == -1 && pText.IndexOf(".", selectIni) != -1) selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    selectIni = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    selectIni += "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    selectEnd = pText.IndexOf(".", selectIni);

                    // A period within 4 characters of the label is taken as a decimal point, so
                    // the value extends to the next period.
                    if (selectEnd - selectIni < 4) selectEnd = pText.IndexOf(".", selectEnd + 1);

                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:") != -1)
                {
                    selectIni = pText.IndexOf("CUOTA EN EL TOTAL EDIFICIO:");
                    selectIni += "CUOTA EN EL TOTAL EDIFICIO:".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("CUOTA.-", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "CUOTA.-".Length;
                    selectEnd = pText.IndexOf(".", selectIni);

                    if (pText.IndexOf(" de ", selectIni, selectEnd - selectIni) != -1 && selectIni < pText.IndexOf(" de ", selectIni, selectEnd - selectIni)) selectIni = pText.IndexOf(" de ", selectIni, selectEnd - selectIni) + " de ".Length;

                    coeficiente = pText.Substring(selectIni, selectEnd - selectIni);
                }

                // Two or more "por ciento" or "%" in one value means several shares are listed, so
                // no single figure is returned.
                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else
                {
                    if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                        coeficiente = DatoMultiple;
                }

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
        /// Returns the registry section, "" when none is found, or an error text. "Sección" values
        /// longer than 4 characters are tried against the next period and then the line end. If the
        /// value is still longer, it is left empty.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string seccion = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("SECC.") != -1)
                {
                    selectIni = pText.IndexOf("SECC.");
                    selectIni += "SECC.".Length;
                    selectEnd = pText.IndexOf(" ", selectIni);
                    seccion = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("ª Sección ") != -1)
                {
                    // The cut includes the "ª" after the ordinal digit, and the value is the last
                    // word before "Sección".
                    string text = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);
                    selectIni = text.LastIndexOf(" ");
                    seccion = text.Substring(selectIni);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    selectIni = pText.IndexOf("Sección ");
                    selectIni += "Sección ".Length;
                    selectEnd = pText.IndexOf(" ", selectIni);
                    if (selectEnd > selectIni + 4) selectEnd = pText.IndexOf(".", selectIni);
                    if (selectEnd > selectIni + 4) selectEnd = pText.IndexOf("\n", selectIni);
                    if (selectEnd <= selectIni + 4) seccion = pText.Substring(selectIni, selectEnd - selectIni).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "de la sección ".Length;
                    selectEnd = pText.IndexOf("de", selectIni);
                    seccion = pText.Substring(selectIni, selectEnd - selectIni).Replace("\n", "\r\n");
                }

                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns the unique property identifier as digits, "" when none is found, or an error
        /// text. The first pattern takes the number after an IDUFIR or "Identificador Único de
        /// Finca Registral" label. The two fallbacks take a number that follows the "FINCA DE ...
        /// Nº:" line, on the same line or on the next one.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";

            try
            {
                // The variable-length lookbehind works because .NET regex supports it. The
                // trailing lookahead needs whitespace, a newline, ")" or "." after the digits, so
                // a number glued to text is not taken.
                Match mc = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (mc != null && mc.Value.Length > 0)
                    idufir = mc.Value;
                else
                {
                    mc = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})\s+)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    if (mc != null && mc.Value.Length > 0)
                        idufir = mc.Value;
                    else
                    {
                        mc = Regex.Match(pDatosFinca, @"(?<=FINCA\s+DE\s+(.*?)Nº\:\s+([0-9.]){1,9}((/|)([0-9.]){0,9}[A-Z]{0,4})(\s+|(?!\s+))\n)[0-9]{1,}(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                        if (mc != null && mc.Value.Length > 0)
                            idufir = mc.Value;
                    }
                }

                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Returns the first cadastral reference after a "Referencia catastral" label in any of its
        /// spellings and line breaks. It stops before punctuation, a capitalised word, a run of
        /// middle dots, " y" or the end. Returns "" when none is found.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string refCatastral = "";

            try
            {
                var regexHolder = @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{1,50}(([ 0-9]{1,5}){0,4})(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)";
                Match mc = Regex.Match(pDatosFinca, regexHolder, RegexOptions.Singleline);

                if (mc != null && mc.Value.Length > 0)
                    refCatastral = mc.Value;

                return refCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion Obtener Datos Sección Datos Finca

        #region Obtener Datos Sección TITULARIDADES

        /// <summary>
        /// Returns the text between the owners header and the charges header, with underscores
        /// removed. Returns "" when no header is found or on any error, so the callers then parse
        /// an empty block.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string titulares = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1)
                {
                    selectIni = pText.IndexOf("_________________ TITULARIDADES __________________");
                    selectIni += "_________________ TITULARIDADES __________________".Length;
                    selectEnd = pText.IndexOf("__________________ CARGAS __________________", selectIni);
                    if (selectEnd == -1) selectEnd = pText.IndexOf("_____________________CARGAS ______________________", selectIni);

                    titulares = pText.Substring(selectIni, selectEnd - selectIni);

                    titulares = titulares.Replace("_", "");
                }
                else if (pText.IndexOf("\n------------ TITULARIDADES -------------\n") != -1)
                {
                    selectIni = pText.IndexOf("\n------------ TITULARIDADES -------------\n");
                    selectIni += "\n------------ TITULARIDADES -------------\n".Length;
                    selectEnd = pText.ToUpperInvariant().IndexOf("\n------------- CARGAS -------------\n", selectIni);
                    titulares = pText.Substring(selectIni, selectEnd - selectIni);
                }

                return titulares.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Returns the owner names joined with "; ". Which path runs depends on the table rule
        /// under the owners heading: a long rule reads one owner per line before the ID number, a
        /// shorter rule reads name columns, and otherwise names are cut out of the prose at commas
        /// and "DNI/NIF".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string titulares = "";

            try
            {
                int selectIni;

                if (pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n") != -1)
                {
                    selectIni = pText.IndexOf("\n------------------------------------------ ------------ ------ ----- ----- ----\n");
                    if (selectIni != -1) selectIni += "\n------------------------------------------ ------------ ------ ----- ----- ----\n".Length;

                    var separator = new string[] { "\n" };

                    var blocks = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var currentBlock in blocks)
                    {
                        var strCurrentBlock = currentBlock;
                        
                        // An 8-digit ID number with a letter after it, or a letter with 8 digits
                        // after it, marks an owner line. The name is the text before the ID.
                        var mLetter = Regex.Match(strCurrentBlock, "[0-9]{8}[A-Za-z]");
                        if (!mLetter.Success)
                            mLetter = Regex.Match(strCurrentBlock, "[A-Za-z][0-9]{8}");
                        
                        if(mLetter.Success)
                            titulares += strCurrentBlock.Substring(0, mLetter.Index) + "; ";
                    }

                    if (titulares.LastIndexOf("; ") != -1) titulares = titulares.Remove(titulares.LastIndexOf("; "));
                }
                else if (pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----") != -1 || pText.IndexOf("---------------------- ---------- ------ ----- ----- ----") != -1)
                {
                    selectIni = pText.IndexOf("------------------------------------- ------------ ------ ----- ----- ----");
                    if (selectIni != -1) selectIni += "------------------------------------- ------------ ------ ----- ----- ----".Length;
                    else
                    {
                        selectIni = pText.IndexOf("---------------------- ---------- ------ ----- ----- ----");
                        selectIni += "---------------------- ---------- ------ ----- ----- ----".Length;
                    }
                    pText = pText.Substring(selectIni);

                    var separator = new string[] { "\n" };

                    var blocks = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries);

                    List<string> titulares2 = new List<string>();

                    bool first = true;
                    foreach (var currentBlock in blocks)
                    {
                        var strCurrentBlock = currentBlock;

                        if (first)
                        {
                            // The name is every word except the last five columns. It is read only
                            // from the first line after a separator, and only when the last column
                            // is a number.
                            var dataBlock = strCurrentBlock.Split(' ');
                            string owner = string.Empty;
                            int codigoSujeto;
                            if (int.TryParse(dataBlock[dataBlock.Length - 1], out codigoSujeto))
                            {
                                for (var i = 0; i < dataBlock.Length - 5; i++)
                                {
                                    owner = string.Format("{0} {1}", owner, dataBlock[i]);
                                }

                                if (!titulares2.Contains(owner)) titulares2.Add(owner);
                            }

                            first = false;
                        }
                        else
                        {
                            if (strCurrentBlock == separadorC) first = true;
                        }
                    }

                    foreach (var currentBlock in titulares2)
                    {
                        var owner = currentBlock;
                        titulares = titulares + owner + "; ";
                    }

                    titulares = titulares.Trim();

                }
                else if (pText.IndexOf(",") != -1)
                {
                    selectIni = 0;
                    int selectEnd = 0;
                    bool seguir = true;

                    while (seguir)
                    {
                        selectEnd = pText.IndexOf(",", selectIni);
                        // The name ends at the comma or at "DNI/NIF", whichever comes first. If
                        // "DNI/NIF" is missing its index is -1, so the comma end is kept.
                        if (selectEnd < pText.IndexOf("DNI/NIF", selectIni))
                            selectEnd = pText.IndexOf("DNI/NIF", selectIni);

                        if (selectEnd != 0 && selectEnd != -1)
                        {
                            var titular = pText.Substring(selectIni, selectEnd - selectIni).Replace("y DON", ";").Replace("y DOÑA", ";").Trim();

                            // This also removes every "con", "y" and "-" inside names, so surnames
                            // containing these letters lose them.
                            titular = titular.Replace("\r\n", "").Replace("\n", " ").Replace("con", "").Replace("y", "").Replace("-", "").Trim();
                            titular = titular.Replace("Doña", "").Replace("Don", "");
                            titular = titular.Replace("DOÑA", "").Replace("DON", "");

                            if (titular.EndsWith(",")) titular = titular.Substring(0, titular.Length - 1);

                            if (!titulares.Contains(titular)) titulares = titulares + titular + "; ";

                            // After each name, the next one starts after the separator. Without a
                            // separator, it starts after the "y " or ", " that follows the current
                            // ID label, and the loop ends when no further ID label exists.
                            var endChar = pText.IndexOf(separadorC, selectEnd);

                            if (endChar == -1)
                            {
                                string stringToSearch = pText.IndexOf("DNI/NIF") != -1 ? "DNI/NIF" : "DNI/CIF";
                                if (pText.IndexOf(stringToSearch) != -1)
                                {
                                    var auxIni = pText.IndexOf(stringToSearch, selectIni) + stringToSearch.Length;
                                    if (pText.IndexOf(stringToSearch, auxIni) != -1)
                                    {
                                        selectIni = pText.IndexOf("y ", auxIni);
                                        if (selectIni > pText.IndexOf(", ", auxIni) || selectIni == -1) selectIni = pText.IndexOf(", ", auxIni) + ", ".Length;
                                        else selectIni += "y ".Length;
                                    }
                                    else seguir = false;
                                }
                                else seguir = false;
                            }
                            else selectIni = endChar + separadorC.Length;
                        }
                        else seguir = false;
                    }
                }

                titulares = titulares.TrimEnd().TrimStart();

                if (titulares.EndsWith(";")) titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                if (titulares.EndsWith(",")) titulares = titulares.Substring(0, titulares.LastIndexOf(","));
                if (titulares.IndexOf("en cuanto a") != -1) titulares = titulares.Substring(0, titulares.IndexOf("en cuanto a"));

                return titulares;
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Returns the owners' dates joined with " , " and duplicates skipped. The first marker
        /// present decides the form: "fecha", "Fecha ", "Fecha: ", "en fecha" or "el día".
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fecha = "";

            try
            {
                int selectIni, selectEnd, selectEnd1, selectEnd2;
                if (pText.IndexOf("fecha") != -1)
                {
                    selectIni = 0;

                    while (pText.IndexOf("fecha", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("fecha", selectIni);
                        selectIni += "fecha".Length;
                        selectEnd = 0;
                        selectEnd1 = pText.IndexOf(",", selectIni);
                        selectEnd2 = pText.IndexOf(".", selectIni);

                        // A date ends at the comma when it comes before the first period.
                        // Otherwise it ends at the period, or at the next one when the period
                        // follows a single-character token (an abbreviation or a wrapped digit).
                        if (selectEnd1 != -1 && selectEnd1 < selectEnd2)
                        {
                            if (pText.IndexOf(",", selectIni) != -1) selectEnd = pText.IndexOf(",", selectIni);
                        }
                        else
                        {
                            if (pText.IndexOf(".", selectIni) != -1) selectEnd = pText.IndexOf(".", selectIni);
                            if (selectEnd > selectIni)
                            {
                                string selectedFecha = pText.Substring(selectIni, selectEnd - selectIni);
                                selectedFecha = selectedFecha.Replace("\n", " ");
                                if (selectedFecha.LastIndexOf(" ") != -1 && selectedFecha.Substring(selectedFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= selectEnd + 1 && pText.IndexOf(".", selectEnd + 1) != -1) selectEnd = pText.IndexOf(".", selectEnd + 1);
                                    else if (pText.Length >= selectEnd + 1 && pText.IndexOf(" ", selectEnd + 1) != -1) selectEnd = pText.IndexOf(" ", selectEnd + 1);

                                    if (selectEnd >= pText.IndexOf(".", selectIni) && pText.IndexOf(",", pText.IndexOf(".", selectIni)) != -1)
                                        selectEnd = pText.IndexOf(",", pText.IndexOf(".", selectIni));
                                }
                            }
                        }

                        // Parts that name the beneficiary ("a favor de") are not dates and are
                        // skipped.
                        if (selectEnd != 0 && !fecha.Contains(pText.Substring(selectIni, selectEnd - selectIni).Trim()) && pText.Substring(selectIni, selectEnd - selectIni).IndexOf("a favor de") == -1)
                            fecha = fecha + pText.Substring(selectIni, selectEnd - selectIni).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    selectIni = pText.IndexOf("Fecha ");
                    selectIni += "Fecha ".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    fecha = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = 0;

                    while (pText.IndexOf("Fecha: ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("Fecha: ", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectIni += "Fecha: ".Length;
                        selectEnd = pText.IndexOf(".\n", selectIni);
                        if (selectEnd == -1 && pText.IndexOf("\n", selectIni) != -1)
                            selectEnd = pText.IndexOf("\n", selectIni);
                        else if (selectEnd == -1 && pText.LastIndexOf(".") != -1)
                            selectEnd = pText.LastIndexOf(".");

                        if (!fecha.Contains(pText.Substring(selectIni, selectEnd - selectIni)))
                            fecha = fecha + pText.Substring(selectIni, selectEnd - selectIni) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    selectIni = pText.IndexOf("en fecha");
                    selectIni += "en fecha".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    fecha = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    pText = pText.Replace("el\ndía", "el día");
                    selectIni = 0;

                    while (pText.IndexOf("el día", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("el día", selectIni);
                        selectIni += "el día".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        selectEnd2 = pText.IndexOf(".", selectIni);
                        if (selectEnd2 != -1 && selectEnd2 < selectEnd)
                        {
                            if (!fecha.Contains(pText.Substring(selectIni, selectEnd2 - selectIni)))
                            {
                                var selectedFecha = pText.Substring(selectIni, selectEnd2 - selectIni);
                                selectedFecha = selectedFecha.Replace("\n", " ");
                                if (selectedFecha.LastIndexOf(" ") != -1 && selectedFecha.Substring(selectedFecha.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= selectEnd2 + 1 && pText.IndexOf(".", selectEnd2 + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", selectEnd2 + 1) != -1 && pText.IndexOf(",", selectEnd2 + 1) != -1 && pText.IndexOf(".", selectEnd2 + 1) < pText.IndexOf(",", selectEnd2 + 1))
                                            selectEnd2 = pText.IndexOf(".", selectEnd2 + 1);
                                        else if (pText.IndexOf(".", selectEnd2 + 1) != -1 && pText.IndexOf(",", selectEnd2 + 1) != -1 && pText.IndexOf(".", selectEnd2 + 1) > pText.IndexOf(",", selectEnd2 + 1))
                                            selectEnd2 = pText.IndexOf(",", selectEnd2 + 1);
                                    }
                                    else if (pText.Length >= selectEnd2 + 1 && pText.IndexOf(",", selectEnd2 + 1) != -1)
                                    {
                                        selectEnd2 = pText.IndexOf(",", selectEnd2 + 1);
                                    }
                                }

                                // The Substring is taken on the trimmed text while the indexes
                                // come from the untrimmed text. The two only agree when pText has
                                // no leading whitespace.
                                fecha = fecha + pText.Trim().Substring(selectIni, selectEnd2 - selectIni).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (selectEnd != -1)
                        {
                            if (pText.IndexOf("\n-", selectIni) != -1 && pText.IndexOf("\n-", selectIni) < selectEnd) selectEnd = pText.IndexOf("\n-", selectIni);
                            if (!fecha.Contains(pText.Substring(selectIni, selectEnd - selectIni))) fecha = fecha + pText.Trim().Substring(selectIni, selectEnd - selectIni).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // Removes the last " , " separator. This assumes the text ends with it, which
                // holds whenever any part was added.
                if (fecha.IndexOf(" , ") != -1) fecha = fecha.Substring(0, fecha.Length - " , ".Length);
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
        /// Returns the owners' notary names joined with " , ", "" when none is found, or an error
        /// text. Newlines are flattened first. In the "autorizada en" form only the last match is
        /// kept.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notario = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int selectIni, selectEnd;
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    selectIni = 0;
                    while (pText.IndexOf("autorizada en ", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("autorizada en ", selectIni);

                        if (pText.IndexOf("por", selectIni) != -1)
                        {
                            selectIni = pText.IndexOf("por", selectIni);
                            selectIni += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                            selectIni = pText.IndexOf("ante su notario", selectIni, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", selectIni) != -1)
                            selectIni = pText.IndexOf(",", selectIni) + 1;

                        if (pText.IndexOf("Don ", selectIni) != -1)
                            selectIni = pText.IndexOf("Don ", selectIni) + "Don ".Length;

                        selectEnd = pText.IndexOf(",", selectIni);

                        if ((selectEnd == -1 && pText.IndexOf(".", selectIni) != -1) || (selectEnd != -1 && pText.IndexOf(".", selectIni, selectEnd - selectIni) != -1))
                            selectEnd = pText.IndexOf(".", selectIni);
                        else if (selectEnd == -1 && pText.IndexOf("-", selectIni) != -1)
                            selectEnd = pText.IndexOf("-", selectIni);

                        if (pText.IndexOf("nº", selectIni) != -1 && pText.IndexOf("nº", selectIni) < selectEnd)
                            selectEnd = pText.IndexOf("nº", selectIni);

                        if (selectEnd == -1)
                            selectEnd = pText.IndexOf(".", selectIni);

                        notario = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                        // Moving one character past the start keeps the next search from finding
                        // the same "autorizada en" again.
                        selectIni++;
                    }
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "ante su notario ".Length;
                    selectEnd = pText.IndexOf(". -", selectIni);

                    if (selectEnd < pText.IndexOf(". ", selectIni)) selectEnd = pText.IndexOf(". ", selectIni);
                    if (pText.IndexOf(" Tomo:", selectIni) != -1 && pText.IndexOf(" Tomo:", selectIni) < selectEnd) selectEnd = pText.IndexOf(" Tomo:", selectIni);
                    if (pText.IndexOf(", ", selectIni) != -1 && pText.IndexOf(", ", selectIni) < selectEnd && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        selectEnd = pText.IndexOf(", ", selectIni);

                    notario = pText.Substring(selectIni, selectEnd - selectIni);
                    notario = notario.Replace("DON ", "");
                    notario = notario.Replace("DOÑA ", "");
                    notario = notario.Replace("Don ", "");
                    notario = notario.Replace("Doña ", "");


                    if (notario.EndsWith(".")) notario = notario.Remove(notario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    pText = pText.Replace("\r", "");
                    selectIni = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "ante el notario".Length;
                    if (pText.IndexOf(" DON ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf(" DON ", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectIni += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf(" DOÑA ", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectIni += " DOÑA ".Length;
                    }
                    selectEnd = pText.IndexOf(",", selectIni);
                    if (selectEnd == -1) selectEnd = pText.IndexOf("el dia", selectIni);
                    notario = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = 0;

                    while (pText.IndexOf("DON ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("DON ", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectIni += "DON ".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        if (selectEnd == -1) selectEnd = pText.IndexOf("el", selectIni);
                        if (selectEnd == -1 || (pText.IndexOf(".", selectIni) != -1 && pText.IndexOf(".", selectIni) < selectEnd)) selectEnd = pText.IndexOf(".", selectIni);
                        else if (selectEnd != -1 && pText.IndexOf(" en ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", selectIni, StringComparison.CurrentCultureIgnoreCase) < selectEnd) selectEnd = pText.IndexOf(" en ", selectIni, StringComparison.CurrentCultureIgnoreCase);

                        if (selectEnd != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < selectEnd) selectEnd = pText.IndexOf("con número");

                        if (selectEnd > selectIni && !notario.Contains(pText.Substring(selectIni, selectEnd - selectIni)))
                            notario = notario + pText.Substring(selectIni, selectEnd - selectIni) + " , ";
                    }
                    // Drops the final " , ". Because this branch only runs when "DON " is present,
                    // at least one name has usually been added; if none was, Substring throws.
                    notario = notario.Substring(0, notario.Length - 3);

                    if (notario.IndexOf(" - ") != -1)
                    {
                        selectEnd = notario.IndexOf(" - ");
                        notario = notario.Substring(0, selectEnd);
                    }

                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = 0;

                    while (pText.IndexOf("DOÑA", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("DOÑA", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectIni += "DOÑA".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        if (pText.IndexOf(" en ", selectIni) != -1 && pText.IndexOf(" en ", selectIni) < selectEnd) selectEnd = pText.IndexOf(" en ", selectIni);
                        if (pText.IndexOf("con número") != -1 && (selectEnd == -1 || (selectEnd != -1 && pText.IndexOf("con número") < selectEnd))) selectEnd = pText.IndexOf("con número");
                        if (!notario.Contains(pText.Substring(selectIni, selectEnd - selectIni)))
                            notario = notario + pText.Substring(selectIni, selectEnd - selectIni) + " , ";
                    }
                    notario = notario.Substring(0, notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    selectIni = 0;
                    while (pText.IndexOf("autorizada por ", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("autorizada por ", selectIni);
                        selectIni += "autorizada por ".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        notario = pText.Substring(selectIni, selectEnd - selectIni);

                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            selectEnd++;
                            int selectEnd2 = pText.IndexOf(",", selectEnd);

                            notario = pText.Substring(selectEnd, selectEnd2 - selectEnd);
                        }
                    }

                    if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = notario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        selectEnd = notario.IndexOf(" en ", selectIni);
                        notario = notario.Substring(selectIni, selectEnd - selectIni);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = 0;

                    while (pText.IndexOf("Notario ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("Notario ", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        selectIni += "Notario ".Length;
                        // "Notario de <place>, <name>," puts the name after the place, so the name
                        // is read between the next two commas.
                        if (pText.Substring(selectIni, 2) != "de")
                        {
                            selectEnd = pText.IndexOf(",", selectIni);
                            if (selectEnd == -1 || (selectEnd != -1 && pText.IndexOf(".", selectIni) != -1 && selectEnd > pText.IndexOf(".", selectIni))) selectEnd = pText.IndexOf(".", selectIni);
                            if (notario.IndexOf(pText.Substring(selectIni, selectEnd - selectIni)) == -1) notario = notario + pText.Substring(selectIni, selectEnd - selectIni) + " , ";
                        }
                        else
                        {
                            if (pText.IndexOf(",", selectIni) != -1)
                            {
                                selectIni = pText.IndexOf(",", selectIni);
                                selectIni += ",".Length;
                                selectEnd = pText.IndexOf(",", selectIni);
                                if (selectEnd != -1) notario = notario + pText.Substring(selectIni, selectEnd - selectIni) + " , ";
                            }
                        }
                    }

                }

                notario = notario.Replace("\r", "");

                if (notario.EndsWith(" , ")) notario = notario.Substring(0, notario.LastIndexOf(" , "));
                if (notario.EndsWith(",")) notario = notario.Substring(0, notario.LastIndexOf(","));

                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the title(s) of acquisition joined with " , ". It uses the text after each
        /// "título de" when present; otherwise it lists, upper-cased, each entry of
        /// DefinicionTitulos found in the block.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string titulo = "";

            try
            {
                int selectIni;

                if (pText.IndexOf("título de") != -1)
                {
                    selectIni = 0;
                    while (pText.IndexOf("título de", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("título de", selectIni);
                        selectIni += "título de".Length;
                        int selectEnd = pText.IndexOf(".", selectIni);

                        // A title longer than 50 characters before the period is cut at the first
                        // comma instead.
                        if (selectEnd - selectIni > 50)
                        {
                            selectEnd = pText.IndexOf(",", selectIni);
                        }

                        if (!titulo.Contains(pText.Substring(selectIni, selectEnd - selectIni).Trim()))
                            titulo = titulo + pText.Substring(selectIni, selectEnd - selectIni).Trim() + " , ";
                    }
                }
                else
                {
                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        selectIni = 0;

                        while (pText.IndexOf(DefinicionTitulos[i], selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            selectIni = pText.IndexOf(DefinicionTitulos[i], selectIni, StringComparison.CurrentCultureIgnoreCase);
                            selectIni += DefinicionTitulos[i].Length;

                            if (!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                titulo = titulo + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                if (titulo.IndexOf(" , ") != -1) titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                titulo = titulo.Replace("\r\n", " ");
                return titulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Returns the folio. In table form it is the second-to-last column of the first row under
        /// the rule, with tomo and libro at -4 and -3 of the same row. Otherwise it is read after
        /// the last "folio ". Values longer than 5 characters are tried against the period and then
        /// the comma. If still longer, the folio is left empty.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    selectIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    selectIni += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                    selectEnd = pText.IndexOf("\n", selectIni + 1);
                    var filaTabla = pText.Substring(selectIni, selectEnd - selectIni);
                    string[] aux = filaTabla.Split(' ');
                    folio = aux[aux.Count() - 2];
                }
                else
                {
                    pText = pText.Replace("\n", " ");
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        selectIni = pText.LastIndexOf("folio ");
                        selectIni += "folio ".Length;
                        selectEnd = pText.IndexOf(" ", selectIni);
                        if (selectEnd > selectIni + 5)
                        {
                            selectEnd = pText.IndexOf(".", selectIni);
                            if (selectEnd > selectIni + 5) selectEnd = pText.IndexOf(",", selectIni);
                        }

                        if (selectEnd == -1 && pText.IndexOf(".", selectIni) != -1) selectEnd = pText.IndexOf(".", selectIni);
                        
                        if (selectEnd == -1)
                            folio = pText.Substring(selectIni);
                        else if (selectEnd <= selectIni + 5)
                            folio = pText.Substring(selectIni, selectEnd - selectIni);
                    }
                }

                folio = folio.Replace(",", "");
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerTomo(string pText)
        {
            string tomo = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    selectIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    selectIni += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                    selectEnd = pText.IndexOf("\n", selectIni + 1);
                    var filaTabla = pText.Substring(selectIni, selectEnd - selectIni);
                    string[] aux = filaTabla.Split(' ');
                    tomo = aux[aux.Count() - 4];
                }
                else
                {
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        selectIni = pText.LastIndexOf("tomo ");
                        selectIni += "tomo ".Length;
                        selectEnd = pText.IndexOf(" ", selectIni);
                        if (selectEnd > selectIni + 5)
                        {
                            selectEnd = pText.IndexOf(",", selectIni);
                            if (selectEnd > selectIni + 5) selectEnd = pText.IndexOf(".", selectIni);
                        }
                        if (selectEnd <= selectIni + 5) tomo = pText.Substring(selectIni, selectEnd - selectIni);
                        tomo = tomo.Replace(",", "");
                    }
                }

                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        private string ObtenerLibro(string pText)
        {
            string libro = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----") != -1)
                {
                    selectIni = pText.IndexOf("------------------------------------------ ------------ ------ ----- ----- ----");
                    selectIni += "------------------------------------------ ------------ ------ ----- ----- ----".Length;
                    selectEnd = pText.IndexOf("\n", selectIni + 1);
                    var filaTabla = pText.Substring(selectIni, selectEnd - selectIni);
                    string[] aux = filaTabla.Split(' ');
                    libro = aux[aux.Count() - 3];
                }
                else
                {
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        selectIni = pText.LastIndexOf("libro ");
                        selectIni += "libro ".Length;
                        selectEnd = pText.IndexOf(" ", selectIni);
                        if (selectEnd > selectIni + 5 || selectEnd == -1)
                        {
                            selectEnd = pText.IndexOf(",", selectIni);
                            if (selectEnd > selectIni + 5 || selectEnd == -1) selectEnd = pText.IndexOf(".", selectIni);
                        }
                        if (selectEnd <= selectIni + 5) libro = pText.Substring(selectIni, selectEnd - selectIni);
                        libro = libro.Replace(",", "");
                    }
                }

                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        #endregion Obtener Datos Sección TITULARIDADES

        #region Obtener Datos Sección CARGAS

        /// <summary>
        /// Returns the charges text between its header and the next underscore rule,
        /// FincaLibreCargas for a "Libre de cargas" line, or "". The caller treats "" as "block not
        /// found".
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string cargas = "";

            try
            {
                if (pText.IndexOf("_____________________CARGAS ______________________") != -1)
                {
                    int selectIni = pText.IndexOf("_____________________CARGAS ______________________");
                    selectIni += "_____________________CARGAS ______________________".Length;

                    int selectEnd = pText.IndexOf("__________________________________________________", selectIni);
                    cargas = pText.Substring(selectIni, selectEnd - selectIni).Replace("_", "");
                }
                else if (pText.IndexOf("Libre de cargas\n") != -1)
                {
                    cargas = FincaLibreCargas;
                }

                return cargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges block into one string per charge. It picks one layout strategy from
        /// the first marker it finds, then runs every piece through a shared clean-up pass that
        /// drops or merges fragments. Any exception inside returns an empty list, so the caller
        /// adds no charges at all, not even a not-found entry.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            List<string> listaBloquesCargas = new List<string>();
            List<string> listaBloquesCargasTmp = new List<string>();

            List<int> posiciones = new List<int>();
            int selectIni, selectEnd;
            string[] separator;

            try
            {
                // A dashed rule followed directly by a line that starts with "-" marks the layout
                // where every charge sits between full-width rules. The split uses the rule plus
                // its newline, and RemoveEmptyEntries drops the empty piece before the first rule.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    separator = new string[] { "----------------------------------------------------------------------\n" };

                    listaBloquesCargas = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    string cPorProce = string.Empty;
                    // Removes each "POR PROCEDENCIA DE LA FINCA" header, up to the end of its
                    // "Fecha de Documento" line, before the block is cut into inherited and own
                    // charges. Replace removes every identical copy at once, so the loop ends once
                    // no header is left.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        selectIni = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        selectEnd = pText.IndexOf("Fecha de Documento", selectIni);
                        selectEnd = pText.IndexOf("\n", selectEnd);

                        pText = pText.Replace(pText.Substring(selectIni, selectEnd - selectIni), string.Empty);
                    }
                    // The inherited part runs from its heading up to the own-charges heading. This
                    // assumes the own-charges heading comes later in the text; if it comes
                    // earlier, the length is negative and Substring throws.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        cPorProce = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        cPorProce = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        cPorProce = cPorProce.Replace("=", "");
                    }

                    string cPropias = string.Empty;
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        cPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        cPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        cPropias = cPropias.Replace("=", "");
                    }

                    // selectIni is not reset between titles or between the two sections. Each
                    // later search therefore starts where the previous title's matches ended, and
                    // positions2 comes out in title-list order, not text order.
                    selectIni = 0;
                    if (!cPorProce.Contains("NO hay cargas registradas"))
                    {
                        var posiciones2 = new List<int>();
                        for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            bool seguir = true;
                            while (seguir)
                            {
                                // Titles are searched upper-cased and with ordinal comparison, so
                                // this layout only finds headings that the registry prints in
                                // capitals.
                                if (cPorProce.IndexOf(DefinicionTitulos[i].ToUpper(), selectIni) != -1)
                                {
                                    selectIni = cPorProce.IndexOf(DefinicionTitulos[i].ToUpper(), selectIni);
                                    posiciones2.Add(selectIni);
                                    selectIni += DefinicionTitulos[i].Length;
                                }
                                else seguir = false;
                            }
                        }

                        string carga = string.Empty;
                        for (var i = 0; i < posiciones2.Count(); i++)
                        {
                            carga = string.Empty;
                            if (i + 1 >= posiciones2.Count())
                            {
                                carga = cPorProce.Substring(posiciones2[i]).Replace("\n", "");
                                listaBloquesCargas.Add(carga);
                            }
                            else
                            {
                                carga = cPorProce.Substring(posiciones2[i], posiciones2[i + 1] - posiciones2[i]);
                                // Each piece except the last is cut back to its final period,
                                // which drops any trailing text that runs into the next heading.
                                // The last piece keeps everything to the end of the section, with
                                // its newlines removed instead of turned into spaces.
                                carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                listaBloquesCargas.Add(carga);
                            }
                        }

                        // With no recognised title, the whole inherited section becomes a single
                        // charge, minus its heading line.
                        if (posiciones2.Count() == 0) listaBloquesCargas.Add(cPorProce.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }


                    if (!cPropias.Contains("NO hay cargas registradas"))
                    {
                        if (cPropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            var posiciones2 = new List<int>();
                            for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool seguir = true;
                                while (seguir)
                                {
                                    if (cPropias.IndexOf(DefinicionTitulos[i].ToUpper(), selectIni) != -1)
                                    {
                                        selectIni = cPropias.IndexOf(DefinicionTitulos[i].ToUpper(), selectIni);
                                        posiciones2.Add(selectIni);
                                        selectIni += DefinicionTitulos[i].Length;
                                    }
                                    else seguir = false;
                                }
                            }

                            string carga = string.Empty;
                            for (var i = 0; i < posiciones2.Count(); i++)
                            {
                                carga = string.Empty;
                                if (i + 1 >= posiciones2.Count())
                                {
                                    carga = cPropias.Substring(posiciones2[i]).Replace("\n", "");
                                    listaBloquesCargas.Add(carga);
                                }
                                else
                                {
                                    carga = cPropias.Substring(posiciones2[i], posiciones2[i + 1] - posiciones2[i]);
                                    carga = carga.Substring(0, carga.LastIndexOf('.') + 1).Replace("\n", " ");
                                    listaBloquesCargas.Add(carga);
                                }
                            }
                        }
                        else if (cPropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // This layout rebuilds the list from scratch. The inherited and own
                            // sections are both parsed here with the same word-plus-colon pattern,
                            // so anything added above for the inherited part is discarded first.
                            listaBloquesCargas.Clear();
                            cPropias = cPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            cPorProce = cPorProce.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            cPropias = cPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            // Matches a word followed by a colon, such as "HIPOTECA:". The leading
                            // character class takes one extra character, which can be a space, so
                            // match values must be trimmed before they are compared with titles.
                            Regex r = new Regex("[^\\n]\\w+:");

                            separator = new string[] { cPorProce, cPropias };
                            var blocks = separator;
                            foreach (var currentBlock in blocks)
                            {
                                if (currentBlock.Length > 0)
                                {
                                    MatchCollection mC = r.Matches(currentBlock);
                                    var cargaBegin = "";
                                    if (mC != null && mC.Count > 0)
                                    {
                                        // When there are two or more label matches, the text
                                        // before the second label is taken as the opening charge.
                                        // The first label is treated as the section's own caption,
                                        // not as a charge heading.
                                        if (mC.Count > 1)
                                            cargaBegin = currentBlock.Substring(0, mC[1].Index);
                                        else
                                            cargaBegin = currentBlock.Substring(0, mC[0].Index);

                                        // An opening fragment that contains "GRAVADA" is split in
                                        // two: the part before the word is added on its own, and
                                        // the remainder is added as a separate charge.
                                        if (cargaBegin.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            listaBloquesCargas.Add(cargaBegin.Substring(0, cargaBegin.ToUpperInvariant().IndexOf("GRAVADA")));
                                            cargaBegin = cargaBegin.Remove(0,
                                             cargaBegin.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                        listaBloquesCargas.Add(cargaBegin);
                                        cargaBegin = "";

                                        for (var m = 1; m < mC.Count; m++)
                                        {
                                            var cargaActual = "";

                                            if (m + 1 < mC.Count)
                                                cargaActual = currentBlock.Substring(mC[m].Index, mC[m + 1].Index - mC[m].Index);
                                            else
                                                cargaActual = currentBlock.Substring(mC[m].Index);

                                            // Text from labels that are not charge titles is kept
                                            // in cargaBegin and appended to the next real charge.
                                            // Without this, those sub-headings would become
                                            // charges of their own.
                                            if (cargaBegin.Length > 0)
                                                cargaActual = cargaActual + " " + cargaBegin;

                                            // Text from the "Por la inscripción" line onwards
                                            // belongs to a note. The charge text before it is
                                            // added separately, and only the note's first sentence
                                            // is kept.
                                            if (cargaActual.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                listaBloquesCargas.Add(cargaActual.Substring(0, cargaActual.IndexOf("\nPor la inscripción")));
                                                selectIni = cargaActual.IndexOf("\nPor la inscripción");
                                                cargaActual = cargaActual.Substring(selectIni, cargaActual.IndexOf(".", selectIni) - selectIni);
                                            }

                                            // A label counts as a charge heading only when its
                                            // trimmed, colon-free text equals a title, ignoring
                                            // case.
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == mC[m].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0)
                                            {
                                                if (cargaActual.Contains("\nSE MODIFICA")) cargaActual = cargaActual.Remove(cargaActual.IndexOf("\nSE MODIFICA"));
                                                listaBloquesCargas.Add(cargaActual);
                                                cargaBegin = "";
                                            }
                                            else
                                            {
                                                if (cargaActual.IndexOf("manera:") != -1)
                                                {
                                                    // For "... de la siguiente manera:" fragments, the
                                                    // formalisation text is cut from the start of that
                                                    // line up to the next label. It reads mC[m + 1], so
                                                    // it relies on a further label existing.
                                                    selectIni = pText.LastIndexOf("\n", pText.IndexOf("manera:", mC[m].Index - 1));
                                                    var cargaFormalizacion = pText.Substring(selectIni, pText.IndexOf(mC[m + 1].Value, selectIni) - selectIni);
                                                    listaBloquesCargas.Add(cargaFormalizacion);
                                                    cargaBegin = "";
                                                }
                                                else
                                                {
                                                    // A "PLAZO:" fragment is the term of the charge just
                                                    // added, so it is appended to that charge instead of
                                                    // being carried forward.
                                                    if (cargaActual.IndexOf("PLAZO:") != -1 && listaBloquesCargas.Count > 0)
                                                        listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + cargaActual;
                                                    else
                                                        cargaBegin = cargaBegin + " " + cargaActual;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        else if (cPropias.Contains("CARGAS PROPIAS"))
                        {
                            cPropias = cPropias.Replace("CARGAS PROPIAS \n", "");
                            separator = new string[] { "------------------------------------------------------------------------------------" };

                            listaBloquesCargas = cPropias.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
                else if (pText.Contains("1).-"))
                {
                    // Numbered layout "1).-", "2).-". The pattern takes one digit only, so the
                    // text before the first marker becomes element 0 and is then removed. A
                    // two-digit marker such as "10).-" is split inside the number.
                    Regex r = new Regex("\\d\\).-");
                    var bloques = r.Split(pText);
                    if (bloques != null)
                    {
                        foreach (string b in bloques)
                        {
                            listaBloquesCargas.Add(b);
                        }
                        listaBloquesCargas.RemoveAt(0);

                    }


                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    // Numbered layout "1)", "2)" and so on. Each charge runs from "n)" to the
                    // first "n+1)". The loop stops at the first missing number, so numbering with
                    // a gap cuts the list short. IndexOf finds the first occurrence anywhere,
                    // which could also be a "1)" inside a sentence.
                    for (int n = 1; true; n++)
                    {
                        string valorActual = n + ")";
                        string valorSiguiente = (n + 1) + ")";
                        string infoCarga = string.Empty;

                        if (pText.Contains(valorActual))
                        {
                            int indexIni = pText.IndexOf(valorActual) + valorActual.Length;
                            int indiceFin = 0;

                            if (pText.Contains(valorSiguiente))
                            {
                                indiceFin = pText.IndexOf(valorSiguiente);
                                infoCarga = pText.Substring(indexIni, indiceFin - indexIni);
                            }
                            else
                            {
                                // The last numbered charge ends at the FinCargas marker when it is
                                // present; otherwise it runs to the end of the block.
                                if (pText.Contains(FinCargas))
                                {
                                    indiceFin = pText.IndexOf(FinCargas);
                                    infoCarga = pText.Substring(indexIni, indiceFin - indexIni);
                                }
                                else
                                    infoCarga = pText.Substring(indexIni);
                            }
                            infoCarga = infoCarga.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            listaBloquesCargas.Add(infoCarga);
                        }
                        else break;
                    }
                }
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    separator = new string[] { ".\n" };
                    var posibles = new string[] { " año", " euro", "\neuro", "\naño" };

                    // Before splitting on ".\n", decimal commas in front of " año" or " euro" are
                    // turned into points. This keeps a split or a later comma search from cutting
                    // inside a number. The double.TryParse here uses the current culture, so which
                    // tokens count as numbers depends on that culture.
                    foreach (var posibl in posibles.ToList())
                    {
                        var desdeX = 0;
                        while (pText.IndexOf(posibl, desdeX) != -1)
                        {
                            var hastaX = pText.IndexOf(posibl, desdeX);

                            var numeroCandidato = pText.Substring(desdeX, hastaX - desdeX);

                            var ultimoEspacio = numeroCandidato.LastIndexOf(' ');
                            if (ultimoEspacio != -1)
                                numeroCandidato = numeroCandidato.Substring(ultimoEspacio);

                            if (numeroCandidato.IndexOf("\n") != -1)
                            {
                                // When the token before the unit spans a line break, only the part
                                // after the first newline is kept as the candidate number.
                                numeroCandidato = numeroCandidato.Split('\n')[1];
                            }

                            if (numeroCandidato.Contains(","))
                            {
                                double auxValDec = 0.0d;
                                if (double.TryParse(numeroCandidato, out auxValDec))
                                {
                                    var auxValDecStr = numeroCandidato;
                                    numeroCandidato = numeroCandidato.Replace(",", ".");
                                    // The replacement covers every copy of "number + unit" in the
                                    // text, not only the one at hastaX.
                                    pText = pText.Replace(auxValDecStr + posibl, numeroCandidato + posibl);
                                }
                            }

                            desdeX = hastaX + 1;
                        }


                    }

                    listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();

                    foreach (var currentBlock in listaBloquesCargasTmp)
                    {
                        var stringCurrentBlock = currentBlock;

                        if (stringCurrentBlock.IndexOf("- Arrastra cargas") != -1)
                        {
                            selectIni = stringCurrentBlock.IndexOf("- Arrastra cargas");
                            // Remove takes a count, and the index of the next newline is passed as
                            // that count. The span removed is measured from the start of the
                            // block, not from the marker.
                            stringCurrentBlock = stringCurrentBlock.Remove(stringCurrentBlock.IndexOf("- Arrastra cargas"), stringCurrentBlock.IndexOf("\n", selectIni));
                        }

                        if (stringCurrentBlock.IndexOf("-- Además") != -1)
                        {
                            selectIni = stringCurrentBlock.IndexOf("-- Además");
                            stringCurrentBlock = stringCurrentBlock.Remove(stringCurrentBlock.IndexOf("-- Además"), stringCurrentBlock.IndexOf("\n", selectIni));
                        }

                        foreach (var titulo in DefinicionTitulos.ToList())
                        {
                            if (stringCurrentBlock.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                            {
                                // A line ending in "º" or "ª" marks the end of a leading fragment,
                                // which is added first as its own charge. For "ª" the cut index
                                // gets +1 so the character stays with the fragment. For "º" it
                                // does not, so the character moves to the remaining text.
                                if (stringCurrentBlock.IndexOf("º\n") != -1 || stringCurrentBlock.IndexOf("ª\n") != -1)
                                {
                                    selectIni = stringCurrentBlock.IndexOf("º\n");
                                    if (selectIni == -1) selectIni = stringCurrentBlock.IndexOf("ª\n") + 1;
                                    listaBloquesCargas.Add(stringCurrentBlock.Substring(0, selectIni));
                                    stringCurrentBlock = stringCurrentBlock.Remove(0, selectIni);
                                }
                                else if (stringCurrentBlock.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    selectIni = stringCurrentBlock.LastIndexOf("\nEl derecho objeto");
                                    listaBloquesCargas.Add(stringCurrentBlock.Substring(selectIni));
                                    stringCurrentBlock = stringCurrentBlock.Remove(selectIni);
                                }

                                listaBloquesCargas.Add(stringCurrentBlock);
                                // Only the first title found decides the block. The break keeps
                                // the same block from being added once per matching title, and
                                // blocks with no title are dropped.
                                break;
                            }
                        }
                    }
                }
                else if (pText.Contains(".\"\n"))
                {
                    var texto = pText;

                    // Quoted layout: each charge ends with a period, a closing quote and a
                    // newline. The last remainder, even if empty, is always added as a final
                    // charge.
                    while (texto.IndexOf(".\"\n") != -1)
                    {
                        var carga = texto.Substring(0, texto.IndexOf(".\"\n"));
                        texto = texto.Remove(0, texto.IndexOf(".\"\n") + ".\"\n".Length);
                        listaBloquesCargas.Add(carga);
                    }

                    listaBloquesCargas.Add(texto);
                }
                else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                {
                    var cArreglado = pText.Replace("\n", " ");
                    var separador = new string[] { ".\n" };
                    var cArreglado2 = pText.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                    var cargaActual = "";
                    foreach (var acargaActual in cArreglado2)
                    {
                        Func<string, bool> expression =
                            s =>
                                acargaActual.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                acargaActual.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < acargaActual.IndexOf("\n");

                        if (DefinicionTitulos.Where(expression).Count() > 0)
                        {
                            listaBloquesCargas.Add(cargaActual);
                            cargaActual = acargaActual;
                        }
                        else
                        {
                            separator = new string[] { "\n" };
                            var cArreglado3 = acargaActual.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var subcargaActual in cArreglado3)
                            {
                                // Compares each sub-line's title position with the first newline
                                // of the whole piece, not of the sub-line. A sub-line starts a new
                                // charge only if its title sits within that distance from its own
                                // start.
                                Func<string, bool> otherExpression =
                                    s =>
                                        subcargaActual.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                        subcargaActual.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < acargaActual.IndexOf("\n");

                                if (DefinicionTitulos.Where(otherExpression).Count() > 0)
                                {
                                    listaBloquesCargas.Add(cargaActual);
                                    cargaActual = subcargaActual;
                                }
                                else
                                    cargaActual = cargaActual + " " + subcargaActual;
                            }

                        }

                    }

                    listaBloquesCargas.Add(cargaActual);

                }
                else
                {
                    // Fallback layout: charges end with "-" at the end of a line. The replacements
                    // below first remove captions and notes so they are not mistaken for charges.
                    // The "CENTIMOS-" and "PESETAS-" joins keep an amount that ends a line from
                    // being taken as a charge boundary.
                    separator = new string[] { "-\n" };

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
                    // Drops each "- Por razón de la matriz <n>" caption up to its line end. This
                    // assumes every such caption is followed by a newline; without one, the
                    // Substring length is negative and throws.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        var pos = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        var referenciaMatriz = pText.Substring(pos, pText.IndexOf("\n", pos) - pos);
                        pText = pText.Replace("- Por razón de la matriz " + referenciaMatriz, "");
                    }
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        selectIni = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        selectEnd = pText.IndexOf("Fecha de Documento", selectIni);
                        if (selectEnd != -1) selectEnd = pText.IndexOf("\n", selectEnd);
                        else selectEnd = pText.IndexOf("\n", selectIni);
                        // If the header line is followed by a line starting with "y", the removal
                        // reaches to the end of that line as well, because the header wraps onto
                        // it.
                        if (selectEnd == pText.IndexOf("\ny", selectIni)) selectEnd = pText.IndexOf("\n", pText.IndexOf("\ny") + "\ny".Length);
                        pText = pText.Replace(pText.Substring(selectIni, selectEnd - selectIni), string.Empty);
                    }

                    listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();

                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (var currentBlock in listaBloquesCargasTmp)
                        {
                            var cargaActual = currentBlock;
                            posiciones = new List<int>();
                            bool seguir = false;
                            selectIni = 0;

                            for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                selectIni = 0;
                                bool seguir2 = true;
                                while (seguir2)
                                {
                                    // Title starts are collected three ways: at a line start
                                    // followed by a space (preferring the position just after
                                    // "title\n" when that also exists), before a comma, or after
                                    // "\n ". Each hit moves the search on by one character, and
                                    // the loop ends when no form is found.
                                    if (cargaActual.IndexOf("\n" + DefinicionTitulos[i] + " ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        if (cargaActual.IndexOf(DefinicionTitulos[i] + "\n", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            selectIni = cargaActual.IndexOf(DefinicionTitulos[i] + "\n", selectIni, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            selectIni = cargaActual.IndexOf("\n" + DefinicionTitulos[i], selectIni, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else if (cargaActual.IndexOf(DefinicionTitulos[i] + ",", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        selectIni = cargaActual.IndexOf(DefinicionTitulos[i] + ",", selectIni, StringComparison.CurrentCultureIgnoreCase);
                                    else
                                        selectIni = cargaActual.IndexOf("\n " + DefinicionTitulos[i], selectIni, StringComparison.CurrentCultureIgnoreCase);

                                    if (selectIni != -1)
                                    {
                                        posiciones.Add(selectIni);
                                        seguir = true;
                                        selectIni++;
                                    }
                                    else
                                        seguir2 = false;
                                }
                            }

                            if (!seguir)
                                listaBloquesCargas.Add(cargaActual);
                            else
                            {
                                posiciones = posiciones.OrderBy(i => i).Cast<int>().ToList();
                                // One title start, or two starts less than 50 characters apart,
                                // are taken as a single charge and kept whole. Example: starts at
                                // 0 and 30 give one charge; starts at 0 and 80 split into [0,80)
                                // and [80,end).
                                if (posiciones.Count == 1) listaBloquesCargas.Add(cargaActual);
                                else if (posiciones.Count == 2 && posiciones[1] - posiciones[0] < 50) listaBloquesCargas.Add(cargaActual);
                                else
                                {
                                    // The block is cut at each sorted title start. Any text before
                                    // the first start is left out.
                                    for (var i = 0; i <= posiciones.Count - 1; i++)
                                    {
                                        selectIni = posiciones[i];
                                        selectEnd = 0;
                                        if (i < posiciones.Count - 1)
                                        {
                                            selectEnd = posiciones[i + 1];
                                        }
                                        else
                                        {
                                            selectEnd = cargaActual.Length;
                                        }

                                        listaBloquesCargas.Add(cargaActual.Substring(selectIni, selectEnd - selectIni));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With fewer than two "-\n" pieces, the text is processed line by line,
                        // and lines that are only "-" are dropped.
                        listaBloquesCargasTmp = pText.Split('\n').ToList();
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

                        // This path applies only when the first line, with periods removed, equals
                        // a title ignoring case. Each following line that is itself a title starts
                        // a new charge, and other lines are appended to the current charge with a
                        // space.
                        var tituloComprobacion = DefinicionTitulos.Cast<string>().ToList().Select(titulo => titulo.ToUpper()).ToList().Where(s => s.ToUpper() == listaBloquesCargasTmp[0].Replace(".","").ToUpper()).Count() > 0;
                        if (tituloComprobacion)
                        {
                            var cargaActual = string.Empty;

                            foreach (var currentBlock in listaBloquesCargasTmp)
                            {
                                // Tax suffixes such as ": Transmisiones autoliquidada" are removed
                                // before the title comparison, so a title line that carries them
                                // still counts as a heading.
                                var tituloTmp = currentBlock.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith(".")) tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

                                var titulos = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                if (titulos.Count() == 0)
                                    cargaActual = cargaActual + " " + currentBlock;
                                else
                                {
                                    if (cargaActual != string.Empty) listaBloquesCargas.Add(cargaActual);
                                    cargaActual = currentBlock;
                                }
                            }
                            listaBloquesCargas.Add(cargaActual);

                        }
                        else
                        {
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {
                                separator = new string[] { "- Carga de procedencia por" };

                                listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();

                                // Each piece starting with "- Carga de procedencia por" has its
                                // leading sentence, up to the first period, removed. If a piece
                                // has no period, IndexOf gives -1, +1 gives 0, and the whole piece
                                // is kept.
                                listaBloquesCargasTmp =
                                    listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").
                                        Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                                foreach (var currentBlock in listaBloquesCargasTmp)
                                {
                                    var cargaActual = currentBlock;
                                    posiciones = new List<int>();
                                    bool seguir = false;
                                    selectIni = 0;

                                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        selectIni = 0;
                                        bool seguir2 = true;
                                        while (seguir2)
                                        {
                                            if (cargaActual.IndexOf("\n" + DefinicionTitulos[i] + " ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                selectIni = cargaActual.IndexOf("\n" + DefinicionTitulos[i], selectIni, StringComparison.CurrentCultureIgnoreCase);
                                            else if (cargaActual.IndexOf("\n " + DefinicionTitulos[i] + " ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                selectIni = cargaActual.IndexOf("\n " + DefinicionTitulos[i], selectIni, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                selectIni = 0;

                                            // A position of 0 is treated as "not found", because 0
                                            // is used as the fallback value. A title at the very
                                            // start is instead covered by the 0 added later as the
                                            // first cut.
                                            if (selectIni != -1 && selectIni != 0)
                                            {
                                                posiciones.Add(selectIni);
                                                seguir = true;
                                                selectIni += 2;
                                            }
                                            else
                                                seguir2 = false;
                                        }
                                    }

                                    if (!seguir)
                                        listaBloquesCargas.Add(cargaActual);
                                    else
                                    {
                                        posiciones.Add(0);
                                        posiciones = posiciones.OrderBy(i => i).Cast<int>().ToList();
                                        for (var i = 0; i <= posiciones.Count - 1; i++)
                                        {
                                            selectIni = posiciones[i];
                                            selectEnd = 0;
                                            if (i < posiciones.Count - 1)
                                                selectEnd = posiciones[i + 1];
                                            else
                                                selectEnd = cargaActual.Length;

                                            listaBloquesCargas.Add(cargaActual.Substring(selectIni, selectEnd - selectIni));
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Last fallback: pieces end at ".\n" or ",\n". A piece that names
                                // any title (upper-cased, ordinal) is split at line-start titles.
                                // Pieces without a title are attached to the previous charge
                                // unless they look like the start of one.
                                separator = new string[] { ".\n", ",\n" };

                                listaBloquesCargasTmp = pText.Split(separator, StringSplitOptions.RemoveEmptyEntries).ToList();


                                foreach (var carga in listaBloquesCargasTmp)
                                {
                                    Func<string, bool> expression2 =
                                        s =>
                                                    carga.Replace(":", " ").Trim().Contains(s.ToUpper());

                                    var titulos = DefinicionTitulos.Cast<string>().ToList().Where(expression2).ToList();
                                    var hayTitulo = titulos.Count > 0;

                                    var auxCargaActual = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (hayTitulo)
                                    {
                                        var auxTitulo = auxCargaActual.Replace(":", " ").Replace("Una ", "").Trim();
                                        var posiblesInicios = new List<int>();
                                        foreach (var t in DefinicionTitulos.ToList())
                                        {
                                            selectIni = 0;
                                            bool seguir = true;
                                            while (seguir)
                                            {
                                                // A line-start title is skipped when the previous
                                                // line ends in "DE LA". There the title is the
                                                // object of a phrase that wraps onto the next line,
                                                // not a new heading.
                                                if (auxTitulo.IndexOf("\n" + t.ToUpper(), selectIni) != -1 &&
                                                   (auxTitulo.IndexOf("DE LA\n", selectIni) == -1 ||
                                                    (auxTitulo.IndexOf("DE LA\n", selectIni) != -1 && auxTitulo.IndexOf("DE LA\n", selectIni) + "DE LA".Length != auxTitulo.IndexOf("\n" + t.ToUpper(), selectIni))))
                                                {
                                                    selectIni = auxTitulo.IndexOf("\n" + t.ToUpper(), selectIni);
                                                    posiblesInicios.Add(selectIni);
                                                    selectIni++;
                                                }
                                                else seguir = false;
                                            }
                                        }

                                        if (posiblesInicios.Count < 1)
                                        {
                                            if (auxCargaActual.Split(' ').Length > 1)
                                            {
                                                // A piece whose first word is the second word plus
                                                // ":" (for example "HIPOTECA: HIPOTECA ...") loses
                                                // the first word, so the title is not repeated.
                                                if (auxCargaActual.Split(' ')[0] == auxCargaActual.Split(' ')[1] + ":")
                                                {
                                                    auxCargaActual = auxCargaActual.Substring(auxCargaActual.Split(' ')[0].Length);
                                                }
                                                else if (auxCargaActual.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 &&
                                                     auxCargaActual.IndexOf("TERMINOS:") != -1 &&
                                                    auxCargaActual.IndexOf("MODIFICACION DE LA HIPOTECA") < auxCargaActual.IndexOf("TERMINOS:"))
                                                {
                                                    var posActual = listaBloquesCargas.Count - 1;
                                                    var auxMod = auxCargaActual.Substring(auxCargaActual.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    auxCargaActual =
                                                       auxCargaActual.Remove(auxCargaActual.IndexOf("MODIFICACION DE LA HIPOTECA"));

                                                    listaBloquesCargas.Add(auxCargaActual);
                                                    auxCargaActual = auxMod;

                                                }
                                                else if (auxCargaActual.StartsWith("-CONSTITUIDA") || auxCargaActual.StartsWith("Constituida"))
                                                {
                                                    // A piece starting with "Constituida" continues the
                                                    // previous charge. This reads the last list element,
                                                    // so it needs at least one earlier charge.
                                                    var posActual = listaBloquesCargas.Count - 1;
                                                    listaBloquesCargas[posActual] = listaBloquesCargas[posActual] + " " +
                                                                                     auxCargaActual;
                                                    auxCargaActual = string.Empty;
                                                }
                                            }

                                            listaBloquesCargas.Add(auxCargaActual);
                                        }
                                        else
                                        {
                                            // The piece always gets a cut at 0. Grouping by value
                                            // removes duplicate starts before sorting, so a start
                                            // found by two titles does not create an empty charge.
                                            if (!posiblesInicios.Contains(0)) posiblesInicios.Add(0);
                                            posiblesInicios =
                                                posiblesInicios.Cast<int>().GroupBy(i => new cg<int>(i)).
                                                OrderBy(agrup => agrup.Key.i).
                                                Select(agrup => agrup.Key.i).ToList();
                                            for (var i = 0; i <= posiblesInicios.Count - 1; i++)
                                            {
                                                selectIni = posiblesInicios[i];
                                                selectEnd = 0;
                                                if (i < posiblesInicios.Count - 1)
                                                    selectEnd = posiblesInicios[i + 1];
                                                else
                                                    selectEnd = auxCargaActual.Length;

                                                // Slices with a "QUE PROCEDÍA DE LA FINCA Nº:",
                                                // "ASIENTO:" or "TOMO:" reference are registry
                                                // references, not charges, and are dropped.
                                                if (auxCargaActual.Substring(selectIni, selectEnd - selectIni).
                                                        IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 &&
                                                    auxCargaActual.Substring(selectIni, selectEnd - selectIni).
                                                        IndexOf("ASIENTO:") == -1 &&
                                                    auxCargaActual.Substring(selectIni, selectEnd - selectIni).
                                                        IndexOf("TOMO:") == -1)
                                                {
                                                    if (auxCargaActual.Substring(selectIni, selectEnd - selectIni).
                                                                StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " +
                                                                                     auxCargaActual.Substring(selectIni, selectEnd - selectIni);
                                                    else
                                                        listaBloquesCargas.Add(auxCargaActual.Substring(selectIni, selectEnd - selectIni));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (listaBloquesCargas.Count == 0)
                                        {
                                            listaBloquesCargas.Add(auxCargaActual);
                                        }
                                        else
                                        {
                                            // Pieces with no title are kept as new entries only
                                            // when they start with "- ", are a marginal note, or
                                            // contain the "Esta finca queda afecta" wording (cut
                                            // to start there). Anything else is joined to the
                                            // previous charge on a new line.
                                            if (auxCargaActual.StartsWith("- "))
                                                listaBloquesCargas.Add(auxCargaActual);
                                            else if (auxCargaActual.StartsWith("Al margen de la inscripción"))
                                                listaBloquesCargas.Add(auxCargaActual);
                                            else if (auxCargaActual.IndexOf("Esta finca queda afecta") != -1)
                                                listaBloquesCargas.Add(auxCargaActual.Substring(auxCargaActual.IndexOf("Esta finca queda afecta")));
                                            else
                                                listaBloquesCargas[listaBloquesCargas.Count - 1] =
                                                    listaBloquesCargas[listaBloquesCargas.Count - 1] + "\n" +
                                                    auxCargaActual;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }


                // Clean-up pass over every layout. It removes boilerplate, joins continuation
                // fragments to the previous charge, and drops empties. The order of the else-if
                // tests matters, because only the first matching rule applies to a fragment.
                var listaBloquesCargasReturn = new List<string>();

                for (var i = 0; i < listaBloquesCargas.Count(); i++)
                {
                    var cargaActual = listaBloquesCargas[i].Trim();
                    if (cargaActual.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        var autoLen = "Por razón de su procedencia, la siguiente carga:".Length;
                        cargaActual = cargaActual.Substring(autoLen);
                        // After the "procedencia" prefix, a leading newline removes two
                        // characters, assuming a "\n" followed by one more character such as "\r"
                        // or a space.
                        if (cargaActual.StartsWith("\n")) cargaActual = cargaActual.Substring(2).Trim();
                        if (cargaActual.StartsWith(")")) cargaActual = cargaActual.Substring(1).Trim();
                    }
                    else if (cargaActual.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        cargaActual = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (cargaActual.EndsWith(")"))
                        cargaActual = listaBloquesCargas[i].Substring(0, listaBloquesCargas[i].LastIndexOf("."));
                    else if (cargaActual.StartsWith("Según nota al margen") || cargaActual.StartsWith("hipoteca fue ") || cargaActual.StartsWith("En relación con el préstamo") || cargaActual.StartsWith("En relación al préstamo"))
                    {
                        // Fragments that begin like a marginal note or a loan follow-up are
                        // appended to the previous returned charge. This needs at least one charge
                        // returned already.
                        var posActual = listaBloquesCargasReturn.Count - 1;
                        listaBloquesCargasReturn[posActual] = listaBloquesCargasReturn[posActual] + cargaActual;
                        cargaActual = string.Empty;
                    }
                    else if (cargaActual.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        cargaActual = string.Empty;
                    else if (cargaActual.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                        cargaActual = cargaActual.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    else if (cargaActual == "- cedula.")
                        cargaActual = string.Empty;
                    else if (cargaActual.Contains("- LIMITACION URBANISTICA."))
                        cargaActual = cargaActual.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (cargaActual.Contains("- SERVIDUMBRE."))
                        cargaActual = cargaActual.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (cargaActual.Contains("- AFECCIÓN."))
                        cargaActual = cargaActual.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (cargaActual.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        var auxLabel = new string[] { "DISTRIBUCION HIPOTECA" };
                        // Split on the label with RemoveEmptyEntries: more than 2 pieces means the
                        // label occurs at least twice, so the "- LABEL." marker is removed.
                        // Otherwise it is kept without the dash, so the charge still names its
                        // type.
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaActual = cargaActual.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaActual = cargaActual.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (cargaActual.Contains("- MODIFICACION HIPOTECA."))
                    {
                        var auxLabel = new string[] { "MODIFICACION HIPOTECA" };
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaActual = cargaActual.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            cargaActual = cargaActual.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (cargaActual.Contains("- HIPOTECA."))
                    {
                        var auxLabel = new string[] { "HIPOTECA" };
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaActual = cargaActual.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            cargaActual = cargaActual.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (cargaActual.Contains("SERVIDUMBRE:"))
                    {
                        var auxLabel = new string[] { "SERVIDUMBRE" };
                        // Here the threshold is 1, so a single occurrence with text on both sides
                        // already counts as repeated and the "SERVIDUMBRE:" marker is removed.
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaActual = cargaActual.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            cargaActual = cargaActual.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (cargaActual.Contains("AFECCION:"))
                    {
                        var auxLabel = new string[] { "AFECCION:" };
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            cargaActual = cargaActual.Replace("AFECCION:", string.Empty).Trim();
                        else
                        {
                            if (cargaActual.Contains(": Afección"))
                                cargaActual = cargaActual.Replace("AFECCION:", string.Empty).Trim();
                            else
                                cargaActual = cargaActual.Replace("AFECCION:", "AFECCION").Trim();
                        }
                    }
                    else if (cargaActual.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") ||
                        cargaActual.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        var posActual = listaBloquesCargasReturn.Count - 1;
                        listaBloquesCargasReturn[posActual] = listaBloquesCargasReturn[posActual] +
                                                              cargaActual;
                        cargaActual = string.Empty;
                    }
                    else if (cargaActual.StartsWith("Afección"))
                    {
                        var auxLabel = new string[] { "Afección" };
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaActual = cargaActual.Remove(0, "Afección".Length).Trim();
                    }
                    else if (cargaActual.StartsWith("Hipoteca"))
                    {
                        var auxLabel = new string[] { "Hipoteca" };
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaActual = cargaActual.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (cargaActual.StartsWith("Servidumbre"))
                    {
                        var auxLabel = new string[] { "Servidumbre" };
                        if (cargaActual.Split(auxLabel, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            cargaActual = cargaActual.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else
                    {
                        // A fragment with no spaces (one word or less) is dropped.
                        if (cargaActual.Split(' ').Count() <= 1) cargaActual = string.Empty;
                    }

                    // A fragment whose first word has fewer than 2 characters is a cut-off tail,
                    // such as a stray letter, and is appended to the previous charge. Fragments
                    // that mention "se halla", start with "- " or start with "A favor de" are kept
                    // on their own.
                    if (cargaActual.Length > 0 &&
                        cargaActual.Split(' ').Length > 0 &&
                        cargaActual.Split(' ')[0].Length < 2 &&
                        cargaActual.ToLower().IndexOf("se halla") == -1 &&
                        !cargaActual.StartsWith("- ") &&
                        !cargaActual.StartsWith("A favor de"))
                    {
                            if(listaBloquesCargasReturn.LastOrDefault() != null)
                            listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] =
                                listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] + " " + cargaActual;

                        cargaActual = string.Empty;
                    }
                    else
                    {
                        // A first word of up to 2 characters containing a comma, such as "5,", is
                        // the tail of a number split across pieces, so it joins the previous
                        // charge.
                        if (cargaActual.Length > 0 &&
                               cargaActual.Split(' ').Length > 0 &&
                               cargaActual.Split(' ')[0].Length < 3 &&
                               cargaActual.Split(' ')[0].Contains(",") &&
                               cargaActual.ToLower().IndexOf("se halla") == -1 &&
                               !cargaActual.StartsWith("- "))
                        {
                            if (listaBloquesCargasReturn.LastOrDefault() != null)
                                listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] =
                                    listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] + " " + cargaActual;

                            cargaActual = string.Empty;
                        }
                        else 
                        {
                            if (cargaActual.Length > 0 &&
                            (cargaActual.ToUpperInvariant().StartsWith("- FORMALIZADA") ||
                            cargaActual.ToUpperInvariant().StartsWith("- CONSTITUIDA") ||
                            cargaActual.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                            {
                                if (listaBloquesCargasReturn.LastOrDefault() != null)
                                    listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] =
                                        listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] + " " + cargaActual;

                                cargaActual = string.Empty;
                            }
                        }
                    }

                    // When the previous charge ends mid-phrase ("esta", "sujeta a la", "de la
                    // siguiente manera:"), the current fragment is its continuation. The fragment
                    // is emptied so it is not also added alone.
                    if (listaBloquesCargasReturn.Count() > 0 && listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1].EndsWith(" esta"))
                    {
                        listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] =
                               listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] + " " + cargaActual;
                        cargaActual = string.Empty;
                    }
                    else if (listaBloquesCargasReturn.Count() > 0 && listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] =
                               listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] + " " + cargaActual;
                        cargaActual = string.Empty;
                    }
                    else if (listaBloquesCargasReturn.Count() > 0 && listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] =
                               listaBloquesCargasReturn[listaBloquesCargasReturn.Count() - 1] + " " + cargaActual;
                        cargaActual = string.Empty;
                    }

                    // The longest dash rule is removed first, so the shorter replacements do not
                    // leave leftover dashes of a longer rule behind.
                    cargaActual = cargaActual.Replace("---------------------------------------------------------------------------------", "");
                    cargaActual = cargaActual.Replace("\n----------------------------------------------------------------------.", "");
                    cargaActual = cargaActual.Replace("-----------", "");

                    if (cargaActual.Length > 0)
                        listaBloquesCargasReturn.Add(cargaActual);
                }


                return listaBloquesCargasReturn;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// A charge counts as a mortgage when "HIPOTECA" is followed by a space, period, comma,
        /// colon or newline, or by "constituída". The word alone at the very end of the text does
        /// not count.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            var esHipoteca = false;

            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) esHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) esHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) esHipoteca = true;

            return esHipoteca;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string tituloCarga = "";

            try
            {
                int selectIni, selectEnd;
                // A dash at position 0 or 1 marks a "- TITLE." heading. The title is read up to a
                // period, comma or newline within 50 characters.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    selectIni = pText.IndexOf("-");
                    selectIni += "-".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    if (selectEnd == -1 || selectEnd - selectIni > 50) selectEnd = pText.IndexOf(",", selectIni);
                    if (selectEnd == -1 || selectEnd - selectIni > 50) selectEnd = pText.IndexOf("\n", selectIni);

                    if (selectEnd != -1)
                    {
                        tituloCarga = pText.Substring(selectIni, selectEnd - selectIni);
                        if (tituloCarga.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1) tituloCarga = "HIPOTECA";
                    }
                    else
                    {
                        selectIni = 0;
                        selectEnd = pText.IndexOf(",", selectIni);
                        if (selectEnd != -1) tituloCarga = pText.Substring(selectIni, selectEnd - selectIni);
                        else tituloCarga = DatoNoHallado;
                    }
                }
                else
                {
                    for (var i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        // A title within the first 4 characters is taken at once. Otherwise the
                        // title that appears earliest in the text wins, and ties keep the earlier
                        // list entry.
                        if ((pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0) && (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3))
                        {
                            tituloCarga = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            if (tituloCarga == string.Empty) tituloCarga = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                selectIni = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                selectEnd = pText.IndexOf(tituloCarga, StringComparison.CurrentCultureIgnoreCase);
                                if (selectIni < selectEnd) tituloCarga = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }

                    // "AFECTA" within the first 15 characters, but not at position 0, marks a tax
                    // lien regardless of the titles found.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0) tituloCarga = "AFECCION";
                }

                return tituloCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Returns the charge's notary. Name-prefix patterns are tried first, then "notario de",
        /// "autorizada ..." and the Catalan forms. As a last resort, it returns an owners' notary
        /// whose name appears in the charge text.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notarioCarga = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int selectIni, selectEnd;
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "Notario don ".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    if (selectEnd == -1) selectEnd = pText.IndexOf(".", selectIni);
                    if (pText.IndexOf(" de ", selectIni) < selectEnd) selectEnd = pText.IndexOf(" de ", selectIni);
                    notarioCarga = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "don ".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    // A comma more than 35 characters away makes the name end at the period
                    // instead. If that also leaves more than 35 characters, the name is cut at the
                    // last " el ".
                    if (selectEnd == -1 || selectEnd - selectIni > LongitudMaximaNotario) selectEnd = pText.IndexOf(".", selectIni);
                    if (selectEnd == -1 && pText.Length > LongitudMaximaNotario) selectEnd = LongitudMaximaNotario;
                    notarioCarga = pText.Substring(selectIni, selectEnd - selectIni);

                    if (notarioCarga.Length > LongitudMaximaNotario)
                    {
                        selectIni = notarioCarga.LastIndexOf(" el ");
                        notarioCarga = notarioCarga.Substring(0, selectIni);
                    }

                    // Without any "notari..." word, a "don" in the text refers to a verbal proxy,
                    // not a notary.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1) notarioCarga = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "doña ".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    if (selectEnd == -1) selectEnd = pText.IndexOf(".", selectIni);
                    notarioCarga = pText.Substring(selectIni, selectEnd - selectIni);
                    if (notarioCarga.Contains(" de las")) notarioCarga = notarioCarga.Replace(" de las", "");
                    if (selectEnd - selectIni > LongitudMaximaNotario)
                    {
                        var auxNStr = notarioCarga.Split(' ');
                        notarioCarga = string.Format("{0} {1} {2}", auxNStr[0], auxNStr[1], auxNStr[2]);
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "notario de".Length;
                    selectEnd = pText.IndexOf(".", selectIni);

                    var auxSelectEnd = pText.IndexOf(",", selectIni);

                    if (auxSelectEnd == -1 || (selectEnd < auxSelectEnd && selectEnd != -1))
                        notarioCarga = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    else
                    {
                        notarioCarga = pText.Substring(selectIni, auxSelectEnd - selectIni).Trim();
                        // A text of 20 characters or less before the comma is the place, so the
                        // name is read from the following comma-delimited part.
                        if (notarioCarga.Length <= 20)
                        {
                            auxSelectEnd = auxSelectEnd + 1;
                            var end2 = pText.IndexOf(",", auxSelectEnd);
                            if (end2 == -1) end2 = pText.IndexOf(".", auxSelectEnd);
                            notarioCarga = pText.Substring(auxSelectEnd, end2 - auxSelectEnd).Trim();
                        }
                    }

                    notarioCarga = notarioCarga.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");
                    if (notarioCarga.Length > LongitudMaximaNotario)
                    {
                        if (notarioCarga.IndexOf("y") != -1) notarioCarga = notarioCarga.Substring(0, notarioCarga.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    selectIni = pText.IndexOf("autorizada por ");
                    selectIni += "autorizada por ".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    notarioCarga = pText.Substring(selectIni, selectEnd - selectIni);

                    if (notarioCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectEnd = selectEnd + 1;
                        var selectEnd2 = pText.IndexOf(",", selectEnd);
                        if (selectEnd2 != -1)
                            notarioCarga = pText.Substring(selectEnd, selectEnd2 - selectEnd);
                        else
                            notarioCarga = notarioCarga.Substring(notarioCarga.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (notarioCarga.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = notarioCarga.IndexOf("el Notario ");
                        selectIni += "el Notario ".Length;
                        selectEnd = 0;
                        if (notarioCarga.IndexOf(" de ") != -1)
                            selectEnd = notarioCarga.IndexOf(" de ");
                        notarioCarga = notarioCarga.Substring(selectIni, selectEnd - selectIni);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectIni = pText.IndexOf("el/la notario", selectIni, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        notarioCarga = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    selectIni = pText.IndexOf("autorizada en ");

                    if (pText.IndexOf("por", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("por", selectIni);
                        selectIni += "por".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        if (selectEnd == -1 && pText.IndexOf("el día ", selectIni) != -1) selectEnd = pText.IndexOf("el día ", selectIni);
                        if (pText.IndexOf("Notario", selectIni, selectEnd - selectIni, StringComparison.CurrentCultureIgnoreCase) > selectIni)
                        {
                            selectIni = pText.IndexOf("Notario", selectIni, selectEnd - selectIni, StringComparison.CurrentCultureIgnoreCase);
                            selectIni += "Notario".Length;
                        }
                        notarioCarga = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                    else if (pText.IndexOf(",", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf(",", selectIni) + 1;
                        if (pText.IndexOf(",", selectIni) != -1)
                        {
                            selectEnd = pText.IndexOf(",", selectIni);
                            notarioCarga = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    selectIni = pText.IndexOf(",", selectIni) + 1;
                    selectEnd = pText.IndexOf(",", selectIni);
                    notarioCarga = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "notario ".Length;
                    var auxEnd = pText.IndexOf(",", selectIni);
                    var auxEnd2 = pText.IndexOf(".", selectIni);
                    if (auxEnd != -1 && auxEnd < auxEnd2)
                        notarioCarga = pText.Substring(selectIni, auxEnd - selectIni);
                    else
                        notarioCarga = pText.Substring(selectIni, auxEnd2 - selectIni);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "notario,".Length;

                    string[] auxNStr = pText.Substring(selectIni).Trim().Split(' ');
                    notarioCarga = string.Format("{0} {1} {2}", auxNStr[0], auxNStr[1], auxNStr[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "notari".Length;

                    var auxArray = pText.Substring(selectIni).Trim().Split(' ');

                    // Takes the leading all-uppercase words after "notari", which is how names
                    // appear in these forms.
                    foreach (var w in auxArray)
                    {
                        if (w == w.ToUpper())
                            notarioCarga += " " + w;
                        else
                            break;
                    }
                }
                else
                {
                    var auxNarray = new string [] { " , " };
                    var auxNotario = pNotarioTitularidad.Split(auxNarray, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (var n in auxNotario)
                    {
                        if (pText.Replace("\n", " ").IndexOf(n) != -1)
                            notarioCarga = n;
                    }
                }

                if (notarioCarga.Contains("el día")) notarioCarga = notarioCarga.Substring(0, notarioCarga.IndexOf("el día"));

                return notarioCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the principal as written in words or figures. If the extracted text is over 150
        /// characters, only the trailing all-uppercase words are kept. Example: "... la suma de
        /// CIEN MIL EUROS" keeps "CIEN MIL EUROS".
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";

            try
            {
                int selectIni, selectEnd;
                // The test and the start index use the newline-free copy, but the end is searched
                // in the original text. Replacing "\n" with " " keeps the length, so both sets of
                // indexes match.
                if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    selectIni += "préstamo de ".Length;
                    selectEnd = pText.IndexOf("EUROS", selectIni, StringComparison.CurrentCultureIgnoreCase);
                    if (selectEnd != -1)
                    {
                        // Cents are included only when "CENTIMOS" lies within 150 characters of
                        // the start.
                        if (pText.IndexOf("CENTIMOS", selectEnd) != -1 && pText.IndexOf("CENTIMOS", selectEnd) - selectIni < LongitudMaximaImporte)
                        {
                            selectEnd = pText.IndexOf("CENTIMOS", selectEnd);
                            selectEnd += "CENTIMOS".Length;
                        }
                        else
                            selectEnd += "EUROS".Length;
                    }
                    else
                    {
                        selectEnd = pText.ToUpper().IndexOf("PESETAS", selectIni);
                        selectEnd += "PESETAS".Length;
                    }
                    capital = pText.Substring(selectIni, selectEnd - selectIni);
                    if (capital.Contains("la cantidad de")) capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The amount ends just before "de principal". Several lead-in phrases, Spanish
                    // and Catalan, are tried in order for its start.
                    selectIni = pText.IndexOf("cantidad de");
                    selectEnd = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    if (selectIni == -1 || selectIni > selectEnd)
                    {
                        selectIni = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (selectIni == -1 || selectIni > selectEnd)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            selectIni = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (selectIni == -1)
                            {
                                selectIni = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (selectIni != -1) selectIni += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += "reclamación de".Length;
                                    if (selectIni != -1 && pText.IndexOf("un total de", selectIni) != -1) selectIni = pText.IndexOf("un total de", selectIni) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += "en garantía de".Length;
                                    if (
                                        pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                        pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) >
                                        selectIni)
                                        selectIni = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) +
                                                    "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    selectIni = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    selectIni += "importe global de".Length;

                                    if (pText.IndexOf("esta finca ", selectIni, selectEnd - selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        selectIni = pText.IndexOf("esta finca ", selectIni, selectEnd - selectIni, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else selectIni += "responder de".Length;
                        }
                        else selectIni += "quantitat de".Length;

                        if (selectIni != -1) capital = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                    else if (selectIni != -1 && selectIni < selectEnd)
                    {
                        selectIni += "cantidad de".Length;
                        capital = pText.Substring(selectIni, selectEnd - selectIni);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    selectIni = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "un principal de ".Length;
                    selectEnd = 0;
                    if (pText.IndexOf("euros", selectIni) != -1)
                    {
                        selectEnd = pText.IndexOf("euros", selectIni);
                        selectEnd += "euros".Length;
                    }
                    else if (pText.IndexOf(",", selectIni) != -1) selectEnd = pText.IndexOf(",", selectIni);
                    capital = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    selectIni = pText.IndexOf("hipotecada por");
                    selectIni += "hipotecada por".Length;
                    selectEnd = pText.IndexOf("de capital");
                    capital = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    selectIni = pText.IndexOf("crédito de");
                    selectEnd = pText.IndexOf("de capital");

                    if (selectIni != -1) selectIni += "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            selectIni = pText.IndexOf("garantía de");
                            selectIni += "garantía de".Length;
                            if (pText.IndexOf("la cantidad de ", selectIni, selectEnd - selectIni) != -1) selectIni = pText.IndexOf("la cantidad de ", selectIni, selectEnd - selectIni) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            selectIni = pText.IndexOf("garantia de");
                            selectIni += "garantia de".Length;
                        }
                    }

                    if (selectIni != -1) capital = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    pText = pText.Replace("\n", " ");
                    selectEnd = pText.IndexOf("en concepto de límite del crédito");
                    selectIni = pText.IndexOf("hasta un máximo de");
                    if (selectIni != -1 && selectIni < selectEnd)
                    {
                        selectIni += "hasta un máximo de".Length;
                        capital = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {

                    selectIni = pText.IndexOf("precio aplazado de");
                    selectIni += "precio aplazado de".Length;
                    selectEnd = pText.IndexOf("euros", selectIni);
                    if (selectEnd != -1) selectEnd += "euros".Length;
                    if (selectIni < selectEnd) capital = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    selectIni = pText.IndexOf("deuda por la suma de");
                    selectIni += "deuda por la suma de".Length;
                    selectEnd = pText.IndexOf("por principal", selectIni);
                    selectEnd = pText.IndexOf("por principal", selectIni);
                    if (selectIni < selectEnd) capital = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }


                if (capital.Length > LongitudMaximaImporte)
                {
                    var selectEnd22 = capital.Split(' ');
                    string auxStr = string.Empty;
                    for (int i = selectEnd22.Length - 1; i >= 0; i--)
                    {
                        if (selectEnd22[i] == selectEnd22[i].ToUpper())
                            auxStr = string.Format("{0} {1}", selectEnd22[i], auxStr);
                        else
                            break;
                    }
                    capital = auxStr.Trim();
                }

                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Returns the costs amount, usually the text just before "para costas" and after the
        /// default-interest clause. Percentages written "por ciento" come out as "%".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            string costas = "";

            try
            {
                var auxText = pText.Replace("\n", " ");
                int selectIni, selectEnd;
                if (auxText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = auxText.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    if (auxText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) selectIni = auxText.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    selectEnd = auxText.Substring(0, selectIni).LastIndexOf("intereses de demora");
                    if (selectEnd != -1 && selectEnd < selectIni)
                    {
                        selectEnd += "intereses de demora".Length;
                        costas = auxText.Substring(selectEnd, selectIni - selectEnd);

                        if (costas.Contains("la cantidad de")) costas = costas.Substring(costas.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (costas.Contains("y de")) costas = costas.Substring(costas.IndexOf("y de") + "y de".Length);
                        else if (costas.Contains("y,")) costas = costas.Substring(costas.IndexOf("y,") + "y,".Length).Trim();
                        else if (costas.Contains("que ascienden a"))
                        {
                            costas = costas.Substring(costas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();
                            if (costas.IndexOf(",") != -1) costas = costas.Substring(costas.IndexOf(",") + 1);
                        }

                        costas = costas.Replace(",", "").Trim();
                        costas = costas.Replace(" por ciento", "%");
                        if (costas.StartsWith("y")) costas = costas.Substring(1);
                    }
                    else if (auxText.IndexOf("intereses ordinarios") != -1)
                    {
                        selectEnd = auxText.IndexOf("intereses ordinarios");
                        selectEnd = "intereses ordinarios".Length + selectEnd;
                        if (auxText.IndexOf(";", selectEnd) != -1 && auxText.IndexOf(";", selectEnd) + 1 < selectIni) selectEnd = auxText.IndexOf(";", selectEnd) + 1;
                        costas = auxText.Substring(selectEnd, selectIni - selectEnd);
                    }
                    else
                    {
                        if (auxText.Substring(0, selectIni).LastIndexOf(", y") != -1)
                        {
                            selectEnd = auxText.Substring(0, selectIni).LastIndexOf(", y");
                            selectEnd += ", y".Length;
                        }
                        else if (auxText.Substring(0, selectIni).LastIndexOf("la cantidad de") != -1)
                        {
                            selectEnd = auxText.Substring(0, selectIni).LastIndexOf("la cantidad de");
                            selectEnd += "la cantidad de".Length;
                        }
                        else if (auxText.Substring(0, selectIni).LastIndexOf("anual ") != -1 && auxText.Substring(0, selectIni).LastIndexOf(";") > auxText.Substring(0, selectIni).LastIndexOf("anual "))
                        {
                            selectEnd = auxText.Substring(0, selectIni).LastIndexOf(";");
                            selectEnd += ";".Length;
                        }
                        else if (auxText.Substring(0, selectIni).LastIndexOf("anual ") != -1)
                        {
                            selectEnd = auxText.Substring(0, selectIni).LastIndexOf("anual ");
                            selectEnd += "anual ".Length;
                        }
                        else if (auxText.Substring(0, selectIni).LastIndexOf(" y de ") != -1)
                        {
                            selectEnd = auxText.Substring(0, selectIni).LastIndexOf(" y de ");
                            selectEnd += " y de ".Length;
                        }
                        else if (auxText.Substring(0, selectIni).LastIndexOf(" y ") != -1)
                        {
                            selectEnd = auxText.Substring(0, selectIni).LastIndexOf(" y ");
                            selectEnd += " y ".Length;
                        }
                        else if (auxText.Substring(0, selectIni).LastIndexOf("; ") != -1)
                        {
                            selectEnd = auxText.Substring(0, selectIni).LastIndexOf("; ");
                            selectEnd += "; ".Length;
                        }

                        costas = auxText.Substring(selectEnd, selectIni - selectEnd).Trim();
                        if (costas.EndsWith(",")) costas = costas.Remove(costas.LastIndexOf(","));
                        if (costas.IndexOf(" que") != -1) costas = costas.Remove(costas.LastIndexOf(" que"));
                    }
                }
                else if (auxText.IndexOf("para costas") != -1)
                {
                    selectIni = auxText.IndexOf("para costas");
                    selectEnd = auxText.Substring(0, selectIni).LastIndexOf("intereses de demora");

                    if (selectEnd == -1)
                    {
                        selectEnd = auxText.Substring(0, selectIni).LastIndexOf("de ");
                        if (selectEnd != -1 && selectEnd < selectIni) selectEnd += "de ".Length;
                    }
                    else
                    {
                        selectEnd += "intereses de demora".Length;

                        if (selectEnd < auxText.IndexOf("la cantidad de", selectEnd))
                        {
                            selectEnd = auxText.IndexOf("la cantidad de", selectEnd);
                            selectEnd += "la cantidad de".Length;
                        }
                        else if (selectEnd < auxText.IndexOf("y de", selectEnd))
                        {
                            selectEnd = auxText.IndexOf("y de", selectEnd);
                            selectEnd += "y de".Length;
                        }
                    }

                    if (selectEnd < selectIni)
                    {
                        costas = auxText.Substring(selectEnd, selectIni - selectEnd).Replace(",", "").Trim();
                        if (costas.StartsWith("y")) costas = costas.Substring(1);
                    }
                }
                else if (auxText.IndexOf("de costas y gastos") != -1)
                {
                    selectIni = auxText.IndexOf("de costas y gastos");
                    selectEnd = auxText.Substring(0, selectIni).LastIndexOf("de ");
                    if (selectEnd != -1 && selectEnd < selectIni)
                    {
                        selectEnd += "de ".Length;
                        if (auxText.IndexOf(";", selectEnd, selectIni - selectEnd) != -1) selectEnd = auxText.IndexOf(";", selectEnd, selectIni - selectEnd) + 1;
                        costas = auxText.Substring(selectEnd, selectIni - selectEnd);
                        if (costas.Contains("EUROS")) costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (auxText.IndexOf("per a costes") != -1)
                {
                    selectIni = auxText.IndexOf("per a costes");
                    selectEnd = auxText.Substring(0, selectIni).LastIndexOf("de ");
                    if (selectEnd != -1 && selectEnd < selectIni)
                    {
                        selectEnd += "de ".Length;
                        costas = auxText.Substring(selectEnd, selectIni - selectEnd);
                    }
                }
                else if (auxText.IndexOf("per costes") != -1)
                {
                    selectIni = auxText.IndexOf("per costes");
                    selectEnd = auxText.Substring(0, selectIni).LastIndexOf("quantitat de ");
                    if (selectEnd != -1 && selectEnd < selectIni)
                    {
                        selectEnd += "quantitat de ".Length;
                        costas = auxText.Substring(selectEnd, selectIni - selectEnd);
                    }
                }
                else if (auxText.IndexOf("costas y gastos judiciales") != -1)
                {
                    selectEnd = auxText.IndexOf("costas y gastos judiciales");
                    selectEnd += "costas y gastos judiciales".Length;

                    int selectEnd2 = auxText.IndexOf("euros", selectEnd, StringComparison.CurrentCultureIgnoreCase);
                    selectEnd2 += "euros".Length;
                    costas = auxText.Substring(selectEnd, selectEnd2 - selectEnd);
                    costas = costas.Replace("de ", "");
                }

                else if (auxText.IndexOf("por intereses y costas") != -1)
                {
                    auxText = auxText.Substring(0, auxText.IndexOf("por intereses y costas"));
                    selectEnd = auxText.LastIndexOf("y") + 1;
                    costas = auxText.Substring(selectEnd);
                }
                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1)
                {
                    pText = pText.Replace("\n", " ").Trim();
                    selectEnd = pText.IndexOf("de costas por");
                    selectEnd = "de costas por".Length + selectEnd;
                    selectIni = 0;
                    if (pText.IndexOf("€", selectEnd) != -1)
                        selectIni = pText.IndexOf("€", selectEnd) + 1;
                    else if (pText.IndexOf("euros", selectEnd) != -1)
                    {
                        selectIni = pText.IndexOf("euros", selectEnd);
                        selectIni = selectIni + "euros".Length;
                    }
                    costas = pText.Substring(selectEnd, selectIni - selectEnd);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1)
                {
                    auxText = auxText.Replace("por\ncostas judiciales", "por costas judiciales");
                    selectEnd = auxText.IndexOf("por costas judiciales");
                    selectIni = auxText.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);

                    if (auxText.IndexOf(";", selectEnd) != -1 && selectEnd + "por costas judiciales".Length == auxText.IndexOf(";", selectEnd))
                    {
                        selectIni = auxText.IndexOf("por costas judiciales", selectEnd);
                        selectEnd = auxText.Substring(0, selectIni).LastIndexOf(";");
                    }
                    costas = auxText.Substring(selectEnd, selectIni - selectEnd);
                    costas = costas.Replace("de ", "");
                    costas = costas.Replace(";", "");
                }

                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Returns the lender. The first "BANCO", "GARRILIX" or "CAJA" runs to the next comma. Results
        /// over 36 characters are reduced to the line, and results of more than 6 words keep only
        /// the leading uppercase words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            string entidad = "";

            try
            {
                pText = pText.Replace("\n", " ");
                int selectIni, selectEnd;
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (selectIni == -1) selectIni = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (selectIni == -1) selectIni = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    selectEnd = pText.IndexOf(",", selectIni);
                    entidad = pText.Substring(selectIni, selectEnd - selectIni);

                    if (entidad.Length > LongitudMaximaDescripcionBanco)
                    {
                        // Newlines were replaced earlier, so no newline is found here and the
                        // fixed bank names are used instead.
                        selectEnd = pText.IndexOf("\n", selectIni);
                        if (selectEnd != -1)
                            entidad = pText.Substring(selectIni, selectEnd - selectIni);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            entidad = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    entidad = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    entidad = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    selectIni = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    selectEnd = pText.IndexOf(",", selectIni);
                    entidad = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    entidad = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    selectIni = pText.IndexOf("AGENCIA");
                    selectEnd = pText.IndexOf(",", selectIni);
                    entidad = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    selectIni = pText.IndexOf("a favor de la entidad");
                    selectIni += "a favor de la entidad".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    entidad = pText.Substring(selectIni, selectEnd - selectIni);
                }

                string[] auxEntidad = entidad.Split(' ');
                if (auxEntidad.Length > 6)
                {
                    entidad = string.Empty;
                    for (var i = 0; i < auxEntidad.Length; i++)
                    {
                        if (auxEntidad[i] == auxEntidad[i].ToUpper())
                            entidad = entidad + " " + auxEntidad[i];
                        else
                            break;
                    }
                }

                entidad = entidad.Replace("\n", " ");

                if (entidad.EndsWith(";")) entidad = entidad.Remove(entidad.LastIndexOf(";"));

                return entidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Returns the deed date. The last "escritura" is used unless it begins "escritura hasta".
        /// A "día" within 100 characters gives "día &lt;date&gt;", and the other wordings follow in
        /// order.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fechaEscritura = "";

            try
            {
                int selectIni;
                selectIni = pText.LastIndexOf("escritura");
                // The later "escritura hasta" mention is part of a time limit, not the deed, so
                // the first "escritura" is used instead.
                if (selectIni == pText.LastIndexOf("escritura hasta")) selectIni = pText.IndexOf("escritura");
                if (selectIni == -1 && pText.IndexOf("escriptura") != -1) selectIni = pText.IndexOf("escriptura");
                else if (selectIni == -1 && pText.IndexOf("- FORMALIZADA") != -1) selectIni = pText.IndexOf("- FORMALIZADA");
                else if (selectIni == -1 && pText.IndexOf("-FORMALIZADA") != -1) selectIni = pText.IndexOf("-FORMALIZADA");
                if (selectIni != -1)
                {
                    bool hayDia = true;

                    var auxDia = -1;
                    if (pText.IndexOf("día", selectIni) != -1) auxDia = pText.IndexOf("día", selectIni);
                    else if (pText.IndexOf("dia", selectIni) != -1) auxDia = pText.IndexOf("dia", selectIni);

                    if (auxDia == -1 || (auxDia - selectIni) > 100) hayDia = false;
                    else selectIni = auxDia;


                    if (hayDia)
                    {
                        // Skips "día " (4 characters) even when the match was "dia"; both are 3
                        // letters plus a space.
                        selectIni += "día ".Length;
                        var selectEnd = pText.IndexOf(".", selectIni);

                        string auxFecha = pText.Substring(selectIni, selectEnd - selectIni);
                        if (auxFecha.LastIndexOf(" ") != -1 && auxFecha.Substring(auxFecha.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < selectEnd + 1))
                                selectEnd = pText.IndexOf(".", selectEnd + 1);
                        }

                        if (selectEnd == -1 || (selectEnd > pText.IndexOf(",", selectIni)) && pText.IndexOf(",", selectIni) != -1)
                            selectEnd = pText.IndexOf(",", selectIni);
                        else if (selectEnd == -1 || (selectEnd > pText.IndexOf(" que", selectIni) && pText.IndexOf(" que", selectIni) != -1))
                            selectEnd = pText.IndexOf(" que", selectIni);

                        if (selectEnd != -1 && pText.IndexOf(" ante", selectIni) != -1 && pText.IndexOf(" ante", selectIni) < selectEnd)
                            selectEnd = pText.IndexOf(" ante", selectIni);

                        fechaEscritura = pText.Substring(selectIni, selectEnd - selectIni);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        selectIni = pText.IndexOf("escritura autorizada el");
                        selectIni += "escritura autorizada el".Length;
                        var selectEnd = pText.IndexOf(",", selectIni);


                        if (selectEnd - selectIni > 100) selectEnd = -1;

                        if (selectEnd == -1) selectEnd = pText.IndexOf("por el notario", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        if (selectEnd == -1) selectEnd = pText.IndexOf("por la notaria", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        if (selectEnd == -1) selectEnd = pText.IndexOf(".", selectIni);

                        fechaEscritura = pText.Substring(selectIni, selectEnd - selectIni);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        selectIni = pText.IndexOf("escritura autorizada por");
                        if (pText.IndexOf("fecha", selectIni) != -1 && (pText.IndexOf("fecha", selectIni) - selectIni) < 100)
                        {
                            selectIni = pText.IndexOf("fecha", selectIni);
                            if (selectIni != -1)
                            {
                                selectIni += "fecha".Length;
                                int end = pText.IndexOf("que ha motivado", selectIni);
                                int otherEnd = pText.IndexOf(".", selectIni);

                                if (end != -1)
                                {
                                    fechaEscritura = pText.Substring(selectIni, end - selectIni).Replace("\n", " ").Trim();
                                }
                                else if (otherEnd != -1)
                                {
                                    int lastEnd = 0;
                                    if (pText.IndexOf("ante el Notario", selectIni) != -1 && pText.IndexOf("ante el Notario", selectIni) < pText.IndexOf(".", selectIni))
                                    {
                                        lastEnd = pText.IndexOf("ante el Notario", selectIni);
                                        fechaEscritura = pText.Substring(selectIni, lastEnd - selectIni).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", selectIni) != -1 && pText.IndexOf(",", selectIni) < pText.IndexOf(".", selectIni))
                                    {
                                        lastEnd = pText.IndexOf(",", selectIni);
                                        fechaEscritura = pText.Substring(selectIni, lastEnd - selectIni).Replace("\n", " ").Trim();
                                    }
                                    else lastEnd = pText.IndexOf(".", selectIni);
                                    fechaEscritura = pText.Substring(selectIni, lastEnd - selectIni).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", selectIni) != -1 && (pText.IndexOf(", el", selectIni) - selectIni) < 100)
                        {
                            selectIni = pText.IndexOf(", el", selectIni);
                            selectIni += ", el".Length;
                            var selectEnd = pText.IndexOf(",", selectIni);
                            fechaEscritura = pText.Substring(selectIni, selectEnd - selectIni).Replace("\n", " ").Trim();
                        }

                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        selectIni = pText.IndexOf("escritura otorgada el");
                        if (selectIni == -1) selectIni = pText.IndexOf("escritura otorgada en");
                        selectIni += "escritura otorgada el".Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", selectIni) != -1 && pText.IndexOf("el", selectIni) > selectIni && pText.IndexOf("el", selectIni) < pText.IndexOf(", ante", selectIni))
                                selectIni = pText.IndexOf("el", selectIni) + "el".Length;
                        }

                        var selectEnd = pText.IndexOf(",", selectIni);
                        if (selectEnd == -1) selectEnd = pText.IndexOf("por el notario", selectIni, StringComparison.CurrentCultureIgnoreCase);
                        if (selectEnd == -1) selectEnd = pText.IndexOf(".", selectIni);
                        if (selectEnd == -1 || pText.IndexOf("de fecha ", selectIni) != -1 && selectEnd < pText.IndexOf("de fecha ", selectIni))
                        {
                            selectIni = pText.IndexOf("de fecha ", selectIni) + "de fecha ".Length;
                            selectEnd = pText.IndexOf(",", selectIni);
                        }

                        if (selectEnd == -1 || pText.IndexOf("ante ", selectIni, selectEnd - selectIni) != -1 && selectEnd > pText.IndexOf("ante ", selectIni, selectEnd - selectIni))
                            selectEnd = pText.IndexOf("ante ", selectIni, selectEnd - selectIni);

                        fechaEscritura = pText.Substring(selectIni, selectEnd - selectIni);
                        fechaEscritura = fechaEscritura.Replace(".", "");
                    }
                    else if (pText.IndexOf("el ", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("el ", selectIni);
                        selectIni += "el ".Length;
                        int selectEnd = pText.IndexOf(",", selectIni);
                        fechaEscritura = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                    else if (pText.IndexOf("fecha", selectIni) != -1)
                    {
                        selectIni = pText.IndexOf("fecha", selectIni);
                        selectIni += "fecha".Length;
                        int selectEnd = pText.IndexOf(",", selectIni);
                        fechaEscritura = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                }

                if (fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1) fechaEscritura = fechaEscritura.Substring(0, fechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                // The same cut is applied twice, which is harmless because the first cut leaves no
                // "autorizada" behind.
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
        /// Returns the registration date with periods and newlines removed, "" when none is found,
        /// or an error text. A line starting "Inscripción" wins, then "Constituída", then the last
        /// "inscripción" followed by "fecha", "data", a "de fecha" before it, "día" (not "día de
        /// hoy"), "practicada el" or "suscrita en".
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fechaInscripcion = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("\nInscripción") != -1)
                {
                    selectIni = pText.IndexOf("\nInscripción");
                    if (pText.IndexOf("\nInscripción") != -1)
                    {
                        if (pText.IndexOf("de fecha") != -1) selectIni = pText.IndexOf("de fecha", selectIni) + "de fecha".Length;
                        else selectIni = pText.IndexOf("de", selectIni) + "de".Length;
                    }
                    selectEnd = pText.IndexOf("\n", selectIni);
                    if (selectEnd == -1 || (selectEnd != -1 && pText.IndexOf(".", selectIni) < selectEnd)) selectEnd = pText.IndexOf(".", selectIni);
                    fechaInscripcion = arreglarFecha(pText, selectIni, selectEnd);
                    if (fechaInscripcion.EndsWith(".")) fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.LastIndexOf("."));
                }
                else if (pText.IndexOf("Constituída") != -1)
                {
                    selectIni = pText.IndexOf("Constituída");

                    if (pText.IndexOf("de fecha ", selectIni) != -1 || pText.IndexOf("de\nfecha ", selectIni) != -1)
                    {
                        if (pText.IndexOf("de fecha ", selectIni) != -1) selectIni = pText.IndexOf("de fecha ", selectIni);
                        else selectIni = pText.IndexOf("de\nfecha ", selectIni);
                        selectIni += "de fecha ".Length;
                    }

                    selectEnd = pText.IndexOf(".", selectIni);
                    if (selectEnd == -1 && pText.IndexOf("\n", selectIni) != -1) selectEnd = pText.IndexOf("\n", selectIni);
                    if (pText.EndsWith("Constituída")) fechaInscripcion = DatoNoHallado;
                    else fechaInscripcion = arreglarFecha(pText, selectIni, selectEnd);
                }
                else
                {
                    selectIni = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (selectIni == -1) selectIni = pText.IndexOf("inscripció");

                    if (selectIni != -1)
                    {
                        string fechaAct;
                        if (pText.IndexOf("fecha", selectIni) != -1)
                        {
                            selectIni = pText.IndexOf("fecha", selectIni);
                            // Skips "fecha " including its space, so the value starts at the date.
                            selectIni += "fecha ".Length;
                            selectEnd = pText.IndexOf(".", selectIni);

                            if (selectEnd == -1 || selectEnd > pText.IndexOf(",", selectIni) && pText.IndexOf(",", selectIni) != -1)
                                selectEnd = pText.IndexOf(",", selectIni);

                            if (selectEnd != -1)
                            {
                                fechaAct = pText.Substring(selectIni, selectEnd - selectIni);
                                fechaAct = fechaAct.Replace("\n", " ");
                                if (fechaAct.LastIndexOf(" ") != -1 && fechaAct.Substring(fechaAct.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (!(pText.Length < selectEnd + 1))
                                    {
                                        if (pText.IndexOf("\n", selectEnd) != -1) selectEnd = pText.IndexOf("\n", selectEnd);
                                        else if (pText.IndexOf(" Folio", selectEnd) != -1) selectEnd = pText.IndexOf(" Folio", selectEnd);
                                        else
                                            selectEnd = -1;
                                    }

                                    if (selectEnd > pText.IndexOf(",", selectIni) && pText.IndexOf(",", selectIni) != -1)
                                        selectEnd = pText.IndexOf(",", selectIni);
                                }
                            }

                            if (selectEnd == -1) fechaInscripcion = pText.Substring(selectIni);
                            else fechaInscripcion = pText.Substring(selectIni, selectEnd - selectIni);
                            if (fechaInscripcion.IndexOf("al folio") != -1) fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.IndexOf("al folio"));

                            fechaInscripcion = fechaInscripcion.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", selectIni) != -1)
                        {
                            selectIni = pText.IndexOf("data", selectIni);
                            selectIni += "data ".Length;
                            selectEnd = pText.IndexOf(".", selectIni);
                            if (selectEnd == -1 || selectEnd > pText.IndexOf(",", selectIni) && pText.IndexOf(",", selectIni) != -1)
                                selectEnd = pText.IndexOf(",", selectIni);
                            if (selectEnd == -1) selectEnd = pText.IndexOf("\n", selectIni);
                            if (selectEnd == -1) fechaInscripcion = pText.Substring(selectIni);
                            else fechaInscripcion = pText.Substring(selectIni, selectEnd - selectIni);
                        }
                        else if (pText.IndexOf("de fecha ", 0, selectIni) != -1)
                        {
                            selectIni = pText.IndexOf("de fecha ", 0, selectIni);
                            selectIni += "de fecha ".Length;
                            selectEnd = pText.IndexOf(",", selectIni);
                            if (pText.IndexOf("motivada por", selectIni) != -1 && pText.IndexOf("motivada por", selectIni) < selectEnd) selectEnd = pText.IndexOf("motivada por", selectIni);
                            if (selectEnd == -1 && pText.IndexOf(".", selectIni) != -1) selectEnd = pText.IndexOf(".", selectIni);
                            fechaInscripcion = arreglarFecha(pText, selectIni, selectEnd).Trim();
                        }
                        else if ((pText.IndexOf("día", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1) && (pText.IndexOf("día de hoy", selectIni) == -1 || pText.IndexOf("día de hoy", selectIni) != pText.IndexOf("día", selectIni, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            selectIni = pText.IndexOf("día", selectIni);
                            selectIni += "dia ".Length;
                            selectEnd = pText.IndexOf(".", selectIni);
                            if (selectEnd == -1 || selectEnd > pText.IndexOf(",", selectIni) && pText.IndexOf(",", selectIni) != -1)
                                selectEnd = pText.IndexOf(",", selectIni);
                            if (selectEnd == -1) selectEnd = pText.IndexOf("\n", selectIni);
                            if (selectEnd == -1) fechaInscripcion = pText.Substring(selectIni);
                            else fechaInscripcion = pText.Substring(selectIni, selectEnd - selectIni);
                        }
                        else if (pText.IndexOf("practicada el ", selectIni) != -1)
                        {
                            selectIni = pText.IndexOf("practicada el ", selectIni);
                            selectIni += "practicada el ".Length;
                            selectEnd = pText.IndexOf(",", selectIni);
                            if (selectEnd == -1 && pText.IndexOf(" en", selectIni) != -1) selectEnd = pText.IndexOf(" en", selectIni);
                            fechaInscripcion = pText.Substring(selectIni, selectEnd - selectIni);
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            selectIni = pText.IndexOf("suscrita en ");
                            selectIni += "suscrita en ".Length;
                            if (pText.IndexOf(" el ", selectIni) != -1) selectIni = pText.IndexOf(" el ", selectIni) + " el ".Length;
                            selectEnd = pText.IndexOf(".", selectIni);
                            fechaInscripcion = arreglarFecha(pText, selectIni, selectEnd);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                var fechaInscrip = pText.LastIndexOf("fecha");
                                if (fechaInscrip < selectIni)
                                {
                                    fechaInscrip += "fecha".Length;
                                    selectEnd = pText.IndexOf(",", fechaInscrip);
                                    if (selectEnd == -1) selectEnd = pText.IndexOf(".", fechaInscrip);
                                    fechaAct = pText.Substring(fechaInscrip, selectEnd - fechaInscrip);
                                    if (fechaAct.Substring(fechaAct.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        if (!(pText.Length < selectEnd + 1))
                                            selectEnd = pText.IndexOf("\n", selectEnd);
                                    }
                                    fechaInscripcion = pText.Substring(fechaInscrip, selectEnd - fechaInscrip);
                                    if (fechaInscripcion.EndsWith(".")) fechaInscripcion = fechaInscripcion.Substring(0, fechaInscripcion.LastIndexOf("."));
                                }

                            }
                        }
                    }
                }

                fechaInscripcion = fechaInscripcion.Replace(".", "");
                return fechaInscripcion.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Returns the maturity date, or "" for generic wording ("vencimiento alnevexdo") or a
        /// monthly-instalment description.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fechaVencimiento = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "vencimiento final el día".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1) pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    selectIni = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "fecha de vencimiento del".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    if (selectEnd == -1 || (pText.IndexOf(".", selectIni) != -1 && pText.IndexOf(".", selectIni) < selectEnd))
                    {
                        selectEnd = pText.IndexOf(".", selectIni);
                        if (selectEnd != -1)
                        {
                            string auxStr = pText.Substring(selectIni, selectEnd - selectIni);
                            if (auxStr.LastIndexOf(" ") != -1 && auxStr.Substring(auxStr.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (!(pText.Length < selectEnd + 1))
                                    selectEnd = pText.IndexOf(".", selectEnd + 1);
                            }
                        }
                    }
                    fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    fechaVencimiento = fechaVencimiento.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "vencimiento el".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    fechaVencimiento = arreglarFecha(pText, selectIni, selectEnd).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1)
                {
                    selectIni = pText.IndexOf("PLAZO:");
                    selectIni += "PLAZO:".Length;
                    if (pText.IndexOf(" Hasta el", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1 && selectIni == pText.IndexOf(" Hasta el", selectIni, StringComparison.CurrentCultureIgnoreCase)) selectIni = pText.IndexOf(" Hasta el", selectIni, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    if (pText.IndexOf(" el ", selectIni, StringComparison.CurrentCultureIgnoreCase) < selectEnd) selectIni = pText.IndexOf(" el ", selectIni, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;
                    fechaVencimiento = arreglarFecha(pText, selectIni, selectEnd);
                    fechaVencimiento = fechaVencimiento.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "plazo de amortización".Length;
                    selectEnd = pText.IndexOf(",", selectIni);
                    if (pText.IndexOf("hasta el día", selectIni, selectEnd - selectIni) != -1) selectIni = pText.IndexOf("hasta el día", selectIni, selectEnd - selectIni) + "hasta el día".Length;
                    fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "vencerá día".Length;
                    selectEnd = pText.IndexOf(".", selectIni);
                    fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);
                    selectIni = pText.IndexOf("termina el", selectIni);
                    if (selectIni != -1)
                    {
                        selectIni += "termina el".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        selectIni = pText.IndexOf("hasta el día");
                        selectIni += "hasta el día".Length;
                        selectEnd = pText.IndexOf(".", selectIni);
                        var endAux = pText.IndexOf(",", selectIni);
                        if (selectEnd != -1 && (selectEnd < endAux || endAux == -1)) fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                        else fechaVencimiento = pText.Substring(selectIni, endAux - selectIni).Trim();
                        fechaVencimiento = arreglarFecha(pText, selectIni, selectEnd);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        selectIni = pText.IndexOf("finaliza el día");
                        selectIni += "finaliza el día".Length;
                        selectEnd = pText.IndexOf(".", selectIni);
                        fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        selectIni = pText.IndexOf("exceder en ningún caso del día");
                        selectIni += "exceder en ningún caso del día".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    // Repeating the search from its own result gives the same index, so selectIni
                    // is unchanged.
                    selectIni = pText.IndexOf("en el termini de", selectIni);
                    if (selectIni != -1)
                    {
                        selectIni += "en el termini de".Length;
                        selectEnd = pText.IndexOf(",", selectIni);
                        fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    var auxIni = pText.IndexOf("día", selectIni);
                    var auxEnd = pText.IndexOf(",", selectIni);

                    var auxEnd2 = pText.IndexOf(".", selectIni);
                    if (auxIni != -1 && auxIni - selectIni < 100)
                    {
                        selectIni = auxIni + "día".Length;
                        if (auxEnd != -1 && auxEnd < auxEnd2) fechaVencimiento = pText.Substring(selectIni, auxEnd - selectIni).Trim();
                        else if (auxEnd2 != -1) fechaVencimiento = pText.Substring(selectIni, auxEnd2 - selectIni).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            selectIni = pText.IndexOf("el ", selectIni, StringComparison.CurrentCultureIgnoreCase);
                            selectIni += "el ".Length;
                            selectEnd = pText.IndexOf(",", selectIni);
                            if (selectEnd != -1) fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni);
                        }
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, "hasta( |\n)el( |\n)día"))
                {
                    System.Text.RegularExpressions.Match mc;
                    mc = System.Text.RegularExpressions.Regex.Match(pText, "hasta( |\n)el( |\n)día");
                    selectIni = pText.IndexOf(mc.Value);
                    selectIni += mc.Value.Length;
                    selectEnd = pText.IndexOf(";", selectIni);
                    if (selectEnd == -1 || (pText.IndexOf(".", selectIni) != -1 && pText.IndexOf(".", selectIni) < selectEnd)) selectEnd = pText.IndexOf(".", selectIni);
                    fechaVencimiento = pText.Substring(selectIni, selectEnd - selectIni);
                }

                if (fechaVencimiento == "vencimiento alnevexdo" || fechaVencimiento == "vencimiento del préstamo") fechaVencimiento = string.Empty;
                if (fechaVencimiento.Contains("MENSUALES")) fechaVencimiento = string.Empty;
                return fechaVencimiento.Replace("\n", " ");
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the inscription ordinal, such as "3ª", or the bare number when there is no "ª".
        /// The form with "ª" is tried first so its marker is kept.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                var numInscrip = "";

                pText = pText.Replace("\n", " ");

                if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    System.Text.RegularExpressions.Match matchResult;
                    matchResult = System.Text.RegularExpressions.Regex.Match(pText, @"inscripción \d+ª");
                    numInscrip = matchResult.Value.Replace("inscripción", "");
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(pText, @"inscripción \d+"))
                {
                    System.Text.RegularExpressions.Match matchResult;
                    matchResult = System.Text.RegularExpressions.Regex.Match(pText, @"inscripción \d+");
                    numInscrip = matchResult.Value.Replace("inscripción", "");
                }

                return numInscrip.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Re-reads a date cut between p1 and p2. If the last word of the cut is a single digit,
        /// the cut is stretched to the next period after p2. Example: "12 de mayo de 2010. 3" ends
        /// in a one-character number, so the end moves to the following period. Exceptions are
        /// rethrown to the caller, so every caller's own catch decides the fallback text.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string auxFecha = pText.Substring(p1, p2 - p1);
                auxFecha = auxFecha.Replace("\n", " ");

                int numberTmp = -1;
                // The stretch needs three things: the last space-separated token parses as an int,
                // there is at least one space, and the last token is under 2 characters after
                // trimming. A word like "mayo" or a long number such as "2010" stops the stretch.
                if (int.TryParse(auxFecha.Split(' ').Last(), out numberTmp) && auxFecha.LastIndexOf(" ") != -1 && auxFecha.Substring(auxFecha.LastIndexOf(" ")).Trim().Length < 2)
                {
                    // The length check keeps IndexOf from getting a start index beyond the string.
                    // If no later period exists, p2 becomes -1 and the Substring below throws into
                    // the catch.
                    if (!(pText.Length < p2 + 1))
                        p2 = pText.IndexOf(".", p2 + 1);

                    auxFecha = pText.Substring(p1, p2 - p1).Trim();
                }

                return auxFecha;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Asientos pendientes

        /// <summary>
        /// Returns the pending-diary entries text, SinAsientosPendientes or a "no documents"
        /// sentence when none are pending, DatoNoHallado when the section is missing, or an error
        /// text.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string asientosPend = "";

            try
            {
                int selectIni, selectEnd;
                if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                {
                    selectIni = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                    selectIni += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                    selectEnd = pText.IndexOf("\n", selectIni);
                    asientosPend = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    selectIni = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    selectIni += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                    selectEnd = pText.IndexOf("__________", selectIni);
                    asientosPend = pText.Substring(selectIni, selectEnd - selectIni).Replace("\n", " ");
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    asientosPend = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                {
                    selectIni = pText.IndexOf("No existe documento presentado en el Libro Diario");
                    selectEnd = pText.IndexOf(".", selectIni);
                    asientosPend = pText.Substring(selectIni, selectEnd - selectIni);
                }
                else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                {
                    selectIni = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                    selectIni += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;

                    if (pText.IndexOf("SIN PENDES", selectIni) != -1) asientosPend = SinAsientosPendientes;
                    else if (pText.IndexOf("ADVERTENCIA:", selectIni) != -1) asientosPend = pText.Substring(selectIni, pText.IndexOf("ADVERTENCIA:", selectIni) - selectIni);
                    else if (pText.IndexOf("\n_____________________________________________\n", selectIni) != -1) asientosPend = pText.Substring(selectIni, pText.IndexOf("\n_____________________________________________\n", selectIni) - selectIni);
                    else if (pText.IndexOf("AVISO:", selectIni) != -1) asientosPend = pText.Substring(selectIni, pText.IndexOf("AVISO:", selectIni) - selectIni);

                    // A section with nothing between its header and the next marker is reported as
                    // having no pending entries.
                    if (asientosPend.Trim().Length == 0) asientosPend = SinAsientosPendientes;
                }
                else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    selectIni = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                    selectIni += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                    if (pText.IndexOf("NO EXISTEN\n", selectIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        selectEnd = pText.IndexOf("\n", selectIni);
                        asientosPend = pText.Substring(selectIni, selectEnd - selectIni);
                    }
                }
                else
                {
                    if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                        asientosPend = SinAsientosPendientes;
                }

                if (asientosPend.Length == 0)
                    asientosPend = DatoNoHallado;

                return asientosPend.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
