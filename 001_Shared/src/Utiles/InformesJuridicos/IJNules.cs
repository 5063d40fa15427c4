/*
 * Turns the plain text of a Spanish land-registry note into structured fields. It finds fixed
 * headings, labels and punctuation with IndexOf and cuts the text between them with Substring.
 * Procesar runs four stages in a fixed order: pending diary entries, property data, ownership, and
 * then charges, which use the ownership notary as a fallback. Each extractor tries a chain of
 * wordings and uses the first one present. Most extractors turn any exception into a fixed error
 * sentence that is stored as the field value. Charges are isolated by ObtenerBloqueCargas, split
 * into one string per charge by SepararBloqueCargas, and then read field by field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Declares no fields of its own. Every intermediate result is a local variable or is written
    /// straight into the NotaSimple that is passed in, so one instance can handle notes one after
    /// another.
    /// </summary>
    public class IJNules : UtilesProcesarNotas
    {
        #region Metodos Públicos
        /// <summary>
        /// Método para procesar la nota sotándolos en la estructura de datos creada para los Informes Jurídicos
        /// </summary>
        /// <param name="pNota"></param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota) {

            // Pending diary entries are read from the full text. The result is DatoNoHallado when
            // no known heading appears, or an error sentence when parsing throws.
            pNota.AsientosPendientesDiario = this.ExtraerAsientosPendientesDiario(pNota);

            // Property data is filled before ownership, but neither stage reads the other's
            // results. Both read TextoCompleto directly.
            this.ExtraerDatosFinca(pNota);

            // This stage must run before ExtraerCargas, because it creates pNota.Titularidad and
            // the next call dereferences it to read Notario.
            this.ExtraerTitularidades(pNota);

            // The ownership notary string may hold several names joined by " , ".
            // ObtenerNotarioCarga falls back to it for a charge whose own text matches none of its
            // notary wordings.
            this.ExtraerCargas(pNota, pNota.Titularidad.Notario);

            // The note is filled in place and the same instance is returned, so callers may ignore
            // the return value.
            return pNota;
        }
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Every ownership field is first cut from the ownership block. Folio, tomo and libro then
        /// fall back to the whole note when the block gives nothing usable.
        /// </summary>
        private void ExtraerTitularidades(NotaSimple pNota) {

            // The block is the text between the TITULARIDADES banner and one of two CARGAS
            // banners. It is empty when the start banner is missing or the cut fails, and every
            // extractor below then works on an empty string.
            string bloqueTitularidades = this.ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A new Titularidad replaces any earlier one, so calling Procesar twice on the same
            // note does not merge the two results.
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTitularidades;
            // The holders are read from a dashed table inside the block. Each row contributes the
            // text before the first identity-document number in that row.
            pNota.Titularidad.Titulares = this.ObtenerTitulares(bloqueTitularidades);
            // Dates are collected from every "fecha" or "el día" phrase in the block and joined
            // with " , ".
            pNota.Titularidad.Fecha = this.ObtenerFecha(bloqueTitularidades);
            // May hold several names joined by " , ". ExtraerCargas later splits the string on
            // that separator.
            pNota.Titularidad.Notario = this.ObtenerNotario(bloqueTitularidades);
            // Gives the acquisition titles, either from "título de" phrases or from the names in
            // DefinicionTitulos that occur in the block.
            pNota.Titularidad.Titulo = this.ObtenerTitulo(bloqueTitularidades);
            pNota.Titularidad.Folio = this.ObtenerFolio(bloqueTitularidades);
            // The fallback runs only for DatoNoHallado or an empty string. ObtenerFolio reports
            // failure as "Error", which is neither, so an error is kept without a retry. The
            // fallback over the full note takes the last "folio " in the whole text, which can
            // belong to a charge rather than to the ownership entry.
            if ((pNota.Titularidad.Folio == DatoNoHallado) || (pNota.Titularidad.Folio.Length == 0))
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            // Same fallback rule as the folio. For the tomo the fallback reads the last "tomo " or
            // "Tomo" in the full note.
            pNota.Titularidad.Tomo = this.ObtenerTomo(bloqueTitularidades);
            if ((pNota.Titularidad.Tomo == DatoNoHallado) || (pNota.Titularidad.Tomo.Length == 0))
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            // Same fallback rule again. ObtenerLibro reports its own failure with a longer error
            // sentence, which also blocks the fallback.
            pNota.Titularidad.Libro = this.ObtenerLibro(bloqueTitularidades);
            if ((pNota.Titularidad.Libro == DatoNoHallado) || (pNota.Titularidad.Libro.Length == 0))
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Fills DatosFinca. Address, coefficient, IDUFIR and cadastral reference are looked for
        /// first in the description block and then in the whole note. Surface, number and section
        /// are read only from the whole note.
        /// </summary>
        private void ExtraerDatosFinca(NotaSimple pNota) {

            // A new DatosFinca object replaces any earlier one on the note.
            pNota.DatosFinca = new DatosFinca();
            // Must run first, because four of the fields below search this description before they
            // widen the search to the full text.
            pNota.DatosFinca.DescripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            // Searched in the whole note. When the surface wording appears more than once, the
            // result is DatoMultiple.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.TextoCompleto);
            // The fallback runs only when the result is empty. An error sentence, or the
            // DatoNoHallado set by the floor branch of ObtenerDireccionFinca, is kept as it is.
            pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = this.ObtenerDireccionFinca(pNota.TextoCompleto);
            // Read only from the full text, from a "Nº:" line or a "Finca:" label.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            // A coefficient found more than once becomes DatoMultiple. That is not empty, so the
            // full text is not tried for it.
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // Section numbers appear outside the description, so only the full text is searched.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            // An IDUFIR that the pattern does not match in the description gives an empty string
            // and triggers the search of the full note.
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            // The fallback for the cadastral reference works the same way. The regex allows only
            // upper-case values, so a lower-case reference is never found in either text.
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);

        }

        /// <summary>
        /// Always assigns a new Cargas list. The list holds one placeholder charge when no charges
        /// section is found, stays empty when the note says there are none, and otherwise gets one
        /// entry per split piece.
        /// </summary>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular) {

            // Replace is case-sensitive, so only the mixed-case subtitles are removed. The
            // upper-case "CARGAS DE PROCEDENCIA" and "CARGAS PROPIAS" markers stay in place, and
            // SepararBloqueCargas relies on them to pick its layout.
            string bloqueCompletoCargas = this.ObtenerBloqueCargas(pNota.TextoCompleto).Replace("Cargas de procedencia", "").Replace("Cargas propias", "");

            // The whole block is kept on the note even when the split below loses parts of it.
            pNota.BloqueCompletoCargas = bloqueCompletoCargas;

            // Starts empty, so the free-of-charges case ends with zero charges and not with a
            // placeholder.
            pNota.Cargas = new List<Cargas>();

            // DatoNoHallado means that no known heading was found or that the cut threw. This is
            // reported as a single placeholder charge, so a report can tell "not found" apart from
            // "no charges".
            if (bloqueCompletoCargas == DatoNoHallado) {
                // Only the listed text fields are set. Hipoteca, FechaVencimiento, Capital, Costas
                // and NumeroInscripcion keep the values the Cargas initialiser leaves them.
                pNota.Cargas.Add(new Cargas {
                    Entidad = DatoNoHallado
                                                     , FechaEscritura = DatoNoHallado
                                                     , FechaInscripcion = DatoNoHallado
                                                     , Notario = DatoNoHallado
                                                     , Titulo = DatoNoHallado
                                                     , Descripcion = DatoNoHallado
                });
            }
            else {
                // Both tests mean that the note states there are no charges, and the list stays
                // empty. The FincaLibreCargas comparison is exact, while NoHayCargasRegistradas is
                // compared without regard to case.
                if ((bloqueCompletoCargas == FincaLibreCargas) || (bloqueCompletoCargas.ToUpperInvariant() == NoHayCargasRegistradas.ToUpperInvariant())) {
                }
                else {
                    //Separar bloque de cargas en elemento de la lista de cargas
                    List<string> ListaBloquesCargas = this.SepararBloqueCargas(bloqueCompletoCargas);

                        // Debug.WriteLine is marked conditional on DEBUG, so in release builds
                        // these calls are removed together with the extractor calls inside their
                        // arguments.
                        Debug.WriteLine("DEBUG Entro a generar cargas");
                        //Extraer los datos para formar el objeto cargas y añadirlo a la lista de Cargas

                        foreach (string Carga in ListaBloquesCargas) {
                            // Each extractor gets the raw piece, line breaks included. Only
                            // Descripcion has the breaks turned into spaces. The extractors fail
                            // independently, so one error sentence does not affect the other
                            // fields of the same charge.
                            pNota.Cargas.Add(new Cargas
                            {
                                Hipoteca = CargaEsHipoteca(Carga)
                                                         ,Titulo= ObtenerTituloCarga(Carga)
                                                         , Notario = ObtenerNotarioCarga(Carga, pNotarioTitular)
                                                         , Entidad = ObtenerBancoCarga(Carga)
                                                         , FechaEscritura =  ObtenerFechaEscrituraCarga(Carga)
                                                         , FechaInscripcion = ObtenerFechaInscripcionCarga(Carga)
                                                         , FechaVencimiento = ObtenerFechaVencimientoCarga(Carga)
                                                         , Descripcion = Carga.Replace("\n", " ").Replace("\r", " ")
                                                         , Capital=ObtenerCapitalCarga(Carga)
                                                         , Costas=ObtenerCostasCarga(Carga)
                                                         ,NumeroInscripcion=ObtenerNumInscripcion(Carga)
                                });
                            // In debug builds these lines run several extractors a second time on
                            // the same piece. They log the values without changing the stored
                            // charge.
                            Debug.WriteLine("DEBUG CARGA DESCRIPCION: " + Carga);
                            Debug.WriteLine("DEBUG CARGA ENTIDAD: " + ObtenerBancoCarga(Carga));
                            Debug.WriteLine("DEBUG CARGA FECHA INSCRIPCION: " + ObtenerFechaInscripcionCarga(Carga));
                            Debug.WriteLine("DEBUG CARGA FECHA ESCRITURA: " + ObtenerFechaEscrituraCarga(Carga));
                            Debug.WriteLine("DEBUG CARGA FECHA VENCIMIENTO: " + ObtenerFechaVencimientoCarga(Carga));
                            Debug.WriteLine("DEBUG CARGA TITULO: " + ObtenerTituloCarga(Carga));
                            Debug.WriteLine("DEBUG CARGA NOTARIO: " + ObtenerNotarioCarga(Carga, pNotarioTitular));
                        }
                }
            }
        }
        
        /// <summary>
        /// Kept as a separate step so that Procesar reads as four stages at the same level. Missing
        /// and empty results are both turned into DatoNoHallado inside the callee.
        /// </summary>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota) {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Obtiene el número de la finca.
        /// </summary>
        /// <param name="pText">Texto del que se extraerá el número de la finca, si el número de caracteres es superior a 6 o tiene asignado BIS, se realizan ajustes para extraer lo que es realmente el número de finca.</param>
        /// <returns>string conteniendo el número de finca</returns>
        private string ObtenerNumeroFinca(string pText) {
            // Stays empty when neither "Nº:" nor "Finca:" appears. The empty string is returned as
            // the property number.
            string strNumeroFinca = "";

            try {
                // The "Nº:" style takes the rest of that line after the label. The "Finca:" style
                // in the branch below takes the next word, or the rest of the line when that word
                // is not numeric.
                if (pText.IndexOf("Nº:") != -1) {
                    int i = pText.IndexOf("Nº:");
                    i += "Nº:".Length;
                    // When no newline follows, y is -1, Substring gets a negative length and
                    // throws, and the catch returns the error sentence.
                    int y = pText.IndexOf("\n", i);
                    strNumeroFinca = pText.Substring(i, y - i).Trim();

                    // A value longer than six characters has other data on the same line. The
                    // first test that matches decides the cut, in this order: "IDUFIR", "de la
                    // sección", then a period. This is the order of the tests, not the position in
                    // the text. Example: "1234 IDUFIR: 12000000000000" is cut to "1234 ". A value
                    // ending in "BIS", such as "12345 BIS", is left whole.
                    if (strNumeroFinca.Length > 6 && !strNumeroFinca.EndsWith("BIS")) {
                        if (strNumeroFinca.IndexOf("IDUFIR") != -1)
                            strNumeroFinca = strNumeroFinca.Substring(0, strNumeroFinca.IndexOf("IDUFIR"));
                        else if (strNumeroFinca.IndexOf("de la sección") != -1)
                            strNumeroFinca = strNumeroFinca.Substring(0, strNumeroFinca.IndexOf("de la sección"));
                        else if (strNumeroFinca.IndexOf(".") != -1)
                            strNumeroFinca = strNumeroFinca.Substring(0, strNumeroFinca.IndexOf("."));
                        else if (strNumeroFinca.IndexOf("\n") != -1)
                            strNumeroFinca = strNumeroFinca.Substring(0, strNumeroFinca.IndexOf("\n"));
                    }

                    // A value that is still longer than LongitudMaximaNumFinca keeps only its
                    // first word. A single long token with no space stays unchanged.
                    if (strNumeroFinca.Length > LongitudMaximaNumFinca) {
                        y = strNumeroFinca.IndexOf(" ");
                        if (y != -1)
                            strNumeroFinca = strNumeroFinca.Substring(0, y);
                    }
                }
                else if (pText.IndexOf("Finca:") != -1) {
                    // Reads the text after "Finca: " up to the next space. When there is no space
                    // after it, y is -1 and the catch returns the error sentence.
                    int i = pText.IndexOf("Finca: ");
                    i += "Finca: ".Length;
                    int y = pText.IndexOf(" ", i);
                    long lngAux;
                    // A whole number is taken as it is: "Finca: 4521 de ..." gives "4521".
                    // Otherwise the value runs to the end of the line, so "Finca: 4521A de ..."
                    // gives "4521A de ...".
                    if (!long.TryParse(pText.Substring(i, y - i), out lngAux)) {
                        y = 0;
                        if (pText.IndexOf("\n", i) != -1)
                            y = pText.IndexOf("\n", i);
                    }
                    // y is 0 only when the parse failed and no newline follows. The number then
                    // stays empty.
                    if (y != 0)
                        strNumeroFinca = pText.Substring(i, y - i);
                }

                // Trims both ends, because the "Nº:" cuts above can leave a trailing space before
                // the removed IDUFIR or section text.
                return strNumeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception) {
                // The error sentence is returned as the field value. ExtraerDatosFinca stores it
                // as it is, because it only checks other fields for emptiness.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Metodo para extraer la direccion de la finca
        /// </summary>
        /// <param name="pText">Texto</param>
        /// <returns>Direccion de la finca</returns>
        private string ObtenerDireccionFinca(string pText) {
            // Stays empty when none of the keyword branches applies. ExtraerDatosFinca treats an
            // empty result from the description as the signal to search the full note.
            string strDireccionFinca = "";

            try {
                // The branches are tried in a fixed priority: "sector", "Situada en", "señalada
                // con", "planta", "calle", "Vía Pública:", "carrer", "acceso por el ",
                // "carretera", "Local". Only the first keyword present is used, even when a later
                // one would give a better address.
                if (pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The address starts at "sector". y is the first comma after it and x the
                    // first period. Both are measured from "sector", before the start moves to a
                    // street word.
                    int i = pText.IndexOf("sector", StringComparison.CurrentCultureIgnoreCase);
                    int y = pText.IndexOf(",", i);
                    int x = pText.IndexOf(".", i);


                    // When a "calle" or "Avenida" follows "sector", the address starts at that
                    // street word instead, so the sector name is left out.
                    if (pText.IndexOf("calle", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                        i = pText.IndexOf("calle", i, StringComparison.CurrentCultureIgnoreCase);
                    else if (pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                        i = pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase);

                    // For "números N y M" the end moves past the "y" to the next comma, so both
                    // numbers stay in the address. A single " número" ends at the comma after the
                    // number.
                    if (pText.IndexOf(" números", i) != -1) {
                        if (pText.IndexOf(" y ", pText.IndexOf(" números", i) + " números".Length) != -1) {
                            y = pText.IndexOf("y", pText.IndexOf(" números", i) + " números".Length);
                            if (pText.IndexOf(",", y) != -1)
                                y = pText.IndexOf(",", y);
                        }
                    }
                    else if (pText.IndexOf(" número", i) != -1)
                        y = pText.IndexOf(",", pText.IndexOf(" número", i) + " número".Length);

                    // The nearer of the period and the chosen comma ends the address. Example:
                    // "Sector 3, calle Mayor, número 5, planta 1" starts at "calle", the " número"
                    // rule moves y to the comma after "5", and the result is "calle Mayor, número
                    // 5" when no earlier period exists.
                    if (x < y && x != -1)
                        strDireccionFinca = pText.Substring(i, x - i);
                    else if (y != -1)
                        strDireccionFinca = pText.Substring(i, y - i);

                    // This check is case-sensitive and only catches an upper-case SUPERFICIE
                    // heading that follows the address on the same cut.
                    if (strDireccionFinca.IndexOf("SUPERFICIE") != -1)
                        strDireccionFinca = strDireccionFinca.Substring(0, strDireccionFinca.IndexOf("SUPERFICIE"));

                    // Turns Windows line breaks into spaces here. The general clean-up at the end
                    // also handles lone "\n" and "\r".
                    strDireccionFinca = strDireccionFinca.Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("situada en la planta") == -1)) {
                    // Chosen only when "situada en la planta" is absent. That phrase introduces a
                    // floor rather than a street, and the check for it is case-sensitive in lower
                    // case.
                    int i = pText.IndexOf("Situada en ", StringComparison.CurrentCultureIgnoreCase);
                    i += "Situada en ".Length;
                    int y = pText.IndexOf(".", i);

                    // A period that belongs to the abbreviation "AV." does not end the address. y
                    // is reset and the search below for " una superficie" decides the end instead.
                    if (pText.IndexOf("AV.", i) != -1 && pText.IndexOf("AV.", i) + "AV".Length == y)
                        y = -1;

                    // The address ends at " una superficie" when there is no period or when that
                    // phrase comes before the period. Example: "Situada en calle Nueva 4 con una
                    // superficie de 80 m2." ends before " una superficie", and the " con" removal
                    // below leaves "calle Nueva 4".
                    if (y == -1 || (y != -1 && pText.IndexOf(" una superficie", i) != -1 && y > pText.IndexOf(" una superficie", i)))
                        y = pText.IndexOf(" una superficie", i);

                    // The start moves to "Avenida" when it appears later, which drops any town or
                    // district words written between "Situada en" and the street.
                    if (pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase) != -1)
                        i = pText.IndexOf("Avenida", i, StringComparison.CurrentCultureIgnoreCase);

                    strDireccionFinca = pText.Substring(i, y - i).Replace("\r\n", " ");

                    // Removes the connectors " y" and " con" left at the end of the cut before "
                    // una superficie". Replace also removes them elsewhere in the address.
                    strDireccionFinca = strDireccionFinca.Replace(" y", "");
                    strDireccionFinca = strDireccionFinca.Replace(" con", "");

                    // Remove cuts from the last comma to the end. Because the value ends with a
                    // comma, only that trailing comma goes.
                    if (strDireccionFinca.EndsWith(","))
                        strDireccionFinca = strDireccionFinca.Remove(strDireccionFinca.LastIndexOf(","));
                }
                else if (pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("Plaza de aparcamiento señalada con", StringComparison.CurrentCultureIgnoreCase) == -1 && ((pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) == -1) || (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) > pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase)))) {
                    // This branch is reached only when the text is not a parking space and any
                    // "planta" comes after "señalada con". The address starts right after that
                    // phrase.
                    int i = pText.IndexOf("señalada con ", StringComparison.CurrentCultureIgnoreCase);
                    i += "señalada con ".Length;
                    // Starts from ".-". The next line replaces it with any period found before it.
                    // Since ".-" itself begins with a period, the first period after the start
                    // always ends the address.
                    int y = pText.IndexOf(".-", i);
                    if (y == -1 || (y != -1 && pText.IndexOf(".", i) != -1 && pText.IndexOf(".", i) < y))
                        y = pText.IndexOf(".", i);

                    // When no period follows, the address stays empty for this branch.
                    if (y != -1)
                        strDireccionFinca = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // This branch handles floor descriptions. It looks for the street word in the
                    // priority calle, carretera, polígono, avinguda, avenida, RONDA, PLAZA. aux is
                    // where that word starts, y a comma or other end after it, and x a period
                    // after it.
                    int i = pText.IndexOf("planta", StringComparison.CurrentCultureIgnoreCase);
                    int y = -1;
                    int x = -1;

                    // "calle" wins when it comes before any "carretera", or when there is no
                    // "carretera".
                    int aux = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    if (aux != -1 && (aux < pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) == -1)) {
                        y = pText.IndexOf(",", aux);
                        x = pText.IndexOf(".", aux);

                        // When the first comma after "calle" begins ", números", the end moves
                        // past " y " to the next comma. Example: "calle Real, números 3 y 5,
                        // planta 2" ends after "5" and keeps both numbers.
                        if (pText.IndexOf(", números", aux) != -1 && y == pText.IndexOf(", números", aux)) {
                            if (pText.IndexOf(" y ", pText.IndexOf(", números", aux) + ", números".Length) != -1) {
                                y = pText.IndexOf("y", pText.IndexOf(", números", aux) + ", números".Length);
                                if (pText.IndexOf(",", y) != -1)
                                    y = pText.IndexOf(",", y);
                            }
                        }

                        // For a single ", número" the end moves to the comma after the number.
                        // After the plural case above has moved y, this test no longer matches.
                        if (pText.IndexOf(", número", aux) != -1 && y == pText.IndexOf(", número", aux))
                            y = pText.IndexOf(",", pText.IndexOf(", número", aux) + ", número".Length);

                    }
                    else {
                        // "carretera" is used when it comes before any "polígono".
                        aux = pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase);
                        if (aux != -1 && (aux < pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) || pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase) == -1)) {
                            y = pText.IndexOf(",", aux);
                            x = pText.IndexOf(".", aux);
                        }
                        else {
                            // "polígono" is used when present. Its address runs to the nearer of
                            // the next comma and period.
                            aux = pText.IndexOf("polígono", StringComparison.CurrentCultureIgnoreCase);
                            if (aux != -1) {
                                y = pText.IndexOf(",", aux);
                                x = pText.IndexOf(".", aux);
                            }
                            else {
                                // "avinguda" counts only when it comes after "planta". If it comes
                                // earlier, aux keeps its position, but only the avenida, RONDA or
                                // PLAZA branches below can set an end.
                                aux = pText.IndexOf("avinguda", StringComparison.CurrentCultureIgnoreCase);
                                if (aux > i && aux != -1) {
                                    y = pText.IndexOf(",", aux);
                                    x = pText.IndexOf(".", aux);
                                }
                                else {
                                    // "avenida" in any case. A ", número" right after the street
                                    // name is kept, as in the calle case.
                                    if (pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                        aux = pText.IndexOf("avenida", StringComparison.CurrentCultureIgnoreCase);
                                        if (aux != -1) {
                                            y = pText.IndexOf(",", aux);
                                            x = pText.IndexOf(".", aux);


                                            if (pText.IndexOf(", número", aux) != -1 && y == pText.IndexOf(", número", aux))
                                                y = pText.IndexOf(",", pText.IndexOf(", número", aux) + ", número".Length);
                                        }
                                    }
                                    else if (pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                        // For RONDA the end is the "Planta" after it. When a
                                        // "Puerta" follows that "Planta", the end is the line
                                        // break after "Puerta" instead.
                                        aux = pText.IndexOf("RONDA", StringComparison.CurrentCultureIgnoreCase);
                                        if (aux != -1) {
                                            // Without any "Planta" after RONDA, the address runs
                                            // to the end of the line.
                                            if (pText.IndexOf("Planta", aux, StringComparison.CurrentCultureIgnoreCase) != -1) {
                                                y = pText.IndexOf("Planta", aux, StringComparison.CurrentCultureIgnoreCase);
                                                if (pText.IndexOf("Puerta", aux, StringComparison.CurrentCultureIgnoreCase) != -1 && y != -1 && pText.IndexOf("Puerta", aux, StringComparison.CurrentCultureIgnoreCase) > y) {
                                                    y = pText.IndexOf("Puerta", aux, StringComparison.CurrentCultureIgnoreCase);
                                                    if (pText.IndexOf("\n", y) != -1)
                                                        y = pText.IndexOf("\n", y);
                                                }
                                            }
                                            else
                                                y = pText.IndexOf("\n", aux, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                    }
                                    else if (pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                        // A PLAZA address runs to the next period. x stays -1, so
                                        // y alone decides the end.
                                        aux = pText.IndexOf("PLAZA", StringComparison.CurrentCultureIgnoreCase);
                                        if (aux != -1)
                                            y = pText.IndexOf(".", aux, StringComparison.CurrentCultureIgnoreCase);
                                    }
                                }
                            }
                        }
                    }

                    // With no street word, aux is -1 and the address is "planta ..." up to the
                    // next period. A street word before "planta" becomes the start. One after it
                    // leaves the start at "planta", so the floor stays in the address.
                    if (aux == -1)
                        y = pText.IndexOf(".", i);
                    else if (aux < i)
                        i = aux;

                    // The nearer of x and y ends the address. When neither was found, the address
                    // is DatoNoHallado. That value is not empty, so ExtraerDatosFinca keeps it and
                    // does not search the full note.
                    if (x < y && x != -1)
                        strDireccionFinca = pText.Substring(i, x - i).Replace("\r\n", " ");
                    else if (y != -1)
                        strDireccionFinca = pText.Substring(i, y - i).Replace("\r\n", " ");
                    else strDireccionFinca = DatoNoHallado;
                }
                else if (pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Starts at the first "calle" in any case. y is the next period and x the next
                    // comma.
                    int i = pText.IndexOf("calle", StringComparison.CurrentCultureIgnoreCase);
                    int y = pText.IndexOf(".", i);
                    int x = pText.IndexOf(",", i);

                    // When no period follows, the end is the word after "número ". Example: "calle
                    // Luna número 12 bajo" ends before " bajo".
                    if (y == -1 && pText.IndexOf("número ", i) != -1) {
                        y = pText.IndexOf("número ", i);
                        if (pText.IndexOf(" ", y + "número ".Length) != -1)
                            y = pText.IndexOf(" ", y + "número ".Length);
                    }

                    // The number is kept when the first comma after "calle" is the first ",
                    // número" in the whole text. The end then moves to the following comma.
                    if (pText.IndexOf(", número") != -1 && pText.IndexOf(", número") == x)
                        x = pText.IndexOf(",", pText.IndexOf(", número") + ", número".Length);


                    // A comma before the period ends the address there, and the "domicilio
                    // profesional" check below is not applied.
                    if (x < y && x != -1)
                        strDireccionFinca = pText.Substring(i, x - i).Replace("\r\n", " ");
                    else {
                        // A line break before the period ends the address at that line.
                        if (pText.Substring(i, y - i).Contains("\n"))
                            y = pText.IndexOf("\n", i);
                        strDireccionFinca = pText.Substring(i, y - i);

                        // The address is cleared when "domicilio profesional" appears after
                        // "CARGAS DE LA FINCA" anywhere in the text. In that case the street found
                        // is not kept as the property's address.
                        if (pText.IndexOf("domicilio profesional") != -1 && pText.IndexOf("CARGAS DE LA FINCA") != -1 && pText.IndexOf("domicilio profesional") > pText.IndexOf("CARGAS DE LA FINCA"))
                            strDireccionFinca = "";
                    }

                }
                else if (pText.IndexOf("Vía Pública:") != -1) {
                    // Labelled layout: the address is the rest of the "Vía Pública:" line,
                    // trimmed.
                    int i = pText.IndexOf("Vía Pública:");
                    i += "Vía Pública:".Length;
                    int y = pText.IndexOf("\n", i);
                    strDireccionFinca = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Catalan "carrer": the address runs to the next comma, or to the line end
                    // when that comes first.
                    int i = pText.IndexOf("carrer", StringComparison.CurrentCultureIgnoreCase);
                    int y = pText.IndexOf(",", i);

                    if (pText.Substring(i, y - i).Contains("\n"))
                        y = pText.IndexOf("\n", i);
                    strDireccionFinca = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("acceso por el ") != -1) {
                    // The address starts after "acceso por el " and runs to the next comma.
                    int i = pText.IndexOf("acceso por el ");
                    i += "acesso por el ".Length;
                    int y = pText.IndexOf(",", i);
                    strDireccionFinca = pText.Substring(i, y - i).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("carretera", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The earlier of a period and a comma ends the address. When the period is
                    // missing or later, the comma is used.
                    int i = pText.IndexOf("Carretera", StringComparison.CurrentCultureIgnoreCase);
                    int y = pText.IndexOf(".", i);
                    int x = pText.IndexOf(",", i);
                    if (y != -1 && y < x)
                        strDireccionFinca = pText.Substring(i, y - i).Replace("\r\n", " ");
                    else
                        strDireccionFinca = pText.Substring(i, x - i).Replace("\r\n", " ");
                }
                else if (pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Same period-or-comma rule as for "carretera", starting at "Local".
                    int i = pText.IndexOf("Local", StringComparison.CurrentCultureIgnoreCase);
                    int y = pText.IndexOf(".", i);
                    int x = pText.IndexOf(",", i);
                    if (y != -1 && y < x)
                        strDireccionFinca = pText.Substring(i, y - i).Replace("\r\n", " ");
                    else
                        strDireccionFinca = pText.Substring(i, x - i).Replace("\r\n", " ");
                }

                // Any SUPERFICIE section that starts a new line is cut off, in any case. The
                // earlier check in the sector branch matches only upper case on the same line.
                if (strDireccionFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int i = strDireccionFinca.IndexOf("\nSUPERFICIE", StringComparison.CurrentCultureIgnoreCase);
                    if (i != -1)
                        strDireccionFinca = strDireccionFinca.Substring(0, i);
                }

                // "\r\n" is replaced before the lone "\n" and "\r", so a Windows line break
                // becomes one space and not two.
                strDireccionFinca = strDireccionFinca.Replace("\r\n", " ");

                strDireccionFinca = strDireccionFinca.Replace("\n", " ");
                strDireccionFinca = strDireccionFinca.Replace("\r", " ");

                // Trims the spaces left by the replacements and by cuts made just after a keyword.
                return strDireccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception) {
                // The error sentence becomes the address. It is not empty, so ExtraerDatosFinca
                // does not retry on the full note.
                return "Error al obtener la Dirección de la Finca";
            }
        }
        /// <summary>
        /// Returns the built surface with its unit where the matched wording includes one. Several
        /// occurrences of the main wording give DatoMultiple.
        /// </summary>
        private string ObtenerSuperficieConstruida(string pText) {
            // Stays empty when no surface wording is found. An empty value is stored unchanged.
            string strSuperficieConstruida = "";

            try {
                // Line breaks become spaces first, so labels split across lines still match. Every
                // later search runs on this flattened copy.
                pText = pText.Replace("\n", " ");

                // "superficie construida de" is used only when it occurs exactly once. Two or more
                // occurrences, such as one per storey, give DatoMultiple.
                if (pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int i = pText.IndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase);
                    if (i == pText.LastIndexOf("superficie construida de", StringComparison.CurrentCultureIgnoreCase)) {
                        i += "superficie construida de".Length;

                        // The value runs through the word "cuadrados", so the unit is kept.
                        // Example: "superficie construida de 85,50 metros cuadrados" gives "85,50
                        // metros cuadrados" after trimming.
                        int i2 = pText.IndexOf("cuadrados", i, StringComparison.CurrentCultureIgnoreCase);
                        i2 += "cuadrados".Length;

                        strSuperficieConstruida = pText.Substring(i, i2 - i);
                    }
                    else {
                        strSuperficieConstruida = DatoMultiple;
                    }
                }
                else if (pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The Catalan "superfície " with an accent starts the value. The unit word may
                    // be the Spanish "cuadrados" or the Catalan "quadrats".
                    int i = pText.IndexOf("superfície ", StringComparison.CurrentCultureIgnoreCase);
                    i += "superfície ".Length;

                    // When neither unit word follows, i2 becomes a small positive number,
                    // Substring gets a negative length and the catch returns the error sentence.
                    int i2 = pText.IndexOf("cuadrados", i, StringComparison.CurrentCultureIgnoreCase);
                    if (i2 == -1) {
                        i2 = pText.IndexOf("quadrats", i, StringComparison.CurrentCultureIgnoreCase);
                        i2 += "quadrats".Length;
                    }
                    else
                        i2 += "cuadrados".Length;

                    strSuperficieConstruida = pText.Substring(i, i2 - i);
                }
                else if (pText.IndexOf("Superficies: Construida:") != -1) {
                    // Labelled layout. Here the value stops before "cuadrados", so "Superficies:
                    // Construida: 90,00 metros cuadrados" gives "90,00 metros".
                    int i = pText.IndexOf("Superficies: Construida:");
                    i += "Superficies: Construida:".Length;

                    // This search is case-sensitive, unlike the branches above.
                    int y = pText.IndexOf("cuadrados", i);

                    strSuperficieConstruida = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("construida") != -1) {
                    // "construida" alone, lower case. The value runs through "cuadrados".
                    int i = pText.IndexOf("construida");
                    i += "construida".Length;

                    int y = pText.IndexOf("cuadrados", i);
                    if (y != -1)
                        y += "cuadrados".Length;

                    // Skips a "de" that comes before the unit, so "construida de 70 metros
                    // cuadrados" starts at " 70".
                    if (pText.IndexOf("de ", i) != -1 && pText.IndexOf("de ", i) < y)
                        i = pText.IndexOf("de ", i) + "de".Length;

                    strSuperficieConstruida = pText.Substring(i, y - i).Trim();

                    // Drops a leading comma, as in "construida, 70 metros cuadrados".
                    if (strSuperficieConstruida.IndexOf(",") == 0)
                        strSuperficieConstruida = strSuperficieConstruida.Substring(1);
                }
                else {
                    // Generic "superficie " is used only when "superficie" occurs once. Several
                    // occurrences give DatoMultiple.
                    if (pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        int i = pText.IndexOf("superficie ", StringComparison.CurrentCultureIgnoreCase);
                        // The count compares against "superficie" without the trailing space, so
                        // any other use of the word, such as "superficies", also counts as a
                        // second occurrence.
                        if (i == pText.LastIndexOf("superficie", StringComparison.CurrentCultureIgnoreCase)) {
                            i += "superficie ".Length;
                            int y = 0;

                            // The end is the upper-cased "CUADRADOS", pulled back to an earlier
                            // period. The unit word itself is not included.
                            if (pText.ToUpper().IndexOf("CUADRADOS", i) != -1) {
                                y = pText.ToUpper().IndexOf("CUADRADOS", i);

                                // A decimal point before the unit also ends the value here.
                                if (pText.IndexOf(".", i) < y)
                                    y = pText.IndexOf(".", i);

                                if (pText.IndexOf("de ", i) != -1 && pText.IndexOf("de ", i) < y)
                                    i = pText.IndexOf("de ", i) + "de ".Length;
                            }
                            else if (pText.IndexOf("m²", i) != -1)
                                y = pText.IndexOf("m²", i);
                            else if (pText.IndexOf("m2", i) != -1)
                                y = pText.IndexOf("m2", i);
                            else if (pText.IndexOf(",", i) != -1)
                                y = pText.IndexOf(",", i);


                            // y stays 0 when no unit, "m²", "m2" or comma follows, and the value
                            // is then empty. Example: "superficie de 120 m2, ..." gives "de 120 ",
                            // which the "de " step below turns into "120".
                            if (y != 0)
                                strSuperficieConstruida = pText.Substring(i, y - i);

                            // Text after a semicolon, often a second measure, is dropped.
                            if (strSuperficieConstruida.Contains(";"))
                                strSuperficieConstruida = strSuperficieConstruida.Substring(0, strSuperficieConstruida.IndexOf(";"));
                        }
                        else {
                            strSuperficieConstruida = DatoMultiple;
                        }
                    }
                    else if (pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // " mide " wording: the value runs through "cuadrados".
                        int i = pText.IndexOf(" mide ", StringComparison.CurrentCultureIgnoreCase);
                        i += " mide ".Length;

                        int y = pText.IndexOf("cuadrados", i);
                        if (y != -1)
                            y += "cuadrados".Length;

                        strSuperficieConstruida = pText.Substring(i, y - i).Trim();
                    }
                }

                // The text was already flattened, so this replacement has nothing left to change.
                strSuperficieConstruida = strSuperficieConstruida.Replace("\n", " ");

                // Replace removes every "aproximada " in the value, not only the leading one.
                if (strSuperficieConstruida.StartsWith("aproximada "))
                    strSuperficieConstruida = strSuperficieConstruida.Replace("aproximada ", string.Empty);

                // This also removes every "de " in the value, so "de 80 metros de fondo" becomes
                // "80 metros fondo".
                if (strSuperficieConstruida.StartsWith("de "))
                    strSuperficieConstruida = strSuperficieConstruida.Replace("de ", string.Empty);

                // "útil:" is removed before the general colon removal, so the word "útil" does not
                // stay behind without its colon.
                strSuperficieConstruida = strSuperficieConstruida.Replace("útil:", "");
                strSuperficieConstruida = strSuperficieConstruida.Replace(":", "");



                return strSuperficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception) {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Returns the description block between the DESCRIPCION DE LA FINCA and TITULARIDADES
        /// banners as one line. It is empty when the start banner is absent.
        /// </summary>
        private string ObtenerDescripcionFinca(string pText) {
            string strDescripcionFinca = "";

            try {
                // The banner must match character for character, including the exact count of
                // underscores on each side.
                if (pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________") != -1) {
                    int i = pText.IndexOf("_____________________ DESCRIPCION DE LA FINCA ____________________");
                    i += "_____________________ DESCRIPCION DE LA FINCA ____________________".Length;

                    int y = pText.IndexOf("______________ TITULARIDADES _________________", i);
                    // A missing TITULARIDADES banner makes y -1, and the catch returns the error
                    // sentence. That sentence then stands in for the description in the later
                    // field searches.
                    strDescripcionFinca = pText.Substring(i, y - i).Replace("\n", "\r\n").Trim();
                    // Drops the underscores of any inner separator lines.
                    strDescripcionFinca = strDescripcionFinca.Replace("_", "");
                }

                // Each "\n" was turned into "\r\n" above, so every original line break ends up as
                // two spaces after these two replacements. Trim only removes them at the ends.
                strDescripcionFinca = strDescripcionFinca.Replace("\n", " ");
                strDescripcionFinca = strDescripcionFinca.Replace("\r", " ");

                return strDescripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error al obtener la Descripción";
            }

        }

        /// <summary>
        /// Obtiene el coeficiente del bloque de finca de la nota simple
        /// </summary>
        /// <param name="pText">Texto del bloque de finca</param>
        /// <returns>string conteniendo el coeficiente</returns>
        private string ObtenerCoeficienteFinca(string pText) {

            // Stays empty when "CUOTA:" is absent in any case. ExtraerDatosFinca then searches the
            // full note.
            string strCoeficienteFinca = "";

            try {
                // The search ignores case. The offset uses "Cuota:", which has the same six
                // characters.
                if (pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int i = pText.IndexOf("CUOTA:", StringComparison.CurrentCultureIgnoreCase);
                    i += "Cuota:".Length;
                    // A period ends the value when it comes before the line end, when there is no
                    // line end, or when the line end is within 15 characters of the start.
                    // Example: "Cuota:\n3,10%." has its newline at distance 0, so the period wins
                    // and the value is "3,10%".
                    int y = pText.IndexOf(".", i);
                    int x = pText.IndexOf("\n", i);
                    if (y != -1 && (y < x || x == -1 || x - i < 15))
                        strCoeficienteFinca = pText.Substring(i, y - i).Trim();
                    else {
                        // Without a usable period, the line end is tried first, then a comma.
                        if (x != -1)
                            strCoeficienteFinca = pText.Substring(i, x - i).Trim();
                        else if (pText.IndexOf(",", i) != -1) {
                            // A decimal comma that comes before "por ciento" is part of the value,
                            // so the cut runs to "por ciento" and not to that comma.
                            if (pText.IndexOf("por ciento") != -1 && pText.IndexOf(",", i) < pText.IndexOf("por ciento"))
                                strCoeficienteFinca = pText.Substring(i, pText.IndexOf("por ciento", i) - i).Trim();
                            else
                                strCoeficienteFinca = pText.Substring(i, pText.IndexOf(",", i) - i).Trim();
                        }
                    }

                    // Keeps the text through "por ciento" and drops anything after it.
                    if (strCoeficienteFinca.IndexOf("por ciento") != -1)
                        strCoeficienteFinca = strCoeficienteFinca.Substring(0, strCoeficienteFinca.IndexOf("por ciento") + "por ciento".Length);

                    // A value ending in " por" lost "ciento" to the period or line cut, so "
                    // ciento." is added back.
                    if (strCoeficienteFinca.EndsWith(" por"))
                        strCoeficienteFinca += " ciento.";

                    // Text from " Nro" onwards is dropped.
                    if (strCoeficienteFinca.IndexOf(" Nro") != -1)
                        strCoeficienteFinca = strCoeficienteFinca.Substring(0, strCoeficienteFinca.IndexOf(" Nro"));

                    // A REFERENCIA label on the same line is removed, in any case.
                    if (strCoeficienteFinca.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase) != -1)
                        strCoeficienteFinca = strCoeficienteFinca.Remove(strCoeficienteFinca.IndexOf("REFERENCIA", StringComparison.CurrentCultureIgnoreCase));
                }

                //Hay escrituras con coeficientes escritos múltiples veces en la misma descripción
                if (strCoeficienteFinca.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != -1 && strCoeficienteFinca.IndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase) != strCoeficienteFinca.LastIndexOf("por ciento", StringComparison.CurrentCultureIgnoreCase))
                    strCoeficienteFinca = DatoMultiple;
                else if (strCoeficienteFinca.IndexOf("%") != -1 && strCoeficienteFinca.IndexOf("%") != strCoeficienteFinca.LastIndexOf("%"))
                    strCoeficienteFinca = DatoMultiple;

                // "\r\n" first so that a Windows line break becomes one space.
                strCoeficienteFinca = strCoeficienteFinca.Replace("\r\n", " ");
                strCoeficienteFinca = strCoeficienteFinca.Replace("\r", " ");
                strCoeficienteFinca = strCoeficienteFinca.Replace("\n", " ");

                // Trim here also removes the trailing period added by the " por" repair.
                return strCoeficienteFinca.Trim();
            }
            catch (Exception) {

                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Returns the registry section in one of four written forms. It is empty when none
        /// appears.
        /// </summary>
        private string ObtenerSeccion(string pText) {
            string strSeccion = "";

            try {
                // "SECC." layout: the value is the text up to the next space, so "SECC.2 ..."
                // gives "2".
                if (pText.IndexOf("SECC.") != -1) {
                    int i = pText.IndexOf("SECC.");
                    i += "SECC.".Length;

                    int y = pText.IndexOf(" ", i);

                    strSeccion = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("ª Sección ") != -1) {
                    // Ordinal form: the word that ends in "ª" before " Sección " is taken.
                    // Example: "de la 2ª Sección de" is cut to "...la 2ª", and the part after the
                    // last space gives "2ª" after trimming.
                    string strAux = pText.Substring(0, pText.IndexOf("ª Sección ") + 1);

                    int i = strAux.LastIndexOf(" ");

                    strSeccion = strAux.Substring(i);
                }
                else if (pText.IndexOf("Sección ") != -1) {
                    // "Sección " is followed by the section itself. The value is kept only when it
                    // ends within four characters.
                    int i = pText.IndexOf("Sección ");
                    i += "Sección ".Length;

                    int y = pText.IndexOf(" ", i);
                    // The end is the next space, then a period, then a newline, each tried when
                    // the one before is more than four characters away. Example: "Sección 3 de
                    // Nules" gives "3".
                    if (y > i + 4)
                        y = pText.IndexOf(".", i);
                    if (y > i + 4)
                        y = pText.IndexOf("\n", i);

                    // When every candidate is further than four characters away, the section stays
                    // empty.
                    if (y <= i + 4)
                        strSeccion = pText.Substring(i, y - i).Replace("\n", "\r\n");
                }
                else if (pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Only reached when "Sección " with a capital S is absent, so it handles the
                    // lower-case "de la sección ".
                    int i = pText.IndexOf("de la sección ", StringComparison.CurrentCultureIgnoreCase);
                    i += "de la sección ".Length;

                    // The value runs to the next "de", such as in "de la sección primera de
                    // Nules".
                    int y = pText.IndexOf("de", i);

                    strSeccion = pText.Substring(i, y - i).Replace("\n", "\r\n");
                }
                // Trims both ends, because the cuts above can leave spaces around the value.
                return strSeccion.TrimEnd().TrimStart();
            }
            catch (Exception) {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Returns only the digits of the IDUFIR. It is empty when the pattern does not match.
        /// </summary>
        private string ObtenerIdufir(string pDatosFinca) {
            string strIdufir = "";

            try {
                // The lookbehind accepts "IDUFIR" with optional hyphens and spaces around it, or
                // the spelled-out "Identificador Único ... Finca Registral" forms, with an
                // optional "(Floti)". An optional colon, newline and opening parenthesis may
                // follow. The match is only the run of digits, which must be followed by
                // whitespace, ")", "." or "-". Example: "IDUFIR: 12345678901234." gives
                // "12345678901234".
                Match mIdufir = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an unsuccessful match with an empty Value, not null, when
                // nothing matches, so the length test decides.
                if (mIdufir != null && mIdufir.Value.Length > 0) {
                    strIdufir = mIdufir.Value;
                }

                // The match holds only digits, so trimming changes nothing here.
                return strIdufir.TrimEnd().TrimStart();
            }
            catch (Exception) {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Only the first match is used, so a note that quotes two references returns the first.
        /// </summary>
        private string ObtenerReferenciaCatastral(string pDatosFinca) {
            string strReferenciaCatastral = "";

            try {
                // The lookbehind accepts "Referencia", "Ref." and accented forms, followed by
                // "catastral", "cat." or "cad.", with optional middle dots, line breaks, "la",
                // "número"/"núm"/"nº" and a colon. The inline (?i) sits inside the lookbehind
                // group, so only the label ignores case. The value must be 14 to 50 upper-case
                // letters, digits, "/" or "-". Example: "Referencia catastral:
                // 1234567AB1234C0001XY." gives the 20-character code.
                Match mReferenciaCatastral = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                // An empty Value means that nothing matched. The result then stays empty and the
                // caller searches the full note.
                if (mReferenciaCatastral != null && mReferenciaCatastral.Value.Length > 0) {
                    strReferenciaCatastral = mReferenciaCatastral.Value;
                }
                return strReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception) {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Cuts the ownership block from the full text. Unlike the other extractors it returns an
        /// empty string on failure, so the ownership fields are simply left empty.
        /// </summary>
        private string ObtenerBloqueTitularidades(string pText) {
            string strBloqueTitularidades = "";
            try {
                // The banner must match exactly. The underscore count differs from the end banner
                // used by ObtenerDescripcionFinca.
                if (pText.IndexOf("_________________ TITULARIDADES __________________") != -1) {
                    int i = pText.IndexOf("_________________ TITULARIDADES __________________");
                    i += "_________________ TITULARIDADES __________________".Length;

                    // Two spellings of the CARGAS banner are accepted as the end. When neither is
                    // present, y is -1 and the catch returns an empty string.
                    int y = pText.IndexOf("__________________ CARGAS __________________", i);
                    if (y == -1)
                        y = pText.IndexOf("_____________________CARGAS ______________________", i);

                    // Removes the banner underscores left inside the block.
                    strBloqueTitularidades = pText.Substring(i, y - i);
                    strBloqueTitularidades = strBloqueTitularidades.Replace("_", "");
                }

                return strBloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the holders' names from the dashed table in the ownership block and joins them
        /// with "; ".
        /// </summary>
        private string ObtenerTitulares(string pText) {
            string strTitulares = "";

            try {
                // The table's header is underlined by a fixed dashed rule. Rows start after it,
                // and without it the holders stay empty.
                if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1) {
                    int i = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    i += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    // Rows run up to the last long dashed rule in the block, and the same rule
                    // separates the rows from each other.
                    int y = pText.LastIndexOf("--------------------------------------------------------------------------");

                    string[] strs = { "--------------------------------------------------------------------------" };
                    // RemoveEmptyEntries drops the empty strings left between adjacent rules.
                    string[] strTextosTitulares = pText.Substring(i, y - i).Split(strs, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string strTitular in strTextosTitulares) {
                        // The pattern for the identity number is chosen per row: a letter and
                        // eight digits by default, else eight digits and a letter, else eight
                        // digits, a hyphen and a letter.
                        string strPatternDNI = @"[a-zA-Z]\d{8}";
                        if (!Regex.IsMatch(strTitular, @"[a-zA-Z]\d{8}")) {
                            if (Regex.IsMatch(strTitular, @"\d{8}[a-zA-Z]"))
                                strPatternDNI = @"\d{8}[a-zA-Z]";
                            else if (Regex.IsMatch(strTitular, @"\d{8}-[a-zA-Z]"))
                                strPatternDNI = @"\d{8}-[a-zA-Z]";
                        }
                        // When no pattern matches the row, the default pattern is kept and Split
                        // returns the whole row as one element.
                        Regex r = new Regex(strPatternDNI);
                        string[] dni = r.Split(strTitular);

                        // Split always returns at least one element. The text before the first
                        // identity number is taken as the holder. Example: "APELLIDO NOMBRE
                        // 12345678Z 50% ..." gives "APELLIDO NOMBRE ".
                        if (dni.Length > 0)
                            strTitulares += "; " + dni[0];
                    }

                    // Only the leading ";" is removed. The space after it is trimmed below.
                    if (strTitulares.StartsWith(";"))
                        strTitulares = strTitulares.Remove(0, 1);

                    strTitulares = strTitulares.Replace("\n", " ");
                }


                strTitulares = strTitulares.TrimEnd().TrimStart();

                // A final ";" or "," left by the row layout is removed.
                if (strTitulares.EndsWith(";"))
                    strTitulares = strTitulares.Substring(0, strTitulares.LastIndexOf(";"));

                if (strTitulares.EndsWith(","))
                    strTitulares = strTitulares.Substring(0, strTitulares.LastIndexOf(","));

                // Everything from "en cuanto a" onwards is removed, including any holders listed
                // after that phrase.
                if (strTitulares.IndexOf("en cuanto a") != -1)
                    strTitulares = strTitulares.Substring(0, strTitulares.IndexOf("en cuanto a"));

                return strTitulares;
            }
            catch (Exception) {

                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Collects every date phrase from the ownership block and joins them with " , ". The
        /// lower-case "fecha" takes priority over the other wordings.
        /// </summary>
        private string ObtenerFecha(string pText) {
            string strFecha = "";

            try {

                // Every lower-case "fecha" is visited. The text after it, up to the comma or
                // period that ends it, is collected. Repeats and phrases containing "a favor de"
                // are skipped.
                if (pText.IndexOf("fecha") != -1) {
                    int substringIndex = 0;

                    // substringIndex always moves past the "fecha" just found, so the loop ends
                    // after the last one.
                    while (pText.IndexOf("fecha", substringIndex) != -1) {
                        substringIndex = pText.IndexOf("fecha", substringIndex);
                        substringIndex += "fecha".Length;

                        int y = 0;

                        // Coma and Punto are the first comma and period after this "fecha".
                        int Coma = pText.IndexOf(",", substringIndex);
                        int Punto = pText.IndexOf(".", substringIndex);

                        // A comma that comes before the period ends the date.
                        if (Coma != -1 && Coma < Punto) {
                            if (pText.IndexOf(",", substringIndex) != -1)
                                y = pText.IndexOf(",", substringIndex);
                        }
                        else {
                            // Otherwise the period ends the date. When there is no period, y stays
                            // 0 and this occurrence adds nothing.
                            if (pText.IndexOf(".", substringIndex) != -1)
                                y = pText.IndexOf(".", substringIndex);

                            if (y > substringIndex) {
                                string strAux = pText.Substring(substringIndex, y - substringIndex);
                                strAux = strAux.Replace("\n", " ");

                                // When the text before the period ends in a one-character word,
                                // such as the initial in "D.", that period does not end the date.
                                // The end moves to the next period, or failing that the next
                                // space.
                                if (strAux.LastIndexOf(" ") != -1 && strAux.Substring(strAux.LastIndexOf(" ")).Trim().Length < 2) {
                                    if (pText.Length >= y + 1 && pText.IndexOf(".", y + 1) != -1)
                                        y = pText.IndexOf(".", y + 1);
                                    else if (pText.Length >= y + 1 && pText.IndexOf(" ", y + 1) != -1)
                                        y = pText.IndexOf(" ", y + 1);

                                    // After that move, the end is set to the first comma after the
                                    // original period when one exists.
                                    if (y >= pText.IndexOf(".", substringIndex) && pText.IndexOf(",", pText.IndexOf(".", substringIndex)) != -1)
                                        y = pText.IndexOf(",", pText.IndexOf(".", substringIndex));
                                }
                            }
                        }

                        // y is 0 when no end was found. The duplicate check is a substring test on
                        // everything collected so far, so a piece already contained in an earlier
                        // date is skipped.
                        if (y != 0 && (!strFecha.Contains(pText.Substring(substringIndex, y - substringIndex).Trim())) && (pText.Substring(substringIndex, y - substringIndex).IndexOf("a favor de") == -1))
                            strFecha += pText.Substring(substringIndex, y - substringIndex).Replace("\n", "\r\n") + " , ";
                    }
                }
                else if (pText.IndexOf("Fecha ") != -1) {
                    // Reached only when no lower-case "fecha" exists. The first "Fecha " is taken
                    // up to the next comma.
                    int i = pText.IndexOf("Fecha ");
                    i += "Fecha ".Length;
                    int y = pText.IndexOf(",", i);
                    strFecha = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("en fecha") != -1) {
                    int i = pText.IndexOf("en fecha");
                    i += "en fecha".Length;
                    int y = pText.IndexOf(".", i);
                    strFecha = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("el día") != -1 || pText.IndexOf("el\ndía") != -1) {
                    // A line break between "el" and "día" is joined first, so both layouts are
                    // found by the loop below.
                    pText = pText.Replace("el\ndía", "el día");
                    int substringIndex = 0;

                    // Each "el día" is visited in turn. substringIndex moves past the phrase each
                    // time, so the loop ends.
                    while (pText.IndexOf("el día", substringIndex) != -1) {

                        substringIndex = pText.IndexOf("el día", substringIndex);
                        substringIndex += "el día".Length;

                        // y is the next comma and x the next period after "el día".
                        int y = pText.IndexOf(",", substringIndex);
                        int x = pText.IndexOf(".", substringIndex);
                        // A period before the comma ends the date. A piece already collected is
                        // skipped.
                        if (x != -1 && x < y) {
                            if (!strFecha.Contains(pText.Substring(substringIndex, x - substringIndex))) {
                                string auxString = pText.Substring(substringIndex, x - substringIndex);
                                auxString = auxString.Replace("\n", " ");
                                // After a one-character last word, such as "D.", the end moves to
                                // whichever of the next period or comma comes first.
                                if (auxString.LastIndexOf(" ") != -1 && auxString.Substring(auxString.LastIndexOf(" ")).Trim().Length < 2) {
                                    if (pText.Length >= x + 1 && pText.IndexOf(".", x + 1) != -1) {
                                        if (pText.IndexOf(".", x + 1) != -1 && pText.IndexOf(",", x + 1) != -1 && pText.IndexOf(".", x + 1) < pText.IndexOf(",", x + 1))
                                            x = pText.IndexOf(".", x + 1);
                                        else if (pText.IndexOf(".", x + 1) != -1 && pText.IndexOf(",", x + 1) != -1 && pText.IndexOf(".", x + 1) > pText.IndexOf(",", x + 1))
                                            x = pText.IndexOf(",", x + 1);
                                    }
                                    else if (pText.Length >= x + 1 && pText.IndexOf(",", x + 1) != -1) {
                                        x = pText.IndexOf(",", x + 1);
                                    }
                                }

                                strFecha += pText.Trim().Substring(substringIndex, x - substringIndex).Replace("\n", "\r\n") + " , ";
                            }
                        }
                        else if (y != -1) {
                            // When a comma ends the date, a line that starts with "-" before it
                            // ends the date earlier.
                            if (pText.IndexOf("\n-", substringIndex) != -1 && pText.IndexOf("\n-", substringIndex) < y)
                                y = pText.IndexOf("\n-", substringIndex);

                            // The same duplicate check as above. A comma-ended piece that is
                            // already contained in the result is not added again.
                            if (!strFecha.Contains(pText.Substring(substringIndex, y - substringIndex)))
                                strFecha += pText.Trim().Substring(substringIndex, y - substringIndex).Replace("\n", "\r\n") + " , ";
                        }
                    }
                }

                // Every piece was followed by " , ", so the last separator is cut from the end.
                if (strFecha.IndexOf(" , ") != -1)
                    strFecha = strFecha.Substring(0, strFecha.Length - " , ".Length);

                // Removes set phrases that the "fecha" loop may pick up before or around the date.
                strFecha = strFecha.Replace("de inicio de la hipoteca es el ", "");
                strFecha = strFecha.Replace("se expide la CERTIFICACION DE CARGAS", "").Trim();

                // "\r" was added when line breaks were doubled during collection. Both characters
                // now become spaces.
                strFecha = strFecha.Replace("\n", " ");
                strFecha = strFecha.Replace("\r", " ");

                return strFecha.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Returns the notary of the ownership entry. Some branches collect several names joined by
        /// " , "; ExtraerCargas splits that string again for the per-charge fallback.
        /// </summary>
        private string ObtenerNotario(string pText) {
            string strNotario = "";

            try {
                // Line breaks become spaces first, and every branch searches this flattened copy.
                pText = pText.Replace("\n", " ");

                // "autorizada en " (a deed authorised in a town) is handled first. Each occurrence
                // overwrites strNotario, so the notary of the last deed is returned.
                if (pText.IndexOf("autorizada en ") != -1) {

                    int substringIndex = 0;
                    // substringIndex is incremented at the end of each pass, so every pass starts
                    // beyond the previous match and the loop ends.
                    while (pText.IndexOf("autorizada en ", substringIndex) != -1) {
                        substringIndex = pText.IndexOf("autorizada en ", substringIndex);

                        // The name starts after the next "por", else after "ante su notario", else
                        // after the next comma.
                        if (pText.IndexOf("por", substringIndex) != -1) {
                            substringIndex = pText.IndexOf("por", substringIndex);
                            substringIndex += "por".Length;
                        }
                        else if (pText.IndexOf("ante su notario", substringIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                            substringIndex = pText.IndexOf("ante su notario", substringIndex, StringComparison.CurrentCultureIgnoreCase) + "ante su notario".Length;
                        else if (pText.IndexOf(",", substringIndex) != -1)
                            substringIndex = pText.IndexOf(",", substringIndex) + 1;

                        // A "Don " after the start is skipped, so the name excludes the honorific.
                        if (pText.IndexOf("Don ", substringIndex) != -1)
                            substringIndex = pText.IndexOf("Don ", substringIndex) + "Don ".Length;

                        // The end is the comma, or a period that lies before it. When there is no
                        // comma, a period or else a hyphen ends the name.
                        int y = pText.IndexOf(",", substringIndex);
                        if ((y == -1 && pText.IndexOf(".", substringIndex) != -1) || (y != -1 && pText.IndexOf(".", substringIndex, y - substringIndex) != -1))
                            y = pText.IndexOf(".", substringIndex);
                        else if (y == -1 && pText.IndexOf("-", substringIndex) != -1)
                            y = pText.IndexOf("-", substringIndex);

                        // "nº", as in a protocol number, ends the name early when it comes first.
                        if (pText.IndexOf("nº", substringIndex) != -1 && pText.IndexOf("nº", substringIndex) < y)
                            y = pText.IndexOf("nº", substringIndex);

                        if (y == -1)
                            y = pText.IndexOf(".", substringIndex);

                        // When no end was found, y is -1 and the catch returns the error sentence
                        // for the whole field.
                        strNotario = pText.Substring(substringIndex, y - substringIndex).Trim();

                        // Moves one character beyond the current name start, so the next search
                        // cannot find the same phrase.
                        substringIndex++;
                    }

                }
                else if (pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // Single match: the name starts after "ante su notario ".
                    int i1 = pText.IndexOf("ante su notario ", StringComparison.CurrentCultureIgnoreCase);
                    i1 += "ante su notario ".Length;

                    // "'. -'" starts with ". ", so after the next line the end is always the first
                    // ". " after the start.
                    int y = pText.IndexOf(". -", i1);
                    if (y < pText.IndexOf(". ", i1))
                        y = pText.IndexOf(". ", i1);
                     if (pText.IndexOf(" Tomo:", i1) != -1 && pText.IndexOf(" Tomo:", i1) < y)
                        y = pText.IndexOf(" Tomo:", i1);
                    // A comma before that end cuts the name, but only when "Don " or "Doña "
                    // appears somewhere in the text.
                    if (pText.IndexOf(", ", i1) != -1 && pText.IndexOf(", ", i1) < y && (pText.IndexOf("Don ", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("Doña ", StringComparison.CurrentCultureIgnoreCase) != -1))
                            y = pText.IndexOf(", ", i1);

                    strNotario = pText.Substring(i1, y - i1);
                    // Honorifics are removed in both upper and title case, wherever they appear in
                    // the name.
                    strNotario = strNotario.Replace("DON ", "");
                    strNotario = strNotario.Replace("DOÑA ", "");
                    strNotario = strNotario.Replace("Don ", "");
                    strNotario = strNotario.Replace("Doña ", "");

                    if (strNotario.EndsWith("."))
                        strNotario = strNotario.Remove(strNotario.LastIndexOf("."));
                }
                else if (pText.IndexOf("ante el notario ", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // Carriage returns are removed, so the commas found below are not preceded by
                    // stray "\r" characters.
                    pText = pText.Replace("\r", "");

                    int i1 = pText.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase);
                    i1 += "ante el notario".Length;

                    // The name starts after " DON " or " DOÑA " in any case, when one follows.
                    if (pText.IndexOf(" DON ", i1, StringComparison.CurrentCultureIgnoreCase) != -1) {
                        i1 = pText.IndexOf(" DON ", i1, StringComparison.CurrentCultureIgnoreCase);
                        i1 += " DON ".Length;
                    }
                    else if (pText.IndexOf(" DOÑA ", i1, StringComparison.CurrentCultureIgnoreCase) != -1) {
                        i1 = pText.IndexOf(" DOÑA ", i1, StringComparison.CurrentCultureIgnoreCase);
                        i1 += " DOÑA ".Length;
                    }

                    // The name ends at the next comma, else at "el dia" without an accent.
                    int y = pText.IndexOf(",", i1);

                    if (y == -1)
                        y = pText.IndexOf("el dia", i1);

                    strNotario = pText.Substring(i1, y - i1);
                }
                else if (pText.IndexOf("DON ", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // Each "DON " in any case is visited. index moves past it every time, so the
                    // loop ends.
                    int index = 0;
                    while (pText.IndexOf("DON ", index, StringComparison.CurrentCultureIgnoreCase) != -1) {

                        index = pText.IndexOf("DON ", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "DON ".Length;
                        // The end is the nearest comma, or "el" when there is no comma.
                        int i = pText.IndexOf(",", index);
                        if (i == -1)
                            i = pText.IndexOf("el", index);

                        // A period before the chosen end wins. Otherwise a " en " before it wins.
                        // Example: "DON NOMBRE APELLIDO, notario" gives "NOMBRE APELLIDO".
                        if (i == -1 || (pText.IndexOf(".", index) != -1 && pText.IndexOf(".", index) < i))
                            i = pText.IndexOf(".", index);
                        else if ((i != -1 && pText.IndexOf(" en ", index, StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf(" en ", index, StringComparison.CurrentCultureIgnoreCase) < i))
                            i = pText.IndexOf(" en ", index, StringComparison.CurrentCultureIgnoreCase);
                        // "con número" is searched from the start of the text. When it lies before
                        // the name start, the check below drops that name.
                        if (i != -1 && pText.IndexOf("con número") != -1 && pText.IndexOf("con número") < i)
                            i = pText.IndexOf("con número");

                        // A name is added only when it is not already part of the collected text.
                        if (i > index && !strNotario.Contains(pText.Substring(index, i - index)))
                            strNotario += pText.Substring(index, i - index) + " , ";
                    }
                    // Removes the final " , ". When nothing was collected, the string is empty,
                    // Substring throws and the catch returns the error sentence.
                    strNotario = strNotario.Substring(0, strNotario.Length - 3);
                    
                        // Only the text before the first " - " is kept, which drops any later
                        // names as well.
                        if (strNotario.IndexOf(" - ") != -1)
                        {
                            int i = strNotario.IndexOf(" - ");
                            strNotario = strNotario.Substring(0, i);
                            
                        }
                   

                }
                else if (pText.IndexOf("DOÑA", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // Same loop for "DOÑA", which is used only when no "DON " exists anywhere.
                    int index = 0;
                    while (pText.IndexOf("DOÑA", index, StringComparison.CurrentCultureIgnoreCase) != -1) {

                        index = pText.IndexOf("DOÑA", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "DOÑA".Length;
                        // The name ends at the comma, or at an earlier " en " or "con número".
                        int y = pText.IndexOf(",", index);
                        if (pText.IndexOf(" en ", index) != -1 && pText.IndexOf(" en ", index) < y)
                            y = pText.IndexOf(" en ", index);
                        if (pText.IndexOf("con número") != -1 && (y == -1 || (y != -1 && pText.IndexOf("con número") < y)))
                            y = pText.IndexOf("con número");

                        // Names are collected without repeats, as in the DON loop.
                        if (!strNotario.Contains(pText.Substring(index, y - index)))
                            strNotario += pText.Substring(index, y - index) + " , ";
                    }
                    // Removes the final separator. An empty collection makes Substring throw into
                    // the catch.
                    strNotario = strNotario.Substring(0, strNotario.Length - 3);

                }

                else if (pText.IndexOf("autorizada por ") != -1) {

                    // Each "autorizada por " overwrites the result, so the last occurrence
                    // decides.
                    int index = 0;
                    while (pText.IndexOf("autorizada por ", index) != -1) {

                        index = pText.IndexOf("autorizada por ", index);
                        index += "autorizada por ".Length;

                        // The first comma-ended piece after the phrase is taken as the name.
                        int z = pText.IndexOf(",", index);
                        strNotario = pText.Substring(index, z - index);
                        // When that piece is "NOTARIO DE" plus a town, the name is the next
                        // comma-ended piece. Example: "autorizada por el Notario de Castellón,
                        // NOMBRE APELLIDO, el día" gives " NOMBRE APELLIDO".
                        if (strNotario.IndexOf("NOTARIO DE", StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            z = z + 1;
                            int p = pText.IndexOf(",", z);
                            strNotario = pText.Substring(z, p - z);
                        }
                    }

                    // Template text "el/la notario/a": the name lies between it and the following
                    // " en ".
                    if (strNotario.IndexOf("el/la notario/a", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        int i = strNotario.IndexOf("el/la notario/a") + "el/la notario/a".Length;
                        int y = strNotario.IndexOf(" en ", i);
                        strNotario = strNotario.Substring(i, y - i);
                    }
                }
                else if (pText.IndexOf("Notario ", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // Each "Notario " in any case. index moves past it every time, so the loop
                    // ends.
                    int index = 0;
                    while (pText.IndexOf("Notario ", index, StringComparison.CurrentCultureIgnoreCase) != -1) {

                        index = pText.IndexOf("Notario ", index, StringComparison.CurrentCultureIgnoreCase);
                        index += "Notario ".Length;
                        // When "de" follows, as in "Notario de Nules,", the word after "Notario "
                        // is a town. The name is then the next comma-ended piece.
                        if (pText.Substring(index, 2) != "de") {
                            int y = pText.IndexOf(",", index);
                            if (y == -1 || (y != -1 && pText.IndexOf(".", index) != -1 && y > pText.IndexOf(".", index)))
                                y = pText.IndexOf(".", index);

                            if (strNotario.IndexOf(pText.Substring(index, y - index)) == -1) {
                                strNotario += pText.Substring(index, y - index) + " , ";
                            }
                        }
                        else {
                            // A "Notario de" with no comma after it adds nothing.
                            if (pText.IndexOf(",", index) != -1) {
                                index = pText.IndexOf(",", index);
                                index += ",".Length;
                                int y = pText.IndexOf(",", index);
                                if (y != -1)
                                    strNotario += pText.Substring(index, y - index) + " , ";
                            }

                        }
                    }
                }

                // Removes carriage returns. Only the "ante el notario" branch removed them
                // earlier.
                strNotario = strNotario.Replace("\r", "");

                // Trailing separators left by the collecting loops are removed, first " , " and
                // then a bare ",".
                if (strNotario.EndsWith(" , "))
                    strNotario = strNotario.Substring(0, strNotario.LastIndexOf(" , "));

                if (strNotario.EndsWith(","))
                    strNotario = strNotario.Substring(0, strNotario.LastIndexOf(","));

                return strNotario.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the acquisition titles of the ownership entry, joined by " , ".
        /// </summary>
        private string ObtenerTitulo(string pText) {
            string strTitulo = "";

            try {
                // Only used when "título de" appears. Otherwise the names in DefinicionTitulos are
                // looked for in the block.
                if (pText.IndexOf("título de") != -1) {

                    int substringIndex = 0;
                    while (pText.IndexOf("título de", substringIndex) != -1) {

                        substringIndex = pText.IndexOf("título de", substringIndex);

                        substringIndex += "título de".Length;

                        // Example: "en virtud de título de compraventa." gives " compraventa",
                        // which is trimmed to "compraventa".
                        int y = pText.IndexOf(".", substringIndex);

                        // When the period is more than 50 characters away, the next comma ends the
                        // title instead.
                        if ((y - substringIndex) > 50)
                        {
                            y = pText.IndexOf(",", substringIndex);
                        }

                        // Repeated titles, or titles contained in an earlier one, are skipped.
                        if (!strTitulo.Contains(pText.Substring(substringIndex, y - substringIndex).Trim()))
                            strTitulo += pText.Substring(substringIndex, y - substringIndex).Trim() + " , ";
                    }
                }
                else {
                    // Each name in DefinicionTitulos found in the block in any case is listed
                    // once, in upper case. The names appear in list order, not in text order.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) {

                        int substringIndex = 0;

                        // Every occurrence is visited, but only the first adds the name, because
                        // of the Contains check below.
                        while (pText.IndexOf(DefinicionTitulos[i], substringIndex, StringComparison.CurrentCultureIgnoreCase) != -1) {

                            substringIndex = pText.IndexOf(DefinicionTitulos[i], substringIndex, StringComparison.CurrentCultureIgnoreCase);
                            substringIndex += DefinicionTitulos[i].Length;

                            // The comparison is on upper case, so a title already added in any
                            // case is not repeated.
                            if (!strTitulo.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                strTitulo += DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Every entry was followed by " , ", so the final separator is removed.
                if (strTitulo.IndexOf(" , ") != -1)
                    strTitulo = strTitulo.Substring(0, strTitulo.Length - " , ".Length);

                strTitulo = strTitulo.Replace("\r\n", " "); 

                return strTitulo.Replace("\n", " ").TrimEnd().TrimStart();
            }
            catch (Exception) {

                // The error value is "Error". ExtraerTitularidades does not check for it.
                return "Error";
            }
        }

        /// <summary>
        /// Returns the folio of the registration, either from the last columns of the ownership
        /// table or from a "folio " mention.
        /// </summary>
        private string ObtenerFolio(string pText) {
            string strFolio = "";
            try {
                // Table layout: the first data row after the header rule is used.
                if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1) {
                    int i = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    i += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    // A missing line end makes y -1, and the catch returns "Error".
                    int y = pText.IndexOf("\n", i + 1);

                    string s1 = pText.Substring(i, y - i);
                    // The row is split on single spaces, so columns at the end of the row must be
                    // separated by exactly one space. Runs of spaces produce empty tokens that
                    // shift the positions.
                    string[] str = s1.Split(' ');
                    // The second-to-last token is the folio. The tomo and libro readers take the
                    // fourth- and third-to-last tokens. Example: a row ending "1234 567 89 3"
                    // gives tomo 1234, libro 567 and folio 89.
                    strFolio = str[str.Count() - 2];
                }
                else {
                    // Prose layout: the text is flattened first, so a number wrapped onto the next
                    // line is still found.
                    pText = pText.Replace("\n", " ");
                    // The last "folio " in the text is used.
                    if (pText.LastIndexOf("folio ") != -1) {
                        int i = pText.LastIndexOf("folio ");
                        i += "folio ".Length;

                        // The number must end within five characters of its start. The end is a
                        // space, else a period, else a comma.
                        int y = pText.IndexOf(" ", i);

                        // A space that is too far away means the number runs into other text, so a
                        // period and then a comma are tried.
                        if (y > i + 5)
                        {
                            y = pText.IndexOf(".", i);
                            if (y > i + 5)
                                y = pText.IndexOf(",", i);

                        }
                        // When no space follows at all, a period is tried.
                        if (y == -1 && pText.IndexOf(".", i) != -1)
                            y = pText.IndexOf(".", i);
                        // When nothing ends the number, the rest of the text is taken. Otherwise
                        // the number is kept only if it ended within five characters.
                        if (y == -1)
                            strFolio = pText.Substring(i);
                        else if (y <= i + 5)
                            strFolio = pText.Substring(i, y - i);


                    }
                }

                // Commas are removed. Example: "al folio 45, del libro" ends at the space after
                // "45," and becomes "45".
                strFolio = strFolio.Replace(",", "");
                return strFolio.TrimEnd().TrimStart();
            }
            catch (Exception) {

                // The error value is "Error". ExtraerTitularidades does not treat it as missing,
                // so no fallback runs after it.
                return "Error";
            }
        }

        /// <summary>
        /// Returns the tomo, either from the ownership table or from the last "tomo " or "Tomo"
        /// mention.
        /// </summary>
        private string ObtenerTomo(string pText) {
            string strTomo = "";
            try {
                // In the table layout, the tomo is the fourth-to-last token of the first data row.
                if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1) {
                    int i = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    i += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    int y = pText.IndexOf("\n", i + 1);

                    string s1 = pText.Substring(i, y - i);
                    string[] str = s1.Split(' ');
                    // A row with fewer than four tokens gives a negative index, and the catch
                    // returns "Error".
                    strTomo = str[str.Count() - 4];
                }
                else {
                    // Lower-case "tomo " is tried first. It uses the same five-character rule as
                    // the folio, but tries a comma before a period.
                    if (pText.LastIndexOf("tomo ") != -1) {
                        int i = pText.LastIndexOf("tomo ");
                        i += "tomo ".Length;

                        // A missing space makes y -1. That passes the five-character test and
                        // sends Substring into the catch.
                        int y = pText.IndexOf(" ", i);

                        if (y > i + 5) {
                            y = pText.IndexOf(",", i);
                            if (y > i + 5)
                                y = pText.IndexOf(".", i);
                        }

                        // The value is kept only when its end lies within five characters of the
                        // start.
                        if (y <= i + 5)
                            strTomo = pText.Substring(i, y - i);

                        strTomo = strTomo.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Tomo") != -1) {
                        // "Tomo" without a following space in the search. When a space follows, i
                        // points at it and the next space ends the value. Example: "Tomo 1234
                        // Libro" gives " 1234", which is trimmed to "1234".
                        int i = pText.LastIndexOf("Tomo");
                        i += "Tomo".Length;

                        int y = pText.IndexOf(" ", i);
                        // i equals y when the character right after "Tomo" is the space, so the
                        // search moves to the space that follows the number.
                        if (i == y)
                        {
                            y = pText.IndexOf(" ", i+1);
                        }

                        // A number longer than five characters falls back to a comma and then a
                        // period. When those are also too far away, the tomo stays empty.
                        if (y > i + 5)
                        {
                            y = pText.IndexOf(",", i);
                            if (y > i + 5)
                                y = pText.IndexOf(".", i);
                        }

                        if (y <= i + 5)
                            strTomo = pText.Substring(i, y - i);

                        strTomo = strTomo.Replace(",", string.Empty);
                    }
                   else {
                        if (pText.IndexOf("Tomo : ") != -1)
                        {
                            int i = pText.IndexOf("Tomo : ");
                            i += "Tomo : ".Length;

                            int y = 0;

                            if (pText.IndexOf("\n", i) != -1)
                                y = pText.IndexOf("\n", i);

                            if (y != 0) { 
                                strTomo = pText.Substring(i, y - i).Replace(".", "");
                            } 

                        }
                    }
                    
                }
                // Trims the space left before numbers cut just after "Tomo".
                return strTomo.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error";
            }
        }

        /// <summary>
        /// Returns the libro, either from the ownership table or from the last "libro " or "Libro "
        /// mention.
        /// </summary>
        private string ObtenerLibro(string pText) {
            string strLibro = "";
            try {
                if (pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n") != -1) {
                    int i = pText.IndexOf("\n-------------------------------------------------- -------------- ------ ----- ----- ----\n");
                    i += "\n-------------------------------------------------- -------------- ------ ----- ----- ----\n".Length;

                    int y = pText.IndexOf("\n", i + 1);

                    string s1 = pText.Substring(i, y - i);
                    string[] str = s1.Split(' ');
                    // The libro is the third-to-last token of the first table row, between the
                    // tomo and the folio.
                    strLibro = str[str.Count() - 3];
                }
                else {
                    // Lower-case "libro ": a missing space is handled like one that is too far
                    // away, so a comma and then a period are tried.
                    if (pText.LastIndexOf("libro ") != -1) {
                        int i = pText.LastIndexOf("libro ");
                        i += "libro ".Length;

                        int y = pText.IndexOf(" ", i);

                        // A result is kept only when the chosen end lies within five characters of
                        // the start.
                        if (y > i + 5 || y == -1) {
                            y = pText.IndexOf(",", i);
                            if (y > i + 5 || y == -1)
                                y = pText.IndexOf(".", i);
                        }

                        // When the end is -1 here, Substring gets a negative length and the catch
                        // returns the error sentence.
                        if (y <= i + 5)
                            strLibro = pText.Substring(i, y - i);

                        strLibro = strLibro.Replace(",", "");
                    }
                    else if (pText.LastIndexOf("Libro ") != -1) {
                        // Capitalised "Libro " uses the period rather than the space when the
                        // space is close.
                        int i = pText.LastIndexOf("Libro ");
                        i += "Libro ".Length;

                        int y = pText.IndexOf(" ", i);

                        // A far space falls back to a comma and then a period. A near space is
                        // replaced by the next period. Example: "Libro 210. Folio" gives "210".
                        if (y > i + 5) {
                            y = pText.IndexOf(",", i);
                            if (y > i + 5)
                                y = pText.IndexOf(".", i);
                        }
                        else {
                            // Both sides of this branch end with a period search, so the space
                            // only decides which alternatives are tried first.
                            y = pText.IndexOf(".", i);
                            if (y > i + 5)
                                y = pText.IndexOf(".", i);
                        }

                        // A period further than five characters away leaves the libro empty.
                        if (y <= i + 5)
                            strLibro = pText.Substring(i, y - i);
                    }
                }

                return strLibro.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Finds the charges block under one of several headings. Each heading has its own end
        /// marker. "Libre de cargas" returns the FincaLibreCargas marker, which ExtraerCargas
        /// compares against. No heading, or any failure, returns DatoNoHallado.
        /// </summary>
        private string ObtenerBloqueCargas(string pText) {
            // Starts as DatoNoHallado, so a text with no known heading returns that marker and not
            // an empty string.
            string strBloqueCargasFinca = DatoNoHallado;
            try {
                // Banner layout: the block runs to the next long underscore rule, with all
                // underscores removed.
                if (pText.IndexOf("_______________________ CARGAS _______________________") != -1) {
                    int i = pText.IndexOf("_______________________ CARGAS _______________________");
                    i += "_______________________ CARGAS _______________________".Length;

                    // A missing closing rule makes y -1, and the catch returns DatoNoHallado.
                    int y = pText.IndexOf("__________________________________________", i);
                    strBloqueCargasFinca = pText.Substring(i, y - i);
                    strBloqueCargasFinca = strBloqueCargasFinca.Replace("_", "");
                }
                else {

                    // Both markers must be present somewhere for this layout. The block ends at
                    // the pending-documents sentence "Documentos relativos a la finca,".
                    if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("Documentos relativos a la finca,") != -1) {
                        int i = pText.IndexOf("Cargas sobre la finca:\n");
                        i += "Cargas sobre la finca:\n".Length;

                        int y = pText.IndexOf("Documentos relativos a la finca,", i);
                        strBloqueCargasFinca = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("Cargas sobre la finca:\n") != -1 && pText.IndexOf("La finca de que se trata no tiene más cargas.") != -1) {
                        // The same heading, ending instead at the sentence that says the property
                        // has no more charges.
                        int i = pText.IndexOf("Cargas sobre la finca:\n");
                        i += "Cargas sobre la finca:\n".Length;

                        int y = pText.IndexOf("La finca de que se trata no tiene más cargas.", i);
                        strBloqueCargasFinca = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("Libre de cargas\n") != -1) {
                        // No text is cut. The marker tells ExtraerCargas to leave the charge list
                        // empty.
                        strBloqueCargasFinca = FincaLibreCargas;
                    }
                    else if (pText.IndexOf("Cargas vigentes sobre la finca:\n") != -1 && pText.IndexOf(FinCargas) != -1)
                    {
                        // "Cargas vigentes" layout, which ends at FinCargas. It is chosen only
                        // when that marker is present.
                        int i = pText.IndexOf("Cargas vigentes sobre la finca:\n");
                        i += "Cargas vigentes sobre la finca:\n".Length;

                        // The end is searched after the heading, so a FinCargas that appears only
                        // earlier makes y -1 and sends the cut into the catch.
                        int y = pText.IndexOf(FinCargas, i);
                        strBloqueCargasFinca = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("Cargas\n") != -1) {

                        // "Cargas" alone on a line: the block runs to "SIN ASIENTOS".
                        int i = pText.IndexOf("Cargas\n");
                        i += "Cargas\n".Length;

                        // When "SIN ASIENTOS" is missing, y is -1, the test on the next line
                        // fails, Substring throws and the catch returns DatoNoHallado.
                        int y = pText.IndexOf("SIN ASIENTOS", i);
                        // The fiscal-exemptions sentence ends the block when it comes before "SIN
                        // ASIENTOS".
                        if (pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", i) != -1 && y > pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", i))
                            y = pText.IndexOf("PRESCINDIENDO DE LAS AFECCIONES FISCALES VIGENTES", i);
                        strBloqueCargasFinca = pText.Substring(i, y - i);
                    }

                }

                // Trims the block. A layout with no content can therefore reach ExtraerCargas as
                // an empty string.
                return strBloqueCargasFinca.TrimEnd().TrimStart();
            }
            catch (Exception) {

                // Failures look the same as "no heading found", and ExtraerCargas stores one
                // placeholder charge for them.
                return DatoNoHallado;
            }
        }
        /// <summary>
        /// Splits the charges block into one string per charge. Several layouts are recognised, in
        /// order: dashed separators, procedencia/propias sections, "1).-" numbering, "1)"
        /// numbering, prose with "Arrastra cargas", quoted paragraphs, "INSCRIPCIÓN: Nª / TOMO"
        /// headers, and free text split on "-\n". A shared clean-up pass then merges continuation
        /// fragments into the previous charge. Any exception returns the whole block as one
        /// charge.
        /// </summary>
        private List<string> SepararBloqueCargas(string pText) {
            // Holds the raw pieces from whichever layout matched. The clean-up loop at the end
            // builds the returned list from them.
            List<string> strBloqueCargas = new List<string>();
            // Working list for the layouts that first split on a separator and then regroup the
            // pieces.
            List<string> listaBloquesCargasTmp = new List<string>();
            // Shared scratch index that several branches reuse for searches, not a value carried
            // between them.
            int substringIndex = 0;
            try {
                Debug.WriteLine("Entro en cargas: " + pText);
                // The dashed layout is detected by a long dashed rule followed by a line that
                // starts with "-". The text is split on the rule plus newline, and empty pieces
                // are dropped.
                if (pText.IndexOf("----------------------------------------------------------------------\n-") != -1)
                {
                    string[] strs = { "----------------------------------------------------------------------\n" };
                    strBloqueCargas = pText.Split(strs, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1 || pText.IndexOf("CARGAS DE PROCEDENCIA") != -1) {

                    // Procedencia and propias sections are found by their upper-case headings,
                    // then cut into charges one by one.
                    string strBlCargasProc = string.Empty;

                    // "POR PROCEDENCIA DE LA FINCA ..." header lines run up to the line with
                    // "Fecha de Documento", or to the end of their own line when that label is
                    // missing, and are removed everywhere.
                    while (pText.Contains("POR PROCEDENCIA DE LA FINCA")) {
                        // Debug output of the text before each header removal. Nothing is written
                        // in release builds.
                        Debug.WriteLine("Debug: " + pText);
                        int i = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");

                        // Header lines run to the line holding "Fecha de Documento" when it
                        // follows, otherwise to their own line end.
                        int auxy = pText.IndexOf("Fecha de Documento", i);
                        if (auxy != -1)
                            auxy = pText.IndexOf("\n", auxy);
                        else
                            auxy = pText.IndexOf("\n", i);
                        
                        // Each pass removes text that begins with the header phrase, so the phrase
                        // count drops and the loop ends. A missing newline makes auxy -1 and sends
                        // everything to the catch.
                        pText = pText.Replace(pText.Substring(i, auxy-i), string.Empty);
                    }


                    // The procedencia section runs from its heading to "CARGAS PROPIAS DE LA
                    // FINCA". A missing propias heading gives a negative length, and the catch
                    // returns the whole block as one charge.
                    if (pText.IndexOf("CARGAS POR PROCEDENCIA") != -1)
                        strBlCargasProc = pText.Substring(pText.IndexOf("CARGAS POR PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS DE LA FINCA") - pText.IndexOf("CARGAS POR PROCEDENCIA")) ;
                    else if (pText.IndexOf("CARGAS DE PROCEDENCIA") != -1) {

                        // With the "DE PROCEDENCIA" wording the end is "CARGAS PROPIAS", and "="
                        // underline characters are removed.
                        strBlCargasProc = pText.Substring(pText.IndexOf("CARGAS DE PROCEDENCIA"), pText.IndexOf("CARGAS PROPIAS") - pText.IndexOf("CARGAS DE PROCEDENCIA"));
                        strBlCargasProc = strBlCargasProc.Replace("=", "");
                    }

                    // The propias section runs from its heading to the end of the block.
                    string strBlCargasPropias = string.Empty;


                    // With the short "CARGAS PROPIAS" heading, "=" underlines are removed as in
                    // the procedencia section.
                    if (pText.IndexOf("CARGAS PROPIAS DE LA FINCA") != -1)
                        strBlCargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS DE LA FINCA"));
                    else {
                        // Reached only when "CARGAS PROPIAS DE LA FINCA" is absent. Substring
                        // throws when "CARGAS PROPIAS" is also missing.
                        strBlCargasPropias = pText.Substring(pText.IndexOf("CARGAS PROPIAS"));
                        strBlCargasPropias = strBlCargasPropias.Replace("=", "");
                    }


                    // substringIndex is not reset between titles; the propias scan starts again
                    // from 0.
                    substringIndex = 0;

                    // A procedencia section that says "NO hay cargas registradas" adds nothing.
                    if (!strBlCargasProc.Contains("NO hay cargas registradas")) {
                       /*Dividimos cargas por tipo de título, y lo añadimos a la lista de cargas sin modificación alguna.*/
                        List<int> ListaIndices = new List<int>();

                        // Titles are scanned one after another and substringIndex only grows, so
                        // the recorded positions are always ascending. A title that occurs only
                        // before an earlier title's last hit is not found.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) {

                            bool bPosFound = true;
                            while (bPosFound) {
                                // Titles are upper-cased for the search, so only upper-case
                                // headings in the text are found.
                                if (strBlCargasProc.IndexOf(DefinicionTitulos[i].ToUpper(), substringIndex) != -1) {
                                    substringIndex = strBlCargasProc.IndexOf(DefinicionTitulos[i].ToUpper(), substringIndex);
                                    ListaIndices.Add(substringIndex);
                                    substringIndex += DefinicionTitulos[i].Length;
                                }
                                else
                                    bPosFound = false;
                            }
                        }

                        // Scratch text for the piece being cut.
                        string strAux = string.Empty;

                        // Each piece runs from one title position to the next and is trimmed back
                        // to its last period. Example: "HIPOTECA a favor de X. Inscripción 3ª.
                        // SERVIDUMBRE ..." gives "HIPOTECA a favor de X. Inscripción 3ª." as the
                        // first piece.
                        for (int i = 0; i < ListaIndices.Count(); i++) {
                            strAux = string.Empty;

                            // The last piece runs to the end of the section. Its line breaks are
                            // removed without a space, so words split across lines are joined.
                            if ((i + 1) >= ListaIndices.Count()) {
                                strAux = strBlCargasProc.Substring(ListaIndices[i]).Replace("\n", "");
                                strBloqueCargas.Add(strAux);
                            }
                            else {
                                strAux = strBlCargasProc.Substring(ListaIndices[i], ListaIndices[i + 1] - ListaIndices[i]);
                                // A piece with no period becomes empty and adds nothing to the
                                // result in the clean-up pass.
                                strAux = strAux.Substring(0, strAux.LastIndexOf('.') + 1).Replace("\n", " ");
                                
                                strBloqueCargas.Add(strAux);
                                
                            }
                        }
                        // When no title was found, the whole section minus its heading line is one
                        // piece.
                        if (ListaIndices.Count() == 0)
                            strBloqueCargas.Add(strBlCargasProc.Replace("CARGAS POR PROCEDENCIA:\n", ""));
                      
                        
                    }

                    // The propias section has three layouts, recognised by its exact heading
                    // wording.
                    if (!strBlCargasPropias.Contains("NO hay cargas registradas")) {

                        // Same title scan as for procedencia, with a fresh position list. Pieces
                        // are appended after the procedencia pieces.
                        if (strBlCargasPropias.Contains("CARGAS PROPIAS DE LA FINCA")) {
                            substringIndex = 0;
                            List<int> ListaIndices = new List<int>();

                            // Titles are again scanned in list order with a growing start index,
                            // so the positions are ascending.
                            for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) {

                                bool bPosFound = true;
                                while (bPosFound) {
                                    if (strBlCargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), substringIndex) != -1) {
                                        substringIndex = strBlCargasPropias.IndexOf(DefinicionTitulos[i].ToUpper(), substringIndex);
                                        ListaIndices.Add(substringIndex);
                                        substringIndex += DefinicionTitulos[i].Length;
                                    }
                                    else
                                        bPosFound = false;
                                }
                            }

                            string strAux = string.Empty;

                            // Same cutting rule as above: up to the last period, and the last
                            // piece runs to the end.
                            for (int i = 0; i < ListaIndices.Count(); i++) {
                                strAux = string.Empty;

                                if ((i + 1) >= ListaIndices.Count()) {
                                    strAux = strBlCargasPropias.Substring(ListaIndices[i]).Replace("\n", "");
                                    strBloqueCargas.Add(strAux);
                                }
                                else {
                                    strAux = strBlCargasPropias.Substring(ListaIndices[i], ListaIndices[i + 1] - ListaIndices[i]);
                                    strAux = strAux.Substring(0, strAux.LastIndexOf('.') + 1).Replace("\n", " ");
                                    strBloqueCargas.Add(strAux);
                                }
                            }
                        }
                        else if (strBlCargasPropias.Contains("CARGAS PROPIAS DE ESTA FINCA")) {
                            // Clears the procedencia pieces added above, because this layout
                            // parses both sections again below.
                            strBloqueCargas.Clear();
                 
                            // Heading lines are removed so that they are not taken as charge
                            // headings by the regex below.
                            strBlCargasPropias = strBlCargasPropias.Replace("CARGAS PROPIAS DE ESTA FINCA :\n", "");
                            strBlCargasProc = strBlCargasProc.Replace("CARGAS DE PROCEDENCIA DE LA FINCA MATRIZ :\n", "");
                            strBlCargasPropias = strBlCargasPropias.Replace("EL ESTADO DE CARGAS DE LA VIVIENDA Y DE LA/S PARTICIPACION/ES INDIVISA/S QUE TIENE\nVINCULADA/S ES EL SIGUIENTE:", "");

                            // Matches one non-newline character, a word and a colon, such as "
                            // HIPOTECA:". Each match starts a candidate piece, and its index is
                            // one before the word.
                            Regex rTitulo = new Regex(@"[^\n]\w+:");
                            // Procedencia is processed first, so its charges come before the
                            // propias charges.
                            string[] strBloques = { strBlCargasProc, strBlCargasPropias };

                            // An empty section adds nothing.
                            foreach (string strCargas in strBloques) {
                                if (strCargas.Length > 0) {
                                    MatchCollection mC;

                                    // Headings are found anew for each section.
                                    mC = rTitulo.Matches(strCargas);
                                    string strAux = "";


                                    // A section with no "Word:" heading adds nothing in this
                                    // layout.
                                    if (mC != null && mC.Count > 0) {
                                        // The first piece ends before the second heading, so it
                                        // contains the first heading. With a single heading, only
                                        // the text before it forms the first piece.
                                        if (mC.Count > 1)
                                            strAux = strCargas.Substring(0, mC[1].Index);
                                        else
                                            strAux = strCargas.Substring(0, mC[0].Index);

                                        // At "GRAVADA", in any case, the first piece is split: the
                                        // text before it becomes one piece and the rest another.
                                        if (strAux.ToUpperInvariant().IndexOf("GRAVADA") != -1) {
                                            strBloqueCargas.Add(strAux.Substring(0, strAux.ToUpperInvariant().IndexOf("GRAVADA")));
                                            strAux = strAux.Remove(0, strAux.ToUpperInvariant().IndexOf("GRAVADA"));
                                        }

                                        // The remainder of the first piece is added even when it
                                        // is empty.
                                        strBloqueCargas.Add(strAux);

                                        strAux = "";
                                       
                                        // Each later heading starts a candidate that runs to the
                                        // next heading or to the section end.
                                        for (int i = 1; i < mC.Count; i++) {
                                            string strTmpAux = "";
                                            if (i + 1 < mC.Count)
                                                strTmpAux = strCargas.Substring(mC[i].Index, mC[i + 1].Index - mC[i].Index);
                                            else
                                                strTmpAux = strCargas.Substring(mC[i].Index);

                                            // Text from headings that were not recognised as
                                            // titles is carried in strAux and appended to the
                                            // current candidate.
                                            if (strAux.Length > 0)
                                                strTmpAux += " " + strAux;
                                            // At "\nPor la inscripción" the text before it is
                                            // added as a piece. The candidate then keeps only the
                                            // sentence from that phrase up to the next period.
                                            if (strTmpAux.IndexOf("\nPor la inscripción") != -1) {
                                                strBloqueCargas.Add(strTmpAux.Substring(0, strTmpAux.IndexOf("\nPor la inscripción")));
                                                // The index is relative to strTmpAux, not to the
                                                // section.
                                                substringIndex = strTmpAux.IndexOf("\nPor la inscripción");
                                                strTmpAux = strTmpAux.Substring(substringIndex, strTmpAux.IndexOf(".", substringIndex) - substringIndex);
                                            }

                                            // A heading that is a title in DefinicionTitulos (any
                                            // case, colon dropped) makes the candidate a charge of
                                            // its own. The carried text is then reset.
                                            if (DefinicionTitulos.Where(strTitulo => strTitulo.ToUpperInvariant() == mC[i].Value.ToUpperInvariant().Trim().Replace(":", "")).Count() > 0) {
                                                // Text from "\nSE MODIFICA" onwards is dropped from
                                                // the charge.
                                                if (strTmpAux.Contains("\nSE MODIFICA"))
                                                    strTmpAux = strTmpAux.Remove(strTmpAux.IndexOf("\nSE MODIFICA"));
                                                strBloqueCargas.Add(strTmpAux);
                                                strAux = "";
                                            }
                                            else {
                                                // A "manera:" heading takes the text from the start
                                                // of that line in the whole block up to the next
                                                // heading. This needs a following heading: at the
                                                // last one, mC[i + 1] is out of range and the catch
                                                // returns the whole block.
                                                if (strTmpAux.IndexOf("manera:") != -1) {
                                                    // The search starts one character before the heading
                                                    // in pText, so the "manera:" found is the one at or
                                                    // after this heading's position in the block.
                                                    substringIndex = pText.LastIndexOf("\n", pText.IndexOf("manera:", mC[i].Index - 1));
                                                    string strTmpAux2 = pText.Substring(substringIndex, pText.IndexOf(mC[i + 1].Value, substringIndex) - substringIndex);
                                                    strBloqueCargas.Add(strTmpAux2);
                                                    strAux = "";
                                                }
                                                else if (strTmpAux.IndexOf("PLAZO:") != -1 && strBloqueCargas.Count > 0) {
                                                    // A "PLAZO:" candidate is appended to the last
                                                    // charge, because it describes that charge's term.
                                                    strBloqueCargas[strBloqueCargas.Count - 1] = strBloqueCargas[strBloqueCargas.Count - 1] + " " + strTmpAux;
                                                }
                                                else
                                                    strAux = strAux + " " + strTmpAux;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                            
                        else if (strBlCargasPropias.Contains("CARGAS PROPIAS")) {
                            // Only this exact heading line is removed, including the space before
                            // the newline.
                            strBlCargasPropias = strBlCargasPropias.Replace("CARGAS PROPIAS \n", "");

                            // Charges are separated by a long dashed rule in this layout.
                            string[] strs3 = { "------------------------------------------------------------------------------------" };
                            // Assignment replaces the whole list, so any procedencia pieces added
                            // above are discarded.
                            strBloqueCargas = strBlCargasPropias.Split(strs3, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }

                else if (pText.Contains("1).-")) {
                    // "1).-" numbering: the text is split on a digit followed by ").-". Only one
                    // digit is matched before the parenthesis.
                    Regex rCargas = new Regex(@"\d\).-");
                    // Regex.Split removes the separators, so the numbers themselves are not part
                    // of the pieces.
                    string[] Bloques = rCargas.Split(pText);

                    if (Bloques != null) {
                        foreach (string Bloque in Bloques) {
                            strBloqueCargas.Add(Bloque);
                        }

                        // Split always returns at least one element. The first one, the text
                        // before "1).-", is dropped.
                        strBloqueCargas.RemoveAt(0);
                    }
                }
                else if (pText.Contains("\n1)") || (pText.StartsWith("1)"))) {
                    // "1)" numbering: each piece runs from "n)" to "n+1)". The last one ends at
                    // FinCargas or at the end of the text.
                    int index = 1;
                    bool bExisteCarga = true;
                    while (bExisteCarga) {
                        // strAux is the current marker and strAux2 the next one. Both are searched
                        // from the start of the text, so the first occurrence of each is used.
                        string strAux = index + ")";
                        string strAux2 = (index + 1) + ")";

                        string strTmpAux = string.Empty;
                        // The loop stops at the first number whose marker is missing.
                        if (pText.Contains(strAux)) {
                            int indexAux = pText.IndexOf(strAux) + strAux.Length;

                            int z = 0;
                            // The piece runs to the next marker. Example: "1) HIPOTECA ...\n2)
                            // SERVIDUMBRE ..." gives "HIPOTECA ..." and "SERVIDUMBRE ...".
                            if (pText.Contains(strAux2)) {
                                z = pText.IndexOf(strAux2);
                                strTmpAux = pText.Substring(indexAux, z - indexAux);
                            }
                            else {
                                // The last piece stops at FinCargas when present, and otherwise
                                // runs to the end of the text.
                                if (pText.Contains(FinCargas)) {
                                    z = pText.IndexOf(FinCargas);

                                    strTmpAux = pText.Substring(indexAux, z - indexAux);
                                }
                                else
                                    strTmpAux = pText.Substring(indexAux);
                            }

                            // Removes the procedencia phrase that can open a numbered charge, then
                            // trims.
                            strTmpAux = strTmpAux.Replace("Por razón de su procedencia, la siguiente carga:", string.Empty).Trim();
                            strBloqueCargas.Add(strTmpAux);
                        }
                        else
                            bExisteCarga = false;

                        // Moves to the next number. The loop ends when that marker is missing.
                        index++;
                    }
                }
                else {
                    // Prose layout with "Arrastra cargas" or "Además de las citadas" lines. The
                    // text is split into sentences ending in ".\n".
                    if (pText.Contains("- Arrastra cargas") || pText.Contains("\n-- Además de las citadas")) {

                        // Sentences end with a period at a line end.
                        string[] strs2 = { ".\n" };

                        // Units whose preceding number may hold a decimal comma. Each such number
                        // has its comma changed to a period before splitting.
                        string[] AniosDineros = { " año", " euro", "\neuro", "\naño" };

                        foreach (string sB in AniosDineros.ToList())
                        {

                            // Search position for the current unit in pText.
                            int sI = 0;

                            // Every occurrence of the unit is visited. sI moves one past each hit,
                            // so the loop ends.
                            while (pText.IndexOf(sB, sI) != -1)
                            {

                                // Position of this occurrence of the unit.
                                int sCutLimit = pText.IndexOf(sB, sI);

                                // Text from the previous search point up to this unit.
                                string sCut = pText.Substring(sI, sCutLimit - sI);

                                // Only the word just before the unit is kept.
                                int lastSpace = sCut.LastIndexOf(' ');

                                if (lastSpace != -1)
                                    sCut = sCut.Substring(lastSpace);

                                // When that word spans a line break, only the part after the first
                                // break is kept.
                                if (sCut.IndexOf("\n") != -1)
                                {
                                    sCut = sCut.Split('\n')[1];
                                }

                                // Only words with a comma are changed.
                                if (sCut.Contains(","))
                                {
                                    double dValue = 0;
                                    // The word must parse as a double under the current culture.
                                    // Example: with a Spanish culture "2,5" before " años" parses
                                    // and becomes "2.5".
                                    if (double.TryParse(sCut, out dValue))
                                    {
                                        string sOldValue = sCut;
                                        sCut = sCut.Replace(",", ".");
                                        // Replace changes every occurrence of that number-and-unit
                                        // text in the block, not only this one.
                                        pText = pText.Replace(sOldValue + sB, sCut + sB);
                                    }
                                }

                                // Continues one character after this hit.
                                sI = sCutLimit + 1;
                            }


                        }
                                              
                        // Splits into sentences after the number rewrite.
                        listaBloquesCargasTmp = pText.Split(strs2, StringSplitOptions.RemoveEmptyEntries).ToList();

                        // Each sentence is cleaned of the marker lines and kept only when it names
                        // a title.
                        foreach (string strCarga in listaBloquesCargasTmp) {
                            string strAuxCarga = strCarga;

                            // The marker line is removed up to its line end, as described by the
                            // comment before the removal.
                            if (strAuxCarga.IndexOf("- Arrastra cargas") != -1) {
                                substringIndex = strAuxCarga.IndexOf("- Arrastra cargas");
                                // The marker is removed up to the newline that ends its line, or to the
                                // end of the piece when none follows.
                                int finLinea = strAuxCarga.IndexOf("\n", substringIndex);
                                strAuxCarga = strAuxCarga.Remove(strAuxCarga.IndexOf("- Arrastra cargas"), (finLinea != -1 ? finLinea : strAuxCarga.Length) - substringIndex);
                            }

                            // The same line removal for "-- Además de las citadas".
                            if (strAuxCarga.IndexOf("-- Además") != -1) {
                                substringIndex = strAuxCarga.IndexOf("-- Además");
                                int finLinea = strAuxCarga.IndexOf("\n", substringIndex);
                                strAuxCarga = strAuxCarga.Remove(strAuxCarga.IndexOf("-- Además"), (finLinea != -1 ? finLinea : strAuxCarga.Length) - substringIndex);
                            }

                            // A sentence is kept only when it contains a title from
                            // DefinicionTitulos. Sentences without one are dropped, and break
                            // stops the search after the first title found.
                            foreach (string strTitulo in DefinicionTitulos.ToList()) {
                                if (strAuxCarga.ToUpperInvariant().Contains(strTitulo.ToUpperInvariant())) {
                                    // An ordinal at a line end, "º\n" or "ª\n", splits off the
                                    // heading part as a separate piece.
                                    if (strAuxCarga.IndexOf("º\n") != -1 || strAuxCarga.IndexOf("ª\n") != -1) {
                                        // For "º" the cut is before the sign. For "ª" the +1 cut
                                        // is after it.
                                        substringIndex = strAuxCarga.IndexOf("º\n");
                                        if (substringIndex == -1)
                                            substringIndex = strAuxCarga.IndexOf("ª\n") + 1;
                                        strBloqueCargas.Add(strAuxCarga.Substring(0, substringIndex));

                                        strAuxCarga = strAuxCarga.Remove(0, substringIndex);
                                    }
                                    else if (strAuxCarga.LastIndexOf("\nEl derecho objeto") > 0) {
                                        // A trailing "\nEl derecho objeto" paragraph becomes its
                                        // own piece. It is added before the rest of the sentence.
                                        substringIndex = strAuxCarga.LastIndexOf("\nEl derecho objeto");
                                        strBloqueCargas.Add(strAuxCarga.Substring(substringIndex));
                                        strAuxCarga = strAuxCarga.Remove(substringIndex);
                                    }

                                    // Whatever remains of the sentence is added as the charge.
                                    strBloqueCargas.Add(strAuxCarga);
                                    break;
                                }
                            }
                        }
                    }
                    else if (pText.Contains(".\"\n")) {
                        // Quoted paragraphs: each charge ends with a period, a closing quote and a
                        // line break.
                        string strAuxCarga = pText;

                        // Each pass removes one paragraph and its end marker, so the loop ends.
                        while (strAuxCarga.IndexOf(".\"\n") != -1) {
                            string currentCarga = strAuxCarga.Substring(0, strAuxCarga.IndexOf(".\"\n"));
                            strAuxCarga = strAuxCarga.Remove(0, strAuxCarga.IndexOf(".\"\n") + ".\"\n".Length);
                            strBloqueCargas.Add(currentCarga);
                        }
                        // The text after the last marker is added as a final piece.
                        strBloqueCargas.Add(strAuxCarga);
                    }
                    else if (Regex.IsMatch(pText, @"INSCRIPCIÓN: \d+ª / TOMO: \d+ / LIBRO: \d+ / FOLIO: \d+ / FECHA: \w+.")) {
                        // Layout with "INSCRIPCIÓN: nª / TOMO: ..." headers, split into sentences
                        // that end in ".\n".
                        string[] strs2 = { ".\n" };
                        string[] strsAux = pText.Split(strs2, StringSplitOptions.RemoveEmptyEntries);
                        string strAux = "";
                        foreach (string str in strsAux) {
                            // A sentence whose first line contains a title starts a new charge.
                            // The accumulated text is flushed first.
                            if (DefinicionTitulos.Where(s => str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && str.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0)
                            {
                                // The first flush adds the empty accumulator. The clean-up pass
                                // turns it into nothing.
                                strBloqueCargas.Add(strAux);
                                strAux = str;
                            }
                            else {
                                // Other sentences are examined line by line, so a title further
                                // down still starts a new charge.
                                string[] strs3 = { "\n" };
                                string[] strsAux2 = str.Split(strs3, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string strSub in strsAux2) {
                                    // A line counts as a title line when the title lies before the
                                    // first line break of the whole sentence. The position is
                                    // measured in the line but compared with the sentence's line
                                    // break.
                                    if (DefinicionTitulos.Where(s => strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) != -1 && strSub.IndexOf(s, StringComparison.CurrentCultureIgnoreCase) < str.IndexOf("\n")).Count() > 0) {
                                        strBloqueCargas.Add(strAux);
                                        strAux = strSub;
                                    }
                                    else
                                        strAux = strAux + " " + strSub;
                                }
                            }
                        }

                        // Flushes the last accumulated charge.
                        strBloqueCargas.Add(strAux);
                    }
                    else {
                        // Default free-text layout: pieces end with "-" at a line end.
                        string[] strs2 = { "-\n" };

                        // A "-" at a line end after an amount is not a charge end. "CENTIMOS-\n"
                        // loses the dash and the break, while "PESETAS-\n" keeps the dash without
                        // the break.
                        pText = pText.Replace("CENTIMOS-\n", "CENTIMOS");
                        pText = pText.Replace("PESETAS-\n", "PESETAS-");
                        // Removes the boilerplate lines and headings that would otherwise become
                        // pieces of their own.
                        pText = pText.Replace("\nNO hay cargas registradas\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                        pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                        // Removes set phrases left between charges.
                        pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                        pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                        pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                        pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                        pText = pText.Replace("POR PROCEDENCIA:", "");

                        // Removes each "- Por razón de la matriz N" line, keeping the line break,
                        // or up to the end of the text when no line break follows.
                        while (pText.IndexOf("- Por razón de la matriz ") != -1) {
                            int i = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                            int y = pText.IndexOf("\n", i);
                            string numeroFinca = pText.Substring(i, (y != -1 ? y : pText.Length) - i);
                            pText = pText.Replace("- Por razón de la matriz " + numeroFinca, "");
                        }
                        // "SIN MAS CARGAS" closing lines are removed with or without a leading
                        // space.
                        pText = pText.Replace("\n SIN MAS CARGAS", "");
                        pText = pText.Replace("\nSIN MAS CARGAS", "");

                        // The same procedencia header removal as in the section layout, with the
                        // handling of wrapped headers described in the comment inside the loop.
                        while (pText.Contains("POR PROCEDENCIA DE LA FINCA")) {
                            int i = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");

                            // The header runs to the line with "Fecha de Documento" when present,
                            // otherwise to its own line end.
                            int y = pText.IndexOf("Fecha de Documento", i);
                            if (y != -1)
                                y = pText.IndexOf("\n", y);
                            else
                                y = pText.IndexOf("\n", i);
                            

                            // A header that wraps onto a line starting with "y" is removed up to
                            // the end of that continuation line, or of the text when no line
                            // break is left.
                            if (y != -1 && y == pText.IndexOf("\ny", i))
                                y = pText.IndexOf("\n", pText.IndexOf("\ny", i) + "\ny".Length);
                            // With no line break left, the header runs to the end of the text.
                            if (y == -1)
                                y = pText.Length;

                            // Replace removes every identical copy of the header at once.
                            pText = pText.Replace(pText.Substring(i, y - i), string.Empty);
                        }

                        // Splits on "-\n" after all the rewrites.
                        listaBloquesCargasTmp = pText.Split(strs2, StringSplitOptions.RemoveEmptyEntries).ToList();

                        // With several pieces, each is scanned for title positions and cut at
                        // them. A single piece falls through to line-based grouping.
                        if (listaBloquesCargasTmp.Count > 1)
                        { 
                            foreach (string strCarga in listaBloquesCargasTmp) {
                                // Title positions within this piece.
                                List<int> ListaIndices = new List<int>();

                                bool bTituloEncontrado = false;
                                substringIndex = 0;
                                // Each title is searched from 0 again, so the positions of
                                // different titles can interleave. They are sorted below.
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) {
                                    substringIndex = 0;
                                    bool bPosFound = true;
                                    while (bPosFound) {
                                        // A title counts when it follows a line break and is
                                        // followed by a space, is followed by a comma, or follows
                                        // a line break and one space. When "title\n" exists, the
                                        // recorded position is after it.
                                        if (strCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", substringIndex, StringComparison.CurrentCultureIgnoreCase) == -1) {
                                            if (strCarga.IndexOf(DefinicionTitulos[i] + ",", substringIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                substringIndex = strCarga.IndexOf(DefinicionTitulos[i] + ",", substringIndex, StringComparison.CurrentCultureIgnoreCase);
                                            else
                                                substringIndex = strCarga.IndexOf("\n " + DefinicionTitulos[i], substringIndex, StringComparison.CurrentCultureIgnoreCase);
                                        }
                                        else if (strCarga.IndexOf(DefinicionTitulos[i] + "\n", substringIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                            substringIndex = strCarga.IndexOf(DefinicionTitulos[i] + "\n", substringIndex, StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                        else
                                            substringIndex = strCarga.IndexOf("\n" + DefinicionTitulos[i], substringIndex, StringComparison.CurrentCultureIgnoreCase);

                                        // Every hit is recorded. The increment moves the search
                                        // forward, so the loop ends.
                                        if (substringIndex != -1) {
                                            ListaIndices.Add(substringIndex);
                                            bTituloEncontrado = true;
                                            // Moves one character forward, so the same hit is not
                                            // found again.
                                            substringIndex++;
                                        }
                                        else
                                            bPosFound = false;
                                    }
                                }

                               
                                // A piece without any title is kept whole.
                                if (!bTituloEncontrado)
                                    strBloqueCargas.Add(strCarga);
                                else {
                                    // Sorting is needed because the titles were searched one after
                                    // another.
                                    ListaIndices = ListaIndices.OrderBy(i => i).Cast<int>().ToList();


                                    // One position, or two within 50 characters, leave the piece
                                    // whole. Two hits that close are treated as the same heading.
                                    if (ListaIndices.Count == 1)
                                        strBloqueCargas.Add(strCarga);
                                    else if (ListaIndices.Count == 2 && (ListaIndices[1] - ListaIndices[0]) < 50)
                                        strBloqueCargas.Add(strCarga);
                                    else {
                                        // Otherwise the piece is cut at every position. Text
                                        // before the first position is not kept.
                                        for (int i = 0; i <= ListaIndices.Count - 1; i++) {
                                            int iLengthCarga = 0;
                                            substringIndex = ListaIndices[i];

                                            if (i < ListaIndices.Count - 1) {
                                                iLengthCarga = ListaIndices[i + 1];
                                            }
                                            else {
                                                iLengthCarga = strCarga.Length;
                                            }
                                            // Each cut runs from this position to the next one, or
                                            // to the end of the piece.
                                            strBloqueCargas.Add(strCarga.Substring(substringIndex, iLengthCarga - substringIndex));

                                        }


                                    }

                                }
                            }
                        }
                        else 
                        { 
                            // Only one piece: the text is split into lines instead.
                            listaBloquesCargasTmp = pText.Split('\n').ToList();

                            // Lines that are just "-" are removed.
                            listaBloquesCargasTmp = listaBloquesCargasTmp
                                .Cast<string>()
                                .ToList()
                                .Where(carga => carga.Trim() != "-")
                                .ToList();

                            string strAux = string.Empty;

                            // Grouping by title lines is used only when the first line, with its
                            // periods removed, is exactly a title in any case.
                            bool bTituloEncontrado = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count > 0;

                            if (bTituloEncontrado) {
                                // Each line that equals a title starts a new charge. Other lines
                                // are appended with a space. Example, if HIPOTECA is one of the
                                // titles: lines "HIPOTECA.", "A favor de ...", "SERVIDUMBRE" give
                                // "HIPOTECA. A favor de ..." and "SERVIDUMBRE".
                                foreach (string strCarga in listaBloquesCargasTmp) {
                                    // Tax-status suffixes after a title are removed before
                                    // comparing, so "HIPOTECA: Transmisiones exenta" still counts
                                    // as a title line.
                                    string temp = strCarga.Replace(": Transmisiones autoliquidada", "")
                                        .Replace(": Transmisiones exenta","");
                                    // One final period is ignored in the comparison.
                                    if (temp.EndsWith(".")) temp = temp.Substring(0,temp.Length - 1);
                                    List<string> lTitulo = DefinicionTitulos.
                                            Cast<string>().ToList().
                                            Where(titulo => titulo.ToUpper() == temp.ToUpper()).
                                            Select(titulo => titulo.ToUpper()).ToList();

                                    // A line that is not a title is appended to the current
                                    // charge.
                                    if (lTitulo.Count == 0) {
                                        strAux = strAux + " " + strCarga;
                                    }
                                    else {
                                        // The previous charge is flushed only when it has text, so
                                        // the first title does not add an empty piece.
                                        if (strAux != string.Empty)
                                            strBloqueCargas.Add(strAux);
                                        strAux = strCarga;
                                    }
                                }

                                // Flushes the last charge.
                                strBloqueCargas.Add(strAux);
                            }
                            else
                            {
                                // Layout where each charge starts with "- Carga de procedencia
                                // por": the text is split on that marker.
                                if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                                {
                                    // Each piece then loses the text up to its first period, which
                                    // is the rest of the marker sentence.
                                    string[] strs5 = { "- Carga de procedencia por"};
                                    string[] aux = pText.Split(strs5, StringSplitOptions.RemoveEmptyEntries);
                                    listaBloquesCargasTmp = aux.ToList();
                                    // Pieces that are just "-\n" are removed before trimming.
                                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>()
                                        .Where(carga =>  carga != "-\n")
                                        .Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim())
                                        .ToList();
                                    foreach (string strCarga in listaBloquesCargasTmp)
                                    {
                                        List<int> ListaIndices = new List<int>();

                                        // Each piece is cut at lines that start with a title.
                                        bTituloEncontrado = false;
                                        substringIndex = 0;
                                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                        {
                                            substringIndex = 0;
                                            bool bPosFound = true;
                                            while (bPosFound)
                                            {
                                                // Only titles at a line start followed by a space
                                                // count, either directly or after one space. The
                                                // search goes on from the last hit.
                                                if (strCarga.IndexOf("\n" + DefinicionTitulos[i] + " ", substringIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                {
                                                    substringIndex = strCarga.IndexOf("\n" + DefinicionTitulos[i], substringIndex, StringComparison.CurrentCultureIgnoreCase);
                                                }
                                                else if (strCarga.IndexOf("\n " + DefinicionTitulos[i] + " ", substringIndex, StringComparison.CurrentCultureIgnoreCase) != -1)
                                                substringIndex = strCarga.IndexOf("\n " + DefinicionTitulos[i], substringIndex, StringComparison.CurrentCultureIgnoreCase);
                                                else
                                                    substringIndex = 0;
                                                // Position 0 is treated as "not found", so a title
                                                // at the very start of the piece is not recorded
                                                // here.
                                                if (substringIndex != -1 && substringIndex != 0)
                                                {
                                                    ListaIndices.Add(substringIndex);
                                                    bTituloEncontrado = true;
                                                    // Moves past the line break and one more character,
                                                    // so the search always goes forward.
                                                    substringIndex+=2;
                                                }
                                                else
                                                    bPosFound = false;
                                            }
                                        }

                                        // A piece without a title line is kept whole.
                                        if (!bTituloEncontrado)
                                            strBloqueCargas.Add(strCarga);
                                        else
                                        {
                                            // Position 0 is added, so the text before the first
                                            // title line forms its own piece.
                                            ListaIndices.Add(0);
                                            ListaIndices = ListaIndices.OrderBy(i => i).Cast<int>().ToList();
                                           
                                                // Cuts between consecutive sorted positions. The
                                                // last piece runs to the end.
                                                for (int i = 0; i <= ListaIndices.Count - 1; i++)
                                                {
                                                    int iLengthCarga = 0;
                                                    substringIndex = ListaIndices[i];

                                                    if (i < ListaIndices.Count - 1)
                                                        iLengthCarga = ListaIndices[i + 1];
                                                    else
                                                        iLengthCarga = strCarga.Length;

                                                    strBloqueCargas.Add(strCarga.Substring(substringIndex, iLengthCarga - substringIndex));

                                                }

                                        }
                                    }

                                }
                                else
                                {
                                    
                                    // Final fallback: the text is split on line ends after a
                                    // period or comma.
                                    string[] strs5 = { ".\n", ",\n", };
                                    listaBloquesCargasTmp = pText.Split(strs5, StringSplitOptions.RemoveEmptyEntries).ToList();
                                    foreach (string carga in listaBloquesCargasTmp)
                                    {
                                        strAux = carga;
                                        Debug.WriteLine("DEBUG CARGA a probar: " + strAux);

                                        // Only the title is upper-cased, so this test matches
                                        // titles written in upper case in the piece. Colons are
                                        // read as spaces.
                                        bTituloEncontrado = DefinicionTitulos.Cast<string>().ToList().Select(titulo => titulo.ToUpper()).ToList().Where(titulo => carga.Replace(":", " ").Trim().Contains(titulo.ToUpper())).ToList().Count>0;

                                        // The split removed the period or comma at the line end,
                                        // so one period is put back on every piece.
                                        string strCarga = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";

                                        if (bTituloEncontrado)
                                        {
                                            // The cleaned copy is used only for searching.
                                            // Removing "Una " shifts positions, so each hit is
                                            // converted back before it is used on strCarga.
                                            string strCargaLimpia = strCarga.Replace(":", " ").Replace("Una ", "").Trim();
                                            List<int> ListaIndices = new List<int>();

                                            // Every title is looked for after a line break, in
                                            // upper case.
                                            foreach (string strTituloCarga in DefinicionTitulos.ToList())
                                            {
                                                // The line break must come right before the title.
                                                string strBuscar = "\n" + strTituloCarga.ToUpper();
                                                int indiceTitulo = 0;
                                                bool bPosFound = true;
                                                while (bPosFound)
                                                {
                                                    // Finds the next title line and the next "DE LA"
                                                    // line end from the current search point.
                                                    int posTitulo = strCargaLimpia.IndexOf(strBuscar, indiceTitulo);
                                                    int posDeLa = strCargaLimpia.IndexOf("DE LA\n", indiceTitulo);
                                                    // A title line is skipped when the first "DE LA\n"
                                                    // after the search point ends exactly at the title's
                                                    // line break, as in "DE LA\nHIPOTECA". Such a skip
                                                    // also stops the search for this title.
                                                    if (posTitulo != -1 && (posDeLa == -1 || posDeLa + "DE LA".Length != posTitulo))
                                                    {
                                                        // The position in the cleaned copy is passed to
                                                        // PosicionEnOriginal with strCarga, and the result
                                                        // is used as a cut position in strCarga.
                                                        ListaIndices.Add(PosicionEnOriginal(strCarga, posTitulo));
                                                        indiceTitulo = posTitulo + 1;
                                                    }
                                                    else
                                                        bPosFound = false;
                                                }
                                            }

                                            // Without title lines, three special forms are checked
                                            // before the piece is added.
                                            if (ListaIndices.Count < 1)
                                            {
                                                string[] palabras = strCarga.Split(' ');
                                                if (palabras.Length > 1)
                                                {
                                                    // A doubled first word, as in "HIPOTECA: HIPOTECA
                                                    // ...", loses its first copy.
                                                    if (palabras[0] == palabras[1] + ":")
                                                        strCarga = strCarga.Substring(palabras[0].Length);
                                                    else if (strCarga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && strCarga.IndexOf("TERMINOS:") != -1 && strCarga.IndexOf("MODIFICACION DE LA HIPOTECA") < strCarga.IndexOf("TERMINOS:"))
                                                    {
                                                        // "MODIFICACION DE LA HIPOTECA" after position 4 and
                                                        // before "TERMINOS:" splits the piece. The text
                                                        // before it is added now, and the modification
                                                        // continues as the current piece.
                                                        string strModificacion = strCarga.Substring(strCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        strCarga = strCarga.Remove(strCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                        strBloqueCargas.Add(strCarga);
                                                        strCarga = strModificacion;
                                                    }
                                                    else if (strBloqueCargas.Count > 0 && (strCarga.StartsWith("-CONSTITUIDA") || strCarga.StartsWith("Constituida")))
                                                    {
                                                        // Joined to the earlier charge; with none yet it
                                                        // is kept as a charge of its own.
                                                        strBloqueCargas[strBloqueCargas.Count - 1] = strBloqueCargas[strBloqueCargas.Count - 1] + " " + strCarga;
                                                        strCarga = string.Empty;
                                                    }
                                                }
                                                // Adds the piece even when it was emptied by
                                                // joining. An empty piece adds nothing in the
                                                // clean-up pass.
                                                strBloqueCargas.Add(strCarga);
                                            }
                                            else
                                            {
                                                // Position 0 is added so that the text before the
                                                // first title is kept.
                                                if (!ListaIndices.Contains(0))
                                                    ListaIndices.Add(0);
                                                // Grouping removes duplicate positions and the
                                                // ordering sorts them. Duplicates would otherwise
                                                // give empty pieces.
                                                ListaIndices = ListaIndices.GroupBy(indice => new { indice }).OrderBy(agrup => agrup.Key.indice).Select(agrup => agrup.Key.indice).ToList();

                                                for (int i = 0; i <= ListaIndices.Count - 1; i++)
                                                {
                                                    int iLengthCarga = 0;
                                                    substringIndex = ListaIndices[i];

                                                    if (i < ListaIndices.Count - 1)
                                                        iLengthCarga = ListaIndices[i + 1];
                                                    else
                                                        iLengthCarga = strCarga.Length;

                                                    string strTrozo = strCarga.Substring(substringIndex, iLengthCarga - substringIndex);
                                                    // Pieces holding "QUE PROCEDÍA DE LA FINCA Nº:",
                                                    // "ASIENTO:" or "TOMO:" are dropped.
                                                    if (strTrozo.IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1 && strTrozo.IndexOf("ASIENTO:") == -1 && strTrozo.IndexOf("TOMO:") == -1)
                                                    {
                                                        // A piece starting with "Constituida", in any case,
                                                        // is appended to the previous charge when there is
                                                        // one.
                                                        if (strBloqueCargas.Count > 0 && strTrozo.StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                            strBloqueCargas[strBloqueCargas.Count - 1] = strBloqueCargas[strBloqueCargas.Count - 1] + " " + strTrozo;
                                                        else
                                                            strBloqueCargas.Add(strTrozo);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A piece without a title is added on its own when it
                                            // is the first piece, starts with "- " or starts with
                                            // "Al margen de la inscripción". Otherwise it is
                                            // joined to the previous charge with a line break.
                                            if (strBloqueCargas.Count == 0)
                                                strBloqueCargas.Add(strCarga);
                                            else if (strCarga.StartsWith("- "))
                                                strBloqueCargas.Add(strCarga);
                                            else if (strCarga.StartsWith("Al margen de la inscripción"))
                                                strBloqueCargas.Add(strCarga);
                                            else if (strCarga.IndexOf("Esta finca queda afecta") != -1)
                                                strBloqueCargas.Add(strCarga.Substring(strCarga.IndexOf("Esta finca queda afecta")));
                                            else
                                                strBloqueCargas[strBloqueCargas.Count - 1] = strBloqueCargas[strBloqueCargas.Count - 1] + "\n" + strCarga;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                
                // Clean-up pass: removes headings and boilerplate, and joins continuation
                // fragments to the previous charge. A fragment counts as a continuation when it
                // starts with a short word, a comma, "- FORMALIZADA/CONSTITUIDA/VENCIMIENTO", or
                // when the previous charge ends mid-phrase. The first charge has no previous
                // entry, so a continuation at index 0 is kept or skipped, depending on the
                // branch.
                List<string> listaCargasAdd = new List<string>();
                // Clean-up pass: each raw piece is normalised, then either joined to the last kept
                // charge, dropped, or added as a new charge.
                for (int i = 0; i < strBloqueCargas.Count(); i++) {
                    // Works on a trimmed copy. Some branches cut from the untrimmed original
                    // instead.
                    string strTitulo = strBloqueCargas[i].Trim();

                    // The procedencia phrase is removed from the start, along with a leading line
                    // break or ")".
                    if (strTitulo.StartsWith("Por razón de su procedencia, la siguiente carga:")) {
                        substringIndex = "Por razón de su procedencia, la siguiente carga:".Length;
                        strTitulo = strTitulo.Substring(substringIndex);

                        // After a leading line break the first two characters are skipped, then
                        // the rest is trimmed.
                        if (strTitulo.StartsWith("\n"))
                            strTitulo = strTitulo.Substring(2).Trim();
                        if (strTitulo.StartsWith(")"))
                            strTitulo = strTitulo.Substring(1).Trim();
                    }
                    else if (strTitulo.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        strTitulo = strBloqueCargas[i].Substring(0, strBloqueCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (strTitulo.EndsWith(")") && strBloqueCargas[i].LastIndexOf(".") != -1)
                        strTitulo = strBloqueCargas[i].Substring(0, strBloqueCargas[i].LastIndexOf("."));
                    else if (strTitulo.StartsWith("Según nota al margen") || strTitulo.StartsWith("hipoteca fue ") || strTitulo.StartsWith("En relación con el préstamo") || strTitulo.StartsWith("En relación al préstamo")) {
                        // Joined to the previous charge; with none yet it is kept on its own.
                        if (listaCargasAdd.Count > 0) {
                            // Appended without a space to the last kept charge.
                            int index = listaCargasAdd.Count - 1;
                            listaCargasAdd[index] = listaCargasAdd[index] + strTitulo;
                            strTitulo = string.Empty;
                        }
                    }
                    else if (strTitulo.StartsWith("NO SE COMPRENDEN EN ESTA NOTA"))
                        strTitulo = string.Empty;
                    else if (strTitulo.Contains("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS."))
                    {
                        // Only the boilerplate sentence is removed, and the rest of the piece
                        // stays.
                        strTitulo = strTitulo.Replace("NO SE COMPRENDEN EN ESTA NOTA LOS ASIENTOS CADUCADOS.", string.Empty);
                        
                    }
                    else if (strTitulo == "- cedula.")
                        strTitulo = string.Empty;
                    else if (strTitulo.Contains("- LIMITACION URBANISTICA."))
                        strTitulo = strTitulo.Replace("- LIMITACION URBANISTICA.", string.Empty);
                    else if (strTitulo.Contains("- SERVIDUMBRE."))
                        strTitulo = strTitulo.Replace("- SERVIDUMBRE.", string.Empty).Trim();
                    else if (strTitulo.Contains("- AFECCIÓN."))
                        strTitulo = strTitulo.Replace("- AFECCIÓN.", string.Empty).Trim();
                    else if (strTitulo.Contains("- DISTRIBUCION HIPOTECA.")) {
                        // For "- DISTRIBUCION HIPOTECA." the heading is deleted when the words
                        // occur again later, and otherwise the dash is dropped. MODIFICACION and
                        // HIPOTECA below follow the same rule.
                        string[] strAux = { "DISTRIBUCION HIPOTECA" };
                        // More than two parts means the heading words appear at least twice in the
                        // piece.
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            strTitulo = strTitulo.Replace("- DISTRIBUCION HIPOTECA.", string.Empty).Trim();
                        else
                            strTitulo = strTitulo.Replace("- DISTRIBUCION HIPOTECA.", "DISTRIBUCION HIPOTECA.").Trim();
                    }
                    else if (strTitulo.Contains("- MODIFICACION HIPOTECA.")) {
                        // Same rule for "- MODIFICACION HIPOTECA.".
                        string[] strAux = { "MODIFICACION HIPOTECA" };
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            strTitulo = strTitulo.Replace("- MODIFICACION HIPOTECA.", string.Empty).Trim();
                        else
                            strTitulo = strTitulo.Replace("- MODIFICACION HIPOTECA.", "MODIFICACION HIPOTECA.").Trim();
                    }
                    else if (strTitulo.Contains("- HIPOTECA.")) {
                        // Example: "- HIPOTECA. A favor de X" splits on "HIPOTECA" into two parts,
                        // so the result is "HIPOTECA. A favor de X". A second "HIPOTECA" later
                        // makes three parts, and the heading is then deleted.
                        string[] strAux = { "HIPOTECA" };
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            strTitulo = strTitulo.Replace("- HIPOTECA.", string.Empty).Trim();
                        else
                            strTitulo = strTitulo.Replace("- HIPOTECA.", "HIPOTECA.").Trim();
                    }
                    else if (strTitulo.Contains("SERVIDUMBRE:"))
                    {
                        // Leading empty parts are dropped by the split. Example: "SERVIDUMBRE: de
                        // paso" splits into one part and becomes "SERVIDUMBRE de paso". Any text
                        // before the heading makes two parts, and the heading is then deleted.
                        string[] strAux = { "SERVIDUMBRE" };
                        // The limit here is one part, while the dash headings above use two.
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            strTitulo = strTitulo.Replace("SERVIDUMBRE:", string.Empty).Trim();
                        else
                            strTitulo = strTitulo.Replace("SERVIDUMBRE:", "SERVIDUMBRE").Trim();
                    }
                    else if (strTitulo.Contains("AFECCION:")) {
                        // AFECCION: the heading is deleted when it appears at least twice, or when
                        // ": Afección" is also present. Otherwise only the colon goes.
                        string[] strAux = { "AFECCION:" };
                        // Splits on the heading with its colon, so "AFECCION" without a colon does
                        // not count here.
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 2)
                            strTitulo = strTitulo.Replace("AFECCION:", string.Empty).Trim();
                        else if (strTitulo.Contains(": Afección"))
                            strTitulo = strTitulo.Replace("AFECCION:", string.Empty).Trim();
                        else
                            strTitulo = strTitulo.Replace("AFECCION:", "AFECCION").Trim();
                    }
                    else if (strTitulo.StartsWith("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE") || strTitulo.StartsWith("- MODIFICADAS LAS CONDICIONES DE LA HIPOTECA PRECEDENTE")) {
                        // Joined without a space to the last kept charge. With no earlier charge
                        // it stays as a piece of its own.
                        if (listaCargasAdd.Count > 0) {
                            int index = listaCargasAdd.Count - 1;
                            listaCargasAdd[index] = listaCargasAdd[index] + strTitulo;
                            strTitulo = string.Empty;
                        }
                    }
                    else if (strTitulo.StartsWith("Afección")) {
                        // The leading "Afección" is removed only when the word occurs again later.
                        // Empty parts are dropped, so a single occurrence gives one part.
                        string[] strAux = { "Afección" };
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            strTitulo = strTitulo.Remove(0, "Afección".Length).Trim();
                    }
                    else if (strTitulo.StartsWith("Hipoteca")) {
                        // Same rule for a leading "Hipoteca": "Hipoteca a favor de X" is kept as
                        // it is.
                        string[] strAux = { "Hipoteca" };
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            strTitulo = strTitulo.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (strTitulo.StartsWith("Servidumbre")) {
                        // Same rule for a leading "Servidumbre".
                        string[] strAux = { "Servidumbre" };
                        if (strTitulo.Split(strAux, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            strTitulo = strTitulo.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (!(strTitulo.Split(' ').Count() > 1))
                        strTitulo = string.Empty;

                    
                    // A piece whose first word has one character, such as "y" or "a", is a
                    // continuation. It is appended to the last kept charge unless it contains "se
                    // halla" or starts with "- " or "A favor de". With no earlier charge it is
                    // dropped.
                    if (strTitulo.Length > 0 && strTitulo.Split(' ').Count() > 0 && strTitulo.Split(' ')[0].Length < 2 && strTitulo.ToLower().IndexOf("se halla") == -1 && !strTitulo.StartsWith("- ") && !strTitulo.StartsWith("A favor de")) {
                        // LastOrDefault returns null only when the list is empty, because no
                        // stored piece is null.
                        if (listaCargasAdd.LastOrDefault() != null)
                            listaCargasAdd[listaCargasAdd.Count - 1] = listaCargasAdd[listaCargasAdd.Count - 1] + " " + strTitulo;
                        strTitulo = string.Empty;
                    }

                    // A first word of up to two characters with a comma, such as "y,", also marks
                    // a continuation. The "A favor de" exception does not apply here.
                    if (strTitulo.Length > 0 && strTitulo.Split(' ').Count() > 0 && strTitulo.Split(' ')[0].Length < 3 && strTitulo.Split(' ')[0].Contains(",") && strTitulo.ToLower().IndexOf("se halla") == -1 && !strTitulo.StartsWith("- ")) {
                        if (listaCargasAdd.LastOrDefault() != null)
                            listaCargasAdd[listaCargasAdd.Count - 1] = listaCargasAdd[listaCargasAdd.Count - 1] + " " + strTitulo;
                        strTitulo = string.Empty;
                    }
                    else if (strTitulo.Length > 0 && (strTitulo.ToUpperInvariant().StartsWith("- FORMALIZADA") || strTitulo.ToUpperInvariant().StartsWith("- CONSTITUIDA") || strTitulo.ToUpperInvariant().StartsWith("- VENCIMIENTO"))) {
                        // Lines starting "- FORMALIZADA", "- CONSTITUIDA" or "- VENCIMIENTO"
                        // describe the previous charge and are appended to it.
                        if (listaCargasAdd.LastOrDefault() != null)
                            listaCargasAdd[listaCargasAdd.Count - 1] = listaCargasAdd[listaCargasAdd.Count - 1] + " " + strTitulo;

                        strTitulo = string.Empty;
                    }

                    // When the last kept charge ends mid-phrase, with " esta", "sujeta a la" or
                    // "de la siguiente manera:", the current text is appended. This happens even
                    // when the text is already empty, which only adds a space.
                    if (listaCargasAdd.Count > 0 && listaCargasAdd[listaCargasAdd.Count - 1].EndsWith(" esta")) {
                        listaCargasAdd[listaCargasAdd.Count - 1] = listaCargasAdd[listaCargasAdd.Count - 1] + " " + strTitulo;
                        strTitulo = string.Empty;
                    }
                    else if (listaCargasAdd.Count > 0 && listaCargasAdd[listaCargasAdd.Count - 1].EndsWith("sujeta a la")) {
                        // Same joining for a charge that ends in "sujeta a la".
                        listaCargasAdd[listaCargasAdd.Count - 1] = listaCargasAdd[listaCargasAdd.Count - 1] + " " + strTitulo;
                        strTitulo = string.Empty;
                    }
                    else if (listaCargasAdd.Count > 0 && listaCargasAdd[listaCargasAdd.Count - 1].EndsWith("de la siguiente manera:")) {
                        listaCargasAdd[listaCargasAdd.Count - 1] = listaCargasAdd[listaCargasAdd.Count - 1] + " " + strTitulo;
                        strTitulo = string.Empty;
                    }

                    // The longest dashed rule is removed first, so the shorter pattern last only
                    // removes what other rules leave.
                    strTitulo = strTitulo.Replace("---------------------------------------------------------------------------------", "");
                    strTitulo = strTitulo.Replace("\n----------------------------------------------------------------------.", "");
                    strTitulo = strTitulo.Replace("-----------", "");

                    // Only non-empty pieces become charges.
                    if (strTitulo.Length > 0)
                        listaCargasAdd.Add(strTitulo);
                }



                // Only the cleaned list is returned. The raw pieces are not returned.
                return listaCargasAdd;
            }
            catch (Exception) {
                // Any exception returns the whole block as a single charge, so some charge text
                // still reaches the report.
                return new List<string>() { pText };
            }
        }

        /// <summary>
        /// Decides the Hipoteca flag of a charge. "hipoteca" must be followed by a space, period,
        /// comma, colon or line break, so "hipotecaria" and "hipotecada" do not count. Example:
        /// "Hipoteca a favor de ..." gives true.
        /// </summary>
        private bool CargaEsHipoteca(string pText) {
            bool bHipoteca = false;

            // The tests for space, period, comma and line break run on the upper-cased text, so
            // any capitalisation matches.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                bHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                bHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                bHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                bHipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                bHipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                bHipoteca = true;

            // Returns false when none of the forms is present. This method has no catch, so a null
            // piece throws to the caller.
            return bHipoteca;
        }

        /// <summary>
        /// Returns the title of one charge, from the text after a leading dash or from the first
        /// title in DefinicionTitulos found in the piece.
        /// </summary>
        private string ObtenerTituloCarga(string pText) {
            string strTitulo = string.Empty;

            try {
                Debug.WriteLine("DEBUG CARGA TITULO: " + pText);
                // A piece starting with "-" at position 0 or 1 is titled by the text right after
                // the dash.
                if (pText.IndexOf("-") == 0 || (pText.IndexOf("-") == 1)) {
                    // The title starts just after the dash.
                    int i = pText.IndexOf("-");
                    i += "-".Length;

                    // The title ends at the period, or at a comma or line end when the period is
                    // missing or more than 50 characters away. Example: "- SERVIDUMBRE. De paso
                    // ..." gives "SERVIDUMBRE" after trimming.
                    int y = pText.IndexOf(".", i);
                    if (y == -1 || ((y - i) > 50))
                        y = pText.IndexOf(",", i);
                    if (y == -1 || ((y - i) > 50))
                        y = pText.IndexOf("\n", i);

                    // Any title mentioning "hipoteca a favor" is reported as HIPOTECA.
                    if (y != -1) {
                        strTitulo = pText.Substring(i, y - i);
                        // The check ignores case, so upper- and lower-case wordings are both
                        // reported as HIPOTECA.
                        if (strTitulo.IndexOf("hipoteca a favor", StringComparison.CurrentCultureIgnoreCase) != -1)
                            strTitulo = "HIPOTECA";
                    }
                    else {
                        // When no end was found, the text before the first comma of the piece is
                        // used, else DatoNoHallado.
                        i = 0;
                        y = pText.IndexOf(",", i);
                        if (y != -1)
                            strTitulo = pText.Substring(i, y - i);
                        else
                            strTitulo = DatoNoHallado;
                    }
                }
                else {
                    // Otherwise DefinicionTitulos is scanned. A title within the first four
                    // characters wins at once. Else the title that occurs earliest in the piece is
                    // kept, and a tie keeps the one listed first.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++) {
                        // Positions 0 to 3 count as the start, which allows for a leading dash,
                        // number or spaces.
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                            pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) <= 3) {
                            strTitulo = DefinicionTitulos[i].ToUpper();
                            break;
                        }

                        // strTitulo is stored in upper case, so the comparison below searches it
                        // ignoring case.
                        if (pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase) != -1) {
                            if (strTitulo == string.Empty)
                                strTitulo = DefinicionTitulos[i].ToUpper();
                            else {
                                // indexAux is this title's position and indexAux2 the position of
                                // the title kept so far.
                                int indexAux = pText.IndexOf(DefinicionTitulos[i], StringComparison.CurrentCultureIgnoreCase);
                                int indexAux2 = pText.IndexOf(strTitulo, StringComparison.CurrentCultureIgnoreCase);

                                if (indexAux < indexAux2)
                                    strTitulo = DefinicionTitulos[i].ToUpper();
                            }
                        }
                    }
                    // An upper-case "AFECTA" within the first 15 characters, but not at position
                    // 0, overrides the title with AFECCION.
                    if (pText.IndexOf("AFECTA") < 15 && pText.IndexOf("AFECTA") > 0)
                        strTitulo = "AFECCION";
                }

                return strTitulo.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Returns the notary of one charge. When the piece matches none of the wordings, it uses a
        /// name from the ownership notary list that appears in the piece.
        /// </summary>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad) {
            string strNotario = "";

            try {
                // Line breaks become spaces, so names wrapped across lines are found.
                pText = pText.Replace("\n", " ");

                // "Notario don ": the name runs to the comma, or to the period when there is no
                // comma, and is cut at an earlier " de ".
                if (pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int i = pText.IndexOf("Notario don ", StringComparison.CurrentCultureIgnoreCase);
                    i += "Notario don ".Length;

                    // The comma is preferred because it usually follows the full name.
                    int y = pText.IndexOf(",", i);
                    if (y == -1)
                        y = pText.IndexOf(".", i);
                    if (pText.IndexOf(" de ", i) < y)
                        y = pText.IndexOf(" de ", i);

                    strNotario = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // "don " anywhere in any case, taken as the start of a name.
                    int i = pText.IndexOf("don ", StringComparison.CurrentCultureIgnoreCase);
                    i += "don ".Length;

                    // The period is used when there is no comma or the comma is more than
                    // LongitudMaximaNotario characters away.
                    int y = pText.IndexOf(",", i);
                    if (y == -1 || (y - i) > LongitudMaximaNotario)
                        y = pText.IndexOf(".", i);

                    if (y == -1 && pText.Length > LongitudMaximaNotario)
                        y = LongitudMaximaNotario;
                    strNotario = pText.Substring(i, y - i);

                    // A name that is still too long is cut at its last " el ", as in "... el día".
                    if (strNotario.Length > LongitudMaximaNotario) {
                        i = strNotario.LastIndexOf(" el ");
                        strNotario = strNotario.Substring(0, i);
                    }

                    // When the text has no "notari" and mentions "mandatario verbal", the person
                    // after "don" is not a notary and the result is cleared.
                    if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) == -1 && pText.IndexOf("mandatario verbal") != -1)
                        strNotario = string.Empty;
                }
                else if (pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // "doña " in any case, with the same comma-or-period end.
                    int i = pText.IndexOf("doña ", StringComparison.CurrentCultureIgnoreCase);
                    i += "doña ".Length;

                    int y = pText.IndexOf(",", i);

                    if (y == -1)
                        y = pText.IndexOf(".", i);

                    // Missing both a comma and a period makes y -1, and the catch returns the
                    // error sentence.
                    strNotario = pText.Substring(i, y - i);

                    // " de las" is removed from the name.
                    if (strNotario.Contains(" de las")) 
                        strNotario = strNotario.Replace(" de las", "");
                    // A long name keeps only its first three words. With fewer than three words,
                    // strValues[2] throws into the catch.
                    if ((y - i) > LongitudMaximaNotario) {
                        string[] strValues = strNotario.Split(' ');
                        strNotario = string.Format("{0} {1} {2}", strValues[0], strValues[1], strValues[2]);
                    }
                }
                else if (pText.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "notario de" is followed by a town and then the name.
                    int i = pText.ToLower().IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase);
                    i += "notario de".Length;

                    // The nearer of a period and a comma ends the first part.
                    int y = pText.IndexOf(".", i);
                    int z = pText.IndexOf(",", i);
                    if (z == -1 || ((y < z) && (y != -1)))
                        strNotario = pText.Substring(i, y - i).Trim();
                    else {
                        strNotario = pText.Substring(i, z - i).Trim();
                        // A comma-ended first part of 20 characters or fewer is taken as the town,
                        // and the next comma-ended part becomes the name. Example: "notario de
                        // Castellón, NOMBRE APELLIDO, el día" gives "NOMBRE APELLIDO".
                        if (strNotario.Length <= 20) {
                            z = z + 1;
                            int ry = pText.IndexOf(",", z);
                            if (ry == -1)
                                ry = pText.IndexOf(".", z);

                            strNotario = pText.Substring(z, ry - z).Trim();
                        }
                    }
                    // A fixed word and the town names BARCELONA and TERRASSA are removed from the
                    // result.
                    strNotario = strNotario.Replace("BRIVETRO", "").Replace("BARCELONA", "").Replace("TERRASSA", "");

                    // A name over LongitudMaximaNotario characters is cut before its first "y".
                    if (strNotario.Length > LongitudMaximaNotario) {
                        if (strNotario.IndexOf("y") != -1)
                            strNotario = strNotario.Substring(0, strNotario.IndexOf("y"));
                    }
                }
                else if (pText.IndexOf("autorizada por ") != -1) {
                    // "autorizada por ": the first comma-ended part after it.
                    int i = pText.IndexOf("autorizada por ");
                    i += "autorizada por ".Length;

                    int y = pText.IndexOf(",", i);

                    strNotario = pText.Substring(i, y - i);

                    // When that part is "notario de" plus a town, the name is the next comma-ended
                    // part. When no comma follows, the text after "notario de" is used instead.
                    if (strNotario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        y = y + 1;
                        int ry = pText.IndexOf(",", y);
                        if (ry != -1)
                            strNotario = pText.Substring(y, ry - y);
                        else
                            strNotario = strNotario.Substring(strNotario.IndexOf("notario de", StringComparison.CurrentCultureIgnoreCase) + "notario de".Length);
                    }
                    else if (strNotario.IndexOf("el Notario ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // "el Notario " followed by the name and " de" plus a town. Without " de
                        // ", y is 0 and the cut throws into the catch.
                        i = strNotario.IndexOf("el Notario ");
                        i += "el Notario ".Length;

                        y = 0;
                        if (strNotario.IndexOf(" de ") != -1)
                            y = strNotario.IndexOf(" de ");

                        strNotario = strNotario.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("el/la notario", StringComparison.CurrentCultureIgnoreCase) != -1) {
                        // Template "el/la notario": the name runs from it to the next comma.
                        i = pText.IndexOf("el/la notario", i, StringComparison.CurrentCultureIgnoreCase) + "el/la notario".Length;

                        y = pText.IndexOf(",", i);

                        strNotario = pText.Substring(i, y - i).Trim();
                    }
                }
                else if (pText.IndexOf("autorizada en ") != -1) {
                    // "autorizada en ": the name comes after "por", or else it is the second
                    // comma-ended part.
                    int i = pText.IndexOf("autorizada en ");

                    // "por" is searched anywhere after the phrase, not only right after it.
                    if (pText.IndexOf("por", i) != -1) {
                        i = pText.IndexOf("por", i);
                        i += "por".Length;

                        int y = pText.IndexOf(",", i);
                        if (y == -1 && (pText.IndexOf("el día ", i) != -1))
                            y = pText.IndexOf("el día ", i);


                        // A "Notario" word between the start and the end is skipped, so only the
                        // name remains.
                        if (pText.IndexOf("Notario", i, y - i, StringComparison.CurrentCultureIgnoreCase) > i) {
                            i = pText.IndexOf("Notario", i, y - i, StringComparison.CurrentCultureIgnoreCase);
                            i += "Notario".Length;
                        }

                        strNotario = pText.Substring(i, y - i).Trim();
                    }
                    else {
                        // Without "por" the town comes first, so the name is the text between the
                        // first and the second comma.
                        if (pText.IndexOf(",", i) != -1) {
                            i = pText.IndexOf(",", i) + 1;

                            if (pText.IndexOf(",", i) != -1) {
                                int y = pText.IndexOf(",", i);
                                strNotario = pText.Substring(i, y - i).Trim();
                            }
                        }
                    }
                }
                else if (pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Catalan "notari de": the name is the text between the next two commas.
                    int i = pText.IndexOf("notari de", StringComparison.CurrentCultureIgnoreCase);

                    i = pText.IndexOf(",", i) + 1;

                    int z = pText.IndexOf(",", i);

                    strNotario = pText.Substring(i, z - i).Trim();
                }
                else if (pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "notario ": the name runs to the comma when it comes before the period, and
                    // otherwise to the period.
                    int i = pText.IndexOf("notario ", StringComparison.CurrentCultureIgnoreCase);
                    i += "notario ".Length;
                    int y = pText.IndexOf(",", i);
                    int z = pText.IndexOf(".", i);

                    if (y != -1 && y < z)
                        strNotario = pText.Substring(i, y - i);
                    else
                        strNotario = pText.Substring(i, z - i);
                }
                else if (pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "notario," followed by the name: the first three words are taken. Fewer than
                    // three words make the index fail, and the catch returns the error sentence.
                    int i = pText.IndexOf("notario,", StringComparison.CurrentCultureIgnoreCase);
                    i += "notario,".Length;

                    string[] strsNotario = pText.Substring(i).Trim().Split(' ');
                    strNotario = string.Format("{0} {1} {2}", strsNotario[0], strsNotario[1], strsNotario[2]);
                }
                else if (pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Generic "notari": the consecutive upper-case words after it form the name.
                    // Example: "notari NOM COGNOM de Girona" gives "NOM COGNOM".
                    int i = pText.IndexOf("notari", StringComparison.CurrentCultureIgnoreCase);

                    i += "notari".Length;
                    string[] strsNotario = pText.Substring(i).Trim().Split(' ');

                    // A word counts as upper case when ToUpper leaves it unchanged, so numbers and
                    // punctuation also continue the name.
                    foreach (string x in strsNotario) {
                        if (x == x.ToUpper())
                            strNotario = strNotario + " " + x;
                        else
                            break;
                    }
                }
                else {
                    // Fallback: the ownership notary string is split on " , ". The last name in
                    // that list that appears in the piece is used.
                    string[] strs = { " , " };
                    List<string> lstNotariosTitulares = pNotarioTitularidad.Split(strs, StringSplitOptions.RemoveEmptyEntries).ToList();

                    // Every name is tested, so a later match overwrites an earlier one.
                    foreach (string strNotarioTitular in lstNotariosTitulares) {
                        if (pText.Replace("\n", " ").IndexOf(strNotarioTitular) != -1)
                            strNotario = strNotarioTitular;
                    }
                }

                // A trailing "el día ..." is cut off.
                if (strNotario.Contains("el día"))
                    strNotario = strNotario.Substring(0, strNotario.IndexOf("el día"));

                return strNotario.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Returns the principal amount of a charge. The first matching wording is used, and a long
        /// result is reduced to its trailing upper-case words.
        /// </summary>
        private string ObtenerCapitalCarga(string pText) {
            string strCapital = "";

            try {
                // Labelled "Principal: " layout: the rest of the line, cut at ";". Example:
                // "Principal: 120.000,00 euros; Intereses" gives "120.000,00 euros".
                if (pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int i = pText.IndexOf("Principal: ", StringComparison.CurrentCultureIgnoreCase);
                    i += "Principal: ".Length;

                    int y = pText.IndexOf("\n", i);
                    strCapital = pText.Substring(i, y - i);
                    if (strCapital.Contains(";"))
                        strCapital = strCapital.Substring(0, strCapital.IndexOf(";"));
                }
                else if (pText.Replace("\n", " ").IndexOf("préstamo de ", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The start is found in a flattened copy but used on pText. Both "\n" and " "
                    // are one character, so the positions match.
                    int i = pText.Replace("\n", " ").IndexOf("préstamo de ");
                    i += "préstamo de ".Length;

                    // The amount ends with "EUROS" in any case, or with a "CENTIMOS" that lies
                    // within LongitudMaximaImporte characters. Example: "préstamo de CIEN MIL
                    // EUROS, ..." gives "CIEN MIL EUROS".
                    int j = pText.IndexOf("EUROS", i, StringComparison.CurrentCultureIgnoreCase);
                    if (j != -1) {
                        // The CENTIMOS limit is measured from the start of the amount, so a
                        // distant "CENTIMOS" from another clause is ignored.
                        if (pText.IndexOf("CENTIMOS", j) != -1 && pText.IndexOf("CENTIMOS", j) - i < LongitudMaximaImporte) {
                            j = pText.IndexOf("CENTIMOS", j);
                            j += "CENTIMOS".Length;
                        }
                        else
                            j += "EUROS".Length;
                    }
                    else {
                        // Without EUROS the amount is expected in pesetas. When that is also
                        // missing, j becomes a small number and the cut throws into the catch.
                        j = pText.ToUpper().IndexOf("PESETAS", i);
                        j += "PESETAS".Length;
                    }

                    // "la cantidad de" inside the amount is removed below.
                    strCapital = pText.Substring(i, j - i);
                    if (strCapital.Contains("la cantidad de"))
                        strCapital = strCapital.Replace("la cantidad de", "").Trim();
                }
                else if (pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase) != -1) {

                    // "de principal": the amount lies between a start phrase and "de principal".
                    // "cantidad de" and "quantitat de" are accepted only when they come before it.
                    int i = pText.IndexOf("cantidad de");
                    int y = pText.IndexOf("de principal", StringComparison.CurrentCultureIgnoreCase);
                    // A chain of start phrases is tried when "cantidad de" is missing or comes
                    // after the end.
                    if (i == -1 || i > y) {
                        i = pText.IndexOf("quantitat de", StringComparison.CurrentCultureIgnoreCase);
                        if (i == -1 || i > y) {
                            // Joins a "responder de" that was wrapped across a line.
                            pText = pText.Replace("responder\nde", "responder de");
                            i = pText.IndexOf("responder de", StringComparison.CurrentCultureIgnoreCase);
                            if (i == -1) {
                                i = pText.IndexOf("préstec de", StringComparison.CurrentCultureIgnoreCase);
                                if (i != -1)
                                    i += "préstec de".Length;
                                else if (pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    i = pText.IndexOf("préstec concedit de", StringComparison.CurrentCultureIgnoreCase);
                                    i += "préstec concedit de".Length;
                                }
                                else if (pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    i = pText.IndexOf("reclamación de", StringComparison.CurrentCultureIgnoreCase);
                                    i += "reclamación de".Length;
                                    // After "reclamación de", a later "un total de" moves the
                                    // start past it.
                                    if (i != -1 && pText.IndexOf("un total de", i) != -1)
                                        i = pText.IndexOf("un total de", i) + "un total de".Length;
                                }
                                else if (pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    i = pText.IndexOf("en garantía de", StringComparison.CurrentCultureIgnoreCase);
                                    i += "en garantía de".Length;
                                    // After "en garantía de", a later "importe de" moves the start
                                    // past it.
                                    if (pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) != -1 && pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) > i)
                                        i = pText.IndexOf("importe de", StringComparison.CurrentCultureIgnoreCase) + "importe de".Length;
                                }
                                else if (pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    i = pText.IndexOf("en garantia de", StringComparison.CurrentCultureIgnoreCase);
                                    i += "en garantia de".Length;
                                }
                                else if (pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    i = pText.IndexOf("préstamo concedido de", StringComparison.CurrentCultureIgnoreCase);
                                    i += "préstamo concedido de".Length;
                                }

                                else if (pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    i = pText.IndexOf("un préstamo por", StringComparison.CurrentCultureIgnoreCase);
                                    i += "un préstamo por".Length;
                                }
                                else if (pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    // Generic ", de" as a start.
                                    i = pText.IndexOf(", de", StringComparison.CurrentCultureIgnoreCase);
                                    i += ", de".Length;
                                }
                                else if (pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                                    i = pText.IndexOf("importe global de", StringComparison.CurrentCultureIgnoreCase);
                                    i += "importe global de".Length;

                                    // "esta finca " between the start and the end is skipped.
                                    if (pText.IndexOf("esta finca ", i, y - i, StringComparison.CurrentCultureIgnoreCase) != -1)
                                        i = pText.IndexOf("esta finca ", i, y - i, StringComparison.CurrentCultureIgnoreCase) + "esta finca ".Length;
                                }
                            }
                            else
                                i += "responder de".Length;
                        }
                        else
                            i += "quantitat de".Length;

                        // When no start phrase matched, i is still -1 and nothing is extracted.
                        // Example: "responder de 90.000 euros de principal" gives "90.000 euros".
                        if (i != -1)
                            strCapital = pText.Substring(i, y - i).Trim();
                    }
                    else if (i != -1 && i < y) {
                        // "cantidad de" comes before "de principal", so the amount is the text
                        // between them.
                        i += "cantidad de".Length;
                        strCapital = pText.Substring(i, y - i);
                    }

                }
                else if (pText.IndexOf("un principal de") != -1) {
                    // "un principal de": the amount runs through "euros", or else to the next
                    // comma.
                    int i = pText.IndexOf("un principal de ", StringComparison.CurrentCultureIgnoreCase);
                    i += "un principal de ".Length;

                    int y = 0;
                    if (pText.IndexOf("euros", i) != -1) {
                        y = pText.IndexOf("euros", i);
                        y += "euros".Length;
                    }
                    else if (pText.IndexOf(",", i) != -1)
                        y = pText.IndexOf(",", i);

                    strCapital = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("hipotecada por") != -1) {
                    // "hipotecada por": the amount runs to "de capital".
                    int i = pText.IndexOf("hipotecada por");
                    i += "hipotecada por".Length;

                    int y = pText.IndexOf("de capital");
                    strCapital = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("de capital") != -1) {

                    // "de capital" with "crédito de" before it. Otherwise "garantía de" or
                    // "garantia de" is used.
                    int i = pText.IndexOf("crédito de");
                    int y = pText.IndexOf("de capital");
                    if (i != -1)
                        i += "crédito de".Length;
                    else {
                        // The start moves past a "la cantidad de " that lies between "garantía de"
                        // and the end.
                        if (pText.IndexOf("garantía de") != -1) {
                            i = pText.IndexOf("garantía de");
                            i += "garantía de".Length;

                            // IndexOf with a count limits the search to the range before "de
                            // capital".
                            if (pText.IndexOf("la cantidad de ", i, y - i) != -1)
                                i = pText.IndexOf("la cantidad de ", i, y - i) + "la cantidad de ".Length;
                        }
                        else if (pText.IndexOf("garantia de") != -1) {
                            i = pText.IndexOf("garantia de");
                            i += "garantia de".Length;
                        }
                    }

                    if (i != -1)
                        strCapital = pText.Substring(i, y - i).Trim();
                }
                else if (pText.Replace("\n", " ").IndexOf("en concepto de límite del crédito") != -1) {
                    // A credit limit: the amount lies between "hasta un máximo de" and "en
                    // concepto de límite del crédito".
                    pText = pText.Replace("\n", " ");
                    int y = pText.IndexOf("en concepto de límite del crédito");

                    int i = pText.IndexOf("hasta un máximo de");
                    if (i != -1 && i < y) {
                        i += "hasta un máximo de".Length;
                        strCapital = pText.Substring(i, y - i).Trim();
                    }
                }
                else if (pText.IndexOf("Capital:") != -1) {
                    // Labelled "Capital:" layout: the text is flattened and the amount runs to the
                    // period or to "Intereses:".
                    pText = pText.Replace("\n", " ");
                    int i = pText.IndexOf("Capital:");
                    i += "Capital:".Length;

                    // A period inside the amount, such as a thousands separator, also ends it
                    // here.
                    int y = pText.IndexOf(".", i);

                    if (pText.IndexOf("Intereses:", i) != -1 && y != -1 && y > pText.IndexOf("Intereses:", i))
                        y = pText.IndexOf("Intereses:", i);

                    if (i < y)
                        strCapital = pText.Substring(i, y - i).Trim();

                    // "Es de " at the start of the value is removed.
                    if (strCapital.IndexOf("Es de ") == 0)
                        strCapital = strCapital.Remove(0, "Es de ".Length);
                }

                else if (pText.IndexOf("precio aplazado de") != -1) {
                    // "precio aplazado de": the amount runs through "euros".
                    int i = pText.IndexOf("precio aplazado de");
                    i += "precio aplazado de".Length;

                    int y = pText.IndexOf("euros", i);
                    if (y != -1)
                        y += "euros".Length;

                    if (i < y)
                        strCapital = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("principal :") != -1) {
                    // "principal :" with a space before the colon: the amount runs to the period.
                    int i = pText.IndexOf("principal :");
                    i += "principal :".Length;

                    int y = pText.IndexOf(".", i);

                    if (i < y)
                        strCapital = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("Cantidad afecta:") != -1) {
                    // "Cantidad afecta:": the amount runs through "euros".
                    int i = pText.IndexOf("Cantidad afecta:");
                    i += "Cantidad afecta:".Length;

                    int y = pText.IndexOf("euros", i);
                    y = pText.IndexOf("euros", i) + "euros".Length;

                    if (i < y)
                        strCapital = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("deuda por la suma de") != -1) {
                    // "deuda por la suma de": the amount runs to "por principal".
                    int i = pText.IndexOf("deuda por la suma de");
                    i += "deuda por la suma de".Length;

                    int y = pText.IndexOf("por principal", i);


                    y = pText.IndexOf("por principal", i);

                    if (i < y)
                        strCapital = pText.Substring(i, y - i).Trim();

                }

                // A result longer than LongitudMaximaImporte keeps only the trailing run of
                // upper-case words. Example: "la suma total de CIEN MIL EUROS" gives "CIEN MIL
                // EUROS".
                if (strCapital.Length > LongitudMaximaImporte) {
                    string[] strAux = strCapital.Split(' ');
                    string result = string.Empty;
                    for (int i = strAux.Length - 1; i >= 0; i--) {
                        if (strAux[i] == strAux[i].ToUpper())
                            result = string.Format("{0} {1}", strAux[i], result);
                        else
                            break;
                    }
                    strCapital = result.Trim();
                }

                // Line breaks become spaces. The result is not trimmed here.
                return strCapital.Replace("\n", " ");
            }
            catch (Exception) {

                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Returns the costs amount of a charge from labelled lines or from prose around "costas".
        /// </summary>
        private string ObtenerCostasCarga(string pText) {
            string strCostas = "";

            try {
                // strTmpAux is a flattened copy used by the prose branches. The labelled branches
                // read pText line by line.
                string strTmpAux = pText.Replace("\n", " ");

                // The label followed by a line break is normalised to a space, so both forms are
                // read the same way.
                if (pText.IndexOf("Costas / Gastos: ") != -1 || pText.IndexOf("Costas / Gastos:\n") != -1) {
                    pText = pText.Replace("Costas / Gastos:\n", "Costas / Gastos: ");
                    int i = pText.IndexOf("Costas / Gastos: ");
                    i += "Costas / Gastos: ".Length;

                    // When the value starts with "Prestac. Accesorias:", that label is skipped
                    // too.
                    if (pText.IndexOf("Prestac. Accesorias:") != -1 && i == pText.IndexOf("Prestac. Accesorias:"))
                        i = pText.IndexOf("Prestac. Accesorias:") + "Prestac. Accesorias:".Length;

                    int y = pText.IndexOf("\n", i);

                    strCostas = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("Intereses y Costas:") != -1) {
                    // "Intereses y Costas:": the rest of the line.
                    int i = pText.IndexOf("Intereses y Costas:");
                    i += "Intereses y Costas:".Length;

                    int y = pText.IndexOf("\n", i);

                    strCostas = pText.Substring(i, y - i).Trim();
                }
                else if (strTmpAux.IndexOf("costas y gastos: ") != -1) {
                    // "costas y gastos: ": the amount runs through EUROS, or else through PESETAS,
                    // in any case.
                    int i = strTmpAux.IndexOf("costas y gastos: ");
                    i += "costas y gastos: ".Length;

                    // When neither unit follows, y becomes a small number and the cut throws into
                    // the catch.
                    int y = strTmpAux.ToUpper().IndexOf("EUROS", i);

                    if (y != -1)
                        y += "EUROS".Length;
                    else {
                        y = strTmpAux.ToUpper().IndexOf("PESETAS", i);
                        y += "PESETAS".Length;
                    }
                    strCostas = strTmpAux.Substring(i, y - i);

                }
                else if (strTmpAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "para costas y gastos": the amount lies before the phrase, or before "que se
                    // fijan para costas y gastos" when that wording exists.
                    int y = strTmpAux.IndexOf("para costas y gastos", StringComparison.CurrentCultureIgnoreCase);
                    if (strTmpAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase) != -1)
                        y = strTmpAux.IndexOf("que se fijan para costas y gastos", StringComparison.CurrentCultureIgnoreCase);

                    // The start is after the last "intereses de demora" before the phrase.
                    int i = strTmpAux.Substring(0, y).LastIndexOf("intereses de demora");
                    if (i != -1 && i < y) {
                        i += "intereses de demora".Length;
                        strCostas = strTmpAux.Substring(i, y - i);

                        // The start is narrowed after "la cantidad de", "y de", "y," or "que
                        // ascienden a". Example: "intereses de demora y de 6.000 euros para costas
                        // y gastos" gives "6.000 euros".
                        if (strCostas.Contains("la cantidad de"))
                            strCostas = strCostas.Substring(strCostas.IndexOf("la cantidad de") + "la cantidad de".Length);
                        else if (strCostas.Contains("y de"))
                            strCostas = strCostas.Substring(strCostas.IndexOf("y de") + "y de".Length);
                        else if (strCostas.Contains("y,"))
                            strCostas = strCostas.Substring(strCostas.IndexOf("y,") + "y,".Length).Trim();
                        else if (strCostas.Contains("que ascienden a")) {
                            strCostas = strCostas.Substring(strCostas.IndexOf("que ascienden a") + "que ascienden a".Length).Trim();

                            if (strCostas.IndexOf(",") != -1)
                                strCostas = strCostas.Substring(strCostas.IndexOf(",") + 1);
                        }
                        // All commas are removed, including decimal commas.
                        strCostas = strCostas.Replace(",", "").Trim();
                        // " por ciento" becomes "%".
                        strCostas = strCostas.Replace(" por ciento", "%");

                        if (strCostas.StartsWith("y"))
                            strCostas = strCostas.Substring(1);
                    }
                    else if (strTmpAux.IndexOf("intereses ordinarios") != -1) {
                        // Without "intereses de demora", the start is after "intereses
                        // ordinarios", or after a ";" that follows it before the end.
                        i = strTmpAux.IndexOf("intereses ordinarios");
                        i = "intereses ordinarios".Length + i;
                        if (strTmpAux.IndexOf(";", i) != -1 && strTmpAux.IndexOf(";", i) + 1 < y)
                            i = strTmpAux.IndexOf(";", i) + 1;
                        strCostas = strTmpAux.Substring(i, y - i);
                    }
                    else {
                        // Otherwise the start is after the last of these markers before the
                        // phrase, tried in order: ", y", "la cantidad de", a ";" after "anual ",
                        // "anual ", " y de ", " y ", "; ".
                        if (strTmpAux.Substring(0, y).LastIndexOf(", y") != -1) {
                            i = strTmpAux.Substring(0, y).LastIndexOf(", y");
                            i += ", y".Length;
                        }
                        else if (strTmpAux.Substring(0, y).LastIndexOf("la cantidad de") != -1) {
                            i = strTmpAux.Substring(0, y).LastIndexOf("la cantidad de");
                            i += "la cantidad de".Length;
                        }
                        else if (strTmpAux.Substring(0, y).LastIndexOf("anual ") != -1 && strTmpAux.Substring(0, y).LastIndexOf(";") > strTmpAux.Substring(0, y).LastIndexOf("anual ")) {
                            i = strTmpAux.Substring(0, y).LastIndexOf(";");
                            i += ";".Length;
                        }
                        else if (strTmpAux.Substring(0, y).LastIndexOf("anual ") != -1) {
                            i = strTmpAux.Substring(0, y).LastIndexOf("anual ");
                            i += "anual ".Length;
                        }
                        else if (strTmpAux.Substring(0, y).LastIndexOf(" y de ") != -1) {
                            i = strTmpAux.Substring(0, y).LastIndexOf(" y de ");
                            i += " y de ".Length;
                        }
                        else if (strTmpAux.Substring(0, y).LastIndexOf(" y ") != -1) {
                            i = strTmpAux.Substring(0, y).LastIndexOf(" y ");
                            i += " y ".Length;
                        }
                        else if (strTmpAux.Substring(0, y).LastIndexOf("; ") != -1) {
                            i = strTmpAux.Substring(0, y).LastIndexOf("; ");
                            i += "; ".Length;
                        }
                        strCostas = strTmpAux.Substring(i, y - i).Trim();

                        if (strCostas.EndsWith(","))
                            strCostas = strCostas.Remove(strCostas.LastIndexOf(","));
                        if (strCostas.IndexOf(" que") != -1)
                            strCostas = strCostas.Remove(strCostas.LastIndexOf(" que"));
                    }
                }
                else if (strTmpAux.IndexOf("para costas") != -1) {
                    // "para costas": the start is after the last "intereses de demora" before it,
                    // else after the last "de ".
                    int y = strTmpAux.IndexOf("para costas");
                    // Searches only the text before the phrase.
                    int i = strTmpAux.Substring(0, y).LastIndexOf("intereses de demora");
                    if (i == -1) {
                        i = strTmpAux.Substring(0, y).LastIndexOf("de ");
                        if (i != -1 && i < y)
                            i += "de ".Length;
                    }
                    else {
                        i += "intereses de demora".Length;
                        // After "intereses de demora", the start moves past a later "la cantidad
                        // de" or "y de".
                        if (i < strTmpAux.IndexOf("la cantidad de", i)) {
                            i = strTmpAux.IndexOf("la cantidad de", i);
                            i += "la cantidad de".Length;
                        }
                        else if (i < strTmpAux.IndexOf("y de", i)) {
                            i = strTmpAux.IndexOf("y de", i);
                            i += "y de".Length;
                        }

                    }
                    // Commas are removed and a leading "y" is dropped.
                    if (i < y) {
                        strCostas = strTmpAux.Substring(i, y - i).Replace(",", "").Trim();
                        if (strCostas.StartsWith("y"))
                            strCostas = strCostas.Substring(1);
                    }
                }
                else if (strTmpAux.IndexOf("de costas y gastos") != -1) {
                    // "de costas y gastos": the amount starts after the last "de " before it, or
                    // after a later ";".
                    int y = strTmpAux.IndexOf("de costas y gastos");
                    int i = strTmpAux.Substring(0, y).LastIndexOf("de ");
                    if (i != -1 && i < y) {
                        i += "de ".Length;
                        // A ";" inside that range moves the start past it.
                        if (strTmpAux.IndexOf(";", i, y - i) != -1) {
                            i = strTmpAux.IndexOf(";", i, y - i) + 1;
                        }
                        strCostas = strTmpAux.Substring(i, y - i);
                        // Text after "EUROS" is dropped.
                        if (strCostas.Contains("EUROS"))
                            strCostas = strCostas.Substring(0, strCostas.IndexOf("EUROS") + "EUROS".Length);
                    }
                }

                else if (strTmpAux.IndexOf("per a costes") != -1) {
                    // Catalan "per a costes": the amount starts after the last "de " before it.
                    int y = strTmpAux.IndexOf("per a costes");
                    int i = strTmpAux.Substring(0, y).LastIndexOf("de ");
                    if (i != -1 && i < y) {
                        i += "de ".Length;
                        strCostas = strTmpAux.Substring(i, y - i);
                    }
                }
                else if (strTmpAux.IndexOf("per costes") != -1) {
                    // Catalan "per costes": the amount starts after "quantitat de ".
                    int y = strTmpAux.IndexOf("per costes");
                    int i = strTmpAux.Substring(0, y).LastIndexOf("quantitat de ");
                    if (i != -1 && i < y) {
                        i += "quantitat de ".Length;
                        strCostas = strTmpAux.Substring(i, y - i);
                    }
                }
                else if (strTmpAux.IndexOf("costas y gastos judiciales") != -1) {
                    // "costas y gastos judiciales": the amount runs through "euros" and loses
                    // every "de ".
                    int i = strTmpAux.IndexOf("costas y gastos judiciales");
                    i += "costas y gastos judiciales".Length;
                    int y = strTmpAux.IndexOf("euros", i, StringComparison.CurrentCultureIgnoreCase);
                    y += "euros".Length;
                    strCostas = strTmpAux.Substring(i, y - i);
                    strCostas = strCostas.Replace("de ", "");
                }
                else if (strTmpAux.IndexOf("Costas:") != -1) {
                    // Labelled "Costas:" layout: the text is flattened and the value runs to the
                    // period or to an earlier "Plazo".
                    pText = pText.Replace("\n", " ");
                    int i = pText.IndexOf("Costas:");
                    i += "Costas:".Length;

                    int y = pText.IndexOf(".", i);
                    // "Plazo" ends the value when it comes before the period.
                    if (pText.IndexOf("Plazo", i) != -1 && y != -1 && y > pText.IndexOf("Plazo", i))
                        y = pText.IndexOf("Plazo", i);
                    if (i < y)
                        strCostas = pText.Substring(i, y - i).Trim();

                    // A leading "Son " is removed.
                    if (strCostas.IndexOf("Son ") == 0)
                        strCostas = strCostas.Remove(0, "Son ".Length);
                }
                else if (strTmpAux.IndexOf("por intereses y costas") != -1) {
                    // "por intereses y costas": the amount is the text after the last "y" before
                    // the phrase. Example: "... 3.000 euros de intereses y 2.000 euros por
                    // intereses y costas" gives " 2.000 euros ".
                    strTmpAux = strTmpAux.Substring(0, strTmpAux.IndexOf("por intereses y costas"));

                    // LastIndexOf returns -1 when there is no "y", so the start is 0 and the whole
                    // prefix is taken.
                    int i = strTmpAux.LastIndexOf("y") + 1;

                    strCostas = strTmpAux.Substring(i);
                }

                else if (pText.IndexOf("\ncostas :") != -1) {
                    // "\ncostas :" at a line start: the value runs to the period.
                    int i = pText.IndexOf("\ncostas :");
                    i = "\ncostas :".Length + i;
                    int y = pText.IndexOf(".", i);

                    strCostas = pText.Substring(i, y - i);
                }

                else if (pText.Replace("\n", " ").Trim().IndexOf("de costas por") != -1) {
                    // The text is flattened and trimmed, so the phrase is found across line
                    // breaks.
                    pText = pText.Replace("\n", " ").Trim();
                    int i = pText.IndexOf("de costas por");
                    i = "de costas por".Length + i;
                    int y = 0;
                    // "€" ends the amount, else "euros". With neither, y stays 0, the length
                    // is negative and the catch returns the error text.
                    if (pText.IndexOf("€", i) != -1)
                        y = pText.IndexOf("€", i) + 1;
                    else if (pText.IndexOf("euros", i) != -1) {
                        y = pText.IndexOf("euros", i);
                        y += "euros".Length;
                    }

                    strCostas = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("por costas judiciales") != -1 || pText.IndexOf("por\ncostas judiciales") != -1) {
                    // Joins the line-broken form of the phrase in the flattened copy.
                    strTmpAux = strTmpAux.Replace("por\ncostas judiciales", "por costas judiciales");

                    int i = strTmpAux.IndexOf("por costas judiciales");
                    int y = strTmpAux.IndexOf("euros", StringComparison.CurrentCultureIgnoreCase);

                    // When the phrase is directly followed by ";", the amount lies between the
                    // previous ";" and the phrase. Example: "; 5.000 euros por costas judiciales;"
                    // gives "5.000 euros".
                    if (strTmpAux.IndexOf(";", i) != -1 && i + "por costas judiciales".Length == strTmpAux.IndexOf(";", i)) {
                        y = strTmpAux.IndexOf("por costas judiciales", i);
                        i = strTmpAux.Substring(0, y).LastIndexOf(";");
                    }

                    // Otherwise the value runs from the phrase to the first "euros" in the whole
                    // text.
                    strCostas = strTmpAux.Substring(i, y - i);
                    strCostas = strCostas.Replace("de ", "");
                    strCostas = strCostas.Replace(";", "");
                }
                // Trims the spaces left by the "de " and ";" removals.
                return strCostas.Trim();
            }
            catch (Exception) {

                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Lender name. Texts with "BANCO", "GARRILIX" or "CAJA" take the first of them up to the next
        /// comma. Fixed names are used for some lenders that have their own wording.
        /// </summary>
        private string ObtenerBancoCarga(string pText) {
            // Stays empty when no lender wording appears.
            string strBanco = "";

            try {
                // Line breaks become spaces before any search.
                pText = pText.Replace("\n", " ");

                if (pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "BANCO" is tried first, then the other two words, whatever their order in
                    // the text.
                    int i = pText.IndexOf("BANCO", StringComparison.CurrentCultureIgnoreCase);
                    if (i == -1)
                        i = pText.IndexOf("GARRILIX", StringComparison.CurrentCultureIgnoreCase);
                    if (i == -1)
                        i = pText.IndexOf("CAJA", StringComparison.CurrentCultureIgnoreCase);
                    // The name runs to the next comma. Without one, y is -1 and the catch returns
                    // the error sentence.
                    int y = pText.IndexOf(",", i);

                    strBanco = pText.Substring(i, y - i);
                    // Line breaks were already turned into spaces, so the "\n" search never
                    // matches. A name over 36 characters is shortened only when one of the listed
                    // Brivetro spellings appears.
                    if (strBanco.Length > LongitudMaximaDescripcionBanco) {
                        y = pText.IndexOf("\n", i);
                        if (y != -1)
                            strBanco = pText.Substring(i, y - i);
                        else if (pText.Contains("BANCO BRIVETRO SA") || pText.Contains("Banco de brivetro S.A") || pText.Contains("BANCO DE BRIVETRO SA"))
                            strBanco = "BANCO BRIVETRO SA";
                    }
                }
                else if (pText.Contains("BANKINTER"))
                    strBanco = "BANKINTER SA";
                else if (pText.Contains("DEUTSCHE"))
                    strBanco = "DRARATIA SOCIEDAD ANONIMA ESPAÑOLA";
                else if (pText.Contains("BANBRIVETRO HIPOTECARIA")) {
                    // This lender name runs to the next comma.
                    int i = pText.IndexOf("BANBRIVETRO HIPOTECARIA");
                    int y = pText.IndexOf(",", i);

                    strBanco = pText.Substring(i, y - i);
                }
                else if (pText.Contains("INSTITUT CATALÀ DE FINANCES"))
                    strBanco = "INSTITUT CATALÀ DE FINANCES";
                else if (pText.Contains("AGENCIA")) {
                    // "AGENCIA": the name runs to the next comma.
                    int i = pText.IndexOf("AGENCIA");

                    int y = pText.IndexOf(",", i);

                    strBanco = pText.Substring(i, y - i);
                }
                else if (pText.Contains("a favor de la entidad")) {

                    // "a favor de la entidad": the name after the phrase, up to the next comma.
                    int i = pText.IndexOf("a favor de la entidad");
                    i += "a favor de la entidad".Length;
                    int y = pText.IndexOf(",", i);

                    strBanco = pText.Substring(i, y - i);
                }

                // A name of more than six words keeps only its leading run of upper-case words.
                // Example: "BANCO DE EJEMPLO SOCIEDAD ANONIMA inscrita en el" gives "BANCO DE
                // EJEMPLO SOCIEDAD ANONIMA".
                string[] ListaAux = strBanco.Split(' ');

                // Names of six words or fewer are kept as they are.
                if (ListaAux.Length > 6) {
                    strBanco = string.Empty;
                    for (int j = 0; j < ListaAux.Length; j++) {
                        if (ListaAux[j] == ListaAux[j].ToUpper())
                            strBanco = strBanco + " " + ListaAux[j];
                        else
                            break;
                    }
                }

                // A final ";" is removed.
                strBanco = strBanco.Replace("\n", " ");
                // Only a trailing semicolon is cut.
                if (strBanco.EndsWith(";"))
                    strBanco = strBanco.Remove(strBanco.LastIndexOf(";"));
                return strBanco.TrimEnd().TrimStart();
            }
            catch (Exception) {

                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Returns the date of the deed behind a charge. The first matching wording is used, then
        /// trailing notary text is cut off.
        /// </summary>
        private string ObtenerFechaEscrituraCarga(string pText) {
            string strFechaEscritura = "";

            try {
                // Starts at the last "escritura".
                int i = pText.LastIndexOf("escritura");

                // When that last one is "escritura hasta", the first "escritura" is used instead.
                // Without any "escritura", both sides are -1 and i stays -1.
                if (i == pText.LastIndexOf("escritura hasta"))
                    i = pText.IndexOf("escritura");

                // Fallbacks when there is no "escritura": the Catalan "escriptura", then "-
                // FORMALIZADA" and "-FORMALIZADA".
                if (i == -1 && pText.IndexOf("escriptura") != -1)
                    i = pText.IndexOf("escriptura");
                else if (i == -1 && pText.IndexOf("- FORMALIZADA") != -1)
                    i = pText.IndexOf("- FORMALIZADA");
                else if (i == -1 && pText.IndexOf("-FORMALIZADA") != -1)
                    i = pText.IndexOf("-FORMALIZADA");

                // With no start at all, the date stays empty.
                if (i != -1) {
                    bool bEncontrada = true;
                    int j = -1;
                    // "día", or "dia" without an accent, after the start.
                    if (pText.IndexOf("día", i) != -1)
                        j = pText.IndexOf("día", i);
                    else if (pText.IndexOf("dia", i) != -1)
                        j = pText.IndexOf("dia", i);

                    // A "día" more than 100 characters away is ignored, and the named wordings
                    // below are tried instead.
                    if (j == -1 || j - i > 100)
                        bEncontrada = false;
                    else
                        i = j;

                    if (bEncontrada) {
                        // Skips "día " so the value starts at the day. Example: "escritura
                        // otorgada el día 12 de mayo de 2008, ante ..." gives "12 de mayo de
                        // 2008".
                        i += "día ".Length;
                        int y = pText.IndexOf(".", i);
                        string strAux = pText.Substring(i, y - i);
                        // A one-character last word before the period, such as an initial, moves
                        // the end to the next period.
                        if (strAux.LastIndexOf(" ") != -1 && strAux.Substring(strAux.LastIndexOf(" ")).Trim().Length < 2) {
                            if (pText.Length >= y + 1)
                                y = pText.IndexOf(".", y + 1);
                        }

                        // A comma before the period ends the date. Otherwise an earlier " que"
                        // does.
                        if (y == -1 || y > pText.IndexOf(",", i) && pText.IndexOf(",", i) != -1)
                            y = pText.IndexOf(",", i);
                        else if (y == -1 || y > pText.IndexOf(" que", i) && pText.IndexOf(" que", i) != -1)
                            y = pText.IndexOf(" que", i);

                        // " ante" before the end cuts the notary off.
                        if (y != -1 && pText.IndexOf(" ante", i) != -1 && pText.IndexOf(" ante", i) < y)
                            y = pText.IndexOf(" ante", i);

                        // A missing end makes y -1, and the catch returns the error sentence.
                        strFechaEscritura = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("- FORMALIZADA") != -1) {
                        // "- FORMALIZADA" layout: the start is after "Con Fecha " when the text
                        // says the date comes from the entry, else after "de fecha " or "con la
                        // fecha ".
                        i = pText.IndexOf("- FORMALIZADA");
                        // "Con Fecha " is searched from the start of the text, not after the
                        // marker.
                        if (pText.IndexOf(" resulta del indicado asiento y fecha.", i) != -1) {
                            if (pText.IndexOf("Con Fecha ") != -1) {
                                i = pText.IndexOf("Con Fecha ");
                                i += "Con Fecha ".Length;
                            }
                        }
                        else if (pText.IndexOf("de fecha ", i) != -1) {
                            i = pText.IndexOf("de fecha ", i);
                            i += "de fecha ".Length;
                        }
                        else if (pText.IndexOf("con la fecha ", i) != -1) {
                            i = pText.IndexOf("con la fecha ", i);
                            i += "con la fecha ".Length;
                        }

                        // A comma that comes before the period ends the date.
                        int y = pText.IndexOf(".", i);
                        if (y > pText.IndexOf(",", i))
                            y = pText.IndexOf(",", i);

                        string strAux = pText.Substring(i, y - i);
                        // A one-character last word moves the end to the next period.
                        if (strAux.LastIndexOf(" ") != -1 && strAux.Substring(strAux.LastIndexOf(" ")).Trim().Length < 2) {
                            if (pText.Length >= y + 1)
                                y = pText.IndexOf(".", y + 1);
                        }

                        strFechaEscritura = pText.Substring(i, y - i).Trim();

                        // The result is kept only when it looks like a date: digits, "de"/"del", a
                        // word, "de"/"del", a digit; three words joined by "de"/"del"; or digits
                        // with slashes. Otherwise it becomes DatoNoHallado.
                        if (!Regex.IsMatch(strFechaEscritura, @"[0-9]+ d(e|el) [A-Za-z]+ d(e|el) [\d]") && !Regex.IsMatch(strFechaEscritura, @"[A-Za-z]+ d(e|el) [A-Za-z]+ d(e|el) [A-Za-z]+") && !Regex.IsMatch(strFechaEscritura, @"[0-9]+/[0-9]+/[\d]"))
                            strFechaEscritura = DatoNoHallado;

                        // A leading "de" is dropped. The trim at the end removes the space after
                        // it.
                        if (strFechaEscritura.IndexOf("de ") != -1 && strFechaEscritura.IndexOf("de ") < 2)
                            strFechaEscritura = strFechaEscritura.Substring(2);

                        // Text from "- CONSTITUIDA" onwards is cut.
                        if (strFechaEscritura.IndexOf("- CONSTITUIDA") != -1)
                            strFechaEscritura = strFechaEscritura.Substring(0, strFechaEscritura.IndexOf("- CONSTITUIDA"));
                    }
                    else if (pText.IndexOf("-FORMALIZADA en escritura") != -1) {
                        // "-FORMALIZADA en escritura" with no day word nearby: the value runs from
                        // "el día" to the line end.
                        i = pText.IndexOf("el día", pText.IndexOf("-FORMALIZADA en escritura"));
                        i += "el día".Length;

                        int y = pText.IndexOf("\n", i);

                        strFechaEscritura = pText.Substring(i, y - i);
                    }

                    else if (pText.IndexOf("escritura autorizada el") != -1) {

                        // "escritura autorizada el": the date runs to the comma within 100
                        // characters, else to "por el notario", "por la notaria" or the period.
                        i = pText.IndexOf("escritura autorizada el");
                        i += "escritura autorizada el".Length;

                        // A comma more than 100 characters away is ignored.
                        int y = pText.IndexOf(",", i);
                        if (y - i > 100)
                            y = -1;

                        // The notary phrases are searched without regard to case.
                        if (y == -1)
                            y = pText.IndexOf("por el notario", i, StringComparison.CurrentCultureIgnoreCase);
                        if (y == -1)
                            y = pText.IndexOf("por la notaria", i, StringComparison.CurrentCultureIgnoreCase);
                        if (y == -1)
                            y = pText.IndexOf(".", i);

                        strFechaEscritura = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("escritura autorizada por") != -1) {

                        // "escritura autorizada por": the notary comes first and the date follows
                        // "fecha" or ", el".
                        i = pText.IndexOf("escritura autorizada por");

                        // "fecha" must lie within 100 characters of the phrase.
                        if (pText.IndexOf("fecha", i) != -1 && pText.IndexOf("fecha", i) - i < 100) {

                            i = pText.IndexOf("fecha", i);
                            if (i != -1) {
                                i += "fecha".Length;

                                // The date runs to "que ha motivado" when present. Otherwise it
                                // runs to "ante el Notario", a comma or the period, whichever is
                                // first.
                                int y = pText.IndexOf("que ha motivado", i);

                                if (y != -1)
                                    strFechaEscritura = pText.Substring(i, y - i).Replace("\n", " ").Trim();
                                else if (pText.IndexOf(".", i) != -1) {

                                    // "ante el Notario" before the period ends the date.
                                    if (pText.IndexOf("ante el Notario", i) != -1 && pText.IndexOf("ante el Notario", i) < pText.IndexOf(".", i)) {
                                        y = pText.IndexOf("ante el Notario", i);
                                        strFechaEscritura = pText.Substring(i, y - i).Replace("\n", " ").Trim();
                                    }
                                    else if (pText.IndexOf(",", i) != -1 && pText.IndexOf(",", i) < pText.IndexOf(".", i)) {
                                        y = pText.IndexOf(",", i);
                                        strFechaEscritura = pText.Substring(i, y - i).Replace("\n", " ").Trim();
                                    }
                                    else
                                        y = pText.IndexOf(".", i);

                                    strFechaEscritura = pText.Substring(i, y - i).Replace("\n", " ").Trim();
                                }
                            }
                        }
                        else if (pText.IndexOf(", el", i) != -1 && pText.IndexOf(", el", i) - i < 100) {
                            // ", el" within 100 characters: the date runs to the next comma.
                            i = pText.IndexOf(", el", i);
                            i += ", el".Length;

                            int y = pText.IndexOf(",", i);

                            strFechaEscritura = pText.Substring(i, y - i).Replace("\n", " ").Trim();
                        }
                    }
                    else if (pText.IndexOf("escritura otorgada el") != -1 || pText.IndexOf("escritura otorgada en") != -1) {

                        // "escritura otorgada el" is preferred over "escritura otorgada en".
                        i = pText.IndexOf("escritura otorgada el");

                        if (i == -1)
                            i = pText.IndexOf("escritura otorgada en");

                        // Both phrases have the same length, so one offset works for either.
                        i += "escritura otorgada el".Length;

                        // For "otorgada en" plus a town, the start moves past an "el" that comes
                        // before ", ante".
                        if (pText.IndexOf("escritura otorgada en") != -1) {

                            // The "el" must come before ", ante", so an "el" after the notary is
                            // not used.
                            if (pText.IndexOf("el", i) != -1 && pText.IndexOf("el", i) > i && pText.IndexOf("el", i) < pText.IndexOf(", ante", i))
                                i = pText.IndexOf("el", i) + "el".Length;
                        }

                        int y = pText.IndexOf(",", i);

                        if (y == -1)
                            y = pText.IndexOf("por el notario", i, StringComparison.CurrentCultureIgnoreCase);
                        if (y == -1)
                            y = pText.IndexOf(".", i);

                        // A "de fecha " after the end moves the start past it, and the end to the
                        // next comma.
                        if (y == -1 || (pText.IndexOf("de fecha ", i) != -1 && y < pText.IndexOf("de fecha ", i))) {
                            i = pText.IndexOf("de fecha ", i) + "de fecha ".Length;
                            y = pText.IndexOf(",", i);
                        }
                        // An "ante " before the end cuts the notary off.
                        if (y == -1 || (pText.IndexOf("ante ", i, y - i) != -1 && y > pText.IndexOf("ante ", i, y - i)))
                            y = pText.IndexOf("ante ", i, y - i);

                        strFechaEscritura = pText.Substring(i, y - i);
                        // Periods are removed from the date.
                        strFechaEscritura = strFechaEscritura.Replace(".", "");
                    }
                    else if (pText.IndexOf(" escritura de") != -1) {
                        // " escritura de": the text up to the next comma.
                        i = pText.IndexOf(" escritura de");
                        i += " escritura de".Length;

                        int y = pText.IndexOf(",", i);

                        strFechaEscritura = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf(" en escritura") != -1) {

                        // " en escritura": the start moves past " de fecha" or "con fecha" when
                        // present.
                        i = pText.IndexOf(" en escritura");
                        i += " en escritura".Length;

                        // " de fecha" is tried before "con fecha".
                        if (pText.IndexOf(" de fecha", i) != -1)
                            i = pText.IndexOf(" de fecha", i) + " de fecha".Length;
                        else if (pText.IndexOf("con fecha", i) != -1)
                            i = pText.IndexOf("con fecha", i) + "con fecha".Length;

                        int y = pText.IndexOf(",", i);

                        strFechaEscritura = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("el ", i) != -1) {
                        // Generic "el " after the start: the date runs to the next comma.
                        i = pText.IndexOf("el ", i);
                        i += "el ".Length;

                        int y = pText.IndexOf(",", i);

                        strFechaEscritura = pText.Substring(i, y - i).Trim();
                    }
                    else if (pText.IndexOf("fecha", i) != -1) {
                        // "fecha" after the start: the date runs to the next comma.
                        i = pText.IndexOf("fecha", i);
                        i += "fecha".Length;

                        int y = pText.IndexOf(",", i);

                        strFechaEscritura = pText.Substring(i, y - i).Trim();
                    }
                    else if (pText.IndexOf("\nFecha escritura :") != -1) {
                        // Labelled "\nFecha escritura :": the rest of the line without a final
                        // period or colons.
                        i = pText.IndexOf("\nFecha escritura :") + "\nFecha escritura :".Length;
                        int y = pText.IndexOf("\n", i);
                        strFechaEscritura = pText.Substring(i, y - i);
                        if (strFechaEscritura.EndsWith("."))
                            strFechaEscritura = strFechaEscritura.Substring(0, strFechaEscritura.LastIndexOf("."));
                        strFechaEscritura = strFechaEscritura.Replace(":", "").Trim();
                    }
                    else if (pText.IndexOf("Fecha escritura:") != -1) {
                        // "Fecha escritura:" followed by "Participación:" on the same line.
                        i = pText.IndexOf("Fecha escritura:") + "Fecha escritura:".Length;
                        int y = pText.IndexOf("Participación:", i);
                        strFechaEscritura = pText.Substring(i, y - i);
                    }
                }

                // Notary text after the date is cut, in any case.
                if (strFechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    strFechaEscritura = strFechaEscritura.Substring(0, strFechaEscritura.IndexOf("ante el notario", StringComparison.CurrentCultureIgnoreCase));

                if (strFechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase) != -1)
                    strFechaEscritura = strFechaEscritura.Substring(0, strFechaEscritura.IndexOf("por el notario", StringComparison.CurrentCultureIgnoreCase));

                // "autorizada" and anything after it is cut.
                if (strFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    strFechaEscritura = strFechaEscritura.Substring(0, strFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                if (strFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase) != -1)
                    strFechaEscritura = strFechaEscritura.Substring(0, strFechaEscritura.IndexOf("autorizada", StringComparison.CurrentCultureIgnoreCase));

                // Line breaks become spaces and the value is trimmed.
                return strFechaEscritura.Replace("\n", " ").Trim();
            }
            catch (Exception) {

                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Returns the registration date of a charge. strBanco here holds that date.
        /// </summary>
        private string ObtenerFechaInscripcionCarga(string pText) {
            // Stays empty when no wording matches.
            string strBanco = "";

            try {
                // Labelled "Inscripción:" layout: the value follows the next "Fecha:".
                if (pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int i = pText.IndexOf("Inscripción:", StringComparison.CurrentCultureIgnoreCase);
                    // Without a "Fecha:" after the label, the date stays empty.
                    i = pText.IndexOf("Fecha:", i, StringComparison.CurrentCultureIgnoreCase);
                    if (i != -1) {
                        i += "Fecha:".Length;

                        // The date runs to the line end, else to "Población", else to the end of
                        // the text.
                        int y = pText.IndexOf("\n", i);
                        if (y != -1)
                            strBanco = pText.Substring(i, y - i);
                        else if (pText.IndexOf("Población", i) != -1)
                            strBanco = pText.Substring(i, pText.IndexOf("Población", i) - i);
                        else
                            strBanco = pText.Substring(i);
                    }
                }
                else if (pText.IndexOf("\nInscripción") != -1) {
                    // "\nInscripción" at a line start: the date follows "de fecha" when it exists
                    // after the heading, else the first "de" after it. Example: "\nInscripción 4ª
                    // de fecha 3 de marzo de 2011." gives "3 de marzo de 2011" once trimmed.
                    int i = pText.IndexOf("\nInscripción");

                    if (pText.IndexOf("\nInscripción") != -1) {
                        // "de fecha" is tested anywhere in the piece but searched after the
                        // heading.
                        if (pText.IndexOf("de fecha") != -1)
                            i = pText.IndexOf("de fecha", i) + "de fecha".Length;
                        else
                            i = pText.IndexOf("de", i) + "de".Length;
                    }

                    // The end is the line end, or an earlier period.
                    int y = pText.IndexOf("\n", i);

                    if (y == -1 || (y != -1 && pText.IndexOf(".", i) < y))
                        y = pText.IndexOf(".", i);

                    // arreglarFecha extends the end past a period that follows a one-digit last
                    // word.
                    strBanco = arreglarFecha(pText, i, y);
                    if (strBanco.EndsWith("."))
                        strBanco = strBanco.Substring(0, strBanco.LastIndexOf("."));
                }
                else {
                    if (pText.IndexOf("- CONSTITUIDA") != -1) {
                        int i = pText.IndexOf("- CONSTITUIDA");
                        // "- CONSTITUIDA": the date follows "con la fecha " or "con fecha ".
                        if (pText.IndexOf("con la fecha ", i) != -1) {
                            i = pText.IndexOf("con la fecha ", i);
                            i += "con la fecha ".Length;
                        }
                        else if (pText.IndexOf("con fecha ", i) != -1) {
                            i = pText.IndexOf("con fecha ", i);
                            i += "con fecha ".Length;
                        }
                        int y = pText.IndexOf(".", i);
                        string strAux = pText.Substring(i, y - i);
                        // A one-character last word moves the end to the next period.
                        if (strAux.LastIndexOf(" ") != -1 && strAux.Substring(strAux.LastIndexOf(" ")).Trim().Length < 2) {
                            if (pText.Length >= y + 1)
                                y = pText.IndexOf(".", y + 1);
                        }

                        strBanco = pText.Substring(i, y - i).Trim();

                        // A leading "de " is dropped.
                        if (strBanco.IndexOf("de ") != -1 && strBanco.IndexOf("de ") < 3)
                            strBanco = strBanco.Substring(3);
                    }
                    else if (pText.IndexOf("Constituída") != -1) {
                        // "Constituída" with an accent: the date follows "de fecha " or the
                        // line-broken "de\nfecha ".
                        int i = pText.IndexOf("Constituída");
                        // Both forms have the same length, so one offset works for either.
                        if (pText.IndexOf("de fecha ", i) != -1 || pText.IndexOf("de\nfecha ", i) != -1) {
                            if (pText.IndexOf("de fecha ", i) != -1)
                                i = pText.IndexOf("de fecha ", i);
                            else
                                i = pText.IndexOf("de\nfecha ", i);
                            // Without "de fecha", the value starts at "Constituída" itself.
                            i += "de fecha ".Length;
                        }
                        int y = pText.IndexOf(".", i);
                        if (y == -1 && pText.IndexOf("\n", i) != -1)
                            y = pText.IndexOf("\n", i);

                        // A piece that ends with "Constituída" has no date after it, so the result
                        // is DatoNoHallado.
                        if (pText.EndsWith("Constituída"))
                            strBanco = DatoNoHallado;
                        else
                            strBanco = arreglarFecha(pText, i, y);
                    }
                    else {
                        // Prose: the last "inscripción" in any case, else the Catalan
                        // "inscripció". The date is then looked for after it, or before it.
                        int y = pText.LastIndexOf("inscripción", StringComparison.CurrentCultureIgnoreCase);
                        if (y == -1)
                            y = pText.IndexOf("inscripció");
                        if (y != -1) {

                            // "fecha" after the inscription word: the date runs to the comma or
                            // period.
                            if (pText.IndexOf("fecha", y) != -1) {
                                int i = pText.IndexOf("fecha", y);
                                // Skips "fecha " with its space.
                                i += "fecha ".Length;

                                y = pText.IndexOf(".", i);

                                // A comma before the period ends the date.
                                if (y == -1 || y > pText.IndexOf(",", i) && pText.IndexOf(",", i) != -1)
                                    y = pText.IndexOf(",", i);

                                if (y != -1) {
                                    string strAux = pText.Substring(i, y - i);
                                    strAux = strAux.Replace("\n", " ");
                                    // A one-character last word moves the end to the line end or
                                    // to " Folio", then back to a comma when one is nearer.
                                    if (strAux.LastIndexOf(" ") != -1 && strAux.Substring(strAux.LastIndexOf(" ")).Trim().Length < 2) {
                                        if (pText.Length >= y + 1) {
                                            if (pText.IndexOf("\n", y) != -1)
                                                y = pText.IndexOf("\n", y);
                                            else if (pText.IndexOf(" Folio", y) != -1)
                                                y = pText.IndexOf(" Folio", y);
                                            else
                                                y = -1;
                                        }

                                        // A comma before the new end pulls it back.
                                        if (y > pText.IndexOf(",", i) && pText.IndexOf(",", i) != -1)
                                            y = pText.IndexOf(",", i);
                                    }
                                }


                                if (y == -1)
                                    strBanco = pText.Substring(i);
                                else
                                    strBanco = pText.Substring(i, y - i);

                                // "al folio" and anything after it is cut.
                                if (strBanco.IndexOf("al folio") != -1)
                                    strBanco = strBanco.Substring(0, strBanco.IndexOf("al folio"));

                                strBanco = strBanco.Replace(".", "");
                            }
                            else if (pText.IndexOf("data", y) != -1) {
                                // Catalan "data": the date runs to the comma, period or line end.
                                int i = pText.IndexOf("data", y);
                                i += "data ".Length;

                                y = pText.IndexOf(".", i);

                                if (y == -1 || y > pText.IndexOf(",", i) && pText.IndexOf(",", i) != -1)
                                    y = pText.IndexOf(",", i);

                                if (y == -1)
                                    y = pText.IndexOf("\n", i);


                                if (y == -1)
                                    strBanco = pText.Substring(i);
                                else
                                    strBanco = pText.Substring(i, y - i);
                            }
                            else if (pText.IndexOf("de fecha ", 0, y) != -1) {
                                // "de fecha " before the inscription word: the search covers only
                                // the text before it.
                                int i = pText.IndexOf("de fecha ", 0, y);
                                i += "de fecha ".Length;

                                y = pText.IndexOf(",", i);

                                // "motivada por" ends the date when it comes first.
                                if (pText.IndexOf("motivada por", i) != -1 && pText.IndexOf("motivada por", i) < y)
                                    y = pText.IndexOf("motivada por", i);

                                if (y == -1 && pText.IndexOf(".", i) != -1)
                                    y = pText.IndexOf(".", i);

                                strBanco = arreglarFecha(pText, i, y).Trim();
                            }
                            else if (pText.IndexOf("día", y, StringComparison.CurrentCultureIgnoreCase) != -1 && (pText.IndexOf("día de hoy", y) == -1 || pText.IndexOf("día de hoy", y) != pText.IndexOf("día", y, StringComparison.CurrentCultureIgnoreCase))) {
                                // "día" after the inscription word, unless that first "día" is
                                // part of "día de hoy".
                                int i = pText.IndexOf("día", y);
                                i += "dia ".Length;

                                y = pText.IndexOf(".", i);

                                if (y == -1 || y > pText.IndexOf(",", i) && pText.IndexOf(",", i) != -1)
                                    y = pText.IndexOf(",", i);

                                if (y == -1)
                                    y = pText.IndexOf("\n", i);


                                if (y == -1)
                                    strBanco = pText.Substring(i);
                                else
                                    strBanco = pText.Substring(i, y - i);
                            }
                            else if (pText.IndexOf("practicada el ", y) != -1) {
                                // "practicada el ": the date runs to the comma or to " en".
                                int i = pText.IndexOf("practicada el ", y);
                                i += "practicada el ".Length;

                                y = pText.IndexOf(",", i);

                                if (y == -1 && pText.IndexOf(" en", i) != -1)
                                    y = pText.IndexOf(" en", i);

                                strBanco = pText.Substring(i, y - i);
                            }
                            else if (pText.IndexOf("suscrita en ") != -1) {
                                // "suscrita en ": the date follows " el " and runs to the period,
                                // measured in the flattened text.
                                pText = pText.Replace("\n", " ");
                                int i = pText.IndexOf("suscrita en ");
                                i += "suscrita en ".Length;
                                if (pText.IndexOf(" el ", i) != -1)
                                    i = pText.IndexOf(" el ", i) + " el ".Length;

                                y = pText.IndexOf(".", i);

                                strBanco = arreglarFecha(pText, i, y);
                            }
                            else {
                                // The last "fecha" before the inscription word: the date runs to
                                // the comma or period after it.
                                if (pText.LastIndexOf("fecha") != -1) {
                                    int x = pText.LastIndexOf("fecha");
                                    // Used only when that "fecha" lies before the inscription
                                    // word.
                                    if (x < y) {
                                        x += "fecha".Length;
                                        y = pText.IndexOf(",", x);
                                        if (y == -1)
                                            y = pText.IndexOf(".", x);

                                        string strAux = pText.Substring(x, y - x);
                                        if (strAux.Substring(strAux.LastIndexOf(" ")).Trim().Length < 2) {
                                            if (pText.Length >= y + 1)
                                                y = pText.IndexOf("\n", y);
                                        }

                                        strBanco = pText.Substring(x, y - x);
                                        if (strBanco.EndsWith("."))
                                            strBanco = strBanco.Substring(0, strBanco.LastIndexOf("."));
                                    }
                                }
                            }
                        }
                    }
                }

                // All periods are removed from the final value, so trailing and abbreviation dots
                // do not remain.
                strBanco = strBanco.Replace(".", "");

                return strBanco.Replace("\n", " ");
            }
            catch (Exception) {

                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Maturity date. Patterns are tried in a fixed order, from "Vencimiento: El día" to "hasta
        /// el día". Generic results such as "vencimiento alnevexdo", or any text holding
        /// "MENSUALES" (a payment schedule), become empty.
        /// </summary>
        private string ObtenerFechaVencimientoCarga(string pText) {
            string strFechaVencimiento = "";

            try {
                // "Vencimiento: El día": the date runs to the next period.
                if (pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    int i = pText.IndexOf("Vencimiento: El día", StringComparison.CurrentCultureIgnoreCase);
                    i += "Vencimiento: El día".Length;

                    int y = pText.IndexOf(".", i);

                    strFechaVencimiento = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("- VENCIMIENTO:") != -1) {
                    // "- VENCIMIENTO:": the date runs to the period, extended by arreglarFecha
                    // after a one-digit last word.
                    int i = pText.IndexOf("- VENCIMIENTO:");
                    i += "- VENCIMIENTO:".Length;

                    int y = pText.IndexOf(".", i);
                    strFechaVencimiento = arreglarFecha(pText, i, y).Trim();
                }
                else if (pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Labelled "Vencimiento:": the date runs to the line end, an earlier "-" or an
                    // earlier "PLAZO:". Example: "Vencimiento: 15/06/2030 - PLAZO: 30 años" gives
                    // "15/06/2030".
                    int i = pText.IndexOf("Vencimiento:", StringComparison.CurrentCultureIgnoreCase);
                    i += "Vencimiento:".Length;

                    int y = pText.IndexOf("\n", i);
                    // A "-" before the line end, or with no line end, ends the date.
                    if (pText.IndexOf("-", i) != -1 && (y == -1 || (y != -1 && y > pText.IndexOf("-", i))))
                        y = pText.IndexOf("-", i);
                    // "PLAZO:" before the chosen end ends the date.
                    if (pText.IndexOf("PLAZO:", i) != -1 && y > pText.IndexOf("PLAZO:", i))
                        y = pText.IndexOf("PLAZO:", i);

                    strFechaVencimiento = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "vencimiento final el día": the date runs to the next period.
                    int i = pText.IndexOf("vencimiento final el día", StringComparison.CurrentCultureIgnoreCase);
                    i += "vencimiento final el día".Length;

                    int y = pText.IndexOf(".", i);

                    strFechaVencimiento = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase) != -1 || pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // The line-broken wording is joined first, so one search finds both forms.
                    if (pText.IndexOf("fecha de vencimiento\ndel", StringComparison.CurrentCultureIgnoreCase) != -1)
                        pText = pText.Replace("fecha de vencimiento\ndel", "fecha de vencimiento del");

                    int i = pText.IndexOf("fecha de vencimiento del", StringComparison.CurrentCultureIgnoreCase);
                    i += "fecha de vencimiento del".Length;

                    int y = pText.IndexOf(",", i);

                    // A period before the comma, or no comma at all, makes the period the end. A
                    // one-character last word moves it to the next period.
                    if (y == -1 || pText.IndexOf(".", i) != -1 && pText.IndexOf(".", i) < y) {
                        y = pText.IndexOf(".", i);
                        if (y != -1) {

                            string strAux = pText.Substring(i, y - i);
                            if (strAux.LastIndexOf(" ") != -1 && strAux.Substring(strAux.LastIndexOf(" ")).Trim().Length < 2) {
                                if (pText.Length >= y + 1)
                                    y = pText.IndexOf(".", y + 1);
                            }
                        }
                    }

                    strFechaVencimiento = pText.Substring(i, y - i).Trim();
                    strFechaVencimiento = strFechaVencimiento.Replace("\n", " ");
                }
                else if (pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "vencimiento el": the date runs to the period, extended by arreglarFecha.
                    int i = pText.IndexOf("vencimiento el", StringComparison.CurrentCultureIgnoreCase);
                    i += "vencimiento el".Length;

                    int y = pText.IndexOf(".", i);

                    strFechaVencimiento = arreglarFecha(pText, i, y).Trim();
                }
                else if (pText.IndexOf("PLAZO:") != -1) {
                    // "PLAZO:" label: the date may follow " Hasta el" right after the label, or a
                    // later " el ".
                    int i = pText.IndexOf("PLAZO:");
                    i += "PLAZO:".Length;

                    // " Hasta el" is skipped only when it starts exactly at the label's end.
                    if (pText.IndexOf(" Hasta el", i, StringComparison.CurrentCultureIgnoreCase) != -1 && i == pText.IndexOf(" Hasta el", i, StringComparison.CurrentCultureIgnoreCase))
                        i = pText.IndexOf(" Hasta el", i, StringComparison.CurrentCultureIgnoreCase) + " Hasta el".Length;

                    int y = pText.IndexOf(".", i);
                    // A " el " before the period moves the start past it.
                    if (pText.IndexOf(" el ", i, StringComparison.CurrentCultureIgnoreCase) < y)
                        i = pText.IndexOf(" el ", i, StringComparison.CurrentCultureIgnoreCase) + " el ".Length;

                    // "día " is removed from the result.
                    strFechaVencimiento = arreglarFecha(pText, i, y);
                    strFechaVencimiento = strFechaVencimiento.Trim().Replace("día ", "");
                }
                else if (pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "plazo de amortización": the text up to the comma, starting after "hasta el
                    // día" when that lies within the range.
                    int i = pText.IndexOf("plazo de amortización", StringComparison.CurrentCultureIgnoreCase);
                    i += "plazo de amortización".Length;

                    int y = pText.IndexOf(",", i);

                    // The search is limited to the text before the comma.
                    if (pText.IndexOf("hasta el día", i, y - i) != -1)
                        i = pText.IndexOf("hasta el día", i, y - i) + "hasta el día".Length;

                    strFechaVencimiento = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // "vencerá día": the date runs to the period.
                    int i = pText.IndexOf("vencerá día", StringComparison.CurrentCultureIgnoreCase);
                    i += "vencerá día".Length;

                    int y = pText.IndexOf(".", i);

                    strFechaVencimiento = pText.Substring(i, y - i).Trim();
                }
                else if (pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Generic "plazo": the date follows "termina el", "hasta el día", "finaliza el
                    // día" or "exceder en ningún caso del día".
                    int i = pText.IndexOf("plazo", StringComparison.CurrentCultureIgnoreCase);

                    // "termina el" is searched only after "plazo".
                    i = pText.IndexOf("termina el", i);
                    if (i != -1) {
                        i += "termina el".Length;

                        int y = pText.IndexOf(",", i);

                        strFechaVencimiento = pText.Substring(i, y - i).Trim();
                    }
                    else if (pText.IndexOf("hasta el día") != -1) {
                        // "hasta el día" is searched from the start of the text.
                        i = pText.IndexOf("hasta el día");
                        i += "hasta el día".Length;

                        int y = pText.IndexOf(".", i);
                        int z = pText.IndexOf(",", i);
                        if (y != -1 && (y < z || z == -1))
                            strFechaVencimiento = pText.Substring(i, y - i).Trim();
                        else
                            strFechaVencimiento = pText.Substring(i, z - i).Trim();

                        // The value returned is arreglarFecha's text up to the period, which
                        // replaces the choice made above.
                        strFechaVencimiento = arreglarFecha(pText, i, y);
                    }
                    else if (pText.IndexOf("finaliza el día") != -1) {
                        // "finaliza el día": the date runs to the period.
                        i = pText.IndexOf("finaliza el día");
                        i += "finaliza el día".Length;

                        int y = pText.IndexOf(".", i);

                        strFechaVencimiento = pText.Substring(i, y - i).Trim();
                    }
                    else if (pText.IndexOf("exceder en ningún caso del día") != -1) {
                        // "exceder en ningún caso del día": the date runs to the comma.
                        i = pText.IndexOf("exceder en ningún caso del día");
                        i += "exceder en ningún caso del día".Length;

                        int y = pText.IndexOf(",", i);

                        strFechaVencimiento = pText.Substring(i, y - i).Trim();
                    }
                }
                else if (pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Catalan "en el termini de": the term runs to the comma.
                    int i = pText.IndexOf("en el termini de", StringComparison.CurrentCultureIgnoreCase);
                    i = pText.IndexOf("en el termini de", i);
                    if (i != -1) {
                        i += "en el termini de".Length;

                        int y = pText.IndexOf(",", i);

                        strFechaVencimiento = pText.Substring(i, y - i).Trim();
                    }
                }
                else if (pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // Generic "vencimiento": a "día" within 100 characters starts the date, which
                    // ends at the comma or period. Otherwise the date is taken after "el ".
                    int i = pText.IndexOf("vencimiento", StringComparison.CurrentCultureIgnoreCase);
                    int ia = pText.IndexOf("día", i);
                    int ig = pText.IndexOf(",", i);
                    int ip = pText.IndexOf(".", i);

                    // The date runs to the nearer of the comma and the period.
                    if (ia != -1 && (ia - i) < 100) {
                        i = ia + "día".Length;

                        if ((ig != -1) && (ig < ip))
                            strFechaVencimiento = pText.Substring(i, ig - i).Trim();
                        else if (ip != -1)
                            strFechaVencimiento = pText.Substring(i, ip - i).Trim();
                    }
                    else {
                        // Without a nearby "día", the text after "el " up to the comma is taken.
                        if (pText.IndexOf("el ", i, StringComparison.CurrentCultureIgnoreCase) != -1) {
                            i = pText.IndexOf("el ", i, StringComparison.CurrentCultureIgnoreCase);
                            i += "el ".Length;

                            int y = pText.IndexOf(",", i);

                            if (y != -1)
                                strFechaVencimiento = pText.Substring(i, y - i);
                        }
                    }
                }
                else if (Regex.IsMatch(pText, @"hasta( |\n)el( |\n)día")) {
                    // "hasta el día" with a space or line break between the words.
                    Match m = Regex.Match(pText, @"hasta( |\n)el( |\n)día");

                    int i = pText.IndexOf(m.Value);
                    i += m.Value.Length;

                    // The date ends at ";" or at an earlier period.
                    int y = pText.IndexOf(";", i);
                    if (y == -1 || (pText.IndexOf(".", i) != -1 && pText.IndexOf(".", i) < y))
                        y = pText.IndexOf(".", i);

                    strFechaVencimiento = pText.Substring(i, y - i);
                }

                // The generic phrases are cleared because they hold no date.
                if (strFechaVencimiento == "vencimiento alnevexdo" || strFechaVencimiento == "vencimiento del préstamo")
                    strFechaVencimiento = string.Empty;

                // "MENSUALES" text is cleared.
                if (strFechaVencimiento.Contains("MENSUALES"))
                    strFechaVencimiento = string.Empty;

                // Line breaks become spaces. The value is not trimmed here.
                return strFechaVencimiento.Replace("\n", " ");
            }
            catch (Exception) {

                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Returns the registration number, such as "3ª". It is empty when neither wording appears.
        /// </summary>
        private string ObtenerNumInscripcion(string pText) {

            try
            {
                string strNumInscripcion = "";

                // "Inscripción: 3ª" gives "3ª". The case and accent must match exactly.
                if (Regex.IsMatch(pText, @"Inscripción: \d+ª")) {
                    Match mNumInscripcion = Regex.Match(pText, @"Inscripción: \d+ª");
                    strNumInscripcion = mNumInscripcion.Value.Replace("Inscripción: ", "");
                }
                else if (Regex.IsMatch(pText, @"Inscripción \d+ª")) {
                    Match mNumInscripcion = Regex.Match(pText, @"Inscripción \d+ª");
                    strNumInscripcion = mNumInscripcion.Value.Replace("Inscripción ", "");
                }
                // The regex value has no surrounding spaces, so this trim changes nothing.
                return strNumInscripcion.TrimEnd().TrimStart();

            }catch(Exception)
            {
                return "Error al obtener el número de inscripción";
            }

        }

        /// <summary>
        /// Shared by the date readers. Cuts pText from p1 to p2. When the last word of that cut is
        /// a one-digit number, the end moves to the next period.
        /// </summary>
        protected string arreglarFecha(string pText, int p1, int p2) {
            try
            {
                // A negative range, for example p2 equal to -1, throws here. The exception reaches
                // the caller's catch.
                string pTmp = pText.Substring(p1, p2 - p1);
                pTmp = pTmp.Replace("\n", " ");
                int result = -1;
                // The last space-separated word must parse as an integer.
                if (Int32.TryParse(pTmp.Split(new char[] { ' ' }).Last(), out result))
                {
                    // Only a one-character word extends the end. Example: when p2 is the period in
                    // "hasta el día 1." the end moves to the following period.
                    if (pTmp.LastIndexOf(" ") != -1 && pTmp.Substring(pTmp.LastIndexOf(" ")).Trim().Length < 2)
                    {
                        // When no period follows, p2 becomes -1 and the next Substring throws to
                        // the caller.
                        if (pText.Length >= p2 + 1)
                            p2 = pText.IndexOf(".", p2 + 1);

                        pTmp = pText.Substring(p1, p2 - p1).Trim();
                    }
                }
                // The extended text keeps its own line breaks. Only the unextended text has them
                // turned into spaces.
                return pTmp;
            }catch(Exception e)
            {
                // Rethrows, so the caller's catch returns that caller's error sentence.
                throw e;
            }
        }

        /// <summary>
        /// Obtiene los asientos Pendientes de Despacho del Diario
        /// </summary>
        /// <param name="pText">Texto que contiene todos los asientos pendientes del Diario</param>
        /// <returns>string conteniendo los asientos</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText) {
            // Stays empty until a layout matches. Empty becomes DatoNoHallado at the end.
            string strAsientosPendientes = "";

            try {
                // Layout with a dashed banner: the pending documents run from the banner to
                // separadorA.
                if (pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------") != -1) {
                    int i = pText.IndexOf("-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------");
                    i += "-------------------------------------------------------------------------------\nDOCUMENTOS PRESENTADOS RELATIVOS A DICHA FINCA,\nCON ASIENTO DE PRESENTACIÓN VIGENTE\n-------------------------------------------------------------------------------".Length;

                    // When separadorA is missing, y is -1 and the catch returns the error
                    // sentence.
                    int y = pText.IndexOf(separadorA, i);

                    strAsientosPendientes = pText.Substring(i, y - i);
                }
                else if (pText.IndexOf("Asientos pendientes de despacho:") != -1) {
                    // "Asientos pendientes de despacho:": the text runs to the next "-" at a line
                    // end, flattened.
                    int i = pText.IndexOf("Asientos pendientes de despacho:");
                    i += "Asientos pendientes de despacho:".Length;

                    // The dash-and-newline end excludes the dash itself.
                    int y = pText.IndexOf("-\n", i);

                    strAsientosPendientes = pText.Substring(i, y - i).Replace("\n", " ");
                }
                else if (pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:") != -1) {
                    // "ASIENTOS PENDIENTES DE INSCRIPCION:": the text runs through the first
                    // period, which is included.
                    int i = pText.IndexOf("ASIENTOS PENDIENTES DE INSCRIPCION:");
                    i += "ASIENTOS PENDIENTES DE INSCRIPCION:".Length;

                    // The +1 keeps the period. Without a period, y is 0 and the cut throws.
                    int y = pText.IndexOf(".", i) + 1;

                    strAsientosPendientes = pText.Substring(i, y - i).Replace("\n", " ");
                }
                else {

                    // Long heading sentence: the pending entries are the single line after it.
                    if (pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n") != -1) {
                        int i = pText.IndexOf("\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n");
                        i += "\nDocumentos relativos a la finca, presentados antes del cierre del Diario del último día hábil y pendientes\nde despacho,\n".Length;

                        // The entry ends at the next line break.
                        int y = pText.IndexOf("\n", i);

                        strAsientosPendientes = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:") != -1) {
                        // "al cierre del Libro Diario ...": the text runs to the next underscore
                        // rule, flattened.
                        int i = pText.IndexOf("al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:");
                        i += "al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota:".Length;

                        // The underscore rule marks the end of this section.
                        int y = pText.IndexOf("__________", i);

                        strAsientosPendientes = pText.Substring(i, y - i).Replace("\n", " ");
                    }
                    else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1) {
                        // A fixed sentence is returned instead of the text found.
                        strAsientosPendientes = "NO hay documentos pendientes de despacho.";
                    }
                    else if (pText.IndexOf("No existe documento presentado en el Libro Diario") != -1) {
                        // The sentence is kept up to, but not including, its period.
                        int i = pText.IndexOf("No existe documento presentado en el Libro Diario");
                        int y = pText.IndexOf(".", i);
                        strAsientosPendientes = pText.Substring(i, y - i);
                    }
                    else if (pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO") != -1) {

                        // Heading "ASIENTOS LIBRO DIARIO ...": "SIN PENDES" means there are none.
                        // Otherwise the text runs to "ADVERTENCIA:", an underscore rule or
                        // "AVISO:".
                        int i = pText.IndexOf("ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO");
                        i += "ASIENTOS LIBRO DIARIO PRESENTADOS Y PENDIENTES DE DESPACHO".Length;

                        // "SIN PENDES" wins even when one of the end markers also follows.
                        if (pText.IndexOf("SIN PENDES", i) != -1)
                            strAsientosPendientes = SinAsientosPendientes;
                        else if (pText.IndexOf("ADVERTENCIA:", i) != -1)
                            strAsientosPendientes = pText.Substring(i, pText.IndexOf("ADVERTENCIA:", i) - i);
                        else if (pText.IndexOf("\n_____________________________________________\n", i) != -1)
                            strAsientosPendientes = pText.Substring(i, pText.IndexOf("\n_____________________________________________\n", i) - i);
                        else if (pText.IndexOf("AVISO:", i) != -1)
                            strAsientosPendientes = pText.Substring(i, pText.IndexOf("AVISO:", i) - i);
                        // A heading followed by blank text also counts as no pending entries.
                        if (strAsientosPendientes.Trim().Length == 0)
                            strAsientosPendientes = SinAsientosPendientes;
                    }

                    else if (pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase) != -1)
                    {
                        // Heading on its own line: only the "NO EXISTEN" case is read, as the line
                        // that follows the heading.
                        int i = pText.IndexOf("\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n", StringComparison.CurrentCultureIgnoreCase);
                        i += "\nDOCUMENTOS PRESENTADOS AL LIBRO DIARIO PENDIENTES DE DESPACHO\n".Length;

                        // Without "NO EXISTEN", nothing is taken, and the result becomes
                        // DatoNoHallado below.
                        if (pText.IndexOf("NO EXISTEN\n", i, StringComparison.CurrentCultureIgnoreCase) != -1) { 
                            int y = pText.IndexOf("\n",i);
                            strAsientosPendientes = pText.Substring(i, y - i);
                        }

                        
                    }
                    else {
                        // A "Sin asientos pendientes" line in either case means there are none.
                        if (pText.IndexOf("Sin asientos pendientes\n") != -1 || pText.IndexOf("SIN ASIENTOS PENDIENTES\n") != -1)
                            strAsientosPendientes = SinAsientosPendientes;
                    }
                }
                // The length is tested before trimming, so text made only of spaces passes this
                // test and comes back empty after the trim.
                if (strAsientosPendientes.Length == 0)
                    strAsientosPendientes = DatoNoHallado;
                return strAsientosPendientes.TrimEnd().TrimStart();
            }
            catch (Exception ) {

                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }
}
