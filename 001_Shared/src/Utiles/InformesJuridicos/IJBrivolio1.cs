/*
 * Extracts structured fields from the plain text of a land-registry simple note (NotaSimple) with
 * regular expressions and writes them back into the same object. Procesar is the only public
 * entry: it strips page footers from the full text, then fills the pending diary entries, the
 * property data, the ownership data and finally the charges, in that order. The charges step takes
 * the ownership notary as an argument, so ownership has to be extracted first. Most Obtener
 * helpers try one or more patterns in priority order, flatten line breaks, trim, and return an
 * empty string when nothing matches or a fixed Spanish error text when an exception is thrown.
 * SepararBloqueCargas splits the charges section into individual charge texts using the inherited
 * title list DefinicionTitulos, and each piece is then parsed into a Cargas object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Generic;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Implementacion del manejo de las notas del IJ de Brivolio
    /// </summary>
    public class IJBrivolio1 : UtilesProcesarNotas
    {
        #region "Metodos Publicos"

        /// <summary>
        /// Procesar la nota y extraer los datos Importantes de la misma
        /// </summary>
        /// <param name="pNota">Nota Simple a procesar</param>
        /// <returns>Nota con los datos extraidos de la misma</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes the registry web footer followed by "Pág."/"Pag." and a page number from the
            // full text before any extraction, so a page break that falls inside a section does
            // not end up inside an extracted block or value.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            // Reads only TextoCompleto and writes only AsientosPendientesDiario, so its position
            // among the steps does not affect the other extractions.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // Reads Titularidad.Notario, which ExtraerTitularidades has just filled; moving this
            // call before that step would pass whatever Titularidad held beforehand.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            return pNota;
        }
        #endregion

        #region "Metodos Privados"
        /// <summary>
        /// Extraer los datos que solamente pertenecen a la Titularidad
        /// </summary>
        /// <param name="pNota">Nota de la cual extraer los datos importantes</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // The ownership block is the text between the first "TITULARIDAD" and the following
            // "SIN CARGAS" or "CARGAS DE LA FINCA" heading; on a failed match it is empty and
            // every field below comes out empty.
            var bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // The stored Bloque is flattened (newlines become spaces, carriage returns are
            // dropped), while the unflattened block is kept in the local variable for the helpers
            // whose patterns rely on line breaks.
            pNota.Titularidad.Bloque = bloqueTitularidades.Replace("\n", " ").Replace("\r", "");
            // Titulares gets the raw block because its patterns anchor names at the start of a
            // line ("^" or "\n").
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidades);
            // Fecha and Notario search the flattened Bloque, so their patterns see the whole block
            // as a single line.
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            // Titulo searches the raw block and flattens each match itself.
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidades);
            // Folio, Tomo and Libro are searched in the whole note, so the first "Tomo ..., libro
            // ..., folio ..." sequence anywhere in the text wins, even one outside the ownership
            // block.
            pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extraer los datos que solamente pertenecen a la Finca
        /// </summary>
        /// <param name="pNota">Nota de la cual extraer los datos importantes</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A new DatosFinca replaces any previous one, so calling Procesar twice on the same
            // note does not mix results.
            pNota.DatosFinca = new DatosFinca();
            // The description is the text between "DATOS DE LA FINCA" and the first following
            // "TITULARIDAD"; both headings are matched case-sensitively.
            var descripcionFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = descripcionFinca.Replace("\n", " ").Replace("\r", "");
            // Surface is searched only in the flattened description, never in the rest of the
            // note.
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // Direccion, Coeficiente, Idufir and ReferenciaCatastral are first searched in the
            // description and, only when that gives an empty string, in the whole note; an error
            // text is not empty, so an exception in the first search keeps the error instead of
            // triggering the retry.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The property number is searched only in the whole note.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            // The section is searched only in the whole note; the first "Sección N" or "Nª
            // Sección" found is used.
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extraer los datos que solamente pertenecen a las Cargas
        /// </summary>
        /// <param name="pNota">Nota de la cual extraer los datos importantes</param>
        /// <param name="pNotarioTitular">Objeto Notario que contiene el notario titular de la finca</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the field helpers, this method does not swallow errors: anything thrown
            // inside the loop is rethrown to the caller of Procesar.
            try
            {
                // A new list replaces any previous charges, so each call starts from an empty
                // collection.
                pNota.Cargas = new List<Cargas>();
                // The unsplit charges section is kept on the note as well; it is empty when the
                // note states "SIN CARGAS" on its own line or when the headings are not found.
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // When splitting fails, SepararBloqueCargas returns an empty list, so the note
                // ends with no Cargas entries while BloqueCompletoCargas still holds the section
                // text.
                var listaCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas cargas;
                foreach (var carga in listaCargas)
                {
                    cargas = new Cargas();
                    // Each charge is flattened to one line before its fields are read, so the
                    // helpers below always work on text without newlines.
                    cargas.Descripcion = carga.Replace("\n", " ").Replace("\r", "");
                    cargas.Capital = ObtenerCapitalCarga(cargas.Descripcion);
                    cargas.Costas = ObtenerCostasCarga(cargas.Descripcion);
                    cargas.Entidad = ObtenerBancoCarga(cargas.Descripcion);
                    // Classified by the presence of the word "hipoteca" in a few spellings; see
                    // CargaEsHipoteca.
                    cargas.Hipoteca = CargaEsHipoteca(cargas.Descripcion);
                    cargas.Titulo = ObtenerTituloCarga(cargas.Descripcion);
                    cargas.Notario = ObtenerNotarioCarga(cargas.Descripcion, pNotarioTitular);
                    cargas.FechaEscritura = ObtenerFechaEscrituraCarga(cargas.Descripcion);
                    cargas.FechaInscripcion = ObtenerFechaInscripcionCarga(cargas.Descripcion);
                    cargas.FechaVencimiento = ObtenerFechaVencimientoCarga(cargas.Descripcion);
                    cargas.NumeroInscripcion = ObtenerNumInscripcion(cargas.Descripcion);
                    pNota.Cargas.Add(cargas);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Extrae los asientos pendientes de despacho del diario 
        /// </summary>
        /// <param name="pNota">Nota con el texto a analizar</param>
        /// <returns>Texto con los asientos pendientes de despacho</returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // Thin wrapper so Procesar works on the note while the search itself takes plain text.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Obtener la Descripcion completa de la Finca
        /// </summary>
        /// <param name="pText">Texto del que se obtendra la Descripcion completa de la Finca</param>
        /// <returns>Cadena con la Descripcion completa de la Finca</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            var descripcionFinca = "";
            try
            {
                // Singleline lets "." cross line breaks, and the lazy ".*?" stops at the first
                // "TITULARIDAD" after the heading, so the description never runs into the
                // ownership section.
                if (Regex.IsMatch(pText, "(?<=DATOS\\s+DE\\s+LA\\s+FINCA).*?(?=TITULARIDAD)", RegexOptions.Compiled | RegexOptions.Singleline))
                    descripcionFinca = Regex.Match(pText, "(?<=DATOS\\s+DE\\s+LA\\s+FINCA).*?(?=TITULARIDAD)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // Returns an empty string when either heading is missing.
                return descripcionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // The error text is not empty, so the Length == 0 fallbacks in ExtraerDatosFinca
                // treat it as a found value.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Obtener la Direccion de la Finca
        /// </summary>
        /// <param name="pText">Texto analizado</param>
        /// <returns>Dirección de la finca</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            var direccionFinca = "";
            try
            {
                // Matches a line that starts with an optional "URBANA", then "En" and one word of
                // 1 to 20 unaccented capitals; the result is the rest of that line. For example,
                // "\nURBANA En VILLAX Calle Mayor 5\n" gives "Calle Mayor 5". A town word with
                // accented capitals does not match.
                if (Regex.IsMatch(pText, "(?<=\\n(URBANA\\s+|)En\\s+\\b([A-Z]){1,20}\\s+).*?(?=\\n)", RegexOptions.Compiled | RegexOptions.Singleline))
                    direccionFinca = Regex.Match(pText, "(?<=\\n(URBANA\\s+|)En\\s+\\b([A-Z]){1,20}\\s+).*?(?=\\n)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                direccionFinca = direccionFinca.Replace("\n", " ");
                // The match stops before "\n", but with CRLF line endings a trailing "\r" can
                // remain, which this removes.
                direccionFinca = direccionFinca.Replace("\r", "");
                return direccionFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Non-empty error text, so the caller does not retry on the whole note.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Obtener la superficie de la finca
        /// </summary>
        /// <param name="pText">Texto del que se sacara el dato</param>
        /// <returns>Dato de la superficie de la Finca</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Patterns are tried in a fixed priority order, and the first one that matches decides
            // the result: exactly one match gives the value including its unit, more than one
            // gives the inherited DatoMultiple marker, and no pattern gives an empty string. Units
            // accepted are "cuadrados", "decímetros"/"decmetros", "quadrats", "decímetres", "m2"
            // and "m²", with the labels matched case-insensitively. For example, "SUPERFICIE
            // CONSTRUIDA: 85,50 metros cuadrados" gives "85,50 metros cuadrados".
            var superficieConstruida = "";
            try
            {
                //SUPERFICIE CONSTRUIDA: datos
                if (Regex.IsMatch(pText, "(?<=SUPERF[IÍ]CIE\\s+constru[ií]da(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Counts every labelled occurrence in the text, so a description that lists
                    // two built surfaces yields DatoMultiple rather than the first one.
                    if (Regex.Matches(pText, "(?<=SUPERF[IÍ]CIE\\s+constru[ií]da(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        superficieConstruida = Regex.Match(pText, "(?<=SUPERF[IÍ]CIE\\s+constru[ií]da(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        superficieConstruida = DatoMultiple;
                }

                else
                    //SUPERFICIE UTIL: datos
                    if (Regex.IsMatch(pText, "(?<=SUPERF[IÍ]CIE\\s+[uú]til(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    {
                        if (Regex.Matches(pText, "(?<=SUPERF[IÍ]CIE\\s+[uú]til(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                            superficieConstruida = Regex.Match(pText, "(?<=SUPERF[IÍ]CIE\\s+[uú]til(\\:|\\s+\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                        else
                            superficieConstruida = DatoMultiple;
                    }
                    else
                    {
                        // In the RightToLeft branches below, tmp holds the match nearest the end
                        // of the text, and is then searched again left to right for "de ... unit"
                        // to decide whether it holds one value or several.
                        string tmp;
                        //superficie - construida con repercusión de elementos comunes
                        if (Regex.IsMatch(pText, "(?<=(superf[ií]cie|la)\\s+constru[ií]da\\s+(con\\s+repercusi[oó]n\\s+de\\s+elementos\\s+comunes\\s+|))de(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                        {
                            // The match starts at "de" after "superficie construida" or "la
                            // construida", optionally followed by "con repercusión de elementos
                            // comunes"; RightToLeft makes it the last such phrase in the text.
                            tmp = Regex.Match(pText, "(?<=(superf[ií]cie|la)\\s+constru[ií]da\\s+(con\\s+repercusi[oó]n\\s+de\\s+elementos\\s+comunes\\s+|))de(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                            // If tmp holds two "de ... unit" pairs, for example "de 70 m2 y de 20
                            // m2", the count is 2 and the result is DatoMultiple; a single pair
                            // such as "de 90 metros cuadrados" is returned as it is.
                            if (Regex.Matches(tmp, "de.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                                superficieConstruida = Regex.Match(tmp, "de.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            else
                                superficieConstruida = DatoMultiple;
                        }
                        //superficie - útil aproximada de
                        else if (Regex.IsMatch(pText, "(?<=superf[ií]cie [uú]til (aproximada\\s+|))de(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=.*?construida)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                        {
                            // The useful-area phrase, optionally "aproximada", is accepted only
                            // when the word "construida" appears somewhere after it, because of
                            // the lookahead.
                            tmp = Regex.Match(pText, "(?<=superf[ií]cie [uú]til (aproximada\\s+|))de(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=.*?construida)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                            if (Regex.Matches(tmp, "de.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                                superficieConstruida = Regex.Match(tmp, "de.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            else
                                superficieConstruida = DatoMultiple;
                        }
                        //superficie de
                        else if (Regex.IsMatch(pText, "(?<=superf[ií]cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // Plain "superficie de ... unit", used only when none of the built or
                            // useful variants matched.
                            if (Regex.Matches(pText, "(?<=superf[ií]cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                                superficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie\\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                            else
                                superficieConstruida = DatoMultiple;
                        }
                        //superficie
                        else if (Regex.IsMatch(pText, "(?<=superf[ií]cie(\\s+\\:|\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // "superficie:" or "superficie :" followed by a value with its unit.
                            if (Regex.Matches(pText, "(?<=superf[ií]cie(\\s+\\:|\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                                superficieConstruida = Regex.Match(pText, "(?<=superf[ií]cie(\\s+\\:|\\:))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            else
                                superficieConstruida = DatoMultiple;
                        }
                        //mide X m2 de superficie
                        else if (Regex.IsMatch(pText, "(?<=mide)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        {
                            // The last resort is "mide ... unit", which includes everything from
                            // after "mide" up to and including the first unit.
                            if (Regex.Matches(pText, "(?<=mide)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                                superficieConstruida = Regex.Match(pText, "(?<=mide)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                            else
                                superficieConstruida = DatoMultiple;
                        }
                    }
                // Values can span line breaks because Singleline lets ".*?" cross them, so
                // newlines are turned into spaces before trimming.
                superficieConstruida = superficieConstruida.Replace("\n", " ");
                superficieConstruida = superficieConstruida.Replace("\r", "");
                return superficieConstruida.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returned instead of throwing, so one bad surface does not stop the other
                // property fields.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Obtener el numero de la finca
        /// </summary>
        /// <param name="pText">Texto de donde se obtendra el dato</param>
        /// <returns>Numero de finca</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Requires the exact case-sensitive label "FINCA Nº:" (or "FINCA Nº :") and at least
            // one space, then takes up to 10 digits or dots; for example, "FINCA Nº: 12.345" gives
            // "12.345". Only the first occurrence is used.
            var numeroFinca = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=FINCA\\s+Nº(\\:|\\s+\\:)\\s+)([0-9\\.]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline))
                    numeroFinca = Regex.Match(pText, "(?<=FINCA\\s+Nº(\\:|\\s+\\:)\\s+)([0-9\\.]){1,10}", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                numeroFinca = numeroFinca.Replace("\n", " ");
                numeroFinca = numeroFinca.Replace("\r", "");
                return numeroFinca.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Obtener el coeficiente de la finca
        /// </summary>
        /// <param name="pText">Texto de donde se obtendra el dato</param>
        /// <returns>Coeficiente de finca</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Two patterns are tried in order. "Cuota de participación: 2,50 por ciento" matches
            // the first one and, after trimming, gives "2,50 por ciento" including the unit.
            // "Cuota 3,10%" matches only the second one, which excludes the unit and gives "3,10".
            // With either pattern, more than one occurrence gives DatoMultiple.
            var coeficiente = "";
            try
            {
                //Cuota X por ciento
                if (Regex.IsMatch(pText, "(?<=Cuota\\s+de\\s+participaci[oó]n(\\:|\\s+\\:)).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, "(?<=Cuota\\s+de\\s+participaci[oó]n(\\:|\\s+\\:)).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        coeficiente = Regex.Match(pText, "(?<=Cuota\\s+de\\s+participaci[oó]n(\\:|\\s+\\:)).*?(por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        coeficiente = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, "(?<=Cuota).*?(?=por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // This looser pattern takes everything after any "Cuota" up to the first "por
                    // ciento" or "%", so a colon after the word stays in the value, for example ":
                    // 2,50".
                    if (Regex.Matches(pText, "(?<=Cuota).*?(?=por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        coeficiente = Regex.Match(pText, "(?<=Cuota).*?(?=por\\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        coeficiente = DatoMultiple;
                }

                coeficiente = coeficiente.Replace("\n", " ");
                coeficiente = coeficiente.Replace("\r", "");
                // An empty string is returned when neither form is present.
                return coeficiente.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Obtener la sección de la finca
        /// </summary>
        /// <param name="pText">Texto de donde se obtendra el dato</param>
        /// <returns>Sección de finca</returns>
        private string ObtenerSeccion(string pText)
        {
            // "Sección 2" gives "2"; if that form is absent, "2ª Sección" gives "2". Only digits
            // are kept, and only the first occurrence.
            var seccion = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    seccion = Regex.Match(pText, "(?<=Secci[oó]n )\\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    seccion = Regex.Match(pText, "\\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return seccion.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Obtener el Idufir de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto del que se sacara el dato</param>
        /// <returns>Dato de Idufir</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            // Returns the digits that follow an IDUFIR label: "IDUFIR" with optional dashes,
            // "Identificador Único de Finca(s) Registral(es)", or "Identificador Único de la
            // finca", optionally followed by "(Floti)". An optional colon, spaces, one line break
            // and an opening parenthesis may come between the label and the number. The number
            // must be followed by whitespace, a newline, ")" or "."; for example, "IDUFIR: 12345 "
            // gives "12345". A number at the very end of the text has no such follower and does
            // not match.
            string idufir = "";
            try
            {
                Match m = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match returns an empty Match rather than null on failure, so the length
                // check is what tells found from not found.
                if (m != null && m.Value.Length > 0)
                    idufir = m.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Obtener la referencia catastral
        /// </summary>
        /// <param name="pDatosFinca">Texto del que se sacara el dato</param>
        /// <returns>Dato de la referencia catastral</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            // The label ("Ref."/"Referencia(s)" plus "cat."/"catastral(es)", optionally "la",
            // "número"/"nº", colon and middle dots) is matched case-insensitively through the
            // inline (?i), but the value is not: it must be 14 to 50 digits, capitals, "/" or "-".
            // The value has to be followed by punctuation, a newline, a capitalised word, digits,
            // middle dots, " y" or the end of the text. For example, "Referencia catastral:
            // 1234567AB1234C0001DE." gives the 20-character code. A shorter code gives an empty
            // string.
            string referenciaCatastral = "";
            try
            {
                Match m = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (m != null && m.Value.Length > 0)
                    referenciaCatastral = m.Value;
                return referenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Obtener el bloque de las Titularidades
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el bloque</param>
        /// <returns>Bloque de Titularidades</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Also used by ExtraerTitularidades; returns an empty string rather than an error text
            // on an exception, so the ownership fields then come out empty instead of holding
            // error messages.
            var bloqueTitularidades = "";
            try
            {
                // Case-sensitive headings; the lazy match ends at the first "SIN CARGAS" or
                // "CARGAS DE LA FINCA" after "TITULARIDAD", so the block never includes the
                // charges section.
                if (Regex.IsMatch(pText, "(?<=TITULARIDAD).*?(?=(SIN\\s+CARGAS|CARGAS\\s+DE\\s+LA\\s+FINCA))", RegexOptions.Compiled | RegexOptions.Singleline))
                    bloqueTitularidades = Regex.Match(pText, "(?<=TITULARIDAD).*?(?=(SIN\\s+CARGAS|CARGAS\\s+DE\\s+LA\\s+FINCA))", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return bloqueTitularidades.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Obtener los Titulares de la finca
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Nombre del Titular</returns>
        private string ObtenerTitulares(string pText)
        {
            // Collects holder names introduced by "Don", "Doña" or "D." at the start of a line,
            // after "Los esposos", after " y " or after "casado/a con". Each name runs up to an
            // identity-document mark ("N.I.F.", "D.N.I.", "N.I.E.", "C.I.F."), "Pasaporte", " y "
            // or ", en cuanto". The names are joined with "; ".
            string titular = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(^|\\n|Los\\s+esposos\\s+|\\s+y\\s+|casad[oa]\\s+con\\s+)(Don|Doña|D\\.|\\n(!Don\\s+|Doña\\s+|D\\.|Los\\s+esposos))).*?(?=((\\,\\s+|\\s+(?!\\,))([CND]\\.[NI]\\.[IFE]|Pasaporte|\\s+y\\s+)|\\,\\s+en\\s+cuanto))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A name already contained in the accumulated string is skipped, which also
                    // skips a name that is a substring of an earlier one.
                    MatchCollection mc = Regex.Matches(pText, "(?<=(^|\\n|Los\\s+esposos\\s+|\\s+y\\s+|casad[oa]\\s+con\\s+)(Don|Doña|D\\.|\\\\n(!Don\\s+|Doña\\s+|D\\.|Los\\s+esposos))).*?(?=((\\,\\s+|\\s+(?!\\,))([CND]\\.[NI]\\.[IFE]|Pasaporte|\\s+y\\s+)|\\,\\s+en\\s+cuanto))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match mTmp in mc)
                    {
                        var tmp = mTmp.Value.Replace("\n", " ").Trim();
                        if (!titular.Contains(tmp))
                            titular += tmp + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=(^|\n)(Don|Doña|D\.|Los\s+esposos|(?!Don|Doña|D\.|Los\s+esposos))).*?(?=\,\s+([CND]\.[NI]\.[IFE]|Pasaporte))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(?<=(^|\n)(Don|Doña|D\.|Los\s+esposos|(?!Don|Doña|D\.|Los\s+esposos))).*?(?=\,\s+([CND]\.[NI]\.[IFE]|Pasaporte))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    foreach (Match mTmp in mc)
                    {
                        var tmp = mTmp.Value.Replace("\n", " ").Trim();
                        if (!titular.Contains(tmp))
                            titular += tmp + "; ";
                    }
                }

                // After the loops the string ends with "; ", for example "A; B; "; trimming leaves
                // "A; B;" and the cut at the last ";" gives "A; B".
                titular = titular.Replace("\n", " ").Replace("\r", "").TrimEnd().TrimStart();
                if (titular.EndsWith(";"))
                    titular = titular.Substring(0, titular.LastIndexOf(";"));
                return titular.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Obtener la fecha de la Titularidad
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Fecha de titularidad</returns>
        private string ObtenerFecha(string pText)
        {
            // Collects the title deed dates from "autorizado/a en <place> el <date> por el" or,
            // failing that, from "autorizado/a por el Notario ... el <date> - Inscripción". Each
            // match is case-insensitive and RightToLeft, so several dates are joined with " , " in
            // reverse document order. Repeated dates are skipped.
            string fecha = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(autorizad[ao]\\/[ao]|autorizad[ao])\\s+en.*?el).*?(?=por\\s+el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=(autorizad[ao]\\/[ao]|autorizad[ao])\\s+en.*?el).*?(?=por\\s+el)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    foreach (Match m in mc)
                    {
                        if (!fecha.Contains(m.Value))
                            fecha += m.Value + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=(autorizad[ao]\\/[ao]|autorizad[ao])\\s+por\\s+el\\s+Notario.*?el).*?(?=\\-\\s+Inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=(autorizad[ao]\\/[ao]|autorizad[ao])\\s+por\\s+el\\s+Notario.*?el).*?(?=\\-\\s+Inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    foreach (Match m in mc)
                    {
                        if (!fecha.Contains(m.Value))
                            fecha += m.Value + " , ";
                    }
                }

                // Each appended date ends with the separator, so when the separator appears at all
                // the last three characters are always that separator and can be cut off without
                // checking.
                if (fecha.IndexOf(" , ") != -1)
                    fecha = fecha.Substring(0, fecha.Length - " , ".Length);
                return fecha.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtener el Notario de la titularidad
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Nombre del notario</returns>
        private string ObtenerNotario(string pText)
        {
            // Three patterns are tried in order, and the first one with any match decides the
            // result. The first is "por el notario de <place> Don/Doña/D. <name> - Inscripción".
            // The second is "por el notario [Don/Doña/D.] <name>" up to ", el", a newline or "-
            // Inscripción". The third is "por el " followed by at least four capitals or spaces,
            // case-sensitively, for names written in capitals. Distinct names are joined with ";
            // ".
            string notario = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=por\\s+el\\s+notario\\s+de\\s+.*?(Don|Doña|D\\.)).*?(?=\\-\\s+Inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=por\\s+el\\s+notario\\s+de\\s+.*?(Don|Doña|D\\.)).*?(?=\\-\\s+Inscripci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    foreach (Match m in mc)
                    {
                        // Cuts each name at its first ", el " or " el " through the next line
                        // break or the end of the match; since the block is flattened, this
                        // usually removes everything from the date phrase onwards.
                        string notTmp = Regex.Replace(m.Value, @"((\,\s+|\s+)el\s+.*?(\n|$))", "");
                        if (!notario.Contains(notTmp))
                            notario += notTmp + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, "(?<=por\\s+el\\s+notario\\s+(Don|Doña|D\\.|(?!Don|Doña|D\\.))).*?(?=(\\,\\s+el|\\n|\\-\\s+Inscripci[oó]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=por\\s+el\\s+notario\\s+(Don|Doña|D\\.|(?!Don|Doña|D\\.))).*?(?=(\\,\\s+el|\\n|\\-\\s+Inscripci[oó]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in mc)
                    {
                        if (!notario.Contains(m.Value.Trim()))
                            notario += m.Value.Trim() + "; ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=por\s+el\s+)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,}).*?(?=(\,\s+el|\n|\-\s+Inscripci[oó]n))", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, @"(?<=por\s+el\s+)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{4,}).*?(?=(\,\s+el|\n|\-\s+Inscripci[oó]n))", RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match m in mc)
                    {
                        if (!notario.Contains(m.Value.Trim()))
                            notario += m.Value.Trim() + "; ";
                    }
                }
                // "-NOTARIO-" markers are removed from the joined result before trimming, so they
                // never appear in the returned name list.
                notario = Regex.Replace(notario, "-NOTARIO-", "");
                notario = notario.TrimEnd().TrimStart();
                // Drops the trailing separator; for example, "X; Y; " becomes "X; Y".
                if (notario.EndsWith(";"))
                    notario = notario.Substring(0, notario.LastIndexOf(";"));
                return notario;
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }

        }

        /// <summary>
        /// Obtener el título de la Titularidad
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Título de la titularidad</returns>
        private string ObtenerTitulo(string pText)
        {
            // Takes the acquisition title between "Adquirida por" and ", en" or ", mediante"
            // (case-insensitive); for example, "Adquirida por compraventa, en virtud de..." gives
            // "compraventa". Several distinct titles are joined with " , ".
            string titulo = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Adquirida\\s+por).*?(?=\\,\\s+(en|mediante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mc = Regex.Matches(pText, "(?<=Adquirida\\s+por).*?(?=\\,\\s+(en|mediante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match mTmp in mc)
                    {
                        string tmp = mTmp.Value.Replace("\n", " ").Trim();
                        // The duplicate check includes the separator, so a title is skipped only
                        // when it was already added as a whole entry.
                        if (!titulo.Contains(tmp + " , "))
                            titulo += tmp + " , ";
                    }
                }

                if (titulo.IndexOf(" , ") != -1)
                    titulo = titulo.Substring(0, titulo.Length - " , ".Length);
                titulo = titulo.Replace("\n", " ").Replace("\r", "");
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other helpers, the error text here is just "Error".
                return "Error";
            }
        }

        /// <summary>
        /// Obtener el Folio donde se encuentra la inscripción de la titularidad
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Folio de localización</returns>
        private string ObtenerFolio(string pText)
        {
            // Worked example for this and the next two helpers: "Tomo 1.234, libro 56, folio 78."
            // gives folio "78", tomo "1.234" and libro "56". A value ends at the first "." that is
            // not followed by a digit, so the thousands dot in "1.234" does not cut it.
            string folio = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Tomo.*?\\,\\s+libro.*?\\,\\s+folio).*?(?=\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    folio = Regex.Match(pText, "(?<=Tomo.*?\\,\\s+libro.*?\\,\\s+folio).*?(?=\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return folio.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Obtener el Tomo donde se encuentra la inscripción de la titularidad
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Tomo de localización</returns>
        private string ObtenerTomo(string pText)
        {
            // The tomo is what follows the first "Tomo" up to ", libro"; the lookahead also
            // requires ", folio" and a closing period later on, so a reference without a folio
            // gives an empty string.
            string tomo = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Tomo).*?(?=\\,\\s+libro.*?\\,\\s+folio.*?\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    tomo = Regex.Match(pText, "(?<=Tomo).*?(?=\\,\\s+libro.*?\\,\\s+folio.*?\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return tomo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Obtener el Libro donde se encuentra la inscripción de la titularidad
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Libro de localización</returns>
        private string ObtenerLibro(string pText)
        {
            // The book is taken between "Tomo ..., libro" and ", folio"; only the first complete
            // reference in the text is used.
            string libro = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Tomo.*?\\,\\s+libro).*?(?=\\,\\s+folio.*?\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    libro = Regex.Match(pText, "(?<=Tomo.*?\\,\\s+libro).*?(?=\\,\\s+folio.*?\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return libro.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Obtener el Bloque de Cargas completo
        /// </summary>
        /// <param name="pText">Texto del que se obtendra el dato</param>
        /// <returns>Bloque de cargas completo</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // A "SIN CARGAS" heading on its own line means no charges: an empty block is returned
            // even if the other headings exist. Otherwise the block runs from "CARGAS DE LA FINCA"
            // to the first "SIN MÁS CARGAS" or to the pending-diary heading, so the charges
            // section and the diary section meet at that heading. All headings are case-sensitive.
            string bloqueCargas = "";
            try
            {
                if (Regex.IsMatch(pText, "\\nSIN\\s+CARGAS\\n", RegexOptions.Compiled | RegexOptions.Singleline))
                    bloqueCargas = string.Empty;
                else if (Regex.IsMatch(pText, "(?<=CARGAS\\s+DE\\s+LA\\s+FINCA).*?(?=SIN\\s+M[AÁ]S\\s+CARGAS|ASIENTOS\\s+LIBRO\\s+DIARIO\\s+PRESENTADOS\\s+Y\\s+PENDIENTES\\s+DE\\s+DESPACHO)", RegexOptions.Compiled | RegexOptions.Singleline))
                    bloqueCargas = Regex.Match(pText, "(?<=CARGAS\\s+DE\\s+LA\\s+FINCA).*?(?=SIN\\s+M[AÁ]S\\s+CARGAS|ASIENTOS\\s+LIBRO\\s+DIARIO\\s+PRESENTADOS\\s+Y\\s+PENDIENTES\\s+DE\\s+DESPACHO)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return bloqueCargas.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // An empty string on error makes SepararBloqueCargas produce no charges instead of
                // one built from error text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Separa todas las cargas en una lista
        /// </summary>
        /// <param name="pText">Texto a separar</param>
        /// <returns>Lista con las cargas</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Normalises the charges section, splits it with one of three layouts, and then runs a
            // cleanup pass that merges continuation pieces and strips section headers. Any
            // exception gives an empty list. Positions of the titles in DefinicionTitulos are the
            // main split points, so the contents and order of that inherited array change the
            // result.
            var listaCargas = new List<string>();
            var listaBloquesCargasTmp = new List<string>();
            try
            {
                List<int> indices = new List<int>();
                string[] tmpSeparadorCargas = { "-\n" };
                // A "De PROCEDENCIA por" at the start of a line becomes a plain line break, so
                // that phrase neither starts a charge nor stays in its text.
                pText = Regex.Replace(pText, @"(?<=^|\n|\s+\n|\n\s+)De PROCEDENCIA por", "\n");
                // An amount written as "...CENTIMOS-" or "...PESETAS-" at the end of a line would
                // otherwise be cut by the "-\n" separator used below; this joins it with the next
                // line.
                pText = pText.Replace("CENTIMOS-\n", "CENTIMOS").Replace("PESETAS-\n", "PESETAS-");
                // Boilerplate lines and headings that carry no charge data are deleted, so they
                // neither become charges of their own nor stick to a neighbouring charge.
                pText = pText.Replace("\nNO hay cargas registradas\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por SEGREGACIÓN)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por AGREGACION)\n", "");
                pText = pText.Replace("(Carga de PROCEDENCIA por DIVISIÓN HORIZONTAL)\n", "");
                pText = pText.Replace("- EXCLUYÉNDOSE ASIENTOS CADUCADOS -", "");
                pText = pText.Replace("LA FINCA DE QUE SE TRATA:", "");
                pText = pText.Replace("POR RAZÓN DE PROCEDENCIA:", "");
                pText = pText.Replace("CARGAS PROPIAS DE ESTA FINCA:", "");
                pText = pText.Replace("POR PROCEDENCIA:", "");
                // The novation heading is turned into the marker "-NOVACION", which the cleanup
                // pass later removes from the charge text.
                pText = Regex.Replace(pText, "NOVACI[O|Ó]N DE HIPOTECA\\.", "-NOVACION");
                // Inserts a "- AFECCIÓN." header line before each line starting with "Afección
                // durante el plazo", so each such passage starts its own charge; the header is
                // stripped again in the cleanup pass.
                pText = Regex.Replace(pText, "(^|\\n)(?=Afecci[o|ó]n durante el plazo)", Environment.NewLine + "- AFECCIÓN." + Environment.NewLine);
                // Removes every "- Por razón de la matriz <rest of the line>" prefix. Each pass
                // reads the phrase up to the next newline and replaces all identical occurrences.
                // If no newline follows, Substring throws and the method returns an empty list.
                while (pText.IndexOf("- Por razón de la matriz ") != -1)
                {
                    int tmpPosIni = pText.IndexOf("- Por razón de la matriz ") + "- Por razón de la matriz ".Length;
                    string tmpNumMatriz = pText.Substring(tmpPosIni, pText.IndexOf("\n", tmpPosIni) - tmpPosIni);
                    pText = pText.Replace("- Por razón de la matriz " + tmpNumMatriz, "");
                }
                // Leftover "SIN MAS CARGAS" endings are removed so they do not become a final
                // one-line charge.
                pText = pText.Replace("\n SIN MAS CARGAS", "");
                pText = pText.Replace("\nSIN MAS CARGAS", "");
                // Each "POR PROCEDENCIA DE LA FINCA" passage is deleted up to the end of the line
                // holding the next "Fecha de Documento", or else to the end of its own line. When
                // that line end is where a "\ny" continuation starts, the deletion extends to the
                // end of that next line. Every occurrence of the exact passage is removed, so the
                // loop ends once the phrase is gone.
                while (pText.Contains("POR PROCEDENCIA DE LA FINCA"))
                {
                    int tmpPosIni = pText.IndexOf("POR PROCEDENCIA DE LA FINCA");
                    int tmpPosFin = pText.IndexOf("Fecha de Documento", tmpPosIni);
                    if (tmpPosFin != -1) tmpPosFin = pText.IndexOf("\n", tmpPosFin);
                    else tmpPosFin = pText.IndexOf("\n", tmpPosIni);
                    if (tmpPosFin == pText.IndexOf("\ny", tmpPosIni))
                        tmpPosFin = pText.IndexOf("\n", pText.IndexOf("\ny", tmpPosIni) + "\ny".Length);
                    pText = pText.Replace(pText.Substring(tmpPosIni, tmpPosFin - tmpPosIni), string.Empty);
                }

                // First layout: charges are separated by a dash at the end of a line; empty pieces
                // are dropped.
                listaBloquesCargasTmp = pText.Split(tmpSeparadorCargas, StringSplitOptions.RemoveEmptyEntries).ToList();
                // With two or more dash-separated pieces, each piece is further split at the
                // positions where a title from DefinicionTitulos starts.
                if (listaBloquesCargasTmp.Count > 1)
                {
                    foreach (string cargaTmp in listaBloquesCargasTmp)
                    {
                        string carga = cargaTmp;
                        indices = new List<int>();
                        bool esDividida = false;
                        int posActual = 0;
                        // For each title, positions are searched case-insensitively from
                        // posActual. If "\n<title> " exists, the position is just past "<title>\n"
                        // when the title ends a line, otherwise at that "\n<title>". Failing that,
                        // it is the position of "<title>," or of "\n <title>". posActual++ moves
                        // past each hit so the loop keeps progressing and ends when no position is
                        // found.
                        for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                        {
                            posActual = 0;
                            bool encontradaCarga = true;
                            while (encontradaCarga)
                            {
                                if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", posActual, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                {
                                    if (carga.IndexOf(DefinicionTitulos[i] + "\n", posActual, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                        posActual = carga.IndexOf(DefinicionTitulos[i] + "\n", posActual, System.StringComparison.CurrentCultureIgnoreCase) + (DefinicionTitulos[i] + "\n").Length;
                                    else
                                        posActual = carga.IndexOf("\n" + DefinicionTitulos[i], posActual, System.StringComparison.CurrentCultureIgnoreCase);
                                }
                                else if (carga.IndexOf(DefinicionTitulos[i] + ",", posActual, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                    posActual = carga.IndexOf(DefinicionTitulos[i] + ",", posActual, System.StringComparison.CurrentCultureIgnoreCase);
                                else
                                    posActual = carga.IndexOf("\n " + DefinicionTitulos[i], posActual, System.StringComparison.CurrentCultureIgnoreCase);
                                if (posActual != -1)
                                {
                                    indices.Add(posActual);
                                    esDividida = true;
                                    posActual++;
                                }
                                else
                                    encontradaCarga = false;
                            }

                        }
                        // A piece with no title position is kept whole as one charge.
                        if (!esDividida)
                            listaCargas.Add(carga);
                        else
                        {
                            //Comprueba que aunque haya comas en la carga esta se pueda cortar
                            //por la caida de fecha o importe como por ejemplo en la hipoteca
                            //que existe un asiento afectante de la 75º inscripción
                            indices = indices.Cast<int>().OrderBy(i => i).ToList();
                            // One title hit, or two hits less than 50 characters apart (for
                            // example at positions 0 and 30), keeps the piece whole. Hits at 0 and
                            // 120 split it into [0,120) and [120,end). Text before the first hit
                            // is dropped.
                            if (indices.Count == 1)
                                listaCargas.Add(carga);
                            else if (indices.Count == 2 && indices[1] - indices[0] < 50)
                                listaCargas.Add(carga);
                            else
                            {
                                for (int i = 0; i <= indices.Count - 1; i++)
                                {
                                    int posStart = indices[i];
                                    int posEnd = 0;
                                    if (i < indices.Count - 1)
                                    {
                                        posEnd = indices[i + 1];
                                    }
                                    else
                                    {
                                        posEnd = carga.Length;
                                    }
                                    listaCargas.Add(carga.Substring(posStart, posEnd - posStart));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single-piece layouts: the block is split into lines, and lines holding only
                    // "-" are discarded.
                    listaBloquesCargasTmp = pText.Split('\n').ToList();
                    listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga.Trim() != "-").ToList();
                    string cargaTmpAfeccionServidumbreCaducada = string.Empty;
                    // True when the first line, with its dots removed, equals a title exactly
                    // (ignoring case); the block is then read as title lines each followed by
                    // detail lines.
                    bool esAfeccionServidumbreCaducada = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == listaBloquesCargasTmp[0].Replace(".", "").ToUpper()).Select(titulo => titulo.ToUpper()).ToList().Count() > 0;
                    if (esAfeccionServidumbreCaducada)
                    {
                        // Lines are accumulated into the current charge until a line that is
                        // itself a title starts a new one. For example, lines [T, x, U, y], where
                        // T and U are titles, give "T x" and "U y". A title line is compared after
                        // removing ": Transmisiones autoliquidada/exenta" and a final ".".
                        foreach (string cargaTmp in listaBloquesCargasTmp)
                        {
                            string carga = cargaTmp;
                            string cargaTmpTitulo = carga.Replace(": Transmisiones autoliquidada", "").Replace(": Transmisiones exenta", "");
                            if (cargaTmpTitulo.EndsWith("."))
                                cargaTmpTitulo = cargaTmpTitulo.Substring(0, cargaTmpTitulo.Length - 1);

                            var titulosEncontradosEnCargas = DefinicionTitulos.Cast<string>().ToList().Where(titulo => titulo.ToUpper() == cargaTmpTitulo.ToUpper()).Select(titulo => titulo.ToUpper()).ToList();
                            if (titulosEncontradosEnCargas.Count() == 0)
                                cargaTmpAfeccionServidumbreCaducada += " " + carga;
                            else
                            {
                                if (cargaTmpAfeccionServidumbreCaducada != string.Empty)
                                    listaCargas.Add(cargaTmpAfeccionServidumbreCaducada);
                                cargaTmpAfeccionServidumbreCaducada = carga;
                            }
                        }
                        // The last accumulated charge is added after the loop, because only a
                        // following title line would have flushed it.
                        listaCargas.Add(cargaTmpAfeccionServidumbreCaducada);
                    }
                    else
                    {
                        // Second layout: the block starts with "- Carga de procedencia por". It is
                        // split on that marker, "-\n" pieces are dropped, and each piece loses
                        // everything up to and including its first ".". A piece without "." is
                        // kept whole, since IndexOf returns -1 and Substring(0) returns all of it.
                        if (listaBloquesCargasTmp[0].StartsWith("- Carga de procedencia por"))
                        {
                            string[] tmpSeparador = { "- Carga de procedencia por" };
                            listaBloquesCargasTmp = pText.Split(tmpSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                            listaBloquesCargasTmp = listaBloquesCargasTmp.Cast<string>().ToList().Where(carga => carga != "-\n").Select(carga => carga.Substring(carga.IndexOf(".") + 1).Trim()).ToList();
                            foreach (string cargaTmp in listaBloquesCargasTmp)
                            {
                                string carga = cargaTmp;
                                indices = new List<int>();
                                bool esDividida = false;
                                int posActual = 0;
                                // Only title positions after index 0 are recorded ("\n<title> " or
                                // "\n <title> "); posActual += 2 moves past each hit.
                                for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                                {
                                    posActual = 0;
                                    bool encontradaCarga = true;
                                    while (encontradaCarga)
                                    {
                                        if (carga.IndexOf("\n" + DefinicionTitulos[i] + " ", posActual, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posActual = carga.IndexOf("\n" + DefinicionTitulos[i], posActual, System.StringComparison.CurrentCultureIgnoreCase);
                                        else if (carga.IndexOf("\n " + DefinicionTitulos[i] + " ", posActual, System.StringComparison.CurrentCultureIgnoreCase) != -1)
                                            posActual = carga.IndexOf("\n " + DefinicionTitulos[i], posActual, System.StringComparison.CurrentCultureIgnoreCase);
                                        else
                                            posActual = 0;

                                        if (posActual != -1 && posActual != 0)
                                        {
                                            indices.Add(posActual);
                                            esDividida = true;
                                            posActual += 2;
                                        }
                                        else
                                            encontradaCarga = false;
                                    }
                                }
                                if (!esDividida)
                                    listaCargas.Add(carga);
                                else
                                {
                                    // Position 0 is added so the text before the first title stays
                                    // as its own charge instead of being dropped.
                                    indices.Add(0);
                                    indices = indices.Cast<int>().OrderBy(i => i).ToList();
                                    for (int i = 0; i <= indices.Count - 1; i++)
                                    {
                                        int posStart = indices[i];
                                        int posEnd = 0;
                                        if (i < indices.Count - 1)
                                            posEnd = indices[i + 1];
                                        else
                                            posEnd = carga.Length;
                                        listaCargas.Add(carga.Substring(posStart, posEnd - posStart));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Third layout: the block is cut at each ".", "," or ".\r" that ends a
                            // line, and each sentence-like piece is then split further or merged
                            // into the previous charge.
                            string[] tmpSeparador = { ".\n", ",\n", ".\r\n" };
                            listaBloquesCargasTmp = pText.Split(tmpSeparador, StringSplitOptions.RemoveEmptyEntries).ToList();
                            foreach (string carga in listaBloquesCargasTmp)
                            {
                                // A piece counts as titled when it contains a title in capitals
                                // (colons are read as spaces); lower-case occurrences do not count
                                // because the piece itself is not upper-cased.
                                bool contieneTituloHipoteca = (from titulo in DefinicionTitulos.Cast<string>().ToList() where carga.Replace(":", " ").Trim().Contains(titulo.ToUpper()) select titulo.ToUpper()).ToList().Count > 0;

                                // The split removed the final punctuation, so "." is appended
                                // again; a piece that ended in "," now ends in "." as well.
                                string tmpCarga = carga.Replace("- Carga de procedencia por .", "").Trim() + ".";
                                if (contieneTituloHipoteca)
                                {
                                    // Working copy used only to find split positions: colons
                                    // become spaces and "Una " is removed.
                                    string tmpCargaSinTitulo = tmpCarga.Replace(":", " ").Replace("Una ", "").Trim();
                                    indices = new List<int>();
                                    foreach (string titulo in DefinicionTitulos.Cast<string>().ToList())
                                    {
                                        int posActual = 0;
                                        bool encontrado = true;
                                        while (encontrado)
                                        {
                                            // Records each "\n<TITLE>", unless it directly follows
                                            // a line ending in "DE LA", which marks a phrase such
                                            // as "...DE LA\nHIPOTECA" rather than a new charge. In
                                            // that case the search for that title stops.
                                            if (tmpCargaSinTitulo.IndexOf("\n" + titulo.ToUpper(), posActual) != -1
                                                 && (tmpCargaSinTitulo.IndexOf("DE LA\n", posActual) == -1 || (tmpCargaSinTitulo.IndexOf("DE LA\n", posActual) != -1
                                                     && ((tmpCargaSinTitulo.IndexOf("DE LA\n", posActual) + "DE LA".Length) != tmpCargaSinTitulo.IndexOf("\n" + titulo.ToUpper(), posActual)))))
                                            {
                                                posActual = tmpCargaSinTitulo.IndexOf("\n" + titulo.ToUpper(), posActual);
                                                indices.Add(posActual);
                                                posActual++;
                                            }
                                            else
                                                encontrado = false;
                                        }
                                    }
                                    // With no split positions the piece is added as one charge
                                    // after three adjustments. A repeated label such as "X: X ..."
                                    // loses its first word. Text before a "MODIFICACION DE LA
                                    // HIPOTECA" that precedes "TERMINOS:" becomes a charge of its
                                    // own. A piece starting "-CONSTITUIDA" or "Constituida" is
                                    // appended to the previous charge and replaced by an empty
                                    // string, which the cleanup pass drops.
                                    if (indices.Count < 1)
                                    {
                                        if (tmpCarga.Split(' ').Length > 1)
                                            if (tmpCarga.Split(' ')[0] == tmpCarga.Split(' ')[1] + ":")
                                                tmpCarga = tmpCarga.Substring(tmpCarga.Split(' ')[0].Length);
                                            else if (tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA") > 4 && tmpCarga.IndexOf("TERMINOS:") != -1
                                                      && tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA") < tmpCarga.IndexOf("TERMINOS:"))
                                            {
                                                string strTmp = tmpCarga.Substring(tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                tmpCarga = tmpCarga.Remove(tmpCarga.IndexOf("MODIFICACION DE LA HIPOTECA"));
                                                listaCargas.Add(tmpCarga);
                                                tmpCarga = strTmp;
                                            }
                                            else if (listaCargas.Count > 0 && (tmpCarga.StartsWith("-CONSTITUIDA") || tmpCarga.StartsWith("Constituida")))
                                            {
                                                int posGuardarContraTmp = listaCargas.Count - 1;
                                                listaCargas[posGuardarContraTmp] = listaCargas[posGuardarContraTmp] + " " + tmpCarga;
                                                tmpCarga = string.Empty;
                                            }

                                        listaCargas.Add(tmpCarga);
                                    }
                                    else
                                    {
                                        // Adds 0 so the text before the first title is kept;
                                        // GroupBy then removes duplicate positions and the list is
                                        // sorted before slicing.
                                        if (!indices.Contains(0))
                                            indices.Add(0);
                                        indices = indices.Cast<int>().GroupBy(i => new { i }).OrderBy(agrup => agrup.Key.i).Select(agrup => agrup.Key.i).ToList();
                                        for (int i = 0; i <= indices.Count - 1; i++)
                                        {
                                            int posStart = indices[i];
                                            int posEnd = 0;
                                            if (i < indices.Count - 1)
                                                posEnd = indices[i + 1];
                                            else
                                                posEnd = tmpCarga.Length;
                                            // Segments holding "QUE PROCEDÍA DE LA FINCA Nº:",
                                            // "ASIENTO:" or "TOMO:" are dropped entirely. A
                                            // segment starting "Constituida" or "La prestataria
                                            // solicita", or following a charge that ends in " UN",
                                            // is appended to the previous charge. Any other
                                            // segment becomes a new charge.
                                            if (tmpCarga.Substring(posStart, posEnd - posStart).IndexOf("QUE PROCEDÍA DE LA FINCA Nº:") == -1)
                                                if (tmpCarga.Substring(posStart, posEnd - posStart).IndexOf("ASIENTO:") == -1)
                                                    if (tmpCarga.Substring(posStart, posEnd - posStart).IndexOf("TOMO:") == -1)
                                                        if (listaCargas.Count > 0 && tmpCarga.Substring(posStart, posEnd - posStart).StartsWith("Constituida", StringComparison.CurrentCultureIgnoreCase))
                                                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + tmpCarga.Substring(posStart, posEnd - posStart);
                                                        else if (tmpCarga.Substring(posStart, posEnd - posStart).TrimStart().IndexOf("La prestataria solicita", StringComparison.CurrentCultureIgnoreCase) == 0)
                                                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + tmpCarga.Substring(posStart, posEnd - posStart);
                                                        else if (listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].TrimEnd().ToUpper().EndsWith(" UN"))
                                                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + " " + tmpCarga.Substring(posStart, posEnd - posStart);
                                                        else
                                                            listaCargas.Add(tmpCarga.Substring(posStart, posEnd - posStart));
                                        }
                                    }
                                }
                                else
                                {
                                    // An untitled piece starts a new charge only when it is the
                                    // first piece, starts with "- " or "Al margen de la
                                    // inscripción", or holds "Esta finca queda afecta" (kept from
                                    // that phrase on). The same applies to "Al aseguramiento"
                                    // after a charge mentioning "fecha", and to a piece starting
                                    // "La antes citada hipoteca". Otherwise it is appended to the
                                    // previous charge after a newline.
                                    if (listaCargas.Count == 0)
                                        listaCargas.Add(tmpCarga);
                                    else
                                    {
                                        if (tmpCarga.StartsWith("- "))
                                            listaCargas.Add(tmpCarga);
                                        else if (tmpCarga.StartsWith("Al margen de la inscripción"))
                                            listaCargas.Add(tmpCarga);
                                        else if (tmpCarga.IndexOf("Esta finca queda afecta") != -1)
                                            listaCargas.Add(tmpCarga.Substring(tmpCarga.IndexOf("Esta finca queda afecta")));
                                        else if (tmpCarga.IndexOf("Al aseguramiento") != -1 && listaCargas.Count > 0 && listaCargas[listaCargas.Count - 1].IndexOf("fecha", StringComparison.CurrentCultureIgnoreCase) != -1)
                                            listaCargas.Add(tmpCarga);
                                        else if (tmpCarga.TrimStart().IndexOf("La antes citada hipoteca", StringComparison.CurrentCultureIgnoreCase) == 0)
                                            listaCargas.Add(tmpCarga);
                                        else
                                            listaCargas[listaCargas.Count - 1] = listaCargas[listaCargas.Count - 1] + "\n" + tmpCarga;
                                    }
                                }
                            }
                        }
                    }
                }

                // Cleanup pass: each raw piece is trimmed and rewritten, merged into the previous
                // cleaned charge, or emptied; only non-empty results are kept, in their original
                // order.
                var listaCargasTmpCopia = new List<string>();
                for (int i = 0; i < listaCargas.Count(); i++)
                {
                    string carga = listaCargas[i].Trim();
                    // The first matching rule in this chain applies. Procedence prefixes and "NO
                    // SE COMPRENDEN..." notes are removed, and "- cedula." is dropped.
                    // Continuations ("Según nota al margen", "hipoteca fue ", "En relación con/al
                    // préstamo", "MODIFICADAS LAS CONDICIONES...") are merged into the previous
                    // charge. Section headers such as "- SERVIDUMBRE.", "- AFECCIÓN.", "-NOVACION"
                    // and "- LIMITACION URBANISTICA." are deleted. One-word pieces are emptied.
                    if (carga.StartsWith("Por razón de su procedencia, la siguiente carga:"))
                    {
                        // The leading "Por razón de su procedencia, la siguiente carga:" is cut,
                        // together with a following newline and character or a closing
                        // parenthesis, so the charge starts at its own content.
                        int tmpPosIni = "Por razón de su procedencia, la siguiente carga:".Length;
                        carga = carga.Substring(tmpPosIni);
                        if (carga.StartsWith("\n"))
                            carga = carga.Substring(2).Trim();
                        if (carga.StartsWith(")"))
                            carga = carga.Substring(1).Trim();
                    }
                    else if (carga.IndexOf("Por razón de su procedencia, la siguiente carga:") != -1)
                        carga = listaCargas[i].Substring(0, listaCargas[i].IndexOf("Por razón de su procedencia, la siguiente carga:") - 1);
                    else if (carga.EndsWith(")"))
                        carga = listaCargas[i].Substring(0, listaCargas[i].LastIndexOf("."));
                    else if (listaCargasTmpCopia.Count > 0 && (carga.StartsWith("Según nota al margen") || carga.StartsWith("hipoteca fue ") || carga.StartsWith("En relación con el préstamo") || carga.StartsWith("En relación al préstamo")))
                    {
                        // A continuation sentence is glued to the last cleaned charge without a
                        // space and emptied here, so it is not added again below.
                        int posGuardarContraTmp = listaCargasTmpCopia.Count - 1;
                        listaCargasTmpCopia[posGuardarContraTmp] = listaCargasTmpCopia[posGuardarContraTmp] + carga;
                        carga = string.Empty;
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
                    else if (carga.Contains("-NOVACION"))
                        carga = carga.Replace("-NOVACION", string.Empty).Trim();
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
                        // Merged into the last cleaned charge like the continuations above, then
                        // emptied.
                        int posGuardarContraTmp = listaCargasTmpCopia.Count - 1;
                        listaCargasTmpCopia[posGuardarContraTmp] = listaCargasTmpCopia[posGuardarContraTmp] + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("Afección"))
                    {
                        // The leading word is removed only when it occurs again later: a split on
                        // the word giving more than one non-empty part means another occurrence or
                        // more text. The "- HIPOTECA." style headers above follow the same idea,
                        // with "> 2" because the dash before the word is a part of its own.
                        if (carga.Split(new string[] { "Afección" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Afección".Length).Trim();
                    }
                    else if (carga.StartsWith("Hipoteca"))
                    {
                        // For example, "Hipoteca a favor de ..." splits into one part, so it is
                        // left as it is; a text starting "Hipoteca" that mentions the word again
                        // loses the leading word.
                        if (carga.Split(new string[] { "Hipoteca" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Hipoteca".Length).Trim();
                    }
                    else if (carga.StartsWith("Servidumbre"))
                    {
                        // Same rule as for "Afección" and "Hipoteca".
                        if (carga.Split(new string[] { "Servidumbre" }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                            carga = carga.Remove(0, "Servidumbre".Length).Trim();
                    }
                    else if (carga.Split(' ').Count() <= 1)
                        carga = string.Empty;
                    // A piece whose first word is shorter than 2 characters, such as "y ...", or
                    // that starts with a space, is treated as a continuation and appended to the
                    // previous charge. Pieces containing "se halla" or starting "- " or "A favor
                    // de" are excluded. If there is no previous charge, the piece is dropped.
                    if (carga.Length > 0 && (carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 2 && carga.ToLower().IndexOf("se halla") == -1) && !carga.StartsWith("- ") && !carga.StartsWith("A favor de"))
                    {
                        // LastOrDefault returns null only when the list is empty, so this guards
                        // the index below.
                        if ((listaCargasTmpCopia.LastOrDefault() != null))
                            listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.Split(' ').Length > 0 && carga.Split(' ')[0].Length < 3 && carga.Split(' ')[0].Contains(",") && carga.ToLower().IndexOf("se halla") == -1) && !carga.StartsWith("- "))
                    {
                        // Pieces whose first word has fewer than 3 characters and contains a
                        // comma, such as "a, ...", are also continuations.
                        if ((listaCargasTmpCopia.LastOrDefault() != null))
                            listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.Length > 0 && (carga.ToUpperInvariant().StartsWith("- FORMALIZADA") || carga.ToUpperInvariant().StartsWith("- CONSTITUIDA") || carga.ToUpperInvariant().StartsWith("- VENCIMIENTO")))
                    {
                        // Sub-headings "- FORMALIZADA", "- CONSTITUIDA" and "- VENCIMIENTO" belong
                        // to the preceding charge rather than starting a new one.
                        if ((listaCargasTmpCopia.LastOrDefault() != null))
                            listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    // This second chain runs even after the one above. The current piece is
                    // appended when the previous charge ends mid-phrase (" esta", "sujeta a la",
                    // "de la siguiente manera:", " una", "que," or "que.") or when the piece
                    // starts with "tiene ", "por " or "formad...". Otherwise the "DIVISIÓN
                    // HORIZONTAL." or "AGRUPACIÓN." prefixes are cut, and any remaining
                    // "HIPOTECA." header is removed.
                    if (listaCargasTmpCopia.Count > 0 && listaCargasTmpCopia[listaCargasTmpCopia.Count - 1].EndsWith(" esta"))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargasTmpCopia.Count > 0 && listaCargasTmpCopia[listaCargasTmpCopia.Count - 1].EndsWith("sujeta a la"))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargasTmpCopia.Count > 0 && listaCargasTmpCopia[listaCargasTmpCopia.Count - 1].EndsWith("de la siguiente manera:"))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargasTmpCopia.Count > 0 && carga.StartsWith("tiene "))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargasTmpCopia.Count > 0 && carga.StartsWith("por "))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargasTmpCopia.Count > 0 && listaCargasTmpCopia[listaCargasTmpCopia.Count - 1].EndsWith(" una"))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargasTmpCopia.Count > 0 && (carga.StartsWith("formadas") || carga.StartsWith("formada") || carga.StartsWith("formados") || carga.StartsWith("formado")))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (listaCargasTmpCopia.Count > 0 && (listaCargasTmpCopia[listaCargasTmpCopia.Count - 1].EndsWith("que,") || listaCargasTmpCopia[listaCargasTmpCopia.Count - 1].EndsWith("que.")))
                    {
                        listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] = listaCargasTmpCopia[listaCargasTmpCopia.Count - 1] + " " + carga;
                        carga = string.Empty;
                    }
                    else if (carga.StartsWith("DIVISIÓN HORIZONTAL.") || carga.StartsWith("DIVISION HORIZONTAL."))
                        carga = carga.Substring("DIVISIÓN HORIZONTAL.".Length);
                    else if (carga.StartsWith("AGRUPACION.") || carga.StartsWith("AGRUPACIÓN."))
                        carga = carga.Substring("AGRUPACIÓN.".Length);
                    else if (carga.Contains("HIPOTECA."))
                        carga = carga.Replace("HIPOTECA.", string.Empty).Trim();
                    // Separator rules are removed from the longest to the shortest; removing the
                    // short dash run first would break up the longer rules and leave stray dashes
                    // and the trailing ".".
                    carga = carga.Replace("---------------------------------------------------------------------------------", "");
                    carga = carga.Replace("\n----------------------------------------------------------------------.", "");
                    carga = carga.Replace("-----------", "");
                    // Empty results from the rules above are discarded here, so merged and deleted
                    // pieces never appear as charges of their own.
                    if (carga.Length > 0)
                        listaCargasTmpCopia.Add(carga);
                }
                return listaCargasTmpCopia;
            }
            catch (Exception)
            {
                // Any exception during normalisation or splitting discards all charges for the
                // note.
                return new List<string>();
            }
        }

        /// <summary>
        /// Obtener cual es la carga si es Hipoteca o no
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Booleano indicando que la carga es hipoteca o no</returns>
        private bool CargaEsHipoteca(string pText)
        {
            // Case-insensitive check for "hipoteca" followed by a space, ".", ",", ":" or a
            // newline, or for "hipoteca constituída". For example, "hipoteca a favor" gives true,
            // while "hipotecaria" and a text ending exactly in "hipoteca" give false. There is no
            // try block here.
            bool esHipoteca = false;
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                esHipoteca = true;
            else
                if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                    esHipoteca = true;
                else
                    if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                        esHipoteca = true;
                    else
                        if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                            esHipoteca = true;
                        else
                            if (pText.ToLower().IndexOf("hipoteca:") != -1)
                                esHipoteca = true;
                            else
                                if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                                    esHipoteca = true;
            return esHipoteca;
        }

        /// <summary>
        /// Obtener el título de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Título de la carga</returns>
        private string ObtenerTituloCarga(string pText)
        {
            // The title is the first run of capitals and spaces at the start of the charge,
            // allowing up to 20 lower-case letters or spaces before it and requiring whitespace
            // and a lower-case letter after it. For example, "HIPOTECA a favor de..." gives
            // "HIPOTECA". A text starting "- HIPOTECA" does not match because "-" is outside the
            // allowed prefix.
            string titulo = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=^[a-záéíóúàèìòùäëïöüâêîôûñç ]{0,20})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    titulo = Regex.Match(pText, "(?<=^[a-záéíóúàèìòùäëïöüâêîôûñç ]{0,20})[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                // A result shorter than 2 characters, such as "A" from "A favor...", is replaced
                // by the first entry of DefinicionTitulos contained in the text, upper-cased; when
                // none is contained, FirstOrDefault gives null, turned into an empty string.
                if (titulo.Length < 2)
                    titulo = DefinicionTitulos.Cast<string>().Where(titulo1 => pText.ToUpper().Contains(titulo1.ToUpper())).Select(titulo2 => titulo2.ToUpper()).FirstOrDefault();
                if (titulo == null)
                    titulo = string.Empty;
                return titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Obtener el notario de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <param name="pNotarioTitularidad">Notario de la titularidad</param>
        /// <returns>Nombre del notario</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            // Three case-sensitive-in-structure but IgnoreCase patterns are tried in order and
            // only the first match is used. The first is "ante/por el/la Notario/a [Don/Doña/Dª]
            // <name>, que/protocolo/según". The second is "... Notario de <place> Don/Doña <name>"
            // up to ", nº/que/protocolo/según" or a period. The third is "por el Notario
            // [Don/Doña] <name>" up to ", el", "el día" or ".,; de".
            string notario = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(ante|por) (el|la) Notari[oa](\\s+)(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, (que|protocolo|seg[uú]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    notario = Regex.Match(pText, "(?<=(ante|por) (el|la) Notari[oa](\\s+)(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=, (que|protocolo|seg[uú]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=(ante|por) (el|la) Notari[oa](\\s+)de\\s+.*\\s+(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=(\\,\\s+(nº|que|protocolo|seg[uú]n)|\\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    notario = Regex.Match(pText, "(?<=(ante|por) (el|la) Notari[oa](\\s+)de\\s+.*\\s+(Don|Doña|Dª| (?!Don|Doña|Dª))).*?(?=(\\,\\s+(nº|que|protocolo|seg[uú]n)|\\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a)|[\\.\\,\\;] de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    notario = Regex.Match(pText, "(?<=por (el|la) Notari[oa]( Don| Doña| (?!Don|Doña))).*?(?=(, el|el d[ií]a)|[\\.\\,\\;] de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Obtener el capital de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Valor del capital</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            // Patterns are tried in order and the first match is used. "respondiendo de 100.000
            // euros de principal" gives "100.000 euros". The later forms cover "N) ... principal
            // ... de X euros", "de X por/de capital", "principal de [un máximo de] X euros/€",
            // "cantidad de X euros" and "préstamo de/por X euros de principal". The RightToLeft
            // forms return the occurrence nearest the end.
            string capital = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=respond(e|iendo)\\s+(de|por)).*?(?=de (principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    capital = Regex.Match(pText, "(?<=respond(e|iendo)\\s+(de|por)).*?(?=de (principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=\\d+\\).*principal.*de).*?(?<=(euros|c[eé]ntimos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    capital = Regex.Match(pText, "(?<=\\d+\\).*principal.*de).*?(?<=(euros|c[eé]ntimos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=\\s+de).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    capital = Regex.Match(pText, "(?<=\\s+de).*?(?=(por|de)\\s+(capital|principal))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=principal\\s+de(\\s+un\\s+m[aá]ximo\\s+de|\\s+(?!un\\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\\,|\\.|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    capital = Regex.Match(pText, "(?<=principal\\s+de(\\s+un\\s+m[aá]ximo\\s+de|\\s+(?!un\\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\\,|\\.|\\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=cantidad\\s+de).*?(euros|c[eé]ntimos|€)(?=\\,|\\.|\\;|\\s+por\\s+autoliquidaci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    capital = Regex.Match(pText, "(?<=cantidad\\s+de).*?(euros|c[eé]ntimos|€)(?=\\,|\\.|\\;|\\s+por\\s+autoliquidaci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, "(?<=pr[eé]stamo\\s+(de|por)(\\s+un\\s+m[aá]ximo\\s+de|\\s+(?!un\\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\\s+de\\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    capital = Regex.Match(pText, "(?<=pr[eé]stamo\\s+(de|por)(\\s+un\\s+m[aá]ximo\\s+de|\\s+(?!un\\s+m[aá]ximo))).*?(euros|c[eé]ntimos|€)(?=\\s+de\\s+principal)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Obtener las costas de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Valor de las costas</returns>
        private string ObtenerCostasCarga(string pText)
        {
            // Patterns are tried in order, and the RightToLeft ones return the last occurrence in
            // the charge. For example, "..., de 15.000 euros para costas" gives "15.000 euros".
            // Other forms are "cantidad [adicional] de X por costas", "[,.;y] de/hasta X por
            // gastos" and "costas y gastos [judiciales] de X euros".
            string costas = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=(\\,|\\;)\\s+(de|por)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    costas = Regex.Match(pText, "(?<=(\\,|\\;)\\s+(de|por)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=cantidad\\s+(adicional\\s+|)de).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    costas = Regex.Match(pText, "(?<=cantidad\\s+(adicional\\s+|)de).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=[,.;y]\\s+(de|hasta)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    costas = Regex.Match(pText, "(?<=[,.;y]\\s+(de|hasta)).*?(?=(por|de|para)\\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                else if (Regex.IsMatch(pText, "(?<=costas\\s+y\\s+gastos\\s+(judiciales\\s+de\\s+|de\\s+(?!judiciales))).*?(euros|c[eé]ntimos|€)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    costas = Regex.Match(pText, "(?<=costas\\s+y\\s+gastos\\s+(judiciales\\s+de\\s+|de\\s+(?!judiciales))).*?(euros|c[eé]ntimos|€)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                costas = costas.Trim();
                // Drops a trailing comma left when the amount is followed by ", por costas".
                if (costas.EndsWith(","))
                    costas = costas.Remove(costas.LastIndexOf(","));
                return costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Obtener la entidad de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Entidad prestamista</returns>
        private string ObtenerBancoCarga(string pText)
        {
            // Takes the text after "a favor del", "a favor de" or "a favor de la [entidad]",
            // skipping an opening quote, up to the first ",", "." or ";" (optionally after a
            // quote) or "en cuanto". For example, "a favor de la entidad ENTIDAD EJEMPLO, con..."
            // gives "ENTIDAD EJEMPLO".
            string entidad = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;]|en cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    entidad = Regex.Match(pText, "(?<=a\\s+favor\\s+(del|de(?!\\s+la)|de\\s+la(\\s+entidad|(?!\\s+entidad)))(\\s+\\\\\"| \\\"|\\s+)).*?(?=(\\\\\"|\\\"|)[\\,\\.\\;]|en cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return entidad.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtener la fecha de la escritura de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de la escritura</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            // Text after "Formalizada en escritura de fecha" up to the first ",", ";" or "." that
            // is not followed by a digit, so dotted numbers such as "1.2" inside the value do not
            // end it. An empty string is returned when the phrase is absent.
            string fechaEscritura = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Formalizada\\s+en\\s+escritura\\s+de\\s+fecha).*?(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fechaEscritura = Regex.Match(pText, "(?<=Formalizada\\s+en\\s+escritura\\s+de\\s+fecha).*?(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return fechaEscritura.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Obtener la fecha de inscripcion de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de inscripción de la carga</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // Text after "Constituida ... con fecha" (accent optional), using the same end rule as
            // the deed date; the lazy ".*?" inside the lookbehind lets other words sit between the
            // two phrases.
            string fechaInscripcion = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=Constitu[ií]da.*?con\\s+fecha).*?(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fechaInscripcion = Regex.Match(pText, "(?<=Constitu[ií]da.*?con\\s+fecha).*?(?=(\\,|\\;|\\.(?!\\d+)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return fechaInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Obtener la fecha de vencimiento de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de vencimiento de la carga</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            // Text after "VENCIMIENTO" and one colon or whitespace run, up to the first "." not
            // followed by a digit; a space left after the colon is removed by Trim.
            string fechaVencimiento = "";
            try
            {
                if (Regex.IsMatch(pText, "(?<=VENCIMIENTO(\\:|\\s+|\\:)).*?(?=\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    fechaVencimiento = Regex.Match(pText, "(?<=VENCIMIENTO(\\:|\\s+|\\:)).*?(?=\\.(?!\\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return fechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Obtener el numero de inscripcion de la carga
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Numero de inscripción de la carga</returns>
        private string ObtenerNumInscripcion(string pText)
        {

            // Four forms are tried in order: "inscripción N", "inscripción/anotación N",
            // "anotación N" and "inscripción: Nª". N is digits or a single character not followed
            // by a letter, so "inscripción 5ª" gives " 5" and "inscripción de" does not match. The
            // value keeps its leading space because it is not trimmed.
            try
            {
                string numInscripcion = "";
                if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n) (\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n/anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=anotaci(ó|o)n) (\d+|\w)", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase))
                    numInscripcion = Regex.Match(pText, @"(?<=inscripci(ó|o)n:) \d+ª", RegexOptions.IgnoreCase).Value;

                return numInscripcion;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Obtener el bloque de los asientos pendientes del diario
        /// </summary>
        /// <param name="pText">Texto</param>
        /// <returns>Texto con los asientos pendientes</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            // Fixed text when the note says there are no pending documents ("NO hay documentos
            // pendientes de despacho" or "SIN PENDES"). Otherwise it returns the text between the
            // pending-diary heading and "ADVERTENCIA:". If neither is found, it returns the
            // inherited DatoNoHallado marker.
            string bloqueAsientosDiario = "";
            try
            {
                if (!(pText.IndexOf("NO hay documentos pendientes de despacho") == -1))
                    bloqueAsientosDiario = "NO hay documentos pendientes de despacho.";
                else
                    if (!(pText.IndexOf("SIN PENDES") == -1))
                    bloqueAsientosDiario = "NO hay documentos pendientes de despacho.";
                else
                    if (Regex.IsMatch(pText, "(?<=ASIENTOS\\s+LIBRO\\s+DIARIO\\s+PRESENTADOS\\s+Y\\s+PENDIENTES\\s+DE\\s+DESPACHO).*?(?=ADVERTENCIA\\:)", RegexOptions.Compiled | RegexOptions.Singleline))
                    bloqueAsientosDiario = Regex.Match(pText, "(?<=ASIENTOS\\s+LIBRO\\s+DIARIO\\s+PRESENTADOS\\s+Y\\s+PENDIENTES\\s+DE\\s+DESPACHO).*?(?=ADVERTENCIA\\:)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                // An empty match, or a missing heading, gives the not-found marker instead of an
                // empty string.
                if (bloqueAsientosDiario.Length == 0)
                    bloqueAsientosDiario = DatoNoHallado;
                return bloqueAsientosDiario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text returned instead of throwing, so Procesar still goes on to the
                // property, ownership and charges steps.
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion

    }
}
