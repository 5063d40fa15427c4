using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    /// <summary>
    /// Esta clase extrae la información del texto de una nota simple y lo organiza en un objeto de tipo Nota Simple
    /// </summary>
    /// <remarks>Esta clase es utilizada para obtener la información jurídica necesaria para generar un informe jurídico</remarks>
    public class IJAlcira2 : UtilesProcesarNotas
    {
        
               
        /// <summary>
        /// Método público que recibe una nota simple en un objeto de tipo NotaSimple y extrae los datos necesarios. El método devuelve la nota completa.
        /// </summary>
        /// <param name="pNota">Nota simple a la que se le extraen los datos necesarios para generar un informe jurídico</param>
        /// <returns>Devuelve la nota simple completa una vez ella se le han extraido los datos que la componen</returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // Strips the page footer (site address plus "Pág. N") that repeats on every page. Left
            // in place, it can land inside a section and split or extend the blocks that the later
            // regexes cut by headings.
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, @"http://www.registradores.org P[aá]g. \d+", "");
            // Works on the footer-free text. It is independent of the other extractions and can
            // run in any order relative to them.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota);
            ExtraerDatosFinca(pNota);
            // Must run after ExtraerDatosFinca. Folio, tomo and libro are read from
            // pNota.DatosFinca.DescripcionFinca, so running this first would dereference a null
            // DatosFinca.
            ExtraerTitularidades(pNota);
            
            // Runs last because it needs the title-holder's notary, which exists only after
            // ExtraerTitularidades has filled pNota.Titularidad. The value is passed on to
            // ObtenerNotarioCarga, but that method does not read it.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);
            
            return pNota;
        }

        /// <summary>
        /// Método privado que extrae los datos referentes a la titularidad de la nota simple. Modifica el objeto original pasado como parámetro.
        /// </summary>
        /// <param name="pNota">Objeto de Nota Simple al que se le extrae los datos de Titularidad</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            //Recogemos el bloque de titularidades
            string bloqueTit = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            pNota.Titularidad.Bloque = bloqueTit.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(bloqueTit);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(bloqueTit);
            pNota.Titularidad.Folio = ObtenerFolio(pNota.DatosFinca.DescripcionFinca);
            pNota.Titularidad.Tomo = ObtenerTomo(pNota.DatosFinca.DescripcionFinca);
            pNota.Titularidad.Libro = ObtenerLibro(pNota.DatosFinca.DescripcionFinca);

        }

        /// <summary>
        /// Método privado que extrae los datos de la finca de una nota simple. Estos datos son No.Finca, Superficie, Referencia Catastral, IDUFIR, Dirección, Coeficiente y Sección de finca. Son extraídos 
        /// a partir de la Descripción de Finca. El método modifica el objeto original.
        /// </summary>
        /// <param name="pNota">Objeto Nota Simple al cual se le extraen los datos.</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            //Inicializamos el objeto DatosFinca
            pNota.DatosFinca = new DatosFinca();

            //Obtenemos la descripción de la finca y se la pasamos a la variable correspondiente
            string descFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = descFinca.Replace("\n", " ").Replace("\r", "");

            //Extraemos la superficie (si se ha encontrado)
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);

            //Extraemos la dirección
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The address is looked for in the property description first. The whole note is
            // searched only when that gives an empty string. The other fallbacks below follow the
            // same rule. An error text returned from the first call has non-zero length, so it is
            // kept instead of triggering the fallback.
            if (pNota.DatosFinca.Direccion.Length == 0) pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);

            //Extraemos el número de la finca
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);

            //Extraemos el coeficiente
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Coeficiente.Length == 0) pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);

            //Extraemos la sección
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);

            //Extraemos el idufir
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);

            //Extraemos la referencia catastral
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
        }

        /// <summary>
        /// Método privado que extrae las cargas registrales que pueda tener una nota simple. El método utiliza la Clase Carga y almacena un objeto por cada carga registral. Todos estos objetos son
        /// guardados en una lista que es atributo de la clase NotaSimple.
        /// </summary>
        /// <param name="pNota">Objeto Nota Simple en el cual guardamos las cargas registrales</param>
        /// <param name="pNotarioTitular">Notario de la titularidad de la nota simple</param>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            try
            {
                //Inicializamos la lista de cargas
                pNota.Cargas = new List<Cargas>();

                //Obtenemos el bloque de cargas y se lo pasamos a la propiedad de la nota simple
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);

                //Obtenemos la lista de las cargas (una por cada elemento) guardando su texto completo y a la vez una a una para extraer el resto de sus datos
                List<string> cargasFinca = SepararBloqueCargas(pNota.BloqueCompletoCargas);

                Cargas carga;
                foreach (string elemento in cargasFinca)
                {
                    carga = new Cargas();
                    //Extraemos la descripción de la carga
                    carga.Descripcion = elemento.Replace("\n", " ").Replace("\r", "");
                    //Extraemos el Capital
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    //Extraemos las Costas
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    //Extraemos el Banco emisor
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    //Comprobamos si la carga es de tipo Hipoteca
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    //Obtenemos el título de la carga
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    //Obtenemos el nombre del notario
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    //Obtenemos la fecha de escritura de la carga
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    //Obtenemos la fecha de inscripción de la carga
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    //Obtenemos la fecha de vencimiento de la carga
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    //Obtenemos el número de inscripción
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);

                    // Removes a leading run of four or more capitals, accents or spaces ending in
                    // a colon, such as "HIPOTECA:", from the stored description. This runs after
                    // every field extractor has read the untouched description, so the heading can
                    // still feed ObtenerTituloCarga and CargaEsHipoteca. Moving it earlier would
                    // change what those two find.
                    if (Regex.IsMatch(carga.Descripcion, @"(?<=^)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,}\:", RegexOptions.Compiled | RegexOptions.Singleline))
                        carga.Descripcion = Regex.Replace(carga.Descripcion, @"(?<=^)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]){4,}\:", "", RegexOptions.Compiled | RegexOptions.Singleline).Trim();

                    //Añadimos la carga a la lista
                    pNota.Cargas.Add(carga);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Método privado que extrae el bloque de Asientos Pendientes del Diario que contiene la nota simple.
        /// </summary>
        /// <param name="pNota">Objeto NotaSimple del que extraemos los asientos pendientes del diario</param>
        /// <returns>Devuelve el bloque con asientos pendientes de diario de la nota simple</returns>
        private string ExtraerAsientosPendientesDiario(NotaSimple pNota)
        {
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }        

        /// <summary>
        /// Método privado que obtiene la descripción de la finca.
        /// </summary>
        /// <param name="pText">Contenido completo de la nota simple</param>
        /// <returns>Devuelve la descripción de la finca</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            string mResultado = "";
            try
            {
                // The description is the text between a line holding only "DATOS DE LA FINCA" and
                // the next line starting with "TITULARIDAD". Singleline lets .*? cross line
                // breaks. If either heading is missing, the result is empty.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARIDAD)", RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=\n(\s+|)DATOS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)TITULARIDAD)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                // Each extractor returns a readable error text instead of throwing. That text ends
                // up stored in the field like any extracted value.
                return "Error al obtener la Descripción";
            }
        }

        /// <summary>
        /// Método privado que obtiene la dirección de la finca.
        /// </summary>
        /// <param name="pText">Descripción de la finca</param>
        /// <returns>Devuelve la dirección de la finca</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            string mResultado = "";
            try
            {
                // The address patterns are tried in order, from the labelled "Naturaleza de la
                // finca: ..., en" form down to looser "situado en"/"sito en" wordings. The first
                // match wins, so the order sets precedence when several wordings appear.
                if (Regex.IsMatch(pText, @"(?<=Naturaleza\s+de\s+la\s+finca\:.*?\,\s+en).*?(?=(\;|Superficie|Cuota|Coeficiente|Tiene|Mide))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Naturaleza\s+de\s+la\s+finca\:.*?\,\s+en).*?(?=(\;|Superficie|Cuota|Coeficiente|Tiene|Mide))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=edificio\s+(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.|\,\s+forma)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=edificio\s+(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.|\,\s+forma)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.|\,\s+forma|\,\s+con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=(situad[ao]|sit[ao])\s+(en\s+(el|la|))).*?(?=\;|\.|\,\s+forma|\,\s+con)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=(\.|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(piso|planta|sit(o|a)) .*? (calle|calles|pasaje|avenida|ronda|carretera|plaza) .*?(?=(\.|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=(\;|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=sit(a|o) (en (el|la))).*?(?=(\;|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=(\;|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=asigna el )n(u|ú)mero.*?(piso|planta)?.*?en .*?(?=(\;|\.))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
        }

        /// <summary>
        /// Método privado que obtiene la superficie construida de la finca.
        /// </summary>
        /// <param name="pText">Descripción de la finca</param>
        /// <returns>Devuelve la superficie construida de la finca</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            string mResultado = "";
            try
            {
                // The branches run from the most specific label to the most generic, and the first
                // one that matches wins. "Superficie Construida:" is preferred over "Útil:", and
                // both over prose wordings. Moving a generic branch up would hide the specific
                // ones. The lookbehind after .*? extends the match until it ends just after
                // "cuadrados", a decimetre unit, "m2" or "m²".
                if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie\s+Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Superf[ií]cie\s+Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie\s+[ÚÚ]til:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Superf[ií]cie\s+[ÚÚ]til:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    // In the prose branches, more than one match means several areas are quoted,
                    // for example per floor. The result is then DatoMultiple instead of an
                    // arbitrary one of them.
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total\s+|\s+(?!total))(constru[ií]da|edificada)\s+(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;

                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+(constru[ií]da|edificada)(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+(constru[ií]da|edificada)(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+(constru[ií]da|edificada)(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf(i|í)cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))(?=\s+constru[ií]dos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(constru[ií]da|edificada)(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=(constru[ií]da|edificada)(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=(constru[ií]da|edificada)(\,|)(\s+total|)\s+(aproximada\s+|)de(\:|(?!\:)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+[uúü]til\s+(aproximada\s+|)(seg[uú]n\s+calificaci[oó]n\s+definitiva\s+|(?!seg[uú]n\s+calificaci[oó]n\s+definitiva\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uúü]til\s+(aproximada\s+|)(seg[uú]n\s+calificaci[oó]n\s+definitiva\s+|(?!seg[uú]n\s+calificaci[oó]n\s+definitiva\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+[uúü]til\s+(aproximada\s+|)(seg[uú]n\s+calificaci[oó]n\s+definitiva\s+|(?!seg[uú]n\s+calificaci[oó]n\s+definitiva\s+))(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf(i|í)cie\s+de(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf(i|í)cie\s+de(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf(i|í)cie\s+de(\s+unos|(?!\s+unos)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Superf[ií]cie Constru[iíï]da:).*?(?<=(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de.*?equivalentes\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de.*?equivalentes\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf[ií]cie\s+total\s+(es\s+|)de.*?equivalentes\s+a)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie(\s+total|)(\s+aproximada|)\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie(\s+total|)(\s+aproximada|)\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf[ií]cie(\s+total|)(\s+aproximada|)\s+(es\s+|)de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=superf[ií]cie)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }

                //Añadidos para reducir o eliminar los campos de superficie nulos
                else if (Regex.IsMatch(pText, @"(?<=SUPERF[I|Í]CIE constru[ií]da\,.*\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=SUPERF[I|Í]CIE constru[ií]da\,.*\,)(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mMatches = Regex.Matches(pText, @"(?<=(SUPERF[I|Í]CIE TOTAL es de|SUPERF[I|Í]CIE de|De SUPERF[I|Í]CIE))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (mMatches.Count == 1) mResultado = mMatches[0].Value;
                    else mResultado = DatoMultiple;
                }

                else if (Regex.IsMatch(pText, @"(?<=(de\s+|m[aá]s\s+|\s+y\s+))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    MatchCollection mMatches = Regex.Matches(pText, @"(?<=(de\s+|m[aá]s\s+|\s+y\s+))(.*?(cuadrados|dec[ií]?(metros?!cuadrados)|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                    if (mMatches.Count == 1) mResultado = mMatches[0].Value;
                    else mResultado = DatoMultiple;
                }
                // An empty result means no area wording matched. The caller stores it as-is.
                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }

        /// <summary>
        /// Método privado que obtiene el número de finca de la nota simple.
        /// </summary>
        /// <param name="pText">Contenido completo de la nota simple</param>
        /// <returns>Devuelve el número de finca</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            string mResultado = "";
            try
            {
                // The property number is 1 to 5 digits or dots after "Finca Nº:" and must be
                // followed by whitespace. Longer numbers do not match at all, so the result is
                // empty.
                if (Regex.IsMatch(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=Finca Nº(\:|\s+\:)(\s+|))([0-9.]){1,5}(?=\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).ToString();


                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }

        /// <summary>
        /// Método privado que obtiene el coeficiente de la finca
        /// </summary>
        /// <param name="pText">Descripción de la finca</param>
        /// <returns>Devuelve el coeficiente de la finca</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            string mResultado = "";
            try
            {
                // Participation share. Labelled forms ("Cuota de Participación:", "Cuota:",
                // "Cuota.-") are tried before prose like "cuota ... es del X por ciento". The
                // match ends once "por ciento" or "%" has been read.
                if (Regex.IsMatch(pText, @"(?<=Cuota\s+de\s+Participaci[oó]n:).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Cuota\s+de\s+Participaci[oó]n:).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota:).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Cuota:).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota:(\s+DE\s+PARTICIPACI[OÓ]N|(?!\s+DE\s+PARTICIPACI[OÓ]N))).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Cuota:(\s+DE\s+PARTICIPACI[OÓ]N|(?!\s+DE\s+PARTICIPACI[OÓ]N))).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota\.\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    mResultado = Regex.Match(pText, @"(?<=Cuota\.\-).*?(?<=%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota\.\-.*de\s+participaci[oó]n.*de).*?(?<=(%|por\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    mResultado = Regex.Match(pText, @"(?<=Cuota\.\-.*de\s+participaci[oó]n.*de).*?(?<=(%|por\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota(\s+DE\s+COPROPIEDAD|(?!\s+DE\s+COPROPIEDAD))\.\-.*de).*?(?<=(%|por\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    mResultado = Regex.Match(pText, @"(?<=Cuota(\s+DE\s+COPROPIEDAD|(?!\s+DE\s+COPROPIEDAD))\.\-.*de).*?(?<=(%|por\s+ciento))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                }
                else if (Regex.IsMatch(pText, @"(?<=(cuota|coeficiente)(\s+DE\s+PARTICIPACI[OÓ]N|(?!\s+DE\s+PARTICIPACI[OÓ]N))\s+(es\s+|(?!\s+es))(del|de(?!l))(\s+copropiedad\s+es\s+(del|de(?!l))|(?!\s+copropiedad\s+es\s+de))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=(cuota|coeficiente)(\s+DE\s+PARTICIPACI[OÓ]N|(?!\s+DE\s+PARTICIPACI[OÓ]N))\s+(es\s+|(?!\s+es))(del|de(?!l))(\s+copropiedad\s+es\s+(del|de(?!l))|(?!\s+copropiedad\s+es\s+de))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=(cuota|coeficiente)(\s+DE\s+PARTICIPACI[OÓ]N|(?!\s+DE\s+PARTICIPACI[OÓ]N))\s+(es\s+|(?!\s+es))(del|de(?!l))(\s+copropiedad\s+es\s+(del|de(?!l))|(?!\s+copropiedad\s+es\s+de))).*?(por\s+ciento|%)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE):).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=CUOTAS\:.*?\s+[A-Z]\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=CUOTAS\:.*?\s+[A-Z]\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=CUOTAS\:.*?\s+[A-Z]\)).*?(por ciento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=(Coeficiente|Cuota).*?(s\:|\:)).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=(Coeficiente|Cuota).*?(s\:|\:)).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=(Coeficiente|Cuota).*?(s\:|\:)).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota(s\:|\:)).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                {
                    // Takes the last "Cuota:"/"Cuotas:" span, reading right to left. It then looks
                    // inside it for values introduced by "del" or by a comma not followed by " y".
                    // One value is returned as is; several mean the text lists more than one
                    // share, so the result is DatoMultiple.
                    string mTemp = Regex.Match(pText, @"(?<=Cuota(s\:|\:)).*?(?<=(por ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;
                    if (Regex.Matches(mTemp, @"(?<=(del|\,(?!\s+y))).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(mTemp, @"(?<=(del|\,(?!\s+y))).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }
                else if (Regex.IsMatch(pText, @"(?<=Cuota.*?\:).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    if (Regex.Matches(pText, @"(?<=Cuota.*?\:).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Count == 1)
                        mResultado = Regex.Match(pText, @"(?<=Cuota.*?\:).*?(?<=(por\s+ciento|%))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                    else mResultado = DatoMultiple;
                }


                return mResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }

        /// <summary>
        /// Método privado que obtiene la Sección de la Finca.
        /// </summary>
        /// <param name="pText">Contenido completo de la nota simple</param>
        /// <returns>Obtiene la Sección de la finca. Cadena vacía si no lo encuentra</returns>
        private string ObtenerSeccion(string pText)
        {
            string mResultado = "";
            try
            {
                // The section number comes from "Sección N" first, then from the ordinal form "Nª
                // Sección".
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }
        }

        /// <summary>
        /// Método privado que obtiene el Idufir de la finca
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la Finca</param>
        /// <returns>Devuelve el Idufir de la Finca</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string mResultado = "";
            try
            {
                // The IDUFIR is the run of digits after one of its labels: "IDUFIR", optionally
                // between dashes, the full "Identificador Único de Finca(s) Registral(es)"
                // wording, or "Identificador Único (de la finca) (Floti)". An optional colon, line
                // break and opening bracket may come between label and digits. The run must end at
                // whitespace, a line break, ")" or ".".
                Match mMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // Regex.Match never returns null. The Length test is what tells a real match from
                // Match.Empty.
                if (mMatch != null && mMatch.Value.Length > 0)
                    mResultado = mMatch.Value;

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Método privado que devuelve la Referencia Catastral de la finca de la nota simple.
        /// </summary>
        /// <param name="pDatosFinca">Datos de la finca de la nota simple</param>
        /// <returns>Devuelve la Referencia Catastral de la finca</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string mResultado = "";
            try
            {

                // The cadastral reference is 14 to 50 upper-case letters or digits after
                // "Referencia catastral", with optional "número"/"nº" and a colon. Spacing and
                // line breaks are allowed between the words. Only the label part is
                // case-insensitive, through the inline (?i) inside the lookbehind. The code must
                // be followed by punctuation, a line break, a capitalised word, trailing number
                // groups or the end of the text.
                Match mMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=(\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$))", RegexOptions.Singleline);
                if (mMatch != null && mMatch.Value.Length > 0)
                    mResultado = mMatch.Value;

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        /// <summary>
        /// Método privado que extrae el bloque de titularidades de la nota simple completa
        /// </summary>
        /// <param name="pText">Nota simple completa</param>
        /// <returns>Devuelve el bloque de titularidades</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            string mResultado = "";
            try
            {
                // The ownership block runs from the "TITULARIDAD" heading line to the "CARGAS DE
                // LA FINCA" heading. On failure it returns empty instead of an error text, so the
                // holder and date parsers get an empty input.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)TITULARIDAD(\s+|)\n).*?(?=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA)", RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=\n(\s+|)TITULARIDAD(\s+|)\n).*?(?=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método privado que obtiene los titulares de una finca a partir del bloque de titularidades de la nota simple
        /// </summary>
        /// <param name="pText">Bloque de titularidades de la nota simple</param>
        /// <returns>Devuelve los titulares de la finca contenida en la Nota Simple</returns>
        private string ObtenerTitulares(string pText)
        {
            string mResultado = "";
            try
            {
                // A holder name is 5 to 50 capitals, spaces, dots, commas or hyphens. It must be
                // preceded by the start of the block, a line break or " y ", optionally after "Los
                // cónyuges"/"Los esposos" and "Don"/"Doña". It must be followed by ",
                // N.I.F."-style initials or by " y ", so two spouses joined by "y" each give one
                // match. No IgnoreCase is used, which is why the name part must be upper case.
                if (Regex.IsMatch(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))(D[oO][nN](\s+|\n)|D[oO][ñÑ][aA](\s+|\n)|(?!D[oO][nN]|D[oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,50}(?=(,(\s+|\n)[CND]\.[NI]\.[IEF]\.|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline))
                {

                    MatchCollection mHallazgos = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n)y(\s+|\n))(Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)|(?!Los(\s+|\n)(c[oó]nyuges|esposos)(\s+|\n)))(D[oO][nN](\s+|\n)|D[oO][ñÑ][aA](\s+|\n)|(?!D[oO][nN]|D[oO][ñÑ][aA])))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{5,50}(?=(,(\s+|\n)[CND]\.[NI]\.[IEF]\.|(\s+|\n)y(\s+|\n)))", RegexOptions.Compiled | RegexOptions.Singleline);
                    string mTemp;


                    foreach (Match Hallazgo in mHallazgos)
                    {
                        mTemp = Hallazgo.Value.Replace("\n", " ").Trim();
                        // A name can end in the comma that comes before the ID label. It is cut so
                        // that the same person compares equal across mentions.
                        if (mTemp.EndsWith(","))
                            mTemp = mTemp.Substring(0, mTemp.LastIndexOf(","));
                        // Deduplicates by substring. A name already contained in an earlier,
                        // longer name is skipped, and order of first appearance is kept. For
                        // example, "ANA LOPEZ PEREZ" followed later by "ANA LOPEZ" gives only "ANA
                        // LOPEZ PEREZ".
                        if (!mResultado.Contains(mTemp))
                            mResultado += mTemp + "; ";
                    }
                }
                mResultado = mResultado.TrimEnd().TrimStart();
                // Names are joined as "A; B; ". The trailing space is trimmed first so that the
                // final ";" can be found and removed, giving "A; B".
                if (mResultado.EndsWith(";")) mResultado = mResultado.Substring(0, mResultado.LastIndexOf(";"));
                return mResultado.TrimEnd();
            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }

        /// <summary>
        /// Método privado que obtiene las fechas de las titularidades de la nota simple.
        /// </summary>
        /// <param name="pText">Bloque de titularidades de la nota simple</param>
        /// <returns>Devuelve las fechas contenidas en las titularidades de la nota simple.</returns>
        private string ObtenerFecha(string pText)
        {
            string mResultado = "";
            try
            {
                // The date follows "autorizada en ... el" (not "el Notario") or "en la fecha",
                // optionally after a weekday name and comma. It runs lazily up to a comma, a
                // semicolon, a full stop not followed by a digit, or "por". The full-stop rule
                // keeps dates written like "12.03.2005" whole.
                if (Regex.IsMatch(pText, @"(?<=(autorizada\s+en.*?\s+el\s+(?!Notari[oa])(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))|en\s+la\s+fecha((\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!(\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,))))).*?(?=(\,|\.(?!\d+)|\;)|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mHallazgos = Regex.Matches(pText, @"(?<=(autorizada\s+en.*?\s+el\s+(?!Notari[oa])(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))|en\s+la\s+fecha((\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!(\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!\s+(lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,))))).*?(?=(\,|\.(?!\d+)|\;)|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match Hallazgo in mHallazgos)
                    {
                        // Distinct dates are joined with " , ". A date that is a substring of one
                        // already collected is skipped.
                        if (!mResultado.Contains(Hallazgo.Value.Trim()))
                            mResultado += Hallazgo.Value.Trim() + " , ";
                    }
                }

                // Drops the final " , " separator. The check only confirms that some separator
                // exists, which is always true once at least one date was added.
                if (mResultado.IndexOf(" , ") != -1)
                    mResultado = mResultado.Substring(0, mResultado.Length - " , ".Length);

                return mResultado.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Método privado que extrae los notarios de las escrituras de las titularidades extraídas de la nota simple.
        /// </summary>
        /// <param name="pText">Bloque de titularidades de la nota simple</param>
        /// <returns>Devuelve los notarios encontrados de las titularidades de la nota simple.</returns>
        private string ObtenerNotario(string pText)
        {
            string mResultado = "";
            try
            {
                // The notary name follows "ante/por el/la notario/a", with an optional
                // Don/Doña/Dª. It ends at the first following word from the list (el, con, que,
                // protocolo, según, nº, Inscripción). A name containing one of those words as a
                // separate word is cut short.
                if (Regex.IsMatch(pText, @"(?<=(ante|por)\s+(el|la)(\s+notari[oa]\s+)(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\s+|\,\s+)((el|con|que)\b|protocolo|seg[uú]n|nº|Inscripci[oó]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mHallazgos = Regex.Matches(pText, @"(?<=(ante|por)\s+(el|la)(\s+notari[oa]\s+)(Don|Doña|Dª|(?!Don|Doña|Dª))).*?(?=(\s+|\,\s+)((el|con|que)\b|protocolo|seg[uú]n|nº|Inscripci[oó]n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    foreach (Match Hallazgo in mHallazgos)
                    {
                        if (!mResultado.Contains(Hallazgo.Value.Trim()))
                            mResultado += Hallazgo.Value.Trim() + "; ";
                    }
                }

                mResultado = mResultado.TrimEnd().TrimStart();
                // Same "A; B; " to "A; B" trimming as for the holders.
                if (mResultado.EndsWith(";")) mResultado = mResultado.Substring(0, mResultado.LastIndexOf(";"));
                return mResultado;

            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }

        /// <summary>
        /// Método privado que obtiene el título de la titularidad de la Nota Simple.
        /// </summary>
        /// <param name="pText">Contenido completo de la titularidad de la nota simple</param>
        /// <returns>Devuelve el título de la titularidad de la Nota Simple.</returns>
        private string ObtenerTitulo(string pText)
        {
            string mResultado = "";
            try
            {

                // The title is the text after "inscripcion/es:" and a line break, up to "en
                // escritura". The looser branch below, ending at any " en ", is only tried when no
                // such text exists, because it would stop at the first "en" inside the title.
                if (Regex.IsMatch(pText, @"(?<=inscripcion\/es\:\n).*?(?=en\s+escritura)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mHallazgos = Regex.Matches(pText, @"(?<=inscripcion\/es\:\n).*?(?=en\s+escritura)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string mTemp;
                    foreach (Match Hallazgo in mHallazgos)
                    {
                        mTemp = Hallazgo.Value.Replace("\n", " ").Trim();
                        // Deduplicates on the item plus its separator, so a title that only
                        // appears inside a longer one is still added.
                        if (!mResultado.Contains(mTemp + " , "))
                            mResultado += mTemp + " , ";
                    }
                }
                else if (Regex.IsMatch(pText, @"(?<=inscripcion\/es\:\n).*?(?=\s+en\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                {
                    MatchCollection mHallazgos = Regex.Matches(pText, @"(?<=inscripcion\/es\:\n).*?(?=\s+en\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string mTemp;
                    foreach (Match Hallazgo in mHallazgos)
                    {
                        mTemp = Hallazgo.Value.Replace("\n", " ").Trim();
                        if (!mResultado.Contains(mTemp + " , "))
                            mResultado += mTemp + " , ";
                    }
                }

                // Removes the last " , " separator. This relies on each item having been appended
                // with exactly that suffix.
                if (mResultado.IndexOf(" , ") != -1)
                    mResultado = mResultado.Substring(0, mResultado.Length - " , ".Length);

                mResultado = mResultado.Replace("\n", " ").Replace("\r", "");
                return mResultado.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Método privado que obtiene el folio de la inscripción de la finca
        /// </summary>
        /// <param name="pText">Descripción de la finca</param>
        /// <returns>Devuelve el folio de la inscripción de la finca</returns>
        private string ObtenerFolio(string pText)
        {
            string mResultado = "";
            try
            {
                // Folio, tomo and libro numbers are up to nine digits or dots, for example
                // "1.234". They must end at a comma, a semicolon or a full stop not followed by a
                // digit, so the thousands dot stays inside the number.
                if (Regex.IsMatch(pText, @"(?<=FOLIO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=FOLIO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }

        /// <summary>
        /// Método privado que obtiene del Tomo de la descripción de la finca.
        /// </summary>
        /// <param name="pText">Descripción de la finca</param>
        /// <returns>Devuelve el tomo de la descripción de la finca.</returns>
        private string ObtenerTomo(string pText)
        {
            string mResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=TOMO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=TOMO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }

        /// <summary>
        /// Método privado que obtiene el libro la descripción de la finca.
        /// </summary>
        /// <param name="pText">Descripción de la finca</param>
        /// <returns>Devuelve el libro de la descripción de la finca.</returns>
        private string ObtenerLibro(string pText)
        {
            string mResultado = "";
            try
            {
                if (Regex.IsMatch(pText, @"(?<=LIBRO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=LIBRO\s+)[0-9\.]{1,9}(?=\.(?!\d+)|\,|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }






        /// <summary>
        /// Método privado que extrae el bloque de contenido completo que contiene las cargas de la finca de la nota simple.
        /// </summary>
        /// <param name="pText">Contenido completo de la nota simple</param>
        /// <returns>Devuelve el bloque de contenido completo que contiene las cargas de la finca de la nota simple.</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            string mResultado = "";
            try
            {
                // The charges block is bounded by the "CARGAS DE LA FINCA" and "ASIENTOS LIBRO
                // DIARIO" headings. Without the second heading nothing is captured and the charge
                // list ends up empty.
                if (Regex.IsMatch(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)ASIENTOS\s+LIBRO\s+DIARIO)", RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=\n(\s+|)CARGAS\s+DE\s+LA\s+FINCA(\s+|)\n).*?(?=\n(\s+|)ASIENTOS\s+LIBRO\s+DIARIO)", RegexOptions.Compiled | RegexOptions.Singleline).ToString();

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método privado que separa el bloque de cargas de la nota simple en un array con diferentes elementos en función de cada carga que aparezca en la nota.
        /// </summary>
        /// <param name="pText">Contenido completo que contiene las cargas de la finca de la nota simple</param>
        /// <returns>Devuelve un array de tipo string en el que cada elemento contiene el texto de una carga de la nota simple.</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> mResultado = new List<string>();

                // Splitting is attempted only when none of the "free of charges" phrases appear,
                // compared case-insensitively. When one of them is present the list stays empty,
                // so no Cargas objects are created for a property without charges.
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // Removes "Carga a favor de ... ." sentences, and any trailing "Con número de
                    // N.I.F.: ..." clause, before the split. Otherwise their wording would be
                    // taken as charges of their own or pulled into the creditor search.
                    pText = Regex.Replace(pText, @"Carga(\s+|\n)a(\s+|\n)favor(\s+|\n)de.*?\.((\s+|\n)Con(\s+|\n)n[uú]mero(\s+|\n)de\s+[NCD]\.[NI]\.[EFI]\.:(\s+|\n).*?\s+|)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    // Removes "Por razón de la matriz N" references before splitting. "La finca
                    // matriz" is itself a split word, so these phrases would otherwise start
                    // spurious entries.
                    pText = Regex.Replace(pText, @"Por\s+raz[oó]n\s+de\s+la\s+matriz\s+\d+", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    // Splits the charges block into one entry per charge. Each entry starts at a
                    // known opening word (Hipoteca, Afección, Servidumbre, Condición resolutoria
                    // and so on). The lazy body stops just before the next line that starts with
                    // one of those same words, or at the end of the text. The two alternation
                    // lists must stay in step: a word added only to the start list never closes
                    // the previous entry, and one added only to the end list cuts an entry without
                    // starting a new one.
                    MatchCollection mMatches = Regex.Matches(pText, @"((^|\n|\n\s+|\n\-\s+)^|Hipoteca(\s+|\n)|(La|Una)\s+(hipoteca|HIPOTECA)|[Aa]fecci[oó]n|Anotaci[oó]n\n|Gravada|Expedida|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|SUJETA|Sujeta|Pendiente|La\s+finca\s+matriz|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la|Gravada\s+con\s+[A-Z]).*?(?=((\n|\n\s+|\n\-\s+)(Hipoteca(\s+|\n)|[Aa]fecci[oó]n|Anotaci[oó]n\n|Expedida|Gravada|Salvo|De conformidad|No\s+aportaci[oó]n|HIPOTECA|hipoteca|SUBROGADA|MODIFICADA|AMPLIADA|(La|Una)\s+(hipoteca|HIPOTECA)|Derecho|DERECHO|Prohibici[oó]|Servidumbre|SERVIDUMBRE|Afecta|AFECTA|Alegada\s+exenci[oó]n|Novaci[oó]|Pendiente|La\s+finca\s+matriz|SUJETA|Sujeta|Condici[oó]n\s+resolutoria|Tiene|La\s+vivienda\s+objeto|[A-Z]([a-záéíóúàèìòùäëïöüâêîôûñç]{1,5})\s+afecciones|Al\s+margen\s+de\s+la|Gravada\s+con\s+[A-Z])|$))", RegexOptions.Compiled | RegexOptions.Singleline);


                    string mResultadoMath;
                    foreach (Match match in mMatches)
                    {
                        mResultadoMath = match.Value.TrimStart().TrimEnd();

                        // Keeps only matches that contain a space after trimming. Single words
                        // caught on their own by the split pattern are dropped. The length check
                        // is implied by IndexOf(" ") > 0.
                        if (mResultadoMath.IndexOf(" ") > 0 && mResultadoMath.Length > 0)
                            mResultado.Add(mResultadoMath.Trim());
                    }
                }
                return mResultado;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Método privado que comprueba si la carga es de tipo Hipoteca
        /// </summary>
        /// <param name="pText">Descripción de la carga</param>
        /// <returns>Devuelve el Booleano con el valor de si la carga es de tipo Hipoteca</returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool mResultado = false;
            // A charge counts as a mortgage when "hipoteca" is followed by a space, ".", ",", ":"
            // or a line break, or appears as "hipoteca constituída". The word on its own at the
            // very end of the text does not count. The description passed in has already had its
            // line breaks replaced, so the line-break test does not match on that input.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1) mResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1) mResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1) mResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1) mResultado = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1) mResultado = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1) mResultado = true;

            return mResultado;
        }

        /// <summary>
        /// Método privado que obtiene el título de una carga a partir del texto de la carga que aparece en la nota simple
        /// </summary>
        /// <param name="pText">Carga del texto completo de la nota simple</param>
        /// <returns>Devuelve el título de una carga en una nota simple</returns>
        private string ObtenerTituloCarga(string pText)
        {
            string mResultado = "";
            try
            {
                //Buscamos todo el texto en mayúsculas que aparece al principio de la carga
                if (Regex.IsMatch(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,20}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(^|^\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,20}(?=\s+[a-záéíóúàèìòùäëïöüâêîôûñç])", RegexOptions.Compiled | RegexOptions.Singleline).ToString();
                //Si no se ha encontrado el título intentamos encontrarlo en la lista de títulos
                if (mResultado.Length < 2)
                {
                    // Fallback when the leading capitals give fewer than two characters. It takes
                    // the first entry of DefinicionTitulos found anywhere in the text,
                    // case-insensitively, so the order of that list decides which title wins when
                    // several occur. The result is upper-cased.
                    mResultado = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                    // FirstOrDefault yields null when no title matches. Falling back to empty
                    // keeps the Trim calls below from throwing.
                    if (mResultado == null) mResultado = string.Empty;
                }

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }

        /// <summary>
        /// Método privado que obtiene el notario que utiliza una carga de la nota simple.
        /// </summary>
        /// <param name="pText">Descripción de la carga</param>
        /// <param name="pNotarioTitularidad">Parámetro que contiene el nombre del notario que hay en la titularidad de la nota simple.</param>
        /// <returns>Devuelve el notario que utiliza en la carga la nota simple</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            string mResultado = "";
            try
            {
                // The charge's notary name follows "notario de <place>" and Don/Doña/D. The name
                // ends at a comma, a semicolon, a full stop not followed by a digit,
                // "-CONSTITUIDA" or "inscripción".
                if (Regex.IsMatch(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.)).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=notario\s+de.*?(\,\s+|\s+)(Don/ña|Don|Doña|D\.)).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }
        }


        /// <summary>
        /// Método privado que obtiene el capital de una carga de la nota simple. El capital se obtiene del texto de la carga en el que aparece.
        /// </summary>
        /// <param name="pText">Descripción de la carga</param>
        /// <returns>Devuelve el capital de la carga de la nota simple</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            string mResultado = "";
            try
            {
                // Principal amount: whatever lies between "responde/respondiendo de/por" and "de
                // principal/capital". If that wording is absent, a right-to-left search takes the
                // last "por ... euros/céntimos/€ de principal" phrase.
                if (Regex.IsMatch(pText, @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=respond(e|iendo)\s+(de|por)).*?(?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=por).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€) (?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    mResultado = Regex.Match(pText, @"(?<=por).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€) (?=de\s+(principal|capital))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                return mResultado.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }
        }

        /// <summary>
        /// Método privado que obtiene las costas de una carga de la nota simple. Las costas se obtienen del texto de la carga en el que aparecen.
        /// </summary>
        /// <param name="pText">Descripción de la carga</param>
        /// <returns>Devuelve las costas de la carga de la nota simple</returns>
        private string ObtenerCostasCarga(string pText)
        {
            string mResultado = "";
            try
            {
                // Costs use the last "por ... euros/céntimos/€" phrase followed by "para/por
                // costas/gastos", scanned right to left, so the value closest to that phrase is
                // picked.
                if (Regex.IsMatch(pText, @"(?<=por).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€) (?=(para|por)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft))
                    mResultado = Regex.Match(pText, @"(?<=por).*?(c[ée]ntim(os|o)|euros(?!\s+c[ée]ntimo)|€) (?=(para|por)\s+(costas|gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft).Value;

                mResultado = mResultado.Trim();

                // Removes a comma left between the amount and the text that follows.
                if (mResultado.EndsWith(",")) mResultado = mResultado.Remove(mResultado.LastIndexOf(","));
                return mResultado.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }

        /// <summary>
        /// Método privado que obtiene el banco emisor de una carga de la nota simple. Este valor se obtiene del texto que contiene la carga en la que aparece.
        /// </summary>
        /// <param name="pText">Texto de la carga en la que aparece en la Nota Simple</param>
        /// <returns>Devuelve el banco emisor de la carga en la que aparece en la Nota Simple</returns>
        private string ObtenerBancoCarga(string pText)
        {
            string mResultado = "";
            try
            {
                // The creditor is first read as 5 to 50 upper-case characters after "a favor
                // del/de/de la (entidad)", stopping at punctuation, "en", "por" or "queda". The
                // next branches accept mixed case and an opening quote, ending at punctuation or
                // "en cuanto".
                if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-\'\""]{5,50}(?=[\,\.\;]|en|por|queda|QUEDA)", RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad))))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-\'\""]{5,50}(?=[\,\.\;]|en|por|queda|QUEDA)", RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto|queda|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto|queda|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto|queda|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+)).*?(?=(\\""|\""|)[\,\.\;]|en\s+cuanto|queda|por)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                // Any double quotes left around the entity name become spaces, which the trim
                // below then removes at the ends.
                mResultado = mResultado.Replace('"', ' ');

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Método privado que obtiene la fecha de la escritura de una carga de la nota simple
        /// </summary>
        /// <param name="pText">Texto en el que aparece la carga en la nota simple</param>
        /// <returns>Devuelve la fecha de la escritura de la carga de la nota simple.</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            string mResultado = "";
            try
            {
                // The deed date follows "FORMALIZADA ... de/con fecha" and ends at a comma, a
                // semicolon or a full stop that is not followed by another full stop.
                if (Regex.IsMatch(pText, @"(?<=FORMALIZADA\s+.*?\s+(de|con)\s+fecha).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=FORMALIZADA\s+.*?\s+(de|con)\s+fecha).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return mResultado.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }

        }

        /// <summary>
        /// Método privado que obtiene la fecha de inscripción de la carga de la nota simple
        /// </summary>
        /// <param name="pText">Texto completo referente a la carga de la nota simple</param>
        /// <returns>Devuelve la fecha de inscripción de la carga de la nota simple</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            string mResultado = "";
            try
            {
                // The registration date is tried from "CONSTITUIDA ... fecha", then "nota de
                // fecha", then "en la Nª de fecha", then "inscripción Nª de fecha". A weekday name
                // and comma are skipped in the last three.
                if (Regex.IsMatch(pText, @"(?<=CONSTITUIDA\s+.*?\s+(de|con)\s+fecha).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=CONSTITUIDA\s+.*?\s+(de|con)\s+fecha).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=nota\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=nota\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=en\s+la\s+[0-9]{1,3}ª\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=en\s+la\s+[0-9]{1,3}ª\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[oó]n\s+[0-9]{1,3}ª(\,|(?!\,))\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=inscripci[oó]n\s+[0-9]{1,3}ª(\,|(?!\,))\s+(de|con)\s+fecha\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;|seg[uú]n|inscrit[oa]))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return mResultado.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }

        /// <summary>
        /// Método privado que obtiene la fecha de vencimiento de la carga de la nota simple
        /// </summary>
        /// <param name="pText">Texto completo referente a la carga</param>
        /// <returns>Devuelve la fecha de la carga de la nota simple</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            string mResultado = "";
            try
            {
                // The due date follows "VENCIMIENTO:". The first form skips a leading weekday and
                // comma; the second takes whatever follows the colon.
                if (Regex.IsMatch(pText, @"(?<=VENCIMIENTO(\s+\:|\:)\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=VENCIMIENTO(\s+\:|\:)\s+(((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)|(?!((lunes|martes|mi[eé]rcoles|jueves|viernes|s[aá]bado|domingo)\,)))).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=VENCIMIENTO(\s+\:|\:)).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=VENCIMIENTO(\s+\:|\:)).*?(?=(\,|\.(?!\.)|;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                return mResultado.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }

        /// <summary>
        /// Método privado que obtiene el número de inscripción de la carga de la nota simple.
        /// </summary>
        /// <param name="pText">Texto completo referente a la carga</param>
        /// <returns>Devuelve el número de inscripción de la carga de la nota simple</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string mResultado = "";

                // The inscription number is tried from the most specific form ("inscripción N[ºª],
                // con/de fecha") down to the bare "inscripción"/"anotación" labels and ordinal
                // forms like "la 3ª". The first match wins. "\w(?![a-z])" also accepts a single
                // letter as the number.
                if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+(º|ª|)|\w(?![a-z]))(?=\,\s+(con|de)\s+fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+(º|ª|)|\w(?![a-z]))(?=\,\s+(con|de)\s+fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    mResultado = Regex.Match(pText, @"(?<=inscripci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    mResultado = Regex.Match(pText, @"(?<=inscripci[óo]n/anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase))
                    mResultado = Regex.Match(pText, @"(?<=anotaci[óo]n\s+)(\d+|\w(?![a-z]))", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase))
                    mResultado = Regex.Match(pText, @"(?<=inscripci[óo]n:\s+)\d+ª", RegexOptions.IgnoreCase).Value;
                else if (Regex.IsMatch(pText, @"(?<=consta\s+en\s+la\s+)[0-9]{1,3}ª\s+(?=(de|con)\s+fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=consta\s+en\s+la\s+)[0-9]{1,3}ª\s+(?=(de|con)\s+fecha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"(?<=Al\s+margen\s+de\s+la\s+)[0-9]{1,3}ª(?=(\.(?!\d+)|\,|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=Al\s+margen\s+de\s+la\s+)[0-9]{1,3}ª(?=(\.(?!\d+)|\,|\;))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;


                return mResultado;
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Método privado que obtiene el bloque de asientos pendientes de diario en el texto completo de una nota simple.
        /// </summary>
        /// <param name="pText">Contenido completo de la nota simple</param>
        /// <returns>Devuelve el bloque de asientos pendientes de diario en el texto de la nota simple.</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            string mResultado = "";
            try
            {
                // The marker text means no pending entries, so SinAsientosPendientes is stored.
                // This check comes before the block regex.
                if (pText.IndexOf("SIN PENDES") != -1)
                {
                    mResultado = SinAsientosPendientes;
                }
                else if (Regex.IsMatch(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO\s+PRESENTADOS\s+Y\s+PENDIENTES\s+DE\s+DESPACHO\n).*?(?=(Alzira\,\sa|NOTA\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    mResultado = Regex.Match(pText, @"(?<=ASIENTOS\s+LIBRO\s+DIARIO\s+PRESENTADOS\s+Y\s+PENDIENTES\s+DE\s+DESPACHO\n).*?(?=(Alzira\,\sa|NOTA\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                // An empty result, when neither the marker nor the block was found, is replaced by
                // DatoNoHallado so that the field is never blank.
                if (mResultado.Length == 0) mResultado = DatoNoHallado;

                return mResultado.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }




    }

}
