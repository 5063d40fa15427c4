/*
 * Turns the plain text of a NotaSimple into structured fields by running ordered cascades of
 * regular expressions over it. Procesar strips page footers from TextoCompleto, then fills the
 * pending-entries text, DatosFinca, Titularidad and the Cargas list in that order, and the charge
 * step reads the Titularidad.Notario built just before it. Sections are cut by heading anchors:
 * the finca description ends at "TITULARES REGISTRALES:", the ownership block runs from there to
 * "CARGAS:", and the charges block runs from "CARGAS:" to "ASIENTOS PENDIENTES:". Inside each
 * extractor the first pattern that matches wins, no match gives an empty string, and several hits
 * of one pattern often give the inherited DatoMultiple marker. Most Obtener helpers catch
 * exceptions and return a Spanish error message as the field value, while charge extraction lets
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Analiza un objeto de tipo NotaSimple y extrae sus datos para su representación personalizada.
    /// </summary>
    public class IJPalma10 : UtilesProcesarNotas
    {
        /// <summary>
        /// Procesa un objeto de tipo NotaSimple con una NotaSimple en formato de texto.
        /// </summary>
        /// <param name="pNota">Objeto con la NotaSimple en formato de texto</param>
        /// <returns>Nota simple con los datos extraidos.</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Removes page footers (a site address followed by "Pág." and a page number) from the
            // whole note and writes the result back into the caller's object, so every later
            // extractor searches text where footer words cannot land inside a description, an
            // owner name or a charge.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            // Same cleanup for footers that spell out "Página". No RegexOptions are passed, so
            // both replacements are case-sensitive and need the exact spacing shown.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]gina \d+", "");

            // Runs before the other steps but only needs the cleaned full text; it yields a fixed
            // phrase, the pending-entries block or DatoNoHallado.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            // Order matters: ExtraerCargas takes pNota.Titularidad.Notario as an argument, so
            // ExtraerTitularidades must run before it, otherwise the charge step would read a
            // Titularidad that this method has not built yet.
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            ExtraerCargas(pNota,pNota.Titularidad.Notario);

            // Returns the same instance it received, now filled in, so the caller can use either
            // reference.
            return pNota;
        }

        #region Metodos Privados

        /// <summary>
        /// Extrae los datos para el objeto Titularidad
        /// </summary>
        /// <param name="pNota">Nota Simple con la informacion en texto</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            // Todo el texto que correponde a las Titularidades
            string bloqueTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);

            // A fresh Titularidad replaces whatever the note held before, so running Procesar
            // twice does not mix old and new values.
            pNota.Titularidad = new Titularidad();

            //Cadena de texto de las titularidades
            pNota.Titularidad.Bloque = bloqueTitularidad.Replace("\n", " ").Replace("\r", "");

            //Titulares
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTitularidad);

            //Fecha
            pNota.Titularidad.Fecha = ObtenerFecha(bloqueTitularidad);

            //Notario
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);

            //Titulo
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTitularidad);

            //Folio
            pNota.Titularidad.Folio = ObtenerFolio(bloqueTitularidad);
            // Fallback to the whole note when the ownership block has no folio. ObtenerFolio
            // returns an empty string when nothing matches, so the length test is what normally
            // triggers the retry; on the full note the first "FOLIO" followed by digits anywhere
            // in the text wins.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0)
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            //Tomo
            pNota.Titularidad.Tomo = ObtenerTomo(bloqueTitularidad);
            // Same block-first, whole-note-second search for the tome number.
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0)
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            //Libro
            pNota.Titularidad.Libro = ObtenerLibro(bloqueTitularidad);
            // Same block-first, whole-note-second search for the book number.
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0)
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae los datos para el objeto DatosFinca
        /// </summary>
        /// <param name="pNota">Nota Simple con los datos en texto</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            // A new DatosFinca is created on every call, so fields the cascades leave empty stay
            // empty instead of keeping earlier values.
            pNota.DatosFinca = new DatosFinca();

            // Todo el texto correspondiente a la DESCRIPCIÓN DE LA FINCA
            string descripcion = ObtenerDescripcionFinca(pNota.TextoCompleto);

            //Texto con la descripción de la finca
            pNota.DatosFinca.DescripcionFinca = descripcion.Replace("\n", " ").Replace("\r", "");

            //Superficie Construida
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            //Direccion de la Finca
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // If no address rule matches inside the description, the whole note is searched. An
            // error message from a caught exception is not empty, so it does not trigger this
            // retry.
            if (pNota.DatosFinca.Direccion.Length == 0)
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            //Número Finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            //Coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Quota fallback to the full note, used when the description holds no quota phrase at
            // all; DatoMultiple and error texts are non-empty and are kept.
            if (pNota.DatosFinca.Coeficiente.Length == 0)
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            // Sección
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            //IdUfir
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // The IDUFIR is looked for first in the description and then in the whole note, since
            // the label can sit outside the description section.
            if (pNota.DatosFinca.Idufir.Length == 0)
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            //Referéncia Catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Cadastral reference uses the same description-first, whole-note-second order as the
            // fields above.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Extrae las cargas de una Nota Simple
        /// </summary>
        /// <param name="pNota">Nota Simple</param>
        /// <param name="pNotarioTitular">Notario de la Titularidad</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // Unlike the Obtener helpers, this method does not turn failures into field text: the
            // catch passes any exception on to Procesar's caller.
            try
            {
                // The list is always replaced, so a note with no charges, or one whose charges
                // block is not found, ends with an empty list rather than null.
                pNota.Cargas = new List<Cargas>();

                //Todo el texto corresponiente a un bloque de una o más cargas
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // SepararBloqueCargas returns an empty list when the block says the finca is free
                // of charges, so the loop below adds nothing in that case.
                List<string> bloquesDeCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas cargaAux;
                // Each separated block becomes one Cargas. All per-charge helpers work on
                // Descripcion, the block with line breaks turned into spaces and carriage returns
                // dropped, so patterns that need a line break cannot match there.
                foreach (string bloqueCarga in bloquesDeCargas)
                {
                    cargaAux = new Cargas();

                    //Descripcion de la carga
                    cargaAux.Descripcion = bloqueCarga.Replace("\n", " ").Replace("\r", "");

                    //Capital
                    cargaAux.Capital = ObtenerCapitalCarga(cargaAux.Descripcion);

                    //Costas
                    cargaAux.Costas = ObtenerCostasCarga(cargaAux.Descripcion);

                    //Entidad
                    cargaAux.Entidad = ObtenerBancoCarga(cargaAux.Descripcion);

                    //Hipoteca
                    cargaAux.Hipoteca = CargaEsHipoteca(cargaAux.Descripcion);

                    //Título
                    cargaAux.Titulo = ObtenerTituloCarga(cargaAux.Descripcion);

                    //Notario
                    cargaAux.Notario = ObtenerNotarioCarga(cargaAux.Descripcion, pNotarioTitular);

                    //FechaEscritura
                    cargaAux.FechaEscritura = ObtenerFechaEscrituraCarga(cargaAux.Descripcion);

                    //FechaInscripcion
                    cargaAux.FechaInscripcion = ObtenerFechaInscripcionCarga(cargaAux.Descripcion);

                    //FechaVencimiento
                    cargaAux.FechaVencimiento = ObtenerFechaVencimientoCarga(cargaAux.Descripcion);

                    //NumeroInscripcion
                    cargaAux.NumeroInscripcion = ObtenerNumInscripcion(cargaAux.Descripcion);

                    // Charges are added in the order their blocks appear in the charges text.
                    pNota.Cargas.Add(cargaAux);
                }
            }
            catch (Exception e)
            {
                // Rethrows whatever the loop or block extraction raised.
                throw e;
            }
        }

        /// <summary>
        /// Extrae los asientos pendientes.
        /// </summary>
        /// <param name="pNota">Nota simple con los datos en texto.</param>
        /// <returns>Asientos pendientes.</returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            // The pending-entries block is searched on the full text, which still has its line
            // breaks; its end anchor needs a line break before "Los datos".
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        /// <summary>
        /// Obtiene la descripción de la finca.
        /// </summary>
        /// <param name="pText">Cadena con la descripción de la Finca</param>
        /// <returns>Cadena con la descripción de la finca</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            // Stays empty when the headings are not both present, so DescripcionFinca becomes an
            // empty string.
            string resultado = "";
            try
            {
                // Takes the shortest text between "DESCRIPCIÓN DE LA FINCA:" and the first later
                // "TITULARES REGISTRALES:"; Singleline lets the dot cross line breaks so a
                // multi-line description is caught whole, and IgnoreCase accepts any
                // capitalisation of the headings.
                if (Regex.IsMatch(pText, "(?<=DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA\\:).*?(?=TITULARES\\s+REGISTRALES\\:)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, "(?<=DESCRIPCI[OÓ]N\\s+DE\\s+LA\\s+FINCA\\:).*?(?=TITULARES\\s+REGISTRALES\\:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                
                // Line breaks become spaces here; ExtraerDatosFinca flattens again, which has no
                // further effect on this already flattened text.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", " ");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // A caught regex failure is reported as text in DescripcionFinca, and every later
                // field searched in the description then runs against that message.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Obtiene la dirección de la Finca
        /// </summary>
        /// <param name="pText">Descripción de la Finca</param>
        /// <returns>Dirección de la finca</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            // Stays empty when no rule below matches, which makes ExtraerDatosFinca repeat the
            // search on the full note.
            string resultado = "";
            try
            {
                // Ten rules are tried in order and the first one matching anywhere in the text
                // gives the address, so specific phrasings must stay ahead of generic ones. This
                // first rule takes "piso" through "número" up to a comma not followed by "número",
                // a semicolon, a period, "compuesta" or "superficie", and the variable-length
                // lookbehind rejects a "piso" that has "Linda:" or "calle" anywhere before it.
                // Example: "Vivienda piso primero, número 5, de la calle..." gives "piso primero,
                // número 5".
                if (Regex.IsMatch(pText, @"(?<!(Linda\:|calle).*)(piso).*?n[uú]mero.*?(?=\,(?!\s+n[uú]mero)|\;|\.|compuesta|superf[ií]cie)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<!(Linda\:|calle).*)(piso).*?n[uú]mero.*?(?=\,(?!\s+n[uú]mero)|\;|\.|compuesta|superf[ií]cie)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(planta|piso).*?(situad[ao]|sit[ao])\s+(en\s+(el|la|)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second rule: "planta" or "piso" followed by "situado", "situada", "sito" or
                    // "sita" and "en el", "en la" or "en"; the floor word stays in the result,
                    // which stops at ";", ".", ", compuesto/a" or at ", con" unless that is ", con
                    // entrada".
                    resultado = Regex.Match(pText, @"(planta|piso).*?(situad[ao]|sit[ao])\s+(en\s+(el|la|)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|(?!en|la)))).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada|\s+acceso)|\s+y\s+)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Third rule: the result starts after "situado en el" or a similar phrase, so
                    // the floor is not included; besides the second rule's stops it also ends at
                    // ", con acceso" being excluded from the stop list and at the first " y ".
                    resultado = Regex.Match(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|(?!en|la)))).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada|\s+acceso)|\s+y\s+)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|nave).*?n[uú]mero.*?t[ée]rmino.*?(?=\,(?!\s+n[uú]mero)|\;|\.|compuesta|superf[ií]cie)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(piso|planta|nave).*?n[uú]mero.*?t[ée]rmino.*?(?=\,(?!\s+n[uú]mero)|\;|\.|compuesta|superf[ií]cie)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(t[eé]rmino\s+de)).*?(?=\;|\.|\,\s+(en|de))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(t[eé]rmino\s+de)).*?(?=\;|\.|\,\s+(en|de))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+Vivienda)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Sixth rule, reached only after the floor-number-"término" rule and the bare
                    // "término de" rule both fail; it needs a literal space on each side of the
                    // street word, as in "sita en la calle Mayor 3", and stops at ".", ";" or ",
                    // Vivienda".
                    resultado = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=\.|\;|\,\s+Vivienda)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Seventh rule: text after "sita en el/la" or "sito en el/la" up to the next
                    // semicolon or period; unlike the third rule it requires single spaces between
                    // the words.
                    resultado = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=\;|\.)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Eighth rule: text starting at "número" right after "asigna el", running to
                    // the next semicolon or period after some " en ".
                    resultado = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=\;|\.)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?=letra.*calle.*t[eé]rmino).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada|\s+acceso)|\,\s+a\s+)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?=letra.*calle.*t[eé]rmino).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada|\s+acceso)|\,\s+a\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last rule: the zero-width lookahead at the start means the match begins at
                    // the street-type word itself, so "calle", "plaza" or "paseo" stays in the
                    // result; it is preceded by a rule that needs "letra", "calle" and "término"
                    // in that order.
                    resultado = Regex.Match(pText, @"(?=(calle|pasaje|avenida|ronda|carretera|plaza|paseo)).*?(?=\;|\.|\,\s+compuest[oa]|\,\s+con(?!\s+entrada)|\,\s+a\s+)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                // Matches can span lines because of Singleline, so line breaks inside the address
                // are turned into spaces before trimming.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // A non-empty error message, so ExtraerDatosFinca does not retry the full note
                // after a failure.
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Obtiene la superficie construida de la finca.
        /// </summary>
        /// <param name="pText">Descripción de la finca</param>
        /// <returns>Superfice construida</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            // Ends up empty when no rule matches; several rules set DatoMultiple when their
            // pattern hits more than once, since the method cannot tell which surface is the built
            // one.
            string resultado = "";
            try
            {
                // Each rule captures lazily from its label to the first unit word (cuadrados,
                // decímetros, quadrats, decímetres, m2 or m²), and the first rule with any hit
                // decides. This one needs "superficie construida" with an optional "total", then
                // "es de" or "de". Example: "superficie construida de 85,50 metros cuadrados"
                // gives "85,50 metros cuadrados" after trimming.
                if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // The same pattern is run again as Matches; exactly one hit is used, two or
                    // more give DatoMultiple instead of picking one.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))constru[ií]da\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+constru[ií]da(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second rule: allows a comma, "total" or "aproximada" between "construida"
                    // and "de", and an optional colon after "de".
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+constru[ií]da(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+constru[ií]da(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\s+constru[ií]dos)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Third rule: the amount sits between "superficie de" and the word
                    // "construidos" that follows the unit.
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\s+constru[ií]dos)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\s+constru[ií]dos)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fourth rule: useful area ("superficie útil", optionally "aproximada"), used
                    // only when no built-area wording matched earlier.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie\s+de(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fifth rule: any "superficie de", with an optional "unos", so it also catches
                    // plot areas when none of the more specific wordings is present.
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie\s+de(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf(i|í)cie\s+de(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "Superficie Construida:" with a colon; here the first hit is taken with no
                    // count check, so several such entries do not give DatoMultiple.
                    resultado = Regex.Match(pText, @"(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de.*?equivalentes\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "superficie total de ... equivalentes a" takes the value after "equivalentes
                    // a", the amount restated in the second unit.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de.*?equivalentes\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de.*?equivalentes\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "superficie total de" or "superficie total es de", with the usual single-hit
                    // rule.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Broadest labelled rule: any "superficie" followed lazily by a unit word; if
                    // the word occurs with more than one unit-ended amount the result is
                    // DatoMultiple.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        resultado = Regex.Match(pText, @"(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=SUPERF[I|Í]CIE constru[ií]da\,.*\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "SUPERFICIE construida," followed by more text and a comma; the greedy ".*"
                    // inside the lookbehind lets any later comma serve as the start, and the first
                    // hit is taken without a count check.
                    resultado = Regex.Match(pText, @"(?<=SUPERF[I|Í]CIE constru[ií]da\,.*\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Here the matches are collected once and reused for both the count test and
                    // the value, instead of running the pattern again.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (mc.Count == 1)
                        resultado = mc[0].Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(de\s+|m[aá]s\s+|\s+y\s+))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Last rule with no "superficie" label at all: any unit-ended amount after "de
                    // ", "más " or " y ". RightToLeft makes the engine scan from the end of the
                    // text; the value is used only when exactly one such amount exists.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=(de\s+|m[aá]s\s+|\s+y\s+))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);

                    if (mc.Count == 1)
                        resultado = mc[0].Value;
                    else
                        resultado = DatoMultiple;
                }

                // Amounts can span a line break, so breaks become spaces and the result is
                // trimmed; an empty string means no rule matched.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returned as the Superficie value when any regex call throws.
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Obtiene el número de finca.
        /// </summary>
        /// <param name="pText">Cadena con el tëxto del numero de finca.</param>
        /// <returns>Número de finca</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            // Stays empty unless the "Nº de Finca:" label is found with a comma after the number.
            string resultado = "";

            try
            {
                // The finca number is 1 to 6 digits or dots, written right after "Nº de Finca:"
                // and followed by a comma. For example, "Nº de Finca: 12.345," gives "12.345". A
                // number with no comma after it gives an empty string.
                if (Regex.IsMatch(pText, @"(?<=N[ºª]\s+de\s+Finca(\:|\s+\:)(\s+|))([0-9.]){1,6}(?=\,)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=N[ºª]\s+de\s+Finca(\:|\s+\:)(\s+|))([0-9.]){1,6}(?=\,)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in NFinca when the regex call throws; the number is searched
                // only in the full note, so there is no retry.
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Obtiene el coeficiente de la finca.
        /// </summary>
        /// <param name="pText">Cadena con el texto del coeficiente de la finca.</param>
        /// <returns>Coeficiente de la finta.</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            // Empty result makes ExtraerDatosFinca repeat the search on the full note; the
            // returned quota keeps its "%" or "por ciento" because each pattern ends with a
            // lookbehind on that unit.
            string resultado = "";

            try
            {
                // First rule: "Cuota:" and the text after it up to the first "por ciento" or "%";
                // the first hit is taken without a count check. Example: "Cuota: 2,50 por ciento."
                // gives "2,50 por ciento" after trimming.
                if (Regex.IsMatch(pText, @"(?<=Cuota:).*?(?<=(por ciento|%))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=Cuota:).*?(?<=(por ciento|%))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota\.\-).*?(?<=%)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // "Cuota.-" up to the first "%"; like the first rule, the first hit wins.
                    resultado = Regex.Match(pText, @"(?<=Cuota\.\-).*?(?<=%)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota\.\-.*de\s+participaci[oó]n.*de).*?(?<=(%|por\s+ciento))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Reached only when the previous rule failed, so after "Cuota.-" there is no
                    // "%" and in practice the unit is "por ciento". RightToLeft means the engine
                    // scans from the end, so the hit nearest the end of the text is taken.
                    resultado = Regex.Match(pText, @"(?<=Cuota\.\-.*de\s+participaci[oó]n.*de).*?(?<=(%|por\s+ciento))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota(\s+DE\s+COPROPIEDAD|(?!\s+DE\s+COPROPIEDAD))\.\-.*de).*?(?<=(%|por\s+ciento))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Allows "DE COPROPIEDAD" between "Cuota" and ".-" and needs a "de" somewhere
                    // before the figure; also scanned from the end.
                    resultado = Regex.Match(pText, @"(?<=Cuota(\s+DE\s+COPROPIEDAD|(?!\s+DE\s+COPROPIEDAD))\.\-.*de).*?(?<=(%|por\s+ciento))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!\s+es))(del|de(?!l))(\s+copropiedad\s+es\s+(del|de(?!l))|(?!\s+copropiedad\s+es\s+de))).*?(por\s+ciento|%)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Wordings such as "cuota es del", "coeficiente de" or "cuota de copropiedad
                    // es del"; with more than one hit the result is DatoMultiple.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!\s+es))(del|de(?!l))(\s+copropiedad\s+es\s+(del|de(?!l))|(?!\s+copropiedad\s+es\s+de))).*?(por\s+ciento|%)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (mc.Count == 1)
                        resultado = Regex.Match(pText, @"(?<=(cuota|coeficiente)\s+(es\s+|(?!\s+es))(del|de(?!l))(\s+copropiedad\s+es\s+(del|de(?!l))|(?!\s+copropiedad\s+es\s+de))).*?(por\s+ciento|%)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // A "Cuota:" followed by "por ciento" is already taken by the first rule, so
                    // in practice this rule serves "COEFICIENTE:" labels; several hits give
                    // DatoMultiple.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (mc.Count == 1)
                        resultado = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=CUOTAS\:.*?\s+[A-Z]\)).*?(por ciento)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Lettered lists such as "CUOTAS: A) 1,10 por ciento B) 0,90 por ciento": each
                    // entry after a letter and ")" is one hit, so that example gives DatoMultiple,
                    // while a single lettered entry gives its figure. IgnoreCase lets the letter
                    // be lower case too.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=CUOTAS\:.*?\s+[A-Z]\)).*?(por ciento)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (mc.Count == 1)
                        resultado = Regex.Match(pText, @"(?<=CUOTAS\:.*?\s+[A-Z]\)).*?(por ciento)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(Cuota(s\:|\:)(\s+En\s+el)|(\s+En\s+el)).*(\s+pertenece|\s+inmueble|\s+bloque(?!\s+a\s+que\s+pertenece))(\s+de|(?!\s+de))).*?(?<=(por ciento|%))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Quotas stated relative to the building, such as "Cuota: En el inmueble de 3
                    // por ciento", where the lookbehind needs "pertenece", "inmueble" or "bloque"
                    // before the figure; several hits give DatoMultiple.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=(Cuota(s\:|\:)(\s+En\s+el)|(\s+En\s+el)).*(\s+pertenece|\s+inmueble|\s+bloque(?!\s+a\s+que\s+pertenece))(\s+de|(?!\s+de))).*?(?<=(por ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (mc.Count == 1)
                        resultado = Regex.Match(pText, @"(?<=(Cuota(s\:|\:)(\s+En\s+el)|(\s+En\s+el)).*(\s+pertenece|\s+inmueble|\s+bloque(?!\s+a\s+que\s+pertenece))(\s+de|(?!\s+de))).*?(?<=(por ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota(s\:|\:)).*?(?<=(por ciento|%))",
                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // A plain "Cuota:" with a unit after it is caught by the first rule, so this
                    // rule is reached mainly for "Cuotas:". The section nearest the end of the
                    // text is taken, and its figures are then looked for inside it.
                    string cuotaAux = Regex.Match(pText, @"(?<=Cuota(s\:|\:)).*?(?<=(por ciento|%))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                    // Within the section, a figure starts after "del" or after a comma not
                    // followed by " y". Example: " general del 1,5 por ciento" gives one hit, "1,5
                    // por ciento", because the comma inside 1,5 lies within that hit and does not
                    // start a new one.
                    MatchCollection mc = Regex.Matches(cuotaAux, @"(?<=(del|\,(?!\s+y))).*?(?<=(por\s+ciento|%))",
                                              RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (mc.Count == 1)
                        resultado = Regex.Match(cuotaAux, @"(?<=(del|\,(?!\s+y))).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota.*\:).*?(?<=(por\s+ciento|%))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last rule: "Cuota", any text, then a colon; the greedy ".*" in the
                    // lookbehind lets any later colon serve as the start, and several hits give
                    // DatoMultiple.
                    MatchCollection mc = Regex.Matches(pText, @"(?<=Cuota.*\:).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (mc.Count == 1)
                        resultado = Regex.Match(pText, @"(?<=Cuota.*\:).*?(?<=(por\s+ciento|%))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else
                        resultado = DatoMultiple;
                }

                // Line breaks inside a matched quota become spaces before the final trim.
                resultado = resultado.Replace("\n", " ");
                resultado = resultado.Replace("\r", "");

                return resultado.Trim();
            }
            catch (Exception)
            {
                
                // Error text stored in Coeficiente; being non-empty, it stops the full-note retry.
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Extrae el código de Sección.
        /// </summary>
        /// <param name="pText">Cadena con el texto del código de Sección.</param>
        /// <returns>Código de sección</returns>
        private string ObtenerSeccion(string pText)
        {
            // Stays empty when neither section form is found; only digits are returned.
            string resultado = "";
            try
            {
                // "Sección 2" gives "2"; only a single literal space is accepted between the word
                // and the number, and the first occurrence in the text wins.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+",
                                          RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)",
                                          RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                
                // Error text stored in Seccion; this field is searched only in the full note.
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Extrae el Idufir
        /// </summary>
        /// <param name="pDatosFinca">Cadena con los datos de la finca.</param>
        /// <returns>Idufir</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            // Stays empty when no label is followed by a number, which makes ExtraerDatosFinca
            // retry on the full note.
            string resultado = "";
            try
            {
                // One pattern accepts three label families: "IDUFIR" with optional hyphens,
                // parentheses and spaces around it, "Identificador Único de Finca Registral" with
                // optional plurals, and "Identificador Único de la finca" with an optional
                // bracketed suffix. After an optional colon and opening parenthesis, the value is
                // a digit run of any length that must be followed by whitespace, ")", "." or "-".
                // Example: "IDUFIR: 07000000000000." gives "07000000000000".
                Match resultadoRegex = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\(|(?!\())(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\)|(?!\)))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\\n|(?!\\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match returns an unsuccessful Match with an empty Value when nothing is
                // found, so the length test decides whether a value was taken.
                if (resultadoRegex != null && resultadoRegex.Value.Length > 0)
                    resultado = resultadoRegex.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in Idufir when the regex throws.
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Extrae la referéncia catastral.
        /// </summary>
        /// <param name="pDatosFinca">Cadena con los datos de la referéncia catastral.</param>
        /// <returns>Referéncia catastral.</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            // Stays empty when no labelled reference is found; being empty it makes
            // ExtraerDatosFinca retry on the full note.
            string resultado = "";
            try
            {
                // The inline (?i) makes only the label case-insensitive: "Ref.", "Referencia(s)"
                // or "Referència" plus "cat.", "catastral(es)" or "cad...", optional "la",
                // "número" or "nº", separators such as ":" ".-" "." and middle dots. The value
                // itself must be 14 to 50 upper-case letters, digits, slashes or hyphens, ended by
                // punctuation, a line break, a capitalised word, digit groups, dots, " y" or the
                // end of the text. Example: "Referencia catastral: 1234567AB1234C0001XY." gives
                // "1234567AB1234C0001XY".
                Match resultadoRegex = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia(s|)|\.)(\s+|)(\n|)(\s+|)ca[td](astral(es|)|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|\.\-|\.(?!\-)|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\-|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);

                if (resultadoRegex != null && resultadoRegex.Value.Length > 0)
                    resultado = resultadoRegex.Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in ReferenciaCatastral when the regex throws.
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Extrae todo el bloque correspondiente a las Titularidades
        /// </summary>
        /// <param name="pText">Cadena con toda la Nota Simple</param>
        /// <returns>Cadena con la titularidad.</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            // Stays empty when either heading is missing; then the owner fields are empty and
            // folio, tome and book fall back to the full note.
            string resultado = "";
            try
            {
                // The ownership block is the shortest text between "TITULARES REGISTRALES:" and
                // the next "CARGAS:", so it ends exactly where ObtenerBloqueCargas starts reading.
                if (Regex.IsMatch(pText, @"(?<=TITULARES\s+REGISTRALES\:).*?(?=CARGAS\:)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=TITULARES\s+REGISTRALES\:).*?(?=CARGAS\:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Unlike the other helpers this one returns an empty string on failure rather than
                // a message, so the field lookups on the block simply find nothing.
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae los titulares de la finca.
        /// </summary>
        /// <param name="pText">Cadena con las Titularidades de la finca.</param>
        /// <returns>Cadena con todos los titulares.</returns>
        private string ObtenerTitulares(string pText)
        {
            // Holds the owners joined with "; " while they are collected.
            string resultado = "";

            try
            {
                // Case-sensitive: each owner is the text after "Propietario:" (with an optional
                // leading " don" or " doña" consumed by the lookbehind) up to the next
                // "DNI/NIE/CIF:".
                if (Regex.IsMatch(pText, @"(?<=Propietario\:(\s+don|\s+doña|(?!\s+don|\s+doña))).*?(?=DNI\/NIE\/CIF\:)", RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mcTitulares = Regex.Matches(pText, @"(?<=Propietario\:(\s+don|\s+doña|(?!\s+don|\s+doña))).*?(?=DNI\/NIE\/CIF\:)", RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match mTitulares in mcTitulares)
                    {
                        // Names can span lines, so line breaks become spaces before trimming.
                        string titularAux = mTitulares.Value.Replace("\n", " ").Trim();

                        // Drops only the final comma that usually precedes the ID label.
                        if (titularAux.EndsWith(","))
                            titularAux = titularAux.Substring(0, titularAux.LastIndexOf(","));

                        // Duplicate owners are skipped; the test is a substring check, so a name
                        // contained in one already added is also skipped.
                        if (!resultado.Contains(titularAux))
                            resultado = resultado + titularAux + "; ";
                    }
                }

                // Example: hits "TITULAR A," and "TITULAR B," build "TITULAR A; TITULAR B; ",
                // which trims to end in ";" and the last semicolon is then cut, giving "TITULAR A;
                // TITULAR B".
                resultado = resultado.TrimEnd().TrimStart();

                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado.TrimEnd();
            }
            catch (Exception)
            {
                // Error text stored in Titulares when the regex throws.
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Extrae la fecha del título de la finca.
        /// </summary>
        /// <param name="pText">Cadena con el texto que contiene la información del título.</param>
        /// <returns>Caden con la fecha del título.</returns>
        private string ObtenerFecha(string pText)
        {
            // Holds the title dates joined with " , " while they are collected.
            string resultado = "";

            try
            {
                // A date is the text after "de fecha", which must come after "Título:", up to the
                // next "ante". Example: "Título: compraventa de fecha D, ante el notario" gives
                // "D" once the trailing comma is cut.
                if (Regex.IsMatch(pText, @"(?<=T[ií]tulo\:.*?de\s+fecha).*?(?=ante\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mcFechaTitulo = Regex.Matches(pText, @"(?<=T[ií]tulo\:.*?de\s+fecha).*?(?=ante\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match mFechaTitulo in mcFechaTitulo)
                    {
                        // Dates can span lines, so breaks become spaces before trimming.
                        string fechaAux = mFechaTitulo.Value.Replace("\n", " ").Trim();

                        if (fechaAux.EndsWith(","))
                            fechaAux = fechaAux.Substring(0, fechaAux.LastIndexOf(","));

                        // Repeated dates are added once; the substring test also skips a date
                        // contained in one already present.
                        if (!resultado.Contains(fechaAux))
                            resultado = resultado + fechaAux + " , ";
                    }
                }

                // Every appended date ends with the separator, so when any separator exists the
                // last three characters are exactly the trailing " , " and are removed.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in Fecha when the regex throws.
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Extrae el notario del título de la finca.
        /// </summary>
        /// <param name="pText">Cadena con el texto que contiene la información del título.</param>
        /// <returns>Cadena con el notario del título.</returns>
        private string ObtenerNotario(string pText)
        {
            // Receives the flattened block, so no line breaks remain inside the names it matches.
            string resultado = "";

            try
            {
                // Each hit is "Notario de" followed by one to five runs of 2 to 20 letters,
                // spaces, hyphens, apostrophes or dots, ending where a comma follows.
                if (Regex.IsMatch(pText, @"Notario\s+de\s+([a-záéíóúàèìòùäëïöüâêîôûñç \-\'\.]{2,20}){1,5}(?=\,)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mcNotario = Regex.Matches(pText, @"Notario\s+de\s+([a-záéíóúàèìòùäëïöüâêîôûñç \-\'\.]{2,20}){1,5}(?=\,)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match mNotario in mcNotario)
                    {
                        // Turns any leftover line break into a space and trims the hit before the
                        // tail is cut out.
                        string notarioAux = mNotario.Value.Replace("\n", " ").Trim();

                        // Scanning from the end, keeps one or two runs of 2 to 12 allowed
                        // characters that end the hit and are preceded by "Notario de", some text
                        // and whitespace; when this fails the whole "Notario de ..." text is kept.
                        if (Regex.IsMatch(notarioAux, @"(?<=Notario\s+de\s+.*?\s+)([a-záéíóúàèìòùäëïöüâêîôûñç \-\'\.]{2,12}){1,2}(?=$)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                            notarioAux = Regex.Match(notarioAux, @"(?<=Notario\s+de\s+.*?\s+)([a-záéíóúàèìòùäëïöüâêîôûñç \-\'\.]{2,12}){1,2}(?=$)",
                                     RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                        if (notarioAux.EndsWith(","))
                            notarioAux = notarioAux.Substring(0, notarioAux.LastIndexOf(","));

                        // Each distinct notary is added once with "; ", using the same substring
                        // test as the owners.
                        if (!resultado.Contains(notarioAux))
                            resultado = resultado + notarioAux + "; ";

                    }
                }

                // The trailing "; " is trimmed to ";" and then cut, as in ObtenerTitulares.
                resultado = resultado.TrimEnd().TrimStart();

                if (resultado.EndsWith(";"))
                    resultado = resultado.Substring(0, resultado.LastIndexOf(";"));

                return resultado;
            }
            catch (Exception)
            {
                // Error text stored in Notario; ExtraerCargas then passes this text on as the
                // titular notary.
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extrae el título del título de la finca matriz.
        /// </summary>
        /// <param name="pText">Cadena con el texto que contiene la información del título.</param>
        /// <returns>Cadena con el título del título.</returns>
        private string ObtenerTitulo(string pText)
        {
            // Holds the titles joined with " , " while they are collected.
            string resultado = "";

            try
            {
                // First choice: the text between "Título:" and the next "de fecha", for example
                // "compraventa" from "Título: compraventa de fecha ...".
                if (Regex.IsMatch(pText, @"(?<=T[ií]tulo\:).*?(?=de\s+fecha)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mcTitulo = Regex.Matches(pText, @"(?<=T[ií]tulo\:).*?(?=de\s+fecha)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match mTitulo in mcTitulo)
                    {
                        // Titles can span lines, so breaks become spaces before trimming.
                        string tituloAux = mTitulo.Value.Replace("\n", " ").Trim();

                        if (tituloAux.EndsWith(","))
                            tituloAux = tituloAux.Substring(0, tituloAux.LastIndexOf(","));

                        if (!resultado.Contains(tituloAux))
                            resultado = resultado + tituloAux + " , ";
                    }
                }
                else
                {
                    // Without a "Título:" label, the block is searched for each entry of the
                    // inherited DefinicionTitulos array in array order, with a culture-sensitive
                    // case-insensitive comparison.
                    for (int i = 0; i <= DefinicionTitulos.GetUpperBound(0); i++)
                    {
                        // Start position for this entry's search; reset for every entry.
                        int pos = 0;
                        while (pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase) != -1)
                        {
                            pos = pText.IndexOf(DefinicionTitulos[i], pos, StringComparison.CurrentCultureIgnoreCase);
                            // Moving past the found occurrence makes the loop end after the last
                            // occurrence instead of finding the same one forever.
                            pos += DefinicionTitulos[i].Length;

                            // An entry is added once, upper-cased; the substring test also skips
                            // an entry contained in a title already added.
                            if (!resultado.ToUpper().Contains(DefinicionTitulos[i].ToUpper()))
                                resultado = resultado + DefinicionTitulos[i].ToUpper() + " , ";
                        }
                    }
                }

                // Every appended title ends with " , ", so when a separator exists the last three
                // characters are exactly that separator and are removed.
                if (resultado.IndexOf(" , ") != -1)
                    resultado = resultado.Substring(0, resultado.Length - " , ".Length);

                resultado = resultado.Replace("\n", " ").Replace("\r", "");

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returns a bare "Error" as the title when anything throws.
                return "Error";
            }
        }

        /// <summary>
        /// Extrae el valor del folio.
        /// </summary>
        /// <param name="pText">Cadena con el texto que contiene la información del Folio.</param>
        /// <returns>Cadena con el valor del Folio.</returns>
        private string ObtenerFolio(string pText)
        {
            // Stays empty when no folio number is found, which triggers the full-note retry in
            // ExtraerTitularidades.
            string resultado = "";

            try
            {
                // "FOLIO" in any case, optional whitespace, then up to six digits or dots from the
                // first such occurrence; a longer number is cut to its first six characters.
                if (Regex.IsMatch(pText, @"(?<=FOLIO(\s+|))[0-9\.]{1,6}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=FOLIO(\s+|))[0-9\.]{1,6}",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in Folio; being non-empty, it stops the full-note retry.
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Extrae el valor del Tomo.
        /// </summary>
        /// <param name="pText">Cadena con el texto que contiene la información del Tomo.</param>
        /// <returns>Cadena con el valor del Tomo.</returns>
        private string ObtenerTomo(string pText)
        {
            // Stays empty when no tome number is found, triggering the full-note retry.
            string resultado = "";

            try
            {
                // Same shape as the folio rule: "TOMO" in any case, optional whitespace, up to six
                // digits or dots. Example: "Tomo 2.345, Libro 67" gives "2.345".
                if (Regex.IsMatch(pText, @"(?<=TOMO(\s+|))[0-9\.]{1,6}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=TOMO(\s+|))[0-9\.]{1,6}",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in Tomo when the regex throws.
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Extrae el valor del Libro.
        /// </summary>
        /// <param name="pText">Cadena con el texto que contiene la información del Libro.</param>
        /// <returns>Cadena con el valor del Libro.</returns>
        private string ObtenerLibro(string pText)
        {
            // Stays empty when no book number is found, triggering the full-note retry.
            string resultado = "";

            try
            {
                // Same shape as the folio and tome rules: "LIBRO" in any case, optional
                // whitespace, up to six digits or dots; in "Tomo 2.345, Libro 67" it gives "67".
                if (Regex.IsMatch(pText, @"(?<=LIBRO(\s+|))[0-9\.]{1,6}",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=LIBRO(\s+|))[0-9\.]{1,6}",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in Libro when the regex throws.
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Extrae el bloque de las cargas de una nota simple.
        /// </summary>
        /// <param name="pText">Cadena con el texto de la nota simple que contiene las cargas.</param>
        /// <returns>Cadena con el texto correspondiente a todas las cargas.</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            // Stays empty when either heading is missing, in which case no charges are produced.
            string resultado = "";

            try
            {
                // The shortest text between the first "CARGAS:" and the next "ASIENTOS
                // PENDIENTES:", in any case; the text keeps its line breaks, which
                // SepararBloqueCargas needs to find where one charge ends.
                if (Regex.IsMatch(pText, @"(?<=CARGAS\:).*?(?=ASIENTOS\s+PENDIENTES\:)",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=CARGAS\:).*?(?=ASIENTOS\s+PENDIENTES\:)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Returns an empty block instead of a message, so a failure gives an empty
                // BloqueCompletoCargas and no charges.
                return string.Empty;
            }
        }

        /// <summary>
        /// Separa el bloque de cargas en elementos individuales que se guardan en una lista de cadenas.
        /// </summary>
        /// <param name="pText">Cadena con el texto de las cargas.</param>
        /// <returns>Lista de cadenas con cada una de las cargas.</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            // Every exit returns a list, never null, so ExtraerCargas can loop over it directly.
            try
            {
                List<string> resultados = new List<string>();

                // If the block contains the inherited FincaLibreCargas or NoHayCargasRegistradas
                // phrase, or "LIBRE DE CARGAS", compared in upper case, nothing is split and the
                // empty list is returned.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Sub-headings are replaced by line breaks so they do not show up in a
                    // charge's text and so the next line can be read as the start of a new charge.
                    pText = Regex.Replace(pText, @"Por\s+raz[oó]n\s+de\s+su\s+procedencia(\,|\s+)", "\n",
                        RegexOptions.Compiled | RegexOptions.Singleline);

                    // A line consisting only of "Cargas" is removed. Without Multiline, "^"
                    // matches only the very start of the text, hence the explicit "\n" alternative
                    // for later lines.
                    pText = Regex.Replace(pText, @"(^|\n)Cargas\n", "\n",
                        RegexOptions.Compiled | RegexOptions.Singleline);

                    // Removes the heading for charges inherited from the source finca,
                    // case-sensitively, leaving a line break in its place.
                    pText = Regex.Replace(pText, @"ANTERIORES\s+QUE\s+ORIGIN[OÓ]\s+LA\s+FINCA\s+DE\s+PROCEDENCIA\:", "\n",
                        RegexOptions.Compiled | RegexOptions.Singleline);

                    // Removes the heading for charges coming from the parent finca.
                    pText = Regex.Replace(pText, @"PROCEDENTE\s+DE\s+LA\s+FINCA\s+MATRIZ\:", "\n",
                        RegexOptions.Compiled | RegexOptions.Singleline);

                    // Removes the heading for the finca's own charges.
                    pText = Regex.Replace(pText, @"PROPIAS\s+DE\s+ESTA\s+FINCA\:", "\n",
                      RegexOptions.Compiled | RegexOptions.Singleline);

                    // Case-sensitive split. A charge starts at the very beginning of the text or
                    // at one of the listed keywords (Hipoteca, Afección, Anotación, Servidumbre,
                    // Derecho, Prohibición, Sujeta and others) and runs lazily until a line break,
                    // optionally followed by spaces or "- ", that precedes a keyword, or to the
                    // end of the text. A keyword inside a line does not split a charge; one at the
                    // start of a line does. Example: "Hipoteca a favor de ...\nAfección fiscal
                    // ..." gives two charges.
                    MatchCollection mc = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|[Aa]fecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|[Aa]fecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones)|$))",
                     RegexOptions.Compiled | RegexOptions.Singleline);

                    foreach (Match mBloqueCarga in mc)
                    {
                        // Trims each piece and skips empty ones, which can appear where removed
                        // headings left blank lines.
                        string bloqueCargaAux = mBloqueCarga.Value.TrimStart().TrimEnd();

                        if (bloqueCargaAux.Length > 0)
                            resultados.Add(bloqueCargaAux.Trim());
                    }

                }

                return resultados;
            }
            catch (Exception)
            {
                // On failure no charges are produced, since ExtraerCargas adds nothing for an
                // empty list.
                return new List<string>();
            }
        }

        /// <summary>
        /// Indica si la carga es una hipoteca.
        /// </summary>
        /// <param name="pText">Cadena con el texto de la carga.</param>
        /// <returns>Si la carga es una hipoteca devuelve true si no false.</returns>
        private bool CargaEsHipoteca(string pText)
        {
            // Stays false unless one of the forms below is present.
            bool resultado = false;

            // Case-insensitive via ToUpper or ToLower: "hipoteca" counts only when followed by a
            // space, period, comma, colon or line break, or in "hipoteca constituída".
            // "HIPOTECARIA" alone does not count, and neither does "hipoteca" as the very last
            // word with nothing after it.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                resultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                resultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                resultado = true;

            // No try block here, so an exception from this method reaches ExtraerCargas and is
            // rethrown to the caller.
            return resultado;
        }

        /// <summary>
        /// Extra el título de la carga de la nota simple.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Título de la carga</returns>
        private string ObtenerTituloCarga(string pText)
        {
            // Stays empty when the charge does not start with an upper-case word, which leads to
            // the DefinicionTitulos fallback.
            string resultado = "";

            try
            {
                // Case-sensitive: the run of upper-case letters and spaces at the very start of
                // the charge, followed by whitespace and a lower-case letter. Example: "HIPOTECA a
                // favor de ..." gives "HIPOTECA", because the trailing space is given back so the
                // lookahead can match " a".
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                    RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])",
                                        RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                // Results shorter than two characters are replaced by the fallback. Example: "A
                // favor de ..." gives just "A", so the fallback runs.
                if (resultado.Length < 2)
                {
                    // The first DefinicionTitulos entry, in array order, that appears anywhere in
                    // the charge ignoring case, returned upper-cased; FirstOrDefault yields null
                    // when none appears.
                    resultado = DefinicionTitulos.Cast<string>().Where(n => pText.ToUpper().Contains(n.ToUpper())).Select(t => t.ToUpper()).FirstOrDefault();
                    if (resultado == null)
                        resultado = string.Empty;
                }

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored as the charge title when anything throws.
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Extra el nombre del notario de la carga de la nota simple.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Nombre del notario.</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            // Stays empty when neither rule finds a notary in the charge.
            string resultado = "";

            try
            {
                // First rule: after "notario de", a place, a comma or whitespace and "Don/ña",
                // "Don", "Doña" or "D.", the name runs to the next comma, semicolon or period not
                // followed by a digit. Example: "ante el notario de Palma, Don X Y, el ..." gives
                // "X Y".
                if (Regex.IsMatch(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.)).*?(?=\,|\.(?!\d+)|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.)).*?(?=\,|\.(?!\d+)|\;)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-\']{5,50}(?=\,\s+(el|con|n[uú]mero)|\.|\;)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second rule: the title word is optional, and the name is 5 to 50 letters,
                    // spaces, dots, commas, hyphens or apostrophes ending before ", el", ", con",
                    // ", número", a period or a semicolon.
                    resultado = Regex.Match(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-\']{5,50}(?=\,\s+(el|con|n[uú]mero)|\.|\;)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored as the charge's notary when the regex throws.
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Extrae el capital de la carga.
        /// </summary>
        /// <param name="pText">Cadena con el texto de una carga.</param>
        /// <returns>Capital de la carga.</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            // Stays empty when the charge has no "por un principal de" phrase.
            string resultado = "";

            try
            {
                // The amount runs to the first comma or period not followed by a digit, or to a
                // semicolon, so separators inside numbers are kept. Example: "por un principal de
                // 120.000,00 euros; ..." gives "120.000,00 euros".
                if (Regex.IsMatch(pText, @"(?<=por\s+un\s+principal\s+de).*?(?=\,(?!\d+)|\.(?!\d+)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=por\s+un\s+principal\s+de).*?(?=\,(?!\d+)|\.(?!\d+)|\;)",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                // Error text stored as the charge's capital when the regex throws.
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Extrae el valor de las costas de una carga.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Valor de las costas de la carga.</returns>
        private string ObtenerCostasCarga(string pText)
        {
            // Stays empty when no costs wording matches.
            string resultado = "";
            try
            {
                // Costs are tried in eight rules, most of them scanning from the end so the
                // occurrence nearest the end of the charge wins. This first rule takes the amount
                // after "; y de" or "; más" (optionally "otros" and "la cantidad de") that is
                // followed by "más" or "que se fijan" and then "de" or "para" costs or expenses.
                // Example: "; y de 12.000 euros que se fijan para costas y gastos" gives "12.000
                // euros".
                if (Regex.IsMatch(pText, @"(?<=\;\s+(y\s+de|m[aá]s)\s+(otros\s+|(?!otros))(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?(?=(m[aá]s\s+|(\,\s+|(?<!\,)\s+)que\s+se\s+fijan\s+)(de|para)(\s+costas\s+y\s+gastos|costas|gastos))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    resultado = Regex.Match(pText, @"(?<=\;\s+(y\s+de|m[aá]s)\s+(otros\s+|(?!otros))(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?(?=(m[aá]s\s+|(\,\s+|(?<!\,)\s+)que\s+se\s+fijan\s+)(de|para)(\s+costas\s+y\s+gastos|costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\;\s+y\s+de\s+(otros\s+|(?!otros))(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?(?=(m[aá]s(\,\s+|\s+)|)(de|para)(\s+costas\s+y\s+gastos|costas|gastos|\s+que\s+se\s+fijan))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second rule, scanning from the start: after "; y de", the text up to "de" or
                    // "para" costs or expenses, with an optional "más" in between, or up to "de
                    // que se fijan".
                    resultado = Regex.Match(pText, @"(?<=\;\s+y\s+de\s+(otros\s+|(?!otros))(la\s+cantidad\s+de|(?!la\s+cantidad\s+de))).*?(?=(m[aá]s(\,\s+|\s+)|)(de|para)(\s+costas\s+y\s+gastos|costas|gastos|\s+que\s+se\s+fijan))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cantidad|suma|importe)\s+de\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Third rule: after "cantidad de", "suma de" or "importe de", an amount ending
                    // in céntimos, euros or € that is directly followed by "de", "para" or "que se
                    // fijan para" and then "costas y gastos". A "euros" followed by "céntimos" is
                    // not an end, so such an amount runs on to its céntimos.
                    resultado = Regex.Match(pText, @"(?<=(cantidad|suma|importe)\s+de\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cantidad|suma|importe)\s+de\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Fourth rule: like the third but also accepts "costas" or "gastos" alone
                    // after the amount.
                    resultado = Regex.Match(pText, @"(?<=(cantidad|suma|importe)\s+de\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(\;|y\s+de)(\s+de|)).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Fifth rule: the amount starts after a semicolon or "y de" instead of a
                    // "cantidad" word.
                    resultado = Regex.Match(pText, @"(?<=(\;|y\s+de)(\s+de|)).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cantidad|suma|importe)\s+de\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+como\s+m[aá]ximo\s+para)|(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Sixth rule: also accepts "como máximo para" right after the amount.
                    resultado = Regex.Match(pText, @"(?<=(cantidad|suma|importe)\s+de\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+como\s+m[aá]ximo\s+para)|(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\-Y\s+de(\s+otros|)\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+m[aá]s(\,\s+|\s+)|)(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Seventh rule: the amount follows "-Y de" or "-Y de otros", as in a dash-led
                    // clause.
                    resultado = Regex.Match(pText, @"(?<=\-Y\s+de(\s+otros|)\s+).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+m[aá]s(\,\s+|\s+)|)(de|para)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=\,(?!\d+)).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos))",
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Last rule: the amount starts after a comma not followed by a digit, so a
                    // comma inside a number cannot start it.
                    resultado = Regex.Match(pText, @"(?<=\,(?!\d+)).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€)(?=(\s+de|(?!\s+que\s+se\s+fijan)\s+para|\s+que\s+se\s+fijan\s+para)(\s+costas\s+y\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                // A captured amount can end with the comma that separated it from the next clause;
                // only that last comma is removed.
                resultado = resultado.Trim();
                if (resultado.EndsWith(","))
                    resultado = resultado.Remove(resultado.LastIndexOf(","));

                return resultado.Trim();
            }
            catch (Exception)
            {
                // Error text stored as the charge's costs when a regex throws.
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Extrae el valor de la entidad de la carga.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Entidad de la carga.</returns>
        private string ObtenerBancoCarga(string pText)
        {
            // Stays empty when no "a favor" wording is found.
            string resultado = "";

            try
            {
                // The entity is the text after "a favor del", "a favor de" or "a favor de la",
                // optionally "entidad" and an opening quote, up to an optional closing quote
                // followed by a comma, period or semicolon, or up to " por". Example: "a favor de
                // la entidad \"BANCO X\", por ..." gives "BANCO X".
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|\s+por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|\s+por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|\s+por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|\s+por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // Quotes that stay inside the match become spaces, which the trim then removes at
                // the ends.
                resultado = resultado.Replace('"', ' ');

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored as the charge's entity when the regex throws.
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Extrae la fecha de la escritura de la carga.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Fecha de la escritura de la carga.</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            // Stays empty when none of the four wordings appears.
            string resultado = "";

            try
            {
                // First rule: the date after "escritura con fecha" or "escritura de fecha", ending
                // at a comma, period, semicolon or "ante". Example: "escritura de fecha D, ante
                // ..." gives "D".
                if (Regex.IsMatch(pText, @"(?<=escritura\s+(con|de)\s+fecha).*?(?=(\,|\.|\;|ante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=escritura\s+(con|de)\s+fecha).*?(?=(\,|\.|\;|ante))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=por\s+(el|la)\s+Notari[oa]\s+de\s+(.)*(,)? (Don|Doña|).*?(\,\s+|\s+)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=(\,|\.|subsanada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=por\s+(el|la)\s+Notari[oa]\s+de\s+(.)*(,)? (Don|Doña|).*?(\,\s+|\s+)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=(\,|\.|subsanada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=por\s+(el|la)\s+Notari[oa]\s+(Don|Doña|).*?(\,\s+|\s+)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=(\,|\.|subsanada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=por\s+(el|la)\s+Notari[oa]\s+(Don|Doña|).*?(\,\s+|\s+)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=(\,|\.|subsanada))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=(autorizada|otorgada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a)|(?!el))).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    resultado = Regex.Match(pText, @"(?<=(autorizada|otorgada)\s+(el\s+d[ií]a|el\s+(?!d[ií]a)|(?!el))).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return resultado.Trim();
            }
            catch (Exception)
            {
                // Error text stored as the deed date when a regex throws.
                return "Error al obtener la Fecha de Escritura";
            }
        }

        /// <summary>
        /// Extrae la fecha de inscripcióin de la carga.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Fecha de inscripción de la carga.</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            // Stays empty when none of the five wordings appears.
            string resultado = "";
            try
            {
                // First rule: the text after "constituida mediante escritura de" up to a comma,
                // semicolon, period not followed by a digit, or "ante ".
                if (Regex.IsMatch(pText, @"(?<=constitu[ií]da\s+mediante\s+escritura\s+de).*?(?=\,|\;|\.(?!\d+)|ante\s+)",
                                   RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=constitu[ií]da\s+mediante\s+escritura\s+de).*?(?=\,|\;|\.(?!\d+)|ante\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second rule: any "con fecha" or "de fecha", with the same stops; the first
                    // such phrase in the charge wins.
                    resultado = Regex.Match(pText, @"(?<=(con|de)\s+fecha).*?(?=\,|\;|\.(?!\d+)|ante\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=practicada\s+(con\s+fecha|el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Third rule: after "practicada con fecha", "practicada el día" or "practicada
                    // el".
                    resultado = Regex.Match(pText, @"(?<=practicada\s+(con\s+fecha|el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,\s+|\.(?!\d+)|\;|por\s+|en\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=desde\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,\s+|\.(?!\d+)|\;|\s+al)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fourth rule: the start of a range, after "desde el día" or "desde el",
                    // ending before " al".
                    resultado = Regex.Match(pText, @"(?<=desde\s+(el d[ií]a|el (?!d[ií]a))).*?(?=\,\s+|\.(?!\d+)|\;|\s+al)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n.*?de fecha).*?(?=\,\s+|\.(?!\d+)|\;|mediante)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Last rule: after "inscripción ... de fecha", ending at punctuation or
                    // "mediante".
                    resultado = Regex.Match(pText, @"(?<=inscripci[oó]n.*?de fecha).*?(?=\,\s+|\.(?!\d+)|\;|mediante)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }

                return resultado.Trim();
            }
            catch (Exception)
            {
                // Error text stored as the inscription date when a regex throws.
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Extrae la fecha de venciminto de la carga.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Fecha de vencimiento de la carga.</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            // Stays empty when none of the six wordings appears.
            string resultado = "";
            try
            {
                // First rule: after "finaliza" or "finalizará" and "el día" or "el", up to a comma
                // or a period not followed by a digit.
                if (Regex.IsMatch(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    resultado = Regex.Match(pText, @"(?<=finaliz(ar[aá]|a)\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=el\s+[uú]ltimo\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Second rule: after "el último el día", as in a list of instalments where the
                    // last one is dated.
                    resultado = Regex.Match(pText, @"(?<=el\s+[uú]ltimo\s+el\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del|el)\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Third rule: after "no podrá exceder del día", optionally with ", en ningún
                    // caso," in between.
                    resultado = Regex.Match(pText, @"(?<=no\s+podr[aá]\s+exceder(\,\s+en\s+ning[uú]n\s+caso\,|)\s+(del|el)\s+d[ií]a).*?(?=\,|\;|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fourth rule: after "vencimiento" or "vencerá", optionally "será" or
                    // "definitivamente", then "el día" or "el".
                    resultado = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=hasta\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|para)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Fifth rule: after "hasta el día", also ending before "para".
                    resultado = Regex.Match(pText, @"(?<=hasta\s+el\s+d[ií]a).*?(?=\,|\.(?!\d+)|para)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|para)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // Text with "plazo hasta el día" is already caught by the previous rule, so
                    // this one in practice serves "plazo hasta el" followed directly by the date.
                    resultado = Regex.Match(pText, @"(?<=plazo\s+hasta\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+)|para)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return resultado.Trim();
            }
            catch (Exception)
            {
                // Error text stored as the due date when a regex throws.
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Extra el número de inscripción de la carga.
        /// </summary>
        /// <param name="pText">Cadena con la carga.</param>
        /// <returns>Número de inscripción de la carga.</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string resultado = "";
                // First rule: after "inscripción" and whitespace, either a digit run or a single
                // character not followed by a letter (IgnoreCase widens [a-z] to both cases).
                // Examples: "inscripción 3ª" gives "3", "inscripción A," gives "A", and
                // "inscripción de" gives nothing here.
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase))
                    resultado = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase).Value;

                // No trim is needed because none of the patterns can capture whitespace; an empty
                // string means nothing matched.
                return resultado;
            }
            catch (Exception)
            {
                // Error text stored as the inscription number when a regex throws.
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Extrae el bloque de los asientos pendientes.
        /// </summary>
        /// <param name="pText">Cadena con la nota simple.</param>
        /// <returns>Cadena con todos los asinetos pendientes.</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string resultado = "";

            try
            {
                // Case-sensitive literal checks come first; when the note states there are no
                // pending entries, that phrase itself becomes the result.
                if (pText.IndexOf("SIN ASIENTOS PENDIENTES") != -1)
                {
                    resultado = "SIN ASIENTOS PENDIENTES";
                }
                else if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    // The stored phrase gets a trailing period even though the search string has
                    // none.
                    resultado = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // Otherwise the block is the text after "ASIENTOS PENDIENTES:" up to a line
                    // break followed by "Los datos"; this works because it runs on the full text
                    // before any line breaks are flattened.
                    if (Regex.IsMatch(pText, @"(?<=ASIENTOS\s+PENDIENTES\:).*?(?=\nLos\s+datos\s+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                        resultado = Regex.Match(pText, @"(?<=ASIENTOS\s+PENDIENTES\:).*?(?=\nLos\s+datos\s+)",
                            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                }

                // No phrase and no block found gives the inherited DatoNoHallado marker rather
                // than an empty string.
                if (resultado.Length == 0)
                    resultado = DatoNoHallado;

                return resultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Error text stored in AsientosPendientesDiario when the regex throws.
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion Metodos Privados
    }
}
