/*
 * Turns the plain text of a land-registry note (NotaSimple.TextoCompleto) into structured fields.
 * It finds fixed Spanish and Catalan label phrases with IndexOf or Regex and cuts the text between
 * them. Procesar fills the pending diary entries, the property data, the ownership block and the
 * list of charges on the same NotaSimple, in that order, because the charge step reads the notary
 * found in the ownership step. SepararBloqueCargas breaks the charges block into one string per
 * charge, and then each Obtener*Carga method reads one field from that string on its own. Most
 * extractors catch any exception and return a fixed error text in place of the value, so a bad
 * layout never stops the whole note.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

#endregion

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Every marker and limit it compares against (DatoNoHallado, DatoMultiple, DefinicionTitulos,
    /// FinCargas, separadorA, separadorC, SinAsientosPendientes and the LongitudMaxima* limits) is
    /// not declared in this class. Since the class is not partial, each one must come from
    /// UtilesProcesarNotas or a class above it. The class keeps no state of its own between calls.
    /// Each method works only on the string or note it is given.
    /// </summary>
    public class IJTerrassa1 : UtilesProcesarNotas
    {
        #region Miembros públicos
        
        /// <summary>
        /// Fills the given note in place and returns the same instance. Each step assigns a fresh
        /// object or string, so running Procesar twice on one note replaces the earlier results and
        /// does not add to them.
        /// </summary>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Reads the pending diary entries from the full text. The result is a single string,
            // which is DatoNoHallado when no known header is present.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Runs last because pNota.Titularidad is built by ExtraerTitularidades on the line
            // above, and its notary list is the fallback ObtenerNotarioCarga uses when a charge
            // names no notary of its own.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            
            
            
            // The returned object is the argument itself, so a caller may ignore the return value
            // and keep using its own reference.
            return pNota;
        }

        #endregion

        #region Miembros privados
        
        /// <summary>
        /// Builds a new Titularidad from the text between "Titular registral:" and "Cargas vigentes
        /// sobre la finca:". Owners, date, notary and title are read only from that block. Folio,
        /// tomo and libro are read from the block first and from the whole note if that gives
        /// nothing.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // When either header is missing the block is an empty string, and every extractor
            // below then finds nothing in it. The registry references still get their second try
            // over the full text.
            string bloque = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            // Replaces any earlier Titularidad, so its Bloque and every field always come from
            // this run.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloque;
            pNota.Titularidad.Titulares = ObtenerTitulares(bloque);
            pNota.Titularidad.Fecha = ObtenerFecha(bloque);
            pNota.Titularidad.Notario = ObtenerNotario(bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloque);

            // An empty result, or one equal to DatoNoHallado, triggers a second search over the
            // full text. ObtenerFolio's own error value "Error" is not empty, so it is kept and
            // not retried.
            pNota.Titularidad.Folio = ObtenerFolio(bloque);
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Same fallback as the folio: an empty tomo from the block leads to a search over the
            // whole note.
            pNota.Titularidad.Tomo = ObtenerTomo(bloque);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Same fallback again for the libro. The Length check is the test that normally fires,
            // since ObtenerLibro returns an empty string when no label matches.
            pNota.Titularidad.Libro = ObtenerLibro(bloque);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills a new DatosFinca. The description is taken first because the address, coefficient,
        /// IDUFIR and cadastral reference are searched in it before the full text. Surface,
        /// property number and section are read only from the full text.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            string bloque = pNota.TextoCompleto;
            pNota.DatosFinca = new DatosFinca();
            // Must stay first. Four of the lookups below take DescripcionFinca as their input, and
            // an empty description simply makes each of them fall back.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            
            // The surface is read from the whole note, not the description, so a second
            // "superficie" anywhere in the note can make the result DatoMultiple.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // Searching the description first limits the address to the property paragraph. An
            // empty result, for example when no street keyword is in it, retries over the full
            // text. An error text is not empty and is kept.
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // ObtenerDireccionFinca also returns an empty string on purpose when a match lies
            // after the charges header, and this fallback then reads the whole note.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            // The property number comes only from the full text, where the "Finca Nº" or "Nº:"
            // header line is expected.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            
            // The coefficient is tried in the description and then in the full text. A
            // DatoMultiple result is not empty, so it does not trigger the fallback.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // The section is searched only in the full text. An empty string means none of the
            // three label forms matched.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            // The IDUFIR regex runs on the description first. If it matches nothing there, it runs
            // again on the full note.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            // Same two-step search for the cadastral reference. The regex only accepts a value of
            // 14 to 50 characters, so shorter codes give an empty result both times.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        
        // Extraer BLOQUE DE CARGAS de la nota simple
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // String.Replace is case-sensitive, so only the mixed-case labels "Cargas de
            // procedencia" and "Cargas propias" are removed. The upper-case headers stay, and
            // SepararBloqueCargas relies on them to choose its procedencia strategy.
            string bloque = ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia","").Replace("Cargas propias","");
            // The whole block is stored before splitting, so the raw text stays available even
            // when splitting yields nothing.
            pNota.BloqueCompletoCargas = bloque;
            // A new list is created on every call. When the block is a free-of-charges marker, the
            // list stays empty.
            pNota.Cargas = new List<Cargas>();
            // Only a block equal to DatoNoHallado takes this branch. It adds one placeholder
            // charge with all its text fields set to DatoNoHallado, and the numeric-looking fields
            // and Hipoteca keep their defaults.
            if (bloque == DatoNoHallado)
            {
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
                // FincaLibreCargas must match exactly, while NoHayCargasRegistradas is compared
                // after upper-casing both sides. Either way no charge is added, which marks the
                // property as free of charges.
                if (bloque == FincaLibreCargas || bloque.ToUpperInvariant() ==  NoHayCargasRegistradas.ToUpperInvariant())
                {
                    // Finca Libre de Cargas
                }
                else
                {
                    // SepararBloqueCargas returns an empty list on any exception, and in that case
                    // this loop adds nothing.
                    List<string> cargasTmp = SepararBloqueCargas(bloque);
                    
                    // Each piece is parsed on its own. No field of one charge depends on another,
                    // so a badly cut piece only affects its own Cargas entry.
                    foreach (string strCarga in cargasTmp)
                    {
                        // Line breaks in Descripcion become spaces, but every extractor still
                        // receives the raw piece with its line breaks, because several of them
                        // search for "\n" on purpose.
                        pNota.Cargas.Add(new Cargas
                        {
                            Hipoteca = CargaEsHipoteca(strCarga),
                            Titulo = ObtenerTituloCarga(strCarga),
                            Notario = ObtenerNotarioCarga(strCarga, pNotarioTitular),
                            Entidad = ObtenerBancoCarga(strCarga),
                            FechaEscritura = ObtenerFechaEscrituraCarga(strCarga),
                            FechaInscripcion = ObtenerFechaInscripcionCarga(strCarga),
                            FechaVencimiento = ObtenerFechaVencimientoCarga(strCarga),
                            Descripcion = strCarga.Replace("\n", " ").Replace("\r", " "),
                            Capital = ObtenerCapitalCarga(strCarga),
                            Costas = ObtenerCostasCarga(strCarga),
                            NumeroInscripcion = ObtenerNumInscripcion(strCarga)
                        });
                    }
                }            
            }
        }
        
        /// <summary>
        /// Thin wrapper that keeps the same Extraer/Obtener naming as the other steps.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Returns DatoNoHallado when no header form is found, never an empty string, unless an
            // exception yields the fixed error text.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }
        
        /// <summary>
        /// Reads the property number from one of three label forms, tried in order: "Finca Nº " up
        /// to the next space; "Nº:" up to the end of its line, then trimmed of trailing labels;
        /// "Finca:" or "Finca :" as a last resort. For example, "Finca Nº 4521 de la sección" gives
        /// "4521". Any exception returns the fixed error text instead of a number.
        /// </summary>
        private string ObtenerNumeroFinca(string pText)
        {
            try
            {
                string numero = "";
                int posIni, posFin;
                // Only the first label form present is used, even when a later form would give a
                // cleaner value.
                if (pText.IndexOf("Finca Nº ") != -1)
                {
                    posIni = pText.IndexOf("Finca Nº ");
                    posIni = posIni + "Finca Nº ".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    // When no space follows the label, posFin is -1 and the negative length makes
                    // Substring throw, so the catch returns the error text.
                    numero = pText.Substring(posIni, posFin - posIni).Trim();
                                        
                }
                else if (pText.IndexOf("Nº:") != -1)
                {
                    // This form runs to the end of the line, so anything written after the number
                    // on that line is cleaned up below.
                    posIni = pText.IndexOf("Nº:");
                    posIni = posIni + "Nº:".Length;
                    posFin = pText.IndexOf("\n", posIni);
                    numero = pText.Substring(posIni, posFin - posIni).Trim();
                    // A value longer than 6 characters is cut before "IDUFIR", "de la sección" or
                    // the first dot, checked in that order. For example, "873 de la sección 2ª"
                    // becomes "873 ", and the final trim gives "873". A value ending in "BIS" is
                    // left whole.
                    if (numero.Length > 6 && !numero.EndsWith("BIS"))
                    {
                        if (numero.IndexOf("IDUFIR") != -1)
                            numero = numero.Substring(0, numero.IndexOf("IDUFIR"));
                        else if (numero.IndexOf("de la sección") != -1)
                            numero = numero.Substring(0, numero.IndexOf("de la sección"));
                        else if (numero.IndexOf(".") != -1)
                            numero = numero.Substring(0, numero.IndexOf("."));
                        else if (numero.IndexOf("\n") != -1)
                            numero = numero.Substring(0, numero.IndexOf("\n"));
                    }
                    // If the value is still longer than LongitudMaximaNumFinca, only its first
                    // word is kept.
                    if (numero.Length > LongitudMaximaNumFinca)
                    {
                        posFin = numero.IndexOf(" ");
                        if (posFin != -1)
                            numero = numero.Substring(0, posFin);
                    }

                }
                else
                {
                    // The number runs to the next space. If that piece is not a whole number it is
                    // read to the end of the line instead. For example, "Finca: 15-B de X\n"
                    // yields "15-B de X", because "15-B" does not parse as a long.
                    if (pText.IndexOf("Finca:") != -1)
                    {
                        posIni = pText.IndexOf("Finca: ");
                        posIni = posIni + "Finca: ".Length;
                        posFin = pText.IndexOf(" ", posIni);
                        long numFinca;
                        // TryParse only decides which end is used. The value returned is always
                        // the raw substring, not the parsed number.
                        if (!long.TryParse(pText.Substring(posIni, posFin - posIni), out numFinca))
                        {
                            posFin = 0;
                            if (pText.IndexOf("\n", posIni) != -1)
                            {
                                posFin = pText.IndexOf("\n", posIni);
                            }
                        }
                        // posFin set to 0 acts as "no end found": the number stays empty instead
                        // of cutting at position 0.
                        if (posFin != 0)
                            numero = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("Finca :") != -1)
                    {
                        // For "Finca :" the value runs to the end of the line, or to " de" when
                        // that comes first on the same line.
                        posIni = pText.IndexOf("Finca :");
                        posIni = posIni + "Finca :".Length;
                        posFin = pText.IndexOf("\n", posIni);
                        // The " de" search is limited to the span before the line break, so a "
                        // de" on a later line cannot shorten the number.
                        if (posFin != -1 && pText.IndexOf(" de", posIni, posFin - posIni) != -1)
                            posFin = pText.IndexOf(" de", posIni, posFin - posIni);
                        numero = pText.Substring(posIni, posFin - posIni);
                    }


                }
                    
                
                // Trims both ends. An empty string means no label form matched.
                return numero.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                // Callers store this text as the number, so it is not retried by any fallback.
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Finds a street address by keyword. If "planta" appears anywhere, the address is built
        /// around the first street-type anchor, checked in the order calle, carretera, polígono,
        /// avinguda, avenida, RONDA and PLAZA. Otherwise the first of calle, "Vía Pública:",
        /// carrer, "acceso por el ", carretera or Local starts it. The end is the nearer of the
        /// next comma or dot, with special cases for house numbers that follow a comma. All
        /// matching ignores case except where noted.
        /// </summary>
        private string ObtenerDireccionFinca(string pText)
        {
            try
            {
                string direccion = "";
                // posPunto stays -1 when no second end candidate applies, and the checks at the
                // end of the "planta" branch then use posFin alone.
                int posIni, posFin, posPunto = -1;

                #region Direcciones con Planta
                
                //Si existe algún caso de una direccion con planta al principio se debe de agregar antes de este if.
                if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The address starts at "planta" and is moved back to the street anchor below
                    // when that anchor comes earlier.
                    posIni = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    posFin = -1;
                    posPunto = -1;
                    // "calle" is chosen unless "carretera" exists and comes before it. This keeps
                    // the street that appears first in the text.
                    int tmpPos = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (tmpPos != -1 && (tmpPos < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1))
                    {
                        // Both a comma end and a dot end are kept. The nearer one is chosen after
                        // the anchor search.
                        posFin = pText.IndexOf(",", tmpPos);
                        posPunto = pText.IndexOf(".", tmpPos);

                        //Esto es por unos casos donde el número aparece en la siguiente linea
                        if (pText.IndexOf(", números", tmpPos) != -1 &&
                            posFin == pText.IndexOf(", números", tmpPos))
                        {
                            // Keeps a list of house numbers together. In "calle Mayor, números 5 y
                            // 7, planta 2" the comma after "Mayor" is skipped and the end moves to
                            // the comma after "7", so the result includes "números 5 y 7".
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", tmpPos) + ", números".Length) != -1)
                            {
                                posFin = pText.IndexOf("y", pText.IndexOf(", números", tmpPos) + ", números".Length);
                                if (pText.IndexOf(",", posFin) != -1)
                                    posFin = pText.IndexOf(",", posFin);
                            }
                        }
                        // For a single ", número 12," the end moves past the number to the next
                        // comma, so the number stays in the address.
                        if (pText.IndexOf(", número", tmpPos) != -1 && posFin == pText.IndexOf(", número", tmpPos))
                            posFin = pText.IndexOf(",", pText.IndexOf(", número", tmpPos) + ", número".Length);
                    }
                    else
                    {
                        // "carretera" is used when present and not after "polígono"; otherwise
                        // "polígono" is tried.
                        tmpPos = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (tmpPos != -1 &&
                            (tmpPos < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) ||
                             pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1))
                        {
                            posFin = pText.IndexOf(",", tmpPos);
                            posPunto = pText.IndexOf(".", tmpPos);
                        }
                        else
                        {
                            // A polygon address ends at its next comma or dot, like the calle
                            // case.
                            tmpPos = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (tmpPos != -1)
                            {
                                posFin = pText.IndexOf(",", tmpPos);
                                posPunto = pText.IndexOf(".", tmpPos);
                            }
                            else
                            {
                                // "avinguda" is only accepted when it appears after "planta". One
                                // found earlier falls through to the avenida, RONDA and PLAZA
                                // checks.
                                tmpPos = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (tmpPos > posIni && tmpPos != -1)
                                {
                                    posFin = pText.IndexOf(",", tmpPos);
                                    posPunto = pText.IndexOf(".", tmpPos);
                                }
                                else
                                {
                                    // "avenida" uses the same ", número" rule as calle, keeping
                                    // the house number that follows the comma.
                                    if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        tmpPos = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (tmpPos != -1)
                                        {
                                            posFin = pText.IndexOf(",", tmpPos);
                                            posPunto = pText.IndexOf(".", tmpPos);

                                            //Esto es por unos casos donde el número aparece en la siguiente linea
                                            if (pText.IndexOf(", número", tmpPos) != -1 &&
                                                posFin == pText.IndexOf(", número", tmpPos))
                                                posFin = pText.IndexOf(",", pText.IndexOf(", número", tmpPos) + ", número".Length);
                                        }
                                    }
                                    else
                                    {
                                        // A RONDA address ends at "Planta", or at the end of the
                                        // line after "Puerta" when the door comes after the floor.
                                        // Without "Planta" it ends at the end of its line.
                                        // posPunto is not set here.
                                        if (pText.IndexOf("RONDA",
                                                StringComparison.CurrentCultureIgnoreCase) != -1)
                                        {
                                            tmpPos = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                            if (tmpPos != -1)
                                            {
                                                if (pText.IndexOf("Planta", tmpPos, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    posFin = pText.IndexOf("Planta", tmpPos, StringComparison.CurrentCultureIgnoreCase);
                                                    // The door detail comes after the floor, so the end
                                                    // is moved to the line break after "Puerta", and the
                                                    // whole floor and door line is kept.
                                                    if (pText.IndexOf("Puerta", tmpPos, StringComparison.CurrentCultureIgnoreCase) != -1 && posFin != -1 && pText.IndexOf("Puerta", tmpPos, StringComparison.CurrentCultureIgnoreCase) > posFin)
                                                    {
                                                        posFin = pText.IndexOf("Puerta", tmpPos, StringComparison.CurrentCultureIgnoreCase);
                                                        if (pText.IndexOf("\n", posFin) != -1)
                                                            posFin = pText.IndexOf("\n", posFin);
                                                    }
                                                }
                                                else
                                                    posFin = pText.IndexOf("\n", tmpPos, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                        else
                                        {
                                            // A PLAZA address runs only to the next dot. Commas
                                            // inside it, for example before a number, are kept.
                                            if (pText.IndexOf("PLAZA",
                                                    StringComparison.CurrentCultureIgnoreCase) != -1)
                                            {
                                                tmpPos = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                                if (tmpPos != -1)
                                                    posFin = pText.IndexOf(".", tmpPos, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                    
                    // When the last anchor searched is absent (tmpPos -1), the address runs from
                    // "planta" to the next dot. When the anchor comes before "planta", the start
                    // moves back to it, so the street name written before the floor is included.
                    if (tmpPos == -1)
                        posFin = pText.IndexOf(".", posIni);
                    else if (tmpPos < posIni)
                        posIni = tmpPos;

                    // The dot end wins only when it exists and comes first. With neither end
                    // found, DatoNoHallado is returned instead of an empty string.
                    if (posPunto < posFin &&  posPunto != -1)
                        direccion = pText.Substring(posIni, posPunto - posIni).Replace("\r\n", " ");
                    else if (posFin != -1)
                        direccion = pText.Substring(posIni, posFin - posIni).Replace("\r\n", " ");
                    else
                        direccion = DatoNoHallado;
                }
                
                #endregion

                #region Direcciones sin Planta
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In this branch the names are swapped: posFin holds the next dot and posPunto
                    // the next comma after "calle". The nearer of the two still ends the address.
                    posIni = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posIni);
                    posPunto = pText.IndexOf(",", posIni);

                    //Esto es por unos casos donde el número aparece en la siguiente linea
                    if (posFin == -1 && pText.IndexOf("número ", posIni) != -1)
                    {
                        posFin = pText.IndexOf("número ", posIni);
                        if (pText.IndexOf(" ", posFin + "número ".Length) != -1)
                            posFin = pText.IndexOf(" ", posFin + "número ".Length);
                    }

                    // This search runs over the whole text, not from "calle", so it only helps
                    // when the first ", número" in the note is the comma right after the street
                    // name.
                    if (pText.IndexOf(", número") != -1)
                    {
                        if (pText.IndexOf(", número") == posPunto)
                            posPunto = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);
                    }
                    

                    // The comma end is used when it exists and comes before the dot.
                    if (posPunto < posFin &&  posPunto != -1)
                        direccion = pText.Substring(posIni, posPunto - posIni).Replace("\r\n", " ");
                    else
                    {
                        // A dot end that lies on a later line is pulled back to the first line
                        // break, so the address never spans lines in this branch.
                        if (pText.Substring(posIni, posFin - posIni).Contains("\n"))
                            posFin = pText.IndexOf("\n", posIni);
                        direccion = pText.Substring(posIni, posFin - posIni);
                        // A "calle" match is discarded when "domicilio profesional" appears after
                        // the "CARGAS DE LA FINCA" heading. The empty result makes
                        // ExtraerDatosFinca retry with the full text.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            direccion = "";
                    }


                }
                else if (pText.IndexOf("Vía Pública:") != -1)
                {
                    // The "Vía Pública:" form takes the rest of that line, trimmed.
                    posIni = pText.IndexOf("Vía Pública:");
                    posIni = posIni + "Vía Pública:".Length;
                    posFin = pText.IndexOf("\n", posIni);
                    direccion = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "carrer" ends at the next comma, or at the line break when one comes first.
                    posIni = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(",", posIni);
                    if (pText.Substring(posIni, posFin - posIni).Contains("\n"))
                        posFin = pText.IndexOf("\n", posIni);
                    direccion = pText.Substring(posIni, posFin - posIni).Trim();
                }
                    
                else if (pText.IndexOf("acceso por el ") != -1)
                {
                    // The address after "acceso por el" runs to the next comma, and CRLF pairs
                    // become spaces.
                    posIni = pText.IndexOf("acceso por el ");
                    posIni = posIni + "acesso por el ".Length;
                    posFin = pText.IndexOf(",", posIni);
                    direccion = pText.Substring(posIni, posFin - posIni).Replace("\r\n", " ");
                }

                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The search is case-insensitive, so any capitalisation of "carretera"
                    // matches. The address ends at the dot only when a dot exists and comes before
                    // the comma.
                    posIni = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posIni);
                    posPunto = pText.IndexOf(",", posIni);
                    if (posFin != -1 && posFin < posPunto)
                        direccion = pText.Substring(posIni, posFin - posIni).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(posIni, posPunto - posIni).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "Local" is the last keyword tried. If no keyword matches at all, the address
                    // stays empty.
                    posIni = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(".", posIni);
                    posPunto = pText.IndexOf(",", posIni);
                    if (posFin != -1 && posFin < posPunto)
                        direccion = pText.Substring(posIni, posFin - posIni).Replace("\r\n", " ");
                    else
                        direccion = pText.Substring(posIni, posPunto - posIni).Replace("\r\n", " ");

                }                    


                #endregion
                
                // All three line-break forms become spaces, so the address is one line whatever
                // the source used.
                direccion = direccion.Replace("\r\n", " ");
                direccion = direccion.Replace("\n", " ");
                direccion = direccion.Replace("\r", " ");
                return direccion.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                // Any exception, such as a missing comma after an anchor, returns this fixed text.
                // Its length is not zero, so it does not trigger the full-text fallback.
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Extracts the built surface using several label forms, tried in order. A label that
        /// appears more than once yields DatoMultiple instead of a value. Line breaks are turned
        /// into spaces first, so phrases split across lines still match.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText)
        {
            try
            {
                string superficie = "";
                int posIni, posFin;
                
                // Later searches rely on this: "superficie construida de" split over two lines is
                // found only after the break becomes a space.
                pText = pText.Replace("\n"," ");

                // For example, "superficie construida de noventa metros cuadrados" gives "noventa
                // metros cuadrados". The end is placed after "cuadrados", so the unit stays in the
                // value.
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    // If the phrase appears a second time, the note describes several surfaces and
                    // DatoMultiple is returned, since no single value is correct.
                    if (posIni == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase))
                    {
                        posIni = posIni + "superficie construida de".Length;
                        posFin = pText.IndexOf("cuadrados", posIni, StringComparison.CurrentCultureIgnoreCase);
                        posFin = posFin + "cuadrados".Length;
                        superficie = pText.Substring(posIni, posFin - posIni);
                    }
                    else
                        superficie = DatoMultiple;
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The Catalan label "superfície" ends at "cuadrados" or, failing that, at
                    // "quadrats". Both words are kept in the value.
                    posIni = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "superfície ".Length;
                    posFin = pText.IndexOf("cuadrados", posIni, StringComparison.CurrentCultureIgnoreCase);
                    if (posFin == -1)
                    {
                        posFin = pText.IndexOf("quadrats", posIni, StringComparison.CurrentCultureIgnoreCase);
                        posFin = posFin + "quadrats".Length;
                    }
                    else
                        posFin = posFin + "cuadrados".Length;
                    superficie = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1)
                {
                    // These two labelled forms end just before "cuadrados", so the unit word is
                    // not part of the value, unlike the branches above.
                    posIni = pText.IndexOf("Superficies: Construida:");
                    posIni = posIni + "Superficies: Construida:".Length;
                    posFin = pText.IndexOf("cuadrados", posIni);
                    superficie = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("Construída:") != -1)
                {
                    posIni = pText.IndexOf("Construída:");
                    posIni = posIni + "Construída:".Length;
                    posFin = pText.IndexOf("cuadrados", posIni);
                    superficie = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("construida") != -1)
                {
                    // The search for lower-case "construida" is case-sensitive. The value starts
                    // after a following "de " when one comes before the end, and a leading comma
                    // is dropped.
                    posIni = pText.IndexOf("construida");
                    posIni = posIni + "construida".Length;
                    posFin = pText.IndexOf("cuadrados", posIni);
                    if (posFin != -1)
                        posFin = posFin + "cuadrados".Length;
                    // Skipping "de" avoids returning "de 80 metros cuadrados". The rest is trimmed
                    // at the end.
                    if (pText.IndexOf("de ", posIni) != -1 && pText.IndexOf("de ", posIni) < posFin)
                        posIni = pText.IndexOf("de ", posIni) + "de".Length;
                    superficie = pText.Substring(posIni, posFin - posIni).Trim();
                    // Text such as ", de 80 metros cuadrados" first becomes ", 80..." after the
                    // start moves, and this drops the comma.
                    if(superficie.IndexOf(",") == 0)
                        superficie = superficie.Substring(1);
                }
                else
                {
                    // The general word "superficie" is used only if it appears once. The
                    // uniqueness check drops the trailing space, so "superficies" elsewhere also
                    // counts as a second occurrence.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posIni = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // More than one occurrence gives DatoMultiple, like the construida case
                        // above.
                        if (posIni == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            posIni = posIni + "superficie ".Length;
                            posFin = 0;
                            // "CUADRADOS" is found on an upper-cased copy. Upper-casing these
                            // Spanish letters keeps the string length, so the positions still fit
                            // the original text.
                            if (pText.ToUpper().IndexOf("CUADRADOS", posIni) != -1)
                            {
                                posFin = pText.ToUpper().IndexOf("CUADRADOS", posIni);
                                // A dot before "CUADRADOS" becomes the end instead.
                                if (pText.IndexOf(".",posIni) < posFin)
                                    posFin = pText.IndexOf(".", posIni);
                                if (pText.IndexOf("de ", posIni) != -1 && pText.IndexOf("de ", posIni) < posFin)
                                    posIni = pText.IndexOf("de ", posIni) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", posIni) != -1)
                                posFin = pText.IndexOf("m²", posIni);
                            else if (pText.IndexOf("m2", posIni) != -1)
                                posFin = pText.IndexOf("m2", posIni);
                            else if (pText.IndexOf(",", posIni) != -1)
                                posFin = pText.IndexOf(",", posIni);

                            // posFin left at 0 means no end marker was found, so the surface stays
                            // empty.
                            if (posFin != 0)
                                superficie = pText.Substring(posIni, posFin - posIni);
                            // Only the part before a semicolon is kept, which drops any second
                            // figure listed after it.
                            if (superficie.Contains(";"))
                                superficie = superficie.Substring(0,superficie.IndexOf(";"));
                            
                        }
                        else
                            superficie = DatoMultiple;
                        
                    }

                }

                // Final cleanup runs for every branch, so label leftovers such as "aproximada" or
                // "de" are removed however the value was found.
                superficie = superficie.Replace("\n", " ");
                // Replace removes every "aproximada " in the value, not just the leading one,
                // although the check only looks at the start.
                if (superficie.StartsWith("aproximada "))
                    superficie = superficie.Replace("aproximada ", string.Empty);

                if (superficie.StartsWith("de "))
                    superficie = superficie.Replace("de ", string.Empty);

                // "útil:" is removed first, then any remaining colon. For example, "útil: 70 m2"
                // becomes " 70 m2".
                superficie = superficie.Replace("útil:", "");
                superficie = superficie.Replace(":", "");
                
                // An empty result means no label form matched.
                return superficie.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Returns the paragraph between "Descripción de la finca:" and "Titular registral:", each
        /// header followed by a line break, with every line break flattened to spaces. An empty
        /// string means one of the headers is missing.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText)
        {
            try
            {
                string descripcion = "";
                
                // Both headers must be present. If "Titular registral:" appears only before the
                // description header, the end search returns -1 and Substring throws into the
                // catch.
                if (pText.IndexOf("Descripción de la finca:\n") != -1 && pText.IndexOf("Titular registral:\n") != -1)
                {
                    int posIni = pText.IndexOf("Descripción de la finca:\n");
                    posIni = posIni + "Descripción de la finca:\n".Length;
                    int posFin = pText.IndexOf("Titular registral:\n", posIni);
                    // Each "\n" first becomes "\r\n", and both characters then become spaces
                    // below, so "a\nb" ends as "a  b" with two spaces.
                    descripcion = pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n");
                }

                // Runs even when no headers matched, so an empty description stays empty.
                descripcion = descripcion.Replace("\n", " ");
                descripcion = descripcion.Replace("\r"," ");
                descripcion = descripcion.TrimEnd().TrimStart();
                return descripcion;
            }

            catch (Exception)
            {
                // This error text is not empty, so the callers that search the description first
                // will search it without falling back to the full text.
                return "Error al obtener la Descripción";
            }

        }
        /// <summary>
        /// Reads the ownership coefficient (cuota) from a series of label forms, tried in order.
        /// The end is usually the next dot, and the value is trimmed. Afterwards, a value holding
        /// two "por ciento" or two "%" marks becomes DatoMultiple. An empty string means no label
        /// matched.
        /// </summary>
        private string ObtenerCoeficienteFinca(string pText)
        {
            try
            {
                string coeficiente = "";
                int posIni, posFin;
                
                // The first test ignores case, so "CUOTA GENERAL:", "COEFICIENTE GENERAL:" and
                // "CUOTAS: General:" are all read here, from after "General:" up to the next dot.
                if (pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = pText.IndexOf("General:", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "General:".Length;
                    posFin = pText.IndexOf(".", posIni);
                    coeficiente = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The offset uses "Cuota:", which has the same length as "CUOTA:", so the
                    // start lands right after the colon whatever its case.
                    posIni = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "Cuota:".Length;
                    posFin = pText.IndexOf(".", posIni);
                    int posEnter = pText.IndexOf("\n", posIni);
                    // The value ends at the dot when the dot comes before the line break, when
                    // there is no break, or when the break is within 15 characters of the label.
                    // For example, "CUOTA:\n3,25 %." has its break at once, so the value is "3,25
                    // %".
                    if (posFin != -1 && (posFin < posEnter || posEnter == -1 || posEnter - posIni < 15))
                        coeficiente = pText.Substring(posIni, posFin - posIni).Trim();
                    else
                    {
                        // Otherwise the value ends at the line break. Without a break, it ends at
                        // the next comma, or at "por ciento" when a comma comes before that
                        // phrase.
                        if (posEnter != -1)
                            coeficiente = pText.Substring(posIni, posEnter - posIni).Trim();
                        else if (pText.IndexOf(",", posIni) != -1)
                        {
                            // The comma is compared with the first "por ciento" in the whole text,
                            // but the cut uses the first one after the label.
                            if (pText.IndexOf("por ciento") != -1 &&
                                pText.IndexOf(",", posIni) < pText.IndexOf("por ciento"))
                                coeficiente =
                                    pText.Substring(posIni, pText.IndexOf("por ciento", posIni) - posIni).Trim();
                            else
                                coeficiente = pText.Substring(posIni, pText.IndexOf(",", posIni) - posIni).Trim();
                        }
                    }
                    // Anything after "por ciento" is dropped, so "2,5 por ciento de la finca"
                    // becomes "2,5 por ciento".
                    if (coeficiente.IndexOf("por ciento") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf("por ciento") + "por ciento".Length);
                    
                    // A value cut at a line break in the middle of "por ciento" is completed to
                    // read "... por ciento.".
                    if (coeficiente.EndsWith(" por"))
                        coeficiente = coeficiente + " ciento.";

                    // Trailing labels that follow on the same line, " Nro" and any "REFERENCIA",
                    // are cut off.
                    if(coeficiente.IndexOf(" Nro") != -1)
                        coeficiente = coeficiente.Substring(0, coeficiente.IndexOf(" Nro"));
                    if (coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        coeficiente = coeficiente.Remove(coeficiente.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }
                else if (pText.IndexOf("COEFICIENTES:") != -1)
                {
                    // "COEFICIENTES:" takes everything after it to the end of the text, flattened
                    // to one line.
                    posIni = pText.IndexOf("COEFICIENTES:");
                    posIni = posIni + "COEFICIENTES:".Length;
                    coeficiente = pText.Substring(posIni).Replace("\n", " ").Trim();
                }
                else if (pText.IndexOf("COEFICIENTE GENERAL:") != -1)
                {
                    posIni = pText.IndexOf("COEFICIENTE GENERAL:");
                    posIni = posIni + "COEFICIENTE GENERAL:".Length;
                    posFin = pText.IndexOf(".", posIni);
                    coeficiente = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL:") != -1)
                {
                    posIni = pText.IndexOf("CUOTA GENERAL:");
                    posIni = posIni + "CUOTA GENERAL:".Length;
                    posFin = pText.IndexOf(".", posIni);
                    coeficiente = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("CUOTAS: General: ") != -1)
                {
                    posIni = pText.IndexOf("CUOTAS: General: ");
                    posIni = posIni + "CUOTAS: General: ".Length;
                    posFin = pText.IndexOf(".", posIni);
                    coeficiente = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("QUOTES: General: ") != -1)
                {
                    posIni = pText.IndexOf("QUOTES: General: ");
                    posIni = posIni + "QUOTES: General: ".Length;
                    posFin = pText.IndexOf(".", posIni);
                    coeficiente = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The end is the last "POR CIENTO." in the whole text, with the phrase
                    // included, so several figures listed under CUOTAS stay together. Without it,
                    // the value ends at the next dot.
                    posIni = pText.IndexOf("CUOTAS:", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "CUOTAS:".Length;
                    // LastIndexOf searches the whole text, not from the label. A "POR CIENTO."
                    // before the label would give an end before the start and make Substring throw
                    // into the catch.
                    posFin = pText.LastIndexOf("POR CIENTO.", StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1)
                        posFin = posFin + "POR CIENTO.".Length;
                    else if (posFin == -1 && pText.IndexOf(".", posIni) != -1)
                        posFin = pText.IndexOf(".", posIni);
                    coeficiente = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ") != -1)
                {
                    // "CUOTA GENERAL DEL EDIFICIO:" does not contain "General:", so it is reached
                    // when the earlier forms fail.
                    posIni = pText.IndexOf("CUOTA GENERAL DEL EDIFICIO: ");
                    posIni = posIni + "CUOTA GENERAL DEL EDIFICIO: ".Length;
                    posFin = pText.IndexOf(".", posIni);
                    // A dot within 4 characters of the start is taken as a decimal point, and the
                    // next dot ends the value. For example, "1.25 %." gives "1.25 %".
                    if (posFin - posIni < 4)
                        posFin = pText.IndexOf(".", posFin + 1);
                    coeficiente = pText.Substring(posIni, posFin - posIni);
                }

                // Two different positions of "por ciento" (ignoring case), or of "%", mean several
                // coefficients were captured, so DatoMultiple replaces the value.
                if (coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && coeficiente.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != coeficiente.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    coeficiente = DatoMultiple;
                else if (coeficiente.IndexOf("%") != -1 && coeficiente.IndexOf("%") != coeficiente.LastIndexOf("%"))
                    coeficiente = DatoMultiple;

                

                // Line breaks become spaces and the value is trimmed. The multiple-value check
                // above runs before this flattening.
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
        /// Reads the registry section from "SECC." up to the next space, from "Sección " when the
        /// value is at most 4 characters, or from "de la sección " up to the next "de". An empty
        /// string means no form matched or the value was too long.
        /// </summary>
        private string ObtenerSeccion(string pText)
        {
            try
            {
                string seccion = "";
                int posIni, posFin;
                
                // The "SECC." form is case-sensitive and takes everything up to the next space,
                // dots included.
                if (pText.IndexOf("SECC.") != -1)
                {
                    posIni = pText.IndexOf("SECC.");
                    posIni = posIni + "SECC.".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    seccion = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("Sección ") != -1)
                {
                    // "Sección " is case-sensitive. The lower-case form is handled by the next
                    // branch.
                    posIni = pText.IndexOf("Sección ");
                    posIni = posIni + "Sección ".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    // The end is tried at the next space, then the next dot, then the next line
                    // break. Each step only applies while the end is more than 4 characters away.
                    // For example, "Sección 3 del" ends at the space and gives "3".
                    if (posFin > posIni + 4)
                        posFin = pText.IndexOf(".", posIni);
                    if (posFin > posIni + 4)
                        posFin = pText.IndexOf("\n", posIni);
                    // A value longer than 4 characters, even after the three tries, leaves the
                    // section empty.
                    if (posFin <= posIni + 4) 
                        seccion = pText.Substring(posIni, posFin - posIni).Replace("\n","\r\n");
                    
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The value runs to the next "de", which can be inside a word. "de la sección
                    // primera de X" gives "primera".
                    posIni = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "de la sección ".Length;
                    posFin = pText.IndexOf("de", posIni);
                    seccion = pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n");
                }
                
                return seccion.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }
        /// <summary>
        /// Returns the digits of the IDUFIR (unique registry identifier). It accepts labels such as
        /// "IDUFIR", "- IDUFIR -", "Identificador Único de Finca Registral" or "Identificador único
        /// de la finca (Floti)", with an optional colon, line break or opening bracket before the
        /// number. Only the number is returned, and an empty string means no match.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca)
        {
            try
            {
                string idufir = "";

                // Each "(x|(?!x))" group in the pattern makes x optional. The lookbehind keeps the
                // label out of the match, and the lookahead requires whitespace, a line break, ")"
                // or "." after the digits. For example, "IDUFIR: 123 " matches "123". IgnoreCase
                // applies to the labels.
                var matchVariable1 = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match returns a failed Match with an empty Value when nothing is found, so
                // the Length check decides whether a number was found.
                if (matchVariable1 != null && matchVariable1.Value.Length > 0)
                    idufir = matchVariable1.Value;



                return idufir.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        
        /// <summary>
        /// Returns a cadastral reference written after labels such as "Referencia catastral", "Ref.
        /// cat." or "Ref. catastral número:", with optional spaces, middle dots and line breaks
        /// between the words. The value is 14 to 50 digits, capital letters, "/" or "-". An empty
        /// string means no match.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            try
            {
                string referencia = "";

                // The inline (?i) makes only the label group ignore case. The value class stays
                // case-sensitive, so lower-case letters end the match. The lookahead accepts
                // punctuation, a line break, a capitalised word, up to five trailing numbers,
                // middle dots, " y" or the end of text.
                var matchVariable1 = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                // Only the first match in the text is used, even when several references are
                // listed.
                if (matchVariable1 != null && matchVariable1.Value.Length > 0)
                    referencia = matchVariable1.Value;

                return referencia.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        
        /// <summary>
        /// Returns the trimmed text between "Titular registral:" and "Cargas vigentes sobre la
        /// finca:", each followed by a line break. It returns an empty string when either header is
        /// missing or the end header only comes earlier.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText)
        {
            try
            {
                string bloque = "";
                // Both headers must be present. Otherwise the empty block makes every ownership
                // field empty, apart from the folio, tomo and libro fallbacks.
                if (pText.IndexOf("Titular registral:\n") != -1 && pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1)
                {
                    int posIni = pText.IndexOf("Titular registral:\n");
                    posIni = posIni + "Titular registral:\n".Length;
                    int posFin = pText.IndexOf("Cargas vigentes sobre la finca:\n", posIni);
                    // The end is searched from the start position, so only a charges header after
                    // the ownership header closes the block.
                    bloque = pText.Substring(posIni, posFin - posIni);
                }
                return bloque.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Extracts the owners' names from the ownership block. The first matching form wins: the
        /// text before "titular del pleno dominio"; a quoted name after 'LA ENTIDAD "'; "LA
        /// ENTIDAD" up to a comma; "a favor de" up to a comma. Otherwise it walks the
        /// comma-separated owner list, adding each new name once and separating names with "; ".
        /// </summary>
        private string ObtenerTitulares(string pText)
        {
            try
            {
                string titulares = "";

                int posIni, posFin;
                // Everything before the phrase is taken as the owners' list, exactly as written.
                if (pText.IndexOf("titular del pleno dominio") != -1)
                {
                    posFin = pText.IndexOf("titular del pleno dominio");
                    titulares = pText.Substring(0, posFin);
                }else if (pText.IndexOf("LA ENTIDAD \"") != -1)
                {
                    // The quote form must come before the plain "LA ENTIDAD" test, so a quoted
                    // name is taken without its surrounding text.
                    posIni = pText.IndexOf("LA ENTIDAD \"");
                    posIni = posIni + "LA ENTIDAD \"".Length;
                    posFin = pText.IndexOf("\"", posIni);
                    titulares = pText.Substring(posIni, posFin - posIni);
                } else if (pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // This case-insensitive test also matches "la entidad" in running text, and
                    // takes what follows up to the next comma.
                    posIni = pText.IndexOf("LA ENTIDAD", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "LA ENTIDAD".Length;
                    posFin = pText.IndexOf(",", posIni);
                    titulares = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("a favor de ") != -1)
                {
                    // Only the first "a favor de" is used, and any "DON " title inside the value
                    // is removed.
                    posIni = pText.IndexOf("a favor de ");
                    posIni = posIni + "a favor de ".Length;
                    posFin = pText.IndexOf(",", posIni);
                    titulares = pText.Substring(posIni, posFin - posIni);
                    titulares = titulares.Replace("DON ","");
                }
                else if (pText.IndexOf(",") != -1)
                {
                    // posIniaux is where the current owner starts, and posFinaux is where that
                    // owner's text ends. exitWhile stays true while another owner can be located.
                    int posIniaux = 0, posFinaux = 0;
                    bool exitWhile = true;
                    while (exitWhile)
                    {
                        // The first owner starts at position 0 of the block.
                        posFinaux = pText.IndexOf(",", posIniaux);
                        // If "DNI/NIF" comes after the next comma, the segment is stretched to the
                        // ID label, so a name with a comma in it is not cut short. When there is
                        // no ID label the comma stands, because the comparison with -1 fails.
                        if (posFinaux < pText.IndexOf("DNI/NIF", posIniaux))
                            posFinaux = pText.IndexOf("DNI/NIF", posIniaux);

                        // A segment ending at position 0 or not ending at all stops the loop. This
                        // is the exit when no comma is left.
                        if (posFinaux != 0 && posFinaux != -1)
                        {
                            // Joined owners written as "y DON" or "y DOÑA" become semicolons,
                            // which separate them in the result.
                            string tmp = pText.Substring(posIniaux, posFinaux - posIniaux).Replace("y DON", ";")
                                .Replace("y DOÑA", ";").Trim();

                            // The words "con", "y", "Don" and "Doña" are removed, and "-" only
                            // where it does not join two parts of a name. Names already listed
                            // are skipped, and the rest are joined with "; ".
                            tmp = QuitarPalabrasDeEnlace(tmp);
                            // QuitarPalabrasDeEnlace can leave a trailing comma from the source,
                            // and it is dropped here.
                            if (tmp.EndsWith(","))
                                tmp = tmp.Substring(0, tmp.Length - 1);
                            // The duplicate test is a substring check, so a name that already
                            // appears inside an earlier one is also skipped.
                            if(!titulares.Contains(tmp))
                                titulares = titulares + tmp + "; ";
                            
                            // The next owner starts after separadorC. Without it, the scan jumps
                            // past the next DNI/NIF or DNI/CIF to the following "y " or ", ". It
                            // stops when no further id, or neither "y " nor ", ", is found.
                            int posSincroCarTit = pText.IndexOf(separadorC, posFinaux);
                            if (posSincroCarTit == -1)
                            {
                                // The ID label is chosen once for the whole block: "DNI/NIF" if
                                // present anywhere, otherwise "DNI/CIF".
                                string buscar = (pText.IndexOf("DNI/NIF") != -1) ? "DNI/NIF" : "DNI/CIF";

                                if (pText.IndexOf(buscar) != -1)
                                {
                                    // tmpIni is just past the current owner's ID label. The loop
                                    // only continues when another ID label follows, meaning there
                                    // is another owner.
                                    int tmpIni = pText.IndexOf(buscar, posIniaux) + buscar.Length;
                                    if (pText.IndexOf(buscar, tmpIni) != -1)
                                    {
                                        // The next owner starts after whichever comes first, "y "
                                        // or ", ", from tmpIni. If neither exists the loop stops.
                                        posIniaux = pText.IndexOf("y ", tmpIni);
                                        // A comma that comes before the "y ", or with no "y " at
                                        // all, sets the start just after ", ".
                                        if (pText.IndexOf(", ", tmpIni) != -1 && (posIniaux > pText.IndexOf(", ", tmpIni) || posIniaux == -1))
                                            posIniaux = pText.IndexOf(", ", tmpIni) + ", ".Length;
                                        else if (posIniaux != -1)
                                            posIniaux = posIniaux + "y ".Length;
                                        else
                                            exitWhile = false;
                                    }
                                    else
                                        exitWhile = false;
                                }
                                else
                                    exitWhile = false;
                            }
                            else
                                posIniaux = posSincroCarTit + separadorC.Length;
                        }
                        else
                            exitWhile = false;
                    }
                }



                // The list was built with "; " after each name, so after trimming the final
                // semicolon is removed. Any trailing comma is removed too.
                titulares = titulares.TrimEnd().TrimStart();
                // LastIndexOf is used, so only the final separator is dropped and the semicolons
                // between names stay.
                if (titulares.EndsWith(";"))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(";"));
                if (titulares.EndsWith(","))
                    titulares = titulares.Substring(0, titulares.LastIndexOf(","));
                
                // Scope notes that start with "en cuanto a" are dropped with everything after
                // them, leaving only the names.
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
        /// Collects the acquisition dates from the ownership block. It handles every "fecha ..."
        /// clause, a single "Fecha ..." clause, or every "el día ..." clause. Distinct values are
        /// joined with " , ". Each value ends at the nearer of comma and dot, but a dot right after
        /// a one-character word does not end it, so "D." or "5." stays inside the date.
        /// </summary>
        private string ObtenerFecha(string pText)
        {
            try
            {
                string fecha = "";
                int posIni, posFin;
                // The lower-case search is case-sensitive, so a block with only "Fecha" uses the
                // second branch.
                if (pText.IndexOf("fecha") != -1)
                {
                    posIni = 0;
                    // Each loop moves posIni past the "fecha" just handled, so every clause is
                    // visited once and the loop ends when no more are left.
                    while (pText.IndexOf("fecha", posIni) != -1)
                    {
                        posIni = pText.IndexOf("fecha", posIni);
                        posIni = posIni + "fecha".Length;

                        posFin = 0;
                        // The comma ends the value when it exists and comes before the dot or
                        // there is no dot.
                        int posFinAux = pText.IndexOf(",", posIni);
                        int posPunto = pText.IndexOf(".",posIni);
                        // posFin stays 0 when neither end exists, and such a clause is skipped at
                        // the add step.
                        if (posFinAux != -1 && (posFinAux < posPunto || posPunto == -1))
                        {
                            if (pText.IndexOf(",", posIni) !=  -1)
                                posFin = pText.IndexOf(",", posIni);
                        }
                        else
                        {
                            // When the dot is the nearer end, the text before it is checked for a
                            // last word of one character.
                            if (pText.IndexOf(".", posIni) != -1)
                                posFin = pText.IndexOf(".", posIni);

                            if (posFin > posIni)
                            {
                                string comprobarPuntoPosterior = pText.Substring(posIni, posFin - posIni);
                                comprobarPuntoPosterior = comprobarPuntoPosterior.Replace("\n", " ");
                                // For example, in "fecha 5 de mayo de 2001 ante D. X." the last
                                // word before the first dot is "D", so the end moves on to the
                                // next dot, then back to a comma found after the first dot if one
                                // exists.
                                if (comprobarPuntoPosterior.LastIndexOf(" ") != -1 &&
                                    comprobarPuntoPosterior.Substring(comprobarPuntoPosterior.LastIndexOf(" "))
                                        .Trim().Length < 2)
                                {
                                    // The search continues from the character after the dot. If no
                                    // dot follows, the next space is used instead.
                                    if (pText.Length >= posFin + 1 && pText.IndexOf(".", posFin + 1) != -1)
                                        posFin = pText.IndexOf(".", posFin + 1);
                                    else if (pText.Length >= posFin + 1 && pText.IndexOf(" ", posFin + 1) != -1)
                                        posFin = pText.IndexOf(" ", posFin + 1);
                                    // When a comma follows the first dot, the end is pulled back
                                    // to that comma so the extended date does not run into the
                                    // next clause.
                                    if (posFin >= pText.IndexOf(".", posIni) &&
                                        pText.IndexOf(",", pText.IndexOf(".", posIni)) != -1)
                                        posFin = pText.IndexOf(",", pText.IndexOf(".", posIni));
                                }
                            }
                        }
                        
                        // A value is added only if it is new and does not contain "a favor de". A
                        // clause that runs into the owner's name is not taken as a date.
                        if (posFin != 0 && !fecha.Contains(pText.Substring(posIni, posFin - posIni).Trim()) &&
                            pText.Substring(posIni, posFin - posIni).IndexOf("a favor de") == -1)
                            fecha = fecha + pText.Substring(posIni, posFin - posIni).Replace("\n", "\r\n") + " , ";
                    }
                    
                }
                else if (pText.IndexOf("Fecha ") != -1)
                {
                    // Only the first capitalised "Fecha " is read, up to the next comma.
                    posIni = pText.IndexOf("Fecha ");
                    posIni = posIni + "Fecha ".Length;
                    posFin = pText.IndexOf(",", posIni);
                    fecha = pText.Substring(posIni, posFin - posIni);
                }

                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1)
                {
                    // A line break between "el" and "día" is removed first, so the occurrences
                    // found below all have the same form.
                    pText = pText.Replace("el\ndía", "el día");
                    posIni = 0;
                    while (pText.IndexOf("el día", posIni) != -1)
                    {
                        posIni = pText.IndexOf("el día", posIni);
                        posIni = posIni + "el día".Length;

                        posFin = pText.IndexOf(",", posIni);
                        int posPunto = pText.IndexOf(".",posIni);
                        // The dot wins when it exists and comes before the comma or there is no
                        // comma. Otherwise the comma branch below applies.
                        if (posPunto != -1 && (posPunto < posFin || posFin == -1))
                        {
                            // Repeated dates are skipped before any work is done, using the same
                            // one-character-word extension as the "fecha" branch.
                            if (!fecha.Contains(pText.Substring(posIni, posPunto - posIni)))
                            {
                                string comprobarPuntoPosterior = pText.Substring(posIni, posPunto - posIni);
                                comprobarPuntoPosterior = comprobarPuntoPosterior.Replace("\n", " ");
                                if (comprobarPuntoPosterior.LastIndexOf(" ") != -1 &&
                                    comprobarPuntoPosterior.Substring(comprobarPuntoPosterior.LastIndexOf(" "))
                                        .Trim().Length < 2)
                                {
                                    // After such a dot, the end moves to the next dot or the next
                                    // comma, whichever comes first. If there is no further dot, it
                                    // moves to the next comma.
                                    if (pText.Length >= posPunto + 1 && pText.IndexOf(".", posPunto + 1) != -1)
                                    {
                                        if (pText.IndexOf(".", posPunto + 1) != -1 &&
                                            pText.IndexOf(",", posPunto + 1) != -1 &&
                                            pText.IndexOf(".", posPunto + 1) < pText.IndexOf(",", posPunto + 1))
                                            posPunto = pText.IndexOf(".", posPunto + 1);
                                        else if (pText.IndexOf(".", posPunto + 1) != -1 &&
                                                 pText.IndexOf(",", posPunto + 1) != -1 &&
                                                 pText.IndexOf(".", posPunto + 1) > pText.IndexOf(",", posPunto + 1))
                                            posPunto = pText.IndexOf(",", posPunto + 1);
                                    }
                                    else if (pText.Length >= posPunto + 1 && pText.IndexOf(",", posPunto + 1) != -1)
                                    {
                                        posPunto = pText.IndexOf(",", posPunto + 1);
                                    }
                                }
                                
                                fecha = fecha + pText.Trim().Substring(posIni, posPunto - posIni).Replace("\n", "\r\n") + " , ";
                            }
                        }                            
                        else if (posFin != -1)
                        {
                            // A line starting with "-" before the comma ends the date, since that
                            // starts a new entry.
                            if (pText.IndexOf("\n-", posIni) != -1 && pText.IndexOf("\n-", posIni) < posFin)
                                posFin = pText.IndexOf("\n-", posIni);
                            if (!fecha.Contains(pText.Substring(posIni, posFin - posIni)))
                                fecha = fecha + pText.Trim().Substring(posIni, posFin - posIni).Replace("\n", "\r\n") + " , ";
                        }
                            
                    }
                    
                }
                
                // Every value was added with " , " at its end, so removing the last three
                // characters drops only the final separator.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);

                // Fixed leftover phrases are removed. Line breaks stored as "\r\n" earlier become
                // spaces, and the result is trimmed.
                fecha = fecha.Replace("de inicio de la hipoteca es el ","");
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
        /// Finds the notary's name in the ownership block. It tries, in order: "autorizada en"
        /// clauses (the last one wins); "ante su notario"; "ante el notario"; every "DON" or every
        /// "DOÑA" (joined with " , "); "autorizada por"; and every "Notario". Line breaks are
        /// flattened first. ExtraerCargas later splits this result on " , " to look for the same
        /// names in each charge.
        /// </summary>
        private string ObtenerNotario(string pText)
        {
            try
            {
                string notario = "";
                int posIni, posFin;
                
                // Flattening makes "ante su\nnotario" and similar line-split phrases match, and
                // lets names run across the original lines.
                pText = pText.Replace("\n", " ");
                // In this loop each pass overwrites notario, so only the last "autorizada en"
                // clause is kept.
                if (pText.IndexOf("autorizada en ") != -1)
                {
                    posIni = 0;
                    // posIni moves past each clause and then one more character, so the loop
                    // always advances and ends.
                    while (pText.IndexOf("autorizada en ", posIni) != -1)
                    {
                        posIni = pText.IndexOf("autorizada en ", posIni);
                        // The name starts after the next "por", after "ante su notario", or after
                        // the next comma, in that order, and then after "Don " if present.
                        if (pText.IndexOf("por", posIni) != -1)
                        {
                            posIni = pText.IndexOf("por", posIni);
                            posIni = posIni + "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                            posIni = pText.IndexOf("ante su notario", posIni, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", posIni) != -1)
                            posIni = pText.IndexOf(",", posIni) + 1;
                        // "Don " is searched from the start point up to the end of the text, so a
                        // later "Don " belonging to another clause can be chosen.
                        if (pText.IndexOf("Don ", posIni) != -1)
                            posIni = pText.IndexOf("Don ", posIni) + "Don ".Length;
                        posFin = pText.IndexOf(",", posIni);
                        // The name ends at the comma unless a dot comes before it. With no comma
                        // it ends at the next dot, or at a "-" if there is no dot.
                        if ((posFin == -1 && pText.IndexOf(".", posIni) != -1) ||
                            (posFin != -1 && pText.IndexOf(".", posIni, posFin - posIni) != -1))
                            posFin = pText.IndexOf(".", posIni);
                        else if (posFin == -1 && pText.IndexOf("-", posIni) != -1)
                            posFin = pText.IndexOf("-", posIni);

                        // A "nº" before the end cuts off the protocol number that follows the
                        // name.
                        if (pText.IndexOf("nº", posIni) != -1 && pText.IndexOf("nº", posIni) < posFin)
                            posFin = pText.IndexOf("nº", posIni);
                        if (posFin == -1)
                            posFin = pText.IndexOf(".", posIni);
                        // Substring throws if no end was found, so the catch returns the error
                        // text.
                        notario = pText.Substring(posIni, posFin - posIni).Trim();
                        // The one-character step means the next search starts after the start of
                        // this name, so it cannot find this clause again.
                        posIni++;
                    }
                    
                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "ante su notario " the name ends at ". -" when that exists. Otherwise
                    // it ends at the first ". ".
                    posIni = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "ante su notario ".Length;
                    // ". -" contains ". ", so when both exist the first ". " is never later than
                    // ". -", and the ". -" end stays.
                    posFin = pText.IndexOf(". -", posIni);
                    if (posFin < pText.IndexOf(". ", posIni))
                        posFin = pText.IndexOf(". ", posIni);
                    // A " Tomo:" reference before the end is cut off, so the registry data does
                    // not join the name.
                    if (pText.IndexOf(" Tomo:", posIni) != -1 && pText.IndexOf(" Tomo:", posIni) < posFin)
                        posFin = pText.IndexOf(" Tomo:", posIni);
                    // A comma before the end also cuts the name, but only when the block mentions
                    // "Don " or "Doña " somewhere, in any case.
                    if (pText.IndexOf(", ", posIni) != -1 && pText.IndexOf(", ", posIni) < posFin &&
                        (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                         pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                        posFin = pText.IndexOf(", ", posIni);
                    // Honorifics in both cases are removed, and so is a trailing dot.
                    notario = pText.Substring(posIni, posFin - posIni);
                    notario = notario.Replace("DON ", "");
                    notario = notario.Replace("DOÑA ", "");
                    notario = notario.Replace("Don ", "");
                    notario = notario.Replace("Doña ", "");
                    if (notario.EndsWith("."))
                        notario = notario.Remove(notario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Carriage returns are removed so the search below finds the words in the
                    // flattened text.
                    pText = pText.Replace("\r", "");
                    posIni = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "ante el notario".Length;
                    // The name starts after " DON " or " DOÑA " when one follows, otherwise
                    // directly after "ante el notario".
                    if (pText.IndexOf(" DON ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posIni = pText.IndexOf(" DON ", posIni, StringComparison.CurrentCultureIgnoreCase);
                        posIni = posIni + " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posIni = pText.IndexOf(" DOÑA ", posIni, StringComparison.CurrentCultureIgnoreCase);
                        posIni = posIni + " DOÑA ".Length;
                    }

                    // The name ends at the next comma, or at "el dia" written without an accent
                    // when there is no comma.
                    posFin = pText.IndexOf(",", posIni);
                    if (posFin == -1)
                        posFin = pText.IndexOf("el dia", posIni);
                    notario = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = 0;
                    // Every "DON " (any case) gives one candidate name, and new ones are joined
                    // with " , ". The test has a trailing space, so words like "donde" do not
                    // match.
                    while (pText.IndexOf("DON ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posIni = pText.IndexOf("DON ", posIni, StringComparison.CurrentCultureIgnoreCase);
                        posIni = posIni + "DON ".Length;
                        // The name runs to the next comma, or to "el" when there is no comma. An
                        // earlier dot or " en " shortens it.
                        posFin = pText.IndexOf(",", posIni);
                        if (posFin == -1)
                            posFin = pText.IndexOf("el", posIni);
                        // "||" binds more loosely than "&&". The dot end applies when there is no
                        // end yet, or when a dot comes before the current end.
                        if (posFin == -1 || pText.IndexOf(".",posIni) != -1 && pText.IndexOf(".", posIni) < posFin)
                            posFin = pText.IndexOf(".", posIni);
                        else if (posFin != -1 && pText.IndexOf(" en ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", posIni, StringComparison.CurrentCultureIgnoreCase) < posFin)
                            posFin = pText.IndexOf(" en ", posIni, StringComparison.CurrentCultureIgnoreCase);
                        // "con número" is found from the start of the text, so it only shortens
                        // the name when the first such phrase comes after this "DON".
                        if (posFin != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < posFin)
                            posFin = pText.IndexOf("con número");
                        // A candidate is skipped when it is empty, reversed, or already contained
                        // in the result.
                        if (posFin > posIni && !notario.Contains(pText.Substring(posIni, posFin - posIni)))
                            notario = notario + pText.Substring(posIni, posFin - posIni) + " , ";
                    }

                    // Drops the last " , ". With no name collected, this call throws and the catch
                    // returns the error text.
                    notario = notario.Substring(0, notario.Length - 3);
                    // Anything after " - " is cut, so any text after a dash separator is dropped.
                    if (notario.IndexOf(" - ") != -1)
                    {
                        posFin = notario.IndexOf(" - ");
                        notario = notario.Substring(0, posFin);
                    }
                    
                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = 0;
                    // Same collection for "DOÑA". The search has no trailing space, so the name
                    // starts right after the word.
                    while (pText.IndexOf("DOÑA", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posIni = pText.IndexOf("DOÑA", posIni, StringComparison.CurrentCultureIgnoreCase);
                        posIni = posIni + "DOÑA".Length;
                        posFin = pText.IndexOf(",", posIni);
                        if (pText.IndexOf(" en ", posIni) != -1 && pText.IndexOf(" en ", posIni) < posFin)
                            posFin = pText.IndexOf(" en ", posIni);
                        // "con número" ends the name when it comes before the comma, or when there
                        // is no comma.
                        if (pText.IndexOf("con número") != -1 &&
                            (posFin == -1 || (posFin != -1 && pText.IndexOf("con número") < posFin)))
                            posFin = pText.IndexOf("con número");
                        if (!notario.Contains(pText.Substring(posIni, posFin - posIni)))
                            notario = notario + pText.Substring(posIni, posFin - posIni) + " , ";
                    }
                    // Removes the final " , ", like the DON branch.
                    notario = notario.Substring(0, notario.Length - 3);
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    posIni = 0;
                    // Each "autorizada por" clause overwrites the result, so the last one wins.
                    while (pText.IndexOf("autorizada por ", posIni) != -1)
                    {
                        posIni = pText.IndexOf("autorizada por ", posIni);
                        posIni = posIni + "autorizada por ".Length;
                        posFin = pText.IndexOf(",", posIni);
                        notario = pText.Substring(posIni, posFin - posIni);
                        // When the text up to the comma is "Notario de <place>", the name is the
                        // next comma-separated segment.
                        if (notario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posFin += 1;
                            int posFinAux = pText.IndexOf(",", posFin);
                            notario = pText.Substring(posFin, posFinAux - posFin);
                        }

                    }
                    // For the form "el/la notario/a <name> en <place>", only the part between the
                    // form and " en " is kept.
                    if (notario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posIni = notario.IndexOf("el/la notario/a")+"el/la notario/a".Length;
                        posFin = notario.IndexOf(" en ", posIni);
                        notario = notario.Substring(posIni, posFin - posIni);
                    }
                        
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = 0;
                    // Every "Notario " clause adds a name to the list. When it is followed by
                    // "de", the name is the segment between the next two commas, skipping the
                    // place.
                    while (pText.IndexOf("Notario ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posIni = pText.IndexOf("Notario ", posIni, StringComparison.CurrentCultureIgnoreCase);
                        posIni = posIni + "Notario ".Length;
                        // Only the two characters after "Notario " are compared, so "Notario de"
                        // sends the search past the place name.
                        if (pText.Substring(posIni, 2) != "de")
                        {
                            posFin = pText.IndexOf(",", posIni);

                            if (posFin == -1 || (posFin != -1 && pText.IndexOf(".", posIni) !=-1 && posFin > pText.IndexOf(".", posIni)))
                                posFin = pText.IndexOf(".", posIni);
                            
                            if (notario.IndexOf(pText.Substring(posIni, posFin - posIni)) == -1)
                                notario = notario + pText.Substring(posIni, posFin - posIni) + " , ";
                        }
                        else
                        {
                            // A "Notario de" with no comma after it adds nothing, and the loop
                            // moves on.
                            if (pText.IndexOf(",", posIni) != -1)
                            {
                                posIni = pText.IndexOf(",", posIni);
                                posIni = posIni + ",".Length;
                                posFin = pText.IndexOf(",", posIni);
                                if (posFin != -1)
                                    notario = notario + pText.Substring(posIni, posFin - posIni) + " , ";
                            }
                        }
                    }
                }
                
                // The trailing separator is removed in either form, " , " or ",", and the result
                // is trimmed.
                notario = notario.Replace("\r","");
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
        /// Collects the acquisition titles from the ownership block. Each "título de ..." clause
        /// ends at the next dot, or at the next comma if the dot is more than 50 characters away.
        /// Without that phrase, every entry of DefinicionTitulos found in the block (ignoring case)
        /// is listed once, in upper case. Values are joined with " , ".
        /// </summary>
        private string ObtenerTitulo(string pText)
        {
            try
            {
                string titulo = "";
                int posIni, posFin;

                // The lower-case "título de" search is case-sensitive. "Título de" at the start of
                // a sentence therefore falls back to the DefinicionTitulos scan.
                if (pText.IndexOf("título de") != -1)
                {
                    posIni = 0;
                    while (pText.IndexOf("título de", posIni) != -1)
                    {
                        posIni = pText.IndexOf("título de", posIni);
                        posIni = posIni + "título de".Length;
                        posFin = pText.IndexOf(".", posIni);
                        // The 50-character limit keeps a title like "compraventa" from taking in
                        // the whole sentence when the sentence has no nearby dot.
                        if (posFin - posIni > 50) {
                            posFin = pText.IndexOf(",", posIni);
                        }
                        
                        
                        // A repeated title is skipped. The check is a substring test on the text
                        // joined so far.
                        if (!titulo.Contains(pText.Substring(posIni, posFin - posIni).Trim()))
                            titulo = titulo + pText.Substring(posIni, posFin - posIni).Trim() + " , ";
                    }
                }
                else
                {
                    // Titles are listed in the order of DefinicionTitulos, not in the order they
                    // appear in the text.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        posIni = 0;

                        while (pText.IndexOf(DefinicionTitulos[i], posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posIni = pText.IndexOf(DefinicionTitulos[i], posIni, StringComparison.CurrentCultureIgnoreCase);
                            posIni = posIni + DefinicionTitulos[i].Length;
                            // The inner loop visits every occurrence, but the title is added only
                            // once because of this upper-case check.
                            if (!titulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                titulo = titulo + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }
                
                // The last " , " added by either branch is removed.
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
        /// Reads the folio number from "Folio: ", then "FOLIO: ", then the last "folio " in running
        /// text. The labelled forms end at the next space. The running-text form only accepts a
        /// value of up to 5 characters. Commas are always removed.
        /// </summary>
        private string ObtenerFolio(string pText)
        {
            try
            {
                string folio = "";
                int posIni, posFin;
                // The value ends at the next space, or at the line break when the space is on a
                // later line. Dots are removed, so "1.234" becomes "1234".
                if (pText.IndexOf("Folio: ") != -1)
                {
                    posIni = pText.IndexOf("Folio: ");
                    posIni = posIni + "Folio: ".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    // Without this check, "Folio: 12\nTomo: ..." would take "12\nTomo:" as the
                    // folio.
                    if(pText.Substring(posIni, posFin - posIni).Contains("\n"))
                        posFin = pText.IndexOf("\n", posIni);
                    folio = pText.Substring(posIni, posFin - posIni).Replace(".","");
                    
                }
                else if (pText.IndexOf("FOLIO: ") != -1)
                {
                    // The upper-case form also removes commas, and turns each "/" into "0".
                    posIni = pText.IndexOf("FOLIO: ");
                    posIni = posIni + "FOLIO: ".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    // A folio written as "12/" ends as "120", because the slash is replaced, not
                    // dropped.
                    folio = pText.Substring(posIni, posFin - posIni).Replace(".", "").Replace(",","").Replace("/","0");

                }
                else
                {
                    // Line breaks become spaces so that "folio\n12" is found as "folio 12".
                    pText = pText.Replace("\n", " ");
                    // The last "folio " in the text is used, so in an ownership paragraph the
                    // folio of the latest entry wins.
                    if (pText.LastIndexOf("folio ") != -1)
                    {
                        posIni = pText.LastIndexOf("folio ");
                        posIni = posIni + "folio ".Length;
                        posFin = pText.IndexOf(" ", posIni);
                        // If the space is more than 5 characters away, the end is tried at the
                        // next dot and then at the next comma. For example, "folio 123, del libro"
                        // ends at the space after "123,", and after the comma is removed gives
                        // "123".
                        if (posFin > posIni + 5)
                        {
                            posFin = pText.IndexOf(".", posIni);
                            if (posFin > posIni + 5)
                                posFin = pText.IndexOf(",", posIni);
                        }
                        // With no space at all, a dot is used. With no end at all, the folio is
                        // the rest of the text.
                        if (posFin == -1 && pText.IndexOf(".", posIni) != -1)
                            posFin = pText.IndexOf(".", posIni);
                        // A value longer than 5 characters is not accepted, and the folio stays
                        // empty.
                        if(posFin == -1)
                            folio = pText.Substring(posIni);
                        else if(posFin <= posIni + 5)
                            folio = pText.Substring(posIni, posFin - posIni);
                    }
                }

                
                // This runs for every branch, so "123," from running text becomes "123".
                folio = folio.Replace(",","");
                return folio.TrimEnd().TrimStart();

            }

            catch (Exception)
            {
                return "Error";
            }

        }
        /// <summary>
        /// Reads the tomo number from "Tomo: ", "TOMO: ", the last "tomo ", the last "Tomo" or
        /// "Tomo : ", in that order. The labelled forms end at the next space. The running-text
        /// forms only accept up to 5 characters. Dots and commas are removed in most forms.
        /// </summary>
        private string ObtenerTomo(string pText)
        {
            try
            {
                string tomo = "";
                int posIni, posFin;
                // The labelled form runs to the next space, with dots and commas removed, so
                // "2.345," becomes "2345".
                if (pText.IndexOf("Tomo: ") != -1)
                {
                    posIni = pText.IndexOf("Tomo: ");
                    posIni = posIni + "Tomo: ".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    tomo = pText.Substring(posIni, posFin - posIni).Replace(".","");
                    tomo = tomo.Replace(",", "");
                }
                else if (pText.IndexOf("TOMO: ") != -1)
                {
                    posIni = pText.IndexOf("TOMO: ");
                    posIni = posIni + "TOMO: ".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    tomo = pText.Substring(posIni, posFin - posIni).Replace(".", "").Replace(",","");
                }
                else
                {
                    // Lower-case "tomo " in running text is tried before capitalised "Tomo". The
                    // last occurrence wins.
                    if (pText.LastIndexOf("tomo ") != -1)
                    {
                        posIni = pText.LastIndexOf("tomo ");
                        posIni = posIni + "tomo ".Length;
                        posFin = pText.IndexOf(" ", posIni);
                        // If the space is more than 5 characters away, the end moves to the next
                        // comma and then to the next dot. Note the order is comma before dot, the
                        // reverse of ObtenerFolio.
                        if (posFin > posIni + 5)
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5)
                                posFin = pText.IndexOf(".", posIni);
                        }
                        // A value over 5 characters leaves the tomo empty.
                        if (posFin <= posIni + 5)
                            tomo = pText.Substring(posIni, posFin - posIni);
                        tomo = tomo.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1)
                    {
                        // This form has no space in the search string, so the start is right after
                        // the word.
                        posIni = pText.LastIndexOf("Tomo");
                        posIni = posIni + "Tomo".Length;
                        posFin = pText.IndexOf(" ", posIni);

                        // For "Tomo 2345 libro", posIni is on the space after "Tomo", so the end
                        // moves to the following space. This gives " 2345", which is trimmed to
                        // "2345".
                        if (posIni == posFin)
                        {
                            posFin = pText.IndexOf(" ", posIni + 1);
                        }

                        if (posFin > posIni + 5)
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5)
                                posFin = pText.IndexOf(".", posIni);
                        }
                        if (posFin <= posIni + 5)
                            tomo = pText.Substring(posIni, posFin - posIni);
                        tomo = tomo.Replace(",", string.Empty);
                    }
                    else
                    {
                        // "Tomo : " with a space before the colon is read to the end of its line.
                        // The posFin 0 sentinel leaves the tomo empty when the line has no end.
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            posIni = pText.IndexOf("Tomo : ");
                            posIni = posIni + "Tomo : ".Length;
                            posFin = 0;
                            if (pText.IndexOf("\n", posIni) != -1)
                                posFin = pText.IndexOf("\n", posIni);
                            if (posFin != 0)
                                tomo = pText.Substring(posIni, posFin - posIni).Replace(".", "");
                        }
                    }
                }
                    
                return tomo.TrimEnd().TrimStart();

            }

            catch (Exception)
            {
                return "Error";
            }

        }
        /// <summary>
        /// Reads the libro number from "Libro: ", "LIBRO: ", the last "libro " or the last "Libro
        /// ". The running-text forms only accept up to 5 characters. An empty string means nothing
        /// acceptable was found.
        /// </summary>
        private string ObtenerLibro(string pText)
        {
            try
            {
                string libro = "";
                int posIni, posFin;
                // The value runs to the next space if it is a whole number once dots are removed.
                // Otherwise it runs to the end of the line. For example, "Libro: 1.234 de" gives
                // "1234", and "Libro: 12\nFolio: 3" gives "12".
                if (pText.IndexOf("Libro: ") != -1)
                {
                    posIni = pText.IndexOf("Libro: ");
                    posIni = posIni + "Libro: ".Length;
                    posFin = 0;
                    long libroNumero = 0;
                    // posFin stays 0 when no space follows, and 0 is also the marker for "no end"
                    // checked below.
                    if (pText.IndexOf(" ", posIni) != -1)
                        posFin = pText.IndexOf(" ", posIni);
                    // The number is only parsed to choose the end. The value kept is the text
                    // itself, with its dots removed.
                    if (!long.TryParse(pText.Substring(posIni, posFin - posIni).Replace(".", ""), out libroNumero))
                    {
                        posFin = 0;
                        if (pText.IndexOf("\n", posIni) != -1)
                            posFin = pText.IndexOf("\n", posIni);
                    }
                    // No line break after a non-numeric value leaves the libro empty.
                    if (posFin != 0)
                        libro = pText.Substring(posIni, posFin - posIni).Replace(".", "");
                }
                else if (pText.IndexOf("LIBRO: ") != -1)
                {
                    // The upper-case form runs to the next space, with dots and commas removed.
                    posIni = pText.IndexOf("LIBRO: ");
                    posIni = posIni + "LIBRO: ".Length;
                    posFin = pText.IndexOf(" ", posIni);
                    libro = pText.Substring(posIni, posFin - posIni).Replace(".", "").Replace(",","");
                }
                else
                {
                    // The last lower-case "libro " wins. -1 from a missing space or comma is
                    // treated like "too far", so the next end is tried.
                    if (pText.LastIndexOf("libro ") != -1)
                    {
                        posIni = pText.LastIndexOf("libro ");
                        posIni = posIni + "libro ".Length;
                        posFin = pText.IndexOf(" ", posIni);
                        // The order is space, then comma, then dot, each accepted only within 5
                        // characters.
                        if (posFin > posIni + 5 || posFin == -1)
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5 || posFin == -1)
                                posFin = pText.IndexOf(".", posIni);
                        }
                            
                        // A value over 5 characters, or with no end found, leaves the libro empty.
                        // The dot end cannot be -1 here unless the dot is also missing.
                        if (posFin <= posIni + 5)
                            libro = pText.Substring(posIni, posFin - posIni);
                        libro = libro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1)
                    {
                        // For capitalised "Libro ", a near space leads to a dot check next. A near
                        // dot wins, otherwise the space is kept.
                        posIni = pText.LastIndexOf("Libro ");
                        posIni = posIni + "Libro ".Length;
                        posFin = pText.IndexOf(" ", posIni);
                        // A space more than 5 characters away sends the end to the comma and then
                        // to the dot, like the lower-case form.
                        if (posFin > posIni + 5)
                        {
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin > posIni + 5)
                                posFin = pText.IndexOf(".", posIni);
                        }
                        else
                        {
                            // "Libro 45. Folio" ends at the dot and gives "45". Without a dot
                            // within 5 characters, the end goes back to the space.
                            posFin = pText.IndexOf(".", posIni);
                            if (posFin > posIni + 5 || posFin == -1)
                                posFin = pText.IndexOf(" ", posIni);
                        }
                        // Commas are not removed in this form, unlike the others.
                        if (posFin <= posIni + 5)
                            libro = pText.Substring(posIni, posFin - posIni);
                    }
                }

                    
                return libro.TrimEnd().TrimStart();

            }

            catch (Exception)
            {
                return "Error al obtener el Libro";
            }

        }

        /// <summary>
        /// Returns the trimmed text between "Cargas vigentes sobre la finca:" (with its line break)
        /// and FinCargas. The result is empty when either marker is missing or the end marker only
        /// appears earlier.
        /// </summary>
        private string ObtenerBloqueCargas(string pText)
        {
            try
            {
                string bloque = "";
                // FinCargas may be anywhere, but the end is searched from the start position, so
                // only one after the header closes the block.
                if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                {
                    int posIni = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                    posIni = posIni + "Cargas vigentes sobre la finca:\n".Length;
                    int posFin = pText.IndexOf(FinCargas, posIni);
                    // An end found before the start would make the length negative. The catch then
                    // returns an empty string.
                    bloque = pText.Substring(posIni, posFin - posIni);
                }
                return bloque.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                // The empty string returned here also goes to ExtraerCargas, which then runs the
                // splitting on an empty block.
                return string.Empty;
            }
        }
        /// <summary>
        /// Separa el texto en bloques pero mantiene en un mismo bloque las SUBROGACIONES y sus modificaciones
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Chooses one splitting strategy from the first format marker found: a long dash rule
            // followed by "-"; procedencia and propias sections; "1).-" numbering; "1)" numbering;
            // "- Arrastra cargas" notes; '."' line ends; an "INSCRIPCIÓN: ... / FECHA:" header;
            // or, by default, "-\n". The raw pieces then go through a final pass that drops labels
            // and merges continuation pieces. Any exception returns an empty list.
            try
            {
                // Se construye una lista para ir añadiendo el texto de las cargas.
                List<string> listaBloquesCargas = new List<string>();
                // This is a scratch list, used only by the "Arrastra cargas" and default
                // strategies before their pieces are filtered into listaBloquesCargas.
                List<string> listaBloquesCargasTmp = new List<string>();
                
                // Auxiliares para guardar las posiciones de los delimitadores.
                List<int> listaPosiciones = new List<int>();

                string[] separadores;
                int posIni, posFin;

                #region Si se cuentan menos de 2 de separadorA, separar por caracter usado al principio o final del bloque de cada carga (diferentes NUs)
                // The 70-dash rule counts as a separator only when the next line starts with "-".
                // In that case the split happens at each rule plus its line break, and empty
                // pieces are dropped.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
	            {
                    // The split string includes the line break, so each piece starts directly with
                    // the "-" line of its charge.
                    separadores = new string[] { "----------------------------------------------------------------------\n" };
                    listaBloquesCargas = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();
	            }
                #endregion
                #region Si es una carga EXTERNA PROCEDENTE DE LA F.F
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                {
                    // Auxiliar para guardar el texto de las CARGAS DE PROCEDENCIA.
                    string bloqueProcedencia = string.Empty;
                    
                    // Este while soluciona cuando después de "POR PROCEDENCIA DE LA FINCA", puede haber un salto de línea. 
                    // Se eliminan las partes inútiles del texto original, sustituyéndolas por un string vacío.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        // Removes each "POR PROCEDENCIA DE LA FINCA" header up to the end of its
                        // "Fecha de Documento" line, or of its own line when there is none, so the
                        // header is not taken for a charge title. The loop ends only when no
                        // header is left.
                        int textInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        // The header removal runs up to the line end after "Fecha de Documento",
                        // or to its own line end when that label does not follow.
                        int textFin = pText.IndexOf("Fecha de Documento", textInicio);

                        // If no line break follows, textFin is -1 and Substring throws into the
                        // catch, which gives an empty charge list.
                        if (textFin != -1)
                            textFin = pText.IndexOf("\n", textFin);
                        else
                            textFin = pText.IndexOf("\n", textInicio);

                        // Actualizar el texto (se le borra la sección inútil).
                        pText = pText.Replace(pText.Substring(textInicio, textFin - textInicio), string.Empty);
                    }

                    // Se separa el texto en otros dos: 
                    // Las CARGAS DE PROCEDENCIA y las CARGAS PROPIAS. El texto de las CARGAS PROPIAS no se modifica
                    // en este paso, pero las CARGAS DE PROCEDENCIA se someten a varios cambios
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        bloqueProcedencia = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA"));
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1)
                    {
                        // Both headers must be present: procedencia runs from its own header to
                        // the "CARGAS PROPIAS" header. Without the second header, the negative
                        // length throws and the whole split returns an empty list.
                        bloqueProcedencia = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        // The "=" rule characters are removed only in the "DE PROCEDENCIA" layout.
                        // The "POR PROCEDENCIA" layout is kept as is.
                        bloqueProcedencia = bloqueProcedencia.Replace("=", "");
                    }

                    // The own-charges text runs from its header to the end of the block.
                    string bloquePropias = string.Empty;
                    // En este else se eliminan los símbolos '=' del texto.
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        bloquePropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else
                    {
                        // "CARGAS PROPIAS" without "DE LA FINCA" also has its "=" rules removed,
                        // matching the procedencia handling above.
                        bloquePropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        bloquePropias = bloquePropias.Replace("=", "");
                    }

                    
                    // posIni is not reset between titles. Each title is searched only after the
                    // position reached by the titles before it, and the own charges start again
                    // from 0.
                    posIni = 0;
                    
                    // Si las CARGAS DE PROCEDENCIA no indican que no existen cargas registradas, se inicia el proceso de separar
                    // el bloque de texto en entradas distintas.
                    if (!bloqueProcedencia.Contains("NO hay cargas registradas"))
                    {
                        // En este else se sigue el procedimiento: buscar los DBs, guardar su posición, usar ésta para extraer su texto asociado
                        List<int> listaTmp = new List<int>();

                        // Positions are added in the order of DefinicionTitulos, but because
                        // posIni only grows they are also in text order. The slicing below depends
                        // on that ascending order.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            bool exitWhile = true;
                            while (exitWhile)
                            {
                                // The search uses the upper-case title but moves posIni on by the
                                // title's own length, which is the same, so the next search starts
                                // after the match.
                                if (bloqueProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), posIni) != -1)
                                {
                                    posIni = bloqueProcedencia.IndexOf(DefinicionTitulos[i].ToUpper(), posIni);
                                    listaTmp.Add(posIni);
                                    posIni = posIni + DefinicionTitulos[i].Length;
                                }
                                else
                                    exitWhile = false;
                            }
                        }

                        // aux holds one charge at a time, and it is reset on every pass.
                        string aux = string.Empty;
                        
                        for(int i = 0; i < listaTmp.Count; i++)
                        {
                            aux = string.Empty;
                            if ( (i + 1) < listaTmp.Count)
                            {
                                // Each charge runs from its title to the next title's position,
                                // then is cut after its last dot with line breaks flattened. For
                                // example, "HIPOTECA ... 2001. SERVIDUMBRE" keeps "HIPOTECA ...
                                // 2001.".
                                aux = bloqueProcedencia.Substring(listaTmp[i], listaTmp[i + 1] - listaTmp[i]);
                                // A slice with no dot becomes empty (LastIndexOf -1 plus 1 is 0),
                                // and the final pass drops it.
                                aux = aux.Substring(0, aux.LastIndexOf('.') + 1).Replace("\n", " ");
                                listaBloquesCargas.Add(aux);
                            }
                            else
                            {
                                // The last charge keeps everything to the end of the section. Its
                                // line breaks are removed without a space, so the words on either
                                // side of a break join.
                                aux = bloqueProcedencia.Substring(listaTmp[i]).Replace("\n", "");
                                listaBloquesCargas.Add(aux);
                            }
                        }

                        // Si el texto de CARGAS DE PROCEDENCIA no cuenta con DBs, se añade entero en su propio bloque.
                        if (listaTmp.Count == 0)
                            listaBloquesCargas.Add(bloqueProcedencia.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                    }

                    // Si el texto de las CARGAS PROPIAS no muestra que no haya cargas registradas, 
                    // se procede a separar el texto en entradas individuales.
                    if (!bloquePropias.Contains("NO hay cargas registradas"))
                    {
                        // En el siguiente if se comprueban dos versiones del texto de CARGAS PROPIAS.
                        // La 1ª versión. Se generaliza el problema de la lista vacía para añadir las CARGAS PROPIAS.
                        if (bloquePropias.Contains("CARGAS PROPIAS DE LA FINCA"))
                        {
                            // A new position list and a reset posIni are used, so the own charges
                            // are searched from the start of their section.
                            List<int> listaTmp = new List<int>();
                            posIni = 0;

                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                bool exitWhile = true;
                                while (exitWhile)
                                {
                                    if (bloquePropias.IndexOf(DefinicionTitulos[i].ToUpper(), posIni) != -1)
                                    {
                                        posIni = bloquePropias.IndexOf(DefinicionTitulos[i].ToUpper(), posIni);
                                        listaTmp.Add(posIni);
                                        posIni = posIni + DefinicionTitulos[i].Length;
                                    }
                                    else
                                        exitWhile = false;
                                }
                            }

                            string aux = string.Empty;
                            for (int i = 0; i < listaTmp.Count; i++)
                            {
                                aux = string.Empty;
                                if ((i + 1) < listaTmp.Count)
                                {
                                    aux = bloquePropias.Substring(listaTmp[i], listaTmp[i + 1] - listaTmp[i]);
                                    aux = aux.Substring(0, aux.LastIndexOf('.') + 1).Replace("\n", " ");
                                    listaBloquesCargas.Add(aux);
                                }
                                else
                                {
                                    aux = bloquePropias.Substring(listaTmp[i]).Replace("\n", "");
                                    listaBloquesCargas.Add(aux);
                                }
                            }
                        }

                        // La 2ª versión, se eliminan inputs inusuales y se genera el string de las CARGAS PROPIAS de 
                        // diferentes maneras en función a ésto.
                        else if (bloquePropias.Contains("CARGAS PROPIAS DE ESTA FINCA"))
                        {
                            // This layout starts over. Any pieces already taken from the
                            // procedencia section are cleared and both sections are split again
                            // below.
                            listaBloquesCargas.Clear();

                            // Removing the section headers keeps them from being matched as labels
                            // by the regex below.
                            bloquePropias = bloquePropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            bloqueProcedencia = bloqueProcedencia.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");

                            bloquePropias = bloquePropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            // The pattern matches a label such as " HIPOTECA:": one character that
                            // is not a line break, a word, then a colon. The match includes that
                            // first character, so each value is trimmed before it is compared with
                            // the titles.
                            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"[^\n]\w+:");

                            // Procedencia is handled before propias, so the pieces keep the order
                            // they have in the note.
                            string[] bloques = { bloqueProcedencia, bloquePropias };

                            foreach (string bloqueCargas in bloques)
                            {
                                if (bloqueCargas.Length > 0)
                                {
                                    MatchCollection mC = reg.Matches(bloqueCargas);
                                    
                                    string cargaTmp = string.Empty;

                                    // The first piece runs up to the second label, or up to the
                                    // first label when only one exists. With a single label, only
                                    // the text before it is kept here.
                                    if (mC != null && mC.Count > 0)
                                    {
                                        // En este if y else, se comprueba que no haya menos de dos distribuciones de hipoteca y se añade la primera que sí se separa por un salto de línea. 
                                        // Si solo hay una distribución de hipoteca, pues no pasa nada, pues se añade el texto entero.
                                        if (mC.Count > 1)
                                            cargaTmp = bloqueCargas.Substring(0, mC[1].Index);
                                        else
                                            cargaTmp = bloqueCargas.Substring(0, mC[0].Index);

                                        // A first piece containing "GRAVADA" is split there, so
                                        // the text before the word and the text from it on become
                                        // separate charges.
                                        if (cargaTmp.ToUpperInvariant().IndexOf("GRAVADA") != -1)
                                        {
                                            // Si el texto recogido contiene "GRAVADA", se separan las dos partes para evitar confusiones.
                                            listaBloquesCargas.Add(cargaTmp.Substring(0, cargaTmp.ToUpperInvariant().IndexOf("GRAVADA")));
                                            cargaTmp = cargaTmp.Remove(0, cargaTmp.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }
                                            
                                        // The rest of the first piece is added after any split
                                        // above.
                                        listaBloquesCargas.Add(cargaTmp);

                                        cargaTmp = string.Empty;

                                        string aux;
                                        Func<string, bool> tituloBuscar;

                                        // A partir de la segunda distribución de hipoteca en adelante, se separan las entradas con los DBs que hay en las CARGAS PROPIAS.
                                        for (int i = 1; i < mC.Count; i++)
                                        {
                                            // Each later piece runs from its label to the next
                                            // label, or to the end of the section for the last
                                            // one.
                                            aux = string.Empty;

                                            if ((i + 1) < mC.Count)
                                                aux = bloqueCargas.Substring(mC[i].Index, mC[i + 1].Index - mC[i].Index);
                                            else
                                                aux = bloqueCargas.Substring(mC[i].Index);

                                            // Text held back from earlier labels that were not
                                            // titles is added after this piece, joined with a
                                            // space.
                                            if (cargaTmp.Length > 0)
                                                aux = aux + " " + cargaTmp;

                                            #region Si la carga que se va a procesar tiene combinado el delimitador  la DB "Por la inscripción", separarla.

                                            // A piece holding "\nPor la inscripción" is split
                                            // there. The part before is one charge, and the kept
                                            // remainder is cut to the end of that first sentence.
                                            if (aux.IndexOf("\nPor la inscripción") != -1)
                                            {
                                                listaBloquesCargas.Add(aux.Substring(0, aux.IndexOf("\nPor la inscripción")));
                                                posIni = aux.IndexOf("\nPor la inscripción");
                                                aux = aux.Substring(posIni, aux.IndexOf(".", posIni) - posIni);
                                            }

                                            #endregion
                                            // Si esta carga en específico usa el separador de los DBs en vez del campo habitual de carga, separarlos
                                            if (DefinicionTitulos.Where(tituloBuscar = delegate(string strTitulo) { return strTitulo.ToUpperInvariant() == mC[i].Value.ToUpperInvariant().Trim().Replace(":", ""); }).Count() > 0)
                                            {
                                                // A label that matches a title starts its own
                                                // charge. A trailing "\nSE MODIFICA" note is cut
                                                // off, and any held-back text is cleared.
                                                if (aux.Contains("\nSE MODIFICA"))
                                                    aux = aux.Remove(aux.IndexOf("\nSE MODIFICA"));
                                                listaBloquesCargas.Add(aux);
                                                cargaTmp = string.Empty;
                                            }
                                            else
                                            {
                                                #region tratamiento especial caso 0016820

                                                // When a non-title piece contains "manera:", the
                                                // charge is rebuilt from the original block. It runs
                                                // from the line holding "manera:" to the next
                                                // label's text. This needs a next label, and without
                                                // one the index throws into the catch.
                                                if (aux.IndexOf("manera:") != -1)
                                                {
                                                    posIni = pText.LastIndexOf("\n", pText.IndexOf("manera:", mC[i].Index - 1));
                                                    string ultimoBloqueCargasTmp = pText.Substring(posIni, pText.IndexOf(mC[i + 1].Value, posIni) - posIni);
                                                    listaBloquesCargas.Add(ultimoBloqueCargasTmp);
                                                    cargaTmp = string.Empty;
                                                }
                                                    #endregion
                                                else if (aux.IndexOf("PLAZO:") != -1 && listaBloquesCargas.Count > 0)
                                                    listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + aux; 
                                                else
                                                    cargaTmp = cargaTmp + " " + aux;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                            // La 3ª y última versión de CARGAS PROPIAS (por el momento).
                        else if (bloquePropias.Contains("CARGAS PROPIAS"))
                        {
                            // The third form splits the own charges on an 84-dash rule after
                            // removing their header. The assignment replaces the list, so only
                            // these pieces are kept from this layout.
                            bloquePropias = bloquePropias.Replace("CARGAS PROPIAS \n", "");
                            // The rule string must match exactly. A shorter rule does not split,
                            // and its dashes are removed in the final pass instead.
                            separadores = new string[] { "------------------------------------------------------------------------------------" };
                            string[] cargasTemp = bloquePropias.Split(separadores, StringSplitOptions.RemoveEmptyEntries);
                            
                            // The split pieces replace everything collected so far for this
                            // layout.
                            listaBloquesCargas = cargasTemp.ToList();
                        }
                    }
                }
                #endregion
                #region Si hay distribuciones de hipoteca sin usar el delimitador habitual
                else if (pText.Contains("1).-"))
                {
                    // The pattern is one digit, ")", "." and "-", so "2).-" starts a new charge.
                    // The piece before the first number is the block's heading and is removed just
                    // below.
                    var reg = new System.Text.RegularExpressions.Regex(@"\d\).-");
                    // Regex.Split never returns null, so the check that follows always passes.
                    var strArr = reg.Split(pText);

                    if (strArr != null)
                    {
                        foreach(string strCarga in strArr)
                            listaBloquesCargas.Add(strCarga);
                        //Se elimina la primera posición en la lista debido a que el texto que tiene contiene el principio del bloque de cargas.

                        listaBloquesCargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || pText.StartsWith("1)"))
                {
                    #region Crear TODAS las hipotecas (literalmente, todas) según las distribuciones de hipoteca

                    // Numbered entries "1)", "2)", and so on are read in sequence. The loop stops
                    // at the first number that does not appear anywhere in the block.
                    int iDist = 1;
                    bool exitWhile = true;
                    
                    while (exitWhile)
                    {
                        // Each charge starts after "n)" and ends at the first "n+1)". The last one
                        // ends at FinCargas or at the end of the block.
                        string strDistHipotecaIni = iDist + ")";
                        string strDistHipotecaFin = (iDist + 1) + ")";

                        string strCargaTmp = string.Empty;

                        // Contains and IndexOf look at the whole block, so the first "n)" anywhere
                        // marks the start, even one inside an earlier charge's text.
                        if (pText.Contains(strDistHipotecaIni))
                        {
                            int posIniDist = pText.IndexOf(strDistHipotecaIni) + strDistHipotecaIni.Length;
                            int posFinDist = 0;

                            // When "n+1)" comes before "n)", the length is negative, and the throw
                            // returns an empty list.
                            if (pText.Contains(strDistHipotecaFin))
                            {
                                posFinDist = pText.IndexOf(strDistHipotecaFin);
                                strCargaTmp = pText.Substring(posIniDist, posFinDist - posIniDist);
                            }
                            else
                            {
                                // The last numbered charge stops at FinCargas if that marker is
                                // still in the block.
                                if (pText.Contains(FinCargas))
                                {
                                    posFinDist = pText.IndexOf(FinCargas);

                                    strCargaTmp = pText.Substring(posIniDist, posFinDist - posIniDist);
                                }
                                else
                                    strCargaTmp = pText.Substring(posIniDist);
                            }

                            // The procedencia lead-in sentence is removed, so the charge starts at
                            // its own text.
                            strCargaTmp = strCargaTmp.Replace("Por razón de su procedencia, la siguiente carga:",
                                string.Empty).Trim();

                            listaBloquesCargas.Add(strCargaTmp);
                        }
                        else
                            exitWhile = false;

                        // The counter rises until a number is missing, which sets exitWhile to
                        // false on that pass.
                        iDist++;
                    }
                    #endregion
                }
                #endregion
                #region Si usa el mega delimitador .\n pero son varias hipotecas en un mismo bloque y el autor no se ha decantado en usar DBs
                else if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas"))
                {
                    #region Se añade un salto de línea después de cada hipoteca (.) y se les borra los IF'S que indican que no se renuncia a la ejecución hipotecaria.
                    // This layout splits at a dot followed by a line break. First, a decimal comma
                    // in amounts and periods is changed to a dot; the loop below does that.
                    separadores = new string[] { ".\n" };
                    // The unit words are searched with a leading space or line break, so "año" and
                    // "euro" are found both mid-line and at the start of a line.
                    var lstTemp = new string[] { " año", " euro", "\neuro", "\naño" };

                    // A copy of the unit list is looped over, and pText is rewritten inside the
                    // loop.
                    foreach (string str in lstTemp.ToList())
                    {
                        int fin = 0;
                        while (pText.IndexOf(str, fin) != -1)
                        {
                            // ini is the position of the unit word. The text from fin up to it
                            // holds the number just before the unit.
                            int ini = pText.IndexOf(str, fin);

                            // The candidate is the last word before the unit. If it spans a line
                            // break, the part after the break is used.
                            string numeroCandidato = pText.Substring(fin, ini - fin);
                            int posSepInt = numeroCandidato.LastIndexOf(' ');

                            if(posSepInt != -1)
                                numeroCandidato = numeroCandidato.Substring(posSepInt);

                            // Split('\n')[1] takes only the second line, so a candidate spanning
                            // three lines keeps its middle line.
                            if(numeroCandidato.IndexOf("\n") != -1)
                                numeroCandidato = numeroCandidato.Split('\n')[1];

                            // Only candidates with a comma are changed, and only when
                            // double.TryParse accepts them under the current culture. The comma is
                            // then replaced with a dot.
                            if (numeroCandidato.Contains(","))
                            {
                                double valorDecimal = 0;

                                // TryParse uses the current culture, so the same note can give
                                // different pieces on machines with different decimal settings.
                                if (double.TryParse(numeroCandidato, out valorDecimal))
                                {
                                    string numeroOriginal = numeroCandidato;
                                    numeroCandidato =  numeroCandidato.Replace(",", ".");
                                    // Every place where the same number is followed by the same
                                    // unit is rewritten, not just this one.
                                    pText = pText.Replace(numeroOriginal + str, numeroCandidato + str);
                                }
                            }

                            // Moves one past the match, so the same unit is found again only at a
                            // later position.
                            fin = ini + 1;
                        }
                    }

                    // Empty pieces are dropped when splitting on ".\n".
                    listaBloquesCargasTmp = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();

                    foreach (string carga in listaBloquesCargasTmp)
                    {
                        string aux = carga;

                        // The "- Arrastra cargas" note is removed up to the end of its line, so
                        // only the charge text is left.
                        if (aux.IndexOf("- Arrastra cargas") != -1)
                        {
                            int tempInicio = aux.IndexOf("- Arrastra cargas");
                            aux = aux.Remove(aux.IndexOf("- Arrastra cargas"), aux.IndexOf("\n", tempInicio) - tempInicio);
                        }
                        if(aux.IndexOf("-- Además") != -1)
                        {
                            int tempInicio = aux.IndexOf("-- Además");
                            aux = aux.Remove(aux.IndexOf("-- Además"), aux.IndexOf("\n", tempInicio) - tempInicio);
                        }

                        // A piece is kept only when it contains some title, ignoring case. Pieces
                        // with no title are dropped. The loop breaks after the first title found,
                        // so each piece is added at most once.
                        foreach (string titulo in DefinicionTitulos.ToList())
                        {
                            if (aux.ToUpperInvariant().Contains(titulo.ToUpperInvariant()))
                            {
                                // An ordinal mark at a line end, "º" or "ª", splits the piece
                                // there. The text before becomes its own charge, and the rest is
                                // added as another.
                                if (aux.IndexOf("º\n") != -1 || aux.IndexOf("ª\n") != -1)
                                {
                                    posIni = aux.IndexOf("º\n");
                                    if (posIni == -1)
                                        posIni = aux.IndexOf("ª\n") + 1;
                                    listaBloquesCargas.Add(aux.Substring(0, posIni));
                                    aux = aux.Remove(0, posIni);
                                }
                                else if (aux.LastIndexOf("\nEl derecho objeto") > 0)
                                {
                                    // Otherwise, a trailing "\nEl derecho objeto" paragraph is
                                    // split off and added before the main text.
                                    posIni = aux.LastIndexOf("\nEl derecho objeto");
                                    listaBloquesCargas.Add(aux.Substring(posIni));
                                    aux = aux.Remove(posIni);
                                }

                                // The remainder is always added, after any part split off above.
                                listaBloquesCargas.Add(aux);
                                break;
                            }
                        }
                    }

                    #endregion
                }
                else if (pText.Contains(".\"\n"))
                {
                    // Each piece ends just before a '."' that ends a line. The separator is
                    // removed, and the text after the last one becomes the final piece.
                    string aux = pText;

                    // The loop works on a copy, and each pass removes a piece and its separator
                    // from the front.
                    while (aux.IndexOf(".\"\n") != -1)
                    {
                        string bloqueAux = aux.Substring(0, aux.IndexOf(".\"\n"));
                        aux = aux.Remove(0, aux.IndexOf(".\"\n") + ".\"\n".Length);
                        listaBloquesCargas.Add(bloqueAux);
                    }

                    // The remaining text is added even when it is empty, and the final pass then
                    // drops it.
                    listaBloquesCargas.Add(aux);
                }
                else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+."))
                {
                    /*
                     * Para el caso de 015165.
                     */

                    string cargaTMP = pText.Replace("\n", " ");

                    // Pieces are split at ".\n", as in the "Arrastra cargas" layout.
                    separadores = new string[] { ".\n" };
                    // cargasAux holds the pieces, and titles are looked for on their first line.
                    string[] cargasAux = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries);

                    string catTmp = "";

                    // catTmp builds the current charge. A title on a piece's first line starts a
                    // new one, and the previous charge is added even when empty.
                    foreach (string strCarga in cargasAux)
                    {
                        Func<string, bool> tituloBuscar;
                        // A title counts only when it appears before the piece's first line break,
                        // ignoring case, so a title mentioned inside a sentence does not start a
                        // charge.
                        if (DefinicionTitulos.Where(tituloBuscar = delegate(string s) { return strCarga.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strCarga.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < strCarga.IndexOf("\n");}).Count() > 0)
                        {
                            // The first pass adds the empty starting value, and the final pass
                            // drops it.
                            listaBloquesCargas.Add(catTmp);
                            catTmp = strCarga;
                        }
                        else
                        {
                            separadores = new string[] { "\n" };
                            // Without a title on the first line, the piece is checked line by line
                            // for a title that starts a charge.
                            string[] tmpArr = strCarga.Split(separadores, StringSplitOptions.RemoveEmptyEntries);

                            foreach (string strSub in tmpArr)
                            {
                                // The limit is the first line break of the whole piece, not of the
                                // line, so only a title near the start of a line counts.
                                if (DefinicionTitulos.Where(tituloBuscar = delegate(string s) { return strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < strCarga.IndexOf("\n");}).Count() > 0)
                                {
                                    listaBloquesCargas.Add(catTmp);
                                    catTmp = strSub;
                                }
                                else
                                    catTmp = catTmp + " " + strSub;
                            }
                        }
                    }
                    // The last charge built is added after the loop.
                    listaBloquesCargas.Add(catTmp);
                }
                #endregion
                else
                {
                    // The default layout splits on "-\n". First it removes headings and joins
                    // lines that would split in the wrong place.
                    separadores = new string[] { "-\n" };

                    // A dash after "CENTIMOS" or "PESETAS" at a line end belongs to the amount.
                    // Removing the break, and for CENTIMOS the dash too, keeps such an amount from
                    // splitting a charge.
                    pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");

                    // Each of these fixed headings and notes is removed so it does not become a
                    // piece of its own.
                    pText = pText.Replace("\nNO hay cargas registradas\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                    pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                    pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                    pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                    pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                    pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                    pText = pText.Replace("POR PROCEDENCIA:", "");


                    // "- Por razón de la matriz" lines are removed with the rest of their line.
                    // Replace removes every identical copy, so the loop ends once none is left.
                    while (pText.IndexOf("- Por razón de la matriz ") != -1)
                    {
                        posIni = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                        var aux = pText.Substring(posIni, pText.IndexOf("\n", posIni) - posIni);
                        // The loop needs a line break after each such heading. Without one, the
                        // length is negative and the split falls into the catch.
                        pText = pText.Replace("- Por razón de la matriz " + aux, "");
                    }
                    // The closing "SIN MAS CARGAS" line is removed with or without a leading
                    // space.
                    pText = pText.Replace("\n SIN MAS CARGAS", "");
                    pText = pText.Replace("\nSIN MAS CARGAS", "");

                    
                    
                    
                    // Same header removal as in the procedencia layout. If the end lands on a line
                    // starting with "y", the removal goes on to the end of that line too.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                    {
                        int textInicio = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                        int textFin = pText.IndexOf("Fecha de Documento", textInicio);

                        if (textFin != -1)
                            textFin = pText.IndexOf("\n", textFin);
                        else
                            textFin = pText.IndexOf("\n", textInicio);

                        // This covers a header that wraps onto a line starting with "y", which is
                        // removed as part of the header.
                        if (textFin == pText.IndexOf("\ny", textInicio))
                            textFin = pText.IndexOf("\n", pText.IndexOf("\ny", textInicio) + "\ny".Length);

                        // Actualizar el texto (se le borra la sección inútil).
                        pText = pText.Replace(pText.Substring(textInicio, textFin - textInicio), string.Empty);
                    }

                    
                    
                    
                    
                    // When the split gives more than one piece, each piece may still hold several
                    // charges and is split at title positions.
                    listaBloquesCargasTmp = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();

                    // A single piece means the block has no "-\n" separators, and the line-based
                    // strategies in the else branch take over.
                    if (listaBloquesCargasTmp.Count > 1)
                    {
                        foreach (string carga in listaBloquesCargasTmp)
                        {
                            listaPosiciones = new List<int>();

                            // cargaTieneUntitulo records whether any title position was found in
                            // this piece.
                            bool cargaTieneUntitulo = false;
                            int aux = 0;
                            // For each title, positions are collected where it starts a line
                            // followed by a space, or where it is followed by a comma. The search
                            // moves one character on after each hit.
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                            {
                                aux = 0;
                                bool exitWhile = true;
                                while (exitWhile)
                                {
                                    // When "\nTITLE " exists and "TITLE\n" also exists, the
                                    // recorded position is just past the "TITLE\n". Otherwise it
                                    // is at the line break before the title.
                                    if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", aux, StringComparison.CurrentCultureIgnoreCase) != -1)
                                    {
                                        if (carga.IndexOf(DefinicionTitulos[i] + "\n", aux, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            aux = carga.IndexOf(DefinicionTitulos[i] + "\n", aux, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            aux = carga.IndexOf("\n" + DefinicionTitulos[i], aux, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                    else
                                    {
                                        // Without a line-start match, "TITLE," or "\n TITLE" is
                                        // used instead.
                                        if (carga.IndexOf(DefinicionTitulos[i] + ",", aux, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            aux = carga.IndexOf(DefinicionTitulos[i] + ",", aux, StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            aux = carga.IndexOf("\n " + DefinicionTitulos[i], aux, StringComparison.CurrentCultureIgnoreCase);
                                    }

                                    // Each position is added and the search goes on from one
                                    // character later, so a title can be recorded more than once.
                                    if (aux != -1)
                                    {
                                        listaPosiciones.Add(aux);
                                        cargaTieneUntitulo = true;
                                        // Advancing by one keeps the loop from finding the same
                                        // position again.
                                        aux = aux + 1;
                                    }
                                    else
                                        exitWhile = false;
                                }
                            }

                            // A piece with no title is kept whole.
                            if (!cargaTieneUntitulo)
                            {
                                listaBloquesCargas.Add(carga);
                            }
                            else
                            {
                                // Positions from different titles are sorted so the slices run in
                                // text order.
                                listaPosiciones = listaPosiciones.OrderBy(i1 => i1).Cast<int>().ToList();
                                // One position, or two within 50 characters, keeps the piece
                                // whole. For example, positions 10 and 40 mean the same charge.
                                if (listaPosiciones.Count == 1)
                                    listaBloquesCargas.Add(carga);
                                else if (listaPosiciones.Count == 2 && listaPosiciones[1] - listaPosiciones[0] < 50)
                                    listaBloquesCargas.Add(carga);
                                else
                                {
                                    // Otherwise the piece is cut at every position. For example,
                                    // [5, 120, 300] gives [5,120), [120,300) and [300,end), and
                                    // the first 5 characters are dropped.
                                    for (int i = 0; i <= listaPosiciones.Count - 1; i++)
                                    {
                                        posIni = listaPosiciones[i];
                                        posFin = 0;
                                        if (i < listaPosiciones.Count - 1)
                                        {
                                            posFin = listaPosiciones[i + 1];
                                        }
                                        else
                                        {
                                            posFin = carga.Length;
                                        }
                                        // Equal positions give empty slices, and the final pass
                                        // drops them.
                                        listaBloquesCargas.Add(carga.Substring(posIni, posFin - posIni));
                                    }
                                }

                                
                            }
                        }
                    }
                    else
                    {
                        // With a single piece, the text is split into lines, and lines that are
                        // only "-" are removed.
                        listaBloquesCargasTmp = pText.Split('\n').ToList();
                        // The remaining lines are then grouped into charges by one of the two
                        // forms below.
                        listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga.Trim() != "-").ToList();

                        // cargaTMP collects the lines of the current charge.
                        string cargaTMP = string.Empty;
                        
                        // Comprobar si al principio de la CARGA tengo el titulo y lo que se sigue o solo algunos de la cabezera
                        bool separarTituloPrimeraPosicion = DefinicionTitulos.Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).ToList().Count > 0;
                        // This layout has a title alone on its line. Every line that equals a
                        // title, ignoring a tax-status suffix and a final dot, starts a new
                        // charge, and other lines join the current one. For example, "HIPOTECA.",
                        // "a favor de X", "SERVIDUMBRE", "de paso" gives "HIPOTECA. a favor de X"
                        // and "SERVIDUMBRE de paso".
                        if (separarTituloPrimeraPosicion)
                        {
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                // Tax-status suffixes are removed before the title comparison
                                // only. The line keeps them.
                                string tituloTmp = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                                if (tituloTmp.EndsWith("."))
                                    tituloTmp = tituloTmp.Substring(0, tituloTmp.Length - 1);

                                // The comparison ignores case through ToUpper on both sides.
                                List<string> lsTemp = DefinicionTitulos.Cast<string>().Where(titulo => titulo.ToUpper() == tituloTmp.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                                // A line that is not a title is added to the current charge after
                                // a space.
                                if (lsTemp.Count == 0)
                                {
                                    cargaTMP = cargaTMP + " " + carga;
                                }
                                else
                                {
                                    // The current charge is added only when it has text. The first
                                    // title line therefore never adds an empty charge.
                                    if (cargaTMP != string.Empty)
                                        listaBloquesCargas.Add(cargaTMP);
                                    cargaTMP = carga;
                                }
                            }
                            // The last charge is added after the loop.
                            listaBloquesCargas.Add(cargaTMP);
                        }
                        else
                        {
                            //Comprueba si la primera lista tiene el formato que se debe tratar
                            if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                            {

                                // The block is split on the "- Carga de procedencia por" lead-in.
                                // Pieces that are only "-\n" are dropped, and each remaining piece
                                // loses its text up to the first dot.
                                separadores = new string[] { "- Carga de procedencia por" };
                                // The split uses the full text again, not the line list, so each
                                // charge keeps its line breaks for the title search below.
                                listaBloquesCargasTmp = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();

                                // Cutting after the first dot removes the "por <reason>." part of
                                // the lead-in.
                                listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().Where(carga => carga != "-\n").
                                    Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();

                                foreach (string carga in listaBloquesCargasTmp)
                                {
                                    listaPosiciones = new List<int>();

                                    bool cargaTieneUntitulo = false;
                                    posIni = 0;

                                    // For each title, positions are collected where the title
                                    // starts a line followed by a space, with or without one space
                                    // of indent. posIni at 0 doubles as the "nothing found"
                                    // marker.
                                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                    {
                                        posIni = 0;
                                        bool exitWhile = true;
                                        while (exitWhile)
                                        {
                                            // A title at position 0 cannot be recorded, since 0
                                            // means "not found". Position 0 is added to the list
                                            // anyway after the search.
                                            if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                posIni = carga.IndexOf("\n" + DefinicionTitulos[i], posIni, StringComparison.CurrentCultureIgnoreCase);
                                            else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                posIni = carga.IndexOf("\n " + DefinicionTitulos[i], posIni, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                posIni = 0;

                                            // Positions other than -1 and 0 are kept, and the
                                            // search moves two characters on.
                                            if (posIni != -1 && posIni != 0)
                                            {
                                                listaPosiciones.Add(posIni);
                                                cargaTieneUntitulo = true;
                                                // Moving two characters on passes the line break and
                                                // the first letter, so the same match is not found
                                                // again.
                                                posIni = posIni + 2;
                                            }
                                            else
                                                exitWhile = false;
                                        }
                                    }

                                    if (!cargaTieneUntitulo)
                                    {
                                        listaBloquesCargas.Add(carga);
                                    }
                                    else
                                    {
                                        // Adding 0 keeps the text before the first title as a
                                        // charge of its own.
                                        listaPosiciones.Add(0);
                                        listaPosiciones = listaPosiciones.OrderBy(i1 => i1).Cast<int>().ToList();
                                        for (int i = 0; i <= listaPosiciones.Count - 1; i++)
                                        {
                                            posIni = listaPosiciones[i];
                                            posFin = 0;
                                            if (i < listaPosiciones.Count - 1)
                                                posFin = listaPosiciones[i + 1];
                                            else
                                                posFin = carga.Length;

                                            listaBloquesCargas.Add(carga.Substring(posIni, posFin - posIni));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //CARGAS DE PORTBOU QUE SIGUEN EL FORMATO .\n DEBEN SEPARARSE POR OTRO CARÁCTER, POR ELLO HAY LA DIFERENCIA.

                                separadores = new string[] { ".\n", ",\n" };
                                // Splits on ".\n" or ",\n". Each piece gets a final dot back, even
                                // one that ended with a comma.
                                listaBloquesCargasTmp = pText.Split(separadores, StringSplitOptions.RemoveEmptyEntries).ToList();

                                foreach (string carga in listaBloquesCargasTmp)
                                {
                                    // The titles are upper-cased and the test is case-sensitive,
                                    // so only titles written in capitals in the charge mark it as
                                    // titled.
                                    bool separarTituloUltimaPosicion = DefinicionTitulos.Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count > 0;
                                    // Any leftover "- Carga de procedencia por ." lead-in is
                                    // removed before the piece is used.
                                    string cargaTMP1 = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                    if (separarTituloUltimaPosicion)
                                    {
                                        // Title positions are searched in a copy with colons
                                        // turned into spaces and "Una " removed, and those
                                        // positions are then used to slice cargaTMP1.
                                        string tituloTmp = cargaTMP1.Replace(":", " ").Replace("Una ", "").Trim();

                                        listaPosiciones = new List<int>();

                                        foreach (string titulo in DefinicionTitulos.ToList())
                                        {
                                            posIni = 0;//Puede que en ciertas cargas tenga la finca anterior en su bloque, no se contabiliza esta zona.
                                            bool exitWhile = true;
                                            while (exitWhile)
                                            {
                                                // A title counts when it starts a line, unless the
                                                // first "DE LA\n" from posIni ends right before it.
                                                // This keeps a title that continues a phrase like
                                                // "DE LA\nHIPOTECA" from splitting the charge.
                                                if (tituloTmp.IndexOf("\n" + titulo.ToUpper(), posIni) != -1 && (tituloTmp.IndexOf("DE LA\n", posIni) == -1 || (tituloTmp.IndexOf("DE LA\n", posIni) != -1 && tituloTmp.IndexOf("DE LA\n", posIni) + "DE LA".Length != tituloTmp.IndexOf("\n" + titulo.ToUpper(), posIni))))
                                                {
                                                    posIni = tituloTmp.IndexOf("\n" + titulo.ToUpper(), posIni);
                                                    listaPosiciones.Add(posIni);
                                                    posIni = posIni + 1;
                                                }
                                                else
                                                    exitWhile = false;
                                            }
                                        }

                                        // With no line-start title, the piece is kept as one
                                        // charge after some cleanup of the first word.
                                        if (listaPosiciones.Count < 1)
                                        {
                                            if (cargaTMP1.Split(' ').Length > 1)
                                            {
                                                // A doubled label is removed. For example,
                                                // "HIPOTECA: HIPOTECA a favor..." starts with
                                                // "HIPOTECA:" followed by "HIPOTECA", so the first
                                                // word is dropped.
                                                if (cargaTMP1.Split(' ')[0] == cargaTMP1.Split(' ')[1] + ":")
                                                    cargaTMP1 = cargaTMP1.Substring(cargaTMP1.Split(' ')[0].Length);
                                                else if (cargaTMP1.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && cargaTMP1.IndexOf("TERMINOS:") != -1 && cargaTMP1.IndexOf("MODIFICACION DE LA HIPOTECA") < cargaTMP1.IndexOf("TERMINOS:"))
                                                {
                                                    // When "MODIFICACION DE LA HIPOTECA" appears after
                                                    // position 4 and before "TERMINOS:", the text before
                                                    // it is one charge and the modification is the next.
                                                    int ultimaCarga = listaBloquesCargas.Count - 1;
                                                    string cargaTMP2 = cargaTMP1.Substring(cargaTMP1.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    cargaTMP1 = cargaTMP1.Remove(cargaTMP1.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                    listaBloquesCargas.Add(cargaTMP1);
                                                    cargaTMP1 = cargaTMP2;
                                                }
                                                else if (cargaTMP1.StartsWith("-CONSTITUIDA") || cargaTMP1.StartsWith("Constituida"))
                                                {
                                                    // Text starting with "Constituida" or "-CONSTITUIDA"
                                                    // is added to the previous charge. The emptied value
                                                    // added just after is dropped in the final pass.
                                                    int ultimaCarga = listaBloquesCargas.Count - 1;
                                                    listaBloquesCargas[ultimaCarga] = listaBloquesCargas[ultimaCarga] + " " +
                                                                                      cargaTMP1;
                                                    cargaTMP1 = string.Empty;
                                                }
                                            }
                                                

                                            // Added in every case. An empty value left by the
                                            // merge above is filtered out later.
                                            listaBloquesCargas.Add(cargaTMP1);
                                        }
                                        else
                                        {
                                            // Position 0 is added when missing. The list is then
                                            // sorted and deduplicated, so the text before the
                                            // first title is kept and no slice is empty.
                                            if (!listaPosiciones.Contains(0))
                                                listaPosiciones.Add(0);

                                            // GroupBy on the value removes duplicate positions,
                                            // and the OrderBy calls keep them ascending.
                                            listaPosiciones = listaPosiciones.OrderBy(i => i).GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();

                                            for (int i = 0; i <= listaPosiciones.Count - 1; i++)
                                            {
                                                posIni = listaPosiciones[i];
                                                posFin = 0;
                                                if (i < listaPosiciones.Count - 1)
                                                    posFin = listaPosiciones[i + 1];
                                                else
                                                    posFin = cargaTMP1.Length;

                                                // Slices that only hold procedencia or registry
                                                // data, meaning "QUE PROCEDÍA DE LA FINCA Nº:",
                                                // "ASIENTO:" or "TOMO:", are dropped.
                                                if (cargaTMP1.Substring(posIni, posFin - posIni).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && cargaTMP1.Substring(posIni, posFin - posIni).IndexOf("ASIENTO:") == -1 && cargaTMP1.Substring(posIni, posFin - posIni).IndexOf("TOMO:") == -1)
                                                {
                                                    // A slice starting with "Constituida" continues the
                                                    // previous charge and is appended to it instead of
                                                    // being added.
                                                    if(cargaTMP1.Substring(posIni, posFin - posIni).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                        listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + " " + cargaTMP1.Substring(posIni, posFin - posIni);
                                                    else
                                                        listaBloquesCargas.Add(cargaTMP1.Substring(posIni, posFin - posIni));
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A piece with no capital title is added as a new charge
                                        // only when it is the first piece, or starts with "- " or
                                        // "Al margen de la inscripción".
                                        if (listaBloquesCargas.Count == 0)
                                            listaBloquesCargas.Add(cargaTMP1);
                                        else
                                        {
                                            // A piece containing "Esta finca queda afecta" starts
                                            // a new charge at that phrase, and its earlier text is
                                            // dropped. Any other piece is added to the previous
                                            // charge after a line break.
                                            if (cargaTMP1.StartsWith("- "))
                                                listaBloquesCargas.Add(cargaTMP1);
                                            else if (cargaTMP1.StartsWith("Al margen de la inscripción"))
                                                listaBloquesCargas.Add(cargaTMP1);
                                            else if (cargaTMP1.IndexOf("Esta finca queda afecta") != -1)
                                                listaBloquesCargas.Add(cargaTMP1.Substring(cargaTMP1.IndexOf("Esta finca queda afecta")));
                                            else
                                                //Ejemplo de texto que se trata por este if la LEASING, le quita el campo y se añade
                                                listaBloquesCargas[listaBloquesCargas.Count - 1] = listaBloquesCargas[listaBloquesCargas.Count - 1] + "\n" + cargaTMP1;
                                        }
                                        
                                    }
                                }
                            }
                        }
                    }
                }


                #region Si termina algún bloque de caracteres en un salto de línea, añadirle otro; y añadir infinitos '\n'

                // The final pass builds the result list. Each raw piece is trimmed, then at most
                // one of the labelled cleanups runs. Continuation pieces are then merged into the
                // previous result, dash rules are removed, and empty pieces are dropped.
                List<string> listaBloquesCargas2 = new List<string>();
                for (int i = 0; i < listaBloquesCargas.Count(); i++)
                {
                    // The checks below use the trimmed piece, but some branches cut
                    // listaBloquesCargas[i] itself, which is not trimmed.
                    string bloqueaux = listaBloquesCargas[i].Trim();
                    
                    // The procedencia lead-in is removed, then a leading line break (two
                    // characters) and a leading ")" if present.
                    if (bloqueaux.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        posFin = "Por razón de su procedencia, la siguiente carga:".Length;
                        bloqueaux = bloqueaux.Substring(posFin);
                        // Substring(2) removes two characters after the lead-in, which covers a
                        // "\r\n" pair or a line break plus one more character.
                        if(bloqueaux.StartsWith("\n"))
                            bloqueaux = bloqueaux.Substring(2).Trim();
                        if(bloqueaux.StartsWith(")"))
                            bloqueaux = bloqueaux.Substring(1).Trim();
                    }
                    else if (bloqueaux.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                    {
                        // The lead-in in the middle of a piece cuts the piece just before it,
                        // removing one more character before the phrase.
                        bloqueaux = listaBloquesCargas[i].Substring(0,listaBloquesCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:")-1);
                    }
                    else if (bloqueaux.EndsWith(")"))
                    {
                        // A piece ending with ")" is cut back to its last dot, which drops a
                        // trailing bracket note.
                        bloqueaux = listaBloquesCargas[i].Substring(0,listaBloquesCargas[i].LastIndexOf(".")); 
                    }
                    else if (bloqueaux.StartsWith("Según nota al margen") ||
                             bloqueaux.StartsWith("hipoteca fue ") || bloqueaux.StartsWith("En relación con el préstamo") || bloqueaux.StartsWith("En relación al préstamo"))
                    {
                        // Continuation phrases such as "Según nota al margen" or "hipoteca fue"
                        // are added to the previous result without a space, and the piece itself
                        // is cleared.
                        int ultimaCarga = listaBloquesCargas2.Count - 1;
                        //Cuando ultima carga es una cadena vacía salta una excepción.
                        listaBloquesCargas2[ultimaCarga] = listaBloquesCargas2[ultimaCarga] + bloqueaux;
                        bloqueaux = string.Empty;
                    }
                    else if (bloqueaux.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                    {
                        // The expired-entries notice alone is dropped. When it is inside a piece,
                        // only the notice text is removed.
                        bloqueaux = string.Empty;
                    }
                    else if (bloqueaux.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                    {
                        // Other pieces keep their text, and only the fixed notice sentence is
                        // removed.
                        bloqueaux = bloqueaux.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                    }
                    else if (bloqueaux == "- cedula.")
                    {
                        bloqueaux = string.Empty;
                    }
                    else if(bloqueaux.Contains("- LIMITACION URBANISTICA."))
                    {
                        bloqueaux = bloqueaux.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    }
                    else if(bloqueaux.Contains("- SERVIDUMBRE."))
                    {
                        bloqueaux = bloqueaux.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    }
                    // Hay que hacer ésto debido a que puede ocurrir que debido a condiciones el titulo puede aparecer en el medio de un párrafo de la nota.
                    else if (bloqueaux.Contains("- AFECCIÓN."))
                    {
                        bloqueaux = bloqueaux.Replace("- AFECCIÓN.", string.Empty).Trim();
                    }
                    else if(bloqueaux.Contains("- DISTRIBUCION HIPOTECA."))
                    {
                        // A dash label is removed when its word appears again in the piece,
                        // meaning the split gives more than two parts. Otherwise the dash is
                        // dropped and the label kept. For example, "- HIPOTECA. a favor de X"
                        // becomes "HIPOTECA. a favor de X".
                        separadores = new string[] { "DISTRIBUCION HIPOTECA" };
                        // RemoveEmptyEntries matters here. The "- " before the first label is its
                        // own part, so a piece with one label gives exactly two parts.
                        if(bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueaux = bloqueaux.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueaux = bloqueaux.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (bloqueaux.Contains("- MODIFICACION HIPOTECA."))
                    {
                        separadores = new string[] { "MODIFICACION HIPOTECA" };
                        if (bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueaux = bloqueaux.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueaux = bloqueaux.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (bloqueaux.Contains("- HIPOTECA."))
                    {
                        separadores = new string[] { "HIPOTECA" };
                        if (bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueaux = bloqueaux.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            bloqueaux = bloqueaux.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    // Subsanación de texto mal formateado
                    else if (bloqueaux.Contains("SERVIDUMBRE:"))
                    {
                        // "SERVIDUMBRE:" loses only its colon when nothing but the label text
                        // comes with it (one part). When more parts exist, the label is removed.
                        separadores = new string[] { "SERVIDUMBRE" };
                        if (bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueaux = bloqueaux.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            bloqueaux = bloqueaux.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (bloqueaux.Contains("AFECCION:"))
                    {
                        // "AFECCION:" is removed when it appears twice or the piece also has ":
                        // Afección". Otherwise it loses only its colon.
                        separadores = new string[] { "AFECCION:" };
                        if (bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            bloqueaux = bloqueaux.Replace("AFECCION:", string.Empty).Trim();
                        else if (bloqueaux.Contains(": Afección"))
                            bloqueaux = bloqueaux.Replace("AFECCION:", string.Empty).Trim();
                        else 
                            bloqueaux = bloqueaux.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (bloqueaux.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || bloqueaux.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE"))
                    {
                        // "MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE", with or without
                        // a dash, is added to the previous result without a space.
                        int ultimaCarga = listaBloquesCargas2.Count - 1;
                        listaBloquesCargas2[ultimaCarga] = listaBloquesCargas2[ultimaCarga] + bloqueaux;
                        bloqueaux = string.Empty;
                    }
                    else if (bloqueaux.StartsWith("Afección"))
                    {
                        // A leading "Afección", "Hipoteca" or "Servidumbre" is removed only when
                        // the word also appears later. A single occurrence splits into one part
                        // and is kept.
                        separadores = new string[] { "Afección" };
                        if(bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueaux = bloqueaux.Remove(0, "Afección".Length).Trim();
                    }
                    else if (bloqueaux.StartsWith("Hipoteca"))
                    {
                        // For example, "Hipoteca a favor de X" splits into one part and keeps the
                        // word, while "Hipoteca ... Hipoteca ..." loses the leading word.
                        separadores = new string[] { "Hipoteca" };
                        if (bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueaux = bloqueaux.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (bloqueaux.StartsWith("Servidumbre"))
                    {
                        separadores = new string[] { "Servidumbre" };
                        if (bloqueaux.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            bloqueaux = bloqueaux.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if(bloqueaux.Split(' ').Count() <= 1)
                    {
                        //En el pfd de la F9 salen infinidad de saltos de linea innecesarios que los añado a las cargas del listado caracterizado por si existe alguna nota en el pdf y no salir las cargas
                        bloqueaux = string.Empty;
                    }
                         
                    //Todas las lineas que empiezen por una o dos minusculas se han de unir a la que va en orden antes de ellos
                    if (bloqueaux.Length > 0 && bloqueaux.Split(' ').Length > 0 && bloqueaux.Split(' ')[0].Length < 2 && bloqueaux.ToLower().IndexOf("se halla") == -1 && !(bloqueaux.StartsWith("- "))
                        && !(bloqueaux.StartsWith("A favor de")))
                    {
                        // The merge needs an earlier result. With an empty list the piece is still
                        // cleared, so a leading short fragment is lost.
                        if(listaBloquesCargas2.LastOrDefault() != null)//añadido porque sale algun problema, o esto o que se añada siempre String.Empty
                            listaBloquesCargas2[listaBloquesCargas2.Count-1] = listaBloquesCargas2[listaBloquesCargas2.Count-1] + " " + bloqueaux;
                        bloqueaux = string.Empty;
                        
                    }
                    //Todas las lineas que empiezen por dos veces la anterior son capaz de llevarme a confusion con el calculo de inicio de nueva carga, tambien se añaden a la anterior
                    else if (bloqueaux.Length > 0 && bloqueaux.Split(' ').Length > 0 && bloqueaux.Split(' ')[0].Length < 3 && bloqueaux.Split(' ')[0].Contains(",") && bloqueaux.ToLower().IndexOf("se halla") == -1 && !(bloqueaux.StartsWith("- ")))
                    {
                        // A first word under 3 characters that holds a comma, such as "1," or
                        // "y,", also marks a continuation, so the piece joins the previous result.
                        if (listaBloquesCargas2.LastOrDefault() != null)//añadido porque sale algun problema, o esto o que se añada siempre String.Empty
                            listaBloquesCargas2[listaBloquesCargas2.Count - 1] = listaBloquesCargas2[listaBloquesCargas2.Count - 1] + " " + bloqueaux;
                        bloqueaux = string.Empty;
                    }
                    //Si una carga empiezan empieza por formalizada, constituida o vencimiento la añado al anterior
                    else if (bloqueaux.Length > 0  && (bloqueaux.ToUpperInvariant().StartsWith("- FORMALIZADA")
                        || bloqueaux.ToUpperInvariant().StartsWith("- CONSTITUIDA") || bloqueaux.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        // Pieces that start with "- FORMALIZADA", "- CONSTITUIDA" or "-
                        // VENCIMIENTO" (any case) are details of the previous charge and are added
                        // to it.
                        if (listaBloquesCargas2.LastOrDefault() != null)//añadido porque sale algun problema, o esto o que se añada siempre String.Empty
                            listaBloquesCargas2[listaBloquesCargas2.Count - 1] = listaBloquesCargas2[listaBloquesCargas2.Count - 1] + " " + bloqueaux;
                        bloqueaux = string.Empty;
                    }
                    
                    // A previous result ending mid-phrase, in " esta", "sujeta a la" or "de la
                    // siguiente manera:", takes this piece as its continuation. This runs even
                    // when the piece was emptied above, which adds a trailing space.
                    if (listaBloquesCargas2.Count > 0 && listaBloquesCargas2[listaBloquesCargas2.Count - 1].EndsWith(" esta"))
                    {
                        listaBloquesCargas2[listaBloquesCargas2.Count - 1] = listaBloquesCargas2[listaBloquesCargas2.Count - 1] + " " + bloqueaux;
                        bloqueaux = string.Empty;
                    }
                    else if (listaBloquesCargas2.Count > 0 && listaBloquesCargas2[listaBloquesCargas2.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaBloquesCargas2[listaBloquesCargas2.Count - 1] = listaBloquesCargas2[listaBloquesCargas2.Count - 1] + " " + bloqueaux;
                        bloqueaux = string.Empty;
                    }
                    else if (listaBloquesCargas2.Count > 0 && listaBloquesCargas2[listaBloquesCargas2.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaBloquesCargas2[listaBloquesCargas2.Count - 1] = listaBloquesCargas2[listaBloquesCargas2.Count - 1] + " " + bloqueaux;
                        bloqueaux = string.Empty;
                    }

                    // The 81-dash rule is removed first, then the 70-dash rule with a dot, then
                    // any remaining 11-dash runs. The longer rules must go first, or the 11-dash
                    // removal would leave their leftovers.
                    bloqueaux = bloqueaux.Replace("---------------------------------------------------------------------------------", "");
                    bloqueaux = bloqueaux.Replace("\n----------------------------------------------------------------------.", "");
                    bloqueaux = bloqueaux.Replace("-----------", "");
                    
                    
                    // Pieces emptied by any rule above are not added.
                    if(bloqueaux.Length > 0)
                        listaBloquesCargas2.Add(bloqueaux);
                }

                #endregion
                // The result may be empty, and ExtraerCargas then adds no charges.
                return listaBloquesCargas2;
            }
            catch (Exception)
            {
                // Any failure in any strategy gives an empty list here, so the note is stored
                // without charges.
                return new List<string>();
            }
        }
        
        /// <summary>
        /// Decides whether a charge is a mortgage. It is true when "HIPOTECA" is followed by a
        /// space, dot, comma or line break (any case), or when "hipoteca:" or "hipoteca
        /// constituída" appears. For example, "SUBROGACIÓN DE HIPOTECA." is true, and "entidad
        /// hipotecaria" alone is false.
        /// </summary>
        private bool CargaEsHipoteca(string pText)
        {
            // The default is false, so a charge with no matching form is stored as not a mortgage.
            bool isHipoteca = false;

            // Upper-casing the text makes each test ignore case, while the following character
            // keeps words like "HIPOTECARIA" from matching.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                isHipoteca = true;
            else if(pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                isHipoteca = true;
            else if(pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                isHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                isHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                isHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                isHipoteca = true;

            // Each test only sets the flag to true, so the order of the tests does not change the
            // result.
            return isHipoteca;
        }

        /// <summary>
        /// Names the kind of charge. When the piece starts with a dash at position 0 or 1, the
        /// title is the text after the dash, up to a dot, comma or line break within 50 characters.
        /// Otherwise the title is the DefinicionTitulos entry that starts within the first 4
        /// characters, or else the one appearing earliest. "AFECTA" within the first 15 characters,
        /// case-sensitive, overrides it with "AFECCION".
        /// </summary>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                string titulo = "";
                int posIni, posFin;
                // Only the first dash in the piece is checked, so a dash later in the text does
                // not count.
                if (pText.IndexOf("-") == 0 || pText.IndexOf("-") == 1)
                {
                    posIni = pText.IndexOf("-");
                    posIni = posIni + "-".Length;
                    // The end is tried at the dot, then the comma, then the line break. Each is
                    // rejected when missing or more than 50 characters away. For example, "-
                    // SERVIDUMBRE. De paso" gives " SERVIDUMBRE", which is trimmed at the end.
                    posFin = pText.IndexOf(".", posIni);
                    if (posFin == -1 || posFin - posIni > 50)
                        posFin = pText.IndexOf(",", posIni);
                    if (posFin == -1 || posFin - posIni > 50)
                        posFin = pText.IndexOf("\n", posIni);
                    if (posFin != -1)
                    {
                        // Any title containing "hipoteca a favor" is reduced to the plain title
                        // "HIPOTECA".
                        titulo = pText.Substring(posIni, posFin - posIni);
                        // The case-insensitive check also catches "HIPOTECA A FAVOR".
                        if (titulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            titulo = "HIPOTECA";
                    }
                    else
                    {
                        // With no end at all, the title is the text from the start to the first
                        // comma, or DatoNoHallado when there is no comma.
                        posIni = 0;
                        posFin = pText.IndexOf(",", posIni);
                        if (posFin != -1)
                            titulo = pText.Substring(posIni, posFin - posIni);
                        else
                            titulo = DatoNoHallado;
                    }

                }
                else
                {
                    //Casos donde en el principio del texto de la carga no hay el separadorC, el DefinicionTitulo está en el tercer caracter por lo menos a causa de
                    //posibles puntos y espacios
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        // A title found at position 3 or earlier wins at once, and the loop stops.
                        // This allows for leading dots and spaces.
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 && pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3)
                        {
                            titulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }
                        else if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            // The first title found later in the text is taken, then replaced by
                            // any title that appears earlier.
                            if (titulo == string.Empty)
                                titulo = DefinicionTitulos[i].ToUpper();
                            else
                            {
                                // Positions are compared ignoring case, so an upper-cased title is
                                // found in mixed-case text.
                                int posIni2 = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int posFin2 = pText.IndexOf(titulo, StringComparison.CurrentCultureIgnoreCase);
                                if (posIni2 < posFin2)
                                    titulo = DefinicionTitulos[i].ToUpper();


                            }
                        }
                    }
                    // Esto es para el caso de que en las cargas ponga que la ENTIDAD AFECTA A LA FINCA
                    if ( pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0 )
                        titulo = "AFECCION";

                }

                // Trims both ends. An empty string means no dash form and no title matched.
                return titulo.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Finds the notary of one charge. It tries, in order: "Notario don", "don", "doña",
        /// "notario de", "autorizada por", "autorizada en", "notari de", "notario ", "notario," and
        /// "notari". If none matches, it uses the first name from the ownership notary list that
        /// also appears in the charge. Text from "el día" on is removed at the end.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            try
            {
                string notario = "";
                int posIni, posFin;
                
                // Flattening line breaks lets the names and phrases below match across lines.
                pText = pText.Replace("\n", " ");
                // The name runs to the comma or, failing that, the dot, and is cut before " de "
                // when that comes first, so a place after the name is dropped.
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "Notario don ".Length;
                    posFin = pText.IndexOf(",", posIni);
                    if (posFin == -1)
                        posFin = pText.IndexOf(".", posIni);
                    if (pText.IndexOf(" de ", posIni) != -1 && pText.IndexOf(" de ", posIni) < posFin)
                        posFin = pText.IndexOf(" de ", posIni);
                    notario = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // Any "don " counts, not only one near the word notary, so a bank
                    // representative's name can be taken here. The check below clears the case of
                    // a verbal agent.
                    posIni = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "don ".Length;
                    posFin = pText.IndexOf(",", posIni);
                    // A name longer than 35 characters is cut at the dot, and then before the last
                    // " el ", if any.
                    if (posFin == -1 || posFin - posIni > LongitudMaximaNotario)
                        posFin = pText.IndexOf(".", posIni);
                    // This end is an absolute text position, not a length from posIni.
                    if (posFin == -1 && pText.Length > LongitudMaximaNotario)
                        posFin = LongitudMaximaNotario;
                    notario = pText.Substring(posIni, posFin - posIni);
                    if (notario.Length > LongitudMaximaNotario)
                    {
                        // A long name is cut before its last " el ", which drops a trailing "el
                        // día ..." clause.
                        posIni = notario.LastIndexOf(" el ");
                        if (posIni != -1)
                            notario = notario.Substring(0, posIni);
                    }

                    // A "don" in a text with "mandatario verbal" and no form of "notari" names an
                    // agent, not a notary, so the result is cleared.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 &&
                        pText.IndexOf("mandatario verbal") != -1)
                        notario = string.Empty;

                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "doña " the name runs to the comma or the dot, and " de las" is
                    // removed from it.
                    posIni = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "doña ".Length;
                    posFin = pText.IndexOf(",", posIni);
                    if (posFin == -1)
                        posFin = pText.IndexOf(".", posIni);
                    notario = pText.Substring(posIni, posFin - posIni);
                    // Replace removes every " de las", even inside the name itself.
                    if (notario.Contains(" de las"))
                        notario = notario.Replace(" de las", "");

                    // When the raw span is longer than LongitudMaximaNotario, only the first three
                    // words are kept. For example, "A B C D" gives "A B C". Fewer than three words
                    // would throw into the catch.
                    if (posFin - posIni > LongitudMaximaNotario)
                    {
                        var palabras = notario.Split(' ');
                        notario = string.Format("{0} {1} {2}", palabras[0], palabras[1], palabras[2]);
                    }

                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "notario de <place>", the name is the next comma-separated segment
                    // when the place part is 20 characters or less. Otherwise the text up to the
                    // dot or comma is kept.
                    posIni = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "notario de".Length;
                    posFin = pText.IndexOf(".", posIni);
                    int posFinAux = pText.IndexOf(",", posIni);
                    // The dot ends the value when there is no comma or the dot comes first. For
                    // example, "notario de CIUDAD, NOMBRE APELLIDO, el día" gives "CIUDAD" first,
                    // which is short, so the result becomes "NOMBRE APELLIDO".
                    if (posFinAux == -1 || (posFin < posFinAux && posFin != -1))
                        notario = pText.Substring(posIni, posFin - posIni).Trim();
                    else
                    {
                        // The comma segment is taken when it comes before the dot.
                        notario = pText.Substring(posIni, posFinAux - posIni).Trim();
                        // A segment of 20 characters or less is taken as the place, and the name
                        // is read from the next segment.
                        if (!(notario.Length > 20))
                        {
                            posFinAux++;
                            posFin = pText.IndexOf(",", posFinAux);
                            if (posFin == -1)
                                posFin = pText.IndexOf(".", posFinAux);
                            notario = pText.Substring(posFinAux, posFin - posFinAux).Trim();
                        }
                    }
                    // Three fixed words are removed from the value wherever they occur.
                    notario = notario.Replace("BRIVETRO","").Replace("BARCELONA","").Replace("TERRASSA","");
                    // A name still longer than the limit is cut at the first "y". This can be a
                    // letter inside a word, not only the conjunction.
                    if (notario.Length > LongitudMaximaNotario)
                    {
                        //por si tiene y , que le quite el resto
                        if (notario.IndexOf("y") != -1)
                            notario = notario.Substring(0,notario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1)
                {
                    // After "autorizada por" the name runs to the next comma. Three inner forms
                    // then narrow it.
                    posIni = pText.IndexOf("autorizada por ");
                    posIni = posIni + "autorizada por ".Length;
                    posFin = pText.IndexOf(",", posIni);
                    notario = pText.Substring(posIni, posFin - posIni);
                    // For "notario de <place>," the name is the next comma-separated segment. If
                    // there is no further comma, it is the rest of the value after "notario de".
                    if (notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        posFin += 1;
                        int posFinAux = pText.IndexOf(",", posFin);
                        if (posFinAux != -1)
                            notario = pText.Substring(posFin, posFinAux - posFin);
                        else
                            notario = notario.Substring(notario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (notario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // For "el Notario <name> de <place>", only the part between "el Notario "
                        // and " de " is kept.
                        posIni = notario.IndexOf("el Notario ");
                        posIni = posIni + "el Notario ".Length;
                        posFin = 0;
                        if (notario.IndexOf(" de ") != -1)
                            posFin = notario.IndexOf(" de ");
                        notario = notario.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // "el/la notario" is searched from the start of the value in the full
                        // text. The name runs from it to the next comma.
                        posIni = pText.IndexOf("el/la notario", posIni, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;
                        posFin = pText.IndexOf(",", posIni);
                        notario = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                }

                else if (pText.IndexOf("autorizada en ") != -1)
                {
                    // After "autorizada en <place> por", the name runs to a comma or to "el día ",
                    // and a "Notario" word found before that end is skipped.
                    posIni = pText.IndexOf("autorizada en ");
                    if (pText.IndexOf("por", posIni) != -1)
                    {
                        posIni = pText.IndexOf("por", posIni);
                        posIni = posIni + "por".Length;
                        posFin = pText.IndexOf(",", posIni);
                        if (posFin == -1 && pText.IndexOf("el día ", posIni) != -1)
                            posFin = pText.IndexOf("el día ", posIni);
                        // The "Notario" search is limited to the span between the start and the
                        // end, so a notary word in a later clause does not move the start.
                        if (pText.IndexOf("Notario", posIni, posFin - posIni, StringComparison.CurrentCultureIgnoreCase) > posIni)
                        {
                            posIni = pText.IndexOf("Notario", posIni, posFin - posIni,
                                StringComparison.CurrentCultureIgnoreCase);
                            posIni = posIni + "Notario".Length;
                        }
                        notario = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                    else if (pText.IndexOf(",", posIni) != -1)
                    {
                        // Without "por", the name is the segment between the next two commas after
                        // "autorizada en".
                        posIni = pText.IndexOf(",", posIni) + 1;
                        if (pText.IndexOf(",", posIni) != -1)
                        {
                            posFin = pText.IndexOf(",", posIni);
                            notario = pText.Substring(posIni, posFin - posIni).Trim();
                        }
                    }
                }
                else if (pText.IndexOf("notari de",StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // For the Catalan "notari de <place>, <name>,", the name is the segment
                    // between the next two commas.
                    posIni = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);
                    posIni = pText.IndexOf(",", posIni) + 1;
                    posFin = pText.IndexOf(",", posIni);
                    notario = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "notario ", the value runs to the comma when the comma comes before
                    // the dot. Otherwise it runs to the dot, and with no dot the negative length
                    // throws into the catch.
                    posIni = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "notario ".Length;
                    int posFinAux = pText.IndexOf(",", posIni);
                    int posPunto = pText.IndexOf(".", posIni);
                    // With no comma at all, posFinAux is -1 and the dot end is used.
                    if(posFinAux != -1 && posFinAux < posPunto)
                        notario = pText.Substring(posIni, posFinAux - posIni);
                    else
                        notario = pText.Substring(posIni, posPunto - posIni);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "notario," the first three words of the remaining text are taken as
                    // the name.
                    posIni = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "notario,".Length;
                    var palabras = pText.Substring(posIni).Trim().Split(' ');
                    notario = string.Format("{0} {1} {2}", palabras[0], palabras[1], palabras[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // After "notari", the name is the run of upper-case words that follows. For
                    // example, "notari ABC DEF de X" gives " ABC DEF", which is trimmed at the
                    // end.
                    posIni = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "notari".Length;
                    var palabras = pText.Substring(posIni).Trim().Split(' ');
                    foreach(string str in palabras)
                    {
                        // A word equal to its upper-case form counts, so numbers and punctuation
                        // also continue the run until a lower-case word appears.
                        if (str == str.ToUpper())
                            notario = notario + " " + str;
                        else
                            break;
                    }
                }
                else
                {
                    // The fallback splits the ownership notary result on " , ", the separator
                    // ObtenerNotario uses. Each name found in this charge replaces the previous
                    // one, so the last match in list order wins.
                    List<string> listitaNotarios = pNotarioTitularidad.Split(new string[] { " , " }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    foreach (string str in listitaNotarios)
                    {
                        // Line breaks are already spaces here, so the Replace has no effect on the
                        // text.
                        if (pText.Replace("\n", " ").IndexOf(str) != -1)
                            notario = str;
                    }
                }

                // A name that ran into the date clause is cut before "el día".
                if(notario.Contains("el día"))
                    notario = notario.Substring(0,notario.IndexOf("el día"));
                return notario.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }
        /// <summary>
        /// Finds the mortgage principal. It tries "Principal: ", "préstamo de ... EUROS", "... de
        /// principal" with several lead-in phrases, "un principal de", "hipotecada por", "de
        /// capital", the credit-limit form, "Capital:", "precio aplazado de", "principal :",
        /// "Cantidad afecta:" and "deuda por la suma de". A result longer than
        /// LongitudMaximaImporte is reduced to its trailing upper-case words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText)
        {
            try
            {
                string capital = "";
                int posIni, posFin;
                // "Principal: " is read to the end of its line, and cut at the first ";" so
                // interest figures listed after it are dropped.
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "Principal: ".Length;
                    posFin = pText.IndexOf("\n", posIni);
                    capital = pText.Substring(posIni, posFin - posIni);
                    if (capital.Contains(";"))
                        capital = capital.Substring(0,capital.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The search uses a flattened copy. Each "\n" is replaced by one space, so
                    // positions in the copy still match the original text.
                    posIni = pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "préstamo de ".Length;
                    posFin = pText.IndexOf("EUROS", posIni, StringComparison.CurrentCultureIgnoreCase);
                    if (posFin != -1)
                    {
                        // "CENTIMOS" is included only when it ends within LongitudMaximaImporte of
                        // the start. A later CENTIMOS belongs to another amount.
                        if (pText.IndexOf("CENTIMOS", posFin) != -1 && pText.IndexOf("CENTIMOS", posFin) - posIni < LongitudMaximaImporte)
                        {
                            posFin = pText.IndexOf("CENTIMOS", posFin);
                            posFin = posFin + "CENTIMOS".Length;
                        }
                        else
                            posFin = posFin + "EUROS".Length;
                    }
                    else
                    {
                        // With no EUROS, the amount is taken as pesetas up to that word, found in
                        // an upper-cased copy so any case matches.
                        posFin = pText.ToUpper().IndexOf("PESETAS", posIni);
                        posFin = posFin + "PESETAS".Length;
                    }
                    capital = pText.Substring(posIni, posFin - posIni);
                    // A leftover "la cantidad de" is removed and the value trimmed.
                    if (capital.Contains("la cantidad de"))
                        capital = capital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The principal ends at "de principal". The start is "cantidad de" when it
                    // comes before that. Otherwise a series of other lead-ins is tried.
                    posIni = pText.IndexOf("cantidad de");
                    posFin = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    // A lead-in found after the end is rejected. The next phrase is tried, so the
                    // start always comes before "de principal" in the accepted cases.
                    if (posIni == -1 || posIni > posFin)
                    {
                        posIni = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (posIni == -1 || posIni > posFin)
                        {
                            pText = pText.Replace("responder\nde", "responder de");
                            // Each fallback phrase sets the start just after itself. "responder
                            // de" is tried first, with a line break inside it joined beforehand.
                            posIni = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (posIni == -1)
                            {
                                posIni = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (posIni != -1)
                                    posIni = posIni + "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posIni = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) !=
                                         -1)
                                {
                                    posIni = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + "reclamación de".Length;
                                    // "un total de" after "reclamación de" moves the start further
                                    // to the total amount.
                                    if (posIni != -1 && pText.IndexOf("un total de", posIni) != -1)
                                        posIni = pText.IndexOf("un total de", posIni) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) !=
                                         -1)
                                {
                                    posIni = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + "en garantía de".Length;
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 &&
                                        pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > posIni)
                                        posIni = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) +
                                                 "importe de".Length;
                                }

                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) !=
                                         -1)
                                {
                                    posIni = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + "en garantia de".Length;
                                }

                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posIni = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + "préstamo concedido de".Length;
                                }
                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posIni = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posIni = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    posIni = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    posIni = posIni + "importe global de".Length;
                                    // This limited search uses posFin, the "de principal"
                                    // position, so it only looks between "importe global de" and
                                    // that end.
                                    if (pText.IndexOf("esta finca ", posIni, posFin - posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posIni = pText.IndexOf("esta finca ", posIni, posFin - posIni, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;

                                }

                            }
                            else
                                posIni = posIni + "responder de".Length;
                        }
                        else
                            posIni = posIni + "quantitat de".Length;

                        // With none of the lead-ins found, posIni stays -1 and the principal stays
                        // empty.
                        if (posIni != -1)
                            capital = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                    else if (posIni != -1 && posIni < posFin)
                    {
                        // The main case: "cantidad de 100.000 euros de principal" gives " 100.000
                        // euros ", which is not trimmed here but is whitespace-trimmed by none of
                        // the later steps.
                        posIni = posIni + "cantidad de".Length;
                        capital = pText.Substring(posIni, posFin - posIni);
                    }
                }
                else if (pText.IndexOf("un principal de") != -1)
                {
                    // The "euros" end includes the word. Without it, the value runs to the next
                    // comma. posFin 0 means neither was found.
                    posIni = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "un principal de ".Length;
                    posFin = 0;
                    if (pText.IndexOf("euros", posIni) != -1)
                    {
                        posFin = pText.IndexOf("euros", posIni);
                        posFin = posFin + "euros".Length;
                    }
                    else if (pText.IndexOf(",", posIni) != -1)
                        posFin = pText.IndexOf(",", posIni);

                    capital = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.IndexOf("hipotecada por") != -1)
                {
                    // "hipotecada por <amount> de capital" yields the amount between the two
                    // phrases, trimmed.
                    posIni = pText.IndexOf("hipotecada por");
                    posIni = posIni + "hipotecada por".Length;
                    posFin = pText.IndexOf("de capital");
                    capital = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("de capital") != -1)
                {
                    // "de capital" is paired with a start after "crédito de", "garantía de"
                    // (narrowed by "la cantidad de") or "garantia de" without the accent.
                    posIni = pText.IndexOf("crédito de");
                    posFin = pText.IndexOf("de capital");
                    if (posIni != -1)
                        posIni = posIni + "crédito de".Length;
                    else
                    {
                        if (pText.IndexOf("garantía de") != -1)
                        {
                            posIni = pText.IndexOf("garantía de");
                            posIni = posIni + "garantía de".Length;
                            // The narrowing search is limited to the span before "de capital", so
                            // only a "la cantidad de" inside the amount phrase counts.
                            if (pText.IndexOf("la cantidad de ", posIni, posFin - posIni) != -1)
                                posIni = pText.IndexOf("la cantidad de ", posIni, posFin - posIni) +
                                         "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1)
                        {
                            posIni = pText.IndexOf("garantia de");
                            posIni = posIni + "garantia de".Length;
                        }

                    }
                    if (posIni != -1)
                        capital = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1)
                {
                    // The credit-limit form reads the amount between "hasta un máximo de" and "en
                    // concepto de límite del crédito", only when the start comes first.
                    pText = pText.Replace("\n", " ");
                    posFin = pText.IndexOf("en concepto de límite del crédito");
                    posIni = pText.IndexOf("hasta un máximo de");
                    if (posIni != -1 && posIni < posFin)
                    {
                        posIni = posIni + "hasta un máximo de".Length;
                        capital = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1)
                {
                    // "Capital:" runs to the next dot, or to "Intereses:" when that comes first,
                    // and a leading "Es de " is removed.
                    pText = pText.Replace("\n", " ");
                    posIni = pText.IndexOf("Capital:");
                    posIni = posIni + "Capital:".Length;
                    posFin = pText.IndexOf(".", posIni);
                    // The dot end is replaced only when it exists and comes after "Intereses:".
                    if (pText.IndexOf("Intereses:", posIni) != -1 && posFin != -1 && posFin > pText.IndexOf("Intereses:", posIni))
                        posFin = pText.IndexOf("Intereses:", posIni);
                    if (posIni < posFin) 
                        capital = pText.Substring(posIni, posFin - posIni).Trim();
                    if (capital.IndexOf("Es de ") == 0)
                        capital = capital.Remove(0, "Es de ".Length);
                }
                else if (pText.IndexOf("precio aplazado de") != -1)
                {
                    // "precio aplazado de" takes the deferred price up to and including "euros".
                    posIni = pText.IndexOf("precio aplazado de");
                    posIni = posIni + "precio aplazado de".Length;
                    posFin = pText.IndexOf("euros", posIni);
                    if (posFin != -1)
                        posFin = posFin + "euros".Length;
                    if (posIni < posFin)
                        capital = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("principal :") != -1)
                {
                    // "principal :" runs to the next dot, which cuts amounts written with dot
                    // thousands separators.
                    posIni = pText.IndexOf("principal :");
                    posIni = posIni + "principal :".Length;
                    posFin = pText.IndexOf(".", posIni);
                    if (posIni < posFin)
                        capital = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1)
                {
                    // "Cantidad afecta:" runs up to and including "euros". If there is no "euros",
                    // the end is before the start and the value stays empty.
                    posIni = pText.IndexOf("Cantidad afecta:");
                    posIni = posIni + "Cantidad afecta:".Length;
                    posFin = pText.IndexOf("euros", posIni);
                    posFin = pText.IndexOf("euros", posIni) + "euros".Length;
                    if (posIni < posFin)
                        capital = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1)
                {
                    // "deuda por la suma de" runs to "por principal", and is used only when that
                    // end comes later.
                    posIni = pText.IndexOf("deuda por la suma de");
                    posIni = posIni + "deuda por la suma de".Length;
                    posFin = pText.IndexOf("por principal", posIni);
                    posFin = pText.IndexOf("por principal", posIni);
                    if (posIni < posFin)
                        capital = pText.Substring(posIni, posFin - posIni).Trim();
                }

                // A long value keeps only its trailing words that equal their upper-case form. For
                // example, "un importe que asciende a 100.000,00 EUROS" gives "100.000,00 EUROS".
                if (capital.Length > LongitudMaximaImporte)
                {
                    var palabras = capital.Split(' ');
                    string palabrasMayusculas = string.Empty;
                    // The words are read from the end backwards. The first word with a lower-case
                    // letter stops the run.
                    for (int i = palabras.Length - 1; i >= 0; i--)
                    {
                        if (palabras[i] == palabras[i].ToUpper())
                            palabrasMayusculas = string.Format("{0} {1}",palabras[i],palabrasMayusculas);
                        else
                            break;
                    }
                    capital = palabrasMayusculas.Trim();
                }

                // Line breaks become spaces. The result is not trimmed in every branch.
                return capital.Replace("\n", " ");
            }

            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }
        /// <summary>
        /// Finds the amount set aside for costs and expenses. The end is the costs phrase ("para
        /// costas y gastos", "para costas", "de costas y gastos", Catalan "per a costes", "per
        /// costes", "costas y gastos judiciales" or "Costas:"). The start is found by searching
        /// back for the nearest lead-in before it, such as "intereses de demora", "la cantidad de",
        /// "y de" or "de ".
        /// </summary>
        private string ObtenerCostasCarga(string pText)
        {
            try
            {
                string costas = "";
                // The phrase search uses a flattened copy, and all positions in this method refer
                // to that copy, except in the "Costas:" branch.
                string tmp = pText.Replace("\n", " ");
                int posIni, posFin;
                // This branch first ends the value at the costs phrase, or at "que se fijan para
                // costas y gastos" when that appears.
                if (tmp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posFin = tmp.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // With the "que se fijan" form, the value ends before "que", so the clause is
                    // not part of the amount.
                    if (tmp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        posFin = tmp.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    // The start is the last "intereses de demora" before the end, so the amount
                    // between the interest clause and the costs phrase is taken.
                    posIni = tmp.Substring(0, posFin).LastIndexOf("intereses de demora");
                    if (posIni != -1 && posIni < posFin)
                    {
                        posIni = posIni + "intereses de demora".Length;
                        costas = tmp.Substring(posIni, posFin - posIni);
                        // The amount is narrowed after "la cantidad de", "y de", "y," or "que
                        // ascienden a", whichever is found first in that order. For example, ", y
                        // de 6.000 euros " becomes "6.000 euros".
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
                                costas = costas.Substring(costas.IndexOf(",")+1);
                        }
                        // All commas are removed, "por ciento" becomes "%", and a leading "y" is
                        // dropped.
                        costas = costas.Replace(",","").Trim();
                        costas = costas.Replace(" por ciento", "%");
                        if (costas.StartsWith("y"))
                            costas = costas.Substring(1);
                    }
                    else
                    {
                        // Without the interest clause, the start is the last of these separators
                        // before the end, tried in order: ", y", "la cantidad de", a ";" after
                        // "anual ", "anual ", " y de ", " y " and "; ".
                        if (tmp.Substring(0, posFin).LastIndexOf(", y") != -1)
                        {
                            posIni = tmp.Substring(0, posFin).LastIndexOf(", y");
                            posIni = posIni + ", y".Length;
                        }
                        else if (tmp.Substring(0, posFin).LastIndexOf("la cantidad de") != -1)
                        {
                            posIni = tmp.Substring(0, posFin).LastIndexOf("la cantidad de");
                            posIni = posIni + "la cantidad de".Length;
                        }
                        else if (tmp.Substring(0, posFin).LastIndexOf("anual ") != -1 && tmp.Substring(0, posFin).LastIndexOf(";") > tmp.Substring(0, posFin).LastIndexOf("anual "))
                        {
                            posIni = tmp.Substring(0, posFin).LastIndexOf(";");
                            posIni = posIni + ";".Length;
                        }
                        else if (tmp.Substring(0, posFin).LastIndexOf("anual ") != -1)
                        {
                            posIni = tmp.Substring(0, posFin).LastIndexOf("anual ");
                            posIni = posIni + "anual ".Length;
                        }
                        else if (tmp.Substring(0, posFin).LastIndexOf(" y de ") != -1)
                        {
                            posIni = tmp.Substring(0, posFin).LastIndexOf(" y de ");
                            posIni = posIni + " y de ".Length;
                        }
                        else if (tmp.Substring(0, posFin).LastIndexOf(" y ") != -1)
                        {
                            posIni = tmp.Substring(0, posFin).LastIndexOf(" y ");
                            posIni = posIni + " y ".Length;
                        }
                        else if (tmp.Substring(0, posFin).LastIndexOf("; ") != -1)
                        {
                            posIni = tmp.Substring(0, posFin).LastIndexOf("; ");
                            posIni = posIni + "; ".Length;
                        }
                        // If none of those separators exists, posIni is -1 and Substring throws
                        // into the catch.
                        costas = tmp.Substring(posIni, posFin - posIni).Trim();
                        if (costas.EndsWith(","))
                            costas = costas.Remove(costas.LastIndexOf(","));
                        // The value is cut before its last " que", and also loses a trailing
                        // comma, so relative clauses are dropped.
                        if (costas.IndexOf(" que") != -1)
                            costas = costas.Remove(costas.LastIndexOf(" que"));
                    }
                }
                else if (tmp.IndexOf("para costas") != -1)
                {
                    // "para costas" without "y gastos" uses the last "intereses de demora" before
                    // it, narrowed by "la cantidad de", "y de" or "y, de ". If there is no
                    // interest clause, it uses the last "de ".
                    posFin = tmp.IndexOf("para costas");
                    posIni = tmp.Substring(0, posFin).LastIndexOf("intereses de demora");
                    if (posIni == -1)
                    {
                        posIni = tmp.Substring(0, posFin).LastIndexOf("de ");
                        if (posIni != -1 && posIni < posFin)
                            posIni = posIni + "de ".Length;
                    }
                    else
                    {
                        posIni = posIni + "intereses de demora".Length;
                        // Each narrowing phrase is accepted only when found after the start. It
                        // may also lie beyond the end, and then the empty check at posIni < posFin
                        // drops the value.
                        if (posIni < tmp.IndexOf("la cantidad de", posIni))
                        {
                            posIni = tmp.IndexOf("la cantidad de", posIni);
                            posIni = posIni + "la cantidad de".Length;
                        }
                        else if (posIni < tmp.IndexOf("y de", posIni))
                        {
                            posIni = tmp.IndexOf("y de", posIni);
                            posIni = posIni + "y de".Length;
                        }
                        else if (posIni < tmp.IndexOf("y, de ", posIni))
                        {
                            posIni = tmp.IndexOf("y, de ", posIni);
                            posIni = posIni + "y, de ".Length;
                        }
                    }
                    // Commas are removed and a leading "y" is dropped, as in the first branch.
                    if (posIni < posFin)
                    {
                        costas = tmp.Substring(posIni, posFin - posIni).Replace(",", "").Trim();
                        if (costas.StartsWith("y"))
                            costas = costas.Substring(1);
                    }
                }
                else if (tmp.IndexOf("de costas y gastos") != -1)
                {
                    // "de costas y gastos" starts after the last "de " before it. A ";" in between
                    // moves the start on, and any text after "EUROS" is cut.
                    posFin = tmp.IndexOf("de costas y gastos");
                    posIni = tmp.Substring(0, posFin).LastIndexOf("de ");
                    if (posIni != -1 && posIni < posFin)
                    {
                        posIni = posIni + "de ".Length;
                        // The ";" search is limited to the span, so the amount after a preceding
                        // semicolon-separated clause is kept.
                        if (tmp.IndexOf(";", posIni, posFin - posIni) != -1)
                            posIni = tmp.IndexOf(";", posIni, posFin - posIni) + 1;
                        costas = tmp.Substring(posIni, posFin - posIni);
                        // Cutting after "EUROS" drops anything between the currency and "de
                        // costas".
                        if (costas.Contains("EUROS"))
                            costas = costas.Substring(0, costas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }
                else if (tmp.IndexOf("per a costes") != -1)
                {
                    // The Catalan "per a costes" takes the amount after the last "de " before it.
                    posFin = tmp.IndexOf("per a costes");
                    posIni = tmp.Substring(0, posFin).LastIndexOf("de ");
                    if (posIni != -1 && posIni < posFin)
                    {
                        posIni = posIni + "de ".Length;
                        costas = tmp.Substring(posIni, posFin - posIni);
                    }
                }
                else if (tmp.IndexOf("per costes") != -1)
                {
                    // The Catalan "per costes" takes the amount after the last "quantitat de "
                    // before it.
                    posFin = tmp.IndexOf("per costes");
                    posIni = tmp.Substring(0, posFin).LastIndexOf("quantitat de ");
                    if (posIni != -1 && posIni < posFin)
                    {
                        posIni = posIni + "quantitat de ".Length;
                        costas = tmp.Substring(posIni, posFin - posIni);
                    }
                }
                else if (tmp.IndexOf("costas y gastos judiciales") != -1)
                {
                    // "costas y gastos judiciales" reads forward to and including "euros", and
                    // removes every "de ".
                    posIni = tmp.IndexOf("costas y gastos judiciales");
                    posIni = posIni + "costas y gastos judiciales".Length;
                    posFin = tmp.IndexOf("euros", posIni, StringComparison.CurrentCultureIgnoreCase);
                    posFin = posFin + "euros".Length;
                    costas = tmp.Substring(posIni, posFin - posIni);
                    costas = costas.Replace("de ","");
                }
                else if (tmp.IndexOf("Costas:") != -1)
                {
                    // "Costas:" runs to the next dot or to "Plazo", and a leading "Son " is
                    // removed. This branch uses a flattened pText, not tmp.
                    pText = pText.Replace("\n", " ");
                    posIni = pText.IndexOf("Costas:");
                    posIni = posIni + "Costas:".Length;
                    posFin = pText.IndexOf(".", posIni);
                    if (pText.IndexOf("Plazo", posIni) != -1 && posFin != -1 && posFin > pText.IndexOf("Plazo", posIni))
                        posFin = pText.IndexOf("Plazo", posIni);
                    if (posIni < posFin)
                        costas = pText.Substring(posIni, posFin - posIni).Trim();
                    // A removal at index 0 only, so "Son" elsewhere in the value stays.
                    if (costas.IndexOf("Son ") == 0)
                        costas = costas.Remove(0, "Son ".Length);
                }


                // The result is trimmed. An empty string means no costs phrase was found.
                return costas.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Finds the lending entity. It checks the BANCO/GARRILIX/CAJA form first, then a few fixed
        /// markers, then "AGENCIA" and "a favor de la entidad", each up to the next comma. A result
        /// of more than six words keeps only its leading upper-case words.
        /// </summary>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string banco = "";
                // Line breaks are flattened before any search, so names split across lines are
                // found.
                pText = pText.Replace("\n", " ");
                int posIni, posFin;

                // Bank names run from BANCO, GARRILIX or CAJA (first found, in that order) up to the
                // next comma. A name longer than 36 characters falls back to the end of the line,
                // or to a fixed Brivetro name when one is present.
                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    posIni = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (posIni == -1)
                        posIni = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (posIni == -1)
                        posIni = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    posFin = pText.IndexOf(",", posIni);
                    banco = pText.Substring(posIni, posFin - posIni);
                    if (banco.Length > LongitudMaximaDescripcionBanco)
                    {
                        posFin = pText.IndexOf("\n", posIni);
                        if (posFin != -1)
                            banco = pText.Substring(posIni, posFin - posIni);
                        else
                        {
                            if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") ||
                                pText.Contains("BANCO DE BRIVETRO SA"))
                                banco = "BANCO BRIVETRO SA";
                        }
                    }
                }
                else if (pText.Contains("BANKINTER"))
                {
                    // A few marker words map directly to a fixed entity name instead of text cut
                    // from the charge.
                    banco = "BANKINTER SA";
                }
                else if (pText.Contains("DEUTSCHE"))
                {
                    banco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                }
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA"))
                {
                    // This marker is cut from the text up to the next comma, unlike the fixed
                    // names around it.
                    posIni = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    posFin = pText.IndexOf(",", posIni);
                    banco = pText.Substring(posIni, posFin - posIni);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                {
                    banco = "INSTITUT CATALÀ DE FINANCES";
                }
                else if (pText.Contains("AGENCIA"))
                {
                    // "AGENCIA" is case-sensitive and runs to the next comma.
                    posIni = pText.IndexOf("AGENCIA");
                    posFin = pText.IndexOf(",", posIni);
                    banco = pText.Substring(posIni, posFin - posIni);

                }
                else if (pText.Contains("a favor de la entidad"))
                {
                    // "a favor de la entidad" runs to the next comma. The leading space is removed
                    // by the final trim.
                    posIni = pText.IndexOf("a favor de la entidad");
                    posIni = posIni + "a favor de la entidad".Length;
                    posFin = pText.IndexOf(",", posIni);
                    banco = pText.Substring(posIni, posFin - posIni);
                }
                // A name of more than six words is rebuilt from its leading words that equal their
                // upper-case form. For example, "BANCO X S.A. con domicilio en ..." gives "BANCO X
                // S.A.".
                var procesar = banco.Split(' ');
                if (procesar.Length > 6)
                {
                    banco = string.Empty;
                    for (int i = 0; i < procesar.Length;i++ )
                    {
                        // The first word with a lower-case letter ends the name.
                        if (procesar[i] == procesar[i].ToUpper())
                            banco = banco + " " + procesar[i];
                        else
                            break;
                    }
                }
                 banco = banco.Replace("\n"," ");
                // A trailing ";" is removed, then the name is trimmed.
                if(banco.EndsWith(";"))
                    banco = banco.Remove(banco.LastIndexOf(";"));
                return banco.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Finds the deed date of a charge. The search starts at a deed word: the last "escritura"
        /// (or the first when the last one begins "escritura hasta"), the Catalan "escriptura", or
        /// "- FORMALIZADA". A "día" within 100 characters gives the first form. Otherwise specific
        /// phrases such as "escritura autorizada el/por" or "escritura otorgada el/en" are tried.
        /// Trailing notary phrases are cut at the end.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string fecha = "";
                int posIni, posFin;
                // The last "escritura" is used because a charge often mentions earlier deeds
                // before its own.
                posIni = pText.LastIndexOf("escritura");
                // When the last "escritura" is part of "escritura hasta", the first one is used
                // instead. If neither word exists, both searches return -1 and the first one is
                // also used, giving -1.
                if (posIni == pText.LastIndexOf("escritura hasta"))
                    posIni = pText.IndexOf("escritura");
                // The fallbacks apply only when "escritura" is missing, and the first one present
                // is used.
                if (posIni == -1 && pText.IndexOf("escriptura") != -1)
                    posIni = pText.IndexOf("escriptura");
                else if (posIni == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    posIni = pText.IndexOf("- FORMALIZADA");
                else if (posIni == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    posIni = pText.IndexOf("-FORMALIZADA");
                if (posIni != -1)
                {
                    // isCase1 means a "día" follows the deed word within 100 characters, so the
                    // date is read after it.
                    Boolean isCase1 = true;
                    int posIni2 = -1;
                    // "día" with the accent is tried before "dia" without it.
                    if (pText.IndexOf("día", posIni) != -1)
                        posIni2 = pText.IndexOf("día", posIni);
                    else if (pText.IndexOf("dia", posIni) != -1)
                        posIni2 = pText.IndexOf("dia", posIni);

                    // A "día" more than 100 characters away belongs to another clause, and the
                    // specific-phrase forms are used instead.
                    if (posIni2 == -1 || posIni2 - posIni > 100)
                        isCase1 = false;
                    else
                        posIni = posIni2;

                    if (isCase1)
                    {
                        // "día " and "dia " have the same length, so the offset fits either
                        // spelling.
                        posIni = posIni + "día ".Length;
                        posFin = pText.IndexOf(".", posIni);
                        string comprobarPuntoPosterior = pText.Substring(posIni, posFin - posIni);
                        // A dot after a one-character word, such as an initial, moves the end to
                        // the next dot, as in ObtenerFecha.
                        if (comprobarPuntoPosterior.LastIndexOf(" ") != -1 &&
                            comprobarPuntoPosterior.Substring(comprobarPuntoPosterior.LastIndexOf(" "))
                                .Trim().Length < 2)
                        {
                            if (pText.Length >= posFin + 1)
                                posFin = pText.IndexOf(".", posFin + 1);
                        }
                        // A comma before the dot ends the date. Failing that, " que" does. An
                        // earlier " ante" ends it before the notary clause. For example, "el día 3
                        // de mayo de 2005, ante" gives "3 de mayo de 2005".
                        if (posFin == -1 || posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1)
                            posFin = pText.IndexOf(",", posIni);
                        else if (posFin == -1 || posFin > pText.IndexOf(" que", posIni) && pText.IndexOf(" que", posIni) != -1)
                            posFin = pText.IndexOf(" que", posIni);
                        // " ante" is applied last, so it shortens whichever end was chosen.
                        if (posFin != -1 && pText.IndexOf(" ante", posIni) != -1 && pText.IndexOf(" ante", posIni) < posFin)
                            posFin = pText.IndexOf(" ante", posIni);
                        fecha = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("escritura autorizada el") != -1)
                    {
                        // After "escritura autorizada el", the date runs to the comma when that is
                        // within 100 characters. Otherwise it runs to "por el notario", "por la
                        // notaria" or the dot.
                        posIni = pText.IndexOf("escritura autorizada el");
                        posIni = posIni + "escritura autorizada el".Length;
                        posFin = pText.IndexOf(",", posIni);
                        // A comma more than 100 characters away is rejected, and the other end
                        // markers are tried.
                        if (posFin - posIni > 100)
                            posFin = -1;
                        if (posFin == -1)
                            posFin = pText.IndexOf("por el notario", posIni, StringComparison.CurrentCultureIgnoreCase);
                        if (posFin == -1)
                            posFin = pText.IndexOf("por la notaria", posIni, StringComparison.CurrentCultureIgnoreCase);
                        if (posFin == -1)
                            posFin = pText.IndexOf(".", posIni);
                        fecha = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1 || pText.IndexOf("escritura\nautorizada por") != -1 || pText.IndexOf("escritura autorizada\npor") != -1)
                    {
                        // The phrase is accepted with a line break between any two of its words,
                        // and the first form present sets the start.
                        posIni = pText.IndexOf("escritura autorizada por");
                        if (posIni == -1 && pText.IndexOf("escritura\nautorizada por") != -1)
                            posIni = pText.IndexOf("escritura\nautorizada por");
                        else if (posIni == -1 && pText.IndexOf("escritura autorizada\npor") != -1)
                            posIni = pText.IndexOf("escritura autorizada\npor");

                        // A "fecha" within 100 characters starts the date. It ends at "que ha
                        // motivado", or at "ante el Notario", a comma or the dot, whichever comes
                        // first before the dot.
                        if (pText.IndexOf("fecha", posIni) != -1 && pText.IndexOf("fecha", posIni) - posIni < 100)
                        {
                            posIni = pText.IndexOf("fecha", posIni);
                            if (posIni != -1)
                            {
                                posIni = posIni + "fecha".Length;
                                // "que ha motivado" takes priority, and its text before it is the
                                // date.
                                posFin = pText.IndexOf("que ha motivado", posIni);
                                if (posFin != -1)
                                    fecha = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", posIni) != -1)
                                {
                                    // When there is no "que ha motivado", the end is the first of
                                    // "ante el Notario" or a comma before the dot, or the dot
                                    // itself.
                                    if (pText.IndexOf("ante el Notario", posIni) != -1 &&
                                        pText.IndexOf("ante el Notario", posIni) < pText.IndexOf(".", posIni))
                                    {
                                        posFin = pText.IndexOf("ante el Notario", posIni);
                                        fecha = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
                                    }
                                    else
                                    if (pText.IndexOf(",", posIni) != -1 && pText.IndexOf(",", posIni) < pText.IndexOf(".", posIni))
                                    {
                                        posFin = pText.IndexOf(",", posIni);
                                        fecha = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
                                    }
                                    else
                                        posFin = pText.IndexOf(".", posIni);
                                    fecha = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
                                }


                            }
                        }
                        else if (pText.IndexOf(", el", posIni) != -1 &&
                                 pText.IndexOf(", el", posIni) - posIni < 100)
                        {
                            // Without "fecha", ", el" within 100 characters starts the date. It
                            // ends at the comma or at " y de la inscripción".
                            posIni = pText.IndexOf(", el", posIni);
                            posIni = posIni + ", el".Length;
                            posFin = pText.IndexOf(",", posIni);
                            // The inscription phrase is searched in a flattened copy, which has
                            // the same length, so its position fits the original text.
                            if (posFin != -1 && pText.Replace("\n"," ").Trim().IndexOf(" y de la inscripción", posIni) != -1)
                                posFin = pText.Replace("\n"," ").IndexOf(" y de la inscripción", posIni);
                            fecha = pText.Substring(posIni, posFin - posIni).Replace("\n", " ").Trim();
                        }

                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1)
                    {
                        // "escritura otorgada el" and "escritura otorgada en" have the same
                        // length, so one offset skips either.
                        posIni = pText.IndexOf("escritura otorgada el");
                        if (posIni == -1)
                            posIni = pText.IndexOf("escritura otorgada en");
                        // The start is moved past the phrase whichever form was found.
                        posIni = posIni + "escritura otorgada el".Length;
                        // In the "en <place>" form, an "el" after the place and before ", ante"
                        // moves the start past it, so the place is skipped.
                        if (pText.IndexOf("escritura otorgada en") != -1)
                        {
                            if (pText.IndexOf("el", posIni) != -1 && pText.IndexOf("el", posIni) > posIni && pText.IndexOf("el", posIni) < pText.IndexOf(", ante", posIni))
                                posIni = pText.IndexOf("el", posIni) + "el".Length;
                        }
                        // The date ends at the comma, or at "por el notario" when there is no
                        // comma, or at the dot.
                        posFin = pText.IndexOf(",", posIni);
                        if (posFin == -1)
                            posFin = pText.IndexOf("por el notario", posIni, StringComparison.CurrentCultureIgnoreCase);
                        if (posFin == -1)
                            posFin = pText.IndexOf(".", posIni);
                        // A "de fecha " after the current end means the real date is given later,
                        // so the start and end move to that clause.
                        if (posFin == -1 || (pText.IndexOf("de fecha ", posIni) != -1 && posFin < pText.IndexOf("de fecha ", posIni)))
                        {
                            posIni = pText.IndexOf("de fecha ", posIni) + "de fecha ".Length;
                            posFin = pText.IndexOf(",", posIni);
                        }
                        // An "ante " inside the span cuts the date before the notary clause. Dots
                        // are removed from the date.
                        if (posFin == -1 || (pText.IndexOf("ante ", posIni, posFin - posIni) != -1 && posFin > pText.IndexOf("ante ", posIni, posFin - posIni)))
                            posFin = pText.IndexOf("ante ", posIni, posFin - posIni);
                        fecha = pText.Substring(posIni, posFin - posIni);
                        // Removing dots turns "3.5.2005" into "352005". Written-out dates are not
                        // affected.
                        fecha = fecha.Replace(".","");

                    }
                    else if (pText.IndexOf("fecha", posIni) != -1)
                    {
                        // The generic fallback takes the text after the next "fecha" up to the
                        // next comma.
                        posIni = pText.IndexOf("fecha", posIni);
                        posIni = posIni + "fecha".Length;
                        posFin = pText.IndexOf(",", posIni);
                        fecha = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                }
                // Notary or authorisation phrases that ran into the date are cut, using the first
                // match in each case.
                if (fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));
                if (fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    fecha = fecha.Substring(0, fecha.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                return fecha.Replace("\n", " ").Trim();
            }

            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Finds the inscription date of a charge. It starts from the last "inscripción" (any case)
        /// or the first Catalan "inscripció". Then it reads the date after the next "fecha",
        /// "data", an earlier "de fecha", "día", "practicada el" or "suscrita en ... el". Otherwise
        /// it uses the last "fecha" before the inscription word. Dots are removed from the result.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string fecha = "";
                int posIni, posFin;
                // The last "inscripción" is used so that the latest inscription note in the charge
                // decides the date.
                posIni = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                if (posIni == -1)
                    posIni = pText.IndexOf("inscripció");
                // A charge with no inscription word keeps an empty date.
                if (posIni != -1)
                {
                    // For example, "inscripción 2ª de fecha 4 de junio de 2003, al folio" gives "4
                    // de junio de 2003": the start is past "fecha " and the end is the comma
                    // before the dot.
                    if (pText.IndexOf("fecha", posIni) != -1)
                    {
                        posIni = pText.IndexOf("fecha", posIni);
                        // The start skips "fecha" plus one character, assumed to be a space.
                        posIni = posIni + "fecha ".Length;
                        posFin = pText.IndexOf(".", posIni);
                        // "||" binds more loosely than "&&". The comma wins when there is no dot,
                        // or when a comma exists before the dot.
                        if (posFin == -1 || posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1)
                            posFin = pText.IndexOf(",", posIni);
                        if (posFin != -1)
                        {
                            string comprobarPuntoPosterior = pText.Substring(posIni, posFin - posIni);
                            comprobarPuntoPosterior = comprobarPuntoPosterior.Replace("\n", " ");
                            // A one-character last word before the end moves the end to the next
                            // line break or " Folio", then back to an earlier comma, as with "D."
                            // initials.
                            if (comprobarPuntoPosterior.LastIndexOf(" ") != -1 &&
                                comprobarPuntoPosterior.Substring(comprobarPuntoPosterior.LastIndexOf(" "))
                                    .Trim().Length < 2)
                            {
                                if (pText.Length >= posFin + 1)
                                {
                                    // When neither a line break nor " Folio" follows, posFin
                                    // becomes -1 and the date runs to the end of the text.
                                    if (pText.IndexOf("\n", posFin) != -1)
                                        posFin = pText.IndexOf("\n", posFin);
                                    else if (pText.IndexOf(" Folio", posFin) != -1)
                                        posFin = pText.IndexOf(" Folio", posFin);
                                    else
                                        posFin = -1;
                                }
                                if (posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1)
                                    posFin = pText.IndexOf(",", posIni);
                            }
                        }
                        if (posFin == -1)
                            fecha = pText.Substring(posIni);
                        else
                            fecha = pText.Substring(posIni, posFin - posIni);
                        // Anything from "al folio" on is removed, in case the end went past the
                        // registry reference.
                        if (fecha.IndexOf("al folio") != -1)
                            fecha = fecha.Substring(0,fecha.IndexOf("al folio"));

                        // Dots and dashes are removed from this form only. The final line removes
                        // dots for every form.
                        fecha = fecha.Replace(".","");
                        fecha = fecha.Replace("-", "");
                        
                    }
                    else if (pText.IndexOf("data", posIni) != -1)
                    {
                        // The Catalan "data" form runs to the dot, an earlier comma, or the line
                        // break, and otherwise to the end of the text.
                        posIni = pText.IndexOf("data", posIni);
                        posIni = posIni + "data ".Length;
                        posFin = pText.IndexOf(".", posIni);
                        if (posFin == -1 || posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1)
                            posFin = pText.IndexOf(",", posIni);
                        if (posFin == -1)
                            posFin = pText.IndexOf("\n", posIni);
                        if (posFin == -1)
                            fecha = pText.Substring(posIni);
                        else
                            fecha = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("de fecha ",0, posIni) != -1)
                    {
                        // The "de fecha " form is searched only before the inscription word. The
                        // date runs to the comma or an earlier "motivada por", then goes through
                        // arreglarFecha.
                        posIni = pText.IndexOf("de fecha ", 0, posIni);
                        posIni = posIni + "de fecha ".Length;
                        posFin = pText.IndexOf(",", posIni);
                        if (pText.IndexOf("motivada por", posIni) != -1 && pText.IndexOf("motivada por", posIni) < posFin)
                            posFin = pText.IndexOf("motivada por", posIni);
                        if (posFin == -1 && pText.IndexOf(".", posIni) != -1)
                            posFin = pText.IndexOf(".", posIni);
                        // arreglarFecha extends a date whose last word is a one-digit number to
                        // the next dot. It rethrows errors, so they reach this method's catch.
                        fecha = arreglarFecha(pText, posIni, posFin).Trim();
                    }
                    else if (pText.IndexOf("día", posIni, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", posIni) == -1 || pText.IndexOf("día de hoy", posIni) != pText.IndexOf("día", posIni, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // "día" is used unless it is the start of "día de hoy". The search uses
                        // "dia " for the length, which equals "día ".
                        posIni = pText.IndexOf("día", posIni);
                        posIni = posIni + "dia ".Length;
                        posFin = pText.IndexOf(".", posIni);
                        if (posFin == -1 || (posFin > pText.IndexOf(",", posIni) && pText.IndexOf(",", posIni) != -1))
                            posFin = pText.IndexOf(",", posIni);
                        if (posFin == -1)
                            posFin = pText.IndexOf("\n", posIni);
                        if (posFin == -1)
                            fecha = pText.Substring(posIni);
                        else
                            fecha = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("practicada el ", posIni) != -1)
                    {
                        // "practicada el" runs to the comma, or to " en" when there is no comma.
                        posIni = pText.IndexOf("practicada el ", posIni);
                        posIni = posIni + "practicada el ".Length;
                        posFin = pText.IndexOf(",", posIni);
                        if (posFin == -1 && pText.IndexOf(" en", posIni) != -1)
                            posFin = pText.IndexOf(" en", posIni);
                        fecha = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("suscrita en ") != -1)
                    {
                        // The "suscrita en" search looks at the whole text, not just after the
                        // inscription word. It skips to after " el " and ends at the dot, through
                        // arreglarFecha.
                        pText = pText.Replace("\n", " ");
                        posIni = pText.IndexOf("suscrita en ");
                        posIni = posIni + "suscrita en ".Length;
                        if (pText.IndexOf(" el ", posIni) != -1)
                            posIni = pText.IndexOf(" el ", posIni) + " el ".Length;
                        posFin = pText.IndexOf(".", posIni);
                        fecha = arreglarFecha(pText, posIni, posFin);
                    }
                    else
                    {
                        // The last fallback uses the last "fecha" in the text, and only if it
                        // comes before the inscription word.
                        if (pText.LastIndexOf("fecha") != -1)
                        {
                            int posIni2 = pText.LastIndexOf("fecha");
                            // A later "fecha" belongs to text after the inscription and is
                            // ignored.
                            if (posIni2 < posIni)
                            {
                                posIni2 = posIni2 + "fecha".Length;
                                posFin = pText.IndexOf(",", posIni2);
                                if (posFin == -1)
                                    posFin = pText.IndexOf(".", posIni2);
                                string comprobarPuntoPosterior = pText.Substring(posIni2, posFin - posIni2);
                                if (comprobarPuntoPosterior.Substring(comprobarPuntoPosterior.LastIndexOf(" "))
                                    .Trim().Length < 2)
                                {
                                    if (pText.Length >= posFin + 1)
                                        posFin = pText.IndexOf("\n", posFin);
                                }
                                fecha = pText.Substring(posIni2, posFin - posIni2);
                                if (fecha.EndsWith("."))
                                    fecha = fecha.Substring(0, fecha.LastIndexOf("."));
                            }
                        }
                    }
                }
                // All dots are removed and line breaks become spaces.
                fecha = fecha.Replace(".", "");
                return fecha.Replace("\n", " ");
            }

            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Finds the final maturity date. It tries "FECHA FINAL:", "FECHA FINAL ... el día",
        /// "vencimiento final el día", "fecha de vencimiento del", a "plazo" clause with one of
        /// four end phrases, the Catalan "en el termini de", and "vencimiento" with "día" or "el".
        /// Two fixed phrases and any value with "MENSUALES" are cleared at the end.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                string fecha = "";
                int posIni, posFin;
                // The colon form runs to the next dot and is trimmed.
                if (pText.IndexOf("FECHA FINAL:") != -1)
                {
                    posIni = pText.IndexOf("FECHA FINAL:");
                    posIni = posIni + "FECHA FINAL:".Length;
                    posFin = pText.IndexOf(".", posIni);
                    fecha = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("FECHA FINAL") != -1)
                {
                    // Without the colon, an "el día" after the label moves the start past it.
                    posIni = pText.IndexOf("FECHA FINAL");
                    posIni = posIni + "FECHA FINAL".Length;
                    if (pText.IndexOf("el día", posIni) != -1)
                        posIni = pText.IndexOf("el día", posIni) + "el día".Length;
                    posFin = pText.IndexOf(".", posIni);
                    fecha = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // "vencimiento final el día" is matched ignoring case and runs to the next
                    // dot.
                    posIni = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "vencimiento final el día".Length;
                    posFin = pText.IndexOf(".", posIni);
                    fecha = pText.Substring(posIni, posFin - posIni).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A line break inside "fecha de vencimiento del" is joined first, so the
                    // search below finds one form.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");
                    posIni = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    posIni = posIni + "fecha de vencimiento del".Length;
                    posFin = pText.IndexOf(",", posIni);
                    // The dot ends the date when there is no comma or the dot comes first, and it
                    // is extended past a one-character word.
                    if (posFin == -1 || (pText.IndexOf(".", posIni) != -1 && pText.IndexOf(".", posIni) < posFin))
                    {
                        posFin = pText.IndexOf(".", posIni);
                        if (posFin != -1)
                        {
                            string comprobarPuntoPosterior = pText.Substring(posIni, posFin - posIni);
                            if (comprobarPuntoPosterior.LastIndexOf(" ") != -1 &&
                                comprobarPuntoPosterior.Substring(comprobarPuntoPosterior.LastIndexOf(" "))
                                    .Trim().Length < 2)
                            {
                                if (pText.Length >= posFin + 1)
                                    posFin = pText.IndexOf(".", posFin + 1);
                            }
                        }
                    }
                    fecha = pText.Substring(posIni, posFin - posIni).Trim();
                    fecha = fecha.Replace("\n", " ");
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // In the "plazo" branch the end phrases are searched in order. "termina el"
                    // counts only after "plazo", while the other three are searched in the whole
                    // text.
                    posIni = pText.IndexOf("plazo",StringComparison.CurrentCultureIgnoreCase);
                    // "termina el" runs to the next comma.
                    posIni = pText.IndexOf("termina el",posIni);
                    if (posIni != -1)
                    {
                        posIni = posIni + "termina el".Length;
                        posFin = pText.IndexOf(",", posIni);
                        fecha = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1)
                    {
                        // "hasta el día" is read to the dot or comma, and the stored value comes
                        // from arreglarFecha with the dot end.
                        posIni = pText.IndexOf("hasta el día");
                        posIni = posIni + "hasta el día".Length;
                        posFin = pText.IndexOf(".", posIni);
                        int posFin2 = pText.IndexOf(",", posIni);
                        if(posFin != -1 && (posFin < posFin2 || posFin2 == -1))
                            fecha = pText.Substring(posIni, posFin - posIni).Trim();
                        else
                            fecha = pText.Substring(posIni, posFin2 - posIni).Trim();
                        // arreglarFecha cuts from posIni to the dot and extends a date ending in a
                        // one-digit number to the next dot. It throws when there is no dot.
                        fecha = arreglarFecha(pText, posIni, posFin);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1)
                    {
                        // "finaliza el día" ends at the dot, or at a comma before it.
                        posIni = pText.IndexOf("finaliza el día");
                        posIni = posIni + "finaliza el día".Length;
                        posFin = pText.IndexOf(".", posIni);
                        if (posFin != -1)
                        {
                            if (pText.IndexOf(",", posIni) != -1 && posFin > pText.IndexOf(",", posIni))
                                posFin = pText.IndexOf(",", posIni);
                        }
                        fecha = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1)
                    {
                        // "exceder en ningún caso del día" runs to the next comma.
                        posIni = pText.IndexOf("exceder en ningún caso del día");
                        posIni = posIni + "exceder en ningún caso del día".Length;
                        posFin = pText.IndexOf(",", posIni);
                        fecha = pText.Substring(posIni, posFin - posIni).Trim();

                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // The Catalan form takes the text after "en el termini de" up to the next
                    // comma.
                    posIni = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    posIni = pText.IndexOf("en el termini de", posIni);
                    if (posIni != -1)
                    {
                        posIni = posIni + "en el termini de".Length;
                        posFin = pText.IndexOf(",", posIni);
                        fecha = pText.Substring(posIni, posFin - posIni).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1)
                {
                    // A "día" within 100 characters of "vencimiento" starts the date, which runs
                    // to the comma when it comes first, otherwise to the dot.
                    posIni = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int posIni2 = pText.IndexOf("día", posIni);
                    int posFin2 = pText.IndexOf(",", posIni);
                    int posFin3 = pText.IndexOf(".", posIni);
                    // With "día" too far or missing, the date is the text after the next "el " up
                    // to a comma.
                    if (posIni2 != -1 && posIni2 - posIni < 100)
                    {
                        posIni = posIni2 + "día".Length;
                        if (posFin2 != -1 && posFin2 < posFin3)
                            fecha = pText.Substring(posIni, posFin2 - posIni).Trim();
                        else if (posFin3 != -1)
                            fecha = pText.Substring(posIni, posFin3 - posIni).Trim();
                    }
                    else
                    {
                        // The "el " search ignores case and is not limited in distance, so the
                        // value can come from a later clause.
                        if (pText.IndexOf("el ", posIni, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posIni = pText.IndexOf("el ", posIni, StringComparison.CurrentCultureIgnoreCase);
                            posIni = posIni + "el ".Length;
                            posFin = pText.IndexOf(",", posIni);
                            if (posFin != -1)
                                fecha = pText.Substring(posIni, posFin - posIni);
                        }
                    }
                }
                // Two fixed phrases that name the maturity without giving a date are cleared.
                if (fecha == "vencimiento alnevexdo" || fecha == "vencimiento del préstamo")
                    fecha = string.Empty;
                // A value with "MENSUALES" describes monthly instalments rather than a date, so it
                // is cleared.
                if (fecha.Contains("MENSUALES"))
                    fecha = string.Empty;
                return fecha.Replace("\n", " ");
            }

            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the inscription number with its ordinal, such as "3ª" from "inscripción 3ª",
        /// using the first match after line breaks are flattened. It returns an empty string when
        /// there is none.
        /// </summary>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string inscripcion = "";
                // Flattening allows "inscripción\n3ª" to match the pattern, which expects one
                // space.
                pText = pText.Replace("\n", " ").Trim();
                // The pattern is case-sensitive and needs the accented spelling and the "ª" mark.
                if (Regex.IsMatch(pText, @"inscripción \d+ª"))
                {
                    Match matchVariable1 = Regex.Match(pText, @"inscripción \d+ª");
                    // Only the word is removed. The trim below drops the space left before the
                    // number.
                    inscripcion = matchVariable1.Value.Replace("inscripción", "");
                }
                return inscripcion.Trim();
            }

            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Returns the text between p1 and p2. When its last word is a one-digit number, the end
        /// moves to the next dot after p2, so a date cut at a dot such as "... 1. " goes on to the
        /// real end. Unlike the Obtener methods, it rethrows any exception to its caller.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2)
        {
            try
            {
                // A p2 of -1 or one before p1 makes Substring throw, which is rethrown below.
                string otro = pText.Substring(p1, p2 - p1);
                otro = otro.Replace("\n"," ");
                int num = -1;
                // The extension only applies when the last word parses as an integer. A date
                // ending in a word such as a month name is returned as cut.
                if (int.TryParse(otro.Split(' ').Last(), out num))
                {
                    // Combined with the parse, this means a single-digit number as the last word,
                    // for example a slice ending "... de 2 " before a dot.
                    if (otro.LastIndexOf(" ") != -1 &&
                           otro.Substring(otro.LastIndexOf(" "))
                               .Trim().Length < 2)
                    {
                        // The end moves to the next dot. If there is none, p2 is -1 and the
                        // Substring below throws.
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);
                        otro = pText.Substring(p1, p2 - p1).Trim();
                    }   
                }
                return otro;

            }
            catch (Exception e)
            {
                // Rethrows, so the calling extractor's catch turns the failure into its own error
                // text.
                throw e;
            }

        }
        
        /// <summary>
        /// Extracts the pending diary entries. It tries a dash-framed header, "Asientos pendientes
        /// de despacho:", "ASIENTOS PENDIENTES DE INSCRIPCION:", and then several other headers and
        /// fixed "none" phrases, each with its own end marker. An empty result becomes
        /// DatoNoHallado, and fixed "none" texts become SinAsientosPendientes.
        /// </summary>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            try
            {
                string bloque = "";
                int posIni, posFin;
                // The whole header, including its dash rules and line breaks, must match exactly.
                // The block then runs to separadorA.
                if (pText.IndexOf(
"-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") !=
                    -1)
                {
                    posIni =
                        pText.IndexOf(
"-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    posIni = posIni + "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;
                    // When separadorA does not follow the header, the length is negative and the
                    // catch returns the error text.
                    posFin = pText.IndexOf(separadorA, posIni);
                    bloque = pText.Substring(posIni, posFin - posIni);

                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1)
                {
                    // This form runs to the next "-\n" and is flattened to one line.
                    posIni = pText.IndexOf("Asientos pendientes de despacho:");
                    posIni = posIni + "Asientos pendientes de despacho:".Length;
                    posFin = pText.IndexOf("-\n", posIni);
                    bloque = pText.Substring(posIni, posFin - posIni).Replace("\n"," ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1)
                {
                    // This form runs up to and including the first dot after the header.
                    posIni = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    posIni = posIni + "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;
                    // The "+ 1" keeps the dot. With no dot, IndexOf gives -1 and the end becomes
                    // 0, which throws into the catch.
                    posFin = pText.IndexOf(".", posIni) + 1;
                    bloque = pText.Substring(posIni, posFin - posIni).Replace("\n", " ");
                }
                else
                {
                    // The long header spans three lines. The block is the single line that follows
                    // it.
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1)
                    {
                        posIni = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        posIni = posIni + "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;
                        posFin = pText.IndexOf("\n", posIni);
                        bloque = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1)
                    {
                        // This header phrase ends with a colon, and the block runs to the next run
                        // of ten underscores, flattened.
                        posIni = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        posIni = posIni + "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;
                        posFin = pText.IndexOf("__________", posIni);
                        bloque = pText.Substring(posIni, posFin - posIni).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                    {
                        // The "no documents pending" notice is stored as a fixed sentence, not as
                        // SinAsientosPendientes.
                        bloque = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1)
                    {
                        // "No existe documento presentado en el Libro Diario" is kept as the
                        // sentence itself, up to its dot.
                        posIni = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        posFin = pText.IndexOf(".", posIni);
                        bloque = pText.Substring(posIni, posFin - posIni);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1)
                    {
                        // After this header, a fixed "none" marker gives SinAsientosPendientes.
                        // Otherwise the block runs to "ADVERTENCIA:", an underscore rule or
                        // "AVISO:", checked in that order.
                        posIni = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        posIni = posIni + "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;
                        // The marker text must match exactly as written.
                        if (pText.IndexOf("SIN PENDES", posIni) != -1)
                            bloque = SinAsientosPendientes;
                        else if(pText.IndexOf("ADVERTENCIA:", posIni) != -1)
                            bloque = pText.Substring(posIni, pText.IndexOf("ADVERTENCIA:", posIni) - posIni);
                        else if (pText.IndexOf("\n_____________________________________________\n", posIni) != -1)
                            bloque = pText.Substring(posIni, pText.IndexOf("\n_____________________________________________\n", posIni) - posIni);
                        else if (pText.IndexOf("AVISO:", posIni) != -1)
                            bloque = pText.Substring(posIni, pText.IndexOf("AVISO:", posIni) - posIni);

                        //Portbou finca 28 Casos raros así que se deja para el final el cojer el bloque cuando siguiente citado y no quede ninguna delimitacion

                        if (bloque.Trim().Length == 0)
                            bloque = SinAsientosPendientes;
                    }
                    else if (
                        pText.IndexOf(
                            "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n",
                            StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // This header is matched ignoring case, but a block is taken only when "NO
                        // EXISTEN" follows on a line. The block is the first line after the
                        // header.
                        posIni =
                            pText.IndexOf(
                                "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n",
                                StringComparison.CurrentCultureIgnoreCase);
                        posIni = posIni +
                                 "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;
                        // Without "NO EXISTEN", the block stays empty and becomes DatoNoHallado
                        // below.
                        if (pText.IndexOf("NO EXISTEN\n", posIni,StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            posFin = pText.IndexOf("\n", posIni);
                            bloque = pText.Substring(posIni, posFin - posIni);
                        }
                    }
                    else
                    {
                        // Only the two exact spellings, each followed by a line break, map to
                        // SinAsientosPendientes.
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            bloque = SinAsientosPendientes;
                    }
                        
                }
                // DatoNoHallado marks a note where no known diary section was found, so callers
                // can tell it apart from a section that says there is nothing pending.
                if(bloque.Length == 0)
                    bloque = DatoNoHallado;
                return bloque.TrimEnd().TrimStart();
            }

            catch (Exception)
            {
                // Any exception, such as an end marker missing after a header, returns this text.
                // It is stored as the pending-entries value.
                return "Error al obtener los asientos pendientes.";
            }

        }

        #endregion
    }
}
