using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJMahon: UtilesProcesarNotas
    {
        public NotaSimple Procesar(NotaSimple pNota)
        {
            // These steps strip the page footer from pages 1 to 6 before any extraction. The
            // footer can fall inside a block such as the description or the charges. If it were
            // left in, it would end up in the extracted values. Footers for page 7 onwards are
            // left in the text.
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
            pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");
            // The order matters for what is read. Titles and the property data read the whole
            // text. The charges need the "Cargas" and "SIN ASIENTOS PENDIENTES" markers. The
            // pending-entry check also reads the whole text, so it sees the same markers.
            ExtraerTitularidades(pNota);
            ExtraerDatosFinca(pNota);
            ExtraerDatosCarga(pNota);
            pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

            return pNota;
        }

        #region Graso Titularidad y Dominio

        private void ExtraerTitularidades(NotaSimple pNota)
        {
            try
            {
                //Obtenemos el bloque de titularidades
                string bloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);
                //Creamos el objeto y los datos
                pNota.Titularidad = new Titularidad();
                pNota.Titularidad.Bloque = bloqueTitularidades;
                //Extraemos los titulares
                pNota.Titularidad.Titulares = ExtraerTitulares(bloqueTitularidades);
                //Extraemos la fecha
                pNota.Titularidad.Fecha = ExtraerFecha(bloqueTitularidades);
                //Extraemos el folio
                pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
                //Extraemos el libro
                pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
                //Extraemos el tomo
                pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
                //Extraemos el Notario
                pNota.Titularidad.Notario = ExtraerNotario(bloqueTitularidades);
                //Extraemos el titulo
                pNota.Titularidad.Titulo = ExtraerTitulo(bloqueTitularidades);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ExtraerDatosFinca(NotaSimple pNota)
        {
            try
            {
                pNota.DatosFinca = new DatosFinca();
                pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
                pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
                pNota.DatosFinca.Seccion = "";
                pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
                //Obtenemos el dato del idufir. si viene en la descripción nos la quedamos, en caso contrario buscamos en el registro.
                pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
                // The Idufir is looked for in the description first. The whole text is only tried
                // when that gives an empty string. An error message from ObtenerIdufir is not
                // empty, so it is kept and the whole text is not searched.
                if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
                //Obtenemos la referencia catastral
                pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
                // This uses the same fallback as the Idufir: description first, then the whole
                // text, and only when the result is empty.
                if (pNota.DatosFinca.ReferenciaCatastral.Length == 0)
                    pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Obtiene el bloque de titularidades de la nota
        /// </summary>
        /// <param name="pTexto">Texto completo de la nota</param>
        /// <returns>Devuelve el bloque de titularidades</returns>
        private string ObtenerBloqueTitularidades(string pTexto)
        {
            try
            {
                string bloque = "";
                // The block runs from "TITULARES ACTUALES" up to the first "Cargas", with
                // Singleline so it spans lines. If "Cargas" is missing, the match fails and the
                // block is an empty string.
                Regex regexBloque = new Regex(@"(TITULARES ACTUALES).*?(?=Cargas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                bloque = regexBloque.Match(pTexto).ToString();
                return bloque;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae los titulares
        /// </summary>
        /// <param name="pTitularidad">Bloque completo de todas las titularidades</param>
        /// <returns>Devuelve los titulares</returns>
        private string ExtraerTitulares(string pTitularidad)
        {
            try
            {
                //Patrón para extraer los nombres de los titulares
                Regex regexTitulares = new Regex(@"(?<=\nNombre.*:|\n Nombre.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                //Copiamos los matches en el string titulares
                string titulares = "";
                //Copiamos el resultado de los titulares sin duplicidad en un string
                string strTitulares = "";
                // The pattern is re-run from its text with only IgnoreCase. Singleline is not
                // applied here, so "." does not cross line breaks in this loop.
                foreach (Match matchTitular in Regex.Matches(pTitularidad, regexTitulares.ToString(), RegexOptions.IgnoreCase))
                {
                    // A name already followed by ";" in the list is skipped, so duplicate owners
                    // appear once. A name that is a suffix of an earlier entry is also treated as
                    // a duplicate. For example, "ANA;" is found inside "MARIA ANA;".
                    if (!titulares.Contains(matchTitular.Value.ToString() + ";"))
                        titulares = titulares + matchTitular.ToString() + ";";
                }
                string strTitularesTrim = titulares.Trim();
                //Si tiene longitud eliminamos el último caracter
                if (strTitularesTrim != "")
                {
                    // This removes the trailing ";". For example, "A;B;" becomes "A;B". An empty
                    // list stays an empty string.
                    strTitulares = strTitularesTrim.Remove(strTitularesTrim.Length - 1);
                }
                return strTitulares;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la fecha del titulo
        /// </summary>
        /// <param name="pTexto">Bloque completo de todas las titularidades</param>
        /// <returns>Devuelve la fecha</returns>
        private string ExtraerFecha(string pTexto)
        {
            try
            {
                //Patrón para extraer las fechas del titulo
                Regex regexFecha = new Regex(@"(?<=Fecha del T[ií]tulo.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                //Copiamos los matches en el string fechas
                string fechas = "";
                //Copiamos el resultado de las fechas sin duplicidad en un string
                string strFechas = "";
                foreach (Match matchFecha in Regex.Matches(pTexto, regexFecha.ToString(), RegexOptions.IgnoreCase))
                {
                    if (!fechas.Contains(matchFecha.Value.ToString() + ";"))
                        fechas = fechas + matchFecha.ToString() + ";";
                }
                string strFechasTrim = fechas.Trim();
                //Si tiene longitud eliminamos el último car
                if (strFechasTrim != "")
                {
                    strFechas = strFechasTrim.Remove(strFechasTrim.Length - 1);
                }
                return strFechas;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerFolio(string pTexto)
        {
            try
            {
                string strFolio = "";
                // Line breaks are turned into spaces, so the folio is everything between "Folio"
                // and "DESCRIPCION" on one line. The first "Folio" in the whole text is the one
                // used.
                pTexto = pTexto.Replace('\n', ' ');
                Regex regexFolio = new Regex(@"(?<=Folio).*?(?=DESCRIPCION)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                strFolio = regexFolio.Match(pTexto).ToString();
                return strFolio.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerLibro(string pTexto)
        {
            try
            {
                string strLibro = "";
                pTexto = pTexto.Replace('\n', ' ');
                // Libro is whatever lies between the first "Libro" and the next "Folio". Tomo,
                // below, uses "Tomo" to "Libro" in the same way. All three therefore depend on the
                // labels appearing in the order Tomo, Libro, Folio.
                Regex regexLibro = new Regex(@"(?<=Libro).*?(?=Folio)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                strLibro = regexLibro.Match(pTexto.Replace('\n', ' ')).ToString();
                return strLibro.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ExtraerTomo(string pTexto)
        {
            try
            {
                string strTomo = "";
                pTexto = pTexto.Replace('\n', ' ');
                Regex regexTomo;
                    regexTomo = new Regex(@"(?<=Tomo).*?(?=Libro)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                strTomo = regexTomo.Match(pTexto.Replace('\n', ' ')).ToString();
                return strTomo.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el notario de la titularidad
        /// </summary>
        /// <param name="pTexto">Bloque titularidad</param>
        /// <returns>Devuelve el notario</returns>
        private string ExtraerNotario(string pTexto)
        {
            try
            {
                Regex regexNotario = new Regex(@"(?<=\nAutoridad.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string strNotario = "";
                string notariosAux = "";
                string notariosExplode = "";
                foreach (Match matchNotario in Regex.Matches(pTexto, regexNotario.ToString(), RegexOptions.IgnoreCase))
                {
                    notariosExplode = matchNotario.ToString().Trim();
                    if (!strNotario.Contains(notariosExplode + ";"))
                        strNotario = strNotario + notariosExplode + ";";
                }
                // With no match, strNotario is empty and Remove(-1) throws. The catch then returns
                // an empty string. Each match is trimmed before the duplicate check, unlike the
                // owners and dates.
                notariosAux = strNotario.Remove(strNotario.Length-1);
                return notariosAux;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae el título
        /// </summary>
        /// <param name="pTexto">Bloque completo de todas las titularidades</param>
        /// <returns>Devuelve el título</returns>
        private string ExtraerTitulo(string pTexto)
        {
            try
            {
                Regex regexTitulo= new Regex(@"(?<=\nT[ií]tulo.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string titulosAux = "";
                string titulos = "";
                string tituloExplode = "";
                foreach (Match matchTitulo in Regex.Matches(pTexto, regexTitulo.ToString(), RegexOptions.IgnoreCase))
                {
                    tituloExplode = matchTitulo.ToString().Trim();
                    if (!titulosAux.Contains(tituloExplode + ";"))
                        titulosAux = titulosAux + tituloExplode + ";";
                }
                // This has the same empty-case behaviour as the notary: no title found means
                // Remove throws and the method returns an empty string.
                titulos = titulosAux.Remove(titulosAux.Length - 1);
                return titulos;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae la descripción de la finca exacto a la nota.
        /// </summary>
        /// <param name="pDatosFinca">Texto completo</param>
        /// <returns>Devuelve el contenido de las descripción</returns>
        private string ExtraerDescripcionFinca(string pDatosFinca)
        {
            try
            {
                // The description is the text between "DESCRIPCION" and "TITULARES ACTUALES".
                // Address, share and area are then searched only inside it.
                Regex regexDescripcionFinca = new Regex(@"(?<=DESCRIPCION).*?(?=TITULARES ACTUALES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                string descripcionFinca = regexDescripcionFinca.Match(pDatosFinca).ToString();
                return descripcionFinca;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Extrae el coeficiente de la descripción de la finca
        /// </summary>
        /// <param name="pDatosFinca">Bloque competo de la descripción</param>
        /// <returns>Devuelve coeficiente</returns>
        private string ExtraerCoeficienteFinca(string pDatosFinca)
        {
            try
            {
                //Patrón para extraer el coeficiente
                Regex regexCoeficienteFinca = new Regex(@"(?<=Cuota[,:]|Coeficientes:|su escalera y).*?(?=%|por ciento|. Es el elemento)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                //Copiamos los matches en el string coeficientes
                string coeficientes = "";
                //Copiamos el resultado de los coeficientes sin duplicidad en un string
                string strCoeficientes = "";
                pDatosFinca = pDatosFinca.Replace("\n", " ");
                foreach (Match matchCoeficientes in Regex.Matches(pDatosFinca, regexCoeficienteFinca.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    if (!coeficientes.Contains(matchCoeficientes.Value.ToString() + ";"))
                    {
                        coeficientes = coeficientes + matchCoeficientes.ToString() + ";";
                    }
                }
                string coeficientesTrim = coeficientes.Trim();
                //Si tiene longitud eliminamos el último caracter
                if (coeficientesTrim != "")
                {
                    strCoeficientes = coeficientesTrim.Remove(coeficientesTrim.Length - 1);
                }
                return strCoeficientes;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Extrae la dirección de la finca
        /// </summary>
        /// <param name="pDatosFinca">Bloque completo de la descripción</param>
        /// <returns>Devuelve la dirección</returns>
        private string ExtraerDireccionFinca(string pDatosFinca)
        {
            try
            {
                string strDireccion = "";
                //Patrón para extraer la dirección
                Regex regexDireccionFinca = new Regex(@"(?<=URBANA:|RUSTICA:).*?(?=Tiene acceso|, con una superficie|. Tiene una superficie|. Mide|. Consiste en|, y rampa)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace('\n', ' ');
                strDireccion = regexDireccionFinca.Match(pDatosFinca).ToString();
                return strDireccion.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Extrae el dato de la finca. Lo ponemos en este método en lugar de en la del titulo porque es mas senzible y haremos siempre una comparativa entre la nota y la descripcion de la finca.
        /// </summary>
        /// <param name="pDatosFinca">Bloque descripción de la nota</param>
        /// <returns>Devuelve el dato de la Finca</returns>
        private string ExtraerNumeroFinca(string pDatosFinca)
        {
            try
            {
                // This reads the whole text, not the description. The lookahead is "de" without
                // word boundaries, so the number ends at the first "de" after "Finca:", wherever
                // it falls.
                Regex regexNumeroFinca = new Regex(@"(?<=Finca:).*?(?=de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                pDatosFinca = pDatosFinca.Replace('\n', ' ');
                string numFinca = regexNumeroFinca.Match(pDatosFinca).ToString();
                return numFinca.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Extrae la superficie de la descripcion de la finca
        /// </summary>
        /// <param name="pDatosFinca">Bloque completo de la descripción</param>
        /// <returns>Devuelve la superficie</returns>
        private string ExtraerSuperficieFinca(string pDatosFinca)
        {
            try
            {
                //Patrón para extraer la superficie
                string superficies = "";
                string strSuperficies = "";
                pDatosFinca = pDatosFinca.Replace('\n', ' ');
                // The area pattern lists many opening and closing phrases. Every distinct match is
                // joined with ";", so a property with several floors yields several values. For
                // example, the ground floor and a second floor appear in one string.
                Regex regexSuperficieFinca = new Regex(@"(?<=Superficie construida cerrada de|superficie construida entre las dos plantas de|superficie constru[iì]da de|planta baja de|Mide|superficie total edificada de|Superficie:|situados en planta primera|cuadrados y en planta segunda|; más).*?(?=; situados|más un patio|. Linda|y con una superficie útil|y útil|, de los que|. Linderos,|y en planta segunda|, incluida la|de terraza descubierta)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                foreach (Match matchSuperficie in regexSuperficieFinca.Matches(pDatosFinca))
                {
                    if (!superficies.Contains(matchSuperficie.Value.ToString() + ";"))
                    {
                        superficies = superficies + matchSuperficie.ToString() + ";";
                    }
                }
                string superficiesTrim = superficies.Trim();
                //Si tiene longitud eliminamos el último caracter
                if (superficiesTrim != "")
                {
                    strSuperficies = superficiesTrim.Remove(superficiesTrim.Length - 1);
                    strSuperficies = strSuperficies.Replace('\n', ' ');
                }
                return strSuperficies;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Obtenemos el idufir
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca </param>
        /// <returns>Devuelve el idufir</returns>
        private string ObtenerIdufir(string pDatosFinca)
        {
            string idufir = "";
            try
            {
                Match match;
                // The match is only the digits; everything before them sits in the lookbehind.
                // That lookbehind accepts "IDUFIR" with optional dashes around it, "Identificador
                // Único de Finca Registral" with optional "de", "s" and "es", or "Identificador
                // Único" with optional "de la finca" and "(Floti)". After the label it allows a
                // colon, a line break and an opening bracket. The digits must be followed by
                // whitespace, a newline, ")", "." or "-". Digits at the very end of the text do
                // not match.
                match = Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\)|\.|\-)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Regex.Match never returns null. An empty Value means no Idufir was found, and
                // the method returns an empty string.
                if (match != null && match.Value.Length > 0) idufir = match.Value;
                return idufir.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener el Idufir";
            }
        }
        
        /// <summary>
        /// Obtenemos la referencia catastral
        /// </summary>
        /// <param name="pDatosFinca">Descripción de la finca</param>
        /// <returns>Devuelve la referencia</returns>
        private string ObtenerReferenciaCatastral(string pDatosFinca)
        {
            string ReferenciaCatastral = "";
            try
            {
                Match match;
                // The inline (?i) makes the label case-insensitive. The value itself is
                // case-sensitive: only upper-case letters, digits, "/" and "-", from 14 to 50
                // characters. The value ends before ".", ",", ";", a newline, a space followed by
                // a capitalised word, one to five space-separated numbers, a run of "·", " y", or
                // the end of the text.
                match = Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
                if (match != null && match.Value.Length > 0) ReferenciaCatastral = match.Value;
                return ReferenciaCatastral.TrimEnd().TrimStart();
            }
            catch (Exception)
            {
                return "Error al obtener la Referencia Catastral";
            }
        }

        #endregion

        #region Carga Grasa

        private void ExtraerDatosCarga(NotaSimple pNota)
        {
            try
            {
                pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
                pNota.Cargas = new List<Cargas>();
                pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extrae las cargas de la nota simple
        /// </summary>
        /// <param name="pTexto">Importante pasarle en texto completo, no la descripción de la finca</param>
        /// <returns>Devuelve bloque de cargas</returns>
        private string ExtraerBloqueCargas(string pTexto)
        {
            try
            {
                string bloque = "";
                // Either phrase means there are no charges. The block is then the fixed text
                // "Libre de cargas", which has no "Está afecta" or "AUTOLIQUIDACION", so
                // ExtraerCargas returns an empty list.
                if (pTexto.Contains("Finca sin cargas.") || pTexto.Contains("no aparece gravada con carga alguna."))
                {
                    bloque = "Libre de cargas";
                }
                else
                {
                    // The block needs "Cargas" right after a line break and ends before "SIN
                    // ASIENTOS PENDIENTES". If that marker is absent, the block is empty and so is
                    // the list of charges.
                    Regex regexCargas = new Regex(@"(\nCargas).*?(?=SIN ASIENTOS PENDIENTES)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                    bloque = regexCargas.Match(pTexto).ToString();
                }
                return bloque;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Extrae los datos de las cargas
        /// </summary>
        /// <param name="pCargas"> El bloque de cargas limpio obtenido en el método anterior</param>
        /// <returns>Devuelve la lista de cargas si las hubiera</returns>
        private List<Cargas> ExtraerCargas(string pCargas)
        {
            try
            {
                List<Cargas> cargas = new List<Cargas>();
                Cargas carga;
                // Each charge starts at "Está afecta" or "AUTOLIQUIDACION" and runs to the next
                // such start or the end of the block. Without Multiline, "$" means the end of the
                // block only.
                Regex regexCarga = new Regex(@"(Está afecta|AUTOLIQUIDACION.).*?(?=$|Está afecta|AUTOLIQUIDACION.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                MatchCollection resultado = regexCarga.Matches(pCargas);
                foreach (Match match in resultado)
                {
                    // Line breaks are flattened here, so the per-charge extractors see a single
                    // line. Matches that are empty after trimming are not added.
                    string currCarga = match.Value.Replace('\n', ' ').Trim();
                    if (currCarga.Length > 0)
                    {
                        carga = new Cargas();
                        carga.Descripcion = currCarga;
                        carga.Capital = ObtenerCapital(currCarga);
                        carga.Entidad = ObtenerBancoCarga(currCarga);
                        carga.Hipoteca = currCarga.ToUpper().Contains("HIPOTECA");
                        carga.FechaInscripcion = ObtenerFechaInscripcionCarga(currCarga);
                        carga.FechaEscritura = ObtenerFechaEscrituraCarga(currCarga);
                        carga.FechaVencimiento = ObtenerFechaVencimientoCarga(currCarga);
                        carga.NumeroInscripcion = ObtenerNumeroInscripcion(currCarga);
                        carga.Notario = ObtenerNotarioCarga(currCarga);
                        carga.Titulo = ObtenerTituloCarga(currCarga);
                        // Costs are only looked for when "COSTAS" appears in the charge. Otherwise
                        // the field is set to an empty string rather than left unset.
                        if (currCarga.ToUpper().Contains("COSTAS"))
                            carga.Costas = ObtenerCostas(currCarga);
                        else
                            carga.Costas = "";
                        cargas.Add(carga);
                    }
                }
                return cargas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Extraemos el capital
        /// </summary>
        /// <param name="pCarga">Una carga concreta</param>
        /// <returns>Capital de la carga</returns>
        private string ObtenerCapital(string pCarga)
        {
            try
            {
                string capital = "";
                // This pattern has no IgnoreCase, so the phrases must match exactly in lower case.
                Regex regexCapital = new Regex(@"(?<=por la cantidad de|en la cantidad de).*?(?=de principal|, satisfechos por|para la finca matriz)", RegexOptions.Compiled | RegexOptions.Singleline);
                capital = regexCapital.Match(pCarga.Replace('\n', ' ')).ToString();
                return capital.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private string ObtenerCostas(string pCarga)
        {
            try
            {
                string costas = "";
                Regex regexCostas = new Regex(@"(?<=de la cantidad de).*?(?=para costas)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                costas = regexCostas.Match(pCarga.Replace('\n', ' ')).ToString();
                return costas.Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Método para obtener el banco de la carga
        /// </summary>
        /// <param name="pText">Carga</param>
        /// <returns>Devuelve el banco</returns>
        private string ObtenerBancoCarga(string pText)
        {
            try
            {
                string banco = "";
                Regex regexBanco = new Regex(@"(?<=hipoteca a favor de la).*?(?=por la cantidad de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                banco = regexBanco.Match(pText.Replace('\n', ' ')).ToString();
                // The word "entidad" is removed so that only the bank's name is left. The replace
                // is case-sensitive.
                banco = banco.Replace("entidad", "");
                return banco.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la Entidad";
            }
        }

        /// <summary>
        /// Obtenemos la fecha de escritura
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Devuelve la fecha</returns>
        private string ObtenerFechaEscrituraCarga(string pText)
        {
            try
            {
                string fecha = "";
                Regex regexFecha = new Regex(@"(?<=escritura de fecha|consta de escritura de).*?(?=, ante el Notario|, otorgada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                fecha = regexFecha.Match(pText).ToString();
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtenemos la fecha de inscripción
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Devuelve la fecha</returns>
        private string ObtenerFechaInscripcionCarga(string pText)
        {
            try
            {
                string fecha = "";
                // The greedy ".*" between "causó la inscripción" and "de fecha" takes the last "de
                // fecha" in the charge. The value ends at the next ".".
                Regex regexFecha = new Regex(@"(?<=causó la inscripción.*de fecha).*?(?=\.)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                fecha = regexFecha.Match(pText).ToString();
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtenemos la fecha de vencimiento
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Devuelve la fecha</returns>
        private string ObtenerFechaVencimientoCarga(string pText)
        {
            try
            {
                string fecha = "";
                Regex regexFecha = new Regex(@"(?<=El vencimiento del préstamo es el día|el plazo de).*?(?=\.|, al pago de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                fecha = regexFecha.Match(pText.Replace('\n', ' ')).ToString();
                return fecha.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener la fecha";
            }
        }

        /// <summary>
        /// Obtenemos el notario de la carga
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Devuelve el notario</returns>
        private string ObtenerNotarioCarga(string pText)
        {
            try
            {
                string notario = "";
                Regex regexNotario = new Regex(@"(?<=escritura.*Notario de).*?(?=, que causó)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                notario = regexNotario.Match(pText.Replace('\n', ' ')).ToString();
                // Town names are removed so that only the notary's name is left from "Notario de
                // <town>". The greedy "escritura.*" uses the last "Notario de" in the charge.
                notario = notario.Replace("Ciutadella", "");
                notario = notario.Replace("Mahon", "");
                notario = notario.Replace("Mahón", "");
                return notario.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el notario.";
            }
        }

        /// <summary>
        /// Obtenemos el número de inscripción
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Devuelve el número de inscripción</returns>
        private string ObtenerNumeroInscripcion(string pText)
        {
            try
            {
                string strNumInscripcion = "";
                Regex regexNumInscripcion = new Regex(@"(?<=la inscripción).*?(?=\.|, al folio|, de la finca)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                strNumInscripcion = regexNumInscripcion.Match(pText).ToString();
                return strNumInscripcion.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener el número de inscripción";
            }
        }

        /// <summary>
        /// Obtenemos el Título
        /// </summary>
        /// <param name="pText">Bloque de la carga</param>
        /// <returns>Devuelve el título</returns>
        private string ObtenerTituloCarga(string pText)
        {
            try
            {
                // This returns the first entry of DefinicionTitulos found in the charge, compared
                // in upper case. It returns null when none is found.
                string Titulo = DefinicionTitulos.Cast<string>().Where(titulo => pText.ToUpper().Contains(titulo.ToUpper())).Select(titulo => titulo.ToUpper()).FirstOrDefault();
                return Titulo;
            }
            catch (Exception)
            {
                return "Error al obtener el título.";
            }
        }
        #endregion
        
        /// <summary>
        /// Obtenemos el dato de asientos
        /// </summary>
        /// <param name="pNota">Nota</param>
        /// <returns>Devuelve la información</returns>
        private string ExtraerAsientosPendientesDiario(string pNota)
        {
            try
            {
                string asientos = "";
                // The check is case-insensitive. When the phrase is absent, the result is an empty
                // string, not a message.
                if (pNota.ToUpper().Contains("SIN ASIENTOS PENDIENTES"))
                {
                    asientos = "No hay asientos pendientes";
                }
                return asientos.Trim();
            }
            catch (Exception)
            {
                return "Error al obtener los asientos pendientes.";
            }
        }

    }
}
