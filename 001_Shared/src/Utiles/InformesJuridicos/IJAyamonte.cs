namespace Shared.Utiles.InformesJuridicos {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    /// <summary>
    /// &lt;RESUMEN para="Resumen de la Clase "&gt;
    ///     IJAyamonte
    /// &lt;/RESUMEN&gt;
    /// </summary>
    /// <remarks>
    /// Informe Jurídico de Ayamonte
    /// </remarks>
    public class IJAyamonte : UtilesProcesarNotas {
        /// <summary>
        /// Recibe un objeto de tipo NotaSimple
        /// Procesa la nota simple para extraer los datos que necesita el formulario
        /// </summary>
        /// <param name="pNota">Lista serializable de tipo NotaSimple</param>
        /// <returns></returns>
        public NotaSimple Procesar(NotaSimple pNota)
        {
            //Esta es propia de Ayamonte
            //http://www.registradores.org Pág. 1
            pNota.TextoCompleto = Regex.Replace(pNota.TextoCompleto, "http://www.registradores.org P[aá]g. \\d+", "");
            // The page footer is stripped from TextoCompleto before any block is cut. Every later
            // extractor reads the cleaned text, so the footer cannot end up inside the
            // description, owners or charges when a block runs across a page break.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota); 
            ExtraerDatosFinca(pNota);
            ExtraerTitularidades(pNota);
            // This must run after ExtraerTitularidades. That call creates pNota.Titularidad, and
            // reading its Notario before then would throw a null reference.
            ExtraerCargas(pNota, pNota.Titularidad.Notario);

            return pNota;
        }
        /// <summary>
        /// Recibe un objeto de tipo NotaSimple
        /// Extrae las titularidades del texto completo
        /// </summary>
        /// <param name="pNota">Lista serializable de tipo NotaSimple</param>
        /// <returns></returns>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            string textoTitularidad = ObtenerBloqueTitularidades(pNota.TextoCompleto);
            pNota.Titularidad = new Titularidad();
            // The flattened Bloque is used for date, notary and title, which match across what
            // were line breaks. Owners, Folio, Tomo and Libro are given the raw textoTitularidad
            // because their patterns anchor on (^|\n).
            pNota.Titularidad.Bloque = textoTitularidad.Replace("\n", " ").Replace("\r", "");
            pNota.Titularidad.Titulares = ObtenerTitulares(textoTitularidad);
            pNota.Titularidad.Fecha = ObtenerFecha(pNota.Titularidad.Bloque);
            pNota.Titularidad.Notario = ObtenerNotario(pNota.Titularidad.Bloque);
            pNota.Titularidad.Titulo = ObtenerTitulo(pNota.Titularidad.Bloque);
            pNota.Titularidad.Folio = ObtenerFolio(textoTitularidad);
            // If the owners block yields no Folio, the whole text is searched. This only runs for
            // DatoNoHallado or an empty string. A caught error returns a message of non-zero
            // length, so the fallback does not run for it.
            if (pNota.Titularidad.Folio == DatoNoHallado || pNota.Titularidad.Folio.Length == 0) // En las Notas Modernas sin Sello ni Rúbrica puede venir el Tomo , Libro y Folio con espacios en blanco en lugar de separados por 4 espacios y el Folio no lo coge el metodo normal
                pNota.Titularidad.Folio = ObtenerFolio(pNota.TextoCompleto);

            // Tomo uses the same block-then-whole-text fallback as Folio.
            pNota.Titularidad.Tomo = ObtenerTomo(textoTitularidad);
            if (pNota.Titularidad.Tomo == DatoNoHallado || pNota.Titularidad.Tomo.Length == 0) // En las Notas Modernas sin Sello ni Rúbrica puede venir el Tomo , Libro y Folio con espacios en blanco en lugar de separados por 4 espacios y el Tomo no lo coge el metodo normal
                pNota.Titularidad.Tomo = ObtenerTomo(pNota.TextoCompleto);

            // Libro uses the same block-then-whole-text fallback as Folio.
            pNota.Titularidad.Libro = ObtenerLibro(textoTitularidad);
            if (pNota.Titularidad.Libro == DatoNoHallado || pNota.Titularidad.Libro.Length == 0) // En las Notas Modernas sin Sello ni Rúbrica puede venir el Tomo , Libro y Folio con espacios en blanco en lugar de separados por 4 espacios y el Libro no lo coge el metodo normal
                pNota.Titularidad.Libro = ObtenerLibro(pNota.TextoCompleto);
            return;

        }
        /// <summary>
        /// Recibe un objeto de tipo NotaSimple
        /// Extrae los datos de la finca del texto completo
        /// </summary>
        /// <param name="pNota">Lista serializable de tipo NotaSimple</param>
        /// <returns></returns>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            pNota.DatosFinca = new DatosFinca();
            String DatosFinca = ObtenerDescripcionFinca(pNota.TextoCompleto);
            pNota.DatosFinca.DescripcionFinca = DatosFinca.Replace("\n", " ").Replace("\r", "");
            pNota.DatosFinca.Superficie = ObtenerSuperficieConstruida(pNota.DatosFinca.DescripcionFinca);
            pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
            // The address is tried on the description first so that an address elsewhere, such as
            // in a charge, is not picked up. The whole text is only searched when the description
            // gives nothing.
            if (pNota.DatosFinca.Direccion.Length == 0) // Si no se encuentra la descripción se busca en el texto completo
                pNota.DatosFinca.Direccion = ObtenerDireccionFinca(pNota.TextoCompleto);
            // The number is searched in the whole text because its pattern anchors on the "FINCA
            // DE ... Nº:" heading line, which lies outside the description block.
            pNota.DatosFinca.NFinca = ObtenerNumeroFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
            // Same description-first, whole-text-second order as the address.
            if (pNota.DatosFinca.Coeficiente.Length == 0) // Si no se encuentra la descripción se busca en el texto completo
                pNota.DatosFinca.Coeficiente = ObtenerCoeficienteFinca(pNota.TextoCompleto);
            pNota.DatosFinca.Seccion = ObtenerSeccion(pNota.TextoCompleto);
            pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
            // Same description-first, whole-text-second order as the address.
            if (pNota.DatosFinca.Idufir.Length == 0) // Si no se encuentra la descripción se busca en el texto completo
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
            pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
            // Same description-first, whole-text-second order as the address.
            if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            return;
        }
        /// <summary>
        /// Recibe un objeto de tipo NotaSimple
        /// Extrae las cargas del texto completo
        /// </summary>
        /// <param name="pNota">Lista serializable de tipo NotaSimple</param>
        /// <param name="pNotarioTitular">Notario de la titularidad</param>
        /// <returns></returns>
        private void ExtraerCargas(NotaSimple pNota, string pNotarioTitular)
        {
            // A charge that fails partway is not added. Any exception leaves pNota.Cargas holding
            // only the charges completed before it.
            try{
                pNota.Cargas = new List<Cargas>();
                pNota.BloqueCompletoCargas = ObtenerBloqueCargas(pNota.TextoCompleto);
                // Each string in this list becomes one Cargas entry. An empty list means the note
                // reports no charges, or no charges block was found.
                List<string> ListaBloqueCargas = SepararBloqueCargas(pNota.BloqueCompletoCargas);
                Cargas carga;
                foreach (string TextoCarga in ListaBloqueCargas)
                {
                    carga = new Cargas();
                    carga.Descripcion = TextoCarga.Replace("\n", " ").Replace("\r", "");
                    carga.Capital = ObtenerCapitalCarga(carga.Descripcion);
                    carga.Costas = ObtenerCostasCarga(carga.Descripcion);
                    carga.Entidad = ObtenerBancoCarga(carga.Descripcion);
                    carga.Hipoteca = CargaEsHipoteca(carga.Descripcion);
                    carga.Titulo = ObtenerTituloCarga(carga.Descripcion);
                    // The owner's notary is passed along with the charge text.
                    carga.Notario = ObtenerNotarioCarga(carga.Descripcion, pNotarioTitular);
                    carga.FechaEscritura = ObtenerFechaEscrituraCarga(carga.Descripcion);
                    carga.FechaInscripcion = ObtenerFechaInscripcionCarga(carga.Descripcion);
                    carga.FechaVencimiento = ObtenerFechaVencimientoCarga(carga.Descripcion);
                    carga.NumeroInscripcion = ObtenerNumInscripcion(carga.Descripcion);
                    pNota.Cargas.Add(carga);
                }
            }
            catch(Exception e)
            {
                throw e;
            }           
        }
        /// <summary>
        /// Recibe un objeto de tipo NotaSimple
        /// Extrae los asientos pendientes del diario del texto completo
        /// </summary>
        /// <param name="pNota">Lista serializable de tipo NotaSimple</param>
        /// <returns></returns>
        private string ExtraerAsientosPendientesDiario (NotaSimple pNota)
        {
            // A pending-diary result is always returned, never empty. The fallback value and the
            // error text are described in ObtenerBloqueAsientosPendientesDiario.
            return ObtenerBloqueAsientosPendientesDiario(pNota.TextoCompleto);
        }

        #region Ayamonte - Funciones específicas por Notaría
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el bloque de la descripción de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerDescripcionFinca(string pText)
        {
            String DescripcionFinca = "";
            try
            {
                //Normalmente todas las notas
                Match DescripcionFincaMatch = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}DESCRIPCI[OÓ]N\s+DE\s+LA\s+FINCA(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (DescripcionFincaMatch != null && DescripcionFincaMatch.Value.Length > 0)
                    DescripcionFinca = DescripcionFincaMatch.Value;

                // Line breaks become spaces here. The Replace calls in ExtraerDatosFinca therefore
                // find nothing left to change.
                DescripcionFinca = DescripcionFinca.Replace("\n", " ");
                DescripcionFinca = DescripcionFinca.Replace("\r", " ");
                return DescripcionFinca.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                // The error text has non-zero length. Callers testing Length == 0 treat it as a
                // found description.
                return "Error al obtener la Descripción";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la dirección de la finca
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca o completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerDireccionFinca(string pText)
        {
            String Direccion = "";
            try
            {
                //Normalmente todas las notas
                Match DireccionMatch = Regex.Match(pText, @"(?<=en\s+(el\s+t[eé]rmino\s+municipal\s+de\s+|(?!el\s+t[eé]rmino\s+municipal\s+de\s+))(la\s+|(?!la\s+)))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (DireccionMatch != null && DireccionMatch.Value.Length > 0)
                    Direccion = DireccionMatch.Value;
                else
                {
                    //Parcela Nº ... Del Pg. ... Ciudad De ...
                    DireccionMatch = Regex.Match(pText, @"n[uú]mero\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector|edificio)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|demarcad[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (DireccionMatch != null && DireccionMatch.Value.Length > 0)
                        Direccion = DireccionMatch.Value;
                    else
                    {
                        //Tipica cuando es Certificacion administrativa de Expediente de Dominio
                        DireccionMatch = Regex.Match(pText, @"(calle|calles|pasaje|avenida|ronda|carretera|plaza|parcela(s|)|sector|edificio)\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}\s+(ciudad|t[eé]rmino)\s+de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|demarcad[oa])|con\s+fachada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (DireccionMatch != null && DireccionMatch.Value.Length > 0)
                            Direccion = DireccionMatch.Value;
                        else
                        {
                            //Hipoteca sobre el pleno dominio de una casa sita en ..., Avenida ..., sin número, NO APARECE EL PLENO DOMINIO POR NINGÚN SITIO
                            DireccionMatch = Regex.Match(pText, @"(?<=(sit[oa]|sitio)\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9\"" ,]{1,120}\s+(ciudad|t[eé]rmino)\s+(de\s+|(?!de\s+))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\.|\;|\,\s+(destinad[oa]|compuest[oa]|superf[ií]cie|distribu[ií]d[oa]|demarcad[oa])|(\,\s+|(?<!\,\s+))(con\s+(una\s+|(?!una\s+))(cabida|superf[ií]cie|fachada)|de\s+(cabida|superf[ií]cie)))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            if (DireccionMatch != null && DireccionMatch.Value.Length > 0)
                                Direccion = DireccionMatch.Value;
                        }
                    }
                }                

                Direccion = Direccion.Replace("\n", " ");
                Direccion = Direccion.Replace("\r", "");
                // An empty string is returned when none of the four patterns match.
                // ExtraerDatosFinca relies on that to retry on the whole text.
                return Direccion.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Dirección de la Finca";
            }
            
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la superficie construida de la finca
        /// La palabra construida como no siempre viene,
        /// para que no haya problema primero se busca la superficie construida y si
        /// no funciona se busca la superficie útil y si no funciona tampoco, se busca
        /// la superficie a secas, previamente se comprueba que el tamaño sea inferior a 20.
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca o completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerSuperficieConstruida(string pText)
        {
            String Superficie = "";
            try
            {
                //cuando los metros2 son 109,20 m2,
                //en la Notas simples vienen expresados en m2. Es un 2 normal, 
                //tanto en el expediente de Dominio como en las escrituras es un 2 volado.
                //ES MEJOR LA OPCIÓN A NO PONER NADA

                //Normalmente todas las notas
                MatchCollection SuperficieMatch = Regex.Matches(pText, @"(?<=(superf[ií]cie(\s+total\s+|\s+(?!total))|(?!superf[ií]cie(\s+total\s+|\s+(?!total))))constru[ií]da\s+(total\s+|(?!total))(es\s+de|de(?!es)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (SuperficieMatch != null && SuperficieMatch.Count > 0)
                {
                    // If more than one area of the same kind is found, the result is DatoMultiple
                    // rather than any single one. This keeps the caller from reporting the wrong
                    // one of several areas. The same rule is applied at every step below.
                    if (SuperficieMatch.Count == 1)
                        Superficie = SuperficieMatch[0].Value;
                    else
                        Superficie = DatoMultiple;
                }
                else
                {
                    //En algunos nos encontramos sólo util y sin construida
                    SuperficieMatch = Regex.Matches(pText, @"(?<=superf[ií]cie\s+[uú]til\s+(aproximada\s+|)(de|(?!de)))(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (SuperficieMatch != null && SuperficieMatch.Count > 0)
                    {
                        if (SuperficieMatch.Count == 1)
                            Superficie = SuperficieMatch[0].Value;
                        else
                            Superficie = DatoMultiple;
                    }
                    else
                    {
                        //Si no encontramos normalmente en las certificaciones sólo viene: Mide un área superficial de 589 cuadrados
                        SuperficieMatch = Regex.Matches(pText, @"(?<=(Mide\s+un\s+[aá]rea\s+superficial|(de|con\s+una)\s+cabida)\s+de).*?(?=\.(?!\d+)|\,(?!\d+|.*?[aá]reas)|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                        if (SuperficieMatch != null && SuperficieMatch.Count > 0)
                        {
                            if (SuperficieMatch.Count == 1)
                                Superficie = SuperficieMatch[0].Value;
                            else
                                Superficie = DatoMultiple;
                        }
                        else
                        {
                            //Si no encontramos normalmente en las certificaciones sólo viene: Mide un área superficial de 589 cuadrados
                            SuperficieMatch = Regex.Matches(pText, @"(?<=superf[ií]cie\s+de)(.*?(cuadrados|dec[ií]?(metros)|quadrats|dec[ií]?metres|m2|m²))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                            if (SuperficieMatch != null && SuperficieMatch.Count > 0)
                            {
                                if (SuperficieMatch.Count == 1)
                                    Superficie = SuperficieMatch[0].Value;
                                else
                                    Superficie = DatoMultiple;
                            }
                            else
                            {
                                //Si no encontramos es en las Nota simples que no vienen datos de la finca ni bloque de padre y origen
                                SuperficieMatch = Regex.Matches(pText, @"(?<=Tiene\s+)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 ,]{1,120}(?=\s+cuadrados)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                                if (SuperficieMatch != null && SuperficieMatch.Count > 0)
                                {
                                    if (SuperficieMatch.Count == 1)
                                        Superficie = SuperficieMatch[0].Value;
                                    else
                                        Superficie = DatoMultiple;
                                }
                            }
                        }
                    }
                }


                // Any leading text up to and including "es de " is dropped. For example, " total
                // es de 109,20 m2" becomes "109,20 m2" after the trim below.
                if (Superficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    Superficie = Superficie.Substring(Superficie.IndexOf("es de ", StringComparison.CurrentCultureIgnoreCase) + ("es de".Length));

                Superficie = Superficie.Replace("\n", " ");
                Superficie = Superficie.Replace("\r", "");
                return Superficie.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la superficie de la finca";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el número de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerNumeroFinca(string pText)
        {
            String NFinca = "";
            try
            {
                //Normalmente todas las notas
                Match NFincaMatch = Regex.Match(pText, @"(?<=FINCA\s+DE\s+(.*?) Nº\:\s+)([0-9.]){1,5}(?=\.(?!\d+)|(\.|(?<!\.))\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (NFincaMatch != null && NFincaMatch.Value.Length > 0)
                    NFinca = NFincaMatch.Value;

                NFinca = NFinca.Replace("\n", " ");
                NFinca = NFinca.Replace("\r", "");
                return NFinca.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Numero de Finca";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el coeficiente de la finca
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerCoeficienteFinca(string pText)
        {
            String Coeficiente = "";
            try
            {
                //Normalmente todas las notas
                Match CoeficienteMatch = Regex.Match(pText, @"(?<=(CUOTA|COEFICIENTE)(\s+|)(\:|\.\-)((\s+|)Le\s+corresponde\s+el|(?!(\s+|)Le\s+corresponde\s+el))).*?(?<=%|por\s+ciento|\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (CoeficienteMatch != null && CoeficienteMatch.Value.Length > 0)
                    Coeficiente = CoeficienteMatch.Value;

                Coeficiente = Coeficiente.Replace("\n", " ");
                Coeficiente = Coeficiente.Replace("\r", "");
                return Coeficiente.Trim();

            }
            catch (Exception)
            {
                return "Error al obtener el Coeficiente";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la sección de la finca
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca o completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerSeccion(string pText)
        {
            String Seccion = "";
            try
            {
                // Two forms are accepted: "Sección 2" is tried first, then "2ª Sección". Only the
                // digits are kept.
                if (Regex.IsMatch(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, @"(?<=Secci[oó]n )\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else if (Regex.IsMatch(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    Seccion = Regex.Match(pText, @"\d+(?=ª Secci[oó]n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;

                return Seccion.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Sección";
            }

        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el identificador IDUFIR de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto de la la descripción de la finca o completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            String Idufir = "";
            try
            {
                //Normalmente todas las notas
                Match IdufirMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.)", RegexOptions.IgnoreCase  | RegexOptions.Singleline);
                                                   
                if (IdufirMatch != null && IdufirMatch.Value.Length > 0)
                    Idufir = IdufirMatch.Value;

                return Idufir.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la referencia catastral de la finca
        /// </summary>
        /// <param name="pDatosFinca">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            String Referencia = "";
            try
            {
                //Normalmente todas las notas
                Match ReferenciaMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Refer[eèé]ncia(\s+|)(\n|)(\s+|)ca[td]astral(\s+|)(\n|)(\s+|)(n[uú]m(ero|(?!ero))|nº|)(\s+|)(\n|)(\s+|)(\:|)(\s+|)(\n|)(\s+|(?!\s+))))[0-9A-Z]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|$)", RegexOptions.Singleline);

                if (ReferenciaMatch != null && ReferenciaMatch.Value.Length > 0)
                    Referencia = ReferenciaMatch.Value;


                return Referencia.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el bloque de las titularidades de la finca
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerBloqueTitularidades(string pText)
        {
            String TextoTit = "";
            try
            {
                //Normalmente todas las notas
                Match TitularidadMatch = Regex.Match(pText, @"(?<=(_){10,40}(\s+){0,1}TITULARIDADES(\s+){0,1}(_){10,40}\n).*?(?=(_){10,40}(\s+){0,1}CARGAS(\s+){0,1}(_){10,40})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (TitularidadMatch != null && TitularidadMatch.Value.Length > 0)
                    TextoTit = TitularidadMatch.Value;

                return TextoTit.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve los titulares de la finca
        /// </summary>
        /// <param name="pText">Texto del bloque de las titularidades de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerTitulares(string pText)
        {
            String Titular = "";
            try
            {
                // There is no IgnoreCase, so a name must be 5 to 100 upper-case letters, digits,
                // spaces, dots, commas or dashes. It must be followed by an ID-like token: digit
                // groups then a letter, a letter then 7 to 10 digits, or 7 to 10 digits then a
                // letter. Without a token, it must be followed by a run of four numbers and then a
                // line starting "n,".
                MatchCollection TitularMatch = Regex.Matches(pText, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}((\,|)(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n)|(?>!\s+(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?<!\s+\d+\s+\d+\s+\d+\s+\d+)\n(\s+|)\d+\,|(?!(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))\s+\d+\s+\d+\s+\d+\s+\d+\n(\s+|)\d+\,)", RegexOptions.Compiled | RegexOptions.Singleline);
                                                        
               
                if (TitularMatch != null && TitularMatch.Count > 0)
                {
                    foreach (Match Mtitularidad in TitularMatch)
                    {
                        // The name is cut out of each wider match in three tries. The first try
                        // expects a following ID token, as in "GARCIA LOPEZ, JUAN 12345678A".
                        Match TitularidadMatch = Regex.Match(Mtitularidad.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})(\s+|\n))", RegexOptions.Compiled | RegexOptions.Singleline);

                        if (TitularidadMatch != null && TitularidadMatch.Value.Length > 0)
                        {
                            string TextoTitularidad = TitularidadMatch.Value.Replace("\n", " ").Trim();
                            // A trailing comma left before the ID token is dropped.
                            if (TextoTitularidad.EndsWith(","))
                                TextoTitularidad = TextoTitularidad.Substring(0, TextoTitularidad.LastIndexOf(","));
                            // Names are de-duplicated by substring test. A name that is contained
                            // in one already collected is skipped, and entries are joined with ";
                            // ".
                            if (!Titular.Contains(TextoTitularidad.Trim()))
                                Titular = Titular + TextoTitularidad.Trim() + "; ";
                        }
                        else
                        {
                            //Titulo, En virtud de escritura de disolucion y liquidación otorgada el 26 de Mayo de 1972 ante el Notario de ... D. ...
                            TitularidadMatch = Regex.Match(Mtitularidad.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=(\s+|\n)(\d+\s+|(?<!\d+\s+))\d+\s+\d+\s+\d+\s+\d+(\n|(?!\n)\s+))", RegexOptions.Compiled | RegexOptions.Singleline);

                            if (TitularidadMatch != null && TitularidadMatch.Value.Length > 0)
                            {
                                string TextoTitularidad = TitularidadMatch.Value.Replace("\n", " ").Trim();
                                if (TextoTitularidad.EndsWith(","))
                                    TextoTitularidad = TextoTitularidad.Substring(0, TextoTitularidad.LastIndexOf(","));
                                if (!Titular.Contains(TextoTitularidad.Trim()))
                                    Titular = Titular + TextoTitularidad.Trim() + "; ";
                            }
                            else
                            {
                                //Titulo, En virtud de escritura de disolucion y liquidación otorgada el 26 de Mayo 8767 ante el Notario de ... D. ...
                                TitularidadMatch = Regex.Match(Mtitularidad.Value, @"(?<=(^|\n|(\s+|\n))(?![0-9\.]{1,3}))[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{5,100}(?=((?<!\s+([0-9]{1,5}\.){1,5}.*?)\n\d+\,(\d+|$)|\s+([0-9]{1,5}\.){1,5}))", RegexOptions.Compiled | RegexOptions.Singleline);

                                if (TitularidadMatch != null && TitularidadMatch.Value.Length > 0)
                                {
                                    string TextoTitularidad = TitularidadMatch.Value.Replace("\n", " ").Trim();
                                    if (TextoTitularidad.EndsWith(","))
                                        TextoTitularidad = TextoTitularidad.Substring(0, TextoTitularidad.LastIndexOf(","));
                                    if (!Titular.Contains(TextoTitularidad.Trim()))
                                        Titular = Titular + TextoTitularidad.Trim() + "; ";
                                }
                            }
                        }
                            
                    }                    
                }
                Titular = Titular.TrimEnd().TrimStart();
                // Removes the separator left after the last name, so "A; B; " becomes "A; B".
                if (Titular.EndsWith(";")) 
                    Titular = Titular.Substring(0, Titular.LastIndexOf(";"));
                return Titular.TrimEnd();

            }
            catch (Exception)
            {
                return "Error al obtener los titulares";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la fecha del título adquisitivo del titular de la finca
        /// </summary>
        /// <param name="pText">Texto del bloque de las titularidades de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerFecha(string pText)
        {
            String Fecha = "";
            try
            {
                // Every date introduced by "Fecha:", "el día", "de fecha" or "con fecha" is
                // collected. Each ends before a comma, semicolon, a period not followed by a
                // digit, "otorgado", "por", " en " or "ante".
                MatchCollection FechaMatch = Regex.Matches(pText, @"(?<=Fecha\:|el\s+d[ií]a\s+|(de|con)\s+fecha).*?(?=\,|\;|\.(?!\d+)|otorgad[oa]|por|\s+en\s+|ante)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                //Cuando ponen Fecha: 15 julio Y luego de 2020
                foreach (Match FMatch in FechaMatch)
                {
                    // Each distinct date is added once, followed by " , ".
                    if (!Fecha.Contains(FMatch.Value.Trim()))
                        Fecha = Fecha + FMatch.Value.Trim() + " , ";
                }
                // Removes the final " , " when at least one date was added.
                if (Fecha.IndexOf(" , ") != -1)
                    Fecha = Fecha.Substring(0, Fecha.Length - " , ".Length);

                return Fecha.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }

        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el nombre del notario de la escritura del título adquisitivo del titular de la finca
        /// </summary>
        /// <param name="pText">Texto del bloque de las titularidades de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerNotario(string pText)
        {
            String Notario = "";
            try
            {
                // The match is the name after "ante/por su/el/la [notario/a de <place>]
                // [Don|Doña|D.]". It ends at a comma, a period not followed by a digit, a
                // semicolon, "CONSTITUIDA", "inscripción", "el día", "sustituto" or "el <digit>".
                // "por el juzgado" also opens a match.
                MatchCollection NotarioMatch = Regex.Matches(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+((notari[oa]|notario\/a)\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))|(?=juzgado))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                //A veces en el título viene cosas como : Escritura de extincion y liquidacion de sociedad de gananciales de fecha 28 de Marzo de 2003, ante el Notario de ... Don ...

                foreach (Match NMatch in NotarioMatch)
                {
                    // Notaries are de-duplicated by substring test and joined with "; ", like the
                    // owners.
                    if (!Notario.Contains(NMatch.Value.Trim()))
                        Notario = Notario + NMatch.Value.Trim() + "; ";
                }
                Notario = Notario.TrimEnd().TrimStart();
                if (Notario.EndsWith(";"))
                    Notario = Notario.Substring(0, Notario.LastIndexOf(";"));
                return Notario;

            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }

        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el título adquisitivo del titular de la finca
        /// </summary>
        /// <param name="pText">Texto del bloque de las titularidades de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerTitulo(string pText)
        {
            String Titulo = "";
            try
            {
                // Each text after "por título de" up to "en virtud", a period, "con",
                // "Formalizada", "Consitu" or " para ".
                MatchCollection TituloMatch = Regex.Matches(pText, @"(?<=por\s+t[ií]tulo\s+de).*?(?=\s+en\s+virtud|\.|(\,|(?!\,))\s+con\s+|Formalizada|Consitu|\s+para\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (Match TMatch in TituloMatch)
                {
                    String TextoTit = TMatch.Value.Replace("\n", " ").Trim();
                    // The duplicate test includes the separator, so a title is only skipped when
                    // it was already added as a whole entry.
                    if (!Titulo.Contains(TextoTit + " , "))
                        Titulo = Titulo + TextoTit + " , ";
                }
                if (Titulo.IndexOf(" , ") != -1)
                    Titulo = Titulo.Substring(0, Titulo.Length - " , ".Length);


                Titulo = Titulo.Replace("\n", " ").Replace("\r", "");
                return Titulo.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error";
            }

        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el número de Folio de la finca
        /// </summary>
        /// <param name="pText">Texto del bloque de las titularidades de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerFolio(string pText)
        {
            String Numero = "";
            try
            {
                // The expected row is name, ID token, Tomo, Libro, Folio. For "GARCIA LOPEZ
                // 12345678A 1234 56 78", Tomo is 1234, Libro 56 and Folio 78. The name part here
                // allows no digits.
                Match FolioMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+\d+\s+)\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                if (FolioMatch.Value != null && FolioMatch.Value.Length > 0)
                    Numero = FolioMatch.Value;
                else
                {
                    // The fallback is for rows without an ID token: name, Tomo of 1 to 5 digits,
                    // Libro, then Folio. The name part here may contain digits.
                    FolioMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+[0-9]{1,5}\s+\d+\s+)\d+(?=(\s+|\n))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (FolioMatch.Value != null && FolioMatch.Value.Length > 0)
                        Numero = FolioMatch.Value;
                }   

                return Numero.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Folio";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el número de Tomo de la finca
        /// </summary>
        /// <param name="pText">Texto del bloque de las titularidades de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerTomo(string pText)
        {
            String Numero = "";
            try
            {
                // The \s+ before the number is inside the match, not the lookbehind, so the value
                // starts with whitespace. The trim below removes it.
                Match TomoMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1}))\s+\d+(?=\s+\d+\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                if (TomoMatch.Value != null && TomoMatch.Value.Length > 0)
                    Numero = TomoMatch.Value;
                else
                {
                    // The fallback for rows without an ID token takes the 1 to 5 digit number
                    // after the name that is followed by two more numbers. In "GARCIA LOPEZ 1234
                    // 56 78" it is 1234.
                    TomoMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+)[0-9]{1,5}(?=\s+\d+\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                    if (TomoMatch.Value != null && TomoMatch.Value.Length > 0)
                        Numero = TomoMatch.Value;
                }
    

                return Numero.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Tomo";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el número de Libro de la finca
        /// </summary>
        /// <param name="pText">Texto del bloque de las titularidades de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerLibro(string pText)
        {
            String Numero = "";
            try
            {
                // The second number after the ID token, when a third follows it. In the example
                // above it is 56.
                Match LibroMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \.\,\-]{1,})(([0-9\.]{1,4}){1,3}(\-|)[A-Z]{1}|[A-Z]{1}(\-|)[0-9]{7,10}|[0-9]{7,10}(\-|)[A-Z]{1})\s+\d+\s+)\d+(?=\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (LibroMatch.Value != null && LibroMatch.Value.Length > 0)
                    Numero = LibroMatch.Value;
                else
                {
                    // The fallback for rows without an ID token takes the number after the 1 to 5
                    // digit Tomo.
                    LibroMatch = Regex.Match(pText, @"(?<=(^|\n)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ0-9 \.\,\-]{1,})\s+[0-9]{1,5}\s+)\d+(?=\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (LibroMatch.Value != null && LibroMatch.Value.Length > 0)
                        Numero = LibroMatch.Value;
                }                

                return Numero.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener el Libro";
            }
        }

        /// <summary>
        /// Recibe un Texto
        /// Devuelve el bloque de Cargas de la nota
        /// </summary>
        /// <param name="pText">Texto completo de la nota simple</param>
        /// <returns>Texto</returns>
        private string ObtenerBloqueCargas(string pText)
        {
            String TextoCarga = "";
            try
            {
                //Normalmente todas las notas
                Match TextoCargaMatch = Regex.Match(pText, @"(?<=(_){10,40}(\s+|)CARGAS(\s+|)(_){10,40}\n).*?(?=Documentos\s+relativos\s+a\s+la\s+finca\s+presentados)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (TextoCargaMatch != null && TextoCargaMatch.Value.Length > 0)
                    TextoCarga = TextoCargaMatch.Value;

                return TextoCarga.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Recibe un texto
        /// Devuelve una lista de bloques de cargas
        /// </summary>
        /// <param name="pText">Texto del bloque de las cargas</param>
        /// <returns>Lista de bloques de cargas</returns>
        private List<string> SepararBloqueCargas(string pText)
        {
            try
            {
                List<string> ListaBloqueCargas = new List<string>();
                //Cuando no hay nada o viene un - y ya está, entonces no hay cargas, no queda nada
                if (pText.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1 &&
                    pText.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1 && 
                    pText.ToUpperInvariant().IndexOf("LIBRE DE CARGAS") == -1)
                {
                    // A new charge starts after a line of "-" plus up to 20 upper-case letters or
                    // spaces, ending with an optional period. A new charge also starts at "La
                    // precedente hipoteca" or "Y nuevamente modificada", so these follow-up
                    // paragraphs become their own entries.
                    MatchCollection BloqueCargasMatch = Regex.Matches(pText, @"((?<=(\n|^)(\s+|)\-(\s+|)([A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,20})(\.|(?!\.))\n)|(?=La\s+precedente\s+hipoteca|Y\s+nuevamente\s+modificada)).*?(?=\n(\s+|)\-(\s+|)[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ ]{1,20}|\n(\s+|)La\s+precedente\s+hipoteca|\n(\s+|)Y\s+nuevamente\s+modificada|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    string TextoTitularidad;
                    foreach (Match BloqueMatch in BloqueCargasMatch)
                    {
                        TextoTitularidad = BloqueMatch.Value.TrimStart().TrimEnd();
                        // Matches that are only whitespace are dropped, so the list never holds
                        // empty strings.
                        if (TextoTitularidad.Length > 0)
                            ListaBloqueCargas.Add(TextoTitularidad.Trim());
                    }
                }

                return ListaBloqueCargas;

            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
        /// <summary>
        /// Recibe un texto
        /// Detecta si una carga es hipoteca
        /// </summary>
        /// <param name="pText">Texto del bloque de las cargass</param>
        /// <returns>Verdadero o Falso </returns>
        private bool CargaEsHipoteca(string pText)
        {
            bool Hipoteca = false;
            // "HIPOTECA" is only counted when followed by a space, period, comma, colon or line
            // break. Words that merely start with it, such as "HIPOTECARIA", do not make a charge
            // a mortgage. A null text throws here, since there is no try block.
            if (pText.ToUpper().IndexOf("HIPOTECA ") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA.") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA,") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca constituída") != -1)
                Hipoteca = true;
            else if (pText.ToLower().IndexOf("hipoteca:") != -1)
                Hipoteca = true;
            else if (pText.ToUpper().IndexOf("HIPOTECA\n") != -1)
                Hipoteca = true;
                
            return Hipoteca;
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el título de la carga
        /// </summary>
        /// <param name="pText">Texto de la la carga</param>
        /// <returns>Texto</returns>
        private string ObtenerTituloCarga(string pText)
        {
            String Titulo = "";
            try
            {
                //Normalmente todas las notas, una hipoteca, Algunas veces no ponen hipoteca y entonces lo cogemos del directorio
                Match TituloCargaMatch = Regex.Match(pText, @"(?<=((Una|La)\s+(?=HIPOTECA)|La\s+(precedente|presente)\s+(?=hipoteca)|Esta\s+finca\s+queda\s+(?=afecta))).*?(?=\s+|[,;.])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (TituloCargaMatch != null && TituloCargaMatch.Value.Length > 0)
                    Titulo = TituloCargaMatch.Value;
                else
                {
                    // After "Sometida a las", the next word is the title.
                    TituloCargaMatch = Regex.Match(pText, @"(?<=Sometida\s+a\s+las\s+).*?(?=\s+|[,;.])", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (TituloCargaMatch != null && TituloCargaMatch.Value.Length > 0)
                        Titulo = TituloCargaMatch.Value;
                    else
                        Titulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                }

                if (Titulo == null)
                    Titulo = string.Empty;

                return Titulo.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Título";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el notario el cual autorizo el título de la carga
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerNotarioCarga(string pText, string pNotarioTitularidad)
        {
            String Notario = "";
            try
            {
                //Normalmente todas las notas, una hipoteca, Algunas veces no ponen hipoteca y entonces lo cogemos del directorio
                Match NotarioCargaMatch = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(Don/ña|Don|Doña|D\.)).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (NotarioCargaMatch != null && NotarioCargaMatch.Value.Length > 0)
                    Notario = NotarioCargaMatch.Value;               

                else
                {
                    //Normalmente todas las notas, una hipoteca, Algunas veces no ponen hipoteca y entonces lo cogemos del directorio
                    NotarioCargaMatch = Regex.Match(pText, @"(?<=(ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.))).*?(?=\,|\.(?!\d+)|\;|\-(\s+|)CONSTITU[IÍ]DA|inscripci[ó]n|\s+el\s+d[ií]a|sustituto|\s+el\s+\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (NotarioCargaMatch != null && NotarioCargaMatch.Value.Length > 0)
                        Notario = NotarioCargaMatch.Value;
                }


                return Notario.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Notario";
            }

        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el capital de la carga
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerCapitalCarga(string pText)
        {
            String Capital = "";
            try
            {
                // The amount after "préstamo/responder/respondiendo/responderá de/por [hasta un
                // máximo de]" or "correspondiendo a esta finca". It ends at "importe", "por", "del
                // capital/principal", ", de", " en " or a period not followed by a digit, so
                // "49.864,54" is kept whole.
                Match CapitalMatch = Regex.Match(pText, @"(?<=((pr[eé]stamo|responder|respondiendo(\s+[eé]sta|)|responder[aá])\s+(de|por)\s+(hasta\s+un\s+m[aá]ximo\s+de\s+|(?!hasta\s+un\s+m[aá]ximo\s+de\s+))|correspondiendo\s+a\s+esta\s+finca\s+)).*?(?=importe|por|de(l|)\s+(capital|principal)|\,\s+de|\s+en\s+|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (CapitalMatch != null && CapitalMatch.Value.Length > 0)
                    Capital = CapitalMatch.Value;
                else
                {
                    //A veces: saldo vivo Hasta..., un capital pendiente de ..., de 49.864,54.€.-, mas otros 16.603,57, (capital al vencimiento de 50.000,00 €),
                    CapitalMatch = Regex.Match(pText, @"(?<=capital\s+pendiente.*?asciende\s+a\s+la\s+cantidad\s+de\s+).*?(?=\.(?!\d+)|\,\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (CapitalMatch != null && CapitalMatch.Value.Length > 0)
                        Capital = CapitalMatch.Value;
                }

                return Capital.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el Capital";
            }

        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve las costas de la carga
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerCostasCarga(string pText)
        {
            String Costas = "";
            try
            {
                //cuando viene la palabra costas y cuando viene y otros, n_, complementarios y otros
                //Para el ultimo sería: 55.899,79 € en concepto de principal, hasta 6.368,19 complementarios y otros accesorios del capital. , de 39.199,89€ para intereses ordinarios, de 16.699,90€ intereses moratorios,...
                //y sería: 6.368,19
                Match CostasMatch = Regex.Match(pText, @"(?<=un\s+total\s+de\s+|y\s+de\s+).*?(?=(de|para|por)(\s+costas\s+y\s+gastos|\s+costas|\s+gastos))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);
                if (CostasMatch != null && CostasMatch.Value.Length > 0)
                    Costas = CostasMatch.Value;

                Costas = Costas.Trim();
                // A trailing comma before "de/para/por costas" is removed.
                if (Costas.EndsWith(","))
                    Costas = Costas.Remove(Costas.LastIndexOf(","));

                return Costas.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener las Costas";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el banco de la carga
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerBancoCarga(string pText)
        {
            String Banco = "";
            try
            {
                //bancos con sufijos SAU, S.A.U., S.L.L
                Match BancoMatch = Regex.Match(pText, @"(?<=a\s+favor\s+(del|de(?!\s+la)|de\s+la(\s+entidad|(?!\s+entidad)))(\s+\\""| \""|\s+|(?!\s+)))(?!Don|Doña|Dª).*?(?=(\\""|\""|)(\,|\.(?![AU]\.)|\;|\s+por\s+|\s+en\s+(cuanto|los)|\s+SE\s+|(\s+|(?!\s+))en\s+|\:))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (BancoMatch != null && BancoMatch.Value.Length > 0)
                    Banco = BancoMatch.Value;

                // Quotes are replaced by spaces, and the trim below removes those at the ends.
                Banco = Banco.Replace('"', ' ');
                return Banco.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la fecha de escritura de la carga
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            String Fecha = "";
            try
            {
                // The date after the notary clause, or after "escritura otorgada/autorizada en
                // <place>", then "el día" or "de fecha". It ends at a period not followed by a
                // digit, ", " or "en cuanto".
                Match FechaMatch = Regex.Match(pText, @"(?<=((ante|por)\s+(su|el|la|el\/la)\s+notari[oa]\s+(de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+|(?!de\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)))(Don/ña|Don|Doña|D\.|(?!Don/ña|Don|Doña|D\.)).*?|escritura\s+(otorgada|autorizada)\s+en\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ \-\']{4,90}(\,|)\s+)(el\s+d[ií]a|de\s+fecha)).*?(?=\.(?!\d+)|\,\s+|en\s+cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (FechaMatch != null && FechaMatch.Value.Length > 0)
                    Fecha = FechaMatch.Value;
                else
                {
                    //un crédito por importe máximo, concedido mediante un contrato de apertura de crédito, a 3 años de plazo, de 29.000,00.-€, 
                    //Trece.- Y sometida a las demás condiciones establecidas entre el Banco y los señores Consortes, a contar desde el día 14 de Diciembre de 2006.
                    FechaMatch = Regex.Match(pText, @"(?<=a\s+contar\s+desde\s+(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\.(?!\d+)|\,\s+|en\s+cuanto|\;)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (FechaMatch != null && FechaMatch.Value.Length > 0)
                        Fecha = FechaMatch.Value;
                }

                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Escritura";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la fecha de inscripción de la carga
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            String Fecha = "";
            try
            {
                // The date after "inscripción/anotación <number or letter>", "suscrita" or
                // "inscrita", then "fecha" or "practicada el día". "hasta", "de la finca" and "en
                // cuanto" also end it.
                Match FechaMatch = Regex.Match(pText, @"(?<=((inscripci[óo]n|anotaci[óo]n)\s+([0-9]{1,9}(ª|)|[A-Z])(\,|)|suscrita|inscrita)\s+((de\s+|con\s+|)fecha|practicada\s+el\s+d[íi]a)).*?(?=\,|\;|\.(?!\d+)|hasta|\s+de\s+la\s+finca|en\s+cuanto)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (FechaMatch != null && FechaMatch.Value.Length > 0)
                    Fecha = FechaMatch.Value;
                else
                {
                    //un crédito por importe máximo, concedido mediante un contrato de apertura de crédito, a 3 años de plazo, de 29.000,00.-€, 
                    //Trece.- Y sometida a las demás condiciones establecidas entre el Banco y los señores Consortes, a contar desde el día 14 de Diciembre de 2006.
                    FechaMatch = Regex.Match(pText, @"(?<=(a\s+partir\s+(del\s+d[ií]a|del\s+(?!d[ií]a))|desde\s+el\s+d[ií]a)).*?(?=\,|\;|\.(?!\d+)|ante\s+|constitu[ií]da|por\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (FechaMatch != null && FechaMatch.Value.Length > 0)
                        Fecha = FechaMatch.Value;
                }

                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve la fecha de vencimiento de la carga
        /// </summary>
        /// <param name="pText">Texto de la la descripción de la finca</param>
        /// <returns>Texto</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            String Fecha = "";
            try
            {
                // The date after "vencimiento/vencerá [será|definitivamente] el [día]", up to a
                // comma or a period not followed by a digit.
                Match FechaMatch = Regex.Match(pText, @"(?<=venc(imiento|er[aá])\s+(ser[aá]\s+|definitivamente\s+|)(el\s+d[ií]a|el\s+(?!d[ií]a))).*?(?=\,|\.(?!\d+))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                if (FechaMatch != null && FechaMatch.Value.Length > 0)
                    Fecha = FechaMatch.Value;

                return Fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el número de inscripción de la carga
        /// </summary>
        /// <param name="pText">Texto de la la carga</param>
        /// <returns>Texto</returns>
        private string ObtenerNumInscripcion(string pText)
        {
            try
            {
                string Numero = "";
                //al margen de la inscripción 6ª de hipoteca
                Match CargaMatch = Regex.Match(pText, @"(?<=(inscripci[óo]n\s+|anotaci[óo]n\s+(letra\s+|(?!letra\s+))|inscripci[óo]n\/anotaci[óo]n\s+|insc\/anot(\:|\s+)))([0-9]{1,5}|[A-Z])(?=(ª|\s+|\.|\,|\;|$))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.RightToLeft);

                if (CargaMatch != null && CargaMatch.Value.Length > 0)
                    Numero = CargaMatch.Value;
                else
                {
                    //Algunas veces: Y al margen de la inscripción 2ª de hipoteca
                    CargaMatch = Regex.Match(pText, @"(?<=al\s+margen\s+de\s+la\s+)([0-9]{1,5})(?=ª)", RegexOptions.IgnoreCase);
                    if (CargaMatch != null && CargaMatch.Value.Length > 0)
                        Numero = CargaMatch.Value;
                }

                return Numero.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }
        /// <summary>
        /// Recibe un Texto
        /// Devuelve el Texto de los asientos pendientes del Diario
        /// </summary>
        /// <param name="pText">Texto del bloque de las cargas</param>
        /// <returns>Texto</returns>
        private string ObtenerBloqueAsientosPendientesDiario(string pText)
        {
            try
            {
                //Normalmente en todas las notas viene así:
                //"De conformidad con lo dispuesto en los artículos 221 y 222.8 de la Ley Hipotecaria, se expide la publicidad formal de los asientos vigentes a la fecha de expedición de esta nota que aparecen al cierre del derecho de este registro conforme al siguiente detalle:·Titularidad 2ª.·Cargas 1ª a 12ª·Informe al día. Al cierre del Libro Diario del día anterior a la fecha de expedición de la presente nota: NO hay documentos pendientes de despacho."
                String TextosAsientosPDiario = "";
                // This is an exact, case-sensitive test. Any other spelling goes on to the regex
                // below.
                if (pText.IndexOf("NO hay documentos pendientes de despacho") != -1)
                {
                    TextosAsientosPDiario = "NO hay documentos pendientes de despacho.";
                }
                else
                {
                    // The text after the "Al cierre del Libro Diario ... presente nota:" sentence,
                    // up to the next run of 50 to 100 underscores.
                    Match TAsientosMatch = Regex.Match(pText, @"(?<=al\s+cierre\s+del\s+Libro\s+Diario\s+del\s+d[ií]a\s+anterior\s+a\s+la\s+fecha\s+de\s+expedici[oó]n\s+de\s+la\s+presente\s+nota\:).*?(?=(_){50,100})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    if (TAsientosMatch != null && TAsientosMatch.Value.Length > 0)
                        TextosAsientosPDiario = TAsientosMatch.Value;
                }

                // An empty result becomes DatoNoHallado, so callers never get an empty string.
                if (TextosAsientosPDiario.Length == 0)
                    TextosAsientosPDiario = DatoNoHallado;
                return TextosAsientosPDiario.TrimEnd().TrimStart();

            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }
        #endregion
    }

}
