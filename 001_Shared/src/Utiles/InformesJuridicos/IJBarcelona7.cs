using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJBarcelona7 : UtilesProcesarNotas
    {
        public NotaSimple Procesar(NotaSimple pNota)
        {
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            // Pending entries are searched in the raw text, with the page footers still in place.
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        /// <summary>
        /// Metodo que Extrae Los Datos de La titularidad 
        /// </summary>
        /// <param name="pNota">Nota La cual se usara para Solicitar Los datos</param>
        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                // Removes the page footer that the registry web site prints on pages 1 to 9. A
                // footer falling between a label and the text that closes it would otherwise end
                // up inside the captured value. A footer from page 10 onwards is not removed.
                string lTextoTitularidadConSaltosDePagina = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 2", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 3", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 4", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 5", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 6", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 7", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 8", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 9", "");

                string lBloqueTitularidad = ObtenerBloqueTitularidades(lTextoTitularidadConSaltosDePagina);

                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = lBloqueTitularidad;
                // When a step fails, ExtraerTitulares returns the exception message instead of
                // throwing. The owners field can therefore hold error text and not names.
                pNota.Titularidad.Titulares = ExtraerTitulares(lBloqueTitularidad);
                pNota.Titularidad.Titulo = ExtraerTitulo(lBloqueTitularidad);
                pNota.Titularidad.Fecha = ExtraerFecha(lBloqueTitularidad);
                pNota.Titularidad.Notario = ExtraerNotario(lBloqueTitularidad);
                // Folio, Libro and Tomo are read from the whole cleaned text, not from the
                // ownership block. Their lookarounds rely on the order Tomo, then Libro, then
                // Folio, then DESCRIPCIÓN, which sits before "TITULARES ACTUALES".
                pNota.Titularidad.Folio = ExtraerFolio(lTextoTitularidadConSaltosDePagina);
                pNota.Titularidad.Libro = ExtraerLibro(lTextoTitularidadConSaltosDePagina);
                pNota.Titularidad.Tomo = ExtraerTomo(lTextoTitularidadConSaltosDePagina);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Procesar los Datos de la Finca para un InformeJuridico de Barcelona
        /// </summary>
        /// <param name="pNota">Nota La cual se usara para Solicitar Los datos</param>
        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                string lTextoTitularidadConSaltosDePagina = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 2", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 3", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 4", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 5", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 6", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 7", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 8", "");
                lTextoTitularidadConSaltosDePagina = lTextoTitularidadConSaltosDePagina.Replace("http://www.registradores.org Pág. 9", "");

                string lDatosFinca = ExtraerDescripcionFinca(lTextoTitularidadConSaltosDePagina);


                pNota.DatosFinca.DescripcionFinca = lDatosFinca;
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(lDatosFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(lDatosFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(lTextoTitularidadConSaltosDePagina);
                // The section is always set to an empty string for this registry office.
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(lDatosFinca);
                // The IDUFIR and the cadastral reference are looked for in the property
                // description first. The whole note is searched only when that returns an empty
                // string. An error text returned from the first call is not empty, so it stops the
                // fallback.
                pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.Idufir.Length == 0)
                    pNota.DatosFinca.Idufir = ExtraerIdufir(pNota.TextoCompleto);
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);


            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Extraer datos de la Carga para un InformeJuridico de Barcelona
        /// </summary>
        /// <param name="pNota">Nota La cual se usara para Solicitar Los datos</param>
        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                // The page footers are removed after the block is cut out, not before as in the
                // other two extractors. A footer between the start of the document and the first
                // "CARGAS" therefore does not affect this block. A footer inside the block is
                // removed here.
                string lBloqueCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 1", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 2", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 3", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 4", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 5", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 6", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 7", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 8", "");
                lBloqueCargas = lBloqueCargas.Replace("http://www.registradores.org Pág. 9", "");


                pNota.BloqueCompletoCargas = lBloqueCargas;
                pNota.Cargas = new List<Cargas>();


                //Si el bloque completo contiene ALGUNA Carga Anterior Vigente entramos en el IF y obtenemos el texto restante para su posterior análisis
                if (pNota.BloqueCompletoCargas.ToUpperInvariant().IndexOf(FincaLibreCargas.ToUpperInvariant()) == -1
                    && pNota.BloqueCompletoCargas.ToUpperInvariant().IndexOf(NoHayCargasRegistradas.ToUpperInvariant()) == -1)
                {

                    // Splits the charges block into one entry per sentence that ends with a period
                    // followed by a line break. With Singleline, ".*?" also crosses the line
                    // breaks inside an entry, so one entry may run over several lines. The lazy
                    // match also yields empty or one-character pieces, such as the space between
                    // two ".\n" separators; those are dropped by the length check below.
                    MatchCollection lMatches =
                    Regex.Matches(lBloqueCargas,
                    @"(?<=^|\.\n).*?(?=\.\n|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);



                    foreach (Match lMatch in lMatches)
                    {
                        if (lMatch.Value.ToString().Length > 2)
                        {
                            Cargas lCarga = new Cargas();


                            lCarga.Descripcion = lMatch.Value.Replace('\n', ' ').TrimStart();

                            lCarga.Capital = ObtenerCapital(lMatch.Value);
                            lCarga.Costas = ObtenerCostas(lMatch.Value);
                            lCarga.Titulo = ObtenerTituloCarga(lMatch.Value).Replace('\n', ' ');
                            // Mortgage detection looks at the whole description, so it runs before
                            // the prefix and title are stripped. Any entry that mentions
                            // "HIPOTECA" anywhere is flagged, not only entries whose title is a
                            // mortgage.
                            lCarga.Hipoteca = lCarga.Descripcion.ToUpper().Contains("HIPOTECA");
                            lCarga.Entidad = ObtenerBancoCarga(lMatch.Value);
                            lCarga.Notario = ObtenerNotarioCarga(lMatch.Value);
                            lCarga.NumeroInscripcion = ObtenerNumeroInscripcion(lMatch.Value);
                            lCarga.FechaEscritura = ObtenerFechaEscrituraCarga(lMatch.Value);
                            lCarga.FechaInscripcion = ObtenerFechaInscripcionCarga(lMatch.Value);
                            lCarga.FechaVencimiento = ObtenerFechaVencimientoCarga(lMatch.Value);
                            // Some entries open with "PROPIAS DE ESTA FINCA" before the real
                            // charge text. That lead-in is removed so that the title check on the
                            // next step can find the title at position 0.
                            if (Regex.IsMatch(lCarga.Descripcion, @"(?<=^)(PROPIAS DE ESTA FINCA\s+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                                lCarga.Descripcion = Regex.Replace(lCarga.Descripcion, @"(?<=^)(PROPIAS DE ESTA FINCA\s+)", "", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).TrimStart();
                            // The title is cut from the front of the description only when the
                            // description starts with it. ObtenerTituloCarga can return an empty
                            // string, and an empty title is found at index 0. In that case the
                            // substring starts at 0 and the call only trims the description.
                            if (lCarga.Descripcion.IndexOf(lCarga.Titulo, StringComparison.CurrentCultureIgnoreCase) == 0)
                                lCarga.Descripcion = lCarga.Descripcion.Substring(lCarga.Descripcion.IndexOf(lCarga.Titulo, StringComparison.CurrentCultureIgnoreCase) + lCarga.Titulo.Length).Trim();
                            pNota.Cargas.Add(lCarga);
                        }
                    }

                }


            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Metodo para extraer los Asientos Pendientes de Despacho del Diario
        /// </summary>
        /// <param name="pNota">Nota a Extraer los datos</param>
        /// <returns>string con Los datos que contiene el bloque de Texto ej: SIN ASIENTOS PENDIENTES</returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string lAsientosPendientesDiario = "";
                // The plain Contains check is case-sensitive, while the regex below ignores case.
                if (pNota.Contains("SIN ASIENTOS PENDIENTES"))
                    return "SIN ASIENTOS PENDIENTES";
                Regex lRegex = new Regex(@"(?<=Documentos Pendientes de Despacho).*?(?=ADVERTENCIA)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                // When the "Documentos Pendientes de Despacho" … "ADVERTENCIA" span is missing,
                // the match is empty. The method then still returns the bare heading "Documentos
                // Pendientes de Despacho" and never an empty string. Line breaks are turned into
                // spaces first because this regex is not Singleline.
                lAsientosPendientesDiario = string.Format("Documentos Pendientes de Despacho {0}", lRegex.Match(pNota.Replace('\n', ' ')).Value);
                return lAsientosPendientesDiario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }




        //-------------------------------------OPERACIONES AUXILIARES PARA EXTRAER DATOS TITULARIDADES -----------------------------------------//


        /// <summary>
        /// Extraer el bloque Completo de titularidades del informe
        /// </summary>
        /// <param name="pTexto">Texto del informe sin los saltos de página</param>
        /// <returns></returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                // Takes everything from "TITULARES ACTUALES" up to the first "CARGAS" or "Cargas".
                // The pattern is case-sensitive, so other casings do not end the block.
                Regex lRegex = new Regex(@"(?<=TITULARES ACTUALES).*?(?=CARGAS|Cargas)", RegexOptions.Compiled | RegexOptions.Singleline);
                string lBloque = lRegex.Match(pTexto).Value;
                return lBloque;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extraer los titulares de la propiedad
        /// </summary>
        /// <param name="pTitularidad">Bloque entero de Titularidad</param>
        /// <returns>en string la titularidad del informe o el mensaje de error al procesar los datos</returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                string lTitularidadActual = "";
                // One match per owner, from "Nombre:" or "Nombre.....:" up to "DNI". Each owner is
                // added followed by "; ", and the trailing separator is cut afterwards. For
                // example, two owners A and B become "A; B".
                MatchCollection lMatches =
                    Regex.Matches(pTitularidad.Replace('\n', ' '),
                    @"(?<=Nombre(\.)*( )?:).*?(?=DNI)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (Match lMatch in lMatches)
                {
                    lTitularidadActual = string.Format("{0}{1}; ", lTitularidadActual, lMatch.Value);
                }
                // A result of 2 characters or fewer means no "Nombre" entries were found. The
                // fallback then reads the married-couple wording "Los consortes … , con
                // DD.NN.II.".
                if (lTitularidadActual.Length > 2)
                    lTitularidadActual = lTitularidadActual.Substring(0, lTitularidadActual.Length - 2);
                else
                {
                    Regex lExpresionPuebloEspañol = new Regex(@"(?<=Los consortes ).*?(?=, con DD\.NN\.II\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    lTitularidadActual = lExpresionPuebloEspañol.Match(pTitularidad.Replace('\n', ' ')).Value;
                }

                return lTitularidadActual.Trim();
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Extrae el titulo que motiva la titularidad actual
        /// </summary>
        /// <param name="pTexto">pTexto a extraer los datos</param>
        /// <returns>en string el título de la titularida actual o vacío si no lo encuentra</returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                //Expresión Regular Para extraer el título de la titularidad
                //Captura cualquier caracatér despues de la cadena "Título ....:" y hasta la cadena "Naturaleza"
                //Usamos la propiedad Singleline para que Coja los saltos de Linea.
                Regex lExpresionRegular = new Regex(@"(?<=T[íi]tulo (\.)*:).*?(?=( )?Naturaleza)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                //Guardamos en esta varaible el resultado obtenido
                string lTitulo = lExpresionRegular.Match(pTexto.Replace("\n", " ")).Value;
                return lTitulo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;

            }
        }

        /// <summary>
        /// Extrae la Fecha del Título según Expresión Regular
        /// </summary>
        /// <param name="pTexto">Texto a analizar,Bloque de Titularidades</param>
        /// <returns>string con la fecha del título</returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                //Regex que Extrae la Fecha del Título
                //Mediante el Lookbehind y Lookafter que valen cualquier caracter entre 'Fecha del Título ..:' y la cadena 'Autoridad'
                Regex lExpresionRegular = new Regex(@"(?<=Fecha del T[íi]tulo \.\.:).*?(?=( )?Autoridad)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lFecha = lExpresionRegular.Match(pTexto.Replace('\n', ' ')).Value;
                lFecha = lFecha.Trim();
                return lFecha;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extraer el nombre del Notario del Titulo
        /// </summary>
        /// <param name="pTexto">Texto que contiene los datos</param>
        /// <returns>string con el nombre del notario</returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                //Regex para extraer el notario  basándonos en dos cadenas "Autoridad ....:" Y "Sede Autoridad"
                Regex lExpresionRegular = new Regex(@"(?<=Autoridad (\.)*:).*?(?=( )?Sede Autoridad)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lNotario = lExpresionRegular.Match(pTexto.Replace("\n", " ")).Value;
                return lNotario.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extraer el Folio de la inscripción de la escritura
        /// </summary>
        /// <param name="pTexto">Texto Con el bloque titularidades</param>
        /// <returns>string con Los datos que contiene el bloque de Texto ej: 111</returns>
        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string lTexto = pTexto.Replace("\n", " ");
                Regex lRegex = new Regex(@"(?<=Folio).*?(?=DESCRIPCI[ÓO]N)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lValue = lRegex.Match(lTexto).Value;
                return lValue.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extraer el número del Libro de la inscripción de la escritura
        /// </summary>
        /// <param name="pTexto">Texto Con el bloque titularidades</param>
        /// <returns>string con Los datos que contiene el bloque de Texto ej: 111</returns>
        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string lTexto = pTexto.Replace("\n", " ");
                Regex lRegex = new Regex(@"(?<=Libro).*?(?=Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lValue = lRegex.Match(lTexto).Value;
                return lValue.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extraer el número del Tomo de la inscripción de la escritura
        /// </summary>
        /// <param name="pTexto">Texto</param>
        /// <returns>string con Los datos que contiene el bloque de Texto ej: 111</returns>
        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string lTexto = pTexto.Replace("\n", " ");
                Regex lRegex = new Regex(@"(?<=Tomo).*?(?=Libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lValue = lRegex.Match(lTexto).Value;
                return lValue.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }





        //-------------------------------------OPERACIONES AUXILIARES PARA EXTRAER DATOS FINCA -----------------------------------------//



        /// <summary>
        /// Método para extraer La descripción de un InformeJuridico
        /// </summary>
        /// <param name="pDatosFinca">Bloque de Texto donde se encuentra la descripción</param>
        /// <returns>string con la descripción del InformeJuridico</returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                Regex lExpresionRegular = new Regex(@"(?<=DESCRIPCI[ÓO]N).*?(?=TITULARES ACTUALES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lDescripcionFinca = lExpresionRegular.Match(pDatosFinca).ToString();
                return lDescripcionFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que nos extrae el Coeficiente De un objeto.
        /// </summary>
        /// <param name="pDatosFinca">Bloque donde se encuentran los datos</param>
        /// <returns>string con el coeficiente del objeto</returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                // Takes the text after any of several quota labels, up to "por ciento." or "%." or
                // "por ciento y". A value of "2,50 por ciento." gives "2,50".
                Regex lExpresionRegular = new Regex(@"(?<=Se le asigna un coeficiente de |COEFICIENTE:|Cuota:|Y General en el total inmueble:|Coeficiente:).*?(?=por ciento\.|%\.|por ciento y)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lCoeficiente = lExpresionRegular.Match(pDatosFinca.Replace('\n', ' ')).ToString();
                return lCoeficiente.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que extrae la Dirección de un InformeJuridico
        /// </summary>
        /// <param name="pDatosFinca">Bloque de Texto donde se encuentran</param>
        /// <returns>string con la dirección</returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {

            try
            {
                // The alternatives are tried at each position, and the earliest starting point in
                // the description wins. A "\.- " early in the text can therefore take priority
                // over "VIVIENDA en". Unlike the sibling extractors, this method lets any
                // exception reach ExtraerDatosFinca.
                Regex lExpresionRegular = new Regex(@"(?<=VIVIENDA en|\.- |\. PISO|local parking, en).*?(?=\. Con su correspondiente|\. Est[áa] destinado a|, de superficie|\. SITUACI[ÓO]N:|, que es la registral|\. Tiene una superficie|\. Se compone de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lDireccion = lExpresionRegular.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return lDireccion.Trim();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Método que extrae el número de finca del bloque completo de InformeJuridico
        /// </summary>
        /// <param name="pDatosFinca">Texto Completo Sin Saltos de Página</param>
        /// <returns>string con el numro de finca</returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // The first "Finca " in the cleaned text wins, and the value is whatever comes
                // before the next "de ". Both matches are case-insensitive.
                Regex lExpresionRegular = new Regex(@"(?<=Finca ).*?(?=de )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lNumeroFinca = lExpresionRegular.Match(pDatosFinca).Value;
                return lNumeroFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que extrae la superficie de la finca del informe Jurídico
        /// </summary>
        /// <param name="pDatosFinca">Texto con corrección de saltos</param>
        /// <returns>string con la superficie</returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                string lSuperficie = "";
                Regex lExpresionRegular = new Regex(@"(?<=Su superficie constru[íi]da es de|Ocupa una superficie (constru[íi]da )?de |, de superficie|SUPERFICIE [ÚU]TIL:|Tiene una superficie (aproximada|[úu]til) de).*?(?= y [uú]til de |; lindante|\. Linda|\. LINDEROS|, de los que correspon(d)?en| y linda)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                lSuperficie = lExpresionRegular.Match(pDatosFinca.Replace('\n', ' ')).Value;
                return lSuperficie.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extraer el Idufir del inforeme Jurídico
        /// </summary>
        /// <param name="pDatosFinca">Texto con corrección de saltos</param>
        /// <returns>string con el Idufir</returns>
        private string ExtraerIdufir(string pDatosFinca)
        {
            string lIdufir = "";
            try
            {
                // Looks for the digits that follow one of the labels "IDUFIR" (dashes optional),
                // "Identificador Único de Finca Registral" or "Identificador Único de la finca
                // (Floti)". An optional colon and line break may come between. The digits must be
                // followed by whitespace, so a number at the very end of the text is not taken.
                Match lMatch = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lIdufir = lMatch.Value;
                return lIdufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }

        /// <summary>
        /// Extraer la Referencia catastral Del informeJurídico
        /// </summary>
        /// <param name="pDatosFinca">Texto de la finca</param>
        /// <returns>string con la referencia catastral</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string lReferenciaCatastral = "";
            try
            {
                // Looks for 14 to 50 upper-case letters, digits or "/" after a "Ref. cat." or
                // "Referencia catastral" label, with optional "núm", "nº" or colon, and dots or
                // line breaks in between. The pattern is case-sensitive apart from the label, so
                // lower-case letters stop the value. It must end at punctuation, a line break, a
                // capitalised word, a number, middle dots or the end of the text.
                Match lMatch = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|$)", RegexOptions.Singleline);
                if (lMatch != null && lMatch.Value.Length > 0)
                    lReferenciaCatastral = lMatch.Value;

                return lReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        //-------------------------------------OPERACIONES AUXILIARES PARA EXTRAER DATOS CARGA -----------------------------------------//

        /// <summary>
        /// Método que extrae el bloque de Texto referente a cargas del InformeJuridico
        /// </summary>
        /// <param name="pTexto">Texto completo de la nota</param>
        /// <returns>Regresa en string todo el bloque de texto que CORRESPONDE A CARGAS</returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                // Starts after the first "cargas" in any casing. It ends before the first sign
                // that no entries remain, so a note saying "Libre de cargas" yields only the text
                // before that phrase.
                Regex lExpresionRegular = new Regex(@"(?<=CARGAS|Cargas).*?(?=SIN ASIENTOS PENDIENTES|Documentos Pendientes de Despacho|Libre de cargas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lBloqueCargas = lExpresionRegular.Match(pTexto).Value;
                return lBloqueCargas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método para Extraer el Importe del capital de la Carga
        /// </summary>
        /// <param name="pCarga">Texto de una carga en concreto</param>
        /// <returns>Importe del capital en string</returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string lCapital = "";
                Regex lExpresionRegular = new Regex(@"(?<=que respond[íi]a esta finca de:|, en garantía de un pr[ée]stamo de|DE LAS SIGUIENTES CANTIDADES:|a saber: a\) hasta|en garant[íi]a de un pr[ée]stamo de A\)).*?(?=(de|por) principal|de capital(;| del pr[ée]stamo)|en concepto de l[íi]mite de cr[ée]dito)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                lCapital = lExpresionRegular.Match(pCarga.Replace('\n', ' ')).Value;

                // The first lookbehind alternative can leave its own label inside the capture.
                // Only the accented spellings of these labels are removed here.
                if (lCapital.Contains("en garantía de un préstamo de"))
                    lCapital = lCapital.Replace("en garantía de un préstamo de", "");
                else if (lCapital.Contains("l que respondía esta finca de:"))
                    lCapital = lCapital.Replace("l que respondía esta finca de:", "");

                return lCapital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Método para Extraer el Importe de las Costas de la Carga
        /// </summary>
        /// <param name="pCarga">Texto de una carga en concreto</param>
        /// <returns>Importe costas en string</returns>
        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string lCostas = "";
                // The lookbehinds contain greedy "(.)*" parts, so the costs value starts after the
                // last matching clause. Changing these parts changes which amount is captured.
                Regex lExpresionRegular = new Regex(@"(?<=intereses de demora;|por intereses de demora (.)*, al tipo (.)* por ciento;|intereses de demora hasta un m[áa]ximo de (.)*;|el importe total m[áa]ximo de responsabilidad por cada uno de |y de la cantidad de).*?(?=por costas y gastos|seg[úu]n una escritura|-\.|para costas;|por costas judiciales)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                lCostas = lExpresionRegular.Match(pCarga.Replace('\n', ' ')).Value;

                return lCostas.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Método que obtiene el tipo de Carga
        /// </summary>
        /// <param name="pText">Texto de la Carga</param>
        /// <returns>Tipo de carga en sting</returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                string lCarga = "";

                // A mortgage title is taken only when "Hipoteca" opens the entry. Otherwise the
                // first DefinicionTitulos item found anywhere in the text is returned upper-cased,
                // or "" when none is found.
                if (Regex.IsMatch(pText, @"(?<=(^|^\s+))(Hipoteca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline))
                    lCarga = Regex.Match(pText, @"(?<=(^|^\s+))(Hipoteca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline).Value;
                else
                    lCarga = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();

                return lCarga ?? "";
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }

        /// <summary>
        /// Método para obtener el Banco de la Carga
        /// </summary>
        /// <param name="pText">Texto correspondiente a la carga actual</param>
        /// <returns>string con el nombre del Banco</returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                Regex lExpresionRegular = new Regex(@"(?<= favor de|en la que).*?(?=(,)? en garant[íi]a de|, RESPONDIENDO ESTA FINCA|se subrog[óo] en posici[óo]n de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lBanco = lExpresionRegular.Match(pText.Replace('\n', ' ')).Value;
                return lBanco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Método para obtener el notario de la Escritura de Hipoteca
        /// </summary>
        /// <param name="pText">Texto de una carga en concreto</param>
        /// <returns>Nombre del Notario en string</returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                // The name ends at " el " as well as at the "que motivó la" and "según la
                // inscripción" phrases. A name that contains " el " is therefore cut short.
                Regex lExpresionRegular = new Regex(@"(?<=por (el|la) [nN]otario de (.)* ([dD]on|[dD]oña)|por (el|la) [nN]otario ([Dd]on|[Dd]oña)).*?(?=(,)? que (motiv[óo]|caus[óo]) la|, seg[úu]n la inscripci[óo]n| el )", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lNotario = lExpresionRegular.Match(pText.Replace('\n', ' ')).Value;
                return lNotario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Método para obtener el número de Inscripción de la Carga
        /// </summary>
        /// <param name="pText">Texto de una carga en concreto</param>
        /// <returns>Número de Inscripción en string</returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string lNInscripcion = "";
                Regex lExpresionRegular =
                new Regex(@"(?<=que (motiv[óo]|caus[óo]) la inscripci[óo]n|seg[úu]n la inscripci[óo]n).*?(?=, de fecha|(,)? al folio|de la (citada )?finca|de esta finca)"
                    , RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                lNInscripcion = lExpresionRegular.Match(pText.Replace('\n', ' ')).Value;

                return lNInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción.";
            }
        }

        /// <summary>
        /// Método para obtener la Fecha de Inscripción
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de inscripción en string</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string lTextoConEspacios = pText.Replace('\n', ' ');
                string lFecha = "";
                // Only the first "de fecha" is used. It ends at ", al folio", the first period or
                // the end of the text. A date written with dots would be cut at the first dot.
                MatchCollection lListaFechas = Regex.Matches(lTextoConEspacios, @"(?<=(,)? de fecha).*?(?=, al folio|\.|, motivada por|$)", RegexOptions.Compiled | RegexOptions.Singleline);
                if (lListaFechas.Count > 0)
                    lFecha = lListaFechas[0].Value;
                return lFecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Inscripción";
            }

        }

        /// <summary>
        /// Método para obtener la fecha de la escritura 
        /// </summary>
        /// <param name="pText">Texto de la carga</param>
        /// <returns>Fecha de escritura en string</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                // The capture runs to "por el Notario" or to the end of the entry, so it can be
                // long when no notary phrase follows. On failure this method returns the exception
                // message, not a fixed text.
                Regex lExpresionRegular = new Regex(@"(?<=autorizada (en (.)*)?(,)? el|autorizada por (el|la) [Nn]otario de (.)*, ([Dd]on|[Dd]oña) (.)* el|autorizada el ).*?(?=por (el|la) [Nn]otario|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lFechaEscritura = lExpresionRegular.Match(pText.Replace('\n', ' ')).Value;
                return lFechaEscritura.Trim();

            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// Método para obtener la fecha de vencimiento de la Carga
        /// </summary>
        /// <param name="pText">Texto de la Carga</param>
        /// <returns>Fecha de vencimiento de la carga en string</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                // Each wording that announces an expiry date is paired with the phrase that
                // usually follows it. When none of them appears, the result is an empty string.
                Regex lExpresionRegular = new Regex(@"(?<=que finalizar[áa] el d[íi]a|no podr[áa] exceder del d[íi]a|y estableci[ée]ndose como vencimiento el|por un plazo que vencer[áa] el).*?(?=\. Consta|, seg[úu]n una escritura|seg[úu]n la inscripci[óo]n|; seg[úu]n una escritura)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string lFechaVencimiento = lExpresionRegular.Match(pText.Replace('\n', ' ')).Value;
                return lFechaVencimiento.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Fecha de Vencimiento";
            }
        }
    }
}
