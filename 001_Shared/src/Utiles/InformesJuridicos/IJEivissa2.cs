/*
 * Turns the plain text of a registry note, held in NotaSimple.TextoCompleto, into structured
 * fields: pending diary entries, property data, ownership and a list of charges. Procesar runs
 * four extractors in a fixed order, and the charge step reuses the notary found by the ownership
 * step as a fallback. Each field is found by locating fixed Spanish or Catalan marker phrases and
 * slicing the text between positions; several layouts are tried in turn, usually with the first
 * one present winning. State lives only in the NotaSimple passed in, plus constants and the
 * DefinicionTitulos title list inherited from UtilesProcesarNotas. Most extractors catch any
 * exception and return a fixed error sentence in place of the value, so a failed slice shows up as
 * text in the field rather than as a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Keeps no fields of its own. Every constant it reads comes from the base class:
    /// DatoNoHallado, DatoMultiple, FincaLibreCargas, NoHayCargasRegistradas, the LongitudMaxima
    /// limits and the DefinicionTitulos array. Because of that, one instance can process many notes
    /// one after another.
    /// </summary>
    public class IJEivissa2 : UtilesProcesarNotas
    {

        //Metodo principal
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Reads only TextoCompleto, so it does not depend on the steps below. The result is
            // the fixed no-pending sentence, the text after the diary-closing sentence, or
            // DatoNoHallado.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Property data does not depend on ownership or charges; this step creates a fresh
            // DatosFinca and fills it from the full text.
            ExtraerDatosFinca(pNota);
            // Creates a new Titularidad. This must run before ExtraerCargas, because that step
            // reads Titularidad.Notario as its fallback notary.
            ExtraerTitularidades(pNota);
            // Passes the ownership notary so that a charge block naming no notary can borrow one
            // whose name it contains.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The same instance comes back, changed in place.
            return pNota;
        }

        /// <summary>
        /// Every ownership field is parsed from the titularidades block alone, except Folio, Tomo
        /// and Libro. Each of those three is retried on the whole note when the block gives an
        /// empty string or DatoNoHallado. The catch text 'Error' is neither, so a failed parse of
        /// the block is not retried. The retries read the first row under the dashed table rule, so
        /// on the full text they use whichever rule appears first.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Empty when either section header is missing or the slice fails. An empty result then
            // triggers the full-text retry for Folio, Tomo and Libro.
            string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // Replaces any Titularidad already on the note. Bloque keeps the block with its line
            // breaks written as \r\n.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidades);
            pNota.Titularidad.Notario = ObtenerNotario(bloqueTitularidades);
            // Título is read from the same block. In the table layout it comes from the 'Título:'
            // lines; otherwise it lists the known titles found anywhere in the block.
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);

            //Buscar el Folio en el Bloque Titularidad
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidades);

            //Buscar el Folio en todo el Texto Completo
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            //Buscar el Tomo en el Bloque Titularidad
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidades);

            //Buscar el Tomo en todo el Texto Completo
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            //Buscar el Libro en el Bloque Titularidad
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidades);

            //Buscar el Libro en todo el Texto Completo
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Every field is read from the full text, except IDUFIR and the cadastral reference. Those
        /// two are first looked for in the description and only then in the whole note, so
        /// DescripcionFinca must be filled before them.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string textoCompleto = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // The description is the text between the DATOS DE LA FINCA and TITULARIDADES headers,
            // flattened to one line. Because it is searched first, a match inside the property
            // section wins over one elsewhere in the note.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // The IDUFIR search runs on the description just built.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);

            // The fallback runs only on an empty result. The catch text of ObtenerIdufir is not
            // empty, so it is kept as is.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // Same two-step search as for IDUFIR: the description first, then the full note only
            // if the description yields an empty string.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);

            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills pNota.Cargas from the CARGAS section, with three outcomes. DatoNoHallado gives one
        /// placeholder charge. The exact text FincaLibreCargas, or NoHayCargasRegistradas ignoring
        /// case, gives an empty list. Anything else is split into one block per charge. When no
        /// section is found, ObtenerBloqueCargas returns an empty string rather than DatoNoHallado,
        /// and SepararBloqueCargas turns an empty string into an empty list, so that case also ends
        /// with no charges.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Both sub-heading labels are deleted wherever they appear. BloqueCompletoCargas keeps
            // this cleaned text, not the raw section.
            string textoCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");
            pNota.BloqueCompletoCargas = textoCompletoCargas;

            pNota.Cargas = new List<Cargas>();

            // The placeholder row sets every text field to DatoNoHallado, so the caller sees one
            // charge marked as not found. The free-of-charges tests just below need an exact
            // match, so a block with any surrounding text goes down the splitting path instead.
            if (textoCompletoCargas == DatoNoHallado)
            {
                pNota.Cargas.Add(new Cargas() { Entidad = DatoNoHallado, FechaEscritura = DatoNoHallado, FechaInscripcion = DatoNoHallado, Notario = DatoNoHallado, Titulo = DatoNoHallado, Descripcion = DatoNoHallado });
            }
            //Comprobar que existen características en el bloque de cargas
            else if (textoCompletoCargas == FincaLibreCargas || textoCompletoCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant()) { }
            else
            {
                // Each returned string is one charge. On any internal failure the splitter returns
                // an empty list and the note gets no charges.
                List<string> listaBloques = SepararBloqueCargas(textoCompletoCargas);

                foreach (string bloque in listaBloques)
                {
                    // Each field is extracted on its own from the same block with its own rules,
                    // so a field that fails holds its error sentence while the others are still
                    // filled. Descripcion keeps the whole block, with line breaks turned into
                    // spaces.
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

        /// <summary>
        /// Wraps the block search so that Procesar can assign the result straight to
        /// AsientosPendientesDiario.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        //Metodos para la obtencion de los diferentes campos DESCARTADOS
        private string ObtenerNumeroFinca(string pText)
        {
            // Tries three label forms in order and uses the first one present. 'Finca Nº ' takes
            // the value up to the next space. 'Nº:' takes it up to the end of the line, then trims
            // it further. 'Finca:' adds a number check. For 'Finca Nº 4521 de Ibiza' the start
            // lands after the label and the end at the space after 4521, giving '4521'. With no
            // label the result is an empty string.
            string retorno = "";
            try
            {
                int start, end;
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    start = pText.IndexOf("Finca Nº ");
                    start += "Finca Nº ".Length;
                    end = pText.IndexOf(" ", start);
                    retorno = pText.Substring(start, (end - start)).Trim();
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    start = pText.IndexOf("Nº:");
                    start += "Nº:".Length;
                    end = pText.IndexOf("\n", start);
                    retorno = pText.Substring(start, (end - start)).Trim();

                    // A value longer than six characters that does not end in BIS is cut at the
                    // first marker found, tried in this order: IDUFIR, 'de la sección', a period,
                    // a line break. For '7890 IDUFIR: 123' the cut falls before IDUFIR, and the
                    // trailing space is trimmed on return, giving '7890'.
                    if (retorno.Length > 6 && !retorno.EndsWith("BIS"))
                    {
                        if (retorno.IndexOf("IDUFIR") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("IDUFIR"));
                        else if (retorno.IndexOf("de la sección") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("de la sección"));
                        else if (retorno.IndexOf(".") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("."));
                        else if (retorno.IndexOf("\n") != -1)
                            retorno = retorno.Substring(0, retorno.IndexOf("\n"));
                    }

                    // If the value is still longer than LongitudMaximaNumFinca, only its first
                    // word is kept, provided it contains a space at all.
                    if (retorno.Length > LongitudMaximaNumFinca)
                    {
                        end = retorno.IndexOf(" ");
                        if (end != -1)
                            retorno = retorno.Substring(0, end);
                    }
                }
                else if (pText.IndexOf("Finca:") != -1)
                {
                    start = pText.IndexOf("Finca: ");
                    start += "Finca: ".Length;
                    end = pText.IndexOf(" ", start);
                    long outLong;
                    // If the text up to the next space is not a whole number, the value runs to
                    // the end of that line instead. For 'Finca: 12/A\n' the parse fails and the
                    // value becomes '12/A'. With no line break, end is set to 0, meaning nothing
                    // was found.
                    if (!long.TryParse(pText.Substring(start, (end - start)), out outLong))
                    {
                        end = 0;

                        if (pText.IndexOf("\n", start) != -1)
                        {
                            end = pText.IndexOf("\n", start);
                        }
                    }
                    // end is 0 only as the not-found flag set above. A real end found after the
                    // label is always greater than 0, since the start is already past the label.
                    if (end != 0)
                        retorno = pText.Substring(start, (end - start));
                }

                return retorno.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Finds the property address. A 'Vía Pública:' label wins and runs up to 'Superficie'.
        /// Otherwise, text containing 'planta' is anchored there, and the street is found by the
        /// first keyword that applies: calle, carretera, polígono, avinguda, avenida, RONDA, PLAZA.
        /// Text with 'calle' but no 'planta' uses a simpler period-or-comma rule. The result is cut
        /// before a line starting with SUPERFICIE, flattened and trimmed; with no match it is an
        /// empty string.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            string direccion = "";

            try
            {
                int direc_inicio, direc_fin, fin_number;
                if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    direc_inicio = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    // The offset uses the label without its trailing space, so the value starts
                    // with one space that Trim removes. 'Superficie' must match with exact case.
                    direc_inicio += ("Vía Pública:".Length);
                    direc_fin = pText.IndexOf("Superficie", direc_inicio);
                    direccion = pText.Substring(direc_inicio, (direc_fin - direc_inicio)).Trim();
                }
                else
                {
                    if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // The address starts at the first 'planta' and only moves back if the
                        // street keyword found below lies before it. direc_fin collects a comma
                        // end and fin_number a period end; the earlier valid one is used at the
                        // end of this branch.
                        direc_inicio = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                        direc_fin = -1;
                        fin_number = -1;

                        int calle = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        // calle is used when it exists and either comes before the first
                        // 'carretera' or there is no 'carretera' at all. Otherwise the search
                        // moves on to carretera, and the same pattern repeats down the keyword
                        // list.
                        if ((calle != -1) && ((calle < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            direc_fin = pText.IndexOf(",", calle);
                            fin_number = pText.IndexOf(".", calle);

                            // Keeps both house numbers when the first comma after the street opens
                            // ', números' and ' y ' follows. The end then moves past the 'y' to
                            // the next comma. For 'calle Mar, números 3 y 5, planta 1' the end
                            // moves from the comma after Mar to the comma after 5, giving 'calle
                            // Mar, números 3 y 5'.
                            if (pText.IndexOf(", números", calle) != -1 && direc_fin == pText.IndexOf(", números", calle))
                            {
                                if (pText.IndexOf(" y ", pText.IndexOf(", números", calle) + ", números".Length) != -1)
                                {
                                    direc_fin = pText.IndexOf("y", pText.IndexOf(", números", calle) + ", números".Length);
                                    if (pText.IndexOf(",", direc_fin) != -1)
                                        direc_fin = pText.IndexOf(",", direc_fin);
                                }
                            }

                            // ', número' is also a prefix of ', números', so this test matches the
                            // plural too. It only acts if the end still sits on that comma, that
                            // is, if the plural rule did not move it. For 'calle Mar, número 7,
                            // planta 2' the end moves to the comma after 7.
                            if (pText.IndexOf(", número", calle) != -1 && direc_fin == pText.IndexOf(", número", calle))
                                direc_fin = pText.IndexOf(",", pText.IndexOf(", número", calle) + ", número".Length);
                        }
                        else
                        {
                            calle = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);

                            if ((calle != -1) && ((calle < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                            {
                                direc_fin = pText.IndexOf(",", calle);
                                fin_number = pText.IndexOf(".", calle);
                            }
                            else
                            {
                                calle = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                if (calle != -1)
                                {
                                    direc_fin = pText.IndexOf(",", calle);
                                    fin_number = pText.IndexOf(".", calle);
                                }
                                else
                                {
                                    calle = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                    // avinguda is only accepted after 'planta'. One found before
                                    // it falls through to the avenida, RONDA and PLAZA checks.
                                    if ((calle > direc_inicio) && (calle != -1))
                                    {
                                        direc_fin = pText.IndexOf(",", calle);
                                        fin_number = pText.IndexOf(".", calle);
                                    }
                                    else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        calle = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);

                                        if (calle != -1)
                                        {
                                            direc_fin = pText.IndexOf(",", calle);
                                            fin_number = pText.IndexOf(".", calle);

                                            // Same singular-number rule as for calle: the end
                                            // moves from the comma before 'número' to the comma
                                            // after the number.
                                            if (pText.IndexOf(", número", calle) != -1 && direc_fin == pText.IndexOf(", número", calle))
                                                direc_fin = pText.IndexOf(",", pText.IndexOf(", número", calle) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        calle = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);

                                        if (calle != -1)
                                        {
                                            // For RONDA the end is the next 'Planta' after it.
                                            // When a 'Puerta' follows that Planta, the end moves
                                            // on to the end of the Puerta line. With no Planta,
                                            // the address runs to the end of the RONDA line.
                                            if (pText.IndexOf("Planta", calle, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                direc_fin = pText.IndexOf("Planta", calle, StringComparison.CurrentCultureIgnoreCase);

                                                if ((pText.IndexOf("Puerta", calle, StringComparison.CurrentCultureIgnoreCase) != -1) && (direc_fin != -1) && pText.IndexOf("Puerta", calle, StringComparison.CurrentCultureIgnoreCase) > direc_fin)
                                                {
                                                    direc_fin = pText.IndexOf("Puerta", calle, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", direc_fin) != -1)
                                                        direc_fin = pText.IndexOf("\n", direc_fin);
                                                }
                                            }
                                            else
                                                direc_fin = pText.IndexOf("\n", calle, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        calle = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);

                                        // PLAZA ends at the next period. No comma end is collected
                                        // here, so fin_number stays -1.
                                        if (calle != -1)
                                            direc_fin = pText.IndexOf(".", calle, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }

                        // calle is -1 only when the last keyword looked up was absent; the address
                        // then runs from 'planta' to the next period. A keyword found before
                        // 'planta' becomes the start, so in 'calle Sol 3, planta 2' the address
                        // starts at calle and reads 'calle Sol 3'.
                        if (calle == -1)
                            direc_fin = pText.IndexOf(".", direc_inicio);
                        else if (calle < direc_inicio)
                            direc_inicio = calle;

                        // Uses the earlier of the period end and the comma end, ignoring either
                        // one if it is -1, and turns \r\n into a space. With neither end the
                        // address is DatoNoHallado. For 'planta baja en calle Sol 4, Ibiza.' the
                        // street comes after 'planta', so the start stays there and the comma
                        // wins: 'planta baja en calle Sol 4'.
                        if (fin_number < direc_fin && fin_number != -1)
                            direccion = pText.Substring(direc_inicio, (fin_number - direc_inicio)).Replace("\r\n", " ").ToString();
                        else if (direc_fin != -1)
                            direccion = pText.Substring(direc_inicio, (direc_fin - direc_inicio)).Replace("\r\n", " ").ToString();
                        else
                            direccion = DatoNoHallado;
                    }
                    else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // No 'planta' but a 'calle': the end candidates are the first period and
                        // the first comma after it.
                        direc_inicio = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                        direc_fin = pText.IndexOf(".", direc_inicio);
                        fin_number = pText.IndexOf(",", direc_inicio);

                        // With no period, the end becomes the end of the word that follows 'número
                        // '.
                        if (direc_fin == -1 && pText.IndexOf("número ", direc_inicio) != -1)
                        {
                            direc_fin = pText.IndexOf("número ", direc_inicio);
                            if (pText.IndexOf(" ", direc_fin + "número ".Length) != -1)
                                direc_fin = pText.IndexOf(" ", direc_fin + "número ".Length);
                        }

                        // This singular-number test uses the first ', número' in the whole note,
                        // not the first one after calle. When that is the comma right after the
                        // street, the comma end jumps past the number.
                        if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == fin_number)
                            fin_number = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);

                        // The earlier of comma and period wins. When the period is used and the
                        // slice crosses a line break, the end pulls back to the first line break
                        // after calle.
                        if (fin_number < direc_fin && fin_number != -1)
                            direccion = pText.Substring(direc_inicio, (fin_number - direc_inicio)).Replace("\r\n", " ").ToString();
                        else
                        {
                            if (pText.Substring(direc_inicio, (direc_fin - direc_inicio)).Contains("\n"))
                                direc_fin = pText.IndexOf("\n", direc_inicio);
                            direccion = pText.Substring(direc_inicio, (direc_fin - direc_inicio)).ToString();

                            // An address found this way is discarded when 'domicilio profesional'
                            // appears after 'CARGAS DE LA FINCA' in the note.
                            if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                direccion = "";
                        }
                    }
                }

                // Drops everything from a line starting with SUPERFICIE, in any case, so a surface
                // line caught in the slice does not end up in the address.
                if (direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    direc_fin = direccion.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (direc_fin != -1)
                        direccion = direccion.Substring(0, direc_fin);
                }

                // \r\n is replaced before the single characters, so a Windows line break becomes
                // one space, not two.
                direccion = direccion.Replace("\r\n", " ");
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", " ");

                return direccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener la Dirección de la Finca");
            }
        }

        /// <summary>
        /// Returns the built-area text. Without the labelled form, it returns DatoMultiple when
        /// 'superficie' occurs more than once.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string superficie_finca = "";

            try
            {
                // Line breaks become spaces first, so every index below refers to this flattened
                // copy and searches run across line breaks.
                pText = pText.Replace("\n", " ");

                int surf_inicio, surf_fin;
                if (pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Labelled form: from after 'SUPERFICIE CONSTRUIDA:' to the first 'm²'
                    // anywhere in the text. If there is no m², it runs to 'cuadrados' after the
                    // label. The slice is taken only when that end lies after the start. For
                    // 'SUPERFICIE CONSTRUIDA: 85,50 m²' the value is '85,50'.
                    surf_inicio = pText.IndexOf("SUPERFICIE CONSTRUIDA:", StringComparison.CurrentCultureIgnoreCase);
                    surf_inicio += "SUPERFICIE CONSTRUIDA:".Length;
                    surf_fin = pText.IndexOf("m²");

                    if (surf_fin == -1 && (pText.IndexOf("cuadrados", surf_inicio) != -1))
                        surf_fin = pText.IndexOf("cuadrados", surf_inicio);

                    if (surf_fin > surf_inicio)
                        superficie_finca = pText.Substring(surf_inicio, (surf_fin - surf_inicio));
                }
                else if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    surf_inicio = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);

                    // The unlabelled form is used only when the first 'superficie ' is also the
                    // last 'superficie', ignoring case. Two or more mentions give DatoMultiple.
                    if (surf_inicio == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                    {
                        surf_inicio += "superficie ".Length;
                        surf_fin = 0;

                        // 'cuadrados' is looked for in an upper-case copy, so any casing matches.
                        // A period before it ends the value sooner, and a 'de ' before the end
                        // moves the start past it. For 'superficie construida de 120 metros
                        // cuadrados.' the start moves past 'de ' and the value becomes '120
                        // metros'.
                        if (pText.ToUpper().IndexOf("CUADRADOS", surf_inicio) != -1)
                        {
                            surf_fin = pText.ToUpper().IndexOf("CUADRADOS", surf_inicio);

                            if (pText.IndexOf(".", surf_inicio) < surf_fin)
                                surf_fin = pText.IndexOf(".", surf_inicio);

                            if (pText.IndexOf("de ", surf_inicio) != -1 && pText.IndexOf("de ", surf_inicio) < surf_fin)
                                surf_inicio = pText.IndexOf("de ", surf_inicio) + "de ".Length;
                        }
                        else if (pText.IndexOf("m²", surf_inicio) != -1)
                            surf_fin = pText.IndexOf("m²", surf_inicio);
                        else if (pText.IndexOf("m2", surf_inicio) != -1)
                            surf_fin = pText.IndexOf("m2", surf_inicio);
                        else if (pText.IndexOf(",", surf_inicio) != -1)
                            surf_fin = pText.IndexOf(",", surf_inicio);

                        // Without 'cuadrados', the end is the first 'm²', then 'm2', then a comma
                        // after the start. surf_fin left at 0 means none was found, and no value
                        // is taken.
                        if (surf_fin != 0)
                            superficie_finca = pText.Substring(surf_inicio, (surf_fin - surf_inicio));

                        // Only the part before a semicolon is kept.
                        if (superficie_finca.Contains(";"))
                            superficie_finca = superficie_finca.Substring(0, superficie_finca.IndexOf(";"));
                    }
                    else
                        superficie_finca = DatoMultiple;
                }

                superficie_finca = superficie_finca.Replace("\n", " ");

                // Replace removes every 'aproximada ' and every 'de ' in the value, not only the
                // leading one that triggers the step.
                if (superficie_finca.StartsWith("aproximada "))
                    superficie_finca = superficie_finca.Replace("aproximada ", string.Empty);

                if (superficie_finca.StartsWith("de "))
                    superficie_finca = superficie_finca.Replace("de ", string.Empty);

                // 'útil:' is removed first as a whole, then any colon that remains.
                superficie_finca = superficie_finca.Replace("útil:", "");
                superficie_finca = superficie_finca.Replace(":", "");
                
                return superficie_finca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        
        /// <summary>
        /// Returns the text between the DATOS DE LA FINCA header (1 to 25 underscores on each side)
        /// and the TITULARIDADES header (1 to 40). The LOCALIZACIÓN and dashed DESCRIPCION DE LA
        /// FINCA sub-headers are removed and all line breaks become spaces. The result is an empty
        /// string when the first header is absent.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            string retorno = "";

            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(_){1,25} DATOS DE LA FINCA (_){1,25}"))
                {
                    System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(pText, "(_){1,25} DATOS DE LA FINCA (_){1,25}");
                    int desc_inicio = match.Index + match.Value.Length;

                    int desc_fin = -1;
                    // match is reused: when the TITULARIDADES header exists, it replaces the first
                    // match and its index becomes the end.
                    if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(_){1,40} TITULARIDADES (_){1,40}"))
                        match = System.Text.RegularExpressions.Regex.Match(pText, "(_){1,40} TITULARIDADES (_){1,40}");

                    if (match.Value.Length > 0)
                        desc_fin = match.Index;

                    // Line breaks are widened to \r\n here and turned into spaces at the end, so
                    // each original break ends up as two spaces inside the description.
                    retorno = pText.Substring(desc_inicio, (desc_fin - desc_inicio)).Replace("\n", "\r\n");
                    retorno = System.Text.RegularExpressions.Regex.Replace(retorno, "(_){1,35} LOCALIZACIÓN(_){1,35}", "");
                    retorno = System.Text.RegularExpressions.Regex.Replace(retorno, "(-){1,30} DESCRIPCION DE LA FINCA (-){1,30}", "");
                }

                retorno = retorno.Replace("\n", " ");
                retorno = retorno.Replace("\r", " ");
                retorno = retorno.TrimEnd().TrimStart();

                return retorno;
            }
            catch (Exception)
            {
                return ("Error al obtener la Descripción");
            }
        }

        /// <summary>
        /// Reads the ownership share in two label forms. 'Cuota de Participación:' runs up to and
        /// including 'por ciento' or '%'. 'CUOTA:' uses an end based on the line. A value
        /// mentioning 'por ciento' or '%' twice becomes DatoMultiple, and line breaks become
        /// spaces.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string retorno = "";
            try
            {
                int coef_inicio;

                if (pText.IndexOf("Cuota de Participación:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    coef_inicio = pText.IndexOf("Cuota de Participación:", StringComparison.CurrentCultureIgnoreCase);
                    coef_inicio += "Cuota de Participación:".Length;

                    // For 'Cuota de Participación: 2,35 por ciento.' the end falls just past 'por
                    // ciento', giving '2,35 por ciento'. With neither marker, the '%' search
                    // returns -1, plus 1 gives 0, which fails the end-after-start test and leaves
                    // the value empty.
                    int coef_fin = pText.IndexOf("por ciento", coef_inicio);

                    if (coef_fin == -1)
                        coef_fin = pText.IndexOf("%", coef_inicio)+"%".Length;
                    else
                        coef_fin += "por ciento".Length;

                    if (coef_fin > coef_inicio)
                        retorno = pText.Substring(coef_inicio, (coef_fin - coef_inicio));
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    coef_inicio = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    // 'Cuota:' is the same length as 'CUOTA:', so the offset is right whichever
                    // casing matched.
                    coef_inicio += "Cuota:".Length;

                    int coef_fin = pText.IndexOf(".", coef_inicio);
                    int coef_fin_nl = pText.IndexOf("\n", coef_inicio);

                    // The period ends the value in three cases: it comes before the first line
                    // break, there is no line break, or the line break is within 15 characters of
                    // the label. For 'CUOTA:\n4,5 por ciento.' the break follows the label at
                    // once, so the period wins and the value spans the break: '4,5 por ciento'.
                    if (coef_fin != -1 && (coef_fin < coef_fin_nl || coef_fin_nl == -1 || coef_fin_nl - coef_inicio < 15))
                        retorno = pText.Substring(coef_inicio, coef_fin - coef_inicio).Trim();
                    else if (coef_fin_nl != -1) //Si tiene NL
                        retorno = pText.Substring(coef_inicio, coef_fin_nl - coef_inicio).Trim();
                    else if (pText.IndexOf(",", coef_inicio) != -1)
                    {
                        //Revisar que cuando hay una coma el porcentaje a la misma
                        if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", coef_inicio) < pText.IndexOf("por ciento"))
                            retorno = pText.Substring(coef_inicio, pText.IndexOf("por ciento", coef_inicio) - coef_inicio).Trim();
                        else
                            retorno = pText.Substring(coef_inicio, pText.IndexOf(",", coef_inicio) - coef_inicio).Trim();
                    }

                    // If the period does not end the value, the end of the line does. Failing
                    // that, the first comma ends it, unless the note's first 'por ciento' lies
                    // past that comma; then the value runs to 'por ciento'. Tail cleanup follows:
                    // cut after 'por ciento', complete a dangling ' por', cut before ' Nro' and
                    // before REFERENCIA.
                    if (retorno.IndexOf("por ciento") != -1)
                        retorno = retorno.Substring(0, retorno.IndexOf("por ciento") + "por ciento".Length);

                    if (retorno.EndsWith(" por"))
                        retorno = retorno + " ciento.";

                    if (retorno.IndexOf(" Nro") != -1)
                        retorno = retorno.Substring(0, retorno.IndexOf(" Nro"));

                    if (retorno.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        retorno = retorno.Remove(retorno.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }

                // Applies to both label forms: two occurrences of 'por ciento' (any case), or of
                // '%', replace the value with DatoMultiple.
                if (retorno.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && (retorno.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != retorno.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase)))
                    retorno = DatoMultiple;
                else if (retorno.IndexOf("%") != -1 && retorno.IndexOf("%") != retorno.LastIndexOf("%"))
                    retorno = DatoMultiple;

                retorno = retorno.Replace("\r\n", " ");
                retorno = retorno.Replace("\r", " ");
                retorno = retorno.Replace("\n", " ");

                return retorno.Trim();
            }
            catch (Exception)
            {
                return ("Error al obtener el Coeficiente");
            }
        }

        /// <summary>
        /// Returns the section value after 'Seccion '. The culture-aware comparison ignores case
        /// but not accents, so only the unaccented spelling matches. The value may be at most four
        /// characters. The end is tried at the next space, then the next period, then the next line
        /// break; if each is more than four characters away, nothing is returned. For 'Seccion 1
        /// del' the value is '1'.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            string retorno = "";

            try
            {
                if (pText.IndexOf("Seccion ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    int inicio = pText.IndexOf("Seccion ", StringComparison.CurrentCultureIgnoreCase);
                    inicio += "Seccion ".Length;
                    int fin = pText.IndexOf(" ", inicio);

                    if (fin > inicio + 4)
                        fin = pText.IndexOf(".", inicio);

                    if (fin > inicio + 4)
                        fin = pText.IndexOf("\n", inicio);

                    if (!(fin > inicio + 4))
                        retorno = pText.Substring(inicio, (fin - inicio)).Replace("\n", "\r\n");
                }

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener la Sección");
            }
        }

        /// <summary>
        /// Finds the IDUFIR digits with one look-behind regex that accepts several label spellings.
        /// These are IDUFIR with optional dashes around it, 'Identificador Único de Finca(s)
        /// Registral(es)', and 'Identificador Único (de la finca)' with an optional parenthesised
        /// 'Floti'. An optional colon, spaces, one line break and an opening parenthesis may sit
        /// before the number. The digits must be followed by whitespace, a line break, ')' or a
        /// period. For 'IDUFIR: 123456.' the result is '123456'.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                Match match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.Singleline| RegexOptions.IgnoreCase);
                // Regex.Match returns an unsuccessful match with an empty Value rather than null,
                // so the length test is what leaves the result empty.
                if (match != null && match.Value.Length > 0)
                    retorno = match.Value;           
          
                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Finds the cadastral reference after a label such as 'Referencia catastral', 'Ref. cat.'
        /// or 'Ref. cad.'. Optional 'la', 'número' or 'nº', a colon, line breaks and middle dots
        /// may sit between label and value. The inline (?i) sits inside the look-behind, so only
        /// the label ignores case. The value must be 14 to 50 digits, upper-case A–Z, slashes or
        /// hyphens. It must be followed by punctuation, a line break, a capitalised word, trailing
        /// numbers, middle dots, ' y' or the end of the text.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string retorno = "";
            try
            {
                Match match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0)
                    retorno = match.Value;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
               
        /// <summary>
        /// Returns the titularidades section: the text after the TITULARIDADES header (1 to 40
        /// underscores each side) up to the CARGAS header (1 to 45). If 'Documentos relativos a la
        /// finca presentados' comes first, the section ends there. Both headers must be present for
        /// a non-empty result, and any failure returns an empty string rather than error text.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string retorno = "";
            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(_){1,40} TITULARIDADES (_){1,40}"))
                {
                    System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(pText, "(_){1,40} TITULARIDADES (_){1,40}");
                    int titu_inicio = match.Index + match.Value.Length;

                    int titu_fin = -1;
                    if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(_){1,45} CARGAS (_){1,45}"))
                    {
                        match = System.Text.RegularExpressions.Regex.Match(pText, "(_){1,45} CARGAS (_){1,45}");
                        if (match.Value.Length > 0)
                            titu_fin = match.Index;
                        if (pText.IndexOf("Documentos relativos a la finca presentados") != -1 && pText.IndexOf("Documentos relativos a la finca presentados") < titu_fin)
                            titu_fin = pText.IndexOf("Documentos relativos a la finca presentados");
                    }

                    // Line breaks become \r\n here. The Folio, Tomo and Libro readers look for the
                    // table rule followed by \r\n, so a note with bare \n breaks still matches
                    // inside this block. A note that already used \r\n now holds \r\r\n here, and
                    // those readers then find the rule only on the full-text retry.
                    retorno = pText.Substring(titu_inicio, (titu_fin - titu_inicio)).Replace("\n", "\r\n");
                }

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Lists owners from the table layout, recognised by its dashed column rule. A line with an
        /// identity-document-like code gives the text before that code as a name, without a
        /// trailing comma. The code can be eight digits with a letter before or after, optionally
        /// hyphenated, or digit groups ending in '-' plus a character. Names are joined with ' ; '.
        /// For 'APELLIDO NOMBRE, 12345678Z ...' the name is 'APELLIDO NOMBRE'. Without the rule,
        /// the result is empty.
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            string retorno = "";
            try
            {
                if (pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    string[] separadoresLineas = { "\n" };
                    string[] lineasPersonas = pText.Split(separadoresLineas, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string linea in lineasPersonas)
                    {
                        // In '\d+.\d+.\d+-\w' the dot is any character, so digit groups separated
                        // by dots, spaces or slashes all match.
                        System.Text.RegularExpressions.Match matchPasaporteDni = System.Text.RegularExpressions.Regex.Match(linea, @"([a-zA-Z]\d{8}|\d{8}[a-zA-Z]|\d{8}-[a-zA-Z]|[a-zA-Z]-\d{8}|\d+.\d+.\d+-\w)");
                        if (matchPasaporteDni != null && matchPasaporteDni.Value != "")
                        {
                            string nombreApellidos = linea.Substring(0, matchPasaporteDni.Index).Trim();
                            if (nombreApellidos.EndsWith(","))
                                nombreApellidos = nombreApellidos.Remove(nombreApellidos.LastIndexOf(","));

                            // Contains is a substring test, so a name that is part of an earlier
                            // one is also treated as a duplicate.
                            if (!retorno.Contains(nombreApellidos))
                                retorno = retorno + nombreApellidos + " ; ";
                        }
                    }

                    // Removes the last ' ; ' separator.
                    retorno = retorno.Substring(0, retorno.LastIndexOf(" ; "));
                }

                retorno = retorno.TrimEnd().TrimStart();
                if (retorno.EndsWith(";"))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(";"));
                if (retorno.EndsWith(","))
                    retorno = retorno.Substring(0, retorno.LastIndexOf(","));

                return retorno;
            }
            catch (Exception)
            {
                return ("Error al obtener los titulares");
            }
        }

        /// <summary>
        /// Collects the dates in the ownership block into one string joined with ' , '. The first
        /// form present decides: lower-case 'fecha' (every occurrence), 'Fecha ' (first only),
        /// 'Fecha: ' in any case (every occurrence), or 'el día' (every occurrence, also across a
        /// line break). Each piece is added once, two stock phrases are removed, and line breaks
        /// become spaces.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            string fecha = "";

            try
            {
                int fecha_inicio, fecha_fin;

                if (pText.IndexOf("fecha") != -1)
                {
                    fecha_inicio = 0;
                    while (pText.IndexOf("fecha", fecha_inicio) != -1)
                    {
                        fecha_inicio = pText.IndexOf("fecha", fecha_inicio);
                        fecha_inicio += ("fecha".Length);
                        fecha_fin = 0;

                        // For each 'fecha', the end is the next comma when it comes before the
                        // next period; otherwise it is the next period. When the word before that
                        // period is a single character, the end moves to the following period or
                        // space, then back to the comma after the first period. For 'fecha D de
                        // MES de A.AAA, ante el notario.' this gives 'D de MES de A.AAA'.
                        int comma = pText.IndexOf(",", fecha_inicio);
                        int comma2 = pText.IndexOf(".", fecha_inicio);

                        //Evitar Sentencia
                        if (comma != -1 && comma < comma2)
                        {
                            if (pText.IndexOf(",", fecha_inicio) != -1)
                                fecha_fin = pText.IndexOf(",", fecha_inicio);
                        }
                        else //Sentencia se ha tenido que cambiar para coger toda la fecha
                        {
                            if (pText.IndexOf(".", fecha_inicio) != -1)
                                fecha_fin = pText.IndexOf(".", fecha_inicio);

                            if (fecha_fin > fecha_inicio)
                            {
                                string dummyText = pText.Substring(fecha_inicio, fecha_fin - fecha_inicio);
                                dummyText = dummyText.Replace("\n", " ");
                                if (dummyText.LastIndexOf(" ") != -1 && dummyText.Substring(dummyText.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= fecha_fin + 1 && pText.IndexOf(".", fecha_fin + 1) != -1)
                                        fecha_fin = pText.IndexOf(".", fecha_fin + 1);
                                    else if (pText.Length >= fecha_fin + 1 && pText.IndexOf(" ", fecha_fin + 1) != -1)
                                        fecha_fin = pText.IndexOf(" ", fecha_fin + 1);

                                    if (fecha_fin >= pText.IndexOf(".", fecha_inicio) && pText.IndexOf(",", pText.IndexOf(".", fecha_inicio)) != -1)
                                        fecha_fin = pText.IndexOf(",", pText.IndexOf(".", fecha_inicio));
                                }
                            }
                        }

                        // A piece is kept only if an end was found, it is not already in the
                        // result and it does not contain 'a favor de'. The loop ends because
                        // fecha_inicio always moves past the current match.
                        if (fecha_fin != 0 && !fecha.Contains(pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Trim()) && (pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).IndexOf("a favor de") == -1))
                        {
                            fecha = fecha + pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // A single 'Fecha ' label: the value runs to the next comma.
                    fecha_inicio = pText.IndexOf("Fecha ");
                    fecha_inicio += "Fecha ".Length;
                    fecha_fin = pText.IndexOf(",", fecha_inicio);

                    fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                }
                else if (pText.IndexOf("Fecha: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fecha_inicio = 0;
                    while (pText.IndexOf("Fecha: ", fecha_inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        fecha_inicio = pText.IndexOf("Fecha: ", fecha_inicio, StringComparison.CurrentCultureIgnoreCase);
                        fecha_inicio += ("Fecha: ".Length);
                        // Each 'Fecha: ' value runs to '.\n'. Failing that, it runs to the end of
                        // its line, and failing that, to the last period in the block.
                        fecha_fin = pText.IndexOf(".\n", fecha_inicio);

                        if (fecha_fin == -1 && (pText.IndexOf("\n", fecha_inicio) != -1))
                            fecha_fin = pText.IndexOf("\n", fecha_inicio);
                        else if (fecha_fin == -1 && pText.LastIndexOf(".") != -1)
                            fecha_fin = pText.LastIndexOf(".");

                        if (!fecha.Contains(pText.Substring(fecha_inicio, fecha_fin - fecha_inicio)))
                            fecha = fecha + pText.Substring(fecha_inicio, fecha_fin - fecha_inicio) + " , ";
                    }
                }
                else if (pText.IndexOf("en fecha") != -1)
                {
                    fecha_inicio = pText.IndexOf("en fecha");
                    fecha_inicio += "en fecha".Length;
                    fecha_fin = pText.IndexOf(".", fecha_inicio);
                    fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // 'el\ndía' becomes 'el día', which keeps the same length, so the positions
                    // found below still point into the same text.
                    pText = pText.Replace("el\ndía", "el día");

                    fecha_inicio = 0;
                    while (pText.IndexOf("el día", fecha_inicio) != -1)
                    {
                        fecha_inicio = pText.IndexOf("el día", fecha_inicio);
                        fecha_inicio += ("el día".Length);
                        fecha_fin = pText.IndexOf(",", fecha_inicio);
                        int fecha_fin2 = pText.IndexOf(".", fecha_inicio);

                        // A period before the next comma ends the date, with the same
                        // one-character-word rule. In that case the end moves to whichever of the
                        // next period or next comma comes first, or to the next comma when no
                        // further period exists. Otherwise the comma ends the date, pulled back to
                        // a line starting with '-' when one comes first.
                        if (fecha_fin2 != -1 && fecha_fin2 < fecha_fin)
                        {
                            if (!fecha.Contains(pText.Substring(fecha_inicio, (fecha_fin2 - fecha_inicio))))
                            {
                                string dummyText = pText.Substring(fecha_inicio, (fecha_fin2 - fecha_inicio));
                                dummyText = dummyText.Replace("\n", " ");
                                if (dummyText.LastIndexOf(" ") != -1 && dummyText.Substring(dummyText.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (pText.Length >= fecha_fin2 + 1 && pText.IndexOf(".", fecha_fin2 + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", fecha_fin2 + 1) != -1 && pText.IndexOf(",", fecha_fin2 + 1) != -1 && pText.IndexOf(".", fecha_fin2 + 1) < pText.IndexOf(",", fecha_fin2 + 1))
                                            fecha_fin2 = pText.IndexOf(".", fecha_fin2 + 1);
                                        else if (pText.IndexOf(".", fecha_fin2 + 1) != -1 && pText.IndexOf(",", fecha_fin2 + 1) != -1 && pText.IndexOf(".", fecha_fin2 + 1) > pText.IndexOf(",", fecha_fin2 + 1))
                                            fecha_fin2 = pText.IndexOf(",", fecha_fin2 + 1);
                                    }
                                    else if (pText.Length >= fecha_fin2 + 1 && pText.IndexOf(",", fecha_fin2 + 1) != -1)
                                    {
                                        fecha_fin2 = pText.IndexOf(",", fecha_fin2 + 1);
                                    }
                                }
                                fecha = fecha + pText.Trim().Substring(fecha_inicio, (fecha_fin2 - fecha_inicio)).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (fecha_fin != -1)
                        {
                            if (pText.IndexOf("\n-", fecha_inicio) != -1 && pText.IndexOf("\n-", fecha_inicio) < fecha_fin)
                                fecha_fin = pText.IndexOf("\n-", fecha_inicio);

                            if (!fecha.Contains(pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio))))
                                fecha = fecha + pText.Trim().Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // The loop branches end every piece with ' , ', and this removes the trailing
                // separator.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                // Two stock phrases are removed from the joined dates before line breaks become
                // spaces.
                fecha = fecha.Replace("de inicio de la hipoteca es el ", "");
                fecha = fecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();
                fecha = fecha.Replace("\n", " ");
                fecha = fecha.Replace("\r", " ");

                return (fecha.TrimEnd().TrimStart());
            }
            catch (Exception)
            {
                return ("Error al obtener la fecha");
            }
        }

        /// <summary>
        /// Finds the notary of the ownership entries. In the table layout it collects every name
        /// from 'autorizada en &lt;place&gt;, &lt;name&gt;, nº' and joins them with ' ; '. In free
        /// text it visits each 'autorizada en ' and takes the name after 'por', after 'ante su
        /// notario' or after a comma, skipping a following 'Don '. Each pass overwrites the
        /// previous value, so the last occurrence wins.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            string notario = "";
            try
            {
                // Line breaks become spaces and \r is dropped before any search, so a name split
                // across lines reads as one.
                pText = pText.Replace("\n", " ");
                pText = pText.Replace("\r", "");

                if (pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(pText, @"autorizada en (\w+(\s*)){1,}, (\w+(\s*|\, |\. |\-)){1,7}, nº");
                    foreach (System.Text.RegularExpressions.Match match in matches)
                    {
                        // 'por', 'DON' and 'DOÑA' are removed as substrings wherever they occur.
                        // Everything up to the first comma, the place, is then dropped. For
                        // 'autorizada en Ibiza, por DON NOMBRE APELLIDO, nº' the kept part, once
                        // trimmed, is 'NOMBRE APELLIDO'.
                        string dummy = match.Value.Replace(", nº", "").Replace("\n", "").Replace("\r", "").Replace("por", "").Replace("DON", "").Replace("DOÑA", "").Trim();
                        dummy = dummy.Substring(dummy.IndexOf(",") + ",".Length);
                        if (!notario.Contains(dummy))
                            notario = notario + dummy + " ; ";
                    }

                    if (notario.Length > 0 && notario.LastIndexOf(" ; ") != -1)
                        notario = notario.Substring(0, notario.LastIndexOf(" ; "));
                }
                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    for (int notario_inicio = 0; pText.IndexOf("autorizada en ", notario_inicio) != -1; notario_inicio++)
                    {
                        notario_inicio = pText.IndexOf("autorizada en ", notario_inicio);

                        // The name start is searched from the 'autorizada en ' position: after the
                        // next 'por', else after 'ante su notario', else after the next comma. It
                        // then moves past the next 'Don ' anywhere after that point.
                        if (pText.IndexOf("por", notario_inicio) != -1)
                        {
                            notario_inicio = pText.IndexOf("por", notario_inicio);
                            notario_inicio += "por".Length;

                        }
                        else if (pText.IndexOf("ante su notario", notario_inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                            notario_inicio = pText.IndexOf("ante su notario", notario_inicio, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", notario_inicio) != -1)
                            notario_inicio = pText.IndexOf(",", notario_inicio) + 1;

                        if (pText.IndexOf("Don ", notario_inicio) != -1)
                            notario_inicio = pText.IndexOf("Don ", notario_inicio) + "Don ".Length;

                        // The end is normally the next comma. A period before it, or no comma at
                        // all, makes the period the end, and with neither the next hyphen is used.
                        // An earlier 'nº' shortens the end further. For '...por el Notario Don
                        // NOMBRE APELLIDO, nº 456' the name runs from after 'Don ' to the comma:
                        // 'NOMBRE APELLIDO'.
                        int notario_fin = pText.IndexOf(",", notario_inicio);

                        if ((notario_fin == -1 && pText.IndexOf(".", notario_inicio) != -1) || (notario_fin != -1 && pText.IndexOf(".", notario_inicio, notario_fin - notario_inicio) != -1))
                            notario_fin = pText.IndexOf(".", notario_inicio);
                        else if (notario_fin == -1 && pText.IndexOf("-", notario_inicio) != -1)
                            notario_fin = pText.IndexOf("-", notario_inicio);

                        if (pText.IndexOf("nº", notario_inicio) != -1 && pText.IndexOf("nº", notario_inicio) < notario_fin)
                            notario_fin = pText.IndexOf("nº", notario_inicio);

                        if (notario_fin == -1)
                            notario_fin = pText.IndexOf(".", notario_inicio);

                        notario = pText.Substring(notario_inicio, (notario_fin - notario_inicio)).Trim();
                    }
                }

                notario = notario.Replace("\r", "");

                if (notario.EndsWith(" , "))
                    notario = notario.Substring(0, notario.LastIndexOf(" , "));

                if (notario.EndsWith(","))
                    notario = notario.Substring(0, notario.LastIndexOf(","));

                return (notario.TrimEnd().TrimStart());
            }
            catch (Exception)
            {
                return ("Error al obtener el Notario");
            }
        }

        /// <summary>
        /// Returns the title (type of deed) of the ownership entries. In the table layout it reads
        /// each 'Título:' value up to a line break or 'Según', drops a trailing period and joins
        /// the distinct values with ' , '. Otherwise it lists every defined title that occurs
        /// anywhere in the block, upper-cased, once each and in the order of DefinicionTitulos.
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            string retorno = "";

            try
            {
                if (pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----") != -1)
                {
                    // IgnoreCase widens [A-Z] to lower-case letters, but accented letters stay
                    // outside the class, so a 'Título:' value containing one does not match at
                    // all.
                    System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(pText, @"(?<=T[ií]tulo\:(\s+|))[A-Z ,.;]{1,}(?=\r\n|\n|Seg[uú]n)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    foreach (System.Text.RegularExpressions.Match match in matches)
                    {
                        string dummy = match.Value.Replace("Título:", "").Replace("Titulo:", "").Trim();
                        if (dummy.EndsWith("."))
                            dummy = dummy.Remove(dummy.LastIndexOf("."));

                        if (!retorno.Contains(dummy))
                            retorno = retorno + dummy + " , ";
                    }

                    retorno = retorno.Substring(0, retorno.LastIndexOf(" , "));
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        int titulo_inicio = 0;
                        // The inner loop walks every occurrence only to move past it. A title is
                        // added on its first hit only, and an entry already contained in the
                        // result as a substring is not added again.
                        while (pText.IndexOf(DefinicionTitulos[i], titulo_inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            titulo_inicio = pText.IndexOf(DefinicionTitulos[i], titulo_inicio, StringComparison.CurrentCultureIgnoreCase);
                            titulo_inicio += DefinicionTitulos[i].Length;

                            //Controlar que cuando encontemos el Titulo que no añada otro duplicado
                            if (!retorno.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                retorno = retorno + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }

                    if (retorno.IndexOf(" , ") != -1)
                        retorno = retorno.Substring(0, retorno.Length - " , ".Length);
                }

                retorno = retorno.Replace("\r\n", " ");

                return (retorno.Replace("\n", " ").TrimEnd().TrimStart());
            }
            catch (Exception)
            {
                return ("Error");
            }
        }

        /// <summary>
        /// Reads the folio from the first row under the ownership table rule. The rule must be
        /// followed by \r\n, and the row runs up to the next \n, so it still ends in \r. The row is
        /// split on single spaces and the folio is the second-to-last token. Tomo and Libro take
        /// the third- and fourth-to-last tokens of the same row, so all three must change together.
        /// For a row ending '1200 345 67 2\r' the folio is '67'.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            string folio = "";
            try
            {
                if (pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----\r\n") != -1)
                {
                    int folio_inicio = pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----\r\n");
                    folio_inicio += "---------------------------------------- ------------ ------ ----- ----- ----\r\n".Length;
                    int folio_fin = pText.IndexOf("\n", folio_inicio + 1);

                    string dummyText2 = pText.Substring(folio_inicio, (folio_fin - folio_inicio));
                    // Split(' ') yields an empty token for each extra space, so counting from the
                    // end assumes single spaces between the trailing columns. A row with too few
                    // tokens makes the index negative, and the catch text is returned.
                    string[] dummytext3 = dummyText2.Split(' ');

                    folio = dummytext3[dummytext3.Count() - 2];
                }

                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error");
            }

        }

        /// <summary>
        /// Same row and split as ObtenerFolio; the tomo is the third-to-last token, '345' in the
        /// row '1200 345 67 2\r'.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            string tomo = "";
            try
            {
                if (pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----\r\n") != -1)
                {
                    int tomo_inicio = pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----\r\n");
                    tomo_inicio += "---------------------------------------- ------------ ------ ----- ----- ----\r\n".Length;
                    int tomo_fin = pText.IndexOf("\n", tomo_inicio + 1);

                    string dummyText2 = pText.Substring(tomo_inicio, (tomo_fin - tomo_inicio));
                    string[] dummytext3 = dummyText2.Split(' ');

                    tomo = dummytext3[dummytext3.Count() - 3];
                }

                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error");
            }
        }

        /// <summary>
        /// Same row again; the libro is the fourth-to-last token, '1200' in that example row.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            string libro = "";
            try
            {
                if (pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----\r\n") != -1)
                {
                    int libro_inicio = pText.IndexOf("---------------------------------------- ------------ ------ ----- ----- ----\r\n");
                    libro_inicio += "---------------------------------------- ------------ ------ ----- ----- ----\r\n".Length;
                    int libro_fin = pText.IndexOf("\n", libro_inicio + 1);

                    string dummyText2 = pText.Substring(libro_inicio, (libro_fin - libro_inicio));
                    string[] dummytext3 = dummyText2.Split(' ');

                    libro = dummytext3[dummytext3.Count() - 4];
                }

                return libro.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Returns the CARGAS section: the text after the CARGAS header (1 to 45 underscores each
        /// side) up to 'EIVISSA,' or, if that is absent, up to 'Antes de la apertura del diario'.
        /// Without the header the result is empty. With neither end marker the slice fails and the
        /// catch also returns an empty string.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            string retorno = "";

            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "(_){1,45} CARGAS (_){1,45}"))
                {
                    System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(pText, "(_){1,45} CARGAS (_){1,45}");
                    if (match.Value.Length > 0)
                    {
                        int cargas_inicio = match.Index + match.Value.Length;
                        int cargas_fin = pText.IndexOf("EIVISSA,", cargas_inicio);
                        if (cargas_fin == -1)
                            cargas_fin = pText.IndexOf("Antes de la apertura del diario", cargas_inicio);
                        retorno = pText.Substring(cargas_inicio, (cargas_fin - cargas_inicio));
                    }
                }

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits the charges section into one string per charge. It first cleans up wording and
        /// removes headings. When the section is organised in 'POR PROCEDENCIA DE LA FINCA'
        /// sub-blocks, it collects the charges found there and keeps only the text after the last
        /// one. The rest is split in one of three layouts, chosen from its first line. A final pass
        /// cleans each piece and merges fragments into the previous charge. Any exception returns
        /// an empty list.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> retorno = new List<string>();
                List<string> listaBloquesCargasTmp = new List<string>();
                List<string> listaCargasPostProcedencia = new List<string>();
                List<int> listaPosicionesSeparacionBloques = new List<int>();

                string[] textoSeparadorRegistros = { "-\n" };

                // Amounts written as 'CENTIMOS-\n' or 'PESETAS-\n' would look like the '-\n'
                // record separator, so their line break is removed first; PESETAS keeps its
                // hyphen.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");

                //Retirar información que no nos interesa
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                // Deletes headings, procedence labels and the expired-entries banner. 'UNA
                // HIPOTECA ' and 'Una servidumbre ' are reduced to the bare upper-case word, so
                // title matching below sees the title on its own.
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                pText = pText.Replace("UNA HIPOTECA ", "HIPOTECA ");
                pText = pText.Replace("Una servidumbre ", "SERVIDUMBRE ");
                pText = pText.Replace("- Constituida en la inscripción 1ª:\n", "\n");

                // Removes each '- Por razón de la matriz <rest of line>' phrase but leaves the
                // line break. Each pass removes every copy of one such line, so the loop ends once
                // no phrase is left.
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    int inicio_nMatriz = pText.IndexOf("- Por razón de la matriz ")+ ("- Por razón de la matriz ").Length;
                    string nMatriz = pText.Substring(inicio_nMatriz, (pText.IndexOf("\n", inicio_nMatriz) - inicio_nMatriz));
                    pText = pText.Replace("- Por razón de la matriz " + nMatriz, "");
                }

                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");

                // Procedence layout. If the first 'POR PROCEDENCIA DE LA FINCA Nº: ' marker (or
                // the '... DE ' form) is more than ten characters in, the text before it becomes a
                // charge. Anything up to the period after a 'De PROCEDENCIA por ' phrase is
                // dropped from it. When the Nº form is absent its index is -1, which fails the >
                // 10 test, so the DE form is checked next.
                if (pText.IndexOf("POR PROCEDENCIA DE LA FINCA Nº: ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("POR PROCEDENCIA DE LA FINCA DE ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    if (pText.IndexOf("POR PROCEDENCIA DE LA FINCA Nº: ", StringComparison.CurrentCultureIgnoreCase) > 10)
                    {
                        string ultimoBloque = pText.Substring(0, pText.IndexOf("POR PROCEDENCIA DE LA FINCA Nº: ", StringComparison.CurrentCultureIgnoreCase));
                        if (ultimoBloque.IndexOf("De PROCEDENCIA por ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int separacion = ultimoBloque.IndexOf("De PROCEDENCIA por ", StringComparison.CurrentCultureIgnoreCase);
                            ultimoBloque = ultimoBloque.Substring(ultimoBloque.IndexOf(".", separacion) + 1);
                        }

                        listaCargasPostProcedencia.Add(ultimoBloque);
                    }
                    else if (pText.IndexOf("POR PROCEDENCIA DE LA FINCA DE ", StringComparison.CurrentCultureIgnoreCase) > 10)
                    {
                        string ultimoBloque = pText.Substring(0, pText.IndexOf("POR PROCEDENCIA DE LA FINCA DE ", StringComparison.CurrentCultureIgnoreCase));
                        if (ultimoBloque.IndexOf("De PROCEDENCIA por ", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            int separacion = ultimoBloque.IndexOf("De PROCEDENCIA por ", StringComparison.CurrentCultureIgnoreCase);
                            ultimoBloque = ultimoBloque.Substring(ultimoBloque.IndexOf(".", separacion) + 1);
                        }

                        listaCargasPostProcedencia.Add(ultimoBloque);
                    }

                    // Splits at every procedence marker, ignoring case, with an optional 'De
                    // <word>' between FINCA and Nº. The pattern has capturing groups, so
                    // Regex.Split also returns the captured text as extra pieces. Those pieces are
                    // skipped when they hold none of the markers tested below.
                    string[] divisionPorCargasPosicioacion = System.Text.RegularExpressions.Regex.Split(pText, "POR PROCEDENCIA DE LA FINCA( De (\\w+(\\s*))| )Nº: \\d+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    foreach (String carga in divisionPorCargasPosicioacion)
                    {
                        // A piece with 'Fecha De Documento d/d/d' keeps only what follows that
                        // date, with ' :' removed. Text before a 'De PROCEDENCIA por ' phrase
                        // becomes its own charge, unless it is empty or the piece mentions 'Que
                        // Procedía De La Finca'. The phrase itself, up to the last period on its
                        // line, is replaced by a line break.
                        if (System.Text.RegularExpressions.Regex.IsMatch(carga,  @"Fecha De Documento \d+/\d+/\d+"))
                        {
                            System.Text.RegularExpressions.Match matchfecha = System.Text.RegularExpressions.Regex.Match(carga, @"Fecha De Documento \d+/\d+/\d+");
                            int fecha_fin = matchfecha.Index + matchfecha.Value.Length;

                            string dummy3 = carga.Substring(fecha_fin).Replace(" :", "");

                            if (dummy3.Contains("De PROCEDENCIA por "))
                            {
                                if (dummy3.IndexOf("De PROCEDENCIA por ", StringComparison.CurrentCultureIgnoreCase) > 0 && dummy3.Replace("\n", " ").IndexOf("Que Procedía De La Finca") == -1)
                                    listaCargasPostProcedencia.Add(dummy3.Substring(0, dummy3.IndexOf("De PROCEDENCIA por ", StringComparison.CurrentCultureIgnoreCase)));
                                dummy3 = dummy3.Substring(dummy3.IndexOf("De PROCEDENCIA por ", StringComparison.CurrentCultureIgnoreCase));
                                dummy3 = System.Text.RegularExpressions.Regex.Replace(dummy3, @"De PROCEDENCIA por .*\.","\n");
                            }
                               
                            // A 'Que Procedía De La Finca' span is replaced by a line break. It
                            // runs up to the last 'Fecha De Documento' date in the piece, or in
                            // the second pattern up to the last 'Titulo'. Both patterns are greedy
                            // and cross line breaks (Singleline). Stray ' , ' and ',\n\n' left
                            // behind are deleted.
                            if (System.Text.RegularExpressions.Regex.IsMatch(dummy3, @"Que Proced(í|i)a De La( |\n)Finca .*(Fecha( |\n)De( |\n)Documento \d+/\d+/\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                            {
                                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(dummy3, @"Que Proced(í|i)a De La( |\n)Finca .*(Fecha( |\n)De( |\n)Documento \d+/\d+/\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                                dummy3 = System.Text.RegularExpressions.Regex.Replace(dummy3, @"Que Proced(í|i)a De La( |\n)Finca .*(Fecha( |\n)De( |\n)Documento \d+/\d+/\d+)", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                                dummy3 = dummy3.Replace(" , ", "").Replace(",\n\n", "");
                            }  
                            else if (System.Text.RegularExpressions.Regex.IsMatch(dummy3, @"Que Proced(í|i)a De La( |\n)Finca .*(Titulo)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline))
                            {
                                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(dummy3, @"Que Proced(í|i)a De La( |\n)Finca .*(Titulo)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                                dummy3 = System.Text.RegularExpressions.Regex.Replace(dummy3, @"Que Proced(í|i)a De La( |\n)Finca .*(Titulo)", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                                dummy3 = dummy3.Replace(" , ", "").Replace(",\n\n", "");
                            }

                            listaCargasPostProcedencia.Add(dummy3);
                        }
                        else if (System.Text.RegularExpressions.Regex.IsMatch(carga, @"Fecha: \d+/\d+/\d+"))
                        {
                            // A piece dated with 'Fecha: d/d/d' keeps what follows the date,
                            // unless that is just '.\n'.
                            System.Text.RegularExpressions.Match matchfecha = System.Text.RegularExpressions.Regex.Match(carga, @"Fecha: \d+/\d+/\d+");
                            int fecha_fin = matchfecha.Index + matchfecha.Value.Length;

                            string dummy3 = carga.Substring(fecha_fin);
                            if (dummy3 != ".\n")
                                listaCargasPostProcedencia.Add(dummy3);
                        }
                        else if (carga.IndexOf("Titulo") != -1 && carga.IndexOf("Asiento", carga.IndexOf("Titulo"), StringComparison.CurrentCultureIgnoreCase) == -1)
                        {
                            // A piece with 'Titulo' and no 'Asiento' after it keeps what follows
                            // 'Titulo'.
                            string dummy3 = carga.Substring(carga.IndexOf("Titulo") + "Titulo".Length);
                            listaCargasPostProcedencia.Add(dummy3);
                        }
                    }
                }

                // The last collected piece sets where the rest of the section begins. It is taken
                // off the list, stripped of a leading '\n\n' or '\n ', and cut to its first line
                // if that line is over 20 characters. The section is then cut to start at its last
                // occurrence. The other collected pieces are added back only in the sentence
                // layout further down.
                if (listaCargasPostProcedencia.Count > 0)
                {
                    string ultimoBloque = listaCargasPostProcedencia.Last();
                    if (ultimoBloque.StartsWith("\n\n"))
                        ultimoBloque = ultimoBloque.Substring("\n\n".Length);
                    if (ultimoBloque.StartsWith("\n "))
                        ultimoBloque = ultimoBloque.Substring("\n ".Length);

                    listaCargasPostProcedencia.RemoveAt(listaCargasPostProcedencia.Count - 1);

                    if (ultimoBloque.IndexOf("\n") > 20)
                        ultimoBloque = ultimoBloque.Substring(0, ultimoBloque.IndexOf("\n"));

                    // LastIndexOf means that a piece also appearing earlier still starts the
                    // section at its last copy; a leading period left from the previous sentence
                    // is dropped next.
                    pText = pText.Substring(pText.LastIndexOf(ultimoBloque));

                    if (pText.StartsWith(".") && pText.Length > 2)
                        pText = pText.Substring(pText.IndexOf(".") + 1);
                }

                // This split on '-\n' only tests whether anything is left; the list is rebuilt
                // from single lines right after. A section made only of separators skips all
                // layouts and returns no charges.
                listaBloquesCargasTmp = pText.Split(textoSeparadorRegistros, StringSplitOptions.RemoveEmptyEntries).ToList();

                if (listaBloquesCargasTmp.Count > 0)
                {
                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                    // Lines that are only '-', ignoring spaces, are dropped.
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();

                    string cargabufer = string.Empty;

                    //Tratamiento de las líneas que empiezan con "TÍTULO:" o "Título:"
                    if (DefinicionTitulos.ToList().Cast<string>().Where(titulo => titulo.ToUpper() == (listaBloquesCargasTmp[0].Replace(".", "").ToUpper())).ToList().Count() > 0)
                    {
                        foreach (string carga in listaBloquesCargasTmp)
                        {
                            string cargaTmp = carga;
                            string tituloTmp = cargaTmp.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");

                            if (tituloTmp.EndsWith("."))
                                tituloTmp = tituloTmp.Substring(0, (tituloTmp.Length - 1));

                            var listaTitulos = DefinicionTitulos.ToList().Cast<string>().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                            if (listaTitulos.Count() == 0)
                                cargabufer = cargabufer + " " + cargaTmp;
                            else
                            {
                                if (cargabufer != string.Empty)
                                    retorno.Add(cargabufer);
                                cargabufer = cargaTmp;
                            }
                        }

                        // The last buffer is added after the loop. It is never empty here, because
                        // the first line is a title.
                        retorno.Add(cargabufer);
                    }
                    else //Tratamiento de los "REGISTRO(S) DE PROCEDENCIA"
                    {
                        // '- Carga de procedencia por' layout: the section is split at that phrase
                        // and '-\n' pieces are dropped. Each piece loses everything up to its
                        // first period, the rest of the heading sentence, and is trimmed.
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            string[] textoSeparador = { "- Carga de procedencia por" };
                            listaBloquesCargasTmp = pText.Split(textoSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                            
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                string cargaTmp = carga;

                                listaPosicionesSeparacionBloques = new List<int>();

                                bool tituloEncontrado = false;

                                int posicionSeparadorNL = 0;

                                // Within one piece, every position where a defined title starts a
                                // line is recorded: '\n' or '\n ' before the title, a space after
                                // it, any case. A miss sets the position to 0, which ends the scan
                                // for that title.
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {

                                    posicionSeparadorNL = 0;

                                    bool seguir = true;
            
                                    while (seguir)
                                    {
                                        if (cargaTmp.IndexOf("\n" + DefinicionTitulos[i] + " ", posicionSeparadorNL, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posicionSeparadorNL = cargaTmp.IndexOf("\n" + DefinicionTitulos[i], posicionSeparadorNL, StringComparison.CurrentCultureIgnoreCase);
                                        else if (cargaTmp.IndexOf("\n " + DefinicionTitulos[i] + " ", posicionSeparadorNL, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posicionSeparadorNL = cargaTmp.IndexOf("\n " + DefinicionTitulos[i], posicionSeparadorNL, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            posicionSeparadorNL = 0;


                                        if (posicionSeparadorNL != -1 && posicionSeparadorNL != 0)
                                        {
                                            listaPosicionesSeparacionBloques.Add(posicionSeparadorNL);
                                            tituloEncontrado = true;
                                            // Moving two past the hit keeps the next search from
                                            // finding the same line start again.
                                            posicionSeparadorNL = posicionSeparadorNL + 2;                          
                                        }
                                        else
                                            seguir = false;
                                    }
                                }

                                // A piece with no title at a line start is kept whole. Otherwise
                                // position 0 is added, the positions are sorted and the piece is
                                // cut between consecutive positions. Each title line then starts
                                // its own charge, and the text before the first one forms the
                                // first piece.
                                if (!tituloEncontrado)
                                {
                                    retorno.Add(cargaTmp);
                                }
                                else
                                {
                                    listaPosicionesSeparacionBloques.Add(0);
                                    listaPosicionesSeparacionBloques = listaPosicionesSeparacionBloques.Cast<int>().OrderBy(i => i).ToList();

                                    for (int i = 0; i <= listaPosicionesSeparacionBloques.Count - 1; i++)
                                    {
                                        posicionSeparadorNL = listaPosicionesSeparacionBloques[i];
                                        int posicionSeparadorNLFin = 0;

                                        if (i < listaPosicionesSeparacionBloques.Count - 1)
                                            posicionSeparadorNLFin = listaPosicionesSeparacionBloques[i + 1];
                                        else
                                            posicionSeparadorNLFin = cargaTmp.Length;

                                        retorno.Add(cargaTmp.Substring(posicionSeparadorNL, posicionSeparadorNLFin - posicionSeparadorNL));
                                    }                                   
                                }
                            }
                        }                          
                        else //Tratamiento de las líneas que no empiezan con "TÍTULO:"
                        {
                            // Sentence layout, the default. The pieces collected from procedence
                            // sub-blocks go first; then the text is split at '.\n' and each
                            // sentence is handled in order.
                            string[] textoSeparador = { ".\n" };

                            //Insertamos aquí las cargas obtenidas al principio del todo de las Cargas de Procedencia
                            retorno.AddRange(listaCargasPostProcedencia);

                            listaBloquesCargasTmp = pText.Split(textoSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();

                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                // Titles are matched with case as upper-case substrings of the
                                // sentence, after colons become spaces, so a title counts only
                                // when written in capitals. dummycarga drops the '- Carga de
                                // procedencia por .' phrase and gets back the period that the
                                // split removed.
                                var listaTitulos = DefinicionTitulos.ToList().Cast<string>().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList();

                                bool tituloEncontrado = listaTitulos.Count > 0;
                                string dummycarga = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                if (tituloEncontrado)
                                {
                                    string dummycarga2 = dummycarga.Replace(":", " ").Replace("Una ", "").Trim();

                                    listaPosicionesSeparacionBloques = new List<int>();

                                    int posicionSeparadorNL = 0;

                                    foreach (string titulo in DefinicionTitulos.ToList().Cast<string>().ToList())
                                    {
                                        posicionSeparadorNL = 0;

                                        bool seguir = true;
                                        while (seguir)
                                        {
                                            // Records every line start of an upper-case title in
                                            // dummycarga2, which has colons as spaces and 'Una '
                                            // removed. When the first 'DE LA' that ends a line
                                            // after the position sits right before that title, the
                                            // title is taken as the end of a phrase running onto
                                            // the next line, and the scan for that title stops.
                                            if (dummycarga2.IndexOf("\n" + titulo.ToUpper(), posicionSeparadorNL) != -1
                                                && (dummycarga2.IndexOf("DE LA\n", posicionSeparadorNL) == -1 || (dummycarga2.IndexOf("DE LA\n", posicionSeparadorNL) != -1 && (dummycarga2.IndexOf("DE LA\n", posicionSeparadorNL) + "DE LA".Length) != dummycarga2.IndexOf("\n" + titulo.ToUpper(), posicionSeparadorNL))))
                                            {
                                                posicionSeparadorNL = dummycarga2.IndexOf("\n" + titulo.ToUpper(), posicionSeparadorNL);
                                                listaPosicionesSeparacionBloques.Add(posicionSeparadorNL);
                                                posicionSeparadorNL = posicionSeparadorNL + 1;
                                            }
                                            else
                                                seguir = false;
                                        }
                                    }

                                    // A title found, but never at a line start: the sentence stays
                                    // one charge after three repairs. A doubled first word, as in
                                    // 'HIPOTECA: HIPOTECA a favor', loses its first copy. A
                                    // 'MODIFICACION DE LA HIPOTECA' before 'TERMINOS:' splits it
                                    // into two charges. One starting '-CONSTITUIDA' or
                                    // 'Constituida' is appended to the previous charge, leaving an
                                    // empty string that the final pass drops.
                                    if (listaPosicionesSeparacionBloques.Count < 1)
                                    {
                                        if (dummycarga.Split(' ').Length > 1)
                                        {
                                            if (dummycarga.Split(' ')[0] == dummycarga.Split(' ')[1] + ":")
                                            {
                                                dummycarga = dummycarga.Substring(dummycarga.Split(' ')[0].Length);
                                            }
                                            else if (dummycarga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && dummycarga.IndexOf("TERMINOS:") != -1 && dummycarga.IndexOf("MODIFICACION DE LA HIPOTECA") < dummycarga.IndexOf("TERMINOS:"))
                                            {
                                                int last = retorno.Count - 1;
                                                string dummycarga3 = dummycarga.Substring(dummycarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                dummycarga = dummycarga.Remove(dummycarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                retorno.Add(dummycarga);
                                                dummycarga = dummycarga3;
                                            }
                                            //Revisar que la carga comience por Constituida sin un guión
                                            else if (dummycarga.StartsWith("-CONSTITUIDA") || dummycarga.StartsWith("Constituida"))
                                            {
                                                int last = retorno.Count - 1;
                                                retorno[last] = retorno[last] + " " + dummycarga;                                       
                                                dummycarga = string.Empty;
                                            }
                                        }
                                        retorno.Add(dummycarga);
                                    }
                                    else
                                    {
                                        // Position 0 is ensured so the text before the first title
                                        // line is kept. The list is rebuilt on the next line, and
                                        // the loop cuts dummycarga between consecutive entries.
                                        if (!listaPosicionesSeparacionBloques.Contains(0))
                                            listaPosicionesSeparacionBloques.Add(0);

                                        listaPosicionesSeparacionBloques = listaPosicionesSeparacionBloques.Cast<int>().GroupBy(i => new cg<int> (i)).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        
                                        for (int i = 0; i <= listaPosicionesSeparacionBloques.Count - 1; i++)
                                        {
                                            posicionSeparadorNL = listaPosicionesSeparacionBloques[i];
                                            int posicionSeparadorNLFin = 0;

                                            if (i < listaPosicionesSeparacionBloques.Count - 1)
                                                posicionSeparadorNLFin = listaPosicionesSeparacionBloques[i + 1];
                                            else
                                                posicionSeparadorNLFin = dummycarga.Length;

                                            // Pieces mentioning 'QUE PROCEDÍA DE LA FINCA Nº:',
                                            // 'ASIENTO:' or 'TOMO:' are dropped. A piece starting
                                            // with 'Constituida', in any case, is appended to the
                                            // previous charge instead of starting one.
                                            if (dummycarga.Substring(posicionSeparadorNL, posicionSeparadorNLFin - posicionSeparadorNL).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1
                                                && dummycarga.Substring(posicionSeparadorNL, posicionSeparadorNLFin - posicionSeparadorNL).IndexOf("ASIENTO:") == -1
                                                && dummycarga.Substring(posicionSeparadorNL, posicionSeparadorNLFin - posicionSeparadorNL).IndexOf("TOMO:") == -1)
                                            {
                                                //Revisar que la carga comience por Constituida sin un guión
                                                if (dummycarga.Substring(posicionSeparadorNL, posicionSeparadorNLFin - posicionSeparadorNL).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                    retorno[retorno.Count - 1] = retorno[retorno.Count - 1] + " " + dummycarga.Substring(posicionSeparadorNL, posicionSeparadorNLFin - posicionSeparadorNL);
                                                else
                                                    retorno.Add(dummycarga.Substring(posicionSeparadorNL, posicionSeparadorNLFin - posicionSeparadorNL));
                                            }
                                        }
                                    }     
                                }
                                else
                                {
                                    // Sentences without a title: the first one becomes a charge. A
                                    // later one starts a new charge when it begins with '- ',
                                    // 'Division Horizontal Asiento' or 'Afeccion fiscal'. It also
                                    // starts one when it contains 'Esta finca queda afecta' (kept
                                    // from that phrase on) or 'Afecta por'. Anything else is
                                    // appended to the previous charge after a line break.
                                    if (retorno.Count == 0)
                                    {
                                        retorno.Add(dummycarga);
                                        continue;
                                    }
                                    else
                                    {
                                        if (dummycarga.StartsWith("- "))
                                            retorno.Add(dummycarga);
                                        //Controlar que las cargas que contengan "Al margen de la inscripción" no se pongan bajo la anterior
                                        else if (dummycarga.StartsWith("Al margen de la inscripción"))
                                            retorno.Add(dummycarga);
                                        else if (dummycarga.IndexOf("Esta finca queda afecta") != -1)
                                            retorno.Add(dummycarga.Substring(dummycarga.IndexOf("Esta finca queda afecta")));
                                        else if (dummycarga.IndexOf("Afecta por") != -1)
                                        {
                                            // 'Afecta por' splits the sentence in two: the text
                                            // before it and the text from it onwards become
                                            // separate charges.
                                            retorno.Add(dummycarga.Substring(0, dummycarga.IndexOf("Afecta por")));
                                            retorno.Add(dummycarga.Substring(dummycarga.IndexOf("Afecta por")));
                                        }
                                        else if (dummycarga.StartsWith("Division Horizontal Asiento"))
                                            retorno.Add(dummycarga);
                                        else if (dummycarga.Trim().StartsWith("Afeccion fiscal"))
                                            retorno.Add(dummycarga);
                                        else
                                            retorno[retorno.Count - 1] = retorno[retorno.Count - 1] + "\n" + dummycarga;
                                    }
                                }
                            }
                        }
                    }
                }

                // Final pass: each piece is trimmed, cleaned of stock headings and labels, and
                // then added as a new charge, appended to the last charge or dropped. Appending
                // always targets listaCargas, the output built so far, not retorno.
                List<string> listaCargas = new List<string>();
                for (int i = 0; i < retorno.Count(); i++)
                {
                    string carga = retorno[i].Trim();
                    // The tests from here down form one else-if chain, so only the first matching
                    // rule applies. A leading 'Por razón de su procedencia, la siguiente carga:'
                    // is removed, together with a following line break plus one more character, or
                    // a closing parenthesis. The same phrase later in the piece cuts the charge
                    // before it. A piece ending in ')' is cut at its last period.
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        int start = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(start);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = retorno[i].Substring(0, retorno[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                        carga = retorno[i].Substring(0, retorno[i].LastIndexOf("."));
                    else if (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo"))
                    {
                        // Pieces starting with 'Según nota al margen', 'hipoteca fue ' or 'En
                        // relación con/al préstamo' are joined onto the previous charge with no
                        // space between.
                        int last = listaCargas.Count - 1;
                        listaCargas[last] = listaCargas[last] + carga;
                        carga = string.Empty;
                    }

                    //Eliminar líneas innecesarias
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
                    {
                        // The label is removed only when the title text occurs again in the body,
                        // which gives Split more than two pieces. Otherwise only the leading '- '
                        // goes. '- DISTRIBUCION HIPOTECA. Se reparte...' splits into two pieces
                        // and becomes 'DISTRIBUCION HIPOTECA. Se reparte...'.
                        string[] separacion = { "DISTRIBUCION HIPOTECA" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- MODIFICACION HIPOTECA."))
                    {
                        // Same rule for the modification label.
                        string[] separacion = { "MODIFICACION HIPOTECA" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("- HIPOTECA."))
                    {
                        // Same rule. 'HIPOTECA' also matches inside longer words such as
                        // 'HIPOTECARIA', and each such match adds to the piece count.
                        string[] separacion = { "HIPOTECA" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            carga = carga.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (carga.Contains("SERVIDUMBRE:"))
                    {
                        // Here the threshold is one piece. 'SERVIDUMBRE: de paso' splits into a
                        // single piece, so it keeps the word and loses the colon. Any text before
                        // the label, or a second SERVIDUMBRE, gives more than one piece, and the
                        // label is removed.
                        string[] separacion = { "SERVIDUMBRE" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            carga = carga.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (carga.Contains("AFECCION:"))
                    {
                        // The 'AFECCION:' label is removed when it occurs at least twice or the
                        // piece already says ': Afección'; otherwise only its colon goes.
                        string[] separacion = { "AFECCION:" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else if (carga.Contains(": Afección"))
                            carga = carga.Replace("AFECCION:", string.Empty).Trim();
                        else
                            carga = carga.Replace("AFECCION:", "AFECCION").Trim();
                    }

                    //Control de posición de las CARGAS 
                    else if (carga.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || carga.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // These continuation phrases belong to the previous charge and are joined
                        // onto it with no separator.
                        int last = listaCargas.Count - 1;
                        listaCargas[last] = listaCargas[last] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("TASADA "))
                    {
                        int last = listaCargas.Count - 1;
                        listaCargas[last] = listaCargas[last] + carga;
                        carga = string.Empty;
                    }

                    //Limpieza de lineas al principio de cada tipo de carga
                    else if (carga.StartsWith("Afección"))
                    {
                        // A leading 'Afección', 'Hipoteca' or 'Servidumbre' is removed only when
                        // the same word occurs again later. 'Hipoteca Hipoteca de...' becomes
                        // 'Hipoteca de...', while 'Hipoteca a favor...' is kept as is.
                        string[] separacion = { "Afección" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        string[] separacion = { "Hipoteca" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        string[] separacion = { "Servidumbre" };
                        if (carga.Split(separacion, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.StartsWith("Afeccion Fiscal"))
                    {
                        // When 'AFECCION FISCAL ' appears twice (counted ignoring case), the first
                        // exact-case 'Afeccion Fiscal ' is removed. If no rule above matched, a
                        // piece with no space at all is cleared next.
                        if (carga.ToUpper().IndexOf("AFECCION FISCAL ") != carga.ToUpper().LastIndexOf("AFECCION FISCAL "))
                            carga = carga.Remove(carga.IndexOf("Afeccion Fiscal "), "Afeccion Fiscal ".Length);
                    }

                    //Quitar cargas que no son relevantes, vacias
                    else if (carga.Split(' ').Count() <= 1)
                        carga = string.Empty;

                    //Control que no debe empezar por " "
                    //Se comprueba el tamaño de lo primero para controlar que si son dos frases
                    //   cortas (Superficie de 53,83 m²), no las meta en la misma línea.
                    if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        // A first word shorter than two characters, such as 'y' in 'y con
                        // vencimiento...', joins the piece to the previous charge with a space.
                        // This does not apply when the piece mentions 'se halla' or starts with '-
                        // ' or 'A favor de'. If no charge exists yet, the piece is simply
                        // discarded.
                        if (listaCargas.LastOrDefault() != null)
                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;

                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1 && !carga.StartsWith("- "))
                    {
                        // Same merge for a first word of under three characters that contains a
                        // comma, such as 'a,'.
                        if (listaCargas.LastOrDefault() != null)
                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;

                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO"))) 
                    {
                        // Lines opening with '- FORMALIZADA', '- CONSTITUIDA' or '- VENCIMIENTO',
                        // in any case, describe the previous charge and are appended to it.
                        if (listaCargas.LastOrDefault() != null)
                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;

                        carga = string.Empty;
                    }

                    // When the previous charge ends mid-sentence with ' esta', 'sujeta a la' or
                    // 'de la siguiente manera:', the current piece is appended after a space, even
                    // if it is empty.
                    if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith(" esta"))
                    {
                        listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }

                    // Dash rules of three lengths are removed, longest first. Otherwise the
                    // 11-dash replacement would first chop the longer rules into short leftover
                    // dash runs.
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");


                    // Only non-empty pieces become charges; cleared pieces disappear here.
                    if (carga.Length > 0)
                        listaCargas.Add(carga);
                }

                return listaCargas;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// True when the block has HIPOTECA followed by a space, period, comma or line break (case
        /// ignored through ToUpper). It is also true for 'hipoteca constituída' or 'hipoteca:' in
        /// any case. A word like 'HIPOTECARIA' does not count on its own, and neither does HIPOTECA
        /// as the very last word of the block when that is its only mention.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            bool retorno = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                retorno = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                retorno = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                retorno = true;

            return retorno;
        }

        private string ObtenerTituloCarga(string pText)
        {
            string titulo = "";
            try
            {
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    int titulo_inicio = pText.IndexOf("-");
                    titulo_inicio += "-".Length;
                    int titulo_fin = pText.IndexOf(".", titulo_inicio);
                    if (titulo_fin == -1 || titulo_fin - titulo_inicio > 50)
                        titulo_fin = pText.IndexOf(",", titulo_inicio);
                    if (titulo_fin == -1 || titulo_fin - titulo_inicio > 50)
                        titulo_fin = pText.IndexOf("\n", titulo_inicio);

                    if (titulo_fin != -1)
                    {
                        titulo = pText.Substring(titulo_inicio, (titulo_fin - titulo_inicio));

                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        titulo_inicio = 0;
                        titulo_fin = pText.IndexOf(",", titulo_inicio);
                        if (titulo_fin != -1)
                            titulo = pText.Substring(titulo_inicio, (titulo_fin - titulo_inicio));
                        else
                            titulo = DatoNoHallado;
                    }
                }
                else
                {
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else
                        {
                            if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                            {
                                if (titulo == string.Empty)
                                    titulo = DefinicionTitulos[i].ToUpper();
                                else
                                {
                                    int titulo_inicio_tmp = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                    int titulo_inicio_tmp2 = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
                                    if (titulo_inicio_tmp < titulo_inicio_tmp2)
                                        titulo = DefinicionTitulos[i].ToUpper();
                                }
                            }
                        }
                    }

                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        titulo = "AFECCION";
                }

                return (titulo.TrimEnd().TrimStart());
            }
            catch (Exception)
            {
                return ("Error al obtener el Título");
            }
        }

        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string notario = "";
            try
            {
                pText = pText.Replace("\n", " ");

                if (System.Text.RegularExpressions.Regex.IsMatch(pText, "Notario( |\\/a|\\/a,|, )(\\w+(\\s*|\\-|\\.|\\. |, )){1,5}, Nº", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(pText, "Notario( |\\/a|\\/a,|, )(\\w+(\\s*|\\-|\\.|\\. |, )){1,5}, Nº", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    notario = match.Value.Replace("Notario", "").Replace(", Nº", "").Replace("Don ", "").Replace("Doña ", "");
                }
                else
                {
                    int notario_inicio, notario_fin;
                    if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        notario_inicio = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                        notario_inicio += ("Notario don ".Length);
                        notario_fin = pText.IndexOf(",", notario_inicio);
                        if (notario_fin == -1)
                            notario_fin = pText.IndexOf(".", notario_inicio);
                        if (pText.IndexOf(" de ", notario_inicio) < notario_fin)
                            notario_fin = pText.IndexOf(" de ", notario_inicio);
                        notario = pText.Substring(notario_inicio, (notario_fin - notario_inicio));
                    }
                    else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        notario_inicio = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                        notario_inicio += ("don ".Length);
                        notario_fin = pText.IndexOf(",", notario_inicio);

                        if (notario_fin == -1 || notario_fin - notario_inicio > LongitudMaximaNotario)
                            notario_fin = pText.IndexOf(".", notario_inicio);

                        if (notario_fin == -1 && pText.Length > LongitudMaximaNotario)
                            notario_fin = LongitudMaximaNotario;

                        notario = pText.Substring(notario_inicio, (notario_fin - notario_inicio));
                        if (notario.Length > LongitudMaximaNotario)
                        {
                            notario_inicio = notario.LastIndexOf(" el ");
                            notario = notario.Substring(0, (notario_inicio));
                        }

                        if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                            notario = string.Empty;
                    }
                    else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        notario_inicio = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                        notario_inicio += "doña ".Length;
                        notario_fin = pText.IndexOf(",", notario_inicio);

                        if (notario_fin == -1)
                            notario_fin = pText.IndexOf(".", notario_inicio);
                        notario = pText.Substring(notario_inicio, (notario_fin - notario_inicio));

                        if (notario.Contains(" de las"))
                            notario = notario.Replace(" de las", "");

                        if (notario_fin - notario_inicio > LongitudMaximaNotario)
                        {
                            string[] ntr = notario.Split(' ');
                            notario = string.Format("{0} {1} {2}", ntr[0], ntr[1], ntr[2]);
                        }

                    }
                    else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        notario_inicio = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                        notario_inicio += "notario de".Length;
                        notario_fin = pText.IndexOf(".", notario_inicio);
                        int notario_fin2 = pText.IndexOf(",", notario_inicio);
                        if (notario_fin2 == -1 || (notario_fin < notario_fin2 && notario_fin != -1))
                            notario = pText.Substring(notario_inicio, (notario_fin - notario_inicio)).Trim();
                        else
                        {
                            notario = pText.Substring(notario_inicio, (notario_fin2 - notario_inicio)).Trim();

                            if (notario.Length <= 20)
                            {
                                notario_fin2 = notario_fin2 + 1;
                                notario_fin = pText.IndexOf(",", notario_fin2);

                                if (notario_fin == -1)
                                    notario_fin = pText.IndexOf(".", notario_fin2);

                                notario = pText.Substring(notario_fin2, (notario_fin - notario_fin2)).Trim();
                            }
                        }

                        notario = notario.Replace("BRIVETRO", "");
                        notario = notario.Replace("BARCELONA", "");
                        notario = notario.Replace("TERRASSA", "");
                        
                        if(notario.Length > LongitudMaximaNotario)
                        {
                            if (notario.IndexOf("y") != -1)
                                notario = notario.Substring(0, notario.IndexOf("y"));
                        }
                    }
                    else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        notario_inicio = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                        notario_inicio += "notario ".Length;
                        int fin_comma = pText.IndexOf(",", notario_inicio);
                        int fin_punto = pText.IndexOf(".", notario_inicio);

                        if (fin_comma != -1 && fin_comma < fin_punto)
                            notario = pText.Substring(notario_inicio, (fin_comma - notario_inicio));
                        else
                            notario = pText.Substring(notario_inicio, (fin_punto - notario_inicio));
                    }
                    else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        notario_inicio = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                        notario_inicio += "notario,".Length;
                        string dummy = pText.Substring((notario_inicio)).Trim();
                        string[] dummy2 = dummy.Split(' ');
                        notario = string.Format("{0} {1} {2}", dummy2[0], dummy2[1], dummy2[2]);
                    }
                    else
                    {
                        string[] separador = { " , " };
                        List<string> listaNotarios = pNotarioTitularidad.Split(separador, StringSplitOptions.RemoveEmptyEntries).ToList();
                        foreach (string dummyNotario in listaNotarios)
                        {
                            if (pText.Replace("\n", " ").IndexOf(dummyNotario) != -1)
                                notario = dummyNotario;
                        }
                    }
                }

                if (notario.Contains("el día"))
                    notario = notario.Substring(0, notario.IndexOf("el día"));

                return (notario.TrimEnd().TrimStart());
            }
            catch (Exception)
            {
                return ("Error al obtener el Notario");
            }
        }

        private string ObtenerCapitalCarga(string pText)
        {
            string capital = "";
            try
            {
                int cap_inicio, cap_fin;
                if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    cap_inicio = pText.IndexOf("cantidad de");
                    cap_fin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);

                    if (cap_inicio == -1 || cap_inicio > cap_fin)
                    {
                        cap_inicio = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (cap_inicio == -1 || cap_inicio > cap_fin)
                        {
                            pText = pText.Replace("responder\nde", "responder de"); //Arreglar la posición de Responder y del Principal cuando hay un \n en medio

                            cap_inicio = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);

                            if (cap_inicio == -1) // Anterior
                            {
                                if (pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    cap_inicio = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase) + "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += "reclamación de".Length;

                                    if (cap_inicio != -1 && pText.IndexOf("un total de", cap_inicio) != -1)
                                        cap_inicio = pText.IndexOf("un total de", cap_inicio) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += "en garantía de".Length;

                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > cap_inicio)
                                        cap_inicio = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    cap_inicio = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    cap_inicio += "importe global de".Length;
                                    if (pText.IndexOf("esta finca ", cap_inicio, cap_fin - cap_inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        cap_inicio = pText.IndexOf("esta finca ", cap_inicio, cap_fin - cap_inicio, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                cap_inicio = cap_inicio + "responder de".Length;
                        }
                        else
                            cap_inicio = cap_inicio + "quantitat de".Length;

                        if (cap_inicio != -1)
                            capital = pText.Substring(cap_inicio, (cap_fin - cap_inicio)).Trim();
                    }
                    else if (cap_inicio != -1 && cap_inicio < cap_fin)
                    {
                        cap_inicio = cap_inicio + "cantidad de".Length;
                        capital = pText.Substring(cap_inicio, (cap_fin - cap_inicio));
                    }
                }
                else if (pText.IndexOf("un principal de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    cap_inicio = pText.IndexOf("un principal de", StringComparison.CurrentCultureIgnoreCase);
                    cap_inicio += "un principal de".Length;

                    cap_fin = 0;
                    if (pText.IndexOf("euros", cap_inicio) != -1)
                    {
                        cap_fin = pText.IndexOf("euros", cap_inicio);
                        cap_fin += "euros".Length;
                    }
                    else if (pText.IndexOf(",", cap_inicio) != -1)
                        cap_fin = pText.IndexOf(",", cap_inicio);

                    capital = pText.Substring(cap_inicio, (cap_fin - cap_inicio));
                }

                if (capital.Length > LongitudMaximaImporte)
                {
                    string[] dummy = capital.Split(' ');

                    string result = string.Empty;
                    for (int i = dummy.Length - 1; i >= 0; i--)
                    {
                        if (dummy[i] == dummy[i].ToUpper())
                            result = string.Format("{0} {1}", dummy[i], result);
                        else
                            break;
                    }

                    capital = result.Trim();
                }

                return capital.Replace("\n", " ");
            }
            catch (Exception)
            {
                return ("Error al obtener el Capital");
            }
        }

        private string ObtenerCostasCarga(string pText)
        {
            string intereses = "";
            try
            {
                string textcomp = pText.Replace("\n", " ");
                int inicio, fin;

                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1)
                {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: "); //Arreglar bug cuando hay un \n en el medio de lo que buscamos
                    inicio = pText.IndexOf("Costas / Gastos: ");
                    inicio += "Costas / Gastos: ".Length;

                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && inicio == pText.IndexOf("Prestac. Accesorias:"))
                        inicio = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;

                    fin = pText.IndexOf("\n", inicio);

                    intereses = pText.Substring(inicio, (fin - inicio));
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1)
                {
                    inicio = pText.IndexOf("Intereses y Costas:");
                    inicio += "Intereses y Costas:".Length;
                    fin = pText.IndexOf("\n", inicio);
                    intereses = pText.Substring(inicio, (fin - inicio)).Trim();
                }
                else if (textcomp.IndexOf("costas y gastos: ") != -1)
                {
                    inicio = textcomp.IndexOf("costas y gastos: ");
                    inicio += "costas y gastos: ".Length;
                    fin = textcomp.ToUpper().IndexOf("EUROS", inicio);
                    if (fin != -1)
                        fin += "EUROS".Length;
                    else
                    {
                        fin = textcomp.ToUpper().IndexOf("PESETAS", inicio);
                        fin += "PESETAS".Length;
                    }

                    intereses = textcomp.Substring(inicio, (fin - inicio));
                }
                else if (textcomp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fin = textcomp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (textcomp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        fin = textcomp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    inicio = textcomp.Substring(0, fin).LastIndexOf("intereses de demora");

                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "intereses de demora".Length;
                        intereses = textcomp.Substring(inicio, (fin - inicio));

                        if (intereses.Contains("la cantidad de"))
                            intereses = intereses.Substring(intereses.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (intereses.Contains("y de"))
                            intereses = intereses.Substring(intereses.IndexOf("y de") + "y de".Length);
                        else if (intereses.Contains("y,"))
                            intereses = intereses.Substring(intereses.IndexOf("y,") + "y,".Length).Trim();
                        else if (intereses.Contains("que ascienden a"))
                        {
                            intereses = intereses.Substring(intereses.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();

                            if (intereses.IndexOf(",") != -1)
                                intereses = intereses.Substring(intereses.IndexOf(",") + 1);
                        }

                        intereses = intereses.Replace(",", "").Trim();
                        intereses = intereses.Replace(" por ciento", "%");
                        if (intereses.StartsWith("y"))
                            intereses = intereses.Substring(1);
                    }
                    else if (textcomp.IndexOf("intereses ordinarios") != -1)
                    {
                        inicio = textcomp.IndexOf("intereses ordinarios");
                        inicio = "intereses ordinarios".Length + inicio;

                        if (textcomp.IndexOf(";", inicio) != -1 && (textcomp.IndexOf(";", inicio) + 1) < fin)
                            inicio = textcomp.IndexOf(";", inicio) + 1;

                        intereses = textcomp.Substring(inicio, (fin - inicio));
                    }
                    else
                    {
                        if ((textcomp.Substring(0, fin).LastIndexOf(", y") != -1))
                        {
                            inicio = textcomp.Substring(0, fin).LastIndexOf(", y");
                            inicio += ", y".Length;
                        }
                        else if ((textcomp.Substring(0, fin).LastIndexOf("la cantidad de") != -1))
                        {
                            inicio = textcomp.Substring(0, fin).LastIndexOf("la cantidad de");
                            inicio += "la cantidad de".Length;
                        }
                        else if ((textcomp.Substring(0, fin).LastIndexOf("anual ") != -1) && textcomp.Substring(0, fin).LastIndexOf(";") > textcomp.Substring(0, fin).LastIndexOf("anual "))
                        {
                            inicio = textcomp.Substring(0, fin).LastIndexOf(";");
                            inicio += ";".Length;
                        }
                        else if ((textcomp.Substring(0, fin).LastIndexOf("anual ") != -1))
                        {
                            inicio = textcomp.Substring(0, fin).LastIndexOf("anual ");
                            inicio += "anual ".Length;
                        }
                        else if ((textcomp.Substring(0, fin).LastIndexOf(" y de ") != -1))
                        {
                            inicio = textcomp.Substring(0, fin).LastIndexOf(" y de ");
                            inicio += " y de ".Length;
                        }
                        else if ((textcomp.Substring(0, fin).LastIndexOf(" y ") != -1))
                        {
                            inicio = textcomp.Substring(0, fin).LastIndexOf(" y ");
                            inicio += " y ".Length;
                        }
                        else if ((textcomp.Substring(0, fin).LastIndexOf("; ") != -1))
                        {
                            inicio = textcomp.Substring(0, fin).LastIndexOf("; ");
                            inicio += "; ".Length;
                        }

                        intereses = textcomp.Substring(inicio, (fin - inicio)).Trim();
                        if (intereses.EndsWith(","))
                            intereses = intereses.Remove(intereses.LastIndexOf(","));
                        if (intereses.IndexOf(" que") != -1)
                            intereses = intereses.Remove(intereses.LastIndexOf(" que"));
                    }
                }
                else if (textcomp.IndexOf("para costas") != -1)
                {
                    fin = textcomp.IndexOf("para costas");

                    inicio = textcomp.Substring(0, fin).LastIndexOf("intereses de demora");
                    if (inicio == -1) {
                        inicio = textcomp.Substring(0, fin).LastIndexOf("de ");
                        if (inicio != -1 && inicio < fin)
                            inicio += "de ".Length;
                    }
                    else
                    {
                        inicio += "intereses de demora".Length;

                        if (inicio < textcomp.IndexOf("la cantidad de", inicio))
                        {
                            inicio = textcomp.IndexOf("la cantidad de", inicio);
                            inicio += "la cantidad de".Length;
                        }
                        else if (inicio < textcomp.IndexOf("y de", inicio))
                        {
                            inicio = textcomp.IndexOf("y de", inicio);
                            inicio += "y de".Length;
                        }
                    }

                    if (inicio < fin)
                    {
                        intereses = textcomp.Substring(inicio, (fin - inicio)).Replace(",", "").Trim();
                        if (intereses.StartsWith("y"))
                            intereses = intereses.Substring(1);
                    }
                }
                else if (textcomp.IndexOf("de costas y gastos") != -1)
                {
                    fin = textcomp.IndexOf("de costas y gastos");
                    inicio = textcomp.Substring(0, fin).LastIndexOf("de ");
                    if (inicio != -1 && inicio < fin)
                    {
                        inicio += "de ".Length;

                        if (textcomp.IndexOf(";", inicio, fin - inicio) != -1)
                            inicio = textcomp.IndexOf(";", inicio, fin - inicio) + 1;

                        intereses = textcomp.Substring(inicio, (fin - inicio));

                        if (intereses.Contains("EUROS"))
                            intereses = intereses.Substring(0, intereses.IndexOf("EUROS") + "EUROS".Length);
                    }
                }

                return intereses.Trim();
            }
            catch (Exception)
            {
                return ("Error al obtener las Costas");
            }
        }

        private string ObtenerBancoCarga(string pText)
        {
            string banco = "";
            try
            {
                pText = pText.Replace("\n", " ");
                int banco_inicio, banco_fin;
                // Banks and savings banks are found by keyword, in the order BANCO, GARRILIX, CAJA,
                // BANCA. The name runs up to the next comma.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    banco_inicio = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (banco_inicio == -1)
                        banco_inicio = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (banco_inicio == -1)
                        banco_inicio = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    if (banco_inicio == -1)
                        banco_inicio = pText.IndexOf("BANCA", StringComparison.CurrentCultureIgnoreCase);

                    banco_fin = pText.IndexOf(",", banco_inicio);
                    banco = pText.Substring(banco_inicio, (banco_fin - banco_inicio));
                    if (banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        banco_fin = pText.IndexOf("\n", banco_inicio);
                        if (banco_fin != -1)
                            banco = pText.Substring(banco_inicio, (banco_fin - banco_inicio));
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            banco = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    banco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    banco_inicio = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    banco_fin = pText.IndexOf(",", banco_inicio);
                    banco = pText.Substring(banco_inicio, (banco_fin - banco_inicio));
                }
                else if (pText.Contains("CAMP GUIPUZKOA"))
                    banco = "CAMP GUIPUZKOA Y SAN SEBASTIAN";
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    banco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA"))
                {
                    banco_inicio = pText.IndexOf("AGENCIA");
                    banco_fin = pText.IndexOf(",", banco_inicio);
                    banco = pText.Substring(banco_inicio, (banco_fin - banco_inicio));
                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    banco_inicio = pText.IndexOf("a favor de la entidad");
                    banco_inicio += "a favor de la entidad".Length;
                    banco_fin = pText.IndexOf(",", banco_inicio);
                    banco = pText.Substring(banco_inicio, (banco_fin - banco_inicio));
                }
                else if (pText.IndexOf("BANK") != -1)
                {
                    banco_fin = pText.IndexOf("BANK", StringComparison.CurrentCultureIgnoreCase);
                    banco_fin += "BANK".Length;

                    banco_inicio = pText.IndexOf("a favor de ", StringComparison.CurrentCultureIgnoreCase);
                    if (banco_inicio != -1)
                        banco_inicio += ("a favor de ").Length;

                    banco = pText.Substring(banco_inicio, (banco_fin - banco_inicio));
                }

                string[] dummy = banco.Split(' ');
                if (dummy.Length > 6)
                {
                    banco = string.Empty;
                    for (int i = 0; i < dummy.Length; i++)
                    {
                        if (dummy[i] == dummy[i].ToUpper())
                            banco = banco + " " + dummy[i];
                        else
                            break;
                    }
                }

                banco = banco.Replace("\n", " ");

                if (banco.EndsWith(";"))
                    banco = banco.Remove(banco.LastIndexOf(";"));

                return banco.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return ("Error al obtener la Entidad");
            }
        }

        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string fecha = "";
            try
            {
                int fecha_inicio = pText.LastIndexOf("escritura");
                if(fecha_inicio == pText.LastIndexOf("escritura hasta"))
                    fecha_inicio = pText.IndexOf("escritura");

                if (fecha_inicio == -1 && pText.IndexOf("escriptura") != -1)
                    fecha_inicio = pText.IndexOf("escriptura");
                else if (fecha_inicio == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    fecha_inicio = pText.IndexOf("- FORMALIZADA");
                else if (fecha_inicio == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    fecha_inicio = pText.IndexOf("-FORMALIZADA");

                if (fecha_inicio != -1)
                {
                    bool dia = true;

                    int aux = -1;
                    if (pText.IndexOf("día", fecha_inicio) != -1)
                        aux = pText.IndexOf("día", fecha_inicio);
                    else if (pText.IndexOf("dia", fecha_inicio) != -1)
                        aux = pText.IndexOf("dia", fecha_inicio);

                    if (aux == -1 || aux - fecha_inicio > 100)
                        dia = false;
                    else
                        fecha_inicio = aux;

                    if (dia)
                    {
                        fecha_inicio += "día ".Length;
                        int fecha_fin = pText.IndexOf(".", fecha_inicio);
                        string dummyText = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));

                        if (dummyText.LastIndexOf(" ") != -1 && dummyText.Substring(dummyText.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fecha_fin + 1))
                                fecha_fin = pText.IndexOf(".", fecha_fin + 1);
                        }
                        
                        //Cuando la coma esta mas alante del punto, utilizar la coma como referencia de final de fecha.
                        if (fecha_fin == -1 || (fecha_fin > pText.IndexOf(",", fecha_inicio) && pText.IndexOf(",", fecha_inicio) != -1))
                            fecha_fin = pText.IndexOf(",", fecha_inicio);
                        else if (fecha_fin == -1 || (fecha_fin > pText.IndexOf(" que", fecha_inicio) && pText.IndexOf(" que", fecha_inicio) != -1))
                            fecha_fin = pText.IndexOf(" que", fecha_inicio);

                        if (fecha_fin != -1 && pText.IndexOf(" ante", fecha_inicio) != -1 && pText.IndexOf(" ante", fecha_inicio) < fecha_fin)
                            fecha_fin = pText.IndexOf(" ante", fecha_inicio);

                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1)
                    {
                        fecha_inicio = pText.IndexOf("- FORMALIZADA");

                        if(pText.IndexOf(" resulta del indicado asiento y fecha.", fecha_inicio) != -1)
                        {
                            if(pText.IndexOf("Con Fecha ") != -1)
                            {
                                fecha_inicio = pText.IndexOf("Con Fecha ");
                                fecha_inicio += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", fecha_inicio) != -1)
                        {
                            fecha_inicio = pText.IndexOf("de fecha ", fecha_inicio);
                            fecha_inicio += ("de fecha ").Length;
                        }
                        else if (pText.IndexOf("con la fecha ", fecha_inicio) != -1)
                        {
                            fecha_inicio = pText.IndexOf("con la fecha ", fecha_inicio);
                            fecha_inicio += ("con la fecha ").Length;
                        }

                        int fecha_fin = pText.IndexOf(".", fecha_inicio);
                        //Mejora para cuando hay """"."""" en la fecha
                        if (fecha_fin > pText.IndexOf(",", fecha_inicio))
                            fecha_fin = pText.IndexOf(",", fecha_inicio);

                        string dummyText = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                        if (dummyText.LastIndexOf(" ") != -1 && dummyText.Substring(dummyText.LastIndexOf(" ")).Trim().Length < 2)
                        {
                            if (!(pText.Length < fecha_fin + 1))
                                fecha_fin = pText.IndexOf(".", fecha_fin + 1);
                        }

                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Trim();

                        if (!Regex.IsMatch(fecha, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !Regex.IsMatch(fecha, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(fecha, @"[0-9]+/[0-9]+/[\d]"))
                            fecha = DatoNoHallado;
                        if (fecha.IndexOf("de ") != -1 && fecha.IndexOf("de ") < 2)
                            fecha = fecha.Substring(2);
                        if (fecha.IndexOf("- CONSTITUIDA") != -1)
                            fecha = fecha.Substring(0, fecha.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1)
                    {
                        fecha_inicio = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        fecha_inicio += "el día".Length;
                        int fecha_fin = pText.IndexOf("\n", fecha_inicio);
                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        fecha_inicio = pText.IndexOf("escritura autorizada el");
                        fecha_inicio += "escritura autorizada el".Length;
                        int fecha_fin = pText.IndexOf(",", fecha_inicio);

                        if (fecha_fin - fecha_inicio > 100)
                            fecha_fin = -1;

                        if (fecha_fin == -1)
                            fecha_fin = pText.IndexOf("por el notario", fecha_inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fecha_fin == -1)
                            fecha_fin = pText.IndexOf("por la notaria", fecha_inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fecha_fin == -1)
                            fecha_fin = pText.IndexOf(".", fecha_inicio);

                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1)
                    {
                        fecha_inicio = pText.IndexOf("escritura autorizada por");

                        if (pText.IndexOf("fecha", fecha_inicio) != -1 && pText.IndexOf("fecha", fecha_inicio) - fecha_inicio < 100)
                        {
                            fecha_inicio = pText.IndexOf("fecha", fecha_inicio);

                            if (fecha_inicio != -1)
                            {
                                fecha_inicio += ("fecha").Length;

                                int fecha_fin = pText.IndexOf("que ha motivado", fecha_inicio);
                                if (fecha_fin != -1)
                                    fecha = pText.Substring(fecha_inicio, fecha_fin - fecha_inicio).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", fecha_inicio) != -1)
                                {
                                    if (pText.IndexOf("ante el Notario", fecha_inicio) != -1 && pText.IndexOf("ante el Notario", fecha_inicio) < pText.IndexOf(".", fecha_inicio))
                                    {
                                        fecha_fin = pText.IndexOf("ante el Notario", fecha_inicio);
                                        fecha = pText.Substring(fecha_inicio, fecha_fin - fecha_inicio).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", fecha_inicio) != -1 && pText.IndexOf(",", fecha_inicio) < pText.IndexOf(".", fecha_inicio))
                                    {
                                        fecha_fin = pText.IndexOf(",", fecha_inicio);
                                        fecha = pText.Substring(fecha_inicio, fecha_fin - fecha_inicio).Replace("\n", " ").Trim();
                                    }
                                    else
                                        fecha_fin = pText.IndexOf(".", fecha_inicio);

                                    fecha = pText.Substring(fecha_inicio, fecha_fin - fecha_inicio).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", fecha_inicio) != -1 && pText.IndexOf(", el", fecha_inicio) - fecha_inicio < 100)
                        {
                            fecha_inicio = pText.IndexOf(", el", fecha_inicio);
                            fecha_inicio += ", el".Length;
                            int fecha_fin = pText.IndexOf(",", fecha_inicio);
                            fecha = pText.Substring(fecha_inicio, fecha_fin - fecha_inicio).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        fecha_inicio = pText.IndexOf("escritura otorgada el");

                        if (fecha_inicio == -1)
                            fecha_inicio = pText.IndexOf("escritura otorgada en");

                        fecha_inicio += "escritura otorgada el".Length;

                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", fecha_inicio) != -1 && pText.IndexOf("el", fecha_inicio) > fecha_inicio && pText.IndexOf("el", fecha_inicio) < pText.IndexOf(", ante", fecha_inicio))
                                fecha_inicio = pText.IndexOf("el", fecha_inicio) + "el".Length;
                        }

                        int fecha_fin = pText.IndexOf(",", fecha_inicio);
                        if (fecha_fin == -1)
                            fecha_fin = pText.IndexOf("por el notario", fecha_inicio, StringComparison.CurrentCultureIgnoreCase);
                        if (fecha_fin == -1)
                            fecha_fin = pText.IndexOf(".", fecha_inicio);

                        if (fecha_fin == -1 || pText.IndexOf("de fecha ", fecha_inicio) != -1 && fecha_fin < pText.IndexOf("de fecha ", fecha_inicio))
                        {
                            fecha_inicio = pText.IndexOf("de fecha ", fecha_inicio) + "de fecha ".Length;
                            fecha_fin = pText.IndexOf(",", fecha_inicio);
                        }

                        if (fecha_fin == -1 || pText.IndexOf("ante ", fecha_inicio, fecha_fin - fecha_inicio) != -1 && fecha_fin > pText.IndexOf("ante ", fecha_inicio, fecha_fin - fecha_inicio))
                            fecha_fin = pText.IndexOf("ante ", fecha_inicio, fecha_fin - fecha_inicio);

                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                        fecha = fecha.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1)
                    {
                        fecha_inicio = pText.IndexOf(" escritura de");
                        fecha_inicio += " escritura de".Length;
                        int fecha_fin = pText.IndexOf(",", fecha_inicio);
                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                    }
                    else if (pText.IndexOf(" en escritura") != -1)
                    {
                        fecha_inicio = pText.IndexOf(" en escritura");
                        fecha_inicio += " en escritura".Length;

                        if (pText.IndexOf(" de fecha", fecha_inicio) != -1)
                            fecha_inicio = pText.IndexOf(" de fecha", fecha_inicio) + " de fecha".Length;

                        int fecha_fin = pText.IndexOf(",", fecha_inicio);
                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                    }
                    else if (pText.IndexOf("el ", fecha_inicio) != -1)
                    {
                        fecha_inicio = pText.IndexOf("el ", fecha_inicio);
                        fecha_inicio += "el ".Length;
                        int fecha_fin = pText.IndexOf(",", fecha_inicio);
                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Trim();
                    }
                    else if (pText.IndexOf("fecha", fecha_inicio) != -1)
                    {
                        fecha_inicio = pText.IndexOf("fecha", fecha_inicio);
                        fecha_inicio += "fecha".Length;
                        int fecha_fin = pText.IndexOf(",", fecha_inicio);
                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1)
                    {
                        fecha_inicio = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        var fecha_fin = pText.IndexOf("\n", fecha_inicio);
                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                        if (fecha.EndsWith("."))
                            fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                        fecha = fecha.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1)
                    {
                        fecha_inicio = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        var fecha_fin = pText.IndexOf("Participación:", fecha_inicio);
                        fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                    }
                }
                else if (Regex.IsMatch(pText, @"EL(\n| )\d+/\d+/\d+,(\n| )PROTOCOLO", RegexOptions.IgnoreCase))
                {
                    Match match = Regex.Match(pText, @"EL(\n| )\d+/\d+/\d+,(\n| )PROTOCOLO", RegexOptions.IgnoreCase);
                    fecha = match.Value.Replace("EL", "").Replace(", PROTOCOLO", "").Replace("el", "").Replace(", protocolo", "").Replace("\n", "");
                }

                if (fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                return (fecha.Replace("\n", " ").Trim());
            }
            catch (Exception)
            {
                return ("Error al obtener la Fecha de Escritura");
            }
        }

        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string fecha = "";
            try
            {
                if (Regex.IsMatch(pText, @"INSCRIPCIÓN \dª EN FECHA \d+/\d+/\d+", RegexOptions.IgnoreCase))
                {
                    Match match = Regex.Match(pText, @"INSCRIPCIÓN \dª EN FECHA \d+/\d+/\d+", RegexOptions.IgnoreCase);
                    fecha = match.Value.Substring(match.Value.IndexOf("en fecha ", StringComparison.CurrentCultureIgnoreCase)+ "en fecha ".Length);
                }
                else
                {
                    int fecha_inicio = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                    if (fecha_inicio == -1)
                        fecha_inicio = pText.IndexOf("inscripció"); //Recogemos los formatos catalanes
                    if (fecha_inicio != -1)
                    {
                        if (pText.IndexOf("fecha", fecha_inicio) != -1)
                        {
                            fecha_inicio = pText.IndexOf("fecha", fecha_inicio);
                            fecha_inicio += "fecha ".Length;
                            int fecha_fin = pText.IndexOf(".", fecha_inicio);

                            //Mejora para cuando hay """"."""" en la fecha
                            if (fecha_fin == -1 || fecha_fin > pText.IndexOf(",", fecha_inicio) && pText.IndexOf(",", fecha_inicio) != -1)
                                fecha_fin = pText.IndexOf(",", fecha_inicio);

                            if (fecha_fin != -1)
                            {
                                string dummyText = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                                dummyText = dummyText.Replace("\n", " ");

                                //Compribar que la ultima parte de la fecha no tiene solo un dato
                                //Cogeriamos lo primero 28/09/2016  de 23/10/2017
                                if (dummyText.LastIndexOf(" ") != -1 && dummyText.Substring(dummyText.LastIndexOf(" ")).Trim().Length < 2)
                                {
                                    if (!(pText.Length < fecha_fin + 1))
                                    {
                                        if (pText.IndexOf("\n", fecha_fin) != -1)
                                            fecha_fin = pText.IndexOf("\n", fecha_fin);
                                        else if (pText.IndexOf(" Folio", fecha_fin) != -1)
                                            fecha_fin = pText.IndexOf(" Folio", fecha_fin);
                                        else
                                            fecha_fin = -1;
                                    }
                                    
                                    //Cuando la coma esta mas alante del punto, utilizar la coma como referencia de final de fecha/inscripción.
                                    if (fecha_fin > pText.IndexOf(",", fecha_inicio) && pText.IndexOf(",", fecha_inicio) != -1)
                                        fecha_fin = pText.IndexOf(",", fecha_inicio);
                                }
                            }

                            if (fecha_fin == -1)
                                fecha = pText.Substring(fecha_inicio);
                            else
                                fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));

                            if(fecha.IndexOf("al folio") != -1)
                                fecha = fecha.Substring(0, fecha.IndexOf("al folio"));
                            fecha = fecha.Replace(".", "");
                        }
                        else if (pText.IndexOf("data", fecha_inicio) != -1) //Recogemos el formato catalan
                        {
                            fecha_inicio = pText.IndexOf("data", fecha_inicio);
                            fecha_inicio += "data ".Length;
                            int fecha_fin = pText.IndexOf(".", fecha_inicio);

                            //Mejora para cuando hay """"."""" en la fecha
                            if (fecha_fin == -1 || fecha_fin > pText.IndexOf(",", fecha_inicio) && pText.IndexOf(",", fecha_inicio) != -1)
                                fecha_fin = pText.IndexOf(",", fecha_inicio);
                            if (fecha_fin == -1)
                                fecha_fin = pText.IndexOf("\n", fecha_inicio);

                            if (fecha_fin == -1)
                                fecha = pText.Substring(fecha_inicio);
                            else
                                fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                        }
                        else if (pText.IndexOf("de fecha ", 0, fecha_inicio) != -1)
                        {
                            fecha_inicio = pText.IndexOf("de fecha ", 0, fecha_inicio);
                            fecha_inicio += "de fecha ".Length;
                            int fecha_fin = pText.IndexOf(",", fecha_inicio);

                            if (pText.IndexOf("motivada por", fecha_inicio) != -1 && pText.IndexOf("motivada por", fecha_inicio) < fecha_fin)
                                fecha_fin = pText.IndexOf("motivada por", fecha_inicio);

                            if (fecha_fin == -1 && pText.IndexOf(".", fecha_inicio) != -1)
                                fecha_fin = pText.IndexOf(".", fecha_inicio);

                            fecha = arreglarFecha(pText, fecha_inicio, fecha_fin).Trim();
                        }
                        else if (pText.IndexOf("día", fecha_inicio, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", fecha_inicio) == -1 || (pText.IndexOf("día de hoy", fecha_inicio) != pText.IndexOf("día", fecha_inicio, StringComparison.CurrentCultureIgnoreCase))))
                        {
                            fecha_inicio = pText.IndexOf("día", fecha_inicio);
                            fecha_inicio += ("dia ").Length;
                            int fecha_fin = pText.IndexOf(".", fecha_inicio);

                            //Mejora para cuando hay """"."""" en la fecha
                            if (fecha_fin == -1 || fecha_fin > pText.IndexOf(",", fecha_inicio) && pText.IndexOf(",", fecha_inicio) != -1)
                                fecha_fin = pText.IndexOf(",", fecha_inicio);
                            if (fecha_fin == -1)
                                fecha_fin = pText.IndexOf("\n", fecha_inicio);

                            if (fecha_fin == -1)
                                fecha = pText.Substring(fecha_inicio);
                            else
                                fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                        }
                        else if (pText.IndexOf("practicada el ", fecha_inicio) != -1)
                        {
                            fecha_inicio = pText.IndexOf("practicada el ", fecha_inicio);
                            fecha_inicio += "practicada el ".Length;
                            int fecha_fin = pText.IndexOf(",", fecha_inicio);
                            if (fecha_fin == -1 && pText.IndexOf(" en", fecha_inicio) != -1)
                                fecha_fin = pText.IndexOf(" en", fecha_inicio);

                            fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                        }
                        else if (pText.IndexOf("suscrita en ") != -1)
                        {
                            pText = pText.Replace("\n", " ");
                            fecha_inicio = pText.IndexOf("suscrita en ");
                            fecha_inicio += "suscrita en ".Length;

                            if (pText.IndexOf(" el ", fecha_inicio) != -1)
                                fecha_inicio = pText.IndexOf(" el ", fecha_inicio) + " el ".Length;

                            int fecha_fin = pText.IndexOf(".", fecha_inicio);
                            fecha = arreglarFecha(pText, fecha_inicio, fecha_fin);
                        }
                        else
                        {
                            if (pText.LastIndexOf("fecha") != -1)
                            {
                                int fecha_inicio_tmp = pText.LastIndexOf("fecha");

                                if (fecha_inicio_tmp < fecha_inicio)
                                {
                                    fecha_inicio_tmp += ("fecha").Length;
                                    int fecha_fin_tmp = pText.IndexOf(",", fecha_inicio_tmp);
                                    if (fecha_fin_tmp == -1)
                                        fecha_fin_tmp = pText.IndexOf(".", fecha_inicio_tmp);

                                    string dummyFecha = pText.Substring(fecha_inicio_tmp, (fecha_fin_tmp - fecha_inicio_tmp));
                                    if (dummyFecha.Substring(dummyFecha.LastIndexOf(" ")).Trim().Length < 2)
                                    {
                                        //Hay casos donde la fecha esta en la siguiente linea
                                        if (!(pText.Length < fecha_fin_tmp + 1))
                                            fecha_fin_tmp = pText.IndexOf("\n", fecha_fin_tmp);
                                    }

                                    fecha = pText.Substring(fecha_inicio_tmp, (fecha_fin_tmp - fecha_inicio_tmp));
                                    if (fecha.EndsWith("."))
                                        fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                                }
                            }
                        }
                    }
                }

                fecha = fecha.Replace(".", "");
                fecha = fecha.Replace("\n", " ");

                return (fecha);
            }
            catch (Exception)
            {
                return ("Error al obtener la Fecha de Inscripción");
            }
        }

        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string fecha = "";
            try
            {
                string textcomp = pText.Trim().Replace("\n", " ");
                int fecha_inicio, fecha_fin;

                if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fecha_inicio = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    fecha_inicio += "vencimiento final el día".Length;
                    fecha_fin = pText.IndexOf(".", fecha_inicio);
                    fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Trim();
                }
                else if (textcomp.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fecha_inicio = textcomp.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    fecha_inicio += "fecha de vencimiento del".Length;

                    fecha_fin = textcomp.IndexOf(",", fecha_inicio);

                    if (fecha_fin == -1 || (textcomp.IndexOf(".", fecha_inicio) != -1 && textcomp.IndexOf(".", fecha_inicio) < fecha_fin))
                    {
                        fecha_fin = textcomp.IndexOf(".", fecha_inicio);

                        //Mejora para cuando la fecha esta mal formateada
                        //Cogeriamos lo primero 28/09/2016  de 23/10/2017
                        if (fecha_fin != -1)
                        {
                            string dummyText = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                            if (dummyText.LastIndexOf(" ") != -1 && dummyText.Substring(dummyText.LastIndexOf(" ")).Trim().Length < 2)
                            {
                                if (!(textcomp.Length < fecha_fin + 1))
                                    fecha_fin = pText.IndexOf(".", fecha_fin + 1);
                            }
                        }
                    }

                    fecha = textcomp.Substring(fecha_inicio, (fecha_fin - fecha_inicio)).Trim();
                    if (fecha.IndexOf("QUE ") != -1)
                        fecha = fecha.Substring(0, fecha.IndexOf("QUE "));
                    fecha = fecha.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fecha_inicio = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    fecha_inicio += "vencimiento el".Length;
                    fecha_fin = pText.IndexOf(".", fecha_inicio);
                    fecha = arreglarFecha(pText, fecha_inicio, fecha_fin).Trim();
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    fecha_inicio = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int fecha_inicio_dia = pText.IndexOf("día", fecha_inicio);
                    int fecha_fin_1 = pText.IndexOf(",", fecha_inicio);
                    int fecha_fin_2 = pText.IndexOf(".", fecha_inicio);

                    if (fecha_inicio_dia != -1 && fecha_inicio_dia - fecha_inicio < 100)
                    {
                        fecha_inicio = fecha_inicio_dia + "día".Length;
                        if (fecha_fin_1 != -1 && fecha_fin_1 < fecha_fin_2)
                            fecha = pText.Substring(fecha_inicio, (fecha_fin_1 - fecha_inicio)).Trim();
                        else if (fecha_fin_2 != -1)
                            fecha = pText.Substring(fecha_inicio, (fecha_fin_2 - fecha_inicio)).Trim();
                    }
                    else
                    {
                        if (pText.IndexOf("el ", fecha_inicio, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            fecha_inicio = pText.IndexOf("el ", fecha_inicio, StringComparison.CurrentCultureIgnoreCase);
                            fecha_inicio += ("el ").Length;
                            fecha_fin = pText.IndexOf(",", fecha_inicio);
                            if (fecha_fin != -1)
                                fecha = pText.Substring(fecha_inicio, (fecha_fin - fecha_inicio));
                        }
                    }
                }

                if (fecha == "vencimiento alnevexdo" || fecha == "vencimiento del préstamo")
                    fecha = string.Empty;

                if (fecha.Contains("MENSUALES"))
                    fecha = string.Empty;

                return (fecha.Replace("\n", " "));
            }
            catch (Exception)
            {
                return ("Error al obtener la Fecha de Vencimiento");
            }
        }

        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string dummy = "";

                if (Regex.IsMatch(pText, @"inscripción \d+", RegexOptions.IgnoreCase))
                {
                    Match matchInscripcion3 = Regex.Match(pText, @"inscripción \d+", RegexOptions.IgnoreCase);
                    dummy = matchInscripcion3.Value.ToUpper().Replace("INSCRIPCIÓN", "");
                }
                else if (Regex.IsMatch(pText, @"inscripción/anotación \d+", RegexOptions.IgnoreCase))
                {
                    Match matchInscripcion3 = Regex.Match(pText, @"inscripción/anotación \d+", RegexOptions.IgnoreCase);
                    dummy = matchInscripcion3.Value.ToUpper().Replace("INSCRIPCIÓN/ANOTACIÓN", "");
                }

                return dummy;
            }
            catch (Exception)
            {
                return ("Error al obtener el número de inscripción");
            }
        }

        #region Auxiliares

        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                string fecha = pText.Substring(p1, p2 - p1);
                fecha = fecha.Replace("\n", " ");

                int lastYear = -1;

                //Si la fecha termina por el año entonces controlar para que no trunquen la fecha
                if (Int32.TryParse(fecha.Split(' ').Last(), out lastYear))
                {
                    if (fecha.LastIndexOf(" ") != -1 && fecha.Substring(fecha.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        if (!(pText.Length < p2 + 1))
                            p2 = pText.IndexOf(".", p2 + 1);

                        fecha = pText.Substring(p1, p2 - p1).Trim();
                    }
                }

                return fecha;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region Asientos Pendietes

        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string retorno = "";
            try
            {
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    retorno = "NO hay documentos pendientes de despacho.";
                }
                else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                {
                    int titu_inicio = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                    titu_inicio += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;

                    Match match = Regex.Match(pText, "(_){1,45} CARGAS (_){1,45}");
                    if (match.Value.Length > 0)
                    {
                        int titu_fin = match.Index;
                        retorno = pText.Substring(titu_inicio, (titu_fin - titu_inicio));
                        retorno = retorno.Replace("\n", "");
                    }
                }

                if (retorno.Length == 0)
                    retorno = DatoNoHallado;

                return retorno.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

        #endregion
    }
}
