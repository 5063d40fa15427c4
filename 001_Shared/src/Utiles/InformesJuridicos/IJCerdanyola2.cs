/*
 * Turns the plain text of a land-registry note into structured fields on the NotaSimple it
 * receives. Procesar fills them in a fixed order: pending diary entries, property data, ownership,
 * then charges. The charge step is handed the notary found by the ownership step, so
 * ExtraerTitularidades has to run before ExtraerCargas. Most fields are first looked for in a
 * narrower block and looked for again in the full text when that first try comes back empty. The
 * property number and address come from scanning an ordered list of Spanish and Catalan labels,
 * where the first label present picks the rule, and any exception becomes a fixed error string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
        /// <summary>
        /// Fills the note in place and returns the same instance. Every step reads
        /// pNota.TextoCompleto, so it must already be set. Each Extraer method replaces the
        /// sub-object it writes to instead of merging with values already there.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // The pending diary entries are stored exactly as the inherited block helper returns
            // them, with no further parsing.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);

            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // pNota.Titularidad only exists after ExtraerTitularidades has run. Its notary is
            // passed on so that each charge's notary lookup receives it.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }

        /// <summary>
        /// Builds a new Titularidad from the ownership block. Holders, date, notary and title are
        /// read only from that block. Folio, Tomo and Libro also fall back to the whole note.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string lBloqueCompletoTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // The raw ownership block is stored next to the fields parsed from it.
            pNota.Titularidad.Bloque = lBloqueCompletoTitularidad;

            pNota.Titularidad.Titulares = ObtenerTitulares(lBloqueCompletoTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(lBloqueCompletoTitularidad);
            pNota.Titularidad.Notario = ObtenerNotario(lBloqueCompletoTitularidad);
            pNota.Titularidad.Titulo = ObtenerTitulo(lBloqueCompletoTitularidad);
            
            // Fallback rule: if the block gives DatoNoHallado or an empty string, the same helper
            // runs again on the full text. A folio that appears only elsewhere in the note is then
            // still picked up.
            pNota.Titularidad.Folio = ObtenerFolio(lBloqueCompletoTitularidad);
            if ((pNota.Titularidad.Folio == DatoNoHallado) || (pNota.Titularidad.Folio.Length == 0))
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            
            // Same fallback as Folio: a DatoNoHallado or empty result from the block is replaced
            // by a search of the full text.
            pNota.Titularidad.Tomo = ObtenerTomo(lBloqueCompletoTitularidad);
            if ((pNota.Titularidad.Tomo == DatoNoHallado) || (pNota.Titularidad.Tomo.Length == 0))
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same fallback again, applied to Libro.
            pNota.Titularidad.Libro = ObtenerLibro(lBloqueCompletoTitularidad);
            if ((pNota.Titularidad.Libro == DatoNoHallado) || (pNota.Titularidad.Libro.Length == 0))
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);

        }


        /// <summary>
        /// Builds a fresh DatosFinca. The description is extracted first because Superficie comes
        /// only from it. Address, coefficient, Idufir and cadastral reference try the description
        /// first and the full text second. NFinca and Seccion are read only from the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string lText = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();

            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);

            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // This retry fires only on an empty string. DatoNoHallado, or the error text
            // ObtenerDireccionFinca returns from its catch, is kept as the address without a
            // second search.
            if (pNota.DatosFinca.Direccion.Length==0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The number is always searched in the whole note, so the first matching label
            // anywhere in the text decides it.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // The coefficient, Idufir and cadastral reference below follow the same pattern:
            // description first, full text only when the result is an empty string.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length==0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length==0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length==0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Builds the charge list, with three outcomes. No block gives one placeholder entry. A
        /// block equal to either free-of-charges text gives an empty list. Anything else gives one
        /// entry per separated charge.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // The two heading phrases are removed before the comparisons and the split, so those
            // see the block without them. The removal is case-sensitive and leaves the surrounding
            // spaces and line breaks in place.
            string bloqueCargas = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "")
                                                                          .Replace("Cargas propias", "");
            // The block is stored after the headings have been removed, not as it appeared in the
            // note.
            pNota.BloqueCompletoCargas = bloqueCargas;
            pNota.Cargas = new List<Cargas>();
            // With no charge block, the list gets exactly one entry whose text fields all hold
            // DatoNoHallado. This sets it apart from the empty list used for a free property.
            // Hipoteca, Capital and the other fields not named keep their default values.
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
                // FincaLibreCargas is compared exactly, while NoHayCargasRegistradas is compared
                // ignoring case. Either match leaves the list empty.
                if ((bloqueCargas == FincaLibreCargas) ||
                      (bloqueCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant()))
                {
                }
                else
                {
                    // Each piece returned by SepararBloqueCargas becomes one Cargas entry, in the
                    // same order. Every piece is given the owner's notary for its notary lookup.
                    List<String> lCargas = SepararBloqueCargas(bloqueCargas);
                    foreach (string carga in lCargas)
                    {
                        // Descripcion is the raw piece with line breaks turned into spaces. A
                        // "\r\n" pair therefore becomes two spaces. All other fields are parsed
                        // from the same piece by their own helpers.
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
        /// Thin wrapper: the text returned by the inherited block helper is passed back unchanged.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            string asientosPendientes = ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);

            return asientosPendientes;
        }

        /// <summary>
        /// Tries the number labels in a fixed priority, and the first label found decides the rule.
        /// The result is trimmed on return. Any exception, for example a missing end marker that
        /// makes Substring get a negative length, is turned into the error text.
        /// </summary>
        private string ObtenerNumeroFinca(String pText)
        {
            String lNumeroBien = "";
            try
            {
                // d marks the index just past a label and m the end of the value. Every extraction
                // is Substring(d, m - d).
                int m, d;

                // 26/04/2017: Añadido "Finca Nº".
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    // "Finca Nº " rule: the value runs to the next space. For example, "Finca Nº
                    // 1234 de la sección" gives "1234".
                    d = pText.IndexOf("Finca Nº ");
                    d += "Finca Nº ".Length;
                    m = pText.IndexOf(" ", d);
                    lNumeroBien = pText.Substring(d, m - d).Trim();
                }
                else
                {

                    if (pText.IndexOf("Nº:") != -1)
                    {
                        // "Nº:" rule: the value is the rest of that line, trimmed.
                        d = pText.IndexOf("Nº:");
                        d += "Nº:".Length;
                        m = pText.IndexOf("\n", d);
                        lNumeroBien = pText.Substring(d, m - d).Trim();

                        // 26/10/2017: ControlError
                        if (lNumeroBien.Length > 6 && !lNumeroBien.EndsWith("BIS"))
                        {
                            // Values longer than six characters that don't end in BIS are cut at
                            // the first of these, in priority order: IDUFIR, "de la sección", a
                            // period. For example, "5678 IDUFIR: 0800..." becomes "5678 ", and the
                            // trailing space is trimmed on return.
                            if (lNumeroBien.IndexOf("IDUFIR") != -1)
                                lNumeroBien = lNumeroBien.Substring(0, lNumeroBien.IndexOf("IDUFIR"));
                            else if (lNumeroBien.IndexOf("de la sección") != -1)
                                lNumeroBien = lNumeroBien.Substring(0, lNumeroBien.IndexOf("de la sección"));
                            else
                                if (lNumeroBien.IndexOf(".") != -1)
                                lNumeroBien = lNumeroBien.Substring(0, lNumeroBien.IndexOf("."));
                            else if (lNumeroBien.IndexOf("\n") != -1)
                                lNumeroBien = lNumeroBien.Substring(0, lNumeroBien.IndexOf("\n"));
                        }
                        // If the value is still longer than LongitudMaximaNumFinca, only the part
                        // before the first space is kept. A value with no space stays as it is.
                        if (lNumeroBien.Length > LongitudMaximaNumFinca)
                        {
                            m = lNumeroBien.IndexOf(" ");
                            if (m != -1)
                                lNumeroBien = lNumeroBien.Substring(0, m);

                        }
                    }
                    else
                    {
                        if (pText.IndexOf("Número de Finca Registral:") != -1)
                        {
                            // "Número de Finca Registral:" rule: the value runs up to the next "
                            // de", and spaces are removed by the trim on return.
                            d = pText.IndexOf("Número de Finca Registral:");
                            d += "Número de Finca Registral:".Length;
                            m = pText.IndexOf(" de", d);
                            lNumeroBien = pText.Substring(d, m - d);

                        }
                        else
                        {
                            // 21/12/2016: Modifiquem obtenció finca.
                            // 03/11/2017: Modifiquem obtenció finca, que anava malament.
                            if (pText.IndexOf("Finca:") != -1)
                            {
                                // "Finca: " rule: the word up to the next space is accepted if it
                                // parses as a long. For example, "Finca: 1234 de ..." gives
                                // "1234". Otherwise the value runs to the line break, so "Finca:
                                // 12-A de la sección\n" gives "12-A de la sección".
                                d = pText.IndexOf("Finca: ");
                                d += "Finca: ".Length;
                                m = pText.IndexOf(" ", d);
                                long result;
                                if (!long.TryParse(pText.Substring(d, m - d), out result))
                                {
                                    // m = 0 marks "no line break found", and the check below then
                                    // leaves the number empty.
                                    m = 0;
                                    if (pText.IndexOf("\n", d) != -1)
                                    {
                                        m = pText.IndexOf("\n", d);
                                    }
                                }
                                if (m != 0)
                                    lNumeroBien = pText.Substring(d, m - d);
                            }
                            else if (pText.IndexOf("Finca :") != -1)
                            {
                                d = pText.IndexOf("Finca :");
                                d += "Finca :".Length;
                                m = pText.IndexOf("\n", d);
                                
                                // 06/03/2018: Fallo número finca si después "de" está en otra linea.
                                if (m != -1 && pText.IndexOf(" de", d, m - d) != -1)
                                    m = pText.IndexOf(" de", d, m - d);

                                // The value ends at the line break, unless " de" appears earlier
                                // on that same line. The count argument m - d keeps the " de"
                                // search inside the line. For example, "Finca : 987 de la sección
                                // 1\n" gives " 987", trimmed on return.
                                lNumeroBien = pText.Substring(d, m - d);
                            }
                            else if (pText.IndexOf("Datos Registrales Finca número") != -1)
                            {
                                // "Datos Registrales Finca número" rule: the value runs from just
                                // after the label up to the word "Tomo".
                                d = pText.IndexOf("Datos Registrales Finca número");
                                d += "Datos Registrales Finca número".Length;
                                m = pText.IndexOf("Tomo", d);
                                if (m != 0)
                                    lNumeroBien = pText.Substring(d, m - d);
                            }
                        }
                    }
                }

                // Removes whitespace at both ends, which covers the spaces and line breaks the
                // cut-off points can leave.
                return lNumeroBien.TrimEnd().TrimStart();
            }
            catch (Exception lE)
            {
                // Every exception ends here. This fixed text is stored as the number, and callers
                // cannot tell it apart from a real value.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Runs a long cascade in which the first label or pattern present decides how the address
        /// is cut out. After that, one shared cleanup removes a trailing SUPERFICIE part, turns
        /// line breaks into spaces and trims. Any exception gives a fixed error text.
        /// </summary>
        private string ObtenerDireccionFinca(String pText)
        {
            String lDireccionBien = "";
            try
            {
                // Same convention as the number lookup: d is where the value starts and m where it
                // ends. An end marker that is never found leaves m at -1, and the catch handles
                // the resulting exception.
                int m, d;

                // "Registro" no vale porque también aparece en las cargas.
                if (pText.IndexOf("ENTIDAD REGISTRAL N") != -1)
                {
                    // An empty result is returned here. When the input was the description,
                    // ExtraerDatosFinca then calls this method again with the full text.
                    lDireccionBien = "";
                }
                else if (pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // d is moved past "Vía Pública:" without its space, and Trim removes the
                    // leftover space. The value normally ends at the line break. With no line
                    // break, it ends at "Referencia Catastral:", or at "Situación:" if that comes
                    // earlier.
                    d = pText.IndexOf("Vía Pública: ", StringComparison.CurrentCultureIgnoreCase);
                    d += "Vía Pública:".Length;

                    m = pText.IndexOf("\n", d);
                    if ((m == -1) && (pText.IndexOf("Referencia Catastral:", d) != -1))
                    {
                        m = pText.IndexOf("Referencia Catastral:", d);
                        if ((pText.IndexOf("Situación:", d) != -1) && (m > pText.IndexOf("Situación:", d)))
                            m = pText.IndexOf("Situación:", d);
                    }

                    lDireccionBien = pText.Substring(d, m - d).Trim();
                }
                else if (pText.IndexOf("Lindante:") != -1)
                {
                    // "Lindante:" rule: the text up to the first period after the label.
                    d = pText.IndexOf("Lindante:");
                    d += "Lindante:".Length;

                    m = pText.IndexOf(".", d);

                    lDireccionBien = pText.Substring(d, m - d).Trim();
                }
                else
                {
                    if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // m is the first comma after "sector" and f the first period. The start
                        // then moves forward to "calle", or failing that to "Avenida".
                        d = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                        m = pText.IndexOf(",", d);
                        int f = pText.IndexOf(".", d);

                        if (pText.IndexOf("calle", d, StringComparison.CurrentCultureIgnoreCase) != -1)
                            d = pText.IndexOf("calle", d, StringComparison.CurrentCultureIgnoreCase);
                        else if (pText.IndexOf("Avenida", d, StringComparison.CurrentCultureIgnoreCase) != -1)
                            d = pText.IndexOf("Avenida", d, StringComparison.CurrentCultureIgnoreCase);

                        // Keeps a number range together. For "sector Norte, calle Mayor, números 3
                        // y 5, planta ...", m moves to the "y" after " números" and then to the
                        // next comma. The result is "calle Mayor, números 3 y 5".
                        if (pText.IndexOf(" números", d) != -1)
                        {
                            if (pText.IndexOf(" y ", pText.IndexOf(" números", d) + " números".Length) != -1)
                            {
                                m = pText.IndexOf("y", pText.IndexOf(" números", d) + " números".Length);
                                if (pText.IndexOf(",", m) != -1)
                                    m = pText.IndexOf(",", m);
                            }
                        }
                        else if (pText.IndexOf(" número", d) != -1)
                            m = pText.IndexOf(",", pText.IndexOf(" número", d) + " número".Length);

                        // The earlier of period and comma ends the address. If neither exists, the
                        // address stays empty.
                        if (f < m && f != -1)
                            lDireccionBien = pText.Substring(d, f - d);
                        else if (m != -1)
                            lDireccionBien = pText.Substring(d, m - d);

                        // This cut is case-sensitive and applies only to this rule. The final
                        // cleanup handles "\nSUPERFICIE" in any case.
                        if (lDireccionBien.IndexOf("SUPERFICIE") != -1)
                            lDireccionBien = lDireccionBien.Substring(0, lDireccionBien.IndexOf("SUPERFICIE"));

                        lDireccionBien = lDireccionBien.Replace("\r\n", " ");
                    }
                    else if (pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase) != -1
                      && pText.IndexOf("Ref.Catastral:") != -1)
                    {
                        // The address is the text between "Localización:" and "Ref.Catastral:", or
                        // up to "NºOrden:" if that comes first.
                        d = pText.IndexOf("Localización:", StringComparison.CurrentCultureIgnoreCase);
                        d += "Localización:".Length;
                        m = pText.IndexOf("Ref.Catastral:", d);
                        if ((pText.IndexOf("NºOrden:", d) != -1) && (m > pText.IndexOf("NºOrden:", d)))
                            m = pText.IndexOf("NºOrden:", d);
                        lDireccionBien = pText.Substring(d, m - d);

                    }
                    else
                    {
                        // 21/12/2016. Mejoramos obtención en ejemplo 151.
                        if (pText.IndexOf("- Vivienda identificada como", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // The start is searched again as "identificada como" from the
                            // beginning of the text. The address runs from just after that phrase
                            // to the next ".-".
                            d = pText.IndexOf("identificada como", StringComparison.CurrentCultureIgnoreCase);
                            d += "identificada como".Length;
                            m = pText.IndexOf(".-", d);

                            if (m != -1)
                                lDireccionBien = pText.Substring(d, m - d);
                        }
                        else if ((pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase) != -1) &&
                                 ((pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1) || 
                                  ((pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1) && 
                                   (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase)))))
                        {
                            // This rule applies only when "planta" is absent or first appears
                            // after "Vivienda situada ". The address ends at ".-", or at a period
                            // when there is none, and is shortened to "Tiene una superficie " if
                            // that comes earlier.
                            d = pText.IndexOf("Vivienda situada ", StringComparison.CurrentCultureIgnoreCase);
                            d += "Vivienda situada ".Length;
                            m = pText.IndexOf(".-", d);                            
                            if ((m == -1) && (pText.IndexOf(".", d) != -1))
                                m = pText.IndexOf(".", d);

                            if ((m != -1) && (pText.IndexOf("Tiene una superficie ", d) != -1) && 
                                (m > pText.IndexOf("Tiene una superficie ", d)))
                                m = pText.IndexOf("Tiene una superficie ", d);

                            lDireccionBien = pText.Substring(d, m - d);
                        }
                        else if ((pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1) &&
                                 (pText.IndexOf("situada en la planta") == -1))
                        {
                            // "Situada en " rule: the value ends at the next period, or at " una
                            // superficie" when there is no period or that phrase comes first.
                            d = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                            d += "Situada en ".Length;
                            m = pText.IndexOf(".", d);

                            // If the first period after the label is the one in "AV.", m is reset
                            // to -1, so the abbreviation does not end the address.
                            if ((pText.IndexOf("AV.", d) != -1) &&
                                ((pText.IndexOf("AV.", d) + "AV".Length) == m))
                                m = -1;

                            if ((m == -1) || ((m != -1) && (pText.IndexOf(" una superficie", d) != -1) &&
                                 (m > pText.IndexOf(" una superficie", d))))
                                m = pText.IndexOf(" una superficie", d);

                            // If "Avenida" appears after the label, the address starts at it
                            // instead.
                            if (pText.IndexOf("Avenida", d, StringComparison.CurrentCultureIgnoreCase) != -1)
                                d = pText.IndexOf("Avenida", d, StringComparison.CurrentCultureIgnoreCase);

                            lDireccionBien = pText.Substring(d, m - d).Replace("\r\n", " ");
                            // Every occurrence of " y" and " con" is removed, and then a trailing
                            // comma is dropped.
                            lDireccionBien = lDireccionBien.Replace(" y", "");
                            lDireccionBien = lDireccionBien.Replace(" con", "");
                            if (lDireccionBien.EndsWith(","))
                                lDireccionBien = lDireccionBien.Remove(lDireccionBien.LastIndexOf(","));
                        }
                        else if ((pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1) &&
                                 (pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1) &&
                                 ((pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1) || 
                                  ((pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1) && 
                                   (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))))
                        {
                            // Parking-space descriptions are excluded, and the same "planta"
                            // ordering test is used as for "Vivienda situada ".
                            d = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                            d += "señalada con ".Length;
                            m = pText.IndexOf(".-", d);

                            // Because ".-" begins with a period, the end is in practice the first
                            // period after "señalada con ".
                            if ((m == -1) || ((m != -1) && (pText.IndexOf(".", d) != -1) && (pText.IndexOf(".", d) < m)))
                                m = pText.IndexOf(".", d);

                            if (m != -1)
                                lDireccionBien = pText.Substring(d, m - d);
                        }
                        else if (pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase) != -1 && 
                                 pText.IndexOf("Número de Propiedad Horizontal:", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // Starts at "URBANA:". If a period comes before the first line break,
                            // or the text has no line break, the start moves past that first
                            // period. The address then runs up to "Número de Propiedad
                            // Horizontal:".
                            d = pText.IndexOf("URBANA:", StringComparison.CurrentCultureIgnoreCase);
                            if (((pText.IndexOf(".", d) != -1) && 
                                 (pText.IndexOf(".", d) < pText.IndexOf("\n", d))) || (pText.IndexOf("\n", d) == -1))
                                d = pText.IndexOf(".", d) + 1;

                            m = pText.IndexOf("Número de Propiedad Horizontal:", d, StringComparison.CurrentCultureIgnoreCase);

                            lDireccionBien = pText.Substring(d, m - d);
                        }
                        // 01/02/2017: No hem conseguit treure d'aquest text
                        // URBANA: Parcela de terreno en Sant Joan de les Abadesses, Girona, cuya procedencia es de la finca matriz del epigrafe inicial.
                        // y finalmente la descripción quedaba así: Sant Joan de les Abadesses, Girona, cuya procedencia es de la finca matriz del epigrafe inicial.
                        // Vist que hi ha els altres casos particulars he fet amb una regular expresion i millorem tots els textos aquí descrits.
                        else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Takes the text after "sita/sito en el/la" up to the next ";" or ".",
                            // across lines. For example, "sita en la calle Mayor 5; ..." gives "
                            // calle Mayor 5", which is trimmed at the end.
                            lDireccionBien = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }
                        else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Takes the text from "número" (after "asigna el "), across an "en ",
                            // up to the next ";" or ".". For example, "asigna el número 3 en la
                            // calle Sol." gives "número 3 en la calle Sol".
                            lDireccionBien = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        }
                        else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // d is the first "planta". A street word is then chosen as anchor c,
                            // trying calle, carretera, polígono, avinguda, avenida, RONDA and
                            // PLAZA in that order. m and f are the comma and period ends measured
                            // from that anchor.
                            d = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                            m = -1;
                            int f = -1;

                            int c = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                            // "calle" is used only if it comes before any "carretera". In the same
                            // way, "carretera" below must come before any "polígono".
                            if ((c != -1) && 
                                ((c < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase)) || 
                                (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1)))
                            {
                                m = pText.IndexOf(",", c);
                                f = pText.IndexOf(".", c);

                                // Same range handling as in the sector rule. With ", números 3 y
                                // 5," the end moves past the second number to the following comma.
                                if ((pText.IndexOf(", números", c) != -1) && (m == pText.IndexOf(", números", c)))
                                {
                                    if (pText.IndexOf(" y ", pText.IndexOf(", números", c) + ", números".Length) != -1)
                                    {
                                        m = pText.IndexOf("y", pText.IndexOf(", números", c) + ", números".Length);
                                        if (pText.IndexOf(",", m) != -1)
                                            m = pText.IndexOf(",", m);
                                    }
                                }
                                // Example: "planta primera, puerta 2, del edificio en calle Mayor,
                                // número 10, de ..." moves m to the comma after "10". The address
                                // then runs from "planta" to "número 10".
                                if ((pText.IndexOf(", número", c) != -1) && (m == pText.IndexOf(", número", c)))
                                    m = pText.IndexOf(",", pText.IndexOf(", número", c) + ", número".Length);
                            }
                            else
                            {
                                c = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                                if ((c != -1) && ((c < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase)) || (pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1)) )
                                {
                                    m = pText.IndexOf(",", c);
                                    f = pText.IndexOf(".", c);
                                }
                                else
                                {
                                    c = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                                    if (c != -1)
                                    {
                                        m = pText.IndexOf(",", c);
                                        f = pText.IndexOf(".", c);
                                    }
                                    else
                                    {
                                        // "avinguda" counts only when it comes after "planta".
                                        // Otherwise the search goes on with avenida, RONDA and
                                        // PLAZA.
                                        c = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                        if ((c > d) && (c != -1))
                                        {
                                            m = pText.IndexOf(",", c);
                                            f = pText.IndexOf(".", c);
                                        }
                                        else if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            c = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                            if (c != -1)
                                            {
                                                m = pText.IndexOf(",", c);
                                                f = pText.IndexOf(".", c);
                                                if ((pText.IndexOf(", número", c) != -1) && (m == pText.IndexOf(", número", c)))
                                                    m = pText.IndexOf(",", pText.IndexOf(", número", c) + ", número".Length);
                                            }
                                        }
                                        else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            c = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                            if (c != -1)
                                            {
                                                // RONDA rule: the address ends at "Planta", or at
                                                // the end of the line containing a later "Puerta".
                                                // With no "Planta", it ends at the line break.
                                                if ((pText.IndexOf("Planta", c, StringComparison.CurrentCultureIgnoreCase) != -1))
                                                {
                                                    m = pText.IndexOf("Planta", c, StringComparison.CurrentCultureIgnoreCase);

                                                    if ((pText.IndexOf("Puerta", c, StringComparison.CurrentCultureIgnoreCase) != -1) && (m != -1) &&
                                                        (pText.IndexOf("Puerta", c, StringComparison.CurrentCultureIgnoreCase) > m))
                                                    {
                                                        m = pText.IndexOf("Puerta", c, StringComparison.CurrentCultureIgnoreCase);
                                                        if (pText.IndexOf("\n", m) != -1)
                                                            m = pText.IndexOf("\n", m);
                                                    }
                                                }
                                                else
                                                    m = pText.IndexOf("\n", c, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                        else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            c = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                            if (c != -1)
                                                m = pText.IndexOf(".", c, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                }
                            }

                            // With no anchor, the address runs from "planta" to the next period.
                            // An anchor before "planta" moves the start back to the anchor.
                            if (c == -1)
                                m = pText.IndexOf(".", d);
                            else if (c < d)
                                d = c;

                            // The period wins when it comes before the comma end. With no usable
                            // end, the result is DatoNoHallado, which ExtraerDatosFinca does not
                            // retry.
                            if ((f < m) && (f != -1))
                                lDireccionBien = pText.Substring(d, f - d).Replace("\r\n", " ");
                            else if (m != -1)
                                lDireccionBien = pText.Substring(d, m - d).Replace("\r\n", " ");
                            else
                                lDireccionBien = DatoNoHallado;
                        }
                        else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // "calle" rule: m is the first period and f the first comma after
                            // "calle".
                            d = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                            m = pText.IndexOf(".", d);
                            int f = pText.IndexOf(",", d);

                            // With no period, the end becomes the space after the word that
                            // follows "número ". For example, "calle Sol número 7 bajos" ends
                            // after "7".
                            if ((m == -1) && (pText.IndexOf("número ", d) != -1))
                            {
                                m = pText.IndexOf("número ", d);
                                if (pText.IndexOf(" ", m + "número ".Length) != -1)
                                    m = pText.IndexOf(" ", m + "número ".Length);
                            }
                            // When the first ", número" in the text is exactly this comma, f moves
                            // to the comma after the number, so "calle Sol, número 7, piso" gives
                            // "calle Sol, número 7".
                            if ((pText.IndexOf(", número")!=-1) && (pText.IndexOf(", número")==f))
                            {
                                // 28/11/2017 Ha fallado caso. No saca nada
                                f = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                            }

                            // The comma end wins only when it comes before the period. Only on the
                            // period path is the result cleared when a professional address
                            // appears after the charges heading.
                            if ((f < m) && (f != -1))
                                lDireccionBien = pText.Substring(d, f - d).Replace("\r\n", " ");
                            else
                            {
                                // 06/09/2017: Si hay un carro de retorno detrás de calle entonces poner el salto de línea. Ej: "calle 98\n9 4"
                                if (pText.Substring(d, m - d).Contains("\n"))
                                    m = pText.IndexOf("\n", d);
                                lDireccionBien = pText.Substring(d, m - d);

                                // 06/03/2018: Caso extraño al coger calle de despacho profesional en cargas.
                                if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                                    lDireccionBien = "";
                            }
                        }
                        else if (pText.IndexOf("Vía Pública:") != -1)
                        {
                            // Reached when the case-insensitive "Vía Pública: " check above found
                            // no match, for example when a line break follows the colon. The value
                            // runs to the end of the line.
                            d = pText.IndexOf("Vía Pública:");
                            d += "Vía Pública:".Length;

                            m = pText.IndexOf("\n", d);
                            lDireccionBien = pText.Substring(d, m - d).Trim();
                        }
                        else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // "carrer" rule: the address ends at the next comma, or at a line
                            // break if one falls before that comma.
                            d = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                            m = pText.IndexOf(",", d);
                            // 06/03/2018: Si hay un carro de retorno detrás de calle entonces poner el salto de línea. Ej: "calle 98\n9 4"
                            if (pText.Substring(d, m - d).Contains("\n"))
                                m = pText.IndexOf("\n", d);
                            lDireccionBien = pText.Substring(d, m - d).Trim();
                        }
                        // 27/07/2017: Modificamos las que cogen "avenida", "acceso", hasta "," porque falla en casos donde hay números
                        else if (pText.IndexOf("acceso por el ") != -1)
                        {
                            // The offset added equals the length of "acceso por el ", so the
                            // address starts right after the phrase and runs to the next comma.
                            d = pText.IndexOf("acceso por el ");
                            d += "acesso por el ".Length;
                            m = pText.IndexOf(",", d);

                            lDireccionBien = pText.Substring(d, m - d).Replace("\r\n", " ");
                        }
                        else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            d = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                            m = pText.IndexOf(".", d);
                            int f = pText.IndexOf(",", d);

                            // The period ends the address only when it exists and comes before the
                            // comma. In every other case the comma is used.
                            if ((m != -1) && (m < f))
                                lDireccionBien = pText.Substring(d, m - d).Replace("\r\n", " ");
                            else
                                lDireccionBien = pText.Substring(d, f - d).Replace("\r\n", " ");

                        }
                        else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            d = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                            m = pText.IndexOf(".", d);
                            int f = pText.IndexOf(",", d);

                            // Same choice as the carretera rule: period if present and earlier,
                            // comma otherwise.
                            if ((m != -1) && (m < f))
                                lDireccionBien = pText.Substring(d, m - d).Replace("\r\n", " ");
                            else
                                lDireccionBien = pText.Substring(d, f - d).Replace("\r\n", " ");

                        }
                    }
                }

                // 11/05/2017: Fallo coger "\nSUPERFICIE"
                // si lDireccionBien viene con el inicio de superficie 
                if (lDireccionBien.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Applied after every rule: anything from a line starting with SUPERFICIE, in
                    // any case, is dropped.
                    m = lDireccionBien.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (m != -1)
                        lDireccionBien = lDireccionBien.Substring(0, m);
                }

                // "\r\n" is replaced first so that it becomes a single space. The separate "\n"
                // and "\r" replacements then catch any remaining single breaks.
                lDireccionBien = lDireccionBien.Replace("\r\n", " ");
                lDireccionBien = lDireccionBien.Replace("\n", " ");
                lDireccionBien = lDireccionBien.Replace("\r", " ");

                return lDireccionBien.TrimEnd().TrimStart();
            }
            catch (Exception lE)
            {
                // Any exception in the cascade ends here. Since this text is not empty,
                // ExtraerDatosFinca keeps it as the address and does not retry on the full text.
                return "Error al obtener la Dirección de la Finca";
            }
        }
    }
}
